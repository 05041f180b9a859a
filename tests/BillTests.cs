/*
 * Runs every shared test of JobTests against the bill program and adds checks of its own. These
 * cover the title and user label drawn from the token and certification, the billing-month
 * default, padding of typed building numbers, the one-request-a-row send past 100 rows and the
 * complex switch. 101 extra households in building 0109 exist only to feed the large send.
 */
extern alias bill;

using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using XpHubM_Controls;
using Xunit;

namespace Tests
{
    /// <summary>001 (bill notices): its jobs, and what it does apart from 002.</summary>
    public class BillTests : JobTests
    {
        public BillTests() : base("BILL", "uGrid01_01", "uGrid01_99") { }

        protected override Screen Open() { return new Screen(new bill::XpHubAppM.frmMain()); }

        /// <summary>
        /// Four rows match the defaults, so the 101 households added in 0109 must stay outside the
        /// default building range for the shared lookup test to hold.
        /// </summary>
        protected override int DefaultRows { get { return 4; } }

        /// <summary>The test's households, and 101 more in building 0109 for the per-row send.</summary>
        protected override IEnumerable<object> Households()
        {
            // Each added household is numbered i as four digits with phone "010" followed by
            // 10000000 + i, so i = 1 gives 0001 and 01010000001, a distinct 11-digit phone on
            // every row.
            return Site.Households().Concat(Enumerable.Range(1, 101).Select(i => Site.Household("A0001", "202611", "0109", i.ToString("0000"), "1", "010" + (10000000 + i), "0")));
        }

        [Fact]
        public void Load_fills_title_labels_and_defaults_from_token_and_certification()
        {
            // Rights "s" leaves the complex button shown, and option "0" hides the 미납액 column.
            site.Approve(rights: "s", option: "0");
            Ui.Run(() =>
            {
                Screen s = Open();
                Assert.Equal("▒ XpHUB 고지서 알림톡 - [가나관리 ☏ 02-555-0000] - [서버 1]", s.Form.Text);
                Assert.Equal(" ★ [가나관리] [kim]님 사용 중 [테스트 모드]", s.Text("lb_APT_INFO"));
                Assert.Equal("0101", s.Text("uC_01_Dong_S"));
                Assert.Equal("202611", s.Get<uMonthEdit>("uC_01_YM").sEdit);
                Assert.True(s.Get<Control>("btn_01_77").Visible);
                Assert.False(s.Get<uGridView>("gridView01_01").Columns["미납액"].Visible);
            });
        }

        [Fact]
        public void Lookup_pads_building_numbers_to_four_digits()
        {
            site.Approve();
            Ui.Run(() =>
            {
                Screen s = Open();
                // Typed as 101 and 102, the bounds must be padded to 0101 and 0102 for the three
                // stored rows to match.
                s.Get<Control>("uC_01_Dong_S").Text = "101";
                s.Get<Control>("uC_01_Dong_E").Text = "102";
                s.Click("btn_01_01");
                Assert.Equal(new[] { "0101", "0101", "0102" }, s.Rows("uGrid01_01").Rows.Cast<System.Data.DataRow>().Select(r => r["동"]));
            });
        }

        [Fact]
        public void Send_of_more_than_100_rows_goes_one_request_a_row()
        {
            site.Approve();
            Ui.Run(() =>
            {
                Screen s = Open();
                s.Get<Control>("uC_01_Dong_S").Text = "0109";
                s.Get<Control>("uC_01_Dong_E").Text = "0109";
                s.Click("btn_01_01");
                s.ClickHeader("uGrid01_01", "선택");
                using (new Dialogs(Dialogs.Press(DialogResult.Yes))) s.Click("btn_01_02");
            });
            // 101 ticked rows is more than 100, so the program posts each row as its own INS_01
            // request carrying one row. The count is read after Ui.Run returns.
            Assert.Equal(101, site.Requests("set-data").Count(r => r == "POST /set-data menu_01 INS_01 1"));
        }

        [Fact]
        public void Switching_complex_takes_its_id_phone_buildings_billing_month_and_title()
        {
            site.Approve();
            Ui.Run(() =>
            {
                Screen s = SwitchComplex();
                // The switched complex brings its own billing month, 202610, in place of 202611.
                Assert.Equal("202610", s.Get<uMonthEdit>("uC_01_YM").sEdit);
                Assert.Equal("▒ XpHUB 고지서 알림톡 - [A0002 - 다라아파트 ☏ 02-555-0000] - [서버 1]", s.Form.Text);
                s.Click("btn_01_01");
                Assert.Equal("A0002", s.Rows("uGrid01_01").Rows.Cast<System.Data.DataRow>().Single()["아파트코드"]);
            });
        }
    }
}
