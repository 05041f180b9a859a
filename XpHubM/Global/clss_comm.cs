using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;

namespace XpHubM_Global
{
    /// <summary>
    /// The programs' common work: the login token, the log, string helpers, and the text the programs
    /// send and receive (one object or several in braces, each key and value between quote characters).
    /// </summary>
    public class clss_comm
    {
        /// <summary>A setting's file path; a relative path is taken from the program's folder.</summary>
        static string SettingPath(string r_key)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings[r_key] ?? r_key);
        }

        /// <summary>Reads the login token into usersTable.XPHUB_TOKEN; 1 when it holds one row.</summary>
        public int fnRead_Token(string r_separ)
        {
            usersTable.XPHUB_TOKEN = fnToken(r_separ);
            return usersTable.XPHUB_TOKEN.Rows.Count;
        }

        /// <summary>True while the token is still there and belongs to the same account (고유번호).</summary>
        public bool isToken(string r_cust)
        {
            DataTable dt = fnToken("'");
            return dt.Rows.Count == 1 && dt.Columns.Contains("고유번호") && dt.Rows[0]["고유번호"].ToString() == r_cust;
        }

        DataTable fnToken(string r_separ)
        {
            string path = SettingPath("TokenPath");
            if (!File.Exists(path)) return new DataTable();
            return _get_json2dt(r_separ, File.ReadAllText(path, Encoding.UTF8));
        }

        /// <summary>Appends one line to the log file; a log that cannot be written is passed over.</summary>
        public void put_log(string r_kind, string r_where, string r_message)
        {
            try
            {
                File.AppendAllText(SettingPath("LogPath"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + r_kind + "] " + r_where + " : " + r_message + Environment.NewLine, Encoding.UTF8);
            }
            catch (IOException) { }
            catch (UnauthorizedAccessException) { }
        }

        /// <summary>The first r_len characters (all of a shorter text).</summary>
        public string sLeft(string r_str, int r_len)
        {
            return r_str.Length <= r_len ? r_str : r_str.Substring(0, r_len);
        }

        /// <summary>The last r_len characters (all of a shorter text).</summary>
        public string sRight(string r_str, int r_len)
        {
            return r_str.Length <= r_len ? r_str : r_str.Substring(r_str.Length - r_len);
        }

        /// <summary>r_len characters from the 1-based position r_start: sMid("0101234", 4, 4) is "1234".</summary>
        public string sMid(string r_str, int r_start, int r_len)
        {
            if (r_start > r_str.Length) return "";
            return r_str.Substring(r_start - 1, Math.Min(r_len, r_str.Length - r_start + 1));
        }

        /// <summary>Full-width characters to their half-width forms (and the ideographic space to a space).</summary>
        public string fnStrF2H(string r_str)
        {
            StringBuilder sb = new StringBuilder(r_str.Length);
            foreach (char c in r_str)
            {
                if (c >= '\uFF01' && c <= '\uFF5E') sb.Append((char)(c - 0xFEE0));
                else if (c == '\u3000') sb.Append(' ');
                else sb.Append(c);
            }
            return sb.ToString().Trim();
        }

        /// <summary>
        /// Parses the text into a table: each object in braces is a row, each key a column of text. A value
        /// runs to the quote that is followed by ',' or '}', so a value that is itself quoted
        /// ('P02':''2024-01-31'') keeps its inner quotes. The rows stay added (not accepted).
        /// </summary>
        public DataTable _get_json2dt(string r_separ, string r_json)
        {
            DataTable dt = new DataTable();
            string q = Regex.Escape(r_separ);
            string pair = @"(?<open>\{)?\s*" + q + "(?<key>.*?)" + q + @"\s*:\s*" + q + "(?<value>.*?)" + q + @"\s*(?=[,}]|$)";
            DataRow row = null;

            foreach (Match m in Regex.Matches(r_json ?? "", pair, RegexOptions.Singleline))
            {
                string key = m.Groups["key"].Value;
                if (m.Groups["open"].Success || row == null)
                {
                    if (row != null) dt.Rows.Add(row);
                    row = dt.NewRow();
                }
                if (!dt.Columns.Contains(key)) dt.Columns.Add(key, typeof(string));
                row[key] = m.Groups["value"].Value;
            }
            if (row != null) dt.Rows.Add(row);
            return dt;
        }

        /// <summary>A request for the server: program, menu and transaction, the signed-in account, and the table's rows.</summary>
        public string fnPutDt2Json(string r_pgm, string r_menu, string r_tran, DataTable r_dt)
        {
            return fnPutDt2Json_M("", r_pgm, r_menu, r_tran, r_dt);
        }

        /// <summary>
        /// The same request for the complex r_uid (a complex chosen in 아파트 찾기; empty for the login's own).
        /// Empty when no one is signed in.
        /// </summary>
        public string fnPutDt2Json_M(string r_uid, string r_pgm, string r_menu, string r_tran, DataTable r_dt)
        {
            if (usersTable.XPHUB_TOKEN.Rows.Count != 1) return "";
            DataRow user = usersTable.XPHUB_TOKEN.Rows[0];
            Dictionary<string, object> request = new Dictionary<string, object>
            {
                { "PGM", r_pgm },
                { "MENU", r_menu },
                { "TRAN", r_tran },
                { "UID", r_uid },
                { "CUST", user["고유번호"].ToString() },
                { "USER", user.Table.Columns.Contains("아이디") ? user["아이디"].ToString() : "" },
                { "DATA", r_dt },
            };
            return JsonConvert.SerializeObject(request);
        }

        public string fnPutDr2Json(string r_pgm, string r_menu, string r_tran, DataRow r_dr)
        {
            return fnPutDr2Json_M("", r_pgm, r_menu, r_tran, r_dr);
        }

        /// <summary>The request of fnPutDt2Json_M with the one row r_dr.</summary>
        public string fnPutDr2Json_M(string r_uid, string r_pgm, string r_menu, string r_tran, DataRow r_dr)
        {
            DataTable dt = r_dr.Table.Clone();
            dt.ImportRow(r_dr);
            return fnPutDt2Json_M(r_uid, r_pgm, r_menu, r_tran, dt);
        }
    }
}
