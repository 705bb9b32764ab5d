namespace NiCommentViewer
{
    partial class FmMain
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmMain));
            this.rtb_main_view = new System.Windows.Forms.RichTextBox();
            this.btn_login = new NotSelectableButton();
            this.btn_cancel = new NotSelectableButton();
            this.cms_r_btn = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsMI_Restart = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_Information = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_ReLogin = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_Reconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_ExpirationDate = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_setup = new NotSelectableButton();
            this.cms_setting_btn = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsMI_Favorite = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_Notice = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_KotehanList = new System.Windows.Forms.ToolStripMenuItem();
            this.lbl_msgbox01 = new System.Windows.Forms.Label();
            this.lbl_msgbox02 = new System.Windows.Forms.Label();
            this.btn_msgbox01 = new NotSelectableButton();
            this.cms_mb_btn = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsMI_Pause = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_Move = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_Browser = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_Remove = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_Favorite_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_StreamInf = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_LogSave = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_msgbox02 = new NotSelectableButton();
            this.btn_community = new NotSelectableButton();
            this.btn_cmtwin = new NotSelectableButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btn_logclear = new NotSelectableButton();
            this.rdb_b1 = new System.Windows.Forms.RadioButton();
            this.rdb_b2 = new System.Windows.Forms.RadioButton();
            this.btn_color = new NotSelectableButton();
            this.btn_minimum = new NotSelectableButton();
            this.cms_fm_size = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsMI_Maximum = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_ReturnSize = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_notice = new NotSelectableButton();
            this.btn_list = new NotSelectableButton();
            this.timer_mb = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_msgbox05 = new System.Windows.Forms.Label();
            this.btn_msgbox05 = new NotSelectableButton();
            this.lbl_msgbox04 = new System.Windows.Forms.Label();
            this.btn_msgbox04 = new NotSelectableButton();
            this.lbl_msgbox03 = new System.Windows.Forms.Label();
            this.btn_msgbox03 = new NotSelectableButton();
            this.pnl_bottom = new System.Windows.Forms.Panel();
            this.lbl_hb05 = new System.Windows.Forms.Label();
            this.lbl_hb04 = new System.Windows.Forms.Label();
            this.lbl_hb03 = new System.Windows.Forms.Label();
            this.lbl_hb02 = new System.Windows.Forms.Label();
            this.lbl_hb01 = new System.Windows.Forms.Label();
            this.pnl_right = new System.Windows.Forms.Panel();
            this.pnl_corner = new System.Windows.Forms.Panel();
            this.dgv_main_view = new NiCommentViewer.DoubleBufferedDataGridView();
            this.write_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.com_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mb_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmt_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.us_img = new System.Windows.Forms.DataGridViewImageColumn();
            this.us_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.disp_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.us_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kh_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.am = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.premium = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cms_dgv = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsMI_Control = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_Header = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_Item_MB = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_Item_No = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_Item_Im = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_Item_ID = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_Item_Name = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_Item_UN = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_Item_KH = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_Item_Comment = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_Item_Time = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_Item_184 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_Item_Inf = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_Border = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_DvgMove = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_AutoScroll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_DvgFont = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_ComCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_AllClear = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_expiration = new NotSelectableButton();
            this.cmsMI_Hide = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_HideList = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_r_btn.SuspendLayout();
            this.cms_setting_btn.SuspendLayout();
            this.cms_mb_btn.SuspendLayout();
            this.cms_fm_size.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_main_view)).BeginInit();
            this.cms_dgv.SuspendLayout();
            this.SuspendLayout();
            // 
            // rtb_main_view
            // 
            this.rtb_main_view.BackColor = System.Drawing.Color.AliceBlue;
            this.rtb_main_view.Location = new System.Drawing.Point(1, 39);
            this.rtb_main_view.Name = "rtb_main_view";
            this.rtb_main_view.ReadOnly = true;
            this.rtb_main_view.Size = new System.Drawing.Size(598, 259);
            this.rtb_main_view.TabIndex = 0;
            this.rtb_main_view.Text = "";
            // 
            // btn_login
            // 
            this.btn_login.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_login.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_login.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_login.ForeColor = System.Drawing.Color.AliceBlue;
            this.btn_login.Location = new System.Drawing.Point(3, 4);
            this.btn_login.Name = "btn_login";
            this.btn_login.Size = new System.Drawing.Size(80, 32);
            this.btn_login.TabIndex = 1;
            this.btn_login.TabStop = false;
            this.btn_login.Text = "ログイン";
            this.btn_login.UseVisualStyleBackColor = false;
            this.btn_login.Click += new System.EventHandler(this.btn_login_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_cancel.ContextMenuStrip = this.cms_r_btn;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cancel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_cancel.Location = new System.Drawing.Point(571, 4);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(26, 22);
            this.btn_cancel.TabIndex = 2;
            this.btn_cancel.TabStop = false;
            this.btn_cancel.Text = "×";
            this.toolTip.SetToolTip(this.btn_cancel, "右クリックでメニュー表示");
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            this.btn_cancel.MouseEnter += new System.EventHandler(this.btn_cancel_MouseEnter);
            // 
            // cms_r_btn
            // 
            this.cms_r_btn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsMI_Restart,
            this.cmsMI_Information,
            this.cmsMI_ReLogin,
            this.cmsMI_Reconnect,
            this.cmsMI_ExpirationDate});
            this.cms_r_btn.Name = "cms_r_btn";
            this.cms_r_btn.Size = new System.Drawing.Size(144, 114);
            // 
            // cmsMI_Restart
            // 
            this.cmsMI_Restart.Name = "cmsMI_Restart";
            this.cmsMI_Restart.Size = new System.Drawing.Size(143, 22);
            this.cmsMI_Restart.Text = "再起動";
            this.cmsMI_Restart.Click += new System.EventHandler(this.cmsMI_Restart_Click);
            // 
            // cmsMI_Information
            // 
            this.cmsMI_Information.Name = "cmsMI_Information";
            this.cmsMI_Information.Size = new System.Drawing.Size(143, 22);
            this.cmsMI_Information.Text = "情報とヘルプ";
            this.cmsMI_Information.Click += new System.EventHandler(this.cmsMI_Information_Click);
            // 
            // cmsMI_ReLogin
            // 
            this.cmsMI_ReLogin.Name = "cmsMI_ReLogin";
            this.cmsMI_ReLogin.Size = new System.Drawing.Size(143, 22);
            this.cmsMI_ReLogin.Text = "再ログイン";
            this.cmsMI_ReLogin.Click += new System.EventHandler(this.cmsMI_ReLogin_Click);
            // 
            // cmsMI_Reconnect
            // 
            this.cmsMI_Reconnect.Name = "cmsMI_Reconnect";
            this.cmsMI_Reconnect.Size = new System.Drawing.Size(143, 22);
            this.cmsMI_Reconnect.Text = "コメント再取得";
            this.cmsMI_Reconnect.ToolTipText = "コメントサーバーの切断＆再接続";
            this.cmsMI_Reconnect.Click += new System.EventHandler(this.cmsMI_Reconnect_Click);
            // 
            // cmsMI_ExpirationDate
            // 
            this.cmsMI_ExpirationDate.Name = "cmsMI_ExpirationDate";
            this.cmsMI_ExpirationDate.Size = new System.Drawing.Size(143, 22);
            this.cmsMI_ExpirationDate.Text = "有効期限";
            this.cmsMI_ExpirationDate.Click += new System.EventHandler(this.cmsMI_ExpirationDate_Click);
            // 
            // btn_setup
            // 
            this.btn_setup.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_setup.ContextMenuStrip = this.cms_setting_btn;
            this.btn_setup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_setup.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_setup.ForeColor = System.Drawing.Color.AliceBlue;
            this.btn_setup.Location = new System.Drawing.Point(512, 4);
            this.btn_setup.Name = "btn_setup";
            this.btn_setup.Size = new System.Drawing.Size(26, 32);
            this.btn_setup.TabIndex = 3;
            this.btn_setup.TabStop = false;
            this.btn_setup.Text = "設定";
            this.toolTip.SetToolTip(this.btn_setup, "機能に関する設定\r\n右クリックで各種リスト表示メニュー");
            this.btn_setup.UseVisualStyleBackColor = false;
            this.btn_setup.Visible = false;
            this.btn_setup.Click += new System.EventHandler(this.btn_setup_Click);
            // 
            // cms_setting_btn
            // 
            this.cms_setting_btn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsMI_Favorite,
            this.cmsMI_Hide,
            this.cmsMI_Notice,
            this.cmsMI_KotehanList});
            this.cms_setting_btn.Name = "cms_setting_btn";
            this.cms_setting_btn.Size = new System.Drawing.Size(157, 92);
            // 
            // cmsMI_Favorite
            // 
            this.cmsMI_Favorite.Name = "cmsMI_Favorite";
            this.cmsMI_Favorite.Size = new System.Drawing.Size(156, 22);
            this.cmsMI_Favorite.Text = "お気に入りリスト";
            this.cmsMI_Favorite.Click += new System.EventHandler(this.cmsMI_Favorite_Click);
            // 
            // cmsMI_Notice
            // 
            this.cmsMI_Notice.Name = "cmsMI_Notice";
            this.cmsMI_Notice.Size = new System.Drawing.Size(156, 22);
            this.cmsMI_Notice.Text = "アラート通知リスト";
            this.cmsMI_Notice.Click += new System.EventHandler(this.cmsMI_Notice_Click);
            // 
            // cmsMI_KotehanList
            // 
            this.cmsMI_KotehanList.Name = "cmsMI_KotehanList";
            this.cmsMI_KotehanList.Size = new System.Drawing.Size(156, 22);
            this.cmsMI_KotehanList.Text = "コテハンリスト";
            this.cmsMI_KotehanList.Click += new System.EventHandler(this.cmsMI_KotehanList_Click);
            // 
            // lbl_msgbox01
            // 
            this.lbl_msgbox01.AutoSize = true;
            this.lbl_msgbox01.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_msgbox01.Location = new System.Drawing.Point(114, 4);
            this.lbl_msgbox01.Name = "lbl_msgbox01";
            this.lbl_msgbox01.Size = new System.Drawing.Size(25, 12);
            this.lbl_msgbox01.TabIndex = 8;
            this.lbl_msgbox01.Text = "[01]";
            this.lbl_msgbox01.Visible = false;
            this.lbl_msgbox01.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_msgbox01_MouseDown);
            this.lbl_msgbox01.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbl_msgbox01_MouseMove);
            // 
            // lbl_msgbox02
            // 
            this.lbl_msgbox02.AutoSize = true;
            this.lbl_msgbox02.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_msgbox02.Location = new System.Drawing.Point(175, 4);
            this.lbl_msgbox02.Name = "lbl_msgbox02";
            this.lbl_msgbox02.Size = new System.Drawing.Size(25, 12);
            this.lbl_msgbox02.TabIndex = 9;
            this.lbl_msgbox02.Text = "[02]";
            this.lbl_msgbox02.Visible = false;
            this.lbl_msgbox02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_msgbox02_MouseDown);
            this.lbl_msgbox02.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbl_msgbox02_MouseMove);
            // 
            // btn_msgbox01
            // 
            this.btn_msgbox01.AllowDrop = true;
            this.btn_msgbox01.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_msgbox01.ContextMenuStrip = this.cms_mb_btn;
            this.btn_msgbox01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_msgbox01.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_msgbox01.ForeColor = System.Drawing.Color.AliceBlue;
            this.btn_msgbox01.Location = new System.Drawing.Point(97, 16);
            this.btn_msgbox01.Name = "btn_msgbox01";
            this.btn_msgbox01.Size = new System.Drawing.Size(58, 20);
            this.btn_msgbox01.TabIndex = 4;
            this.btn_msgbox01.TabStop = false;
            this.btn_msgbox01.UseVisualStyleBackColor = false;
            this.btn_msgbox01.Visible = false;
            this.btn_msgbox01.Click += new System.EventHandler(this.btn_msgbox01_Click);
            this.btn_msgbox01.DragDrop += new System.Windows.Forms.DragEventHandler(this.btn_msgbox01_DragDrop);
            this.btn_msgbox01.DragEnter += new System.Windows.Forms.DragEventHandler(this.btn_msgbox01_DragEnter);
            this.btn_msgbox01.MouseEnter += new System.EventHandler(this.btn_msgbox01_MouseEnter);
            // 
            // cms_mb_btn
            // 
            this.cms_mb_btn.BackColor = System.Drawing.SystemColors.Control;
            this.cms_mb_btn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsMI_Pause,
            this.cmsMI_Move,
            this.cmsMI_Browser,
            this.cmsMI_Remove,
            this.cmsMI_Delete,
            this.cmsMI_Favorite_Add,
            this.cmsMI_StreamInf,
            this.cmsMI_LogSave});
            this.cms_mb_btn.Name = "cms_01";
            this.cms_mb_btn.Size = new System.Drawing.Size(159, 180);
            this.toolTip.SetToolTip(this.cms_mb_btn, "設定で指定した場所・形式で\r\nメッセージボックスのコメントを保存する");
            // 
            // cmsMI_Pause
            // 
            this.cmsMI_Pause.Name = "cmsMI_Pause";
            this.cmsMI_Pause.Size = new System.Drawing.Size(158, 22);
            this.cmsMI_Pause.Text = "一時停止";
            this.cmsMI_Pause.Click += new System.EventHandler(this.cmsMI_Pause_Click);
            // 
            // cmsMI_Move
            // 
            this.cmsMI_Move.Name = "cmsMI_Move";
            this.cmsMI_Move.Size = new System.Drawing.Size(158, 22);
            this.cmsMI_Move.Text = "開始";
            this.cmsMI_Move.Click += new System.EventHandler(this.cmsMI_Move_Click);
            // 
            // cmsMI_Browser
            // 
            this.cmsMI_Browser.Name = "cmsMI_Browser";
            this.cmsMI_Browser.Size = new System.Drawing.Size(158, 22);
            this.cmsMI_Browser.Text = "映像表示";
            this.cmsMI_Browser.Click += new System.EventHandler(this.cmsMI_Browser_Click);
            // 
            // cmsMI_Remove
            // 
            this.cmsMI_Remove.Name = "cmsMI_Remove";
            this.cmsMI_Remove.Size = new System.Drawing.Size(158, 22);
            this.cmsMI_Remove.Text = "再開";
            this.cmsMI_Remove.Click += new System.EventHandler(this.cmsMI_Remove_Click);
            // 
            // cmsMI_Delete
            // 
            this.cmsMI_Delete.Name = "cmsMI_Delete";
            this.cmsMI_Delete.Size = new System.Drawing.Size(158, 22);
            this.cmsMI_Delete.Text = "削除";
            this.cmsMI_Delete.Click += new System.EventHandler(this.cmsMI_Delete_Click);
            // 
            // cmsMI_Favorite_Add
            // 
            this.cmsMI_Favorite_Add.Name = "cmsMI_Favorite_Add";
            this.cmsMI_Favorite_Add.Size = new System.Drawing.Size(158, 22);
            this.cmsMI_Favorite_Add.Text = "お気に入りに追加";
            this.cmsMI_Favorite_Add.Click += new System.EventHandler(this.cmsMI_Favorite_Add_Click);
            // 
            // cmsMI_StreamInf
            // 
            this.cmsMI_StreamInf.Name = "cmsMI_StreamInf";
            this.cmsMI_StreamInf.Size = new System.Drawing.Size(158, 22);
            this.cmsMI_StreamInf.Text = "配信情報表示";
            this.cmsMI_StreamInf.Click += new System.EventHandler(this.cmsMI_StreamInf_Click);
            // 
            // cmsMI_LogSave
            // 
            this.cmsMI_LogSave.Name = "cmsMI_LogSave";
            this.cmsMI_LogSave.Size = new System.Drawing.Size(158, 22);
            this.cmsMI_LogSave.Text = "コメント保存";
            this.cmsMI_LogSave.Click += new System.EventHandler(this.cmsMI_LogSave_Click);
            // 
            // btn_msgbox02
            // 
            this.btn_msgbox02.AllowDrop = true;
            this.btn_msgbox02.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_msgbox02.ContextMenuStrip = this.cms_mb_btn;
            this.btn_msgbox02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_msgbox02.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_msgbox02.ForeColor = System.Drawing.Color.AliceBlue;
            this.btn_msgbox02.Location = new System.Drawing.Point(158, 16);
            this.btn_msgbox02.Name = "btn_msgbox02";
            this.btn_msgbox02.Size = new System.Drawing.Size(58, 20);
            this.btn_msgbox02.TabIndex = 5;
            this.btn_msgbox02.TabStop = false;
            this.btn_msgbox02.UseVisualStyleBackColor = false;
            this.btn_msgbox02.Visible = false;
            this.btn_msgbox02.Click += new System.EventHandler(this.btn_msgbox02_Click);
            this.btn_msgbox02.DragDrop += new System.Windows.Forms.DragEventHandler(this.btn_msgbox02_DragDrop);
            this.btn_msgbox02.DragEnter += new System.Windows.Forms.DragEventHandler(this.btn_msgbox02_DragEnter);
            this.btn_msgbox02.MouseEnter += new System.EventHandler(this.btn_msgbox02_MouseEnter);
            // 
            // btn_community
            // 
            this.btn_community.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_community.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_community.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_community.ForeColor = System.Drawing.Color.AliceBlue;
            this.btn_community.Location = new System.Drawing.Point(3, 4);
            this.btn_community.Name = "btn_community";
            this.btn_community.Size = new System.Drawing.Size(60, 32);
            this.btn_community.TabIndex = 6;
            this.btn_community.TabStop = false;
            this.btn_community.Text = "コミュ";
            this.toolTip.SetToolTip(this.btn_community, "コミュニティを設定");
            this.btn_community.UseVisualStyleBackColor = false;
            this.btn_community.Visible = false;
            this.btn_community.Click += new System.EventHandler(this.btn_community_Click);
            // 
            // btn_cmtwin
            // 
            this.btn_cmtwin.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_cmtwin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cmtwin.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_cmtwin.ForeColor = System.Drawing.Color.AliceBlue;
            this.btn_cmtwin.Location = new System.Drawing.Point(482, 4);
            this.btn_cmtwin.Name = "btn_cmtwin";
            this.btn_cmtwin.Size = new System.Drawing.Size(26, 32);
            this.btn_cmtwin.TabIndex = 7;
            this.btn_cmtwin.TabStop = false;
            this.btn_cmtwin.Text = "投稿";
            this.toolTip.SetToolTip(this.btn_cmtwin, "投稿欄を表示");
            this.btn_cmtwin.UseVisualStyleBackColor = false;
            this.btn_cmtwin.Visible = false;
            this.btn_cmtwin.Click += new System.EventHandler(this.btn_cmtwin_Click);
            // 
            // btn_logclear
            // 
            this.btn_logclear.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_logclear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_logclear.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_logclear.ForeColor = System.Drawing.Color.AliceBlue;
            this.btn_logclear.Location = new System.Drawing.Point(531, 273);
            this.btn_logclear.Name = "btn_logclear";
            this.btn_logclear.Size = new System.Drawing.Size(45, 22);
            this.btn_logclear.TabIndex = colType_FONT_BORDER;
            this.btn_logclear.TabStop = false;
            this.btn_logclear.Text = "消去";
            this.toolTip.SetToolTip(this.btn_logclear, "コメントログをクリア");
            this.btn_logclear.UseVisualStyleBackColor = false;
            this.btn_logclear.Click += new System.EventHandler(this.btn_refresh_Click);
            // 
            // rdb_b1
            // 
            this.rdb_b1.AutoSize = true;
            this.rdb_b1.BackColor = System.Drawing.Color.SteelBlue;
            this.rdb_b1.Checked = true;
            this.rdb_b1.Location = new System.Drawing.Point(409, 6);
            this.rdb_b1.Name = "rdb_b1";
            this.rdb_b1.Size = new System.Drawing.Size(37, 16);
            this.rdb_b1.TabIndex = 12;
            this.rdb_b1.TabStop = true;
            this.rdb_b1.Text = "B1";
            this.toolTip.SetToolTip(this.rdb_b1, "ブラウザ指定１");
            this.rdb_b1.UseVisualStyleBackColor = false;
            this.rdb_b1.Visible = false;
            this.rdb_b1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdb_b1_MouseDown);
            this.rdb_b1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.rdb_b1_MouseMove);
            // 
            // rdb_b2
            // 
            this.rdb_b2.AutoSize = true;
            this.rdb_b2.BackColor = System.Drawing.Color.SteelBlue;
            this.rdb_b2.Location = new System.Drawing.Point(409, 21);
            this.rdb_b2.Name = "rdb_b2";
            this.rdb_b2.Size = new System.Drawing.Size(37, 16);
            this.rdb_b2.TabIndex = 13;
            this.rdb_b2.TabStop = true;
            this.rdb_b2.Text = "B2";
            this.toolTip.SetToolTip(this.rdb_b2, "ブラウザ指定２");
            this.rdb_b2.UseVisualStyleBackColor = false;
            this.rdb_b2.Visible = false;
            this.rdb_b2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdb_b2_MouseDown);
            this.rdb_b2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.rdb_b2_MouseMove);
            // 
            // btn_color
            // 
            this.btn_color.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_color.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_color.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_color.Location = new System.Drawing.Point(542, 27);
            this.btn_color.Name = "btn_color";
            this.btn_color.Size = new System.Drawing.Size(55, 9);
            this.btn_color.TabIndex = 14;
            this.btn_color.TabStop = false;
            this.btn_color.Text = "Ｃ";
            this.toolTip.SetToolTip(this.btn_color, "カラーに関する設定");
            this.btn_color.UseVisualStyleBackColor = false;
            this.btn_color.Click += new System.EventHandler(this.btn_color_Click);
            // 
            // btn_minimum
            // 
            this.btn_minimum.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_minimum.ContextMenuStrip = this.cms_fm_size;
            this.btn_minimum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_minimum.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_minimum.ForeColor = System.Drawing.Color.AliceBlue;
            this.btn_minimum.Location = new System.Drawing.Point(542, 4);
            this.btn_minimum.Name = "btn_minimum";
            this.btn_minimum.Size = new System.Drawing.Size(26, 22);
            this.btn_minimum.TabIndex = 17;
            this.btn_minimum.TabStop = false;
            this.btn_minimum.Text = "－";
            this.toolTip.SetToolTip(this.btn_minimum, "最小化\r\n右クリックでメニュー表示");
            this.btn_minimum.UseVisualStyleBackColor = false;
            this.btn_minimum.Click += new System.EventHandler(this.btn_minimum_Click);
            this.btn_minimum.MouseEnter += new System.EventHandler(this.btn_minimum_MouseEnter);
            // 
            // cms_fm_size
            // 
            this.cms_fm_size.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsMI_Maximum,
            this.cmsMI_ReturnSize});
            this.cms_fm_size.Name = "cms_fm_size";
            this.cms_fm_size.Size = new System.Drawing.Size(156, 48);
            // 
            // cmsMI_Maximum
            // 
            this.cmsMI_Maximum.Name = "cmsMI_Maximum";
            this.cmsMI_Maximum.Size = new System.Drawing.Size(155, 22);
            this.cmsMI_Maximum.Text = "最大化";
            this.cmsMI_Maximum.Click += new System.EventHandler(this.cmsMI_Maximum_Click);
            // 
            // cmsMI_ReturnSize
            // 
            this.cmsMI_ReturnSize.Name = "cmsMI_ReturnSize";
            this.cmsMI_ReturnSize.Size = new System.Drawing.Size(155, 22);
            this.cmsMI_ReturnSize.Text = "元のサイズに戻す";
            this.cmsMI_ReturnSize.Click += new System.EventHandler(this.cmsMI_ReturnSize_Click);
            // 
            // btn_notice
            // 
            this.btn_notice.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_notice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_notice.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_notice.ForeColor = System.Drawing.Color.AliceBlue;
            this.btn_notice.Location = new System.Drawing.Point(67, 4);
            this.btn_notice.Name = "btn_notice";
            this.btn_notice.Size = new System.Drawing.Size(26, 32);
            this.btn_notice.TabIndex = 23;
            this.btn_notice.TabStop = false;
            this.btn_notice.Text = "通知";
            this.toolTip.SetToolTip(this.btn_notice, "ニコニコアラート通知を表示");
            this.btn_notice.UseVisualStyleBackColor = false;
            this.btn_notice.Visible = false;
            this.btn_notice.Click += new System.EventHandler(this.btn_notice_Click);
            // 
            // btn_list
            // 
            this.btn_list.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_list.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_list.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_list.ForeColor = System.Drawing.Color.AliceBlue;
            this.btn_list.Location = new System.Drawing.Point(67, 4);
            this.btn_list.Name = "btn_list";
            this.btn_list.Size = new System.Drawing.Size(26, 32);
            this.btn_list.TabIndex = 24;
            this.btn_list.TabStop = false;
            this.btn_list.Text = "一覧";
            this.toolTip.SetToolTip(this.btn_list, "お気に入りリストを表示＆登録");
            this.btn_list.UseVisualStyleBackColor = false;
            this.btn_list.Visible = false;
            this.btn_list.Click += new System.EventHandler(this.btn_list_Click);
            // 
            // timer_mb
            // 
            this.timer_mb.Interval = 1000;
            this.timer_mb.Tick += new System.EventHandler(this.timer_mb_Tick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(598, 298);
            this.panel1.TabIndex = 10;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // lbl_msgbox05
            // 
            this.lbl_msgbox05.AutoSize = true;
            this.lbl_msgbox05.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_msgbox05.Location = new System.Drawing.Point(358, 4);
            this.lbl_msgbox05.Name = "lbl_msgbox05";
            this.lbl_msgbox05.Size = new System.Drawing.Size(25, 12);
            this.lbl_msgbox05.TabIndex = 16;
            this.lbl_msgbox05.Text = "[05]";
            this.lbl_msgbox05.Visible = false;
            this.lbl_msgbox05.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_msgbox05_MouseDown);
            this.lbl_msgbox05.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbl_msgbox05_MouseMove);
            // 
            // btn_msgbox05
            // 
            this.btn_msgbox05.AllowDrop = true;
            this.btn_msgbox05.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_msgbox05.ContextMenuStrip = this.cms_mb_btn;
            this.btn_msgbox05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_msgbox05.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_msgbox05.ForeColor = System.Drawing.Color.AliceBlue;
            this.btn_msgbox05.Location = new System.Drawing.Point(341, 16);
            this.btn_msgbox05.Name = "btn_msgbox05";
            this.btn_msgbox05.Size = new System.Drawing.Size(58, 20);
            this.btn_msgbox05.TabIndex = 15;
            this.btn_msgbox05.TabStop = false;
            this.btn_msgbox05.UseVisualStyleBackColor = false;
            this.btn_msgbox05.Visible = false;
            this.btn_msgbox05.Click += new System.EventHandler(this.btn_msgbox05_Click);
            this.btn_msgbox05.DragDrop += new System.Windows.Forms.DragEventHandler(this.btn_msgbox05_DragDrop);
            this.btn_msgbox05.DragEnter += new System.Windows.Forms.DragEventHandler(this.btn_msgbox05_DragEnter);
            this.btn_msgbox05.MouseEnter += new System.EventHandler(this.btn_msgbox05_MouseEnter);
            // 
            // lbl_msgbox04
            // 
            this.lbl_msgbox04.AutoSize = true;
            this.lbl_msgbox04.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_msgbox04.Location = new System.Drawing.Point(297, 4);
            this.lbl_msgbox04.Name = "lbl_msgbox04";
            this.lbl_msgbox04.Size = new System.Drawing.Size(25, 12);
            this.lbl_msgbox04.TabIndex = 14;
            this.lbl_msgbox04.Text = "[04]";
            this.lbl_msgbox04.Visible = false;
            this.lbl_msgbox04.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_msgbox04_MouseDown);
            this.lbl_msgbox04.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbl_msgbox04_MouseMove);
            // 
            // btn_msgbox04
            // 
            this.btn_msgbox04.AllowDrop = true;
            this.btn_msgbox04.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_msgbox04.ContextMenuStrip = this.cms_mb_btn;
            this.btn_msgbox04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_msgbox04.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_msgbox04.ForeColor = System.Drawing.Color.AliceBlue;
            this.btn_msgbox04.Location = new System.Drawing.Point(280, 16);
            this.btn_msgbox04.Name = "btn_msgbox04";
            this.btn_msgbox04.Size = new System.Drawing.Size(58, 20);
            this.btn_msgbox04.TabIndex = 13;
            this.btn_msgbox04.TabStop = false;
            this.btn_msgbox04.UseVisualStyleBackColor = false;
            this.btn_msgbox04.Visible = false;
            this.btn_msgbox04.Click += new System.EventHandler(this.btn_msgbox04_Click);
            this.btn_msgbox04.DragDrop += new System.Windows.Forms.DragEventHandler(this.btn_msgbox04_DragDrop);
            this.btn_msgbox04.DragEnter += new System.Windows.Forms.DragEventHandler(this.btn_msgbox04_DragEnter);
            this.btn_msgbox04.MouseEnter += new System.EventHandler(this.btn_msgbox04_MouseEnter);
            // 
            // lbl_msgbox03
            // 
            this.lbl_msgbox03.AutoSize = true;
            this.lbl_msgbox03.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_msgbox03.Location = new System.Drawing.Point(236, 4);
            this.lbl_msgbox03.Name = "lbl_msgbox03";
            this.lbl_msgbox03.Size = new System.Drawing.Size(25, 12);
            this.lbl_msgbox03.TabIndex = 12;
            this.lbl_msgbox03.Text = "[03]";
            this.lbl_msgbox03.Visible = false;
            this.lbl_msgbox03.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_msgbox03_MouseDown);
            this.lbl_msgbox03.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbl_msgbox03_MouseMove);
            // 
            // btn_msgbox03
            // 
            this.btn_msgbox03.AllowDrop = true;
            this.btn_msgbox03.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_msgbox03.ContextMenuStrip = this.cms_mb_btn;
            this.btn_msgbox03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_msgbox03.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_msgbox03.ForeColor = System.Drawing.Color.AliceBlue;
            this.btn_msgbox03.Location = new System.Drawing.Point(219, 16);
            this.btn_msgbox03.Name = "btn_msgbox03";
            this.btn_msgbox03.Size = new System.Drawing.Size(58, 20);
            this.btn_msgbox03.TabIndex = colType_FONT_BORDER;
            this.btn_msgbox03.TabStop = false;
            this.btn_msgbox03.UseVisualStyleBackColor = false;
            this.btn_msgbox03.Visible = false;
            this.btn_msgbox03.Click += new System.EventHandler(this.btn_msgbox03_Click);
            this.btn_msgbox03.DragDrop += new System.Windows.Forms.DragEventHandler(this.btn_msgbox03_DragDrop);
            this.btn_msgbox03.DragEnter += new System.Windows.Forms.DragEventHandler(this.btn_msgbox03_DragEnter);
            this.btn_msgbox03.MouseEnter += new System.EventHandler(this.btn_msgbox03_MouseEnter);
            // 
            // pnl_bottom
            // 
            this.pnl_bottom.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.pnl_bottom.Location = new System.Drawing.Point(0, 299);
            this.pnl_bottom.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_bottom.Name = "pnl_bottom";
            this.pnl_bottom.Size = new System.Drawing.Size(600, 1);
            this.pnl_bottom.TabIndex = 0;
            this.pnl_bottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnl_bottom_MouseDown);
            this.pnl_bottom.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_bottom_MouseMove);
            // 
            // lbl_hb05
            // 
            this.lbl_hb05.AutoSize = true;
            this.lbl_hb05.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_hb05.Location = new System.Drawing.Point(350, 4);
            this.lbl_hb05.Name = "lbl_hb05";
            this.lbl_hb05.Size = new System.Drawing.Size(colType_FONT_BORDER, 12);
            this.lbl_hb05.TabIndex = 18;
            this.lbl_hb05.Text = "o";
            this.lbl_hb05.Visible = false;
            // 
            // lbl_hb04
            // 
            this.lbl_hb04.AutoSize = true;
            this.lbl_hb04.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_hb04.Location = new System.Drawing.Point(289, 4);
            this.lbl_hb04.Name = "lbl_hb04";
            this.lbl_hb04.Size = new System.Drawing.Size(colType_FONT_BORDER, 12);
            this.lbl_hb04.TabIndex = SELECT_COLOR_NUM;
            this.lbl_hb04.Text = "o";
            this.lbl_hb04.Visible = false;
            // 
            // lbl_hb03
            // 
            this.lbl_hb03.AutoSize = true;
            this.lbl_hb03.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_hb03.Location = new System.Drawing.Point(226, 3);
            this.lbl_hb03.Name = "lbl_hb03";
            this.lbl_hb03.Size = new System.Drawing.Size(colType_FONT_BORDER, 12);
            this.lbl_hb03.TabIndex = SELECT_COLOR_NUM;
            this.lbl_hb03.Text = "o";
            this.lbl_hb03.Visible = false;
            // 
            // lbl_hb02
            // 
            this.lbl_hb02.AutoSize = true;
            this.lbl_hb02.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_hb02.Location = new System.Drawing.Point(167, 4);
            this.lbl_hb02.Name = "lbl_hb02";
            this.lbl_hb02.Size = new System.Drawing.Size(colType_FONT_BORDER, 12);
            this.lbl_hb02.TabIndex = 20;
            this.lbl_hb02.Text = "o";
            this.lbl_hb02.Visible = false;
            // 
            // lbl_hb01
            // 
            this.lbl_hb01.AutoSize = true;
            this.lbl_hb01.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_hb01.Location = new System.Drawing.Point(106, 4);
            this.lbl_hb01.Name = "lbl_hb01";
            this.lbl_hb01.Size = new System.Drawing.Size(colType_FONT_BORDER, 12);
            this.lbl_hb01.TabIndex = 21;
            this.lbl_hb01.Text = "o";
            this.lbl_hb01.Visible = false;
            // 
            // pnl_right
            // 
            this.pnl_right.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.pnl_right.Location = new System.Drawing.Point(599, 0);
            this.pnl_right.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_right.Name = "pnl_right";
            this.pnl_right.Size = new System.Drawing.Size(1, 300);
            this.pnl_right.TabIndex = 22;
            this.pnl_right.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnl_right_MouseDown);
            this.pnl_right.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_right_MouseMove);
            // 
            // pnl_corner
            // 
            this.pnl_corner.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.pnl_corner.Location = new System.Drawing.Point(595, 295);
            this.pnl_corner.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_corner.Name = "pnl_corner";
            this.pnl_corner.Size = new System.Drawing.Size(5, 5);
            this.pnl_corner.TabIndex = 16;
            this.pnl_corner.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnl_corner_MouseDown);
            this.pnl_corner.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_corner_MouseMove);
            // 
            // dgv_main_view
            // 
            this.dgv_main_view.AllowUserToAddRows = false;
            this.dgv_main_view.AllowUserToDeleteRows = false;
            this.dgv_main_view.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_main_view.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_main_view.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_main_view.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.write_time,
            this.com_id,
            this.mb_no,
            this.cmt_no,
            this.us_img,
            this.us_id,
            this.disp_name,
            this.us_name,
            this.kh_name,
            this.comment,
            this.time,
            this.am,
            this.premium,
            this.mode});
            this.dgv_main_view.ContextMenuStrip = this.cms_dgv;
            this.dgv_main_view.Location = new System.Drawing.Point(1, 39);
            this.dgv_main_view.Margin = new System.Windows.Forms.Padding(0);
            this.dgv_main_view.Name = "dgv_main_view";
            this.dgv_main_view.ReadOnly = true;
            this.dgv_main_view.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_main_view.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_main_view.RowHeadersVisible = false;
            this.dgv_main_view.RowHeadersWidth = 20;
            this.dgv_main_view.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_main_view.RowTemplate.Height = 22;
            this.dgv_main_view.Size = new System.Drawing.Size(598, 259);
            this.dgv_main_view.TabIndex = 25;
            this.dgv_main_view.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_main_view_MouseDown);
            this.dgv_main_view.MouseEnter += new System.EventHandler(this.dgv_main_view_MouseEnter);
            this.dgv_main_view.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgv_main_view_MouseMove);
            // 
            // write_time
            // 
            this.write_time.FillWeight = 8F;
            this.write_time.HeaderText = "";
            this.write_time.MinimumWidth = 8;
            this.write_time.Name = "write_time";
            this.write_time.ReadOnly = true;
            this.write_time.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.write_time.ToolTipText = "書き込み時刻";
            this.write_time.Visible = false;
            this.write_time.Width = 8;
            // 
            // com_id
            // 
            this.com_id.HeaderText = "ComID";
            this.com_id.Name = "com_id";
            this.com_id.ReadOnly = true;
            this.com_id.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.com_id.Visible = false;
            // 
            // mb_no
            // 
            this.mb_no.FillWeight = 26F;
            this.mb_no.HeaderText = "MB";
            this.mb_no.Name = "mb_no";
            this.mb_no.ReadOnly = true;
            this.mb_no.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.mb_no.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.mb_no.ToolTipText = "メッセージボックス番号";
            this.mb_no.Width = 26;
            // 
            // cmt_no
            // 
            this.cmt_no.FillWeight = 36F;
            this.cmt_no.HeaderText = "No.";
            this.cmt_no.Name = "cmt_no";
            this.cmt_no.ReadOnly = true;
            this.cmt_no.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cmt_no.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cmt_no.Width = 36;
            // 
            // us_img
            // 
            this.us_img.FillWeight = 20F;
            this.us_img.HeaderText = "Im";
            this.us_img.Image = ((System.Drawing.Image)(resources.GetObject("us_img.Image")));
            this.us_img.MinimumWidth = 16;
            this.us_img.Name = "us_img";
            this.us_img.ReadOnly = true;
            this.us_img.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.us_img.Width = 20;
            // 
            // us_id
            // 
            this.us_id.FillWeight = 66F;
            this.us_id.HeaderText = "ID";
            this.us_id.Name = "us_id";
            this.us_id.ReadOnly = true;
            this.us_id.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.us_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.us_id.ToolTipText = "ユーザーID";
            this.us_id.Visible = false;
            this.us_id.Width = 66;
            // 
            // disp_name
            // 
            this.disp_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.disp_name.FillWeight = 80F;
            this.disp_name.HeaderText = "Name";
            this.disp_name.MinimumWidth = 66;
            this.disp_name.Name = "disp_name";
            this.disp_name.ReadOnly = true;
            this.disp_name.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.disp_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.disp_name.Width = 80;
            // 
            // us_name
            // 
            this.us_name.HeaderText = "User Name";
            this.us_name.Name = "us_name";
            this.us_name.ReadOnly = true;
            this.us_name.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.us_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.us_name.Visible = false;
            // 
            // kh_name
            // 
            this.kh_name.HeaderText = "KoteHan";
            this.kh_name.Name = "kh_name";
            this.kh_name.ReadOnly = true;
            this.kh_name.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.kh_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kh_name.Visible = false;
            // 
            // comment
            // 
            this.comment.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.comment.HeaderText = "Comment";
            this.comment.Name = "comment";
            this.comment.ReadOnly = true;
            this.comment.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.comment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // time
            // 
            this.time.FillWeight = 38F;
            this.time.HeaderText = "Time";
            this.time.MinimumWidth = 38;
            this.time.Name = "time";
            this.time.ReadOnly = true;
            this.time.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.time.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.time.Width = 38;
            // 
            // am
            // 
            this.am.FillWeight = 28F;
            this.am.HeaderText = "184";
            this.am.Name = "am";
            this.am.ReadOnly = true;
            this.am.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.am.Width = 28;
            // 
            // premium
            // 
            this.premium.FillWeight = 28F;
            this.premium.HeaderText = "Inf";
            this.premium.Name = "premium";
            this.premium.ReadOnly = true;
            this.premium.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.premium.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.premium.ToolTipText = "情報";
            this.premium.Width = 28;
            // 
            // mode
            // 
            this.mode.HeaderText = "Mode";
            this.mode.Name = "mode";
            this.mode.ReadOnly = true;
            this.mode.Visible = false;
            // 
            // cms_dgv
            // 
            this.cms_dgv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsMI_Control,
            this.cmsMI_Header,
            this.toolStripMenuItem3,
            this.cmsMI_Border,
            this.cmsMI_DvgMove,
            this.cmsMI_AutoScroll,
            this.cmsMI_DvgFont,
            this.cmsMI_ComCopy,
            this.cmsMI_HideList,
            this.cmsMI_AllClear});
            this.cms_dgv.Name = "cms_r_btn";
            this.cms_dgv.Size = new System.Drawing.Size(172, 246);
            // 
            // cmsMI_Control
            // 
            this.cmsMI_Control.Checked = true;
            this.cmsMI_Control.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmsMI_Control.Name = "cmsMI_Control";
            this.cmsMI_Control.Size = new System.Drawing.Size(171, 22);
            this.cmsMI_Control.Text = "コントロール部を表示";
            this.cmsMI_Control.Click += new System.EventHandler(this.cmsMI_Control_Click);
            // 
            // cmsMI_Header
            // 
            this.cmsMI_Header.Checked = true;
            this.cmsMI_Header.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmsMI_Header.Name = "cmsMI_Header";
            this.cmsMI_Header.Size = new System.Drawing.Size(171, 22);
            this.cmsMI_Header.Text = "ヘッダー部を表示";
            this.cmsMI_Header.Click += new System.EventHandler(this.cmsMI_Header_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsMI_Item_MB,
            this.cmsMI_Item_No,
            this.cmsMI_Item_Im,
            this.cmsMI_Item_ID,
            this.cmsMI_Item_Name,
            this.cmsMI_Item_UN,
            this.cmsMI_Item_KH,
            this.cmsMI_Item_Comment,
            this.cmsMI_Item_Time,
            this.cmsMI_Item_184,
            this.cmsMI_Item_Inf});
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(171, 22);
            this.toolStripMenuItem3.Text = "項目表示";
            // 
            // cmsMI_Item_MB
            // 
            this.cmsMI_Item_MB.Checked = true;
            this.cmsMI_Item_MB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmsMI_Item_MB.Name = "cmsMI_Item_MB";
            this.cmsMI_Item_MB.Size = new System.Drawing.Size(131, 22);
            this.cmsMI_Item_MB.Text = "MB";
            this.cmsMI_Item_MB.Click += new System.EventHandler(this.cmsMI_Item_MB_Click);
            // 
            // cmsMI_Item_No
            // 
            this.cmsMI_Item_No.Checked = true;
            this.cmsMI_Item_No.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmsMI_Item_No.Name = "cmsMI_Item_No";
            this.cmsMI_Item_No.Size = new System.Drawing.Size(131, 22);
            this.cmsMI_Item_No.Text = "No.";
            this.cmsMI_Item_No.Click += new System.EventHandler(this.cmsMI_Item_No_Click);
            // 
            // cmsMI_Item_Im
            // 
            this.cmsMI_Item_Im.Checked = true;
            this.cmsMI_Item_Im.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmsMI_Item_Im.Name = "cmsMI_Item_Im";
            this.cmsMI_Item_Im.Size = new System.Drawing.Size(131, 22);
            this.cmsMI_Item_Im.Text = "Im";
            this.cmsMI_Item_Im.Click += new System.EventHandler(this.cmsMI_Item_Im_Click);
            // 
            // cmsMI_Item_ID
            // 
            this.cmsMI_Item_ID.Checked = true;
            this.cmsMI_Item_ID.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmsMI_Item_ID.Name = "cmsMI_Item_ID";
            this.cmsMI_Item_ID.Size = new System.Drawing.Size(131, 22);
            this.cmsMI_Item_ID.Text = "ID";
            this.cmsMI_Item_ID.Click += new System.EventHandler(this.cmsMI_Item_ID_Click);
            // 
            // cmsMI_Item_Name
            // 
            this.cmsMI_Item_Name.Checked = true;
            this.cmsMI_Item_Name.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmsMI_Item_Name.Name = "cmsMI_Item_Name";
            this.cmsMI_Item_Name.Size = new System.Drawing.Size(131, 22);
            this.cmsMI_Item_Name.Text = "NAME";
            this.cmsMI_Item_Name.Click += new System.EventHandler(this.cmsMI_Item_Name_Click);
            // 
            // cmsMI_Item_UN
            // 
            this.cmsMI_Item_UN.Checked = true;
            this.cmsMI_Item_UN.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmsMI_Item_UN.Name = "cmsMI_Item_UN";
            this.cmsMI_Item_UN.Size = new System.Drawing.Size(131, 22);
            this.cmsMI_Item_UN.Text = "User Name";
            this.cmsMI_Item_UN.Click += new System.EventHandler(this.cmsMI_Item_UN_Click);
            // 
            // cmsMI_Item_KH
            // 
            this.cmsMI_Item_KH.Checked = true;
            this.cmsMI_Item_KH.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmsMI_Item_KH.Name = "cmsMI_Item_KH";
            this.cmsMI_Item_KH.Size = new System.Drawing.Size(131, 22);
            this.cmsMI_Item_KH.Text = "KoteHan";
            this.cmsMI_Item_KH.Click += new System.EventHandler(this.cmsMI_Item_KH_Click);
            // 
            // cmsMI_Item_Comment
            // 
            this.cmsMI_Item_Comment.Checked = true;
            this.cmsMI_Item_Comment.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmsMI_Item_Comment.Name = "cmsMI_Item_Comment";
            this.cmsMI_Item_Comment.Size = new System.Drawing.Size(131, 22);
            this.cmsMI_Item_Comment.Text = "Comment";
            this.cmsMI_Item_Comment.Click += new System.EventHandler(this.cmsMI_Item_Comment_Click);
            // 
            // cmsMI_Item_Time
            // 
            this.cmsMI_Item_Time.Checked = true;
            this.cmsMI_Item_Time.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmsMI_Item_Time.Name = "cmsMI_Item_Time";
            this.cmsMI_Item_Time.Size = new System.Drawing.Size(131, 22);
            this.cmsMI_Item_Time.Text = "Time";
            this.cmsMI_Item_Time.Click += new System.EventHandler(this.cmsMI_Item_Time_Click);
            // 
            // cmsMI_Item_184
            // 
            this.cmsMI_Item_184.Checked = true;
            this.cmsMI_Item_184.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmsMI_Item_184.Name = "cmsMI_Item_184";
            this.cmsMI_Item_184.Size = new System.Drawing.Size(131, 22);
            this.cmsMI_Item_184.Text = "184";
            this.cmsMI_Item_184.Click += new System.EventHandler(this.cmsMI_Item_184_Click);
            // 
            // cmsMI_Item_Inf
            // 
            this.cmsMI_Item_Inf.Checked = true;
            this.cmsMI_Item_Inf.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmsMI_Item_Inf.Name = "cmsMI_Item_Inf";
            this.cmsMI_Item_Inf.Size = new System.Drawing.Size(131, 22);
            this.cmsMI_Item_Inf.Text = "Inf";
            this.cmsMI_Item_Inf.Click += new System.EventHandler(this.cmsMI_Item_Inf_Click);
            // 
            // cmsMI_Border
            // 
            this.cmsMI_Border.Checked = true;
            this.cmsMI_Border.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmsMI_Border.Name = "cmsMI_Border";
            this.cmsMI_Border.Size = new System.Drawing.Size(171, 22);
            this.cmsMI_Border.Text = "罫線";
            this.cmsMI_Border.Click += new System.EventHandler(this.cmsMI_Border_Click);
            // 
            // cmsMI_DvgMove
            // 
            this.cmsMI_DvgMove.Checked = true;
            this.cmsMI_DvgMove.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmsMI_DvgMove.Name = "cmsMI_DvgMove";
            this.cmsMI_DvgMove.Size = new System.Drawing.Size(171, 22);
            this.cmsMI_DvgMove.Text = "移動";
            this.cmsMI_DvgMove.ToolTipText = "解除すると名前系項目の列幅を変更可能";
            this.cmsMI_DvgMove.Click += new System.EventHandler(this.cmsMI_DvgMove_Click);
            // 
            // cmsMI_AutoScroll
            // 
            this.cmsMI_AutoScroll.Checked = true;
            this.cmsMI_AutoScroll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmsMI_AutoScroll.Name = "cmsMI_AutoScroll";
            this.cmsMI_AutoScroll.Size = new System.Drawing.Size(171, 22);
            this.cmsMI_AutoScroll.Text = "自動スクロール";
            this.cmsMI_AutoScroll.Click += new System.EventHandler(this.cmsMI_AutoScroll_Click);
            // 
            // cmsMI_DvgFont
            // 
            this.cmsMI_DvgFont.Name = "cmsMI_DvgFont";
            this.cmsMI_DvgFont.Size = new System.Drawing.Size(171, 22);
            this.cmsMI_DvgFont.Text = "フォント変更";
            this.cmsMI_DvgFont.ToolTipText = "フォントとサイズ等の設定";
            this.cmsMI_DvgFont.Click += new System.EventHandler(this.cmsMI_DvgFont_Click);
            // 
            // cmsMI_ComCopy
            // 
            this.cmsMI_ComCopy.Name = "cmsMI_ComCopy";
            this.cmsMI_ComCopy.Size = new System.Drawing.Size(171, 22);
            this.cmsMI_ComCopy.Text = "コメントコピー";
            this.cmsMI_ComCopy.ToolTipText = "選択中のコメント部分をコピー";
            this.cmsMI_ComCopy.Click += new System.EventHandler(this.cmsMI_ComCopy_Click);
            // 
            // cmsMI_AllClear
            // 
            this.cmsMI_AllClear.Name = "cmsMI_AllClear";
            this.cmsMI_AllClear.Size = new System.Drawing.Size(171, 22);
            this.cmsMI_AllClear.Text = "コメント全消去";
            this.cmsMI_AllClear.ToolTipText = "コメント欄を全消去";
            this.cmsMI_AllClear.Click += new System.EventHandler(this.cmsMI_AllClear_Click);
            // 
            // btn_expiration
            // 
            this.btn_expiration.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_expiration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_expiration.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_expiration.ForeColor = System.Drawing.Color.AliceBlue;
            this.btn_expiration.Location = new System.Drawing.Point(3, 4);
            this.btn_expiration.Name = "btn_expiration";
            this.btn_expiration.Size = new System.Drawing.Size(80, 32);
            this.btn_expiration.TabIndex = 26;
            this.btn_expiration.TabStop = false;
            this.btn_expiration.Text = "期限更新";
            this.btn_expiration.UseVisualStyleBackColor = false;
            this.btn_expiration.Visible = false;
            this.btn_expiration.Click += new System.EventHandler(this.btn_expiration_Click);
            // 
            // cmsMI_Hide
            // 
            this.cmsMI_Hide.Name = "cmsMI_Hide";
            this.cmsMI_Hide.Size = new System.Drawing.Size(156, 22);
            this.cmsMI_Hide.Text = "非表示リスト";
            this.cmsMI_Hide.Click += new System.EventHandler(this.cmsMI_Hide_Click);
            // 
            // cmsMI_HideList
            // 
            this.cmsMI_HideList.Name = "cmsMI_HideList";
            this.cmsMI_HideList.Size = new System.Drawing.Size(171, 22);
            this.cmsMI_HideList.Text = "非表示リスト追加";
            this.cmsMI_HideList.ToolTipText = "選択中のコメント投稿者を\r\n非表示リストに追加する";
            this.cmsMI_HideList.Click += new System.EventHandler(this.cmsMI_HideList_Click);
            // 
            // FmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(600, 300);
            this.Controls.Add(this.btn_expiration);
            this.Controls.Add(this.dgv_main_view);
            this.Controls.Add(this.btn_logclear);
            this.Controls.Add(this.btn_list);
            this.Controls.Add(this.btn_notice);
            this.Controls.Add(this.btn_cmtwin);
            this.Controls.Add(this.btn_minimum);
            this.Controls.Add(this.lbl_msgbox05);
            this.Controls.Add(this.btn_msgbox05);
            this.Controls.Add(this.lbl_msgbox04);
            this.Controls.Add(this.btn_msgbox04);
            this.Controls.Add(this.lbl_msgbox03);
            this.Controls.Add(this.btn_msgbox03);
            this.Controls.Add(this.lbl_msgbox02);
            this.Controls.Add(this.lbl_msgbox01);
            this.Controls.Add(this.btn_community);
            this.Controls.Add(this.btn_msgbox02);
            this.Controls.Add(this.btn_msgbox01);
            this.Controls.Add(this.btn_setup);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_login);
            this.Controls.Add(this.btn_color);
            this.Controls.Add(this.rdb_b2);
            this.Controls.Add(this.rdb_b1);
            this.Controls.Add(this.lbl_hb01);
            this.Controls.Add(this.lbl_hb02);
            this.Controls.Add(this.lbl_hb03);
            this.Controls.Add(this.lbl_hb04);
            this.Controls.Add(this.lbl_hb05);
            this.Controls.Add(this.rtb_main_view);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnl_corner);
            this.Controls.Add(this.pnl_right);
            this.Controls.Add(this.pnl_bottom);
            this.ForeColor = System.Drawing.Color.AliceBlue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(1920, 1080);
            this.MinimumSize = new System.Drawing.Size(100, 50);
            this.Name = "FmMain";
            this.Text = "NiCoMix";
            this.Load += new System.EventHandler(this.FmMain_Load);
            this.Shown += new System.EventHandler(this.FmMain_Shown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FmMain_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FmMain_MouseMove);
            this.cms_r_btn.ResumeLayout(false);
            this.cms_setting_btn.ResumeLayout(false);
            this.cms_mb_btn.ResumeLayout(false);
            this.cms_fm_size.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_main_view)).EndInit();
            this.cms_dgv.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
