/*
 * Runs every shared test of JobTests against the arrears program, loaded through the extern alias.
 * It adds checks where that program differs from the bill program: its title, its month-range
 * defaults, its resident-type filter and the switch to another complex.
 */
extern alias arrears;

using System.Data;
using System.Linq;
using System.Windows.Forms;
using XpHubM_Controls;
using Xunit;

namespace Tests
{
    /// <summary>002 (arrears notices): its jobs, and what it does apart from 001.</summary>
    public class ArrearsTests : JobTests
    {
        /// <summary>
        /// The job type DEFT is what each history row must carry in 구분; the two names are the
        /// lookup grid and the history grid.
        /// </summary>
        public ArrearsTests() : base("DEFT", "uGrid02_01", "uGrid02_99") { }

        protected override Screen Open() { return new Screen(new arrears::XpHubAppM.frmMain()); }

        /// <summary>The default 3 to 999 months leave out the household of 1 month (the empty phone).</summary>
        protected override int DefaultRows { get { return 3; } }

        [Fact]
        public void Load_fills_title_and_defaults_and_hides_what_the_rights_and_option_forbid()
        {
            site.Approve(rights: "B", option: "0");
            Ui.Run(() =>
            {
                Screen s = Open();
                Assert.Equal("▒ XpHUB 미납 알림톡 - [가나관리 ☏ 02-555-0000] - [서버 1]", s.Form.Text);
                // Select(s.Text) maps each control name to its text, so the four values are
                // checked in order against the building range and then the month range.
                Assert.Equal(new[] { "0101", "0103", "3", "999" }, new[] { "uC_01_Dong_S", "uC_01_Dong_E", "uC_01_MON_S", "uC_01_MON_E" }.Select(s.Text));
                Assert.False(s.Get<Control>("btn_01_77").Visible);
                Assert.False(s.Get<uGridView>("gridView02_01").Columns["미납연체"].Visible);
            });
        }

        [Fact]
        public void Lookup_filters_by_resident_type_and_takes_an_empty_month_bound_as_0()
        {
            site.Approve();
            Ui.Run(() =>
            {
                Screen s = Open();
                // With type 2 picked, both rows found must show 세입자 in 입주자구분.
                s.Get<uComboBox>("uC_01_Drop").EditValue = "2";
                s.Click("btn_01_01");
                Assert.Equal(new[] { "세입자", "세입자" }, s.Rows("uGrid02_01").Rows.Cast<DataRow>().Select(r => r["입주자구분"]));

                // An emptied upper month bound is taken as 0, and no household falls in a range
                // ending at 0, so the grid ends with no table.
                s.Get<Control>("uC_01_MON_E").Text = "";
                using (new Dialogs()) s.Click("btn_01_01");
                Assert.Null(s.Rows("uGrid02_01"));
            });
        }

        [Fact]
        public void Switching_complex_takes_its_id_phone_buildings_and_title()
        {
            site.Approve();
            Ui.Run(() =>
            {
                Screen s = SwitchComplex();
                Assert.Equal("▒ XpHUB 미납 알림톡 - [A0002 - 다라아파트 ☏ 02-555-0000] - [서버 1]", s.Form.Text);
                s.Click("btn_01_01");
                Assert.Equal("A0002", s.Rows("uGrid02_01").Rows.Cast<DataRow>().Single()["아파트코드"]);
            });
        }
    }
}
