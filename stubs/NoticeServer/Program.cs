// Stand-in for the notice server that the programs' clss_api calls (certification, get-data,
// set-data, get-mdata and the notice pages); it is not the real one. Actual message sending is
// not rebuilt: a send stays recorded as reserved (예약). Approvals and sends live in memory only.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace NoticeServer
{
    /// <summary>One recorded send (a notice reserved for one household).</summary>
    class Send
    {
        public int No;
        public string Type, ComplexId, AptCode, Month, DongHo, ResType, Dong, Ho, Phone;
        public string ArrMonths = "", Arrears = "", ArrFee = "", DueAmount = "";   // DEFT only
        public DateTime Registered;
        public DateTime? Opened;
    }

    /// <summary>A parsed data request: {"PGM","MENU","TRAN","UID","CUST","DATA":[{...}]}.</summary>
    class Req
    {
        public Dictionary<string, string> Top;
        public List<Dictionary<string, string>> Data = new List<Dictionary<string, string>>();
        public string Pgm => Program.Get(Top, "PGM");
        public string Menu => Program.Get(Top, "MENU");
        public string Tran => Program.Get(Top, "TRAN");
        public string Uid => Program.Get(Top, "UID");
        public string Cust => Program.Get(Top, "CUST");
        /// <summary>A value of the first DATA row ("" when absent).</summary>
        public string P(string name) => Data.Count > 0 ? Program.Get(Data[0], name) : "";
    }

    static class Program
    {
        static int port;
        static Dictionary<string, string> programs = new Dictionary<string, string>();
        static List<Dictionary<string, string>> complexes = new List<Dictionary<string, string>>();
        static List<Dictionary<string, string>> households = new List<Dictionary<string, string>>();
        static Dictionary<string, List<Dictionary<string, string>>> codes = new Dictionary<string, List<Dictionary<string, string>>>();
        static readonly Dictionary<string, Dictionary<string, string>> approvals = new Dictionary<string, Dictionary<string, string>>();
        static readonly List<Send> sends = new List<Send>();
        static readonly JsonSerializerSettings jsonSettings = new JsonSerializerSettings { DateParseHandling = DateParseHandling.None };
        static readonly UTF8Encoding utf8 = new UTF8Encoding(false);

        static int Main(string[] args)
        {
            if (args.Length != 2 || !int.TryParse(args[0], out port) || port < 1 || port > 65535 || !File.Exists(args[1]))
            {
                Console.Error.WriteLine("usage: NoticeServer.exe <port> <data-file>");
                return 2;
            }
            Load(args[1]);

            var listener = new HttpListener();
            string prefix = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("NoticeServer listening on " + prefix);
            Console.Out.Flush();

            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                try
                {
                    Handle(ctx);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("NoticeServer: " + ctx.Request.Url.AbsolutePath + ": " + ex.Message);
                    try { Reply(ctx, 500, "text/plain; charset=utf-8", ex.Message); } catch { }
                }
            }
        }

        // ---- data file ----

        static void Load(string path)
        {
            JObject root = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(path, Encoding.UTF8), jsonSettings);
            programs = ToDict(root["programs"]);
            complexes = ToRows(root["complexes"]);
            households = ToRows(root["households"]);
            if (root["codes"] is JObject groups)
                foreach (var g in groups.Properties())
                    codes[g.Name] = ToRows(g.Value);
        }

        static Dictionary<string, string> ToDict(JToken token)
        {
            var d = new Dictionary<string, string>();
            if (token is JObject o)
                foreach (var p in o.Properties())
                    d[p.Name] = p.Value is JValue v
                        ? Convert.ToString(v.Value, CultureInfo.InvariantCulture) ?? ""
                        : p.Value.ToString(Formatting.None);
            return d;
        }

        static List<Dictionary<string, string>> ToRows(JToken token) =>
            token is JArray a ? a.Select(ToDict).ToList() : new List<Dictionary<string, string>>();

        public static string Get(Dictionary<string, string> d, string key) =>
            d != null && d.TryGetValue(key, out string v) && v != null ? v : "";

        // ---- request dispatch ----

        static void Handle(HttpListenerContext ctx)
        {
            string method = ctx.Request.HttpMethod;
            string path = ctx.Request.Url.AbsolutePath;
            if (path.Length > 1) path = path.TrimEnd('/');

            if (method == "GET" && path.StartsWith("/notice/"))
            {
                string page = NoticePage(path.Substring("/notice/".Length));
                if (page == null) Reply(ctx, 404, "text/plain; charset=utf-8", "");
                else Reply(ctx, 200, "text/html; charset=utf-8", page);
                return;
            }
            if (method != "POST")
            {
                Reply(ctx, 404, "text/plain; charset=utf-8", "");
                return;
            }

            string body;
            using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            JObject json = string.IsNullOrWhiteSpace(body) ? new JObject() : JsonConvert.DeserializeObject<JObject>(body, jsonSettings);
            var req = new Req { Top = ToDict(json) };
            if (json["DATA"] is JArray data)
                req.Data = data.Select(ToDict).ToList();

            // One line a request, so a person (or a test) can follow what the programs asked.
            Console.WriteLine(method + " " + path + " " + req.Menu + " " + req.Tran + " " + req.Data.Count);
            Console.Out.Flush();

            string answer;
            switch (path)
            {
                case "/approve": answer = Approve(req); break;
                case "/certify": answer = Certify(req); break;
                case "/get-data": answer = GetData(req); break;
                case "/set-data": answer = SetData(req); break;
                case "/get-mdata": answer = GetMData(req); break;
                default: Reply(ctx, 404, "text/plain; charset=utf-8", ""); return;
            }
            Reply(ctx, 200, "text/plain; charset=utf-8", answer);
        }

        static void Reply(HttpListenerContext ctx, int status, string contentType, string text)
        {
            byte[] bytes = utf8.GetBytes(text ?? "");
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = contentType;
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.OutputStream.Close();
        }

        /// <summary>One answer row: {'col':'value',...} from alternating column names and values.</summary>
        static string Row(params string[] pairs)
        {
            var sb = new StringBuilder("{");
            for (int i = 0; i + 1 < pairs.Length; i += 2)
            {
                if (i > 0) sb.Append(',');
                sb.Append('\'').Append(Clean(pairs[i])).Append("':'").Append(Clean(pairs[i + 1])).Append('\'');
            }
            return sb.Append('}').ToString();
        }

        static string Clean(string s) => (s ?? "").Replace('\'', '’');

        static string Join(IEnumerable<string> rows) => string.Join(",", rows);

        // ---- helpers over the data ----

        /// <summary>The complex of a request: UID when given, else the signed-in account's own.</summary>
        static Dictionary<string, string> ComplexOf(Req req)
        {
            string id = req.Uid != "" ? req.Uid : req.Cust;
            return id == "" ? null : Complex(id);
        }

        static Dictionary<string, string> Complex(string id) => complexes.FirstOrDefault(c => Get(c, "식별번호") == id);

        static IEnumerable<Dictionary<string, string>> HouseholdsOf(Dictionary<string, string> complex) =>
            households.Where(h => Get(h, "아파트코드") == Get(complex, "아파트코드"));

        static bool InRange(string value, string low, string high) =>
            (low == "" || string.CompareOrdinal(value, low) >= 0) && (high == "" || string.CompareOrdinal(value, high) <= 0);

        static int ToInt(string s) => int.TryParse((s ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int n) ? n : 0;

        static string CodeName(string group, string code)
        {
            codes.TryGetValue(group, out var list);
            var found = list?.FirstOrDefault(c => Get(c, "코드") == code);
            return found != null ? Get(found, "명칭") : code;
        }

        static string Stamp(DateTime t) => t.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

        // ---- endpoints ----

        static string Approve(Req req)
        {
            approvals[req.Cust] = new Dictionary<string, string>
            {
                ["전화번호"] = Get(req.Top, "전화번호"),
                ["이벤트"] = Get(req.Top, "이벤트"),
                ["메뉴권한"] = Get(req.Top, "메뉴권한"),
                ["옵션01"] = Get(req.Top, "옵션01"),
            };
            return Row("결과", "OK");
        }

        static string Certify(Req req)
        {
            if (!approvals.TryGetValue(req.Cust, out var a)) return "";
            var own = Complex(req.Cust);
            return Row("전화번호", Get(a, "전화번호"), "이벤트", Get(a, "이벤트"), "아파트코드", Get(own, "아파트코드"),
                       "메뉴권한", Get(a, "메뉴권한"), "옵션01", Get(a, "옵션01"));
        }

        static string GetData(Req req)
        {
            if (req.Tran != "SEL_01") return "";
            var complex = ComplexOf(req);
            if (complex == null) return "";
            if (req.Menu == "menu_01")
            {
                programs.TryGetValue(req.Pgm, out string type);
                if (type == "BILL") return BillList(req, complex);
                if (type == "DEFT") return ArrearsList(req, complex);
                return "";
            }
            if (req.Menu == "menu_99") return History(req, complex);
            return "";
        }

        static string BillList(Req req, Dictionary<string, string> complex)
        {
            string month = req.P("P01"), low = req.P("P02"), high = req.P("P03");
            var rows = Ordered(HouseholdsOf(complex).Where(h => Get(h, "년월") == month && InRange(Get(h, "동"), low, high)))
                .Select(h => Row(Shared(h).Concat(new[] {
                    "성명", Get(h, "성명"), "전화번호", Get(h, "전화번호"), "당월부과액", Get(h, "당월부과액"),
                    "미납액", Get(h, "미납액"), "미납연체료", Get(h, "미납연체료"), "납기내금액", Get(h, "납기내금액"),
                    "납기후연체료", Get(h, "납기후연체료"), "납기후금액", Get(h, "납기후금액") }).ToArray()));
            return Join(rows);
        }

        static string ArrearsList(Req req, Dictionary<string, string> complex)
        {
            string low = req.P("P01"), high = req.P("P02"), kind = req.P("P05");
            int minMonths = ToInt(req.P("P03")), maxMonths = ToInt(req.P("P04"));
            var latest = HouseholdsOf(complex)
                .GroupBy(h => Get(h, "동") + "\n" + Get(h, "호"))
                .Select(g => g.OrderByDescending(h => Get(h, "년월"), StringComparer.Ordinal).First())
                .Where(h => InRange(Get(h, "동"), low, high))
                .Where(h => ToInt(Get(h, "미납개월")) >= minMonths && ToInt(Get(h, "미납개월")) <= maxMonths)
                .Where(h => kind == "" || Get(h, "입주구분") == kind);
            var rows = Ordered(latest)
                .Select(h => Row(Shared(h).Concat(new[] {
                    "입주구분", Get(h, "입주구분"), "성명", Get(h, "성명"), "전화번호", Get(h, "전화번호"),
                    "미납개월", Get(h, "미납개월"), "미납", Get(h, "미납액"), "미납연체", Get(h, "미납연체료"),
                    "납기내", Get(h, "납기내금액"), "후연체", Get(h, "납기후연체료"), "납기후", Get(h, "납기후금액") }).ToArray()));
            return Join(rows);
        }

        static IEnumerable<Dictionary<string, string>> Ordered(IEnumerable<Dictionary<string, string>> households) =>
            households.OrderBy(h => Get(h, "동"), StringComparer.Ordinal).ThenBy(h => Get(h, "호"), StringComparer.Ordinal);

        /// <summary>The columns both lists begin with: 아파트코드, 년월, 동, 호, 동호, 입주자구분 (the code's name).</summary>
        static string[] Shared(Dictionary<string, string> h) => new[] {
            "아파트코드", Get(h, "아파트코드"), "년월", Get(h, "년월"), "동", Get(h, "동"), "호", Get(h, "호"),
            "동호", Get(h, "동") + "-" + Get(h, "호"), "입주자구분", CodeName("입주자구분", Get(h, "입주구분")) };

        static string History(Req req, Dictionary<string, string> complex)
        {
            string type = req.P("P01"), from = req.P("P02"), to = req.P("P03");
            string id = Get(complex, "식별번호");
            var rows = sends
                .Where(s => s.Type == type && s.ComplexId == id)
                .Where(s => InRange(s.Registered.ToString("yyyyMMdd", CultureInfo.InvariantCulture), from, to))
                .Select(s => Row(
                    "구분", s.Type, "아파트코드", s.AptCode, "코드", s.AptCode, "발송구분", s.Type == "BILL" ? "고지서" : "미납",
                    "년월", s.Month, "동", s.Dong, "호", s.Ho, "동호", s.DongHo, "입주구분", s.ResType, "수신번호", s.Phone,
                    "처리구분", "예약", "처리결과", "예약", "등록일자", Stamp(s.Registered), "발송일자", "",
                    "열람일자", s.Opened.HasValue ? Stamp(s.Opened.Value) : "",
                    "URL", "http://127.0.0.1:" + port + "/notice/" + s.No,
                    "톡일련번호", s.No.ToString(CultureInfo.InvariantCulture), "톡발송결과", "예약"));
            return Join(rows);
        }

        static string SetData(Req req)
        {
            if (req.Menu != "menu_01" || req.Tran != "INS_01") return "";
            programs.TryGetValue(req.Pgm, out string type);
            var complex = ComplexOf(req);
            int count = 0;
            if ((type == "BILL" || type == "DEFT") && complex != null)
            {
                string id = Get(complex, "식별번호");
                foreach (var d in req.Data)
                {
                    string month = Get(d, "P01"), dongHo = Get(d, "P02");
                    // A notice goes to a household once: same type, complex, month and 동호 → not again.
                    if (sends.Any(s => s.Type == type && s.ComplexId == id && s.Month == month && s.DongHo == dongHo))
                        continue;
                    var send = new Send
                    {
                        No = sends.Count + 1, Type = type, ComplexId = id, AptCode = Get(complex, "아파트코드"),
                        Month = month, DongHo = dongHo, ResType = Get(d, "P03"), Dong = Get(d, "P04"), Ho = Get(d, "P05"),
                        Phone = Get(d, "P06"), Registered = DateTime.Now,
                    };
                    if (type == "DEFT")
                    {
                        send.ArrMonths = Get(d, "P07"); send.Arrears = Get(d, "P08");
                        send.ArrFee = Get(d, "P09"); send.DueAmount = Get(d, "P10");
                    }
                    sends.Add(send);
                    count++;
                }
            }
            return Row("결과", "OK", "건수", count.ToString(CultureInfo.InvariantCulture));
        }

        static string GetMData(Req req)
        {
            if (req.Pgm == "H_S00_9999")
            {
                string text = req.P("P01");
                return Join(complexes.Where(c => Get(c, "거래처명").Contains(text)).Select(c => Row(
                    "아파트코드", Get(c, "아파트코드"), "거래처명", Get(c, "거래처명"), "서버", Get(c, "서버"),
                    "식별번호", Get(c, "식별번호"), "전화번호", Get(c, "전화번호"), "시작동", Get(c, "시작동"),
                    "종료동", Get(c, "종료동"), "부과월", Get(c, "부과월"))));
            }
            if (req.Pgm == "CODE")
            {
                codes.TryGetValue(req.P("P01"), out var list);
                return Join((list ?? new List<Dictionary<string, string>>()).Select(c => Row("코드", Get(c, "코드"), "명칭", Get(c, "명칭"))));
            }
            return "";
        }

        // ---- notice page ----

        static string NoticePage(string number)
        {
            if (!int.TryParse(number, NumberStyles.None, CultureInfo.InvariantCulture, out int n)) return null;
            Send s = sends.FirstOrDefault(x => x.No == n);
            if (s == null) return null;
            if (!s.Opened.HasValue) s.Opened = DateTime.Now;

            var complex = Complex(s.ComplexId);
            var lines = new List<KeyValuePair<string, string>>();
            void Line(string label, string value) => lines.Add(new KeyValuePair<string, string>(label, value));
            Line("단지", Get(complex, "거래처명"));
            Line("동/호", s.Dong + "동 " + s.Ho + "호");
            Line("년월", s.Month.Length == 6 ? s.Month.Substring(0, 4) + "년 " + s.Month.Substring(4) + "월" : s.Month);
            string title;
            if (s.Type == "BILL")
            {
                title = "관리비 고지서";
                var h = households.FirstOrDefault(x => Get(x, "아파트코드") == s.AptCode && Get(x, "년월") == s.Month
                                                       && Get(x, "동") == s.Dong && Get(x, "호") == s.Ho);
                Line("당월부과액", Money(Get(h, "당월부과액")));
                Line("납기내금액", Money(Get(h, "납기내금액")));
                Line("납기후금액", Money(Get(h, "납기후금액")));
            }
            else
            {
                title = "관리비 미납 안내";
                Line("미납개월", s.ArrMonths + "개월");
                Line("미납", Money(s.Arrears));
                Line("미납연체", Money(s.ArrFee));
                Line("납기내", Money(s.DueAmount));
            }

            var sb = new StringBuilder();
            sb.Append("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>").Append(title).Append("</title></head>\n<body>\n");
            sb.Append("<h1>").Append(title).Append("</h1>\n<table>\n");
            foreach (var l in lines)
                sb.Append("<tr><th>").Append(Html(l.Key)).Append("</th><td>").Append(Html(l.Value)).Append("</td></tr>\n");
            sb.Append("</table>\n</body></html>\n");
            return sb.ToString();
        }

        // Mono's WebUtility.HtmlEncode turns every Korean letter into an entity; only these need escaping.
        static string Html(string s) => (s ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");

        static string Money(string s) =>
            long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out long v)
                ? v.ToString("#,0", CultureInfo.InvariantCulture) + "원" : s;
    }
}
