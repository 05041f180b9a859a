using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace Tests
{
    /// <summary>
    /// What a test's program runs against: the notice server stand-in started with the test's own data,
    /// the login token the test writes, and the account the test approves through the stand-in's call.
    /// </summary>
    public sealed class Site : IDisposable
    {
        public static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string Api = ConfigurationManager.AppSettings["ApiUrl"];
        static readonly string TokenPath = Path.Combine(Bin, ConfigurationManager.AppSettings["TokenPath"]);

        readonly Process server;
        readonly List<string> requests = new List<string>();

        /// <summary>Starts the server; the test host's program name (and Tests.exe's) sends notices of the type.</summary>
        public Site(string type, IEnumerable<object> households = null)
        {
            string data = Path.Combine(Bin, "TestData.json");
            File.WriteAllText(data, JsonConvert.SerializeObject(new
            {
                programs = new Dictionary<string, string> { { "xunit.console", type }, { "Tests", type } },
                complexes = new[]
                {
                    Complex("A0001", "가나아파트", "C0001", "0101", "0103", "202611"),
                    Complex("A0002", "다라아파트", "C0002", "0201", "0202", "202610"),
                },
                households = (households ?? Households()).ToArray(),
                codes = new { 입주자구분 = new[] { new { 코드 = "1", 명칭 = "입주자" }, new { 코드 = "2", 명칭 = "세입자" } } },
            }), Encoding.UTF8);

            string port = new Uri(Api).Port.ToString();
            server = new Process { StartInfo = new ProcessStartInfo("mono", "NoticeServer.exe " + port + " TestData.json")
            {
                WorkingDirectory = Bin,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            } };
            ManualResetEvent listening = new ManualResetEvent(false);
            server.OutputDataReceived += (s, e) => { lock (requests) if (e.Data != null) requests.Add(e.Data); listening.Set(); };
            server.ErrorDataReceived += (s, e) => { };
            server.Start();
            server.BeginOutputReadLine();
            server.BeginErrorReadLine();
            if (!listening.WaitOne(30000)) { server.Kill(); throw new TimeoutException("the notice server did not start"); }
            WriteToken("C0001");
        }

        static object Complex(string code, string name, string id, string from, string to, string month)
        {
            return new Dictionary<string, string>
            {
                { "아파트코드", code }, { "거래처명", name }, { "서버", "1" }, { "식별번호", id }, { "전화번호", "02-555-0000" },
                { "시작동", from }, { "종료동", to }, { "부과월", month },
            };
        }

        public static Dictionary<string, string> Household(string code, string month, string dong, string ho, string type, string phone, string months)
        {
            return new Dictionary<string, string>
            {
                { "아파트코드", code }, { "년월", month }, { "동", dong }, { "호", ho }, { "입주구분", type }, { "성명", "세대" + dong + ho },
                { "전화번호", phone }, { "당월부과액", "100000" }, { "미납액", "20000" }, { "미납연체료", "400" }, { "납기내금액", "120400" },
                { "납기후연체료", "2000" }, { "납기후금액", "122400" }, { "미납개월", months },
            };
        }

        /// <summary>
        /// Four households of 가나아파트 (an 11-digit phone past int's range, a 10-digit, an empty and a malformed one), one
        /// in its building 0104 whose arrears are not a number, and one of 다라아파트.
        /// </summary>
        public static IEnumerable<object> Households()
        {
            yield return Household("A0001", "202611", "0101", "0101", "1", "07012345678", "5");
            yield return Household("A0001", "202611", "0101", "0102", "2", "0212345678", "3");
            yield return Household("A0001", "202611", "0102", "0101", "1", "", "1");
            yield return Household("A0001", "202611", "0103", "0101", "2", "010-89-012", "4");
            Dictionary<string, string> unread = Household("A0001", "202611", "0104", "0101", "1", "01055556666", "5");
            unread["미납액"] = "";
            yield return unread;
            yield return Household("A0002", "202610", "0201", "0101", "1", "010-2222-3333", "6");
        }

        /// <summary>Approves the account C0001 as the stand-in's own call does.</summary>
        public void Approve(string phone = "02-555-0000", string events = "0", string rights = "A", string option = "1")
        {
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
                client.UploadString(Api + "approve", JsonConvert.SerializeObject(new Dictionary<string, string>
                {
                    { "CUST", "C0001" }, { "전화번호", phone }, { "이벤트", events }, { "메뉴권한", rights }, { "옵션01", option },
                }));
        }

        public static void WriteToken(string cust)
        {
            File.WriteAllText(TokenPath, "{'고유번호':'" + cust + "','아이디':'kim','업체명':'가나관리','서버':'1','부과월':'202611','시작동':'0101','종료동':'0103'}", Encoding.UTF8);
        }

        public static void RemoveToken() { File.Delete(TokenPath); }

        /// <summary>The requests the server has had to the endpoint, one line each ("POST /set-data menu_01 INS_01 rows").</summary>
        public List<string> Requests(string endpoint)
        {
            lock (requests) return requests.Where(r => r.StartsWith("POST /" + endpoint + " ")).ToList();
        }

        /// <summary>Runs Tests.exe PROGRAM [BUTTON] (see Host) and gives what it printed; it must end by itself.</summary>
        public static string RunAlone(string program, string button = "")
        {
            using (Process run = Process.Start(new ProcessStartInfo("mono", "Tests.exe " + program + " " + button)
            {
                WorkingDirectory = Bin,
                UseShellExecute = false,
                RedirectStandardOutput = true,
            }))
            {
                if (!run.WaitForExit(60000)) run.Kill();
                return run.StandardOutput.ReadToEnd() + "exit " + run.ExitCode;
            }
        }

        public void Dispose()
        {
            server.Kill();
            server.WaitForExit();
            RemoveToken();
        }
    }
}
