/*
 * Shows a borderless form that hosts a WebBrowser control for one live watch page, with a title
 * bar of labels and buttons, edge panels for resizing, and drag-to-move on most of its surfaces.
 * The static ActiveBrowser bitmask records which numbered windows are shown. The constructor
 * writes browser emulation values for this process into the per-user registry when the mask is
 * zero, and FormClosing deletes them once the mask is zero again. Callers set login data
 * statically, then call setData and firstNavigate on each window; each completed document then
 * drives sizing, scrolling, the login click and the login form fill. Every size change ends in
 * formAdjustView.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;


namespace NiCommentViewer {
  public class FmBrowser:Form {

    // WebブラウザコントロールのIE8対応
    private const string FEATURE_BROWSER_EMULATION 
      = @"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION";
    /// <summary>
    /// The key is opened per instance, so each window holds its own handle and closes it when it
    /// closes.
    /// </summary>
    RegistryKey regkey=Registry.CurrentUser.CreateSubKey(FEATURE_BROWSER_EMULATION);
    /// <summary>
    /// Emulation values are keyed by executable file name, so ".exe" is appended to the current
    /// process name.
    /// </summary>
    string process_name = System.Diagnostics.Process.GetCurrentProcess()
                           .ProcessName+".exe";
    /// <summary>
    /// A second name with ".vshost.exe" appended gets the same value, so both forms of the process
    /// name are covered.
    /// </summary>
    string process_dbg_name = System.Diagnostics.Process.GetCurrentProcess()
                           .ProcessName+".vshost.exe";
    // WebブラウザコントロールのIE8対応

    public const int MAX_BROWSER=2;          //生IDを見れるブラウザの最大表示数
    /// <summary>
    /// Bit n is set while the window with Number n is shown; for example, windows 0 and 1 both
    /// shown give 3. Numbers must stay below 32 for each to map to its own bit.
    /// </summary>
    private static int ActiveBrowser=0;

    /// <summary>
    /// The owner form; the constructor uses its position to place this window and its helpers to
    /// style it.
    /// </summary>
    private FmMain fmMain;

    /// <summary>
    /// Selects this window's bit in ActiveBrowser and is shown as B(Number+1).
    /// </summary>
    public int Number;          //通し番号
    public int MessageBoxNo;    //対応するメッセージボックス番号
    public string Url;
    public string Title;
    public string OwnerName;

    /// <summary>
    /// Shared by every window, so the login form on any of them is filled with the values from
    /// setLoginData.
    /// </summary>
    private static string Mail="";    //ログインメールアドレス
    private static string Pass="";    //ログインパスワード

    /// <summary>
    /// Lower bounds that the edge-drag handlers keep the width and height at or above.
    /// </summary>
    public int sizeMin_X,sizeMin_Y;             //最小画面サイズ
    /// <summary>
    /// Size and position saved by btn_size_Click before going full screen and restored on the next
    /// click.
    /// </summary>
    public int sizeKeep_X,sizeKeep_Y,locKeep_X,locKeep_Y;

    /// <summary>
    /// True while the window covers the primary screen through btn_size.
    /// </summary>
    private bool maxBWSize;
    private bool flgFirst;
    private bool flgLogin;      //ログインフォーム送信済み
    /// <summary>
    /// Mouse position within the pressed control, captured on button down; the move and resize
    /// handlers work from the offset to it.
    /// </summary>
    private Point mousePoint;

    private System.ComponentModel.IContainer components;
    private NotSelectableButton btn_cancel;
    private NotSelectableButton btn_refresh;
    private System.Windows.Forms.WebBrowser webBrowser;

    public static int Count=0;  // NGカウント

    private System.Windows.Forms.TextBox txb_time;
    private System.Windows.Forms.TextBox txb_watch_num;
    private System.Windows.Forms.TextBox txb_comment_num;
    private System.Windows.Forms.Panel panel1;
    private NotSelectableButton btn_size;
    private System.Windows.Forms.ToolTip toolTip;
    public System.Windows.Forms.Panel pnl_bottom;
    public System.Windows.Forms.Panel pnl_right;
    public System.Windows.Forms.Panel pnl_corner;
    public System.Windows.Forms.Label lbl_title;
    public System.Windows.Forms.Label lbl_owner;
    public System.Windows.Forms.Label lbl_number;
    private System.Windows.Forms.ContextMenuStrip cms_r_btn;
    private System.Windows.Forms.ToolStripMenuItem cmsMI_Minimam;
    //
    //
    public FmBrowser(FmMain fm,int no,int mb_no) {
      InitializeComponent();

      // WebブラウザコントロールのIE8対応
      this.sizeMin_X=320;
      // 320 by 180 is the smallest size that a drag on the edges can shrink the window to.
      this.sizeMin_Y=180;
      this.flgFirst=true;
      // The values are written only when no window is shown yet. Shown sets this window's bit
      // afterwards, so a window created while this one is open skips the write.
      if(ActiveBrowser==0){
        regkey.SetValue(process_name,11001,RegistryValueKind.DWord);
        regkey.SetValue(process_dbg_name,11001,RegistryValueKind.DWord);
      }
      // WebブラウザコントロールのIE8対応
      
      this.fmMain=fm;
      this.TopMost=Properties.Settings.Default.setup_ckb_front;
      // The window opens 50 pixels right of and 100 pixels below the main form; StartPosition is
      // Manual, so these values stand.
      this.Left=this.fmMain.Left+50;
      this.Top=this.fmMain.Top+100;
      this.Number=no;
      this.MessageBoxNo=mb_no;
      this.Url="";

      this.Title="";
      this.OwnerName="";
      // Number is zero-based, so window 0 reads [B1].
      this.lbl_number.Text="["+"B"+(no+1)+"]";
      // The main form applies its color, label color and opacity settings to this window.
      fm.cngFmColor(this,false);
      fm.cngBrowserLabelColor(this,false);
      fm.cngOpacityBrowser(this,false);
    }

    /// <summary>
    /// Tests bit no of the mask, which is set between that window's Shown and its FormClosing.
    /// </summary>
    public static bool chkActive(int no) {
      if((ActiveBrowser & (1<<no))!=0) {
        return true;
      }
      return false;
    }

    //ブラウザのログインデータを設定する
    public static void setLoginData(string mail,string pass) {
      // Stored statically so that windows created later reuse the values; the login page reads
      // them in DocumentCompleted.
      FmBrowser.Mail=mail;
      FmBrowser.Pass=pass;
    }

    public void setMessageBoxNo(int mb_no){
      this.MessageBoxNo=mb_no;
    }

    //フォームをマウスで移動：本体クリック時
    private void evtMD_FormMove(object sender,System.Windows.Forms.MouseEventArgs e) {
      // Only the left button records the grab point that evtMM_FormMove measures from.
      if((e.Button & MouseButtons.Left)==MouseButtons.Left)
      {this.mousePoint=new Point(e.X,e.Y);}
    }

    //フォームをマウスで移動：本体
    private void evtMM_FormMove(object sender,System.Windows.Forms.MouseEventArgs e) {
      if((e.Button & MouseButtons.Left)==MouseButtons.Left)
      {
        // e is relative to the pressed control, which moves with the form, so adding the offset
        // keeps the grab point under the cursor; for example, a grab at (10,5) and a move to
        // (14,5) shift the form 4 pixels right.
        this.Left+=e.X-this.mousePoint.X;
        this.Top+=e.Y-this.mousePoint.Y;
      }
    }

    /// <summary>
    /// Label widths are not set here; formAdjustView sets them.
    /// </summary>
    public void setData(string url,string title,string owner) {
      this.Url=url;
      this.Title=title;
      this.OwnerName=owner;
      this.lbl_title.Text=title;
      this.lbl_owner.Text=owner;
    }

    // WebブラウザコントロールのIE8対応
    public void firstNavigate(string url) {
      // Only loading starts here; the work on the loaded page happens in
      // webBrowser_DocumentCompleted.
      this.webBrowser.Navigate(url);
    }

    private void webBrowser_DocumentCompleted(object sender,
                             WebBrowserDocumentCompletedEventArgs e) {
      // Each matching page sets the size once, scrolls the player into view and clicks the login
      // link; the login page itself is filled and submitted once. Sizing only on the first completed
      // document keeps later loads, such as the login round trip, from undoing a user resize.
      string url=this.webBrowser.Url.ToString();

      if(url.IndexOf("http://live.nicovideo.jp/watch/")>=0) {
        if(this.flgFirst){
          // BoundsSpecified.Size changes only the width and height, so the window keeps its
          // position.
          this.SetBounds(10,50,706,443,BoundsSpecified.Size);
        }
        if(Properties.Settings.Default.setup_ckb_auto_view_pos) {
          this.webBrowser.Document.Window.ScrollTo(new Point(4,286));
        }
        // Clicks every anchor whose class attribute is exactly "btn login"; an anchor that has
        // extra classes does not match.
        foreach(HtmlElement ele in this.webBrowser.Document.GetElementsByTagName("a")) {
          if(ele.GetAttribute("className")=="btn login") {
            ele.InvokeMember("click");
          }
        }
      }
      // This page type uses 658 by 452, the same as the designer's client size, and scrolls to
      // (0,328) instead of (4,286).
      if(url.IndexOf("http://live2.nicovideo.jp/watch/")>=0) {
        if(this.flgFirst){
          this.SetBounds(10,50,658,452,BoundsSpecified.Size);
        }
        if(Properties.Settings.Default.setup_ckb_auto_view_pos) {
          this.webBrowser.Document.Window.ScrollTo(new Point(0,328));
        }
        foreach(HtmlElement ele in this.webBrowser.Document.GetElementsByTagName("a")) {
          if(ele.GetAttribute("className")=="btn login") {
            ele.InvokeMember("click");
          }
        }
      }
      // flgLogin stays set until Refresh clears it, so a login page that loads again after the
      // submit is left alone.
      if(url.StartsWith("https://account.nicovideo.jp/login") && !this.flgLogin) {
        this.flgLogin=true;
        HtmlElementCollection collection=this.webBrowser.Document.All;
        // Fills the first element with each name before submitting the form with id login_form.
        collection.GetElementsByName("mail_tel")[0].InnerText=Mail;
        collection.GetElementsByName("password")[0].InnerText=Pass;
        this.webBrowser.Document.GetElementById("login_form").InvokeMember("submit");
      }
      // Cleared after every page, matching or not, so a first load of any other page also uses up
      // the one sizing chance.
      this.flgFirst=false;
      
      // Layout runs after every page, because SetBounds may have changed the size.
      this.formAdjustView();
    }
    // WebブラウザコントロールのIE8対応

    // [×]ボタンクリック
    private void btn_cancel_Click(object sender,System.EventArgs e) {
      // Close raises FormClosing, which clears the mask bit and handles the registry before the
      // form is disposed.
      this.webBrowser.Dispose();
      this.Close();
      this.Dispose();
    }

    // フォームが確実に消えてからクロージングで処理
    //
    private void FmBrowser_FormClosing(object sender,
                   System.Windows.Forms.FormClosingEventArgs e) {

      // Clears this window's bit; for example, a mask of 3 with Number 0 becomes 2.
      ActiveBrowser &= ~(1<<this.Number);

      // WebブラウザコントロールのIE8対応
      if(ActiveBrowser==0){
        regkey.DeleteValue(process_name);
        regkey.DeleteValue(process_dbg_name);
      }
      // Each instance closes its own key handle here, whatever the state of the mask.
      regkey.Close();
      // WebブラウザコントロールのIE8対応

      this.Url="";
    }

    // [R]ボタンをクリック：リフレッシュ
    private void btn_refresh_Click(object sender,System.EventArgs e) {
      // Refresh sets the first-load flag again, so the reload restores the default size for the
      // page type, and lets the login page be filled once more.
      this.flgFirst=true;
      this.flgLogin=false;
      // Completely requests a full reload, so DocumentCompleted runs again with the reset flags.
      webBrowser.Refresh(WebBrowserRefreshOption.Completely);
    }

    // フォームが表示された
    private void FmBrowser_Shown(object sender,System.EventArgs e) {
      // The bit is set on Shown rather than in the constructor, so the constructor's zero check
      // counts only windows already displayed.
      ActiveBrowser |= (1<<this.Number);
    }

    //フォームコントロールをマウスで移動：ブラウザ内Body
    private void FmBrowser_MouseDown(object sender,MouseEventArgs e) {
      // The body, text boxes, labels and panel1 all forward to the same pair of handlers, so
      // dragging any of them moves the form.
      this.evtMD_FormMove(sender,e);
    }

    private void FmBrowser_MouseMove(object sender,MouseEventArgs e) {
      this.evtMM_FormMove(sender,e);
    }

    //フォームコントロールをマウスで移動：時間ボックス
    private void txb_time_MouseDown(object sender,MouseEventArgs e) {
      this.evtMD_FormMove(sender,e);
    }
    private void txb_time_MouseMove(object sender,MouseEventArgs e) {
      this.evtMM_FormMove(sender,e);
    }
    //フォームコントロールをマウスで移動：生放送ボックス
    private void txb_watch_num_MouseDown(object sender,MouseEventArgs e) {
      this.evtMD_FormMove(sender,e);
    }
    private void txb_watch_num_MouseMove(object sender,MouseEventArgs e) {
      this.evtMM_FormMove(sender,e);
    }
    //フォームコントロールをマウスで移動：コメントボックス
    private void txb_comment_num_MouseDown(object sender,MouseEventArgs e) {
      this.evtMD_FormMove(sender,e);
    }
    private void txb_comment_num_MouseMove(object sender,MouseEventArgs e) {
      this.evtMM_FormMove(sender,e);
    }

    // 番地・タイトルｫ・出品者・移動
    private void lbl_title_MouseDown(object sender,MouseEventArgs e) {
      this.evtMD_FormMove(sender,e);
    }
    private void lbl_title_MouseMove(object sender,MouseEventArgs e) {
      this.evtMM_FormMove(sender,e);
    }
    private void lbl_owner_MouseDown(object sender,MouseEventArgs e) {
      this.evtMD_FormMove(sender,e);
    }
    private void lbl_owner_MouseMove(object sender,MouseEventArgs e) {
      this.evtMM_FormMove(sender,e);
    }

    // フォーム移動
    private void panel1_MouseDown(object sender,MouseEventArgs e) {
      this.evtMD_FormMove(sender,e);
    }
    private void panel1_MouseMove(object sender,MouseEventArgs e) {
      this.evtMM_FormMove(sender,e);
    }
    private void lbl_number_MouseDown(object sender,MouseEventArgs e) {
      this.evtMD_FormMove(sender,e);
    }
    private void lbl_number_MouseMove(object sender,MouseEventArgs e) {
      this.evtMM_FormMove(sender,e);
    }

    //
    // マルチ生放送対応
    //
    private void btn_size_Click(object sender,System.EventArgs e) {
      this.maxBWSize=!this.maxBWSize;
      if(this.maxBWSize) {
        //最大サイズへ
        sizeKeep_X=this.Width;
        sizeKeep_Y=this.Height;
        locKeep_X=this.Left;
        locKeep_Y=this.Top;
        //自画面サイズ取得
        this.Width=Screen.PrimaryScreen.Bounds.Width;
        this.Height=Screen.PrimaryScreen.Bounds.Height;
        this.Top=this.Left=0;
      }
      else {
        //前サイズへ
        this.Width=sizeKeep_X;
        this.Height=sizeKeep_Y;
        this.Left=locKeep_X;
        this.Top=locKeep_Y;
        // Restoring applies the scroll offset (0,328) whichever page type is loaded.
        if(Properties.Settings.Default.setup_ckb_auto_view_pos) {
          this.webBrowser.Document.Window.ScrollTo(new Point(0,328));
        }
      }
      this.formAdjustView();
    }

    //
    //リサイズ
    //
    private void evtMM_FormSizeBottom(object sender,
                    System.Windows.Forms.MouseEventArgs e) {
      // pnl_bottom is moved onto the new bottom edge after each step, so the grab point follows;
      // for example, at Height 452 a 10-pixel drag gives 462, and the panel moves to 461.
      if((e.Button & MouseButtons.Left)==MouseButtons.Left)
      {
        // A step that would go below sizeMin_Y is skipped whole rather than clamped, so the height
        // can stop short of the minimum.
        if(this.Height+e.Y-this.mousePoint.Y>=this.sizeMin_Y)
        { this.Height+=e.Y-this.mousePoint.Y; }

        this.formAdjustView();
      }
    }
    private void evtMM_FormSizeRight(object sender,
                    System.Windows.Forms.MouseEventArgs e) {
      if((e.Button & MouseButtons.Left)==MouseButtons.Left)
      {
        if(this.Width+e.X-this.mousePoint.X>=this.sizeMin_X)
        { this.Width+=e.X-this.mousePoint.X; }

        this.formAdjustView();
      }
    }
    private void evtMM_FormSizeCorner(object sender,
                      System.Windows.Forms.MouseEventArgs e) {
      if((e.Button & MouseButtons.Left)==MouseButtons.Left)
      {
        // Width and height are checked separately, so one can change while the other is held at
        // its limit.
        if(this.Width+e.X-this.mousePoint.X>=this.sizeMin_X)
        { this.Width+=e.X-this.mousePoint.X; }
        if(this.Height+e.Y-this.mousePoint.Y>=this.sizeMin_Y)
        { this.Height+=e.Y-this.mousePoint.Y; }

        this.formAdjustView();
      }
    }

    //画面分割フォームを伸び縮みさせた
    private void formAdjustView() {
      /*  ↓生IDビューワ
        panel1
        webBrowser
      */
      this.webBrowser.Width=this.Width-2;
      // The browser's Top is 27, so Height-28 leaves a one-pixel row for pnl_bottom.
      this.webBrowser.Height=this.Height-28;

      this.panel1.Width=this.Width-2;
      this.panel1.Height=this.Height-40;

      this.pnl_bottom.Width=this.Width;
      // The one-pixel edge panels sit on the last row and column and the 5-by-5 corner covers the
      // last 5 pixels, so the resize handles follow every size change.
      this.pnl_bottom.Top=this.Height-1;

      this.pnl_right.Height=this.Height;
      this.pnl_right.Left=this.Width-1;

      this.pnl_corner.Left=this.Width-5;
      this.pnl_corner.Top=this.Height-5;

      // Buttons are placed right to left with 3-pixel gaps; at Width 658 with 26-wide buttons this
      // gives 629, 600 and 571, which matches the designer.
      int xx=this.Width-btn_cancel.Width-3;
      this.btn_cancel.Left=xx;
      xx-=btn_refresh.Width+3;
      this.btn_refresh.Left=xx;
      xx-=btn_size.Width+3;
      this.btn_size.Left=xx;

      this.lbl_title.Left=this.lbl_number.Left+this.lbl_number.Width;
      // The title runs from after the number label to 60% of the width, and the owner from there
      // to the size button; for example, Width 658 puts the owner at 394 with width 177.
      this.lbl_title.Width=this.Width*6/10-this.lbl_title.Left;
      this.lbl_owner.Left=this.Width*6/10;
      this.lbl_owner.Width=this.btn_size.Left-this.lbl_owner.Left;
    }
    //b1本体：コーナー
    private void pnl_bottom_MouseDown(object sender,MouseEventArgs e) {
      // Edge panels record the grab point through the move handler's mouse-down, but their
      // mouse-move resizes the form instead of moving it.
      this.evtMD_FormMove(sender,e);
    }
    private void pnl_bottom_MouseMove(object sender,MouseEventArgs e) {
      this.evtMM_FormSizeBottom(sender,e);
    }
    private void pnl_corner_MouseDown(object sender,MouseEventArgs e) {
      this.evtMD_FormMove(sender,e);
    }
    private void pnl_corner_MouseMove(object sender,MouseEventArgs e) {
      this.evtMM_FormSizeCorner(sender,e);
    }
    private void pnl_right_MouseDown(object sender,MouseEventArgs e) {
      this.evtMD_FormMove(sender,e);
    }
    private void pnl_right_MouseMove(object sender,MouseEventArgs e) {
      this.evtMM_FormSizeRight(sender,e);
    }
    

    /// <summary>
    /// This menu item sits on the context menu of the × button.
    /// </summary>
    private void cmsMI_Minimam_Click(object sender,EventArgs e) {
      this.WindowState=FormWindowState.Minimized;
      this.Show();  //アニメーションが消えない場合の対処
    }












    /// <summary> 
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    protected override void Dispose( bool disposing ) {
      // components holds the context menu and tooltip; the controls in Controls are disposed by
      // base.Dispose.
      if( disposing && components != null ) {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Windows フォーム デザイナで生成されたコード 
    /// <summary> 
    /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
    /// コード エディタで変更しないでください。 
    /// </summary> 
    private void InitializeComponent() {
      this.components=new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(FmBrowser));
      this.btn_cancel=new NotSelectableButton();
      this.cms_r_btn=new System.Windows.Forms.ContextMenuStrip(this.components);
      this.cmsMI_Minimam=new System.Windows.Forms.ToolStripMenuItem();
      this.btn_refresh=new NotSelectableButton();
      this.webBrowser=new System.Windows.Forms.WebBrowser();
      this.txb_time=new System.Windows.Forms.TextBox();
      this.txb_watch_num=new System.Windows.Forms.TextBox();
      this.txb_comment_num=new System.Windows.Forms.TextBox();
      this.panel1=new System.Windows.Forms.Panel();
      this.lbl_number=new System.Windows.Forms.Label();
      this.lbl_owner=new System.Windows.Forms.Label();
      this.lbl_title=new System.Windows.Forms.Label();
      this.btn_size=new NotSelectableButton();
      this.toolTip=new System.Windows.Forms.ToolTip(this.components);
      this.pnl_bottom=new System.Windows.Forms.Panel();
      this.pnl_right=new System.Windows.Forms.Panel();
      this.pnl_corner=new System.Windows.Forms.Panel();
      this.cms_r_btn.SuspendLayout();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // btn_cancel
      // 
      this.btn_cancel.BackColor=System.Drawing.Color.SteelBlue;
      this.btn_cancel.ContextMenuStrip=this.cms_r_btn;
      this.btn_cancel.Cursor=System.Windows.Forms.Cursors.Default;
      this.btn_cancel.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
      this.btn_cancel.Font=new System.Drawing.Font("MS UI Gothic",9F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(128)));
      this.btn_cancel.Location=new System.Drawing.Point(629,3);
      this.btn_cancel.Name="btn_cancel";
      this.btn_cancel.Size=new System.Drawing.Size(26,22);
      this.btn_cancel.TabIndex=3;
      this.btn_cancel.Text="×";
      this.btn_cancel.UseVisualStyleBackColor=false;
      this.btn_cancel.Click+=new System.EventHandler(this.btn_cancel_Click);
      // 
      // cms_r_btn
      // 
      this.cms_r_btn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsMI_Minimam});
      this.cms_r_btn.Name="cms_r_btn";
      this.cms_r_btn.Size=new System.Drawing.Size(111,26);
      // 
      // cmsMI_Minimam
      // 
      this.cmsMI_Minimam.Name="cmsMI_Minimam";
      this.cmsMI_Minimam.Size=new System.Drawing.Size(110,22);
      this.cmsMI_Minimam.Text="最小化";
      this.cmsMI_Minimam.Click+=new System.EventHandler(this.cmsMI_Minimam_Click);
      // 
      // btn_refresh
      // 
      this.btn_refresh.BackColor=System.Drawing.Color.SteelBlue;
      this.btn_refresh.Cursor=System.Windows.Forms.Cursors.Default;
      this.btn_refresh.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
      this.btn_refresh.Font=new System.Drawing.Font("MS UI Gothic",9F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(128)));
      this.btn_refresh.Location=new System.Drawing.Point(600,3);
      this.btn_refresh.Name="btn_refresh";
      this.btn_refresh.Size=new System.Drawing.Size(26,22);
      this.btn_refresh.TabIndex=4;
      this.btn_refresh.Text="R";
      this.toolTip.SetToolTip(this.btn_refresh,"再読み込み");
      this.btn_refresh.UseVisualStyleBackColor=false;
      this.btn_refresh.Click+=new System.EventHandler(this.btn_refresh_Click);
      // 
      // webBrowser
      // 
      this.webBrowser.Location=new System.Drawing.Point(1,27);
      this.webBrowser.MinimumSize=new System.Drawing.Size(20,20);
      this.webBrowser.Name="webBrowser";
      this.webBrowser.Size=new System.Drawing.Size(656,424);
      this.webBrowser.TabIndex=10;
      this.webBrowser.DocumentCompleted+=new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
      // 
      // txb_time
      // 
      this.txb_time.BackColor=System.Drawing.Color.SteelBlue;
      this.txb_time.Font=new System.Drawing.Font("Symbol",8.25F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(2)));
      this.txb_time.ForeColor=System.Drawing.Color.AliceBlue;
      this.txb_time.Location=new System.Drawing.Point(225,2);
      this.txb_time.Margin=new System.Windows.Forms.Padding(0);
      this.txb_time.Name="txb_time";
      this.txb_time.ReadOnly=true;
      this.txb_time.Size=new System.Drawing.Size(50,21);
      this.txb_time.TabIndex=9;
      this.txb_time.Text="999:99";
      this.txb_time.TextAlign=System.Windows.Forms.HorizontalAlignment.Center;
      this.txb_time.Visible=false;
      this.txb_time.MouseDown+=new System.Windows.Forms.MouseEventHandler(this.txb_time_MouseDown);
      this.txb_time.MouseMove+=new System.Windows.Forms.MouseEventHandler(this.txb_time_MouseMove);
      // 
      // txb_watch_num
      // 
      this.txb_watch_num.BackColor=System.Drawing.Color.SteelBlue;
      this.txb_watch_num.Font=new System.Drawing.Font("MS UI Gothic",9F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(128)));
      this.txb_watch_num.ForeColor=System.Drawing.Color.AliceBlue;
      this.txb_watch_num.Location=new System.Drawing.Point(414,7);
      this.txb_watch_num.Name="txb_watch_num";
      this.txb_watch_num.ReadOnly=true;
      this.txb_watch_num.Size=new System.Drawing.Size(60,19);
      this.txb_watch_num.TabIndex=7;
      this.txb_watch_num.Text="200000";
      this.txb_watch_num.TextAlign=System.Windows.Forms.HorizontalAlignment.Center;
      this.txb_watch_num.Visible=false;
      this.txb_watch_num.MouseDown+=new System.Windows.Forms.MouseEventHandler(this.txb_watch_num_MouseDown);
      this.txb_watch_num.MouseMove+=new System.Windows.Forms.MouseEventHandler(this.txb_watch_num_MouseMove);
      // 
      // txb_comment_num
      // 
      this.txb_comment_num.BackColor=System.Drawing.Color.SteelBlue;
      this.txb_comment_num.Font=new System.Drawing.Font("MS UI Gothic",9F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(128)));
      this.txb_comment_num.ForeColor=System.Drawing.Color.AliceBlue;
      this.txb_comment_num.Location=new System.Drawing.Point(475,7);
      this.txb_comment_num.Name="txb_comment_num";
      this.txb_comment_num.ReadOnly=true;
      this.txb_comment_num.Size=new System.Drawing.Size(60,19);
      this.txb_comment_num.TabIndex=8;
      this.txb_comment_num.Text="60000";
      this.txb_comment_num.TextAlign=System.Windows.Forms.HorizontalAlignment.Center;
      this.txb_comment_num.Visible=false;
      this.txb_comment_num.MouseDown+=new System.Windows.Forms.MouseEventHandler(this.txb_comment_num_MouseDown);
      this.txb_comment_num.MouseMove+=new System.Windows.Forms.MouseEventHandler(this.txb_comment_num_MouseMove);
      // 
      // panel1
      // 
      this.panel1.BackColor=System.Drawing.Color.SteelBlue;
      this.panel1.Cursor=System.Windows.Forms.Cursors.Default;
      this.panel1.Location=new System.Drawing.Point(1,1);
      this.panel1.Name="panel1";
      this.panel1.Size=new System.Drawing.Size(656,450);
      this.panel1.TabIndex=11;
      this.panel1.MouseDown+=new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
      this.panel1.MouseMove+=new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
      // 
      // lbl_number
      // 
      this.lbl_number.AutoSize=true;
      this.lbl_number.Cursor=System.Windows.Forms.Cursors.Default;
      this.lbl_number.Font=new System.Drawing.Font("Meiryo UI",9F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(128)));
      this.lbl_number.Location=new System.Drawing.Point(3,6);
      this.lbl_number.Name="lbl_number";
      this.lbl_number.Size=new System.Drawing.Size(36,15);
      this.lbl_number.TabIndex=0;
      this.lbl_number.Text="[B1]";
      this.lbl_number.MouseDown+=new System.Windows.Forms.MouseEventHandler(this.lbl_number_MouseDown);
      this.lbl_number.MouseMove+=new System.Windows.Forms.MouseEventHandler(this.lbl_number_MouseMove);
      // 
      // lbl_owner
      // 
      this.lbl_owner.BackColor=System.Drawing.Color.SteelBlue;
      this.lbl_owner.Cursor=System.Windows.Forms.Cursors.Default;
      this.lbl_owner.Font=new System.Drawing.Font("Meiryo UI",9F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(128)));
      this.lbl_owner.Location=new System.Drawing.Point(394,7);
      this.lbl_owner.Name="lbl_owner";
      this.lbl_owner.Size=new System.Drawing.Size(171,15);
      this.lbl_owner.TabIndex=12;
      this.lbl_owner.Text="サンプル配信者";
      this.lbl_owner.MouseDown+=new System.Windows.Forms.MouseEventHandler(this.lbl_owner_MouseDown);
      this.lbl_owner.MouseMove+=new System.Windows.Forms.MouseEventHandler(this.lbl_owner_MouseMove);
      // 
      // lbl_title
      // 
      this.lbl_title.BackColor=System.Drawing.Color.SteelBlue;
      this.lbl_title.Cursor=System.Windows.Forms.Cursors.Default;
      this.lbl_title.Font=new System.Drawing.Font("Meiryo UI",9F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(128)));
      this.lbl_title.Location=new System.Drawing.Point(39,7);
      this.lbl_title.Name="lbl_title";
      this.lbl_title.Size=new System.Drawing.Size(356,15);
      this.lbl_title.TabIndex=0;
      this.lbl_title.Text="漂っている";
      this.lbl_title.MouseDown+=new System.Windows.Forms.MouseEventHandler(this.lbl_title_MouseDown);
      this.lbl_title.MouseMove+=new System.Windows.Forms.MouseEventHandler(this.lbl_title_MouseMove);
      // 
      // btn_size
      // 
      this.btn_size.BackColor=System.Drawing.Color.SteelBlue;
      this.btn_size.Cursor=System.Windows.Forms.Cursors.Default;
      this.btn_size.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
      this.btn_size.Font=new System.Drawing.Font("MS UI Gothic",9F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(128)));
      this.btn_size.Location=new System.Drawing.Point(571,3);
      this.btn_size.Name="btn_size";
      this.btn_size.Size=new System.Drawing.Size(26,22);
      this.btn_size.TabIndex=13;
      this.btn_size.Text="□";
      this.toolTip.SetToolTip(this.btn_size,"画面サイズ［ 最大⇔前回］");
      this.btn_size.UseVisualStyleBackColor=false;
      this.btn_size.Click+=new System.EventHandler(this.btn_size_Click);
      // 
      // pnl_bottom
      // 
      this.pnl_bottom.Cursor=System.Windows.Forms.Cursors.SizeNS;
      this.pnl_bottom.Location=new System.Drawing.Point(0,450);
      this.pnl_bottom.Margin=new System.Windows.Forms.Padding(0);
      this.pnl_bottom.Name="pnl_bottom";
      this.pnl_bottom.Size=new System.Drawing.Size(656,1);
      this.pnl_bottom.TabIndex=14;
      this.pnl_bottom.MouseDown+=new System.Windows.Forms.MouseEventHandler(this.pnl_bottom_MouseDown);
      this.pnl_bottom.MouseMove+=new System.Windows.Forms.MouseEventHandler(this.pnl_bottom_MouseMove);
      // 
      // pnl_right
      // 
      this.pnl_right.Cursor=System.Windows.Forms.Cursors.SizeWE;
      this.pnl_right.Location=new System.Drawing.Point(656,1);
      this.pnl_right.Margin=new System.Windows.Forms.Padding(0);
      this.pnl_right.Name="pnl_right";
      this.pnl_right.Size=new System.Drawing.Size(1,450);
      this.pnl_right.TabIndex=14;
      this.pnl_right.MouseDown+=new System.Windows.Forms.MouseEventHandler(this.pnl_right_MouseDown);
      this.pnl_right.MouseMove+=new System.Windows.Forms.MouseEventHandler(this.pnl_right_MouseMove);
      // 
      // pnl_corner
      // 
      this.pnl_corner.Cursor=System.Windows.Forms.Cursors.SizeNWSE;
      this.pnl_corner.Location=new System.Drawing.Point(652,444);
      this.pnl_corner.Margin=new System.Windows.Forms.Padding(0);
      this.pnl_corner.Name="pnl_corner";
      this.pnl_corner.Size=new System.Drawing.Size(5,5);
      this.pnl_corner.TabIndex=15;
      this.pnl_corner.MouseDown+=new System.Windows.Forms.MouseEventHandler(this.pnl_corner_MouseDown);
      this.pnl_corner.MouseMove+=new System.Windows.Forms.MouseEventHandler(this.pnl_corner_MouseMove);
      // 
      // FmBrowser
      // 
      this.AutoScaleDimensions=new System.Drawing.SizeF(6F,12F);
      this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor=System.Drawing.Color.LightSteelBlue;
      this.ClientSize=new System.Drawing.Size(658,452);
      this.Controls.Add(this.btn_size);
      this.Controls.Add(this.webBrowser);
      this.Controls.Add(this.txb_time);
      this.Controls.Add(this.txb_comment_num);
      this.Controls.Add(this.txb_watch_num);
      this.Controls.Add(this.btn_refresh);
      this.Controls.Add(this.btn_cancel);
      this.Controls.Add(this.lbl_owner);
      this.Controls.Add(this.lbl_title);
      this.Controls.Add(this.lbl_number);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.pnl_corner);
      this.Controls.Add(this.pnl_bottom);
      this.Controls.Add(this.pnl_right);
      this.ForeColor=System.Drawing.Color.AliceBlue;
      this.FormBorderStyle=System.Windows.Forms.FormBorderStyle.None;
      this.Icon=((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name="FmBrowser";
      this.StartPosition=System.Windows.Forms.FormStartPosition.Manual;
      this.Text="Browser";
      this.FormClosing+=new System.Windows.Forms.FormClosingEventHandler(this.FmBrowser_FormClosing);
      this.Shown+=new System.EventHandler(this.FmBrowser_Shown);
      this.MouseDown+=new System.Windows.Forms.MouseEventHandler(this.FmBrowser_MouseDown);
      this.MouseMove+=new System.Windows.Forms.MouseEventHandler(this.FmBrowser_MouseMove);
      this.cms_r_btn.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion 
  }
}
