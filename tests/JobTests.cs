/*
 * Holds the tests both notice programs share; each subclass passes its job type and grid names and
 * opens its own frmMain. xUnit makes a new instance per test, so every test gets a fresh Site
 * built from the subclass's households, and Dispose releases it. A test approves the site, then
 * drives the screen inside Ui.Run through clicks, cell edits and Dialogs scopes that record and
 * answer what the program shows. Requests are read back from the site after Ui.Run returns.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using XpHubM_Ui_Base;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The jobs both programs offer, each run through the program's frmMain as its Program creates it,
    /// against the notice server stand-in with the test's own data, token and approval.
    /// </summary>
    public abstract class JobTests : IDisposable
    {
        protected readonly Site site;
        /// <summary>
        /// grid is the lookup grid's name, history the send-history grid's, and type the code every
        /// history row must carry in 구분.
        /// </summary>
        readonly string grid, history, type;

        protected JobTests(string type, string grid, string history)
        {
            this.type = type;
            this.grid = grid;
            this.history = history;
            // Households() is virtual and called here, so an override runs before the subclass
            // constructor body and must not rely on its fields; BillTests uses only static Site
            // members.
            site = new Site(type, Households());
        }

        public void Dispose() { site.Dispose(); }

        protected abstract Screen Open();

        protected virtual System.Collections.Generic.IEnumerable<object> Households() { return null; }

        /// <summary>The rows 조회 finds with the program's defaults: both valid phones, the empty and the malformed one.</summary>
        protected abstract int DefaultRows { get; }

        Screen Lookup()
        {
            Screen s = Open();
            s.Click("btn_01_01");
            return s;
        }

        /// <summary>Ticks every row by the 선택 header and sends, answering the question Yes.</summary>
        Dialogs Send(Screen s)
        {
            s.ClickHeader(grid, "선택");
            // The scope is opened before the send click so the confirmation gets Yes, and disposed
            // before returning so callers can read its Seen list.
            Dialogs dialogs = new Dialogs(Dialogs.Press(DialogResult.Yes));
            s.Click("btn_01_02");
            dialogs.Dispose();
            return dialogs;
        }

        [Fact]
        public void Lookup_fills_the_grid_with_a_check_column_and_clears_it_when_nothing_is_found()
        {
            site.Approve();
            Ui.Run(() =>
            {
                Screen s = Lookup();
                DataTable rows = s.Rows(grid);
                Assert.Equal(DefaultRows, rows.Rows.Count);
                Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.False((bool)r["선택"]));

                s.Get<Control>("uC_01_Dong_S").Text = "999";
                s.Get<Control>("uC_01_Dong_E").Text = "999";
                using (Dialogs dialogs = new Dialogs())
                {
                    s.Click("btn_01_01");
                    // A building range of 999 to 999 matches nothing, so the only message is the
                    // no-data notice and the grid loses its table.
                    Assert.Equal(new[] { "데이터가 없습니다." }, dialogs.Seen);
                }
                Assert.Null(s.Rows(grid));
            });
        }

        [Fact]
        public void Lookup_that_fails_hides_the_progress_clears_the_grid_and_says_why()
        {
            site.Approve();
            Ui.Run(() =>
            {
                Screen s = Lookup();
                // Building 0104 makes the lookup fail against the site's data; one message
                // containing 미납 is expected, then no table and a hidden progress control.
                s.Get<Control>("uC_01_Dong_S").Text = "0104";
                s.Get<Control>("uC_01_Dong_E").Text = "0104";
                using (Dialogs dialogs = new Dialogs())
                {
                    s.Click("btn_01_01");
                    Assert.Contains("미납", dialogs.Seen.Single());
                }
                Assert.Null(s.Rows(grid));
                Assert.False(s.Get<Control>("uProg").Visible);
            });
        }

        [Fact]
        public void Grid_editing_formats_a_typed_phone_and_ticks_its_row()
        {
            site.Approve();
            Ui.Run(() =>
            {
                Screen s = Lookup();
                // An 11-digit phone is split 3-4-4 and a 10-digit one 3-3-4; each edited row is
                // ticked while the untouched third stays clear.
                s.Type(grid, 0, "전화번호", "01099998888");
                s.Type(grid, 1, "전화번호", "0311234567");
                DataTable rows = s.Rows(grid);
                Assert.Equal("010-9999-8888", rows.Rows[0]["전화번호"]);
                Assert.Equal("031-123-4567", rows.Rows[1]["전화번호"]);
                Assert.Equal(new object[] { true, true, false }, rows.Rows.Cast<DataRow>().Take(3).Select(r => r["선택"]));

                // A click on a box ticks its row, and a second one keeps it ticked once the grid moves on.
                s.ClickCell(grid, 2, "선택");
                s.ClickCell(grid, 2, "선택");
                s.ClickCell(grid, 0, "선택");
                Assert.All(rows.Rows.Cast<DataRow>().Take(3), r => Assert.True((bool)r["선택"]));
            });
        }

        [Fact]
        public void Check_header_ticks_every_row_then_clears_them()
        {
            site.Approve();
            Ui.Run(() =>
            {
                Screen s = Lookup();
                s.ClickCell(grid, 0, "선택");
                // One row already ticked does not stop the header from ticking all; a second
                // header click clears all.
                s.ClickHeader(grid, "선택");
                Assert.All(s.Rows(grid).Rows.Cast<DataRow>(), r => Assert.True((bool)r["선택"]));
                s.ClickHeader(grid, "선택");
                Assert.All(s.Rows(grid).Rows.Cast<DataRow>(), r => Assert.False((bool)r["선택"]));
            });
        }

        [Fact]
        public void Send_sends_the_ticked_rows_with_valid_phones_in_one_request_and_shows_the_event()
        {
            site.Approve(events: "1");
            Ui.Run(() =>
            {
                Screen s = Lookup();
                // The default rows include an empty and a malformed phone, so ticking all counts 총
                // [2] 건. Only the two valid phones go, in one INS_01 request of 2 rows, and events
                // "1" adds the event window as the third entry.
                Dialogs dialogs = Send(s);
                Assert.Contains("총 [2] 건", dialogs.Seen[0]);
                Assert.Contains("발송 예약 되었습니다", dialogs.Seen[1]);
                Assert.StartsWith("frmEvent", dialogs.Seen[2]);
                Assert.Null(s.Rows(grid));
            });
            Assert.Equal(new[] { "POST /set-data menu_01 INS_01 2" }, site.Requests("set-data"));
        }

        [Fact]
        public void Send_with_no_valid_phone_ticked_says_so_and_sends_nothing()
        {
            site.Approve();
            Ui.Run(() =>
            {
                Screen s = Lookup();
                // Only the last row is ticked and its phone is not valid, so nothing is posted.
                s.ClickCell(grid, DefaultRows - 1, "선택");
                using (Dialogs dialogs = new Dialogs())
                {
                    s.Click("btn_01_02");
                    // Replace evens out the two spacings of 선택한 the message may use.
                    Assert.Equal(new[] { "발송 대상이 없습니다.\n\n선택한 연락처 정보가 올바르지 않습니다." }, dialogs.Seen.Select(t => t.Replace("선택 한", "선택한")));
                }
            });
            Assert.Empty(site.Requests("set-data"));
        }

        [Fact]
        public void History_lists_this_programs_sends_read_only()
        {
            site.Approve();
            Ui.Run(() =>
            {
                Screen s = Lookup();
                Send(s);
                // After one send the history holds two rows, one per sent phone, each with this
                // program's type.
                s.Click("btn_99_01", 1);
                DataTable rows = s.Rows(history);
                Assert.Equal(new[] { type, type }, rows.Rows.Cast<DataRow>().Select(r => r["구분"]));
                Assert.All(s.Grid(history).Columns.Cast<DataGridViewColumn>(), c => Assert.True(c.ReadOnly));
            });
        }

        [Fact]
        public void Export_writes_the_history_without_its_internal_columns_to_the_chosen_xls()
        {
            site.Approve();
            // Deleting first keeps a file from an earlier run from passing the checks.
            string file = Path.Combine(Site.Bin, "TestHistory.xls");
            File.Delete(file);
            Ui.Run(() =>
            {
                Screen s = Lookup();
                using (Dialogs none = new Dialogs())
                {
                    s.Click("btn_99_03", 1);
                    Assert.Equal(new[] { "발송이력 데이터가 없습니다." }, none.Seen);
                }
                Send(s);
                s.Click("btn_99_01", 1);
                using (Dialogs dialogs = new Dialogs(save =>
                {
                    // The file name goes into the last control whose type is exactly ComboBox,
                    // subclasses left out, before Save is pressed.
                    Ui.Find<ComboBox>(save).Last(c => c.GetType() == typeof(ComboBox)).Text = file;
                    Ui.Find<Button>(save).Single(b => b.Text == "Save").PerformClick();
                }))
                {
                    s.Click("btn_99_03", 1);
                    Assert.Equal("성공적으로 처리 되었습니다.", dialogs.Seen.Last());
                }
            });
            using (FileStream stream = File.OpenRead(file))
            {
                HSSFSheet sheet = (HSSFSheet)new HSSFWorkbook(stream).GetSheet("이력관리");
                string[] header = sheet.GetRow(0).Cells.Select(c => c.StringCellValue).ToArray();
                Assert.Contains("톡발송결과", header);
                Assert.DoesNotContain("URL", header);
                Assert.DoesNotContain("수신번호", header);
                // LastRowNum is zero-based, so 2 means the header plus the two sent rows.
                Assert.Equal(2, sheet.LastRowNum);
            }
        }

        [Fact]
        public void Double_click_on_a_send_result_opens_its_notice_page()
        {
            site.Approve();
            Ui.Run(() =>
            {
                Screen s = Lookup();
                Send(s);
                s.Click("btn_99_01", 1);
                // The notice window is closed as soon as it opens; one entry starting with webView
                // is expected.
                using (Dialogs dialogs = new Dialogs(page => page.Close()))
                {
                    s.ClickCell(history, 0, "톡발송결과", twice: true);
                    Assert.StartsWith("webView", dialogs.Seen.Single());
                }
                // The page the window was sent to (Mono's WebBrowser shows none itself).
                using (System.Net.WebClient client = new System.Net.WebClient { Encoding = System.Text.Encoding.UTF8 })
                    Assert.Contains("0101", client.DownloadString((string)s.Rows(history).Rows[0]["URL"]));
            });
        }

        [Fact]
        public void Help_opens_the_manual_through_the_shell()
        {
            site.Approve();
            string opened = Path.Combine(Site.Bin, "opened.txt");
            File.Delete(opened);
            string path = Environment.GetEnvironmentVariable("PATH");
            // The stubs folder goes first on PATH so the shell open finds what is there; the test
            // then expects opened.txt in Site.Bin, and the finally block restores PATH.
            Environment.SetEnvironmentVariable("PATH", Path.GetFullPath(Path.Combine(Site.Bin, "..", "stubs")) + ":" + path);
            Environment.CurrentDirectory = Site.Bin;
            try
            {
                Ui.Run(() =>
                {
                    Screen s = Open();
                    using (Dialogs dialogs = new Dialogs())
                    {
                        s.Click("btn_01_03");
                        Assert.Empty(dialogs.Seen);
                    }
                });
                // The file may appear later, so the test polls up to 50 times at 100 ms, about
                // five seconds, then expects one https link ending in .pdf.
                for (int wait = 0; wait < 50 && !File.Exists(opened); wait++) Thread.Sleep(100);
                Assert.Matches(@"^https://\S+\.pdf$", File.ReadAllText(opened).Trim());
            }
            finally { Environment.SetEnvironmentVariable("PATH", path); }
        }

        [Fact]
        public void Exit_asks_and_ends_only_on_yes()
        {
            site.Approve();
            Ui.Run(() =>
            {
                Screen s = Open();
                // Answering No keeps the window shown; only the Yes on the second exit button
                // hides it.
                using (new Dialogs(Dialogs.Press(DialogResult.No))) s.Click("btn_01_99");
                Assert.True(s.Form.Visible);
                using (new Dialogs(Dialogs.Press(DialogResult.Yes))) s.Click("btn_99_99", 1);
                Assert.False(s.Form.Visible);
            });
        }

        /// <summary>Switches to 다라아파트 in 아파트 찾기 and gives the main window afterwards.</summary>
        protected Screen SwitchComplex()
        {
            // From a lookup, the finder is driven inside the Dialogs callback: search 다라, select
            // and focus the first result, then confirm. Afterwards the grid is emptied, and the
            // account and first building come from the new complex.
            Screen s = Lookup();
            Dialogs dialogs = new Dialogs(find =>
            {
                Ui.Field<TextBox>(find, "txt_cust").Text = "다라";
                Ui.Field<Button>(find, "btn_Inq").PerformClick();
                ListView list = Ui.Field<ListView>(find, "List_Apt");
                list.Items[0].Selected = true;
                list.Items[0].Focused = true;
                Ui.Field<Button>(find, "btn_apt").PerformClick();
            });
            s.Click("btn_01_77");
            dialogs.Dispose();
            Assert.Null(s.Rows(grid));
            Assert.Equal("C0002", s.Text("txt_uid"));
            Assert.Equal("0201", s.Text("uC_01_Dong_S"));
            return s;
        }

        [Fact]
        public void Complex_search_wants_two_characters_and_closing_it_changes_nothing()
        {
            site.Approve();
            Ui.Run(() =>
            {
                Screen s = Open();
                string title = s.Form.Text;
                Dialogs dialogs = new Dialogs(find =>
                {
                    Ui.Field<TextBox>(find, "txt_cust").Text = "다";
                    Ui.Field<Button>(find, "btn_Inq").PerformClick();
                    Ui.Field<Button>(find, "btn_end").PerformClick();
                });
                s.Click("btn_01_77");
                dialogs.Dispose();
                // Skip(1) passes over the first recorded entry, leaving only the warning for a
                // one-character search; closing leaves the title and account unchanged.
                Assert.Equal(new[] { "최소 2자 이상 입력하여 주세요." }, dialogs.Seen.Skip(1));
                Assert.Equal(title, s.Form.Text);
                Assert.Equal("", s.Text("txt_uid"));
            });
        }
    }
}
