/*
 * Pins the clss_comm helpers that every job uses. These are the parser from quote-delimited object
 * text to a DataTable, the request builders that wrap rows with program, menu, transaction and
 * account ids, the 1-based string helpers and the token reader. usersTable.XPHUB_TOKEN is static
 * state that these tests set and read.
 */
using System;
using System.Data;
using System.Linq;
using Newtonsoft.Json.Linq;
using XpHubM_Global;
using Xunit;

namespace Tests
{
    /// <summary>The rules of clss_comm that every job rests on.</summary>
    public class CommTests
    {
        readonly clss_comm comm = new clss_comm();

        [Fact]
        public void Parse_reads_each_object_as_a_row_of_text_that_stays_added()
        {
            // The first argument names the quote character. Columns are the union of keys in order
            // of first appearance, and a key an object lacks leaves DBNull, not "".
            DataTable dt = comm._get_json2dt("'", "{'P01':'a','P02':''},{'P01':'b','P03':'c'}");
            Assert.Equal(new[] { "P01", "P02", "P03" }, dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new object[] { "a", "", DBNull.Value }, dt.Rows[0].ItemArray);
            Assert.Equal(new object[] { "b", DBNull.Value, "c" }, dt.Rows[1].ItemArray);
            Assert.All(dt.Rows.Cast<DataRow>(), r => Assert.Equal(DataRowState.Added, r.RowState));
            Assert.Empty(comm._get_json2dt("'", "").Rows);
        }

        [Fact]
        public void Parse_keeps_the_quotes_inside_a_value()
        {
            // Only the outer quote pair of each value is removed, so ''20261201'' keeps one quote
            // on each side.
            DataTable dt = comm._get_json2dt("'", "{'P01':'BILL','P02':''20261201'','P03':''20261213''}");
            Assert.Equal(new object[] { "BILL", "'20261201'", "'20261213'" }, dt.Rows.Cast<DataRow>().Single().ItemArray);
        }

        [Fact]
        public void Requests_name_program_menu_transaction_account_complex_and_rows()
        {
            usersTable.XPHUB_TOKEN = comm._get_json2dt("'", "{'고유번호':'C0001','아이디':'kim'}");
            DataTable rows = comm._get_json2dt("'", "{'P01':'x'},{'P01':'y'}");

            JObject plain = JObject.Parse(comm.fnPutDt2Json("001_XpHubAppM", "menu_01", "SEL_01", rows));
            // In fnPutDt2Json UID stays empty and CUST comes from the token's 고유번호, and DATA holds
            // every row as an object.
            Assert.Equal(new[] { "001_XpHubAppM", "menu_01", "SEL_01", "", "C0001" }, new[] { "PGM", "MENU", "TRAN", "UID", "CUST" }.Select(k => (string)plain[k]));
            Assert.Equal(new[] { "x", "y" }, plain["DATA"].Select(r => (string)r["P01"]));

            // fnPutDr2Json_M takes the UID as its first argument and sends one DataRow as a
            // one-element DATA array.
            JObject one = JObject.Parse(comm.fnPutDr2Json_M("C0002", "002_XpHubAppM", "menu_01", "INS_01", rows.Rows[1]));
            Assert.Equal("C0002", (string)one["UID"]);
            Assert.Equal("y", (string)one["DATA"].Single()["P01"]);

            // With a token table that has no rows, the builder returns "" instead of a request.
            usersTable.XPHUB_TOKEN = new DataTable();
            Assert.Equal("", comm.fnPutDt2Json("001_XpHubAppM", "menu_01", "SEL_01", rows));
        }

        [Fact]
        public void String_helpers_count_from_1_and_give_short_text_whole()
        {
            // Positions count from 1, so sMid(s, 4, 4) takes positions 4 to 7, "1234" of
            // 01012345678.
            Assert.Equal("010-1234-5678", comm.sLeft("01012345678", 3) + "-" + comm.sMid("01012345678", 4, 4) + "-" + comm.sMid("01012345678", 8, 4));
            Assert.Equal("0012", comm.sRight("000012", 4));
            Assert.Equal("12", comm.sRight("12", 4));
            // A length past the end is cut to what remains, and a start past the end gives "".
            Assert.Equal("c", comm.sMid("abc", 3, 5));
            Assert.Equal("", comm.sMid("abc", 5, 2));
            Assert.Equal("http://a.b/1", comm.fnStrF2H("ｈｔｔｐ：／／ａ．ｂ／１"));
        }

        [Fact]
        public void Token_is_read_into_the_users_table_and_checked_against_the_account()
        {
            Site.WriteToken("C0001");
            // fnRead_Token gives 1 with the token file written and 0 once it is removed, and
            // isToken compares the account with the token's 고유번호.
            Assert.Equal(1, comm.fnRead_Token("'"));
            Assert.Equal("C0001", usersTable.XPHUB_TOKEN.Rows[0]["고유번호"]);
            Assert.True(comm.isToken("C0001"));
            Assert.False(comm.isToken("C0002"));

            Site.RemoveToken();
            Assert.False(comm.isToken("C0001"));
            Assert.Equal(0, comm.fnRead_Token("'"));
        }
    }
}
