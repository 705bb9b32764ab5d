using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;

using System.Threading.Tasks;
using System.Windows.Forms;



namespace NiCommentViewer
{
    /// <summary>
    /// Each instance serves the box numbered in its constructor, while the cookie container, login
    /// ticket, alert socket, form reference and locks are static, so every box and the alert loop
    /// share them.
    /// </summary>
    class clsNicoAccess
    {
        /// <summary>
        /// Shared by all instances and by the static alert code; each constructor overwrites it, so
        /// the box created last decides which form object every instance writes to.
        /// </summary>
        static private FmMain fmMain = null;

        /// <summary>
        /// Box states spaced by 100. In the shown code INITIAL is set at start and after failures,
        /// PAUSE by a stop that leads to a restart, MOVE once the comment server's thread reply
        /// arrives, and FINISH when a /disconnect chat ends the broadcast; tskMsgServerDisconnect
        /// also writes whatever state its caller passes.
        /// </summary>
        public struct ST_MsgboxSts
        {
            public const int INITIAL = 0;
            public const int STANDBY = 100;
            public const int MOVE = 200;
            public const int PAUSE = 300;
            public const int RECONNECT = 400;
            public const int FINISH = 500;

            public int status;//投稿枠接続動作状態
        };

        /// <summary>
        /// Box number from the constructor; it tags every message sent to FmMain, and only the
        /// values 1 to 5 map to the per-box read-aloud switches and voice settings.
        /// </summary>
        private int msgboxNum;//枠Ｎｏ
        /// <summary>
        /// Set from the default_community tag by GetPlayerStatus; sendComment passes it to
        /// streamStopToRestart, and it selects the community for the browser check before
        /// read-aloud.
        /// </summary>
        public string nicoComID;

        /// <summary>
        /// Set true when the first thread reply after a connect moves the box to MOVE, and cleared
        /// by streamInfoInit.
        /// </summary>
        public bool msgboxTimerFlg;//1sec timer flag
        /// <summary>
        /// Seconds between the broadcast start and the server time in the thread reply, computed in
        /// GetCommnet; streamInfoInit sets it back to 0.
        /// </summary>
        public int msgboxTime;//番組開始から現在の経過時間 (second)

        /// <summary>
        /// Local time the box treats as the broadcast start, derived from the thread reply;
        /// sendComment_Queue measures each posted comment's vpos from it.
        /// </summary>
        public DateTime msgboxStartTime;//番組開始時刻

        /// <summary>
        /// Socket of the current receive loop. GetCommnet replaces it on every connect and compares
        /// it with its own reference to tell whether a newer loop has taken over; streamInfoInit
        /// only drops the reference.
        /// </summary>
        private Socket streamSock;

        /// <summary>
        /// Task started by streamStart or streamStopToRestart; it only schedules the receive loop,
        /// so it finishes almost at once. sendComment refuses to queue while it is null, and
        /// tskMsgServerDisconnect clears it.
        /// </summary>
        private Task tskMBStream = null;

        /// <summary>
        /// Highest chat number already handled, kept as a string and parsed for each chat;
        /// streamInfoInit resets it to "0", so after a reset every chat numbered 1 or more counts
        /// as new.
        /// </summary>
        private string streamLastComNo;

        /// <summary>
        /// Alert entries, newest first, trimmed to 100 by GetProgramInfo; it is static, yet every
        /// constructor replaces it with an empty list.
        /// </summary>
        public static List<ST_MonitorCommunity> listMonitorCommunity;
        /// <summary>
        /// Community IDs from the community_id elements of the alert status reply, rebuilt by each
        /// successful GetAlertStatus and checked when followed communities are enabled for notices.
        /// </summary>
        static private List<string> listMyCommunity;

        /// <summary>
        /// Broadcast data copied from the player status by GetPlayerStatus; heartbeats refresh the
        /// watch and comment counts.
        /// </summary>
        public ST_NicoPS stNicoPS;//<getplayerstatus>要素
        /// <summary>
        /// Values from the comment server's thread reply: ticket goes into every posted chat, and
        /// last_res sets both the block number for the post key and the lowest chat number that is
        /// read aloud.
        /// </summary>
        private struct ST_NicoMS//<thread>要素
        {
            public string ticket;//チケット
            public string server_time;//番組開始から現在の経過時間(秒)
            public string last_res;//過去ログ最終コメントNo
        }
        /// <summary>
        /// One-slot buffer for a comment waiting to be posted; a new sendComment overwrites
        /// whatever is pending, and sendComment_Queue clears flg before it sends.
        /// </summary>
        public struct ST_Queue_SendComment//投稿結果待ちキュー
        {
            public bool flg;//有効フラグ
            public bool s184;//立ち位置フラグ
            public bool management;//運営コメントフラグ
            public string data;//文字列
        };
        /// <summary>
        /// Written by sendComment and read by sendComment_Queue, which runs on the caller's thread
        /// for a direct send and on the receive loop's thread after a restart.
        /// </summary>
        public ST_Queue_SendComment stQueue_SendComment;

        /// <summary>
        /// Raised by sendComment just before it restarts the connection to post a comment, and
        /// lowered by sendComment_Queue, by a failed restart and by streamInfoInit.
        /// </summary>
        public bool flgStopToStart;//再接続処理フラグ
        private ST_NicoMS stNicoMS;//<thread>要素
        public ST_MsgboxSts stMsgboxSts;//枠接続動作状態

        /// <summary>
        /// Counted up by HeartBeatProc; once it has reached 20 a heartbeat is fetched and the count
        /// starts over. Being public, it can also be changed from outside.
        /// </summary>
        public int countHB;//ハートビート取得周期カウンタ
        /// <summary>
        /// Result of the last heartbeat fetch, also set true when a connect reaches MOVE;
        /// sendComment posts directly only while it is true and restarts the connection otherwise.
        /// </summary>
        private bool stsHeartBeat;//ハートビート取得状態

        public string cmdLine = "";
        public string cmdLine2 = "";
        /// <summary>
        /// Sent as a negative res_from on a first connect, so the comment server returns up to this
        /// many past chats; a restart asks for 5 instead.
        /// </summary>
        public int streamGetComMax = 100;//接続時に取得する過去コメント数

        /// <summary>
        /// Post key from GetPostKey, fetched again before every posted comment.
        /// </summary>
        private string nicoPostkey="";//<GetPostKey>要素

        /// <summary>
        /// One broadcast-start notice: lv_id, com_id and us_id come from the notice text,
        /// start_time is the local receive time, and nicoAlertProc fills the owner and community
        /// fields.
        /// </summary>
        public struct ST_MonitorCommunity
        {
            public string us_id;//番組配信者ID
            public string owner_name;//番組配信者名
            public string profile_image_url;//配信者画像URL

            public string com_id;//コミュニティID
            public string com_name;//コミュニティ名
            public string com_detail;//コミュニティ情報
            public string com_image_url;//コミュニティ画像URL

            public string lv_id;//番組ID
            public DateTime start_time;//通知受信時刻
            public string title;//番組名
            public string description;//番組情報
        };

        /// <summary>
        /// Connection data of the alert server; GetAlertStatus fills addr, port and thread, which
        /// GetProgramInfo uses to connect.
        /// </summary>
        public struct ST_NicoALT
        {
            public string addr;//アドレス
            public string port;//ポート
            public string thread;//スレッドID
            public string ticket;//チケット
            public string server_time;//番組開始から現在の経過時間(秒)
            public string last_res;//過去ログ最終コメントNo
        }
        /// <summary>
        /// Static, so there is one alert server record for the whole program.
        /// </summary>
        static public ST_NicoALT stNicoALT = new ST_NicoALT();//番組開始情報アクセス情報

        /// <summary>
        /// All fields are strings taken from player status tags; owner_id and user_id decide
        /// whether an operator comment may be posted, and addr, port and thread open the comment
        /// connection.
        /// </summary>
        public struct ST_NicoPS
        {
            public string id;//放送ID(Ｌｖ～)
            public string archive;//タイムシフト視聴状態
            public string base_time;//基準時間(1970年1月 1日午前 0:00:00からの秒指定)
            public string start_time;//番組開始時間(1970年1月 1日午前 0:00:00からの秒指定)
            public string title;//番組名
            public string description;//番組説明
            public string owner_id;//番組配信者ID
            public string owner_name;//番組配信者名
            public string default_community;//コミュニティID(co12345)

            public string watch_count;//視聴者数
            public string comment_count;//コメント数
            public string user_id;//コメントするユーザのID
            public string is_premium;//プレミアムユーザーかどうか(一般='0',プレミアム='1')

            public string addr;//コメサーバー接続先アドレス
            public string port;//コメサーバー接続先ポート
            public string thread;//コメサーバースレッドID
            public string rtmp_url;//コメサーバーrtmpURL
            public string rtmp_ticket;//コメサーバーrtmpチケット
            public string contents1;//コメサーバーrtmp接続ストリーム名
            public string contents2;//コメサーバーrtmp接続ストリームファイル名
        };

        /// <summary>
        /// Shared cookie jar for every request that sets CookieContainer; setCookie and
        /// LoginForCookieContainer each replace it, and it is null until one of them runs.
        /// </summary>
        private static CookieContainer nicoCookieC = null;
        /// <summary>
        /// Ticket from the antenna login, appended to the alert status query.
        /// </summary>
        private static string nicoTicket = "";

        /// <summary>
        /// True while GetProgramInfo's receive loop runs; the loop and streamStop_Alert clear it
        /// when it ends.
        /// </summary>
        public static bool alertTimerFlg = false;//アラートstimer flag
        /// <summary>
        /// Reset to 0 each time the alert loop starts.
        /// </summary>
        static private int alertTime = 0;//1sec counter

        /// <summary>
        /// Both flags are raised by nicoAlertProc after a notice is processed and lowered when the
        /// alert loop starts.
        /// </summary>
        public static bool alertNoticeFlg = false;//反映指示フラグ
        public static bool alertPopupFlg = false;//反映指示フラグ

        //コテハン保存用
        private static Hashtable htKotehan = new Hashtable();
        /// <summary>
        /// Static, so heartbeat checks of all boxes run one at a time, and one box's HTTP request
        /// delays the others.
        /// </summary>
        private static object lockerHB = new object();
        /// <summary>
        /// Last text read aloud, shared across boxes: identical text arriving next, even from
        /// another box, is not read again.
        /// </summary>
        private static string strKeepText = "";

        /// <summary>
        /// Current alert socket; GetProgramInfo compares it with its own reference to see whether a
        /// newer loop has replaced it.
        /// </summary>
        static private Socket streamSock_ALT = null;//アラート通知受信サーバー
        static private Task tskAltStream = null;//アラート通知受信サーバー

        /// <summary>
        /// Maps a user ID to the handle text that followed '@' in that user's latest such chat;
        /// GetCommnet writes it.
        /// </summary>
        public static System.Collections.Hashtable htDispName = new System.Collections.Hashtable();
        /// <summary>
        /// Serializes chat and end-of-broadcast writes to the main view from the receive loops of
        /// different boxes.
        /// </summary>
        private static System.Object lockMVWrite = new System.Object();

        /// <summary>
        /// Lets only one alert be enriched and pushed to the popup at a time.
        /// </summary>
        private static System.Object lockerAlert = new System.Object();

        /// <summary>
        /// Serializes console output written through outputConsoleWriteLine.
        /// </summary>
        private static object lockerConsoleWL = new object();


        //--------------------------------------------
        public clsNicoAccess(FmMain fm, int num)
        {
            // Stores the box number, empties the shared alert list, points the static form
            // reference at this form, and starts the box in INITIAL with cleared broadcast data.
            msgboxNum = num;//枠Ｎｏ
            // 番組開始通知一覧
            listMonitorCommunity = new List<ST_MonitorCommunity>();

            fmMain = fm;

            streamStsInit();

            streamInfoInit();
        }

        /// <summary>
        /// Only resets the box state; the broadcast data is left to streamInfoInit.
        /// </summary>
        private void streamStsInit()
        {
            stMsgboxSts.status = ST_MsgboxSts.INITIAL;
        }

        /// <summary>
        /// Builds a user_session cookie from the given value and installs it in a new container,
        /// replacing any cookies that a previous login or call left there; the expiry is set ten
        /// days ahead on the local clock.
        /// </summary>
        public static void setCookie(string ck_str)
        {
            CookieCollection cookies = new CookieCollection();
            System.Net.Cookie cookie = new System.Net.Cookie();
            cookie.Name = "user_session";
            cookie.Value = ck_str;
            cookie.Domain = ".nicovideo.jp";
            cookie.Expires = DateTime.Now.AddDays(10);//10日見込み
            nicoCookieC = new CookieContainer();
            // The leading-dot domain lets the container send the cookie to other hosts under
            // nicovideo.jp too, such as the community page and mypage requests that use this
            // container.
            nicoCookieC.Add(new Uri("http://live.nicovideo.jp/"), cookie);
        }

        /// <summary>
        /// Resets per-connection data without touching stNicoPS.id or the box state, so
        /// GetPlayerStatus can still tell whether the next status belongs to the same broadcast;
        /// callers set the state themselves.
        /// </summary>
        public void streamInfoInit()
        {
            // Only forgets the socket; it is not closed here.
            streamSock = null;

            msgboxTime = 0;

            msgboxTimerFlg = false;
            streamLastComNo = "0";

            //枠情報
            stNicoPS.watch_count = "-";//視聴者数
            stNicoPS.comment_count = "-";//コメント数

            // The next sendComment restarts the connection unless a heartbeat or a connect sets
            // this again.
            stsHeartBeat = false;

            // Any pending comment is dropped.
            stQueue_SendComment.flg = false;
            stQueue_SendComment.data = "";

            flgStopToStart = false;
        }

        /// <summary>
        /// Returns true once the receive loop has been scheduled, which is before the comment
        /// server has answered; false if the player status could not be read or any step threw.
        /// </summary>
        public Boolean streamStart(string comid)
        {
            try
            {
                // Stopping with PAUSE means a reconnect to the same broadcast shows the resume
                // message in GetCommnet; GetPlayerStatus puts the state back to INITIAL when the
                // broadcast ID changes, so a new broadcast shows the normal start message.
                if(!tskMsgServerDisconnect(ST_MsgboxSts.PAUSE))
                {
                    //接続維持出来ず切断した時の例外回避用処理
                    streamSock.Close();
                }
                // A failed status read leaves the box INITIAL with cleared data, as if it had
                // never connected.
                if(!tskMsgServerStandby(comid))
                {
                    stMsgboxSts.status = ST_MsgboxSts.INITIAL;
                    streamInfoInit();
                    return false;
                }
                // The task is stored before Start, so tskMBStream is already non-null when it
                // runs; tskMsgServerConnect itself only schedules GetCommnet and returns.
                this.tskMBStream = new Task(tskMsgServerConnect);
                this.tskMBStream.Start();
            }
            catch(Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// next_sts becomes the box state; FINISH and INITIAL also wipe the broadcast data and the
        /// box's tooltip, while PAUSE keeps them for a restart.
        /// </summary>
        public Boolean streamStop(int next_sts)
        {
            // コメントストリームサーバー切断処理
            try
            {       //受信ストリームを閉じ、フラグをfalseにする
                if(!tskMsgServerDisconnect(next_sts))
                {
                    //接続維持出来ず切断した時の例外回避用処理
                    streamSock.Close();
                }
                if((next_sts == ST_MsgboxSts.FINISH) || (next_sts == ST_MsgboxSts.INITIAL))
                {
                    streamInfoInit();
                    fmMain.outputToolTip_InfomationClear(msgboxNum);
                }
            }
            catch(Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Pauses the box, rereads the player status and starts a loop that fetches only 5 past
        /// chats; unlike streamStart, a failed status read returns false without forcing the box
        /// back to INITIAL.
        /// </summary>
        public Boolean streamStopToRestart(string comid)
        {
            // コメントストリームサーバー切断処理
            try
            {       //受信ストリームを閉じ、フラグをfalseにする
                // Its result is not checked; the restart goes ahead even if the stop reported a
                // failure.
                streamStop(ST_MsgboxSts.PAUSE);
                if(!tskMsgServerStandby(comid))
                {
                    return false;
                }
                this.tskMBStream = new Task(tskMsgServerReConnect);
                this.tskMBStream.Start();
            }
            catch(Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fetches a heartbeat only when countHB has reached 20 before the increment. From a fresh
        /// count of 0 the first fetch happens on the 21st call; the count then restarts at 0 and is
        /// raised to 1, so later fetches come every 20 calls. Between fetches the stored result is
        /// returned.
        /// </summary>
        public bool HeartBeatProc()
        {
            lock(lockerHB)//ロック解除まで他では実行させない
            {
                //20秒周期でハートビートを取りに行く
                if(this.countHB >= 20)
                {
                    this.countHB = 0;
                    if(!GetHeartBeat())
                    {
                        this.stsHeartBeat = false;
                    }
                    else
                    {
                        this.stsHeartBeat = true;
                    }
                }
                this.countHB++;
                return this.stsHeartBeat;
            }
        }

        /// <summary>
        /// Asks the heartbeat API about the current broadcast and returns false if the reply is not
        /// XML, has a heartbeat line with status fail, or any request or parse step throws. On
        /// success it copies watchCount and commentCount into stNicoPS and refreshes the box
        /// tooltip.
        /// </summary>
        public bool GetHeartBeat()
        {
            try
            {
                string responseBody;

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://live.nicovideo.jp/api/heartbeat?v=" + stNicoPS.id);
                request.CookieContainer = nicoCookieC;

                using(Stream receiveStream = request.GetResponse().GetResponseStream())
                using(StreamReader readStream = new StreamReader(receiveStream, Encoding.UTF8))
                    responseBody = readStream.ReadToEnd();

                XmlDocument doc = new XmlDocument();
                // Loading the whole reply first makes a non-XML reply throw, which counts as a
                // failed heartbeat.
                doc.LoadXml(responseBody);
                XmlElement root = doc.DocumentElement;

                // NUL characters become line breaks so the line split also works on NUL-separated
                // content.
                responseBody = responseBody.Replace('\0', '\n');
                string[] lines = responseBody.Split('\n');
                foreach(string line in lines)
                {
                    // The line starting with the heartbeat tag is loaded as a document of its own;
                    // if that load throws, the catch returns false.
                    if(line.StartsWith("<heartbeat"))
                    {
                        //ハートビートが取れた=接続有効
                        doc.LoadXml(line);
                        root = doc.DocumentElement;
                        string status="", time="";
                        foreach(XmlAttribute attribute in root.Attributes)
                        {
                            if(attribute.Name == "status") status = attribute.Value;
                            if(attribute.Name == "time") time = attribute.Value;
                        }
                        //現在、時間は未使用
                        if(status == "fail") return false;
                    }
                }

                //視聴者数、コメント数の更新
                stNicoPS.watch_count = clsComm.getTagData(responseBody, "watchCount");
                stNicoPS.comment_count = clsComm.getTagData(responseBody, "commentCount");

                // The tooltip shows the owner and title kept from the last player status together
                // with the fresh counts.
                fmMain.outputToolTip_Infomation(msgboxNum, stNicoPS.owner_name, stNicoPS.title, stNicoPS.watch_count, stNicoPS.comment_count);
            }
            catch(Exception)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Stops the box's receive loop and sets the box state to next_sts. A disconnect message is
        /// shown only when a loop task existed and the box had not already reached FINISH: mode
        /// 1250 if the new state is PAUSE, 1200 otherwise. If the inner work throws, false is
        /// returned before the state is changed.
        /// </summary>
        public bool tskMsgServerDisconnect(int next_sts)
        {
            bool dc_flg = false;
            FmMain.ST_CommentDispData xst;

            // The disconnect runs on a separate task. The stored task only starts the receive loop,
            // so the Wait returns at once; the old loop ends later and leaves the box alone.
            Task tsk = Task.Run(() =>
            {
                // With no loop task there is nothing to stop; the state still changes below, but
                // no message is shown.
                if(this.tskMBStream != null)
                {
                    if(this.streamSock != null)
                    {
                        // Disconnecting makes the loop's blocking Receive fail, so GetCommnet
                        // leaves its loop through its catch.
                        this.streamSock.Disconnect(false);
                        this.tskMBStream.Wait();
                    }
                    // A box ended by a /disconnect chat already showed its end message, so no
                    // second one is shown.
                    if(this.stMsgboxSts.status != ST_MsgboxSts.FINISH)
                    {
                        dc_flg = true;
                    }
                    this.tskMBStream = null;
                }
            });

            try
            {
                tsk.Wait();
                this.stMsgboxSts.status = next_sts;

                if(dc_flg)
                {
                    xst = new FmMain.ST_CommentDispData();
                    if(this.stMsgboxSts.status == ST_MsgboxSts.PAUSE)
                    {
                        xst.mode = 1250;
                        xst.mb_no = this.msgboxNum;
                        xst.com_id = nicoComID;
                        xst.write_time = DateTime.Now.ToString();
                        xst.disp_name = this.stNicoPS.owner_name;
                        // Time of day packed as Hour * 6000 + Minute * 100: at 13:45 this gives
                        // 78000 + 4500 = 82500. Every status message in this class packs its time
                        // the same way.
                        xst.time = DateTime.Now.Hour * 60 * 100 + DateTime.Now.Minute * 100;

                        fmMain.outputMainView(xst);
                    }
                    else
                    {
                        xst.mode = 1200;
                        xst.mb_no = this.msgboxNum;
                        xst.com_id = nicoComID;
                        xst.write_time = DateTime.Now.ToString();
                        xst.disp_name = this.stNicoPS.owner_name;
                        xst.time = DateTime.Now.Hour * 60 * 100 + DateTime.Now.Minute * 100;

                        fmMain.outputMainView(xst);
                    }
                }

            }
            catch(Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads the player status on a pool thread and waits for it, then reports to the box: the
        /// tooltip on success, mode 2100 for require_community_member, 2500 for time_shift and 2000
        /// for any other code, including "Error". Only an empty result returns true.
        /// </summary>
        public bool tskMsgServerStandby(string comid)
        {
            string res = "";
            FmMain.ST_CommentDispData xst;

            Task tsk = Task.Run(() =>
            {
                res = GetPlayerStatus(comid);
            });

            try
            {
                tsk.Wait();

                xst = new FmMain.ST_CommentDispData();
                xst.mb_no = this.msgboxNum;
                xst.com_id = comid;
                xst.write_time = DateTime.Now.ToString();
                xst.disp_name = comid;

                switch(res)
                {
                    case "":
                        fmMain.outputToolTip_Infomation(msgboxNum, stNicoPS.owner_name, stNicoPS.title, stNicoPS.watch_count, stNicoPS.comment_count);
                        break;

                    case "require_community_member":
                        xst.mode = 2100;
                        xst.time = DateTime.Now.Hour * 60 * 100 + DateTime.Now.Minute * 100;
                        fmMain.outputMainView(xst);
                        break;

                    case "time_shift":
                        xst.mode = 2500;
                        xst.time = DateTime.Now.Hour * 60 * 100 + DateTime.Now.Minute * 100;
                        fmMain.outputMainView(xst);
                        break;

                    default:
                        xst.mode = 2000;
                        xst.time = DateTime.Now.Hour * 60 * 100 + DateTime.Now.Minute * 100;
                        fmMain.outputMainView(xst);
                        break;
                }
            }
            catch(Exception)
            {
                return false;
            }

            if(res != "") return false;

            return true;
        }

        /// <summary>
        /// Schedules GetCommnet with the configured past-chat count and returns at once; exceptions
        /// from the loop are swallowed here, and GetCommnet handles its own failures.
        /// </summary>
        public void tskMsgServerConnect()
        {
            Task.Run(() =>
            {
                try
                {
                    GetCommnet(streamGetComMax);
                }

                catch(Exception)
                {
                }
            });
        }

        /// <summary>
        /// Same as tskMsgServerConnect but asks for only 5 past chats; the chat-number check in
        /// GetCommnet hides those already shown.
        /// </summary>
        public void tskMsgServerReConnect()
        {
            Task.Run(() =>
            {
                try
                {
                    GetCommnet(5);
                }

                catch(Exception)
                {
                }
            });
        }

        /// <summary>
        /// Posts a comment only while the box is MOVE and a loop task exists; otherwise returns
        /// false without queuing. The comment replaces any pending one. With a good last heartbeat
        /// it is sent at once and a failed send triggers a restart; without one the connection
        /// restarts straight away and GetCommnet posts the buffered comment after the new thread
        /// reply. True means sent or handed to a restart.
        /// </summary>
        public Boolean sendComment(string s_data ,bool s184, bool management)
        {
            if(this.stMsgboxSts.status != ST_MsgboxSts.MOVE) return false;
            if(this.tskMBStream == null) return false;

            //投稿コメントは１つだけバッファリング出来るように変更
            stQueue_SendComment.flg = true;
            stQueue_SendComment.s184 = s184;
            stQueue_SendComment.management = management;
            stQueue_SendComment.data = s_data;

            if(this.stsHeartBeat)
            {
                if(!sendComment_Queue())
                {
                    flgStopToStart = true;
                    // sendComment_Queue cleared flg before failing, so it is raised again for the
                    // restarted loop to send.
                    stQueue_SendComment.flg = true;
                    if(!streamStopToRestart(this.nicoComID))
                    {
                        // A failed restart drops the comment.
                        flgStopToStart = false;
                        stQueue_SendComment.flg = false;
                        return false;
                    }
                }
            }
            else
            {
                // The heartbeat is stale or failed, so the connection is renewed before posting,
                // which also brings a new ticket in the thread reply.
                flgStopToStart = true;
                stQueue_SendComment.flg = true;
                if(!streamStopToRestart(this.nicoComID))
                {
                    flgStopToStart = false;
                    stQueue_SendComment.flg = false;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Posts the buffered comment, if any, as a chat element on the current socket; with
        /// nothing pending it returns true. It returns false when the post key cannot be fetched or
        /// an operator comment comes from someone other than the broadcaster, and flg is already
        /// cleared by then.
        /// </summary>
        private bool sendComment_Queue()
        {
            flgStopToStart = false;
            if(stQueue_SendComment.flg)
            {
                stQueue_SendComment.flg = false;

                if(!GetPostKey()) return false;

                long base_time = 0;
                // vpos is the time since msgboxStartTime in hundredths of a second, counted from
                // whole seconds: 90 seconds after the start gives 9000.
                long vpos = GetUnixTime(DateTime.Now) - GetUnixTime(this.msgboxStartTime);
                string v_str = ((base_time + vpos) * 100).ToString();

                // Escape replaces <, >, &, quotes and apostrophes with XML entities so the text
                // stays inside the chat element.
                string c_data = System.Security.SecurityElement.Escape(stQueue_SendComment.data);
                string body = null;
                // The three forms differ only in mail="184" for s184 and in the owner check for
                // operator comments; each ends with the NUL that also separates the messages the
                // server sends back.
                if(this.stQueue_SendComment.management)
                {
                    //運営コメントは配信者本人のみ投稿できる
                    if(stNicoPS.owner_id == stNicoPS.user_id) body = string.Format("<chat thread=\"{0}\" ticket=\"{1}\" vpos=\"{2}\" postkey=\"{3}\" user_id=\"{4}\" premium=\"{5}\">{6}</chat>\0", stNicoPS.thread, stNicoMS.ticket, v_str, nicoPostkey, stNicoPS.user_id, stNicoPS.is_premium, c_data);
                    else return false;
                }
                else if(this.stQueue_SendComment.s184) body = string.Format("<chat thread=\"{0}\" ticket=\"{1}\" vpos=\"{2}\" postkey=\"{3}\" mail=\"184\" user_id=\"{4}\" premium=\"{5}\">{6}</chat>\0", stNicoPS.thread, stNicoMS.ticket, v_str, nicoPostkey, stNicoPS.user_id, stNicoPS.is_premium, c_data);
                else body = string.Format("<chat thread=\"{0}\" ticket=\"{1}\" vpos=\"{2}\" postkey=\"{3}\" user_id=\"{4}\" premium=\"{5}\">{6}</chat>\0", stNicoPS.thread, stNicoMS.ticket, v_str, nicoPostkey, stNicoPS.user_id, stNicoPS.is_premium, c_data);
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                // Sends on streamSock, the socket of the latest loop; the server's answer arrives
                // there as a chat_result line, which GetCommnet writes to the console.
                streamSock.Send(bytes, bytes.Length, SocketFlags.None);
            }
            return true;
        }

        /// <summary>
        /// Console writes from several threads go through one lock so their lines stay whole.
        /// </summary>
        private void outputConsoleWriteLine(string data)
        {
            lock(lockerConsoleWL)//ロック解除まで他では実行させない
            {
                Console.WriteLine(data);
            }
        }
        //--- 以下、サブ機能 ---

        // ニコニコ動画にログインし CookieCollection を返す
        public static CookieCollection LoginForCookieContainer(string mail, string pass)
        {
            // Posts mail and password to the login form with a new shared cookie container and
            // returns the cookies stored for the live host, or null if fewer than two arrived or
            // any step threw. The new container stays installed even when the login fails.
            CookieCollection ret = null;
            try
            {
                string url = "https://secure.nicovideo.jp/secure/login?site=nicolive";

                // ログインに必要なフィールドをセットしポスト内容 (body) を作成
                Hashtable nameValue = new Hashtable();
                nameValue["next_url"] = "";
                nameValue["mail"] = mail;
                nameValue["password"] = pass;

                string body = "";
                foreach(string key in nameValue.Keys)
                {
                    // EscapeDataString percent-encodes each value, so the body is plain ASCII and
                    // the ASCII encoding below keeps it intact; a null value is sent empty.
                    // Hashtable order is not fixed, so the field order in the body can vary.
                    body += string.Format("{0}={1}&", key, Uri.EscapeDataString((string)nameValue[key] ?? ""));
                }
                //文字列をbyte型に変換
                byte[] bytes = Encoding.ASCII.GetBytes(body);

                //CookieContainerインスタンスを作成してCookieを取得する
                nicoCookieC = new CookieContainer();
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";    //１．HTTPメソッドをPOSTに設定
                request.ContentType = "application/x-www-form-urlencoded";//POSTで送るデータ型の設定
                request.ContentLength = bytes.Length;   //送信するデータの長さ
                request.CookieContainer = nicoCookieC;

                //要求するとき、URLに書き込むストリーム取得
                Stream reqStream = request.GetRequestStream();
                //送信するデータを書き込む 
                reqStream.Write(bytes, 0, bytes.Length);
                reqStream.Close();
                //要求を発信して応答ストリームを取得
                Stream resStream = request.GetResponse().GetResponseStream();
                //エンコード方式を「UTF-8」にして、StreamReaderを用意
                Encoding enc = Encoding.GetEncoding("UTF-8");
                StreamReader reader = new StreamReader(resStream, enc);
                string response = reader.ReadToEnd();

                //StreamReaderとストリームを閉じる
                reader.Close();
                resStream.Close();
                ret = nicoCookieC.GetCookies(new Uri("http://live.nicovideo.jp/"));
                // Fewer than two cookies is treated as a failed login.
                if(ret.Count < 2) ret = null;
            }

            catch(Exception)
            {
                return null;
            }
            return ret;
        }

        /// <summary>
        /// Logs in on the antenna site without cookies and keeps the ticket from the XML reply for
        /// GetAlertStatus. Returns false only when the root's first attribute is not ok; an
        /// exception is swallowed and still yields true, leaving nicoTicket as it was.
        /// </summary>
        public static bool LoginForGetAlertStatus(string mail, string pass)
        {
            try
            {
                string url = "https://secure.nicovideo.jp/secure/login?site=nicolive_antenna";

                // ログインに必要なフィールドをセットしポスト内容 (body) を作成
                Hashtable nameValue = new Hashtable();
                nameValue["mail"] = mail;
                nameValue["password"] = pass;

                string body = "";
                foreach(string key in nameValue.Keys)
                {
                    body += string.Format("{0}={1}&", key, Uri.EscapeDataString((string)nameValue[key] ?? ""));
                }
                //文字列をbyte型に変換
                byte[] bytes = Encoding.ASCII.GetBytes(body);

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";    //１．HTTPメソッドをPOSTに設定
                request.ContentType = "application/x-www-form-urlencoded";//POSTで送るデータ型の設定
                request.ContentLength = bytes.Length;   //送信するデータの長さ

                //要求するとき、URLに書き込むストリーム取得
                Stream reqStream = request.GetRequestStream();
                //送信するデータを書き込む 
                reqStream.Write(bytes, 0, bytes.Length);
                reqStream.Close();
                //要求を発信して応答ストリームを取得
                Stream resStream = request.GetResponse().GetResponseStream();
                //エンコード方式を「UTF-8」にして、StreamReaderを用意
                Encoding enc = Encoding.GetEncoding("UTF-8");
                StreamReader reader = new StreamReader(resStream, enc);
                string xmlResult = reader.ReadToEnd();

                //StreamReaderとストリームを閉じる
                reader.Close();
                resStream.Close();

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(xmlResult);

                XmlElement root = xmlDoc.DocumentElement;

                // The status is read from the root's first attribute by position, not by name.
                if(root.Attributes[0].Value != "ok") return false;

                // The first ticket element anywhere under the root is used.
                nicoTicket = root.GetElementsByTagName("ticket")[0].InnerText;
            }
            catch(Exception)
            {
            }
            return true;
        }

        //アラート情報取得
        public static bool GetAlertStatus()
        {
            // Downloads the alert status with the stored ticket, takes the alert server's address,
            // port and thread from the first three children of the first ms element, in that
            // order, and rebuilds the followed community list. Any failure is logged and returns
            // false, leaving whatever had been assigned before it.
            try
            {
                //アラート情報取得URL
                string url = "http://live.nicovideo.jp/api/getalertstatus?ticket=" + nicoTicket;
                //URLよりXMLデータを取得し設定
                WebClient wc = new WebClient();
                wc.Encoding = Encoding.UTF8;
                string xmlResult = wc.DownloadString(url);
                wc.Dispose();

                Console.WriteLine("OK 認証APIレスポンス取得 -- GetAlertStatus --");
                Console.WriteLine(xmlResult);
                //XMLデータを解析
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(xmlResult);

                XmlElement root = xmlDoc.DocumentElement;
                XmlNodeList xmlNodes = null;

                //番組開始情報アクセス情報
                xmlNodes = root.GetElementsByTagName("ms");
                stNicoALT.addr = xmlNodes[0].ChildNodes[0].InnerText;
                stNicoALT.port = xmlNodes[0].ChildNodes[1].InnerText;
                stNicoALT.thread = xmlNodes[0].ChildNodes[2].InnerText;

                //フォロー中のコミュニティ一覧を更新する
                xmlNodes = root.GetElementsByTagName("community_id");
                // A new list replaces the old one, so communities no longer followed drop out.
                listMyCommunity = new List<string>();
                for(int i = 0; i < xmlNodes.Count; i++)
                {
                    listMyCommunity.Add(xmlNodes[i].InnerText);
                }

                Console.WriteLine("OK 番組開始情報サーバ情報 -- GetAlertStatus --");
                Console.WriteLine("  アドレス   " + stNicoALT.addr);
                Console.WriteLine("  ポート     " + stNicoALT.port);
                Console.WriteLine("  スレッドID " + stNicoALT.thread);
                Console.WriteLine();
            }
            catch(Exception ex)
            {
                Console.WriteLine("NG -- GetAlertStatus --");
                Console.WriteLine("Message  :n" + ex.Message);
                Console.WriteLine("Type    :n" + ex.GetType().FullName);
                Console.WriteLine("StackTrace :n" + ex.StackTrace.ToString());
                return false;
            }
            return true;
        }

        //放送情報取得
        private string GetPlayerStatus(string comid)
        {
            // Returns "" on success, the error code when the reply has an error tag, "time_shift"
            // for a time-shift broadcast while setup_ckb_read is off, and "Error" when any request
            // or parse step throws. On success every stNicoPS field is overwritten from the reply.
            try
            {
                string response;

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://live.nicovideo.jp/api/getplayerstatus?v=" + comid);
                request.CookieContainer = nicoCookieC;

                using(Stream receiveStream = request.GetResponse().GetResponseStream())
                using(StreamReader readStream = new StreamReader(receiveStream, Encoding.UTF8))
                    response = readStream.ReadToEnd();

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(response);
                XmlElement root = doc.DocumentElement;

                //放送枠情報取得エラー確認   エラーならエラーコードを返して抜ける
                if(clsComm.getTagData(response, "error") != "")
                {
                    return clsComm.getTagData(response, "code");
                }

                string nicoID;

                nicoID = clsComm.getTagData(response, "id");

                // A different broadcast ID clears the previous connection data and the box state,
                // so GetCommnet later shows a fresh start instead of a resume.
                if(nicoID != stNicoPS.id)
                {
                    //新規に放送情報を取得する
                    streamInfoInit();
                    stMsgboxSts.status = ST_MsgboxSts.INITIAL;
                }

                stNicoPS.archive = clsComm.getTagData(response, "archive");
                if(stNicoPS.archive == "1")
                {
                    // Only with setup_ckb_read on does a time-shift broadcast go on to open the
                    // comment connection; otherwise its data is cleared and stNicoPS.id keeps its
                    // old value.
                    if(!Properties.Settings.Default.setup_ckb_read)
                    {
                        // タイムシフト視聴で原則コメントソケットを開かない
                        streamInfoInit();
                        return "time_shift";
                    }
                }

                stNicoPS.id = nicoID;
                stNicoPS.base_time = clsComm.getTagData(response, "base_time");
                stNicoPS.start_time = clsComm.getTagData(response, "start_time");
                stNicoPS.title = clsComm.getTagData(response, "title");
                stNicoPS.description = clsComm.getTagData(response, "description");
                stNicoPS.owner_id = clsComm.getTagData(response, "owner_id");
                stNicoPS.owner_name = clsComm.getTagData(response, "owner_name");
                nicoComID = stNicoPS.default_community = clsComm.getTagData(response, "default_community");
                stNicoPS.watch_count = clsComm.getTagData(response, "watch_count");
                stNicoPS.comment_count = clsComm.getTagData(response, "comment_count");
                stNicoPS.user_id = clsComm.getTagData(response, "user_id");
                stNicoPS.is_premium = clsComm.getTagData(response, "is_premium");
                stNicoPS.addr = clsComm.getTagData(response, "addr");
                stNicoPS.port = clsComm.getTagData(response, "port");
                stNicoPS.thread = clsComm.getTagData(response, "thread");
                stNicoPS.rtmp_url = clsComm.getTagData(response, "url");
                stNicoPS.rtmp_ticket = clsComm.getTagData(response, "ticket");

                string contents;
                contents = clsComm.getTagData(response, "contents_list");
                contents = clsComm.getTagData(contents, "contents");
                //rtmp://の途中の：を引っかけないよう位置を限定
                stNicoPS.contents1 = contents.Substring(5, contents.IndexOf(",") - 5);
                stNicoPS.contents2 = contents.Substring(contents.IndexOf(",") + 1);
            }
            catch(Exception)
            {
                return "Error";
            }

            return "";
        }

        //投稿キーを送信サーバに要求する
        public bool GetPostKey()
        {
            // Requests a post key for the current thread and for the block that holds the next
            // chat number; returns false on any failure or an empty key.
            try
            {
                // block_no is (last_res + 1) / 100 with integer division: last_res 98 gives 0, 99
                // gives 1, 1234 gives 12. Before any thread reply has set last_res, int.Parse
                // throws and the method returns false.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://live.nicovideo.jp/api/getpostkey?thread=" + stNicoPS.thread + "&block_no=" + ((int.Parse(stNicoMS.last_res) + 1) / 100).ToString());
                request.CookieContainer = nicoCookieC;

                string response;
                using(Stream receiveStream = request.GetResponse().GetResponseStream())
                using(StreamReader readStream = new StreamReader(receiveStream, Encoding.UTF8))
                    response = readStream.ReadToEnd();

                // The first eight characters of the reply are dropped and the rest kept as the
                // key; a reply shorter than eight characters throws and yields false, and one of
                // exactly eight yields an empty key and false.
                nicoPostkey = response.Substring(8, response.Length - 8);
            }
            catch(Exception)
            {
                return false;
            }

            if(nicoPostkey == "") return false;
            return true;
        }

        //投稿者から投稿者ニックネームを取得
        private static string GetNickname(string u_id)
        {
            // Looks up a nickname with one uncached HTTP request per call and falls back to the ID
            // itself on any failure or an empty nickname. GetCommnet calls it for every shown chat
            // of a named user, and nicoAlertProc for every stored alert.
            string nickname = "";

            try
            {
                string url = "http://seiga.nicovideo.jp/api/user/info?id=" + u_id;
                WebClient wc = new WebClient();
                wc.Encoding = Encoding.UTF8;
                string xmlResult = wc.DownloadString(url);
                wc.Dispose();
                //XMLデータを解析
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(xmlResult);

                // Only the first user element is examined; if it has several nickname children the
                // last one wins.
                foreach(XmlNode node in xmlDoc.DocumentElement.GetElementsByTagName("user")[0].ChildNodes)
                {
                    if(node.Name == "nickname")
                    {
                        nickname = node.InnerText;
                    }
                }
            }
            catch(Exception)
            {
                return u_id;
            }

            if(nickname == "") nickname = u_id;
            return nickname;
        }

        //UNIX時間(秒)を取得
        private static long GetUnixTime(DateTime targetTime)
        {
            // Whole seconds since the Unix epoch, fraction truncated; local time is converted to
            // UTC first, so the result does not depend on the time zone.
            return (long)(targetTime.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds;
        }

        //番組のリアルタイムコメント取得 
        private bool GetCommnet(int comment_max)
        {
            // The loop receives on its own socket. A stop or restart replaces streamSock, and the
            // old loop, which ends only later, then leaves the box to the new one.
            Socket sock = null;
            // Runs one comment connection until the server closes it, a stop disconnects it, or an
            // error occurs. It asks for comment_max past chats, turns each received line into
            // state changes or displayed chats, and returns false on any error exit. The box state
            // and stNicoMS it writes are also used on the caller's thread by the stop and send
            // paths.
            try
            {
                //コメント待ち受けソケットＯＰＥＮ
                IPEndPoint endpoint = new IPEndPoint(Dns.GetHostEntry(stNicoPS.addr).AddressList[0], int.Parse(stNicoPS.port));
                streamSock = sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                streamSock.Connect(endpoint);
                // 最初の接続時には、スレッド要素を
                // <thread thread="スレッド番号" version="20061206" res_from="表示を開始する番号（負数）"/>
                // のように指定し、空文字を付加した形で送ります。
                string last_ccc = Convert.ToString(comment_max * -1);
                string body = string.Format("<thread thread=\"{0}\" version=\"20061206\" res_from=\"{1}\"/>\0", stNicoPS.thread, last_ccc);
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                streamSock.Send(bytes, bytes.Length, SocketFlags.None);

                //スレッド要素を送信するとticket、server_time、last_resを含むスレッド開始情報が返ってくる
                //(last_res + 1) / 100 がポストキー取得する時に送る block_no の値
                string stt = "";

                // The buffer is reused for every Receive; only the first length bytes are decoded
                // each time.
                byte[] data = new byte[10240];
                while(true)
                {
                    //受信
                    int length = sock.Receive(data, data.Length, SocketFlags.None);
                    // Zero bytes means the server closed the connection; the loop ends and the
                    // normal shutdown below runs.
                    if(length == 0) break;
                    //文字列に変換
                    string responseBody = stt + Encoding.UTF8.GetString(data, 0, length);
                    //受信開始してから一杯になったら切られて次が来るのでそれを蓄積する
                    stt = "";
                    // Newlines inside messages become spaces first, then NUL becomes the line
                    // separator. For <chat no='5'>a\nb</chat>\0<chat no the lines are the complete
                    // chat with text "a b" and the fragment "<chat no", which the check below
                    // keeps in stt.
                    string[] lines = responseBody.Replace('\n', ' ').Replace('\0', '\n').Split('\n');
                    foreach(string line in lines)
                    {
                        Console.WriteLine(line);
                        //途中で切れた行は残して次の受信分とつなげる
                        if((line != "") && (!line.EndsWith(">")))
                        {
                            stt = line;
                            // break stops the foreach, so the fragment is the last piece handled
                            // from this read.
                            break;
                        }
                        // The thread reply carries ticket, server_time and last_res; a reply
                        // lacking ticket or server_time ends the connection and leaves the box
                        // INITIAL with cleared data.
                        if(line.StartsWith("<thread"))
                        {       //last_res取得
                            XmlDocument xmlDoc = new XmlDocument();
                            xmlDoc.LoadXml(line);
                            foreach(XmlAttribute attribute in xmlDoc.DocumentElement.Attributes)
                            {
                                if(attribute.Name == "ticket")
                                {
                                    stNicoMS.ticket = attribute.Value;
                                }
                                if(attribute.Name == "server_time")
                                {
                                    stNicoMS.server_time = attribute.Value;
                                }
                                if(attribute.Name == "last_res")
                                {
                                    stNicoMS.last_res = attribute.Value;
                                }
                            }
                            if(string.IsNullOrEmpty(stNicoMS.ticket) || string.IsNullOrEmpty(stNicoMS.server_time))
                            {
                                streamSock.Close();
                                streamInfoInit();
                                streamStsInit();
                                stMsgboxSts.status = ST_MsgboxSts.INITIAL;
                                return false;
                            }
                            // A missing last_res counts as 0, so every later chat qualifies for
                            // reading aloud and block_no starts at 0.
                            if((stNicoMS.last_res == "") || (stNicoMS.last_res == null)) stNicoMS.last_res = "0";
                            // Broadcast age in seconds: server_time 1000 and start_time 400 give
                            // 600, so msgboxTime becomes 600 and msgboxStartTime ten minutes
                            // before now.
                            long base_time = long.Parse(stNicoMS.server_time) - long.Parse(stNicoPS.start_time);
                            this.msgboxTime = (int)base_time;

                            int s = (int)base_time;
                            // The seconds are split into hours, minutes and seconds for the
                            // TimeSpan: 3725 gives 1, 2 and 5.
                            int h = s / 3600;
                            int m = (s % 3600) / 60;
                            int b = (s % 3600) % 60;
                            this.msgboxStartTime = DateTime.Now - new TimeSpan(h, m, b);

                            // Any thread reply that arrives while the box is not MOVE is announced
                            // and moves it to MOVE: mode 1400 for a time-shift broadcast, 1150
                            // when the box was paused for a reconnect, 1100 otherwise.
                            if(this.stMsgboxSts.status != ST_MsgboxSts.MOVE)
                            {
                                FmMain.ST_CommentDispData xst;
                                xst = new FmMain.ST_CommentDispData();
                                if(stNicoPS.archive == "1")
                                {
                                    xst.mode = 1400;
                                    xst.mb_no = this.msgboxNum;
                                    xst.com_id = nicoComID;
                                    xst.write_time = DateTime.Now.ToString();
                                    xst.disp_name = this.stNicoPS.owner_name;
                                    xst.time = DateTime.Now.Hour * 60 * 100 + DateTime.Now.Minute * 100;

                                    fmMain.outputMainView(xst);
                                }
                                else if(this.stMsgboxSts.status == ST_MsgboxSts.PAUSE)
                                {
                                    xst.mode = 1150;
                                    xst.mb_no = this.msgboxNum;
                                    xst.com_id = nicoComID;
                                    xst.write_time = DateTime.Now.ToString();
                                    xst.disp_name = this.stNicoPS.owner_name;
                                    xst.time = DateTime.Now.Hour * 60 * 100 + DateTime.Now.Minute * 100;

                                    fmMain.outputMainView(xst);
                                }
                                else
                                {
                                    xst.mode = 1100;
                                    xst.mb_no = this.msgboxNum;
                                    xst.com_id = nicoComID;
                                    xst.write_time = DateTime.Now.ToString();
                                    xst.disp_name = this.stNicoPS.owner_name;
                                    xst.time = DateTime.Now.Hour * 60 * 100 + DateTime.Now.Minute * 100;

                                    fmMain.outputMainView(xst);
                                }
                                this.stMsgboxSts.status = ST_MsgboxSts.MOVE;

                                //投稿キューに未送信コメントが溜まっていたら送信しておく
                                stsHeartBeat = true;
                                // This posts a comment that sendComment buffered before the
                                // restart, with stsHeartBeat just set so later sends go direct
                                // until the next heartbeat; nothing pending returns true. A
                                // failure reuses xst, already filled above, to show mode 3000.
                                if(!sendComment_Queue())
                                {
                                    xst.mode = 3000;
                                    xst.mb_no = this.msgboxNum;
                                    xst.com_id = nicoComID;
                                    xst.write_time = DateTime.Now.ToString();
                                    xst.disp_name = this.stNicoPS.owner_name;
                                    xst.time = DateTime.Now.Hour * 60 * 100 + DateTime.Now.Minute * 100;

                                    fmMain.outputMainView(xst);
                                }
                                this.msgboxTimerFlg = true;
                            }
                        }

                        // Post results are only written to the console.
                        if(line.StartsWith("<chat_result"))
                        {
                            Console.WriteLine("[" + this.msgboxNum + "] 投稿応答");
                            XmlDocument xmlDocs = new XmlDocument();
                            Console.WriteLine(line);
                        }

                        // The trailing space keeps chat_result lines out of this branch.
                        if(line.StartsWith("<chat "))
                        {       //本文受信処理へ

                            FmMain.ST_CommentDispData xst;
                            xst = new FmMain.ST_CommentDispData();

                            string xmlData = line;
                            XmlDocument xmlDoc = new XmlDocument();
                            // The inner try makes a failure in one chat drop only that chat, not
                            // the connection.
                            try
                            {
                                xmlDoc.LoadXml(xmlData);
                                XmlElement root_x = xmlDoc.DocumentElement;

                                string userID = "";
                                string no = "";
                                string vpos = "";
                                string premium = "";
                                string anonymity = "";
                                // Attributes absent from the chat keep their empty defaults; an
                                // empty no makes int.Parse below throw, and the inner catch drops
                                // the line.
                                foreach(XmlAttribute attribute in root_x.Attributes)
                                {
                                    if(attribute.Name == "no") no = attribute.Value;
                                    if(attribute.Name == "vpos") vpos = attribute.Value;
                                    if(attribute.Name == "user_id") userID = attribute.Value;
                                    if(attribute.Name == "mail") { }
                                    if(attribute.Name == "premium") premium = attribute.Value;
                                    if(attribute.Name == "anonymity") anonymity = attribute.Value;
                                }

                                // Only chats numbered above the last handled one are shown, which
                                // hides repeats after a reconnect: with 250 handled, a restart
                                // fetching 246 to 250 shows nothing until 251. The number is
                                // recorded before the hide-list check, so hidden chats still
                                // advance it.
                                if(int.Parse(this.streamLastComNo) < int.Parse(no))
                                {       //新着コメントあり

                                    this.streamLastComNo = no;
                                    // A /disconnect from premium 2 or 3 ends the broadcast: the
                                    // end message is shown, the socket disconnected and the box
                                    // set to FINISH. The next Receive then fails, and the catch
                                    // keeps the FINISH state and the data.
                                    if((premium == "2") && (xmlDoc.InnerText == "/disconnect"))
                                    {
                                        xst.mode = 1500;
                                        xst.mb_no = this.msgboxNum;
                                        xst.com_id = nicoComID;
                                        xst.write_time = DateTime.Now.ToString();
                                        xst.disp_name = this.stNicoPS.owner_name;
                                        xst.time = DateTime.Now.Hour * 60 * 100 + DateTime.Now.Minute * 100;

                                        fmMain.outputMainView(xst);

                                        streamSock.Disconnect(false);
                                        this.stMsgboxSts.status = ST_MsgboxSts.FINISH;
                                        break;
                                    }
                                    string text = xmlDoc.InnerText;
                                    // Same handling for premium 3 as for premium 2 above.
                                    if((premium == "3") && (xmlDoc.InnerText == "/disconnect"))
                                    {
                                        xst.mode = 1500;
                                        xst.mb_no = this.msgboxNum;
                                        xst.com_id = nicoComID;
                                        xst.write_time = DateTime.Now.ToString();
                                        xst.disp_name = this.stNicoPS.owner_name;
                                        xst.time = DateTime.Now.Hour * 60 * 100 + DateTime.Now.Minute * 100;

                                        fmMain.outputMainView(xst);

                                        streamSock.Disconnect(false);
                                        this.stMsgboxSts.status = ST_MsgboxSts.FINISH;
                                        break;
                                    }
                                    // Chats of hidden users are neither shown, read aloud nor used
                                    // to register handles; only the user ID can match, as the
                                    // community argument is empty.
                                    if(!chkHideList("comment", "", userID))
                                    {
                                        string stro_new = text;
                                        String stro_t = "";
                                        // The handle is the text after the first half-width @, or,
                                        // if there is none, after the first full-width ＠:
                                        // "hi@Taro" gives "Taro". A mark at the very end gives an
                                        // empty handle and nothing is registered.
                                        int under_col = stro_new.IndexOf("@");//
                                        if(under_col >= 0) stro_t = stro_new.Substring(under_col + 1);
                                        else
                                        {
                                            under_col = stro_new.IndexOf("＠");//
                                            if(under_col >= 0) stro_t = stro_new.Substring(under_col + 1);
                                        }
                                        //コテハン付きコメントならコテハンを登録
                                        if(stro_t.Length > 0)
                                        {
                                            // The map holds every handle, while the lists below
                                            // keep named and anonymous users apart.
                                            htDispName[userID] = stro_t;
                                            //コテハンテーブルに同一IDがあれば置き換え、無ければ先頭に追加

                                            FmMain.ST_Kotehan stKotehanList = new FmMain.ST_Kotehan();
                                            stKotehanList.id = userID;
                                            stKotehanList.kotehan = stro_t;
                                            stKotehanList.set_time = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");

                                            bool flgno = false;
                                            int pt;
                                            int fk;
                                            // Named users (empty anonymity) go to listKotehan with
                                            // fk 0, any other anonymity value to listKotehan184
                                            // with fk 1. An existing entry for the ID is replaced
                                            // in place; a new one is inserted at the front, and
                                            // only then is the list saved.
                                            switch(anonymity)
                                            {
                                                case "":
                                                    for(pt = 0; pt < FmMain.listKotehan.Count; pt++)
                                                    {
                                                        if(FmMain.listKotehan[pt].id == stKotehanList.id)
                                                        {
                                                            FmMain.listKotehan[pt] = stKotehanList;
                                                            flgno = true;
                                                            break;
                                                        }
                                                    }
                                                    if(!flgno)
                                                    {
                                                        FmMain.listKotehan.Insert(0, stKotehanList);

                                                        FmMain.saveKotehanList();
                                                    }
                                                    fk = 0;
                                                    break;
                                                default:
                                                    for(pt = 0; pt < FmMain.listKotehan184.Count; pt++)
                                                    {
                                                        if(FmMain.listKotehan184[pt].id == stKotehanList.id)
                                                        {
                                                            FmMain.listKotehan184[pt] = stKotehanList;
                                                            flgno = true;
                                                            break;
                                                        }
                                                    }
                                                    if(!flgno)
                                                    {
                                                        FmMain.listKotehan184.Insert(0, stKotehanList);

                                                        FmMain.saveKotehanList();
                                                    }
                                                    fk = 1;
                                                    break;
                                            }

                                            // The open handle form gets a new row for a new ID, or
                                            // row pt overwritten for a known one, pt being the
                                            // index where the match was found.
                                            if(FmKotehanList.chkActive())
                                            {
                                                if(!flgno) fmMain.fmKotehanList.outputKotehanViewOne(fk, stKotehanList.id, stKotehanList.kotehan, stKotehanList.set_time);
                                                else fmMain.fmKotehanList.outputKotehanViewOW(fk, pt, stKotehanList.id, stKotehanList.kotehan, stKotehanList.set_time);
                                            }
                                        }

                                        // Defaults for an anonymous chat; the branches below fill
                                        // the handle and, for named users, the nickname.
                                        xst.kh_name = "";
                                        xst.us_name = "";
                                        xst.anonymous = true;

                                        if(anonymity == "")
                                        {
                                            xst.anonymous = false;
                                            int pt;
                                            for(pt = 0; pt < FmMain.listKotehan.Count; pt++)
                                            {
                                                if(FmMain.listKotehan[pt].id == userID)
                                                {
                                                    xst.kh_name = FmMain.listKotehan[pt].kotehan;
                                                    break;
                                                }
                                            }
                                            // GetNickname falls back to the ID, so for a named
                                            // user with a non-empty ID us_name is never empty and
                                            // the name choice below always succeeds.
                                            xst.us_name = GetNickname(userID);
                                        }
                                        else
                                        {
                                            int pt;
                                            for(pt = 0; pt < FmMain.listKotehan184.Count; pt++)
                                            {
                                                if(FmMain.listKotehan184[pt].id == userID)
                                                {
                                                    xst.kh_name = FmMain.listKotehan184[pt].kotehan;
                                                    break;
                                                }
                                            }
                                        }

                                        bool set_bit = false;

                                        // Display name priority is handle, then nickname, then raw
                                        // ID; an anonymous ID shows as "184-" plus its last four
                                        // characters, so "abcdefgh12" becomes "184-gh12", and an
                                        // ID shorter than four characters throws and drops the
                                        // chat. set_bit records that a handle or nickname replaced
                                        // the ID.
                                        if(anonymity == "")
                                        {
                                            xst.disp_name = userID;
                                        }
                                        else
                                        {
                                            xst.disp_name = "184-" + userID.Substring(userID.Length - 4, 4);
                                        }
                                        if(xst.kh_name != "")
                                        {
                                            xst.disp_name = xst.kh_name;
                                            set_bit = true;
                                        }
                                        else if(xst.us_name != "")
                                        {
                                            xst.disp_name = xst.us_name;
                                            set_bit = true;
                                        }

                                        // premium 2 always shows the fixed operator name,
                                        // overriding any handle or nickname.
                                        if(premium == "2")
                                        {
                                            xst.disp_name = "運営";
                                        }


                                        xst.mb_no = this.msgboxNum;
                                        xst.com_id = nicoComID;

                                        // TryParse leaves 0 for an unparsable number or position;
                                        // time here is the chat's own vpos, not the packed clock
                                        // time used by status messages.
                                        int.TryParse(no, out xst.cmt_no);
                                        xst.us_id = userID;
                                        int itemp = 0;
                                        int.TryParse(vpos, out itemp);
                                        xst.time = itemp;
                                        xst.write_time = DateTime.Now.ToString();

                                        int.TryParse(premium, out xst.premium);

                                        // Named users with a numeric ID of 10000 or more get an
                                        // icon path whose folder is ID / 10000, so 12345678 uses
                                        // folder 1234; smaller IDs and anonymous users get the
                                        // default icon. A non-numeric or out-of-range named ID
                                        // makes int.Parse throw and drops the chat before it is
                                        // shown.
                                        if(xst.anonymous) xst.us_img_url = "https://secure-dcdn.cdn.nimg.jp/nicoaccount/usericon/defaults/blank.jpg";
                                        else if((int.Parse(xst.us_id) / 10000) > 0) xst.us_img_url = "https://secure-dcdn.cdn.nimg.jp/nicoaccount/usericon/s/" + (int.Parse(xst.us_id) / 10000).ToString() + "/" + xst.us_id + ".jpg";
                                        else xst.us_img_url = "https://secure-dcdn.cdn.nimg.jp/nicoaccount/usericon/defaults/blank.jpg";

                                        xst.comment = text;

                                        // Mode 100 marks an ordinary chat for the view.
                                        lock(lockMVWrite)
                                        {
                                            xst.mode = 100;
                                            //コメント追加
                                            fmMain.outputMainView(xst);
                                        }

                                        //コメント読み上げ
                                        if(Properties.Settings.Default.setup_ckb_read)
                                        {       //チェックON
                                            // Only chats numbered above last_res are read aloud,
                                            // so the backlog fetched on connect stays silent.
                                            // "/hb ifseetno" lines are skipped as well.
                                            if((int.Parse(no) > int.Parse(stNicoMS.last_res)) && (!xmlDoc.InnerText.StartsWith("/hb ifseetno")))
                                            {
                                                // Read only if reading is allowed while viewing or
                                                // the browser check finds no view of this community,
                                                // and the box's own reading switch is on.
                                                if((Properties.Settings.Default.setup_ckb_read_viewing == true) || (fmMain.brouserCheckViewComID(this.nicoComID) == FmMain.BROUSER_CHECK_VIEW.NONE))
                                                {
                                                    if(getReadIndividual(this.msgboxNum) == true)
                                                    {
                                                        string outputText = xmlDoc.InnerText;

                                                        //名前の読み上げ
                                                        if((Properties.Settings.Default.setup_ckb_read_name == true) && (set_bit == true))
                                                        {
                                                            // With name reading on, the name is appended only
                                                            // when set_bit is true; a nickname lookup that fell
                                                            // back to the ID also sets it, so the ID is read
                                                            // then.
                                                            outputText += "。" + xst.disp_name + "さん";
                                                        }

                                                        //直前と同じ文は読み上げない
                                                        if(strKeepText != outputText)
                                                        {
                                                            strKeepText = outputText;
                                                            // The box's voice setting is passed with the text;
                                                            // boxes outside 1 to 5 never get here because
                                                            // getReadIndividual returns false for them.
                                                            clsComm.playBouyomiChan(getVoiceType(this.msgboxNum), outputText);
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        Console.WriteLine(xmlDoc.InnerText);
                                    }
                                }
                                else
                                {
                                    // An already handled number can still end the broadcast when
                                    // it is a /disconnect from premium 2 or 3, with the same steps
                                    // as above.
                                    if((premium == "3") || (premium == "2"))
                                    {
                                        if(xmlDoc.InnerText == "/disconnect")
                                        {
                                            lock(lockMVWrite)
                                            {
                                                xst.mode = 1500;
                                                xst.mb_no = this.msgboxNum;
                                                xst.com_id = nicoComID;
                                                xst.write_time = DateTime.Now.ToString();
                                                xst.disp_name = this.stNicoPS.owner_name;
                                                xst.time = DateTime.Now.Hour * 60 * 100 + DateTime.Now.Minute * 100;
                                                fmMain.outputMainView(xst);
                                            }
                                            streamSock.Disconnect(false);
                                            this.stMsgboxSts.status = ST_MsgboxSts.FINISH;
                                            break;
                                        }
                                    }
                                }
                            }
                            catch(Exception)
                            {
                            }
                        }
                    }
                }

                // A normal end, where Receive returns 0, shuts down and clears the socket.
                sock.Shutdown(SocketShutdown.Both);
                sock.Close();
                // Clearing streamSock records that no connection is open.
                streamSock = null;
            }
            catch(Exception)
            {
                // A loop whose socket a stop or restart has replaced closes it and leaves the box.
                if((sock != null) && (streamSock != sock))
                {
                    sock.Close();
                    return false;
                }
                // A socket that never connected, or that a stop or /disconnect has disconnected,
                // is closed without Shutdown, which would throw on it.
                if((streamSock != null) && streamSock.Connected) streamSock.Shutdown(SocketShutdown.Both);
                if(streamSock != null) streamSock.Close();
                // A box that /disconnect ended or a stop paused keeps its status and info.
                if((stMsgboxSts.status == ST_MsgboxSts.FINISH) || (stMsgboxSts.status == ST_MsgboxSts.PAUSE)) return false;
                // Any other failure, such as a refused connect or a thread reply that is not valid
                // XML, clears the data and returns the box to INITIAL.
                streamInfoInit();
                stMsgboxSts.status = ST_MsgboxSts.INITIAL;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Maps boxes 1 to 5 to their read-aloud switches; any other number returns false.
        /// </summary>
        private static bool getReadIndividual(int mb_no)
        {
            bool flg = false;

            switch(mb_no)
            {
                case 1: flg = Properties.Settings.Default.setup_ckb_enable_mb01; break;
                case 2: flg = Properties.Settings.Default.setup_ckb_enable_mb02; break;
                case 3: flg = Properties.Settings.Default.setup_ckb_enable_mb03; break;
                case 4: flg = Properties.Settings.Default.setup_ckb_enable_mb04; break;
                case 5: flg = Properties.Settings.Default.setup_ckb_enable_mb05; break;
                default: flg = false; break;
            }

            return flg;
        }

        /// <summary>
        /// Maps boxes 1 to 5 to their voice settings; any other number returns an empty string.
        /// </summary>
        private static string getVoiceType(int mb_no)
        {
            string val = "";

            switch(mb_no)
            {
                case 1: val = Properties.Settings.Default.setup_txb_rd_mb01; break;
                case 2: val = Properties.Settings.Default.setup_txb_rd_mb02; break;
                case 3: val = Properties.Settings.Default.setup_txb_rd_mb03; break;
                case 4: val = Properties.Settings.Default.setup_txb_rd_mb04; break;
                case 5: val = Properties.Settings.Default.setup_txb_rd_mb05; break;
                default: val = ""; break;
            }

            return val;
        }


        //==================================================
        //アラート機能
        //==================================================
        //マイページを取得してログイン状態を確認
        public static bool getNicovideoMyTop()
        {
            // Loads the mypage with the shared cookies and returns true only when the page title
            // equals the exact title text in the code; any other title, an error page or an
            // exception returns false.
            bool ret = false;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://www.nicovideo.jp/my/top");
                request.CookieContainer = nicoCookieC;

                string body;
                using(Stream receiveStream = request.GetResponse().GetResponseStream())
                using(StreamReader readStream = new StreamReader(receiveStream, Encoding.UTF8))
                    body = readStream.ReadToEnd();

                if(clsComm.getTagData(body, "title") == "マイページ 最新ニコレポ - niconico(ニコニコ)") ret = true;
            }
            catch(Exception)
            {
                return false;
            }
            return ret;
        }

        //通知を取得する機能。
        public static bool streamStart_Alert(string mail, string pass)
        {
            // Logs in, reads the alert status and starts the alert loop. Neither call's result is
            // checked, so the loop uses whatever stNicoALT and listMyCommunity hold; false comes
            // only from an exception while starting the task.
            try
            {
                // 認証APIでアラート情報とフォロー中のコミュニティIDを取得
                LoginForGetAlertStatus(mail, pass);
                GetAlertStatus();

                //スレッド走らせる
                tskAltStream = new Task(tskAltServerConnect);
                // As with the box loop, the task only schedules GetProgramInfo and finishes at
                // once.
                tskAltStream.Start();

            }
            catch(Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Disconnects the alert socket and clears alertTimerFlg and tskAltStream on both the
        /// success and the failure path.
        /// </summary>
        public static bool streamStop_Alert()
        {
            // 通知サーバー切断処理
            try
            {       //受信ストリームを閉じ、フラグをfalseにする
                if(!tskAltServerDisconnect())
                {
                    //接続維持出来ず切断した時の例外回避用処理
                    streamSock_ALT.Close();
                }
            }
            catch(Exception)
            {
                alertTimerFlg = false;
                tskAltStream = null;
                return false;
            }
            alertTimerFlg = false;
            tskAltStream = null;
            return true;
        }

        /// <summary>
        /// Disconnects the alert socket so the loop's Receive fails, and waits on the stored task,
        /// which only scheduled the loop and so returns at once. Returns false if that work throws.
        /// </summary>
        public static bool tskAltServerDisconnect()
        {
            Task tsk = Task.Run(() =>
            {
                if(tskAltStream != null)
                {
                    if(streamSock_ALT != null)
                    {
                        streamSock_ALT.Disconnect(false);
                        Console.WriteLine("アラートタスク終了待ち");
                        tskAltStream.Wait();
                    }
                    tskAltStream = null;
                }
            });

            try
            {
                tsk.Wait();
                return true;
            }
            catch(Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Runs GetProgramInfo on a pool thread; exceptions escaping it are written to the console.
        /// </summary>
        public static void tskAltServerConnect()
        {
            Task.Run(() =>
                {
                    try
                    {
                        GetProgramInfo();
                    }
                    catch(Exception e)
                    {
                        Console.WriteLine("Message\t:n" + e.Message);
                        Console.WriteLine("Type\t   :n" + e.GetType().FullName);
                        Console.WriteLine("StackTrace :n" + e.StackTrace.ToString());
                    }
                });
        }

        /// <summary>
        /// Holds the alert connection: it asks for the latest past notice, then handles each notice
        /// line of the form broadcast,community,user. A notice passing the hide list is kept if its
        /// community is a favorite, followed, or set in a box, or if all notices are wanted; kept
        /// notices are enriched, stored and shown, and a favorite can also set up a box or play the
        /// stream.
        /// </summary>
        private static bool GetProgramInfo()
        {
            // As in GetCommnet, the loop receives on its own socket, and an old loop that ends
            // after a restart leaves the new one's socket and flags alone.
            Socket sock = null;
            try
            {
                // oldComID and dtStart describe the last stored notice; the starting time lies far
                // in the past, so the first notice is never suppressed.
                string oldComID = "";
                DateTime dtStart = new DateTime(2000, 2, 22, 2, 22, 0, 0);

                //通知サーバに接続
                IPEndPoint endpoint = new IPEndPoint(Dns.GetHostEntry(stNicoALT.addr).AddressList[0], int.Parse(stNicoALT.port));
                streamSock_ALT = sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                streamSock_ALT.Connect(endpoint);

                // res_from -1 asks for only the most recent past notice.
                string body = string.Format("<thread thread=\"{0}\" version=\"20061206\" res_from=\"-1\"/>\0", stNicoALT.thread);
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                streamSock_ALT.Send(bytes, bytes.Length, SocketFlags.None);
                string buff_st = "";

                // The loop marks itself running and clears the flags a previous run left.
                alertTimerFlg = true;
                alertNoticeFlg = false;
                alertPopupFlg = false;
                alertTime = 0;

                while(true)
                {
                    //受信
                    byte[] rbytes = new byte[10240];
                    int length = sock.Receive(rbytes, rbytes.Length, SocketFlags.None);
                    if(length == 0) break;
                    //文字列に変換
                    string resultAll = buff_st + Encoding.UTF8.GetString(rbytes, 0, length);

                    //受信開始してから一杯になったら切られて次が来るのでそれを蓄積する
                    buff_st = "";

                    // Unlike the comment loop, newlines are not turned into spaces here, so a
                    // newline also splits a notice.
                    string[] lines = resultAll.Replace('\0', '\n').Split('\n');
                    foreach(string line in lines)
                    {
                        //途中で切れた行は残して次の受信分とつなげる
                        if((line != "") && (!line.EndsWith(">")))
                        {
                            buff_st = line;
                            break;
                        }
                        if(line.StartsWith("<chat"))
                        {
                            //通知データの解析（番組ID,コミュニティID,配信者ID）
                            XmlDocument xmlDoc = new XmlDocument();
                            xmlDoc.LoadXml(line);

                            // A notice's text splits into three comma-separated parts: broadcast,
                            // community and user IDs. Any other count is ignored, as is a notice
                            // whose community or user is hidden for notices.
                            string[] str_sps = xmlDoc.InnerText.Split(',');
                            if((str_sps.Length == 3) && (chkHideList("notice", str_sps[1], str_sps[2]) == false))
                            {
                                ST_MonitorCommunity st_mc = new ST_MonitorCommunity();
                                bool machi_flg = false;
                                bool tsuchi_flg = false;

                                int devingTerm = 0;
                                bool devingSound = false;

                                //お気に入りの確認
                                if(Properties.Settings.Default.notice_detection_favorite == true)
                                {
                                    // A favorite match counts as a match; its box number and sound
                                    // flag are taken only when its notice switch is on.
                                    for(int i = 0; i < FmMain.listFavorite.Count; i++)
                                    {
                                        if(str_sps[1] == FmMain.listFavorite[i].id)
                                        {
                                            machi_flg = true;
                                            if(FmMain.listFavorite[i].notice == false) break;
                                            devingTerm = FmMain.listFavorite[i].connect;
                                            devingSound = FmMain.listFavorite[i].play;
                                            break;
                                        }
                                    }
                                }

                                // Followed communities are checked only if no favorite matched.
                                if((machi_flg == false) && (tsuchi_flg == false) && (Properties.Settings.Default.notice_detection_follow == true))
                                {
                                    for(int j = 0; j < listMyCommunity.Count; j++)
                                    { 
                                        if(str_sps[1] == listMyCommunity[j])
                                        {
                                            machi_flg = true;
                                            break;
                                        }
                                    }
                                }

                                // Then the five communities set in the boxes are checked.
                                if((machi_flg == false) && (tsuchi_flg == false) && (Properties.Settings.Default.notice_detection_mb == true))
                                {
                                    if(str_sps[1] == Properties.Settings.Default.com_comid01)
                                    {
                                        machi_flg = true;
                                    }
                                    else if(str_sps[1] == Properties.Settings.Default.com_comid02)
                                    {
                                        machi_flg = true;
                                    }
                                    else if(str_sps[1] == Properties.Settings.Default.com_comid03)
                                    {
                                        machi_flg = true;
                                    }
                                    else if(str_sps[1] == Properties.Settings.Default.com_comid04)
                                    {
                                        machi_flg = true;
                                    }
                                    else if(str_sps[1] == Properties.Settings.Default.com_comid05)
                                    {
                                        machi_flg = true;
                                    }
                                }

                                // With notice_detection_all on, every notice that passed the hide
                                // list is handled even without a match.
                                if((machi_flg == true) || (Properties.Settings.Default.notice_detection_all == true))
                                {
                                    st_mc.lv_id = str_sps[0];
                                    st_mc.com_id = str_sps[1];
                                    st_mc.us_id = str_sps[2];

                                    bool addFlg = true;
                                    // A repeat of the last stored community within five seconds of
                                    // its stored start time is not stored again, while the box
                                    // setup and sound below still run for it; the same community
                                    // at t and t + 3 s is stored once.
                                    if(oldComID == st_mc.com_id)
                                    {
                                        if((DateTime.Now - dtStart) < (new TimeSpan(0, 0, 0, 5)))
                                        {
                                            addFlg = false;
                                        }
                                    }

                                    if(addFlg == true)
                                    {
                                        // Fills start time, owner name and community details, and
                                        // raises the popup flags.
                                        nicoAlertProc(ref st_mc);

                                        listMonitorCommunity.Insert(0, st_mc);
                                        oldComID = st_mc.com_id;
                                        dtStart = st_mc.start_time;

                                        //フォームに反映
                                        if(FmNotice.chkActive())
                                        {
                                            // The notice form is updated only while it is open.
                                            fmMain.fmNotice.outputNoticeViewOne();
                                        }

                                        //一定量を超えたら古いものから削る
                                        if(listMonitorCommunity.Count > 100)
                                        {
                                            // Removes the oldest entry, which sits at the end, so
                                            // at most 100 stay.
                                            listMonitorCommunity.RemoveRange(listMonitorCommunity.Count - 1, 1);
                                        }
                                    }

                                    //個別のアラート時自動枠取得処理
                                    if(devingTerm != 0)
                                    {
                                        // The box given by the favorite's connect value is set to
                                        // the notified community and passed to msgboxControlProc.
                                        fmMain.setCommunity(devingTerm, str_sps[1], true);
                                        fmMain.msgboxControlProc(devingTerm);
                                    }

                                    //個別のアラート時再生処理
                                    if((devingSound == true) && (Properties.Settings.Default.setup_ckb_vlc))
                                    {
                                        // Runs only when the favorite asks for sound and
                                        // setup_ckb_vlc is on.
                                        fmMain.playMedia_VLC(str_sps[1]);
                                    }
                                }
                            }
                        }
                    }
                }
                sock.Shutdown(SocketShutdown.Both);
                sock.Close();
            }
            catch(Exception)
            {
                // The socket is closed on every error path; a loop whose socket a newer loop
                // replaced returns without clearing the newer loop's flags.
                if(sock != null) sock.Close();
                if((sock != null) && (streamSock_ALT != sock)) return false;
                alertTimerFlg = false;  //受信終了
                tskAltStream = null;    //受信終了
                return false;
            }
            alertTimerFlg = false;  //受信終了
            tskAltStream = null;
            return true;
        }

        //非表示リストに該当するか確認
        private static bool chkHideList(string mode, string com_id, string us_id)
        {
            // Returns true at the first hide entry enabled for the given mode that matches the
            // community (ignoring case) or the user ID (exactly); an empty list or another mode
            // value gives false.
            bool ret = false;
            for(int i = 0; i < FmMain.listHide.Count; i++)
            {
                if((((mode == "notice") && (FmMain.listHide[i].notice == true)) ||
                    ((mode == "comment") && (FmMain.listHide[i].comment == true))))
                {
                    if(com_id.ToLower() == FmMain.listHide[i].id.ToLower())
                    {
                        ret = true;
                        break;
                    }
                    if(us_id == FmMain.listHide[i].id)
                    {
                        ret = true;
                        break;
                    }
                }
            }

            return ret;
        }

        //通知を受信したら配信者情報とコミュニティ情報を取得してポップアップに反映する
        private static void nicoAlertProc(ref ST_MonitorCommunity st_mc)
        {
            // The popup flags are raised only after FmPopup has received the new data.
            lock(lockerAlert)//ロック解除まで他では実行させない
            {
                st_mc.start_time = System.DateTime.Now;

                st_mc.owner_name = GetNickname(st_mc.us_id);

                getNicoCommunity(ref st_mc); //コミュニティアクセス
                alertNoticeFlg = true;
                // A missing community name falls back to the community ID.
                if((st_mc.com_name == "") || (st_mc.com_name == null)) st_mc.com_name = st_mc.com_id;

                FmPopup.setDispData(st_mc.com_id, st_mc.com_name, st_mc.com_detail, st_mc.com_image_url);
                alertPopupFlg = true;
            }
        }


        //refで取得した呼出し元の変数に結果を格納
        private static bool GetPlayerInformation(ref ST_MonitorCommunity st_mc)
        {
            // Fills title, owner name, description and profile image URL of the entry by ref from
            // its community's player status; returns false on an error tag or any exception,
            // keeping fields written before an exception.
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://live.nicovideo.jp/api/getplayerstatus?v=" + st_mc.com_id);
                request.CookieContainer = nicoCookieC;

                string response;
                using(Stream receiveStream = request.GetResponse().GetResponseStream())
                using(StreamReader readStream = new StreamReader(receiveStream, Encoding.UTF8))
                    response = readStream.ReadToEnd();

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(response);
                XmlElement root = xmlDoc.DocumentElement;

                if(clsComm.getTagData(response, "error") != "") return false;

                string atri;
                atri = clsComm.getTagData(response, "title");
                st_mc.title = atri;
                atri = clsComm.getTagData(response, "owner_name");
                st_mc.owner_name = atri;
                atri = clsComm.getTagData(response, "description");
                st_mc.description = atri;
                atri = clsComm.getTagData(response, "profile_image_url");
                st_mc.profile_image_url = atri;
            }
            catch(Exception)
            {
                return false;
            }
            return true;
        }

        //コミュニティ情報取得
        //struct refで取得した呼出し元の変数に結果を格納
        public static bool getNicoCommunity(ref ST_MonitorCommunity st_mc)
        {
            // bRetcd is never changed, so both paths return false; results reach the caller only
            // through st_mc, and fields written before an exception keep their new values.
            bool bRetcd = false;
            try
            {
                int ret_idx;

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://com.nicovideo.jp/thumb_community/" + st_mc.com_id);
                request.CookieContainer = nicoCookieC;

                string response;
                using(Stream receiveStream = request.GetResponse().GetResponseStream())
                using(StreamReader readStream = new StreamReader(receiveStream, Encoding.UTF8))
                    response = readStream.ReadToEnd();

                string tmpstr, bufstr = "";
                // The first img tag's src becomes the icon URL; without any img tag Substring(-1)
                // throws and the method stops there. An img tag without src falls back to an icon
                // path built from the community ID.
                tmpstr = response.Substring(response.IndexOf("<img"));

                tmpstr = tmpstr.Substring(0, tmpstr.IndexOf('>'));
                ret_idx = tmpstr.IndexOf("src=\"");
                if(ret_idx > 0)
                {
                    tmpstr = tmpstr.Substring(ret_idx + 5);

                    //引用符までを切り出す
                    st_mc.com_image_url = tmpstr.Substring(0, tmpstr.IndexOf('"'));
                }
                else
                {
                    st_mc.com_image_url = "https://secure-dcdn.cdn.nimg.jp/comch/community-icon/64x64/" + st_mc.com_id + ".jpg";
                }

                // The name is the link text inside the first chcm_tit paragraph; otherwise it is
                // empty, and nicoAlertProc then shows the ID.
                ret_idx = response.IndexOf("<p class=\"chcm_tit\">");
                if(ret_idx > 0)
                {
                    bufstr = response.Substring(ret_idx);
                    bufstr = bufstr.Substring(0, bufstr.IndexOf("</p>"));
                    st_mc.com_name = clsComm.getTagData(bufstr, "a");
                }
                else
                {
                    st_mc.com_name = "";
                }

                // The detail comes from the first TXT10 styled paragraph, else the first TXT12
                // paragraph, as the text from its opening tag to the next </p>. If neither is
                // found, bufstr holds the cut name text or is empty, has no </p>, and the
                // Substring throws, so com_detail keeps its old value.
                ret_idx = response.IndexOf("<p class=\"TXT10\" style");
                if(ret_idx > 0)
                {
                    bufstr = response.Substring(ret_idx);
                    bufstr = bufstr.Substring(bufstr.IndexOf('>') + 1);
                }
                else
                {
                    ret_idx = response.IndexOf("<p class=\"TXT12\"");
                    if(ret_idx > 0)
                    {
                        bufstr = response.Substring(ret_idx);
                        bufstr = bufstr.Substring(bufstr.IndexOf('>') + 1);
                    }
                }

                st_mc.com_detail = bufstr.Substring(0, bufstr.IndexOf("</p>"));
            }
            catch(Exception)
            {
                return bRetcd;
            }
            return bRetcd;
        }

        //放送ページから番組説明を取得
        public static bool getStreamInformation(string id, ref ST_MonitorCommunity st_mc)
        {
            // bRetcd is never changed, so the method returns false on both paths; the description
            // reaches the caller through st_mc.
            bool bRetcd = false;
            try
            {
                int ret_idx = 0;

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://live2.nicovideo.jp/watch/" + id);
                request.CookieContainer = nicoCookieC;

                string response;
                using(Stream receiveStream = request.GetResponse().GetResponseStream())
                using(StreamReader readStream = new StreamReader(receiveStream, Encoding.UTF8))
                    response = readStream.ReadToEnd();

                //放送情報
                string tmpstr = "";

                //description属性
                string tmpBuff;
                tmpBuff = "<div class=\"___description___3q0Be ___description-skin___3aX7-\" mode=\"html\">";
                // The description is the text from the end of the div's opening tag up to the
                // first closing div after it.
                ret_idx = response.IndexOf(tmpBuff);
                if(ret_idx > 0)
                {
                    tmpstr = response.Substring(ret_idx);
                    tmpstr = tmpstr.Substring(tmpBuff.Length, tmpstr.IndexOf("</div>") - tmpBuff.Length);
                    // Line-break tags in their three spellings become newlines, then the
                    // non-greedy pattern removes each remaining tag separately: "<b>Hi</b> there"
                    // becomes "Hi there".
                    tmpstr = tmpstr.Replace("<br>", "\n");
                    tmpstr = tmpstr.Replace("<br />", "\n");
                    tmpstr = tmpstr.Replace("<br/>", "\n");
                    string patternHtml = "<.*?>";
                    st_mc.description = Regex.Replace(tmpstr, patternHtml, String.Empty);
                }
                // A page without the div turns a null description into empty text, while an
                // earlier description stays.
                if(st_mc.description == null)
                {
                    st_mc.description = "";
                }
            }
            catch(Exception)
            {
                return bRetcd;
            }
            return bRetcd;
        }

        //VLCパラメータ取得処理
        public static string getCmdLine_VLC(string comid)
        {
            // Builds the command-line argument that pipes rtmpdump into the player for a
            // community's stream. Returns empty when the player setting is off or has no path, the
            // status has an error, a value holds a shell special character, or a program file is
            // missing (after a message box); returns "Error" when a request or parse step throws.
            string cmdLine = "";

            try
            {
                if((Properties.Settings.Default.setup_ckb_vlc == false) || (Properties.Settings.Default.setup_str_vlc_path == ""))
                {
                    return "";
                }

                //各放送枠の情報を取得パラメータ作成
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://live.nicovideo.jp/api/getplayerstatus?v=" + comid);
                request.CookieContainer = nicoCookieC;

                string response;
                using(Stream receiveStream = request.GetResponse().GetResponseStream())
                using(StreamReader readStream = new StreamReader(receiveStream, Encoding.UTF8))
                    response = readStream.ReadToEnd();

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(response);
                XmlElement root = doc.DocumentElement;

                //放送枠情報取得エラー確認   エラーなら空で抜ける
                if(clsComm.getTagData(response, "error") != "")
                {
                    return "";
                }

                string nicoID = clsComm.getTagData(response, "id");
                string rtmp_url = clsComm.getTagData(response, "url");
                string rtmp_ticket = clsComm.getTagData(response, "ticket");

                string contents;
                contents = clsComm.getTagData(response, "contents_list");
                contents = clsComm.getTagData(contents, "contents");
                //rtmp://の途中の：を引っかけないよう位置を限定
                string contents1 = contents.Substring(5, contents.IndexOf(",") - 5);
                string contents2 = contents.Substring(contents.IndexOf(",") + 1);

                //不足しているファイルの一覧
                string missing = "";
                // Both program files must exist in the configured folder; the missing names are
                // collected one per line for the message.
                if(!File.Exists(Properties.Settings.Default.setup_str_vlc_path + "\\vlc.exe")) missing = " ・vlc.exe";
                if(!File.Exists(Properties.Settings.Default.setup_str_vlc_path + "\\rtmpdump.exe"))
                {
                    if(missing != "") missing += "\n";
                    missing += " ・rtmpdump.exe";
                }

                if(missing == "")
                {
                    //コマンドラインに埋め込む値にシェルの特殊文字が含まれていたら使わない
                    if((nicoID + rtmp_url + rtmp_ticket + contents1 + contents2).IndexOfAny(new char[] { '&', '|', '<', '>', '^', '"', '%', '\r', '\n' }) >= 0) return "";
                    // The whole command sits inside one outer pair of quotes after /c; the pipe
                    // feeds rtmpdump's output into vlc, whose - argument reads standard input.
                    cmdLine = "/c \"\"" + Properties.Settings.Default.setup_str_vlc_path + "\\rtmpdump\" -vr " + rtmp_url + "/" + nicoID + " -N " + contents1 + "," + contents2 + " -C S:" + rtmp_ticket + " | \"" + Properties.Settings.Default.setup_str_vlc_path + "\\vlc\" -\"";
                }
                else
                {
                    // The message lists the missing files with setup steps; cmdLine stays empty,
                    // so empty text is returned.
                    MessageBox.Show("指定フォルダに\n" + missing + "\nが存在しません\n\n【環境設定手順】\nVLCプレーヤーのZIP版をダウンロード(インストールしないので便利)\nhttp://www.videolan.org/vlc/download-windows.html\n解凍して任意の場所に格納\nrtmpdump～～.zipをダウンロード\n解凍して nrtmpdump.exe ファイルを vlc.exe と同じフォルダに格納\n\n上記手順を行ってください", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch(Exception)
            {
                return "Error";
            }

            return cmdLine;

        }

    }
}
