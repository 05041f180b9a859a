using System;
using System.Configuration;
using System.Data;
using System.Net;
using System.Reflection;
using System.Text;

namespace XpHubM_Global
{
    /// <summary>
    /// The notice server: a request (clss_comm.fnPutDt2Json) is posted to the setting ApiUrl plus an
    /// endpoint, and the answer comes back in the quoted text that clss_comm._get_json2dt reads.
    /// </summary>
    public class clss_api
    {
        /// <summary>
        /// The account's certification row (전화번호, 이벤트, 아파트코드, 메뉴권한, 옵션01) for the program;
        /// an empty table when the account has none or the server cannot be reached.
        /// </summary>
        public DataTable getDtCertify(string r_uid)
        {
            clss_comm comm = new clss_comm();
            try
            {
                string pgm = Assembly.GetEntryAssembly().GetName().Name;
                string body = comm.fnPutDt2Json_M(r_uid, pgm, "certify", "SEL_01", new DataTable());
                return body.Length == 0 ? new DataTable() : api_url("'", "certify", body);
            }
            catch (Exception e)
            {
                comm.put_log("ERR", "getDtCertify", e.Message);
                return new DataTable();
            }
        }

        /// <summary>Posts r_body to the endpoint and reads the answer, quoted with r_separ, as a table.</summary>
        public DataTable api_url(string r_separ, string r_endpoint, string r_body)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                client.Headers[HttpRequestHeader.ContentType] = "application/json; charset=utf-8";
                string answer = client.UploadString(ConfigurationManager.AppSettings["ApiUrl"] + r_endpoint, r_body);
                return new clss_comm()._get_json2dt(r_separ, answer);
            }
        }
    }
}
