// Stand-in for the broadcast site: its state (accounts, communities, broadcasts, comments,
// sessions) and the answers of its HTTP pages and APIs, as the viewer's clsNicoAccess reads them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Web;

namespace SiteStandIn
{
    class Account { public string Mail, Password, UserId, Nickname; }
    class Community { public string Id, OwnerId, Name, Detail; }

    class Broadcast
    {
        public string Id, CommunityId, Title, Thread, Ticket;
        public DateTime Start;
        public bool Ended;
        public readonly List<string> Chats = new List<string>();
        public readonly Dictionary<string, string> PostKeys = new Dictionary<string, string>();
    }

    class Response
    {
        public int Status = 200;
        public string ContentType = "text/xml; charset=utf-8";
        public byte[] Body = new byte[0];
        public List<string> Cookies = new List<string>();

        public static Response Text(string text, string type = "text/xml; charset=utf-8")
        {
            return new Response { ContentType = type, Body = Encoding.UTF8.GetBytes(text) };
        }
    }

    class Site
    {
        public const string ALERT_THREAD = "1000000001";
        const string MY_TOP_TITLE = "マイページ 最新ニコレポ - niconico(ニコニコ)";

        readonly object gate = new object();
        readonly List<Account> accounts = new List<Account>();
        readonly Dictionary<string, string> nicknames = new Dictionary<string, string>();
        readonly Dictionary<string, Community> communities = new Dictionary<string, Community>();
        readonly Dictionary<string, List<string>> follows = new Dictionary<string, List<string>>();
        readonly List<Broadcast> broadcasts = new List<Broadcast>();
        readonly Dictionary<string, Account> sessions = new Dictionary<string, Account>();
        readonly Dictionary<string, Account> alertTickets = new Dictionary<string, Account>();
        readonly Random random = new Random();
        int nextLiveNo = 1000;

        public int CommentPort, AlertPort;
        public MessageServer Comments, Alerts;

        public static long Unix(DateTime t)
        {
            return (long)(t.ToUniversalTime() - new DateTime(1970, 1, 1)).TotalSeconds;
        }

        string Token()
        {
            lock (random) return random.Next(0x10000000, int.MaxValue).ToString("x") + random.Next(0x10000000, int.MaxValue).ToString("x");
        }

        static string X(string s) { return SecurityElement.Escape(s ?? ""); }

        // ---- data file and commands ----

        public void Load(string path)
        {
            foreach (var raw in File.ReadAllLines(path, Encoding.UTF8))
            {
                var line = raw.Trim();
                if (line == "" || line.StartsWith("#")) continue;
                var f = line.Split(new[] { ' ' }, 5);
                switch (f[0])
                {
                    case "account":
                        accounts.Add(new Account { Mail = f[1], Password = f[2], UserId = f[3], Nickname = f[4] });
                        nicknames[f[3]] = f[4];
                        break;
                    case "user":
                        nicknames[f[1]] = line.Split(new[] { ' ' }, 3)[2];
                        break;
                    case "community":
                        var nd = line.Split(new[] { ' ' }, 4)[3].Split(new[] { '|' }, 2);
                        communities[f[1]] = new Community { Id = f[1], OwnerId = f[2], Name = nd[0], Detail = nd.Length > 1 ? nd[1] : "" };
                        break;
                    case "follow":
                        if (!follows.ContainsKey(f[1])) follows[f[1]] = new List<string>();
                        follows[f[1]].Add(f[2]);
                        break;
                }
            }
        }

        /// <summary>start &lt;co&gt; [title] / comment &lt;co&gt; &lt;user&gt; &lt;text&gt; / comment184 … / end &lt;co&gt;</summary>
        public string Command(string line)
        {
            var f = line.Trim().Split(new[] { ' ' }, 4);
            switch (f[0])
            {
                case "start": return StartBroadcast(f[1], line.Trim().Split(new[] { ' ' }, 3).Skip(2).FirstOrDefault() ?? "テスト放送");
                case "comment":
                case "comment184":
                    var b = Running(f[1]);
                    if (b == null) return "error no broadcast in " + f[1];
                    var no = AddChat(b, f[2], f[3], f[0] == "comment184", "0", null);
                    return "ok comment " + b.Id + " no=" + no;
                case "end": return EndBroadcast(f[1]);
                default: return "error unknown command";
            }
        }

        string StartBroadcast(string comId, string title)
        {
            Broadcast b;
            lock (gate)
            {
                if (!communities.ContainsKey(comId)) return "error unknown community " + comId;
                if (Running(comId) != null) return "error already running in " + comId;
                nextLiveNo++;
                b = new Broadcast
                {
                    Id = "lv" + nextLiveNo, CommunityId = comId, Title = title, Thread = (1600000000 + nextLiveNo).ToString(),
                    Ticket = Token(), Start = DateTime.Now
                };
                broadcasts.Add(b);
            }
            Alerts.Send(ALERT_THREAD, no => string.Format("<chat thread=\"{0}\" no=\"{1}\" date=\"{2}\">{3},{4},{5}</chat>",
                ALERT_THREAD, no, Unix(DateTime.Now), b.Id, comId, communities[comId].OwnerId));
            return "ok started " + b.Id + " " + comId;
        }

        string EndBroadcast(string comId)
        {
            var b = Running(comId);
            if (b == null) return "error no broadcast in " + comId;
            AddChat(b, "900000000", "/disconnect", false, "2", null);
            b.Ended = true;
            return "ok ended " + b.Id;
        }

        Broadcast Running(string id)
        {
            lock (gate) return broadcasts.LastOrDefault(b => !b.Ended && (b.CommunityId == id || b.Id == id));
        }

        Broadcast ByThread(string thread)
        {
            lock (gate) return broadcasts.FirstOrDefault(b => b.Thread == thread);
        }

        /// <summary>Numbers a chat, keeps it and sends it to every viewer of the broadcast's thread.</summary>
        int AddChat(Broadcast b, string userId, string text, bool anonymous, string premium, string vpos)
        {
            if (anonymous) userId = "a" + Math.Abs((b.Id + userId).GetHashCode()).ToString("x");
            int number = 0;
            Comments.Send(b.Thread, no =>
            {
                number = no;
                var chat = string.Format("<chat thread=\"{0}\" no=\"{1}\" vpos=\"{2}\" date=\"{3}\"{4} user_id=\"{5}\" premium=\"{6}\"{7}>{8}</chat>",
                    b.Thread, no, vpos ?? ((long)(DateTime.Now - b.Start).TotalMilliseconds / 10).ToString(), Unix(DateTime.Now),
                    anonymous ? " mail=\"184\"" : "", X(userId), premium, anonymous ? " anonymity=\"1\"" : "", X(text));
                lock (b.Chats) b.Chats.Add(chat);
                return chat;
            });
            return number;
        }

        // ---- comment and alert servers ----

        /// <summary>Answer to a viewer's &lt;thread&gt;: the thread reply and the last comments.</summary>
        public IEnumerable<string> OpenThread(string thread, int resFrom)
        {
            if (thread == ALERT_THREAD)
            {
                yield return string.Format("<thread resultcode=\"0\" thread=\"{0}\" last_res=\"0\" ticket=\"{1}\" server_time=\"{2}\"/>", thread, Token(), Unix(DateTime.Now));
                yield break;
            }
            var b = ByThread(thread);
            if (b == null)
            {
                yield return string.Format("<thread resultcode=\"1\" thread=\"{0}\"/>", X(thread));
                yield break;
            }
            string[] chats;
            lock (b.Chats) chats = b.Chats.ToArray();
            yield return string.Format("<thread resultcode=\"0\" thread=\"{0}\" last_res=\"{1}\" ticket=\"{2}\" server_time=\"{3}\"/>", b.Thread, chats.Length, b.Ticket, Unix(DateTime.Now));
            foreach (var chat in chats.Skip(Math.Max(0, chats.Length + resFrom))) yield return chat;
        }

        /// <summary>A posted &lt;chat&gt;: checked against the thread's ticket and post key, numbered and sent on.</summary>
        public string Post(System.Xml.XmlElement chat)
        {
            var b = ByThread(chat.GetAttribute("thread"));
            bool valid;
            lock (gate) valid = b != null && !b.Ended && chat.GetAttribute("ticket") == b.Ticket && b.PostKeys.ContainsValue(chat.GetAttribute("postkey"));
            if (!valid) return string.Format("<chat_result thread=\"{0}\" status=\"1\"/>", X(chat.GetAttribute("thread")));
            int no = AddChat(b, chat.GetAttribute("user_id"), chat.InnerText, chat.GetAttribute("mail").Contains("184"),
                chat.GetAttribute("premium") == "" ? "0" : chat.GetAttribute("premium"), chat.GetAttribute("vpos"));
            return string.Format("<chat_result thread=\"{0}\" status=\"0\" no=\"{1}\"/>", b.Thread, no);
        }

        // ---- HTTP ----

        public Response Handle(string method, string host, string pathAndQuery, Dictionary<string, string> headers, byte[] body)
        {
            var q = pathAndQuery.IndexOf('?') >= 0 ? HttpUtility.ParseQueryString(pathAndQuery.Substring(pathAndQuery.IndexOf('?') + 1)) : new System.Collections.Specialized.NameValueCollection();
            var path = pathAndQuery.Split('?')[0];
            var user = SessionUser(headers);

            switch (host + path)
            {
                case "secure.nicovideo.jp/secure/login":
                    var form = HttpUtility.ParseQueryString(Encoding.ASCII.GetString(body));
                    var acc = accounts.FirstOrDefault(a => a.Mail == form["mail"] && a.Password == form["password"]);
                    return q["site"] == "nicolive_antenna" ? AntennaLogin(acc) : Login(acc);
                case "www.nicovideo.jp/my/top":
                    return Response.Text(string.Format("<html><head><title>{0}</title></head><body>{1}</body></html>",
                        user != null ? MY_TOP_TITLE : "ログイン - niconico", user != null ? X(user.Nickname) : ""), "text/html; charset=utf-8");
                case "live.nicovideo.jp/api/getplayerstatus": return PlayerStatus(user, q["v"] ?? "");
                case "live.nicovideo.jp/api/getpostkey": return PostKey(user, q["thread"] ?? "", q["block_no"] ?? "");
                case "live.nicovideo.jp/api/heartbeat": return HeartBeat(user, q["v"] ?? "");
                case "live.nicovideo.jp/api/getalertstatus": return AlertStatus(q["ticket"] ?? "");
                case "seiga.nicovideo.jp/api/user/info":
                    string nick;
                    if (!nicknames.TryGetValue(q["id"] ?? "", out nick))
                        return Response.Text("<?xml version=\"1.0\" encoding=\"UTF-8\"?><response><errors><error>not found</error></errors></response>");
                    return Response.Text(string.Format("<?xml version=\"1.0\" encoding=\"UTF-8\"?><response><user><id>{0}</id><nickname>{1}</nickname></user></response>", X(q["id"]), X(nick)));
            }
            if (host == "com.nicovideo.jp" && path.StartsWith("/thumb_community/")) return CommunityPage(path.Substring("/thumb_community/".Length));
            if (host == "live2.nicovideo.jp" && path.StartsWith("/watch/")) return WatchPage(path.Substring("/watch/".Length));
            if (host == "secure-dcdn.cdn.nimg.jp") return Icon(path);
            return new Response { Status = 404, ContentType = "text/plain", Body = Encoding.ASCII.GetBytes("not found") };
        }

        Account SessionUser(Dictionary<string, string> headers)
        {
            string cookie;
            if (!headers.TryGetValue("cookie", out cookie)) return null;
            foreach (var part in cookie.Split(';'))
            {
                var kv = part.Trim().Split(new[] { '=' }, 2);
                Account a;
                if (kv.Length == 2 && kv[0] == "user_session") lock (gate) if (sessions.TryGetValue(kv[1], out a)) return a;
            }
            return null;
        }

        Response Login(Account acc)
        {
            var r = Response.Text("<html><head><title>niconico</title></head><body></body></html>", "text/html; charset=utf-8");
            if (acc != null)
            {
                var token = "user_session_" + acc.UserId + "_" + Token();
                lock (gate) sessions[token] = acc;
                r.Cookies.Add("user_session=" + token + "; Domain=.nicovideo.jp; Path=/");
                r.Cookies.Add("user_session_secure=" + Token() + "; Domain=.nicovideo.jp; Path=/");
            }
            return r;
        }

        Response AntennaLogin(Account acc)
        {
            if (acc == null)
                return Response.Text("<?xml version=\"1.0\" encoding=\"utf-8\"?><nicovideo_user_response status=\"fail\"><error><code>1</code><description>login failed</description></error></nicovideo_user_response>");
            var ticket = "nicolive_antenna_" + Token();
            lock (gate) alertTickets[ticket] = acc;
            return Response.Text("<?xml version=\"1.0\" encoding=\"utf-8\"?><nicovideo_user_response status=\"ok\"><ticket>" + ticket + "</ticket></nicovideo_user_response>");
        }

        Response AlertStatus(string ticket)
        {
            Account acc;
            lock (gate) alertTickets.TryGetValue(ticket, out acc);
            if (acc == null)
                return Response.Text("<?xml version=\"1.0\" encoding=\"utf-8\"?><getalertstatus status=\"fail\"><error><code>incorrect_account_data</code></error></getalertstatus>");
            List<string> followed;
            if (!follows.TryGetValue(acc.UserId, out followed)) followed = new List<string>();
            return Response.Text(string.Format("<?xml version=\"1.0\" encoding=\"utf-8\"?><getalertstatus status=\"ok\" time=\"{0}\"><user_id>{1}</user_id><user_name>{2}</user_name><communities>{3}</communities><ms><addr>127.0.0.1</addr><port>{4}</port><thread>{5}</thread></ms></getalertstatus>",
                Unix(DateTime.Now), acc.UserId, X(acc.Nickname), string.Concat(followed.Select(c => "<community_id>" + c + "</community_id>")), AlertPort, ALERT_THREAD));
        }

        static Response Error(string root, string code)
        {
            return Response.Text(string.Format("<?xml version=\"1.0\" encoding=\"utf-8\"?><{0} status=\"fail\" time=\"{1}\"><error><code>{2}</code></error></{0}>", root, Unix(DateTime.Now), code));
        }

        Response PlayerStatus(Account user, string v)
        {
            if (user == null) return Error("getplayerstatus", "notlogin");
            Broadcast b = Running(v);
            if (b == null)
            {
                bool ended;
                lock (gate) ended = broadcasts.Any(x => x.Id == v);
                return Error("getplayerstatus", ended ? "closed" : "notfound");
            }
            var com = communities[b.CommunityId];
            string owner;
            nicknames.TryGetValue(com.OwnerId, out owner);
            int count;
            lock (b.Chats) count = b.Chats.Count;
            return Response.Text(string.Format(
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<getplayerstatus status=\"ok\" time=\"{0}\"><stream><id>{1}</id><title>{2}</title><description>{3}</description><provider_type>community</provider_type>" +
                "<default_community>{4}</default_community><owner_id>{5}</owner_id><owner_name>{6}</owner_name><watch_count>{7}</watch_count><comment_count>{8}</comment_count>" +
                "<base_time>{9}</base_time><open_time>{9}</open_time><start_time>{9}</start_time><archive>0</archive><contents_list><contents id=\"main\">rtmp:rtmp://127.0.0.1:1935/live,{1}</contents></contents_list></stream>" +
                "<user><user_id>{10}</user_id><nickname>{11}</nickname><is_premium>0</is_premium></user><rtmp is_fms=\"1\"><url>rtmp://127.0.0.1:1935/live</url><ticket>{10}:{1}:{12}</ticket></rtmp>" +
                "<ms><addr>127.0.0.1</addr><port>{13}</port><thread>{14}</thread></ms></getplayerstatus>",
                Unix(DateTime.Now), b.Id, X(b.Title), X(com.Name + "の放送です"), com.Id, com.OwnerId, X(owner), Comments.Viewers(b.Thread), count,
                Unix(b.Start), user.UserId, X(user.Nickname), b.Ticket, CommentPort, b.Thread));
        }

        Response PostKey(Account user, string thread, string block)
        {
            var b = ByThread(thread);
            if (user == null || b == null || b.Ended) return Response.Text("postkey=", "text/plain");
            string key;
            lock (gate)
            {
                if (!b.PostKeys.TryGetValue(block, out key)) b.PostKeys[block] = key = Token();
            }
            return Response.Text("postkey=" + key, "text/plain");
        }

        Response HeartBeat(Account user, string v)
        {
            var b = Running(v);
            if (user == null || b == null)
                return Response.Text(string.Format("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<heartbeat status=\"fail\" time=\"{0}\"><error><code>NOTFOUND_SLOT</code></error></heartbeat>", Unix(DateTime.Now)));
            int count;
            lock (b.Chats) count = b.Chats.Count;
            return Response.Text(string.Format("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<heartbeat status=\"ok\" time=\"{0}\"><watchCount>{1}</watchCount><commentCount>{2}</commentCount><is_restrict>0</is_restrict><ticket>{3}</ticket><waitTime>20</waitTime></heartbeat>",
                Unix(DateTime.Now), Comments.Viewers(b.Thread), count, b.Ticket));
        }

        Response CommunityPage(string id)
        {
            Community com;
            if (!communities.TryGetValue(id, out com)) return new Response { Status = 404, ContentType = "text/html", Body = Encoding.UTF8.GetBytes("<html><body>not found</body></html>") };
            // The community page is reduced to one block with the icon, name and detail, not the
            // site's full page.
            return Response.Text(string.Format("<html><body><div class=\"com\"><a href=\"http://com.nicovideo.jp/community/{0}\"><img src=\"https://secure-dcdn.cdn.nimg.jp/comch/community-icon/64x64/{0}.jpg\" alt=\"\"></a>" +
                "<p class=\"chcm_tit\"><a href=\"http://com.nicovideo.jp/community/{0}\">{1}</a></p><p class=\"TXT12\">{2}</p></div></body></html>",
                com.Id, X(com.Name), X(com.Detail)), "text/html; charset=utf-8");
        }

        Response WatchPage(string id)
        {
            var b = Running(id);
            var text = b == null ? "" : X(b.Title) + "<br>" + X(communities[b.CommunityId].Detail);
            // The watch page is only the description block holding the title and the community
            // detail, and it is empty when nothing is running, unlike the real page.
            return Response.Text("<html><body><div class=\"___description___3q0Be ___description-skin___3aX7-\" mode=\"html\">" + text + "</div></body></html>", "text/html; charset=utf-8");
        }

        /// <summary>User and community icons: a small square, its colour taken from the path.</summary>
        static Response Icon(string path)
        {
            using (var bmp = new Bitmap(16, 16))
            using (var g = Graphics.FromImage(bmp))
            using (var ms = new MemoryStream())
            {
                // Each icon is a 16×16 square of one colour taken from the path's hash, not the
                // real picture that the site serves.
                g.Clear(Color.FromArgb(255, Color.FromArgb(path.GetHashCode() & 0xFFFFFF)));
                bmp.Save(ms, ImageFormat.Png);
                return new Response { ContentType = "image/png", Body = ms.ToArray() };
            }
        }
    }
}
