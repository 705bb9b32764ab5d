/*
 * Declares part of the main form's state: public constants for color slots, numeric message codes
 * and sound modes, references to the other windows and the static lists they read, the form's
 * controls, and init_stColorPack, which fills nineteen preset palettes. Each palette pairs a
 * twelve-entry Color array with an opacity value, and twelve is also the count of the colType_
 * constants 0 through 11. init_stColorPack only assigns into stColorPack, so that array must
 * already hold at least nineteen slots before it is called. The mciSendString import gives the
 * class direct access to the Windows multimedia command interface.
 */
using System;
using System.Text;
using System.Threading;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace NiCommentViewer
{
    public partial class FmMain : Form
    {
        /// <summary>
        /// Public constants, so other classes can read these bounds through FmMain without an
        /// instance.
        /// </summary>
        public const int MAX_MSGBOX = 6;
        public const int MAX_BROWSER = 2;
        /// <summary>
        /// Lower bounds on the form's Y and X size; as private const values they are substituted
        /// into each use inside this class.
        /// </summary>
        const int FORM_SIZE_MIN_Y = 76;
        const int FORM_SIZE_MIN_X = 565;
        public int maxMsgBox;
        private bool flgViewMax;
        string viewKeepNN;
        string viewKeepCMT;
        bool flgStreamWait;
        bool flgShown;

        /// <summary>
        /// Twelve slot numbers, 0 through 11, one for each position in the palette Color arrays
        /// built by init_stColorPack; used as an index, colType_FONT (2) on pack 0 gives
        /// Color.White, and colType_FONT_BORDER (11) gives Color.Gray.
        /// </summary>
        public const int colType_BACKGROUND = 0;
        public const int colType_BORDER = 1;
        public const int colType_FONT = 2;
        public const int colType_FONT_BACKGROUND = 3;
        public const int colType_INFOMATION = 4;
        public const int colType_MANAGEMENT = 5;
        public const int colType_MESSAGE_BOX_1 = 6;
        public const int colType_MESSAGE_BOX_2 = 7;
        public const int colType_MESSAGE_BOX_3 = 8;
        public const int colType_MESSAGE_BOX_4 = 9;
        public const int colType_MESSAGE_BOX_5 = 10;
        public const int colType_FONT_BORDER = 11;
        /// <summary>
        /// SELECT_COLOR_TYPE_NUM (12) equals both the count of colType_ slots and the length of
        /// each palette array; SELECT_COLOR_NUM (19) equals the number of palettes init_stColorPack
        /// fills, indexes 0 through 18.
        /// </summary>
        const int SELECT_COLOR_TYPE_NUM = 12;
        const int SELECT_COLOR_NUM = 19;
        clsNicoAccess[] clsMsgBox_Pack;

        public FmBrowser[] fmBrowser_Pack;
        public FmCmtwin fmCmtwin;
        public FmNotice fmNotice;
        public FmNoticeList fmNoticeList;
        public FmBlackList fmBlackList;
        public FmInformation fmInformation;
        public FmSetColor fmSetColor;
        public FmKotehanList fmKotehanList;
        public FmPopup fmPopup;

        /// <summary>
        /// Static, so a single list of each kind is shared by every FmMain instance and can be
        /// reached from other classes without a form reference; listKotehan and listKotehan184 hold
        /// the same element type, ST_Kotehan.
        /// </summary>
        public static List<ST_Favorite> listFavorite;
        public static List<ST_Hide> listHide;
        public static List<ST_Kotehan> listKotehan;
        public static List<ST_Kotehan> listKotehan184;

        int stsHeartBeat;
        public ST_ColorTmp stColorEdit;
        private Point mousePoint;

        /// <summary>
        /// Numeric codes grouped by range: 100 and 200, then 1100 to 1500, 2000 to 2500, 3000 to
        /// 3500, and 4000; every value is distinct, so comparing a code for equality matches
        /// exactly one constant.
        /// </summary>
        public const int outputMV_START = 1100;
        public const int outputMV_RESTART = 1150;
        public const int outputMV_START_TS = 1400;
        public const int outputMV_STOP = 1200;
        public const int outputMV_PAUSE = 1250;
        public const int outputMV_RECONNECT = 1300;
        public const int outputMV_FINISH = 1500;
        public const int outputMV_COMID_NOT_FOUND = 2000;
        public const int outputMV_REQUIRE_COMMUNITY_MEMBER = 2100;
        public const int outputMV_TIME_SHIFT = 2500;
        public const int outputMV_COMMENT_SEND_FALSE = 3000;
        public const int outputMV_COMMENT_ERROR_DATA = 3500;
        public const int outputMV_ALERT_NOTICE = 4000;
        public const int outputMV_COMMENT = 100;
        public const int outputMV_PLUS = 200;

        ST_CommentDispData stCDD;
        const int MAIN_VIEW_COMMENT_MAX = 10000;
        public bool flgRumbling;
        public bool flgTmPopup;
        
        /// <summary>
        /// Win32 mciSendString from winmm.dll sends a textual MCI command string; it returns 0 on
        /// success or a nonzero MCI error code, and writes any reply text into buffer, up to
        /// bufferSize characters. CharSet.Auto marshals the strings as Unicode on current Windows.
        /// </summary>
        [DllImport("winmm.dll", CharSet = CharSet.Auto)]
        static extern int mciSendString
        (string command,StringBuilder buffer,int bufferSize,IntPtr hwndCallback);
        /// <summary>
        /// Three distinct rumbling flag values spaced 10 apart, with 0 for the stopped state.
        /// </summary>
        public const int SOUND_FLG_RUMBLING_STOP = 0;
        public const int SOUND_FLG_RUMBLING_MCI = 10;
        public const int SOUND_FLG_RUMBLING_SP = 20;
        /// <summary>
        /// SOUND_MODE_PLAY and SOUND_MODE_STOP reuse 10 and 0, the same numbers as
        /// SOUND_FLG_RUMBLING_MCI and SOUND_FLG_RUMBLING_STOP, so a mode and a flag can only be
        /// told apart by the variable that holds them; SOUND_MODE_VOLUME is 100 and matches neither
        /// set.
        /// </summary>
        public const int SOUND_MODE_PLAY = 10;
        public const int SOUND_MODE_STOP = 0;
        public const int SOUND_MODE_VOLUME = 100;

        /// <summary>
        /// Control fields; the public ones (toolTip, the five message box buttons, timer_mb, the
        /// five heartbeat labels, pnl_right, pnl_corner and btn_notice) can be reached from other
        /// classes through a reference to the form, while the rest stay inside FmMain.
        /// </summary>
        private System.Windows.Forms.RichTextBox rtb_main_view;
        private NotSelectableButton btn_login;
        private NotSelectableButton btn_cancel;
        private NotSelectableButton btn_setup;
        private NotSelectableButton btn_community;
        private NotSelectableButton btn_cmtwin;
        private System.Windows.Forms.Label lbl_msgbox01;
        private System.Windows.Forms.Label lbl_msgbox02;
        public System.Windows.Forms.ToolTip toolTip;
        public NotSelectableButton btn_msgbox01;
        public NotSelectableButton btn_msgbox02;
        public System.Windows.Forms.Timer timer_mb;
        private System.Windows.Forms.Panel panel1;
        private NotSelectableButton btn_logclear;
        private System.Windows.Forms.Label lbl_msgbox03;
        public NotSelectableButton btn_msgbox03;
        private System.Windows.Forms.Label lbl_msgbox04;
        public NotSelectableButton btn_msgbox04;
        private System.Windows.Forms.Label lbl_msgbox05;
        public NotSelectableButton btn_msgbox05;
        private System.Windows.Forms.RadioButton rdb_b2;
        private System.Windows.Forms.RadioButton rdb_b1;
        private System.Windows.Forms.ContextMenuStrip cms_mb_btn;
        private System.Windows.Forms.ToolStripMenuItem cmsMI_Pause;
        private System.Windows.Forms.ToolStripMenuItem cmsMI_Move;
        private System.Windows.Forms.ToolStripMenuItem cmsMI_Browser;
        private System.Windows.Forms.ToolStripMenuItem cmsMI_Remove;
        private System.Windows.Forms.ToolStripMenuItem cmsMI_Delete;
        private NotSelectableButton btn_color;
        private NotSelectableButton btn_minimum;
        private Panel pnl_bottom;
        public Label lbl_hb03;
        public Label lbl_hb05;
        public Label lbl_hb04;
        public Label lbl_hb02;
        public Label lbl_hb01;
        private ContextMenuStrip cms_r_btn;
        private ToolStripMenuItem cmsMI_Restart;
        private ToolStripMenuItem cmsMI_Information;
        public Panel pnl_right;
        public Panel pnl_corner;
        private ToolStripMenuItem cmsMI_ReLogin;
        private NotSelectableButton btn_list;
        private ToolStripMenuItem cmsMI_Favorite_Add;
        private ContextMenuStrip cms_dgv;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem cmsMI_Item_MB;
        private ToolStripMenuItem cmsMI_Item_No;
        private ToolStripMenuItem cmsMI_Item_Im;
        private ToolStripMenuItem cmsMI_Item_ID;
        private ToolStripMenuItem cmsMI_Item_Name;
        private ToolStripMenuItem cmsMI_Item_UN;
        private ToolStripMenuItem cmsMI_Item_KH;
        private ToolStripMenuItem cmsMI_Item_Comment;
        private ToolStripMenuItem cmsMI_Item_Time;
        private ToolStripMenuItem cmsMI_Item_184;
        private ToolStripMenuItem cmsMI_Item_Inf;
        private ToolStripMenuItem cmsMI_Border;
        private ToolStripMenuItem cmsMI_DvgMove;
        private ToolStripMenuItem cmsMI_DvgFont;
        public NotSelectableButton btn_notice;
        private ToolStripMenuItem cmsMI_Control;
        private ToolStripMenuItem cmsMI_Header;
        private ToolStripMenuItem cmsMI_StreamInf;
        private ToolStripMenuItem cmsMI_Reconnect;
        private ToolStripMenuItem cmsMI_AllClear;
        private ContextMenuStrip cms_fm_size;
        private ToolStripMenuItem cmsMI_Maximum;
        private ToolStripMenuItem cmsMI_ReturnSize;
        private ContextMenuStrip cms_setting_btn;
        private ToolStripMenuItem cmsMI_KotehanList;
        private ToolStripMenuItem cmsMI_Favorite;
        private ToolStripMenuItem cmsMI_Notice;
        private ToolStripMenuItem cmsMI_AutoScroll;
        DoubleBufferedDataGridView dgv_main_view;
        private NotSelectableButton btn_expiration;
        private ToolStripMenuItem cmsMI_ExpirationDate;
        /// <summary>
        /// Fourteen grid columns; us_img is an image column, am is a check box column, and every
        /// other one holds text.
        /// </summary>
        private DataGridViewTextBoxColumn write_time;
        private DataGridViewTextBoxColumn com_id;
        private DataGridViewTextBoxColumn mb_no;
        private DataGridViewTextBoxColumn cmt_no;
        private DataGridViewImageColumn us_img;
        private DataGridViewTextBoxColumn us_id;
        private DataGridViewTextBoxColumn disp_name;
        private DataGridViewTextBoxColumn us_name;
        private DataGridViewTextBoxColumn kh_name;
        private DataGridViewTextBoxColumn comment;
        private DataGridViewTextBoxColumn time;
        private DataGridViewCheckBoxColumn am;
        private DataGridViewTextBoxColumn premium;
        private DataGridViewTextBoxColumn mode;
        private ToolStripMenuItem cmsMI_LogSave;
        private ToolStripMenuItem cmsMI_ComCopy;
        private ToolStripMenuItem cmsMI_Hide;
        private ToolStripMenuItem cmsMI_HideList;

        /// <summary>
        /// Writes nineteen preset palettes into stColorPack, indexes 0 through 18, giving each a
        /// fresh twelve-entry Color array and an opacity value. Because each call assigns new
        /// arrays, calling it again discards any edits made to the earlier arrays and restores the
        /// presets. stColorPack must already be allocated with at least nineteen slots, or the
        /// assignment to index 18 fails with IndexOutOfRangeException. Packs 0 to 12 get opacity
        /// 100, packs 13 to 15 get 80 and packs 16 to 18 get 50.
        /// </summary>
        void init_stColorPack()
        {

            // Pack 0 uses named system colors only; read by position, entry 0 is Color.Black and
            // entry 2 is Color.White, which are the colType_BACKGROUND and colType_FONT slots.
            stColorPack[0].color = new Color[] {
                Color.Black,
                Color.LightGray,
                Color.White,
                Color.Black,
                Color.Crimson,
                Color.MediumBlue,
                Color.Salmon, Color.YellowGreen,
                Color.Fuchsia, Color.DarkOrchid,
                Color.DeepSkyBlue,
                Color.Gray
            };
            // Each pack sets opacity right after its colors; a pack left without this line would
            // keep whatever opacity its slot held before.
            stColorPack[0].opacity = 100;

            // Color.FromArgb with three arguments sets alpha to 255, so these mixed colors are
            // fully opaque like the named ones. C# has no octal literals, so 0200 here reads as
            // decimal 200, giving (130, 200, 250).
            stColorPack[1].color = new Color[] {
                Color.FromArgb(240,240,250),
                Color.Gray,
                Color.Gray,
                Color.WhiteSmoke,
                Color.OrangeRed,
                Color.DodgerBlue,
                Color.Gray,Color.DarkSeaGreen,
                Color.Violet,Color.Orange,
                Color.FromArgb(130,0200,250),
                Color.FromArgb(160,160,160)
            };
            stColorPack[1].opacity = 100;

            stColorPack[2].color = new Color[] {
                Color.Black,
                Color.LightGray,
                Color.White,
                Color.Black,
                Color.Crimson,
                Color.MediumBlue,
                Color.Gainsboro, Color.LightGreen,
                Color.Violet, Color.Orange,
                Color.DeepSkyBlue,
                Color.FromArgb(160,160,160)
            };
            stColorPack[2].opacity = 100;

            // From this pack on, most entries use explicit RGB values; 0200 again is decimal 200,
            // so entry 1 is (200, 0, 0).
            stColorPack[3].color = new Color[] {
                Color.FromArgb(0,0,108),
                Color.FromArgb(0200,0,0),
                Color.FromArgb(245,245,245),
                Color.FromArgb(245,245,245),
                Color.Tomato,
                Color.MediumBlue,
                Color.FromArgb(147,147,147),
                Color.FromArgb(0,168,0),
                Color.FromArgb(255,77,255),
                Color.FromArgb(255,128,64),
                Color.FromArgb(0,0200,0200),
                Color.FromArgb(160,160,160)
            };
            stColorPack[3].opacity = 100;

            stColorPack[4].color = new Color[] {
                Color.ForestGreen,
                Color.MidnightBlue,
                Color.Gold,
                Color.FromArgb(255,255,147),
                Color.Tomato,
                Color.MediumBlue,
                Color.FromArgb(0,168,0),
                Color.FromArgb(147,147,147),
                Color.FromArgb(255,77,255),
                Color.FromArgb(255,128,64),
                Color.FromArgb(0,0200,0200),
                Color.FromArgb(192,192,192)
            };
            stColorPack[4].opacity = 100;

            stColorPack[5].color = new Color[] {
                Color.FromArgb(230,0,0),
                Color.FromArgb(240,230,140),
                Color.FromArgb(255,255,128),
                Color.FromArgb(255,255,128),
                Color.FromArgb(255,69,0),
                Color.FromArgb(30,144,255),
                Color.FromArgb(128,128,128),
                Color.FromArgb(0,128,0),
                Color.FromArgb(238,130,238),
                Color.FromArgb(255,128,64),
                Color.FromArgb(0,155,230),
                Color.FromArgb(230,0,0)
            };
            stColorPack[5].opacity = 100;

            stColorPack[6].color = new Color[] {
                Color.FromArgb(255,86,4),
                Color.FromArgb(0,0,160),
                Color.FromArgb(0,0,80),
                Color.FromArgb(0,0,80),
                Color.FromArgb(255,0,0),
                Color.FromArgb(236,236,0),
                Color.FromArgb(255,96,19),
                Color.FromArgb(192,192,192),
                Color.FromArgb(0,164,0),
                Color.FromArgb(255,128,255),
                Color.FromArgb(0,232,232),
                Color.FromArgb(255,128,0)
            };
            stColorPack[6].opacity = 100;

            stColorPack[7].color = new Color[] {
                Color.FromArgb(255,128,255),
                Color.FromArgb(255,255,0),
                Color.FromArgb(255,255,0),
                Color.FromArgb(255,255,220),
                Color.FromArgb(255,64,64),
                Color.FromArgb(96,96,255),
                Color.FromArgb(255,80,255),
                Color.FromArgb(168,168,168),
                Color.FromArgb(0,196,0),
                Color.FromArgb(255,160,96),
                Color.FromArgb(0,216,216),
                Color.FromArgb(192,192,192)
            };
            stColorPack[7].opacity = 100;

            stColorPack[8].color = new Color[] {
                Color.FromArgb(0,220,0),
                Color.FromArgb(160,96,32),
                Color.FromArgb(255,255,255),
                Color.FromArgb(186,112,40),
                Color.FromArgb(255,64,64),
                Color.FromArgb(116,116,255),
                Color.FromArgb(255,160,255),
                Color.FromArgb(232,232,232),
                Color.FromArgb(0,232,0),
                Color.FromArgb(255,255,128),
                Color.FromArgb(0,232,232),
                Color.FromArgb(255,255,160)
            };
            stColorPack[8].opacity = 100;

            stColorPack[9].color = new Color[] {
                Color.FromArgb(242,242,0),
                Color.FromArgb(0,186,0),
                Color.FromArgb(128,128,64),
                Color.FromArgb(255,255,220),
                Color.FromArgb(255,64,64),
                Color.FromArgb(96,96,255),
                Color.FromArgb(180,180,0),
                Color.FromArgb(0,196,0),
                Color.FromArgb(255,80,255),
                Color.FromArgb(255,160,96),
                Color.FromArgb(0,216,216),
                Color.FromArgb(160,160,0)
            };
            stColorPack[9].opacity = 100;

            stColorPack[10].color = new Color[] {
                Color.FromArgb(255,0,128),
                Color.FromArgb(0,186,0),
                Color.FromArgb(0,160,0),
                Color.FromArgb(255,220,238),
                Color.FromArgb(255,64,64),
                Color.FromArgb(96,96,255),
                Color.FromArgb(255,88,168),
                Color.FromArgb(0,196,0),
                Color.FromArgb(255,80,255),
                Color.FromArgb(255,135,55),
                Color.FromArgb(0,216,216),
                Color.FromArgb(0,128,0)
            };
            stColorPack[10].opacity = 100;

            stColorPack[11].color = new Color[] {
                Color.FromArgb(0,160,0),
                Color.FromArgb(0,186,0),
                Color.FromArgb(48,48,48),
                Color.FromArgb(255,0,128),
                Color.FromArgb(255,255,0),
                Color.FromArgb(128,128,255),
                Color.FromArgb(240,240,240),
                Color.FromArgb(166,255,166),
                Color.FromArgb(255,198,255),
                Color.FromArgb(255,214,172),
                Color.FromArgb(181,255,255),
                Color.FromArgb(0,0,0)
            };
            stColorPack[11].opacity = 100;

            // SELECT_COLOR_TYPE_NUM is 12, so this assignment fills index 12, the slot between
            // packs 11 and 13, keeping indexes 0 through 18 contiguous.
            stColorPack[SELECT_COLOR_TYPE_NUM].color = new Color[] {
                Color.FromArgb(255,128,0),
                Color.FromArgb(230,230,230),
                Color.FromArgb(0,176,92),
                Color.FromArgb(255,168,80),
                Color.FromArgb(255,0,0),
                Color.FromArgb(96,96,255),
                Color.FromArgb(0,200,0),
                Color.FromArgb(230,230,230),
                Color.FromArgb(255,255,128),
                Color.FromArgb(255,80,255),
                Color.FromArgb(80,255,255),
                Color.FromArgb(0,128,0)
            };
            stColorPack[SELECT_COLOR_TYPE_NUM].opacity = 100;

            // Packs 13 to 15 drop opacity to 80; 000 in (196,196,000) is plain 0.
            stColorPack[13].color = new Color[] {
                Color.FromArgb(64,0,0),
                Color.FromArgb(80,0,160),
                Color.FromArgb(224,224,224),
                Color.FromArgb(0,0,0),
                Color.FromArgb(224,0,0),
                Color.FromArgb(196,196,000),
                Color.FromArgb(224,224,224),
                Color.FromArgb(0,160,0),
                Color.FromArgb(240,156,0),
                Color.FromArgb(0,188,220),
                Color.FromArgb(128,128,255),
                Color.Gray
            };
            stColorPack[13].opacity = 80;

            stColorPack[14].color = new Color[] {
                Color.FromArgb(128,0,64),
                Color.FromArgb(128,128,128),
                Color.FromArgb(255,255,255),
                Color.FromArgb(0,64,64),
                Color.FromArgb(224,0,0),
                Color.FromArgb(196,196,000),
                Color.FromArgb(224,224,224),
                Color.FromArgb(0,200,0),
                Color.FromArgb(240,156,0),
                Color.FromArgb(0,188,220),
                Color.FromArgb(160,160,255),
                Color.FromArgb(192,192,192)
            };
            stColorPack[14].opacity = 80;

            stColorPack[15].color = new Color[] {
                Color.FromArgb(64,0,64),
                Color.FromArgb(128,128,128),
                Color.FromArgb(255,255,255),
                Color.FromArgb(128,0,64),
                Color.FromArgb(255,0,0),
                Color.FromArgb(216,200,0),
                Color.FromArgb(224,224,224),
                Color.FromArgb(0,160,0),
                Color.FromArgb(240,156,0),
                Color.FromArgb(0,188,220),
                Color.FromArgb(255,160,255),
                Color.FromArgb(128,128,192)
            };
            stColorPack[15].opacity = 80;

            // Packs 16 to 18 use opacity 50, the lowest of the presets.
            stColorPack[16].color = new Color[] {
                Color.FromArgb(255,255,255),
                Color.FromArgb(192,192,192),
                Color.FromArgb(128,128,128),
                Color.FromArgb(255,255,255),
                Color.FromArgb(255,0,0),
                Color.FromArgb(0,0,255),
                Color.FromArgb(0,0,0),
                Color.FromArgb(0,128,128),
                Color.FromArgb(255,0,255),
                Color.FromArgb(255,128,64),
                Color.FromArgb(0,128,255),
                Color.Gray
            };
            stColorPack[16].opacity = 50;

            stColorPack[17].color = new Color[] {
                Color.FromArgb(0,0,0),
                Color.FromArgb(128,128,128),
                Color.FromArgb(192,192,192),
                Color.FromArgb(0,0,0),
                Color.FromArgb(255,0,0),
                Color.FromArgb(0,0,255),
                Color.FromArgb(220,220,220),
                Color.FromArgb(0,255,0),
                Color.FromArgb(255,0,255),
                Color.FromArgb(255,128,0),
                Color.FromArgb(0,255,255),
                Color.FromArgb(160,160,160)
            };
            stColorPack[17].opacity = 50;

            stColorPack[18].color = new Color[] {
                Color.FromArgb(0,0,0),
                Color.FromArgb(128,128,128),
                Color.FromArgb(192,192,192),
                Color.FromArgb(98,45,24),
                Color.FromArgb(255,0,0),
                Color.FromArgb(0,0,255),
                Color.FromArgb(255,255,255),
                Color.FromArgb(0,255,0),
                Color.FromArgb(255,65,255),
                Color.FromArgb(255,150,40),
                Color.FromArgb(0,255,255),
                Color.FromArgb(192,192,192)
            };
            // Index 18 is the last slot written, one below SELECT_COLOR_NUM (19).
            stColorPack[18].opacity = 50;


        }

    }
}
