/*
 * Declares shared state and types for the FmMain form: two static lock objects, the status code
 * enum, value structs for colors, comment display rows and favorites, a static image table,
 * multimedia notification constants and delegate signatures for callbacks that take comment rows,
 * status text, tooltip fields or a heartbeat flag.
 */
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Security.Cryptography;
using System.Web;
using System.Windows.Forms;
using System.Collections;


namespace NiCommentViewer
{
    public partial class FmMain : Form
    {
		/// <summary>
		/// Static, so one lock object is shared by every FmMain instance rather than one per form.
		/// </summary>
		private static object lockMVWrite = new object();
		private static object lockHBWrite = new object();

		/// <summary>
		/// Status codes of the status rows; the same numbers as the outputMV_ constants.
		/// </summary>
		public enum NICO_SYSTEM
		{
			/// <summary>
			/// Values are explicit and not in declaration order: ST_CLOSE (1200) is listed after
			/// ST_TIMESHIFT (1400), so ordering by value differs from the listed order.
			/// </summary>
			ST_LOADING = 1100,
			ST_RERESH = 1150,
			ST_TIMESHIFT = 1400,
			ST_CLOSE = 1200,
			ST_PAUSE = 1250,
			ST_DISENABLELIVE = 1500,
			ST_NOTLIVE = 2000,
			ST_NOTOPENLIVE = 2100,
			ST_TIMESHIFTLIVE = 2500,
			ST_ACCESS_ERROR = 3000,
			ST_XML_CONVERT_ERROR = 3500,
			ST_OTHER_ERROR = 9000,
		}

		/// <summary>
		/// What brouserCheckViewComID returns when no browser window shows the community.
		/// </summary>
		public struct BROUSER_CHECK_VIEW
		{
			public const int NONE = 0;
		}

		/// <summary>
		/// Copying this struct copies only the array reference, so both copies share the same Color
		/// elements; in a default instance color is null.
		/// </summary>
		public struct ST_ColorPack
		{
			public int opacity;
			public Color[] color;
		}

		public struct ST_ColorTmp
		{
			public int opacity;
			public int choice;
			public Color[] col;
		}

		/// <summary>
		/// Passed by value to outputMainView_Callback, so the callee works on its own copy of these
		/// fields; string fields are null in a default instance.
		/// </summary>
		public struct ST_CommentDispData
		{
			public int mode;
			public int mb_no;
			public int cmt_no;
			public string us_img_url;
			public string disp_name;
			public string us_id;
			public string us_name;
			public string kh_name;
			public string comment;
			public int time;
			public bool anonymous;
			public int premium;
			public string write_time;
			public string com_id;
		}

		/// <summary>
		/// Static, so its entries are shared by every FmMain instance.
		/// </summary>
		public static Hashtable htNicoUserImage = new Hashtable();

		public struct ST_Favorite
		{
			public string id;
			public string name;
			public bool notice;
			public int connect;
			public bool play;
		}

		/// <summary>
		/// These match the Windows MCI notification message number and its success flag value.
		/// </summary>
		private static int MM_MCINOTIFY = 0x03B9;
		private static int MCI_NOTIFY_SUCCESSFUL = 1;
		private static string aliasName = "MediaFile";
		
        private delegate void msgboxSetButtonTextCallback(int box_no, string str);
		private delegate void outputMainView_Callback(ST_CommentDispData st_cdd);
		private delegate void outputMainView_CommentCallback(int mode, int mb_no, string no, string nn, string cmt, string premium);
		private delegate void outputMainView_DGV_KotehanChangeCallback(string id, string kotehan);
		private delegate void outputMainView_InfomationCallback(int mode, int mb_no, string str);
		private delegate void outputMainView_bak_Callback(Color col, FontStyle fs, string str, bool new_line);

		private delegate void outputToolTip_InfomationCallback(int mb_no, string name, string title, string wt_cnt, string cm_cnt);
		private delegate void outputToolTip_InfomationClearCallback(int mb_no);

		private delegate void viewHeartBeatStatusCallback(int mb_no, bool sts);
	}
}
