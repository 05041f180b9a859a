/*
 * Sends unpaid-fee notification messages for the rows ticked in uGrid02_01 and shows, exports and
 * opens the send history in uGrid02_99. Sending starts in btn_01_02_Click, which checks the token
 * and certification, builds one quote-delimited object per ticked row with a usable phone number,
 * parses them into a DataTable and, after confirmation, hands it to fnSend_menu_01 for the
 * "set-data" call. The history query posts a SEL_01 request to "get-data" and binds the result
 * read-only; export and double-click work from that bound table. fnProBar is shared by all of them
 * and also pumps the message loop. The grid edit handlers commit edits at once and format newly
 * typed phone numbers.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using XpHubM_Controls;
using XpHubM_Global;
using XpHubM_Ui_Base;

namespace XpHubAppM
{
    public partial class frmMain : XpHubM_Ui_Base.FormBaseL
    {

        #region 미납 알림
        /// <summary>
        /// Three checks run before any grid data is read: token for lb_CUST_CD, at least one
        /// certification row, and at least 5 characters in lb_tel. They call fnAppExit with 0, 1
        /// and 2 and return. The lb_tel length is checked on the label's current value, before it
        /// is overwritten from the certification row.
        /// </summary>
        private void btn_01_02_Click(object sender, EventArgs e)
        {
            bool _selected = false;
            int _seq = 0;
            long _check_telno = 0;
            // Template for one row object with ten single-quoted keys P01 to P10. Each @Pnn
            // placeholder is replaced per row. The matching "'" is passed to _get_json2dt when the
            // text is parsed back.
            string _att = @"'P01':'@P01','P02':'@P02','P03':'@P03','P04':'@P04','P05':'@P05','P06':'@P06','P07':'@P07','P08':'@P08','P09':'@P09','P10':'@P10'";
            string _json = "", _tel_no = string.Empty;

            DataTable dt_grid = new DataTable();
            DataTable dt_return_02 = new DataTable(), dt_certify = new DataTable();

            clss_comm _comm = new clss_comm();
            clss_api _api = new clss_api();

            // txtTalk is the buffer that collects every accepted row object, so it is cleared
            // before the loop.
            txtTalk.Text = "";

            if (! _comm.isToken(lb_CUST_CD.Text)) { fnAppExit(0); return; }

            dt_certify = _api.getDtCertify("");

            if (dt_certify.Rows.Count == 0) { fnAppExit(1); return; }
            if (lb_tel.Text.Length < 5)   { fnAppExit(2); return; }

            // 로그인 유저의 전화번호
            lb_tel.Text   = dt_certify.Rows[0]["전화번호"].ToString();
            // lb_Event is read after a successful send to decide whether fnEvent opens.
            lb_Event.Text = dt_certify.Rows[0]["이벤트"].ToString();

            try
            {
                gridView02_01.FocusedColumn = gridView02_01.Columns[0];

                dt_grid = (DataTable)uGrid02_01.DataSource;

                if (dt_grid == null) { Base_Message("데이터가 없습니다.!"); return; }

                fnProBar(true);

                foreach (DataRow _row in dt_grid.Rows)
                {
                    // bool.Parse throws on an empty or non-boolean value, which jumps to the catch
                    // that logs and shows the error.
                    _selected = bool.Parse(_row["선택"].ToString());

                    if (_selected)
                    {
                        _tel_no = _row["전화번호"].ToString();
                        // Dashes are stripped before validation. For example, "010-1234-5678"
                        // becomes "01012345678": 11 digits that parse, so the row is accepted.
                        // "02-123-4567" becomes 9 digits and is skipped without a message.
                        _tel_no = _tel_no.Replace("-", "");

                        Boolean _isNumber = Int64.TryParse(_tel_no, out _check_telno);

                        if (((_tel_no.Length == 11)||(_tel_no.Length == 10)) && _isNumber)
                        {
                            // _seq counts accepted rows, so only the first object has no leading
                            // comma. Two rows give "{...},{...}" in txtTalk, with no surrounding
                            // brackets added here.
                            if (_seq == 0) _json = _json + "{" + _att + "}";
                            else _json = _json + ",{" + _att + "}";

                            // _json holds only the current object, because it is reset to "" after
                            // being appended. The Replace calls therefore never touch placeholders
                            // of earlier rows. Values are inserted as they are, without escaping.
                            _json = _json.Replace("@P01", _row["년월"].ToString());
                            _json = _json.Replace("@P02", _row["동호"].ToString());
                            _json = _json.Replace("@P03", _row["입주구분"].ToString());
                            _json = _json.Replace("@P04", _row["동"].ToString());
                            _json = _json.Replace("@P05", _row["호"].ToString());
                            _json = _json.Replace("@P06", _tel_no);
                            _json = _json.Replace("@P07", _row["미납개월"].ToString());
                            _json = _json.Replace("@P08", _row["미납"].ToString());
                            _json = _json.Replace("@P09", _row["미납연체"].ToString());
                            _json = _json.Replace("@P10", _row["납기내"].ToString());

                            txtTalk.Text += _json;
                            _json = "";
                            _seq++;
                        }
                    }

                    // Pumps pending window messages so the form keeps repainting while many rows
                    // are processed.
                    System.Windows.Forms.Application.DoEvents();
                }

                fnProBar(false);

                // Empty text means no ticked row had a 10- or 11-digit numeric phone number.
                if (txtTalk.Text.Length == 0)
                {
                    fnProBar(false);
                    Base_Message("발송 대상이 없습니다.\n\n선택 한 연락처 정보가 올바르지 않습니다.");
                }
                else
                {
                    // The parsed row count is what the confirmation dialog reports, not the number
                    // of ticked rows.
                    dt_return_02 = _comm._get_json2dt("'", txtTalk.Text);

                    // When nothing parses into rows, the search control is focused and no message
                    // is shown.
                    if (dt_return_02.Rows.Count == 0)
                    {
                        fnProBar(false);
                        uC_01_Dong_S.Select();
                    }
                    else
                    {
                        if (Base_Message_DialogResult("선택한 세대[전화번호 미기입 제외]\n\n 총 [" +dt_return_02.Rows.Count + "] 건을  미납 알림톡  발송 하겠습니까?") == DialogResult.Yes)
                        {
                            fnProBar(true);

                            // After a successful send, the grid is unbound so the same list is not
                            // offered again. fnEvent runs only when the certification's event flag
                            // is "1".
                            if (fnSend_menu_01(dt_return_02))
                            {
                                uC_01_Dong_S.Select();
                                Base_Message("미납 알림톡 발송 예약 되었습니다 \n\n최소 10분이내 일괄 발송 됩니다.,\n\n미납 알림톡 발송된 호실은 재발송 되지 않습니다.");
                                uGrid02_01.DataSource = null;
                                
                                fnProBar(false);

                                // 미납 이벤트 : 가입이벤트 1
                                if (lb_Event.Text == "1")
                                {
                                    fnEvent(lb_CUST_CD.Text);
                                }

                            }
                            fnProBar(false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                fnProBar(false);
                _comm.put_log("ERR", "btn_01_02_Click", ex.Message.ToString());
                Base_Message(ex.Message.ToString());
            }
            finally
            {
                // dt_grid is the grid's own DataTable, so disposing it affects the grid's data
                // source.
                if (dt_certify != null) { dt_certify.Dispose(); dt_certify = null; }
                if (dt_return_02 != null) { dt_return_02.Dispose(); dt_return_02 = null; }
                if (dt_grid != null) { dt_grid.Dispose(); dt_grid = null; }
                _comm = null; _api = null;
            }
        }

        /// <summary>
        /// Returns true once the send calls have returned without an exception; the response table
        /// is not inspected. Up to 100 rows (Count &lt; 101) go in one request built from the whole
        /// table. From 101 rows, each row is serialized and posted separately: 100 rows make 1
        /// call, 101 rows make 101 calls. An empty txt_uid selects the builders without a uid;
        /// otherwise the _M builders take it as their first argument. _FOM_ID is the entry
        /// assembly's name.
        /// </summary>
        private bool fnSend_menu_01(DataTable r_dt)
        {
            bool _result = false;
            string _ret_json = string.Empty;
            string _FOM_ID = System.Reflection.Assembly.GetEntryAssembly().GetName().Name.ToString(),
                _MENU_ID = "menu_01",
                _PROC_ID = "INS_01";

            string _uid = txt_uid.Text.Trim();

            DataTable dt_return = new DataTable();
            clss_comm _comm = new clss_comm();
            clss_api _api = new clss_api();

            try
            {
                if (r_dt.Rows.Count < 101)
                {
                    if (_uid.Length == 0) _ret_json = _comm.fnPutDt2Json(_FOM_ID, _MENU_ID, _PROC_ID, r_dt);
                    else                  _ret_json = _comm.fnPutDt2Json_M(_uid, _FOM_ID, _MENU_ID, _PROC_ID, r_dt);

                    // Only the batch path checks for an empty serialization; it exits the app with
                    // code 0 and reports failure.
                    if (_ret_json == "") { fnAppExit(0); return false; }

                    dt_return = _api.api_url("'", "set-data", _ret_json);
                    _result = true;
                }
                else
                {
                    // Failures in the per-row path go to this inner catch, which exits the app
                    // instead of showing the error message that the outer catch would.
                    try
                    {
                        // Each row is serialized and sent on its own. If one call throws, the loop
                        // stops, the error is logged, the app exits and the rows before it stay sent.
                        for (int i = 0; i < r_dt.Rows.Count; i++)
                        {
                            if (_uid.Length == 0) _ret_json = _comm.fnPutDr2Json(_FOM_ID, _MENU_ID, _PROC_ID, r_dt.Rows[i]);
                            else                  _ret_json = _comm.fnPutDr2Json_M(_uid, _FOM_ID, _MENU_ID, _PROC_ID, r_dt.Rows[i]);
                            
                            dt_return = _api.api_url("'", "set-data", _ret_json);

                            Application.DoEvents();
                        }

                        _result = true;
                    }
                    catch (Exception ex)
                    {
                        _comm.put_log("ERR", "fnSend_menu_01", ex.Message.ToString());
                        fnAppExit(0); return false;
                    }
                }
            }
            catch (Exception ex)  {
                _result = false;
                _comm.put_log("ERR", "fnSend_menu_01", ex.Message.ToString());
                Base_Message(ex.Message.ToString());
            }
            finally
            {
                if (dt_return != null) { dt_return.Dispose(); dt_return = null; }
                _comm = null; _api = null;
            }
            return _result;
        }
        #endregion

        #region 도움말
        /// <summary>
        /// 약관 열기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_01_03_Click(object sender, EventArgs e)
        {
            // Opens the help PDF. On OS major version 6, goHelp is used with Edge. Otherwise
            // chrome.exe is started. If that start throws, for example when the executable cannot
            // be found, goHelp falls back to explorer.
            string _url = "https://help.example/help/xphub_m_m00_0002.pdf";

            try
            {
                OperatingSystem os = Environment.OSVersion;
                if (os.Version.Major == 6)
                    goHelp(true, _url);
                else
                    Process.Start("chrome.exe", _url);

            }
            catch (Exception )
            { goHelp(false, _url); }
        }

        /// <summary>
        /// Starts a hidden cmd shell and writes one start command to its input, which it then
        /// closes so the shell ends. Edge is used when b_win10 is true, explorer otherwise.
        /// </summary>
        private void goHelp(bool b_win10, string url)
        {
            ProcessStartInfo cmdsi = new ProcessStartInfo();
            Process cmd = new Process();

            // cmd runs with its window hidden. UseShellExecute must be false for the standard
            // streams to be redirected.
            cmdsi.FileName = "cmd";
            cmdsi.WindowStyle = ProcessWindowStyle.Hidden;
            cmdsi.CreateNoWindow = true;
            cmdsi.UseShellExecute = false;
            cmdsi.RedirectStandardOutput = true;
            cmdsi.RedirectStandardInput = true;
            cmdsi.RedirectStandardError = true;

            cmd.EnableRaisingEvents = false;
            cmd.StartInfo = cmdsi;
            cmd.Start();

            if (b_win10)
                cmd.StandardInput.Write("start microsoft-edge:" + url + System.Environment.NewLine);
            else
                cmd.StandardInput.Write("start explorer " + url + System.Environment.NewLine);
            cmd.StandardInput.Close();
            // "start" returns without waiting for the browser it launches. Once input is closed,
            // cmd ends quickly and this wait on the UI thread stays short.
            cmd.WaitForExit();
            cmd.Close();
        }
        #endregion

        #region 미납 알림 2022 / 2 / 28
        /// <summary>
        /// 종료
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_01_99_Click(object sender, EventArgs e)
        {
            // Both exit buttons share fnExit, so the confirmation prompt applies to each.
            fnExit();
        }

        /// <summary>
        /// 종료
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_99_99_Click(object sender, EventArgs e)
        {
            fnExit();
        }

        private void fnExit()
        {
            // Nothing happens unless the user answers Yes. Application.Exit closes the forms and
            // message loops, and ExitThread ends the current thread's loop as well.
            if (MessageBox.Show("프로그램을 종료하겠습니까?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                System.Windows.Forms.Application.Exit();
                System.Windows.Forms.Application.ExitThread();
            }
        }

        /// <summary>
        /// 이력 조회
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_99_01_Click(object sender, EventArgs e)
        {
            // History query. Token and certification are checked before the try, exiting with
            // codes 0 and 1. One argument row is built with type "DEFT" and the start and end
            // dates from uC_99_SYMD and uC_99_EYMD. It is serialized with the same uid rule as
            // sending and posted to "get-data".
            fnProBar(true);

            string _ret_json = string.Empty;
            string _FOM_ID = System.Reflection.Assembly.GetEntryAssembly().GetName().Name.ToString(),
                _MENU_ID = "menu_99",
                _PROC_ID = "SEL_01";
            string _arg_data = "";
            string _uid = txt_uid.Text.Trim();

            DataTable dt_return = new DataTable(), dt_arg = new DataTable(), dt_certify = new DataTable();
            clss_comm _comm = new clss_comm();
            clss_api _api = new clss_api();

            if (!_comm.isToken(lb_CUST_CD.Text)) { fnAppExit(0); return; }
            dt_certify = _api.getDtCertify("");
            if (dt_certify.Rows.Count == 0) { fnAppExit(1); return; }

            fnProBar(true);

            try
            {   //  SEL_01
                // The dates (yyyyMMdd) go inside the already quoted fields as they are.
                _arg_data += "{'P01':'@P01','P02':'@P02','P03':'@P03'}";
                _arg_data = _arg_data.Replace("@P01", "DEFT"); // 이력 타입
                _arg_data = _arg_data.Replace("@P02", uC_99_SYMD.sEdit);
                _arg_data = _arg_data.Replace("@P03", uC_99_EYMD.sEdit);

                // The argument text is parsed into a one-row table because the JSON builders take
                // a DataTable.
                dt_arg = _comm._get_json2dt("'", _arg_data);

                if (_uid.Length == 0)  _ret_json = _comm.fnPutDt2Json(_FOM_ID, _MENU_ID, _PROC_ID, dt_arg);
                else                   _ret_json = _comm.fnPutDt2Json_M(_uid , _FOM_ID, _MENU_ID, _PROC_ID, dt_arg);
                
                dt_return = _api.api_url("'", "get-data", _ret_json);

                // An empty result unbinds the history grid, so results from an earlier query are
                // not left on screen.
                if (dt_return.Rows.Count == 0)
                {
                    fnProBar(false);
                    uGrid02_99.DataSource = null;
                    uC_01_Dong_S.Select();
                }
                else
                {
                    //  DataTable 을 넣어  Grid 설정 
                    uGrid02_99.DataSource = dt_return;
                    // After Base_GridReadMode, every column is also set non-editable and read-only
                    // one by one.
                    Base_GridReadMode(gridView02_99, true, false);

                    foreach (uGridColumn _col in gridView02_99.Columns)
                    {
                        _col.OptionsColumn.AllowEdit = false;
                        _col.OptionsColumn.ReadOnly  = true;
                    }
                }

                fnProBar(false);
            }
            catch (Exception ex)
            {
                fnProBar(false);
                _comm.put_log("ERR", "btn_99_01_Click", ex.Message.ToString());
                Base_Message(ex.Message.ToString());
            }
            finally
            {
                if (dt_certify != null) { dt_certify.Dispose(); dt_certify = null; }
                if (dt_arg != null) { dt_arg.Dispose(); dt_arg = null; }
                if (dt_return != null) { dt_return.Dispose(); dt_return = null; }
                _comm = null; _api = null;
            }
        }
        #endregion

        #region 링크 정보
        /// <summary>
        /// Cell 을 변경하자 마자 이벤트 발생.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView02_01_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Ends the edit on the focused DataRow while the cell is still changing, so the new
            // value is committed to the row at once.
            gridView02_01.GetFocusedDataRow().EndEdit();
        }

        /// <summary>
        /// Progress visible
        /// </summary>
        /// <param name="r_show"></param>
        private void fnProBar(bool r_show)
        {
            // Shows or hides the progress control and gives it focus. When shown, its top-left
            // corner goes 200 px left of and 100 px above the form's centre: a 1200x800 form gives
            // Left 400 and Top 300. DoEvents lets the change paint before the caller starts
            // blocking work.
            uProg.Visible = r_show;
            uProg.Select();

            if (r_show)
            {
                uProg.Left = this.Width / 2 - 200;
                uProg.Top = this.Height / 2 - 100;
            }

            Application.DoEvents();
        }
        #endregion

        #region De : 2022 / 3 / 2
        /// <summary>
        /// 미납 이벤트 : 가입이벤트 1
        /// </summary>
        /// <param name="uid"></param>
        private void fnEvent(string uid)
        {
            // Shows frmEvent modally with this form as owner. Its uid box gets the passed value,
            // which the send path takes from lb_CUST_CD.
            frmEvent fle = new frmEvent();
            fle.Owner = this;
            fle.txt_uid.Text = uid;
            fle.ShowDialog();
        }

        /// <summary>
        /// 엑셀 익스포트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_99_03_Click(object sender, EventArgs e)
        {
            // Picks one message for the export: no bound table, a bound table with no rows (asks
            // to run the history query first), success, or cancel. fnExportExcel returns 0 both
            // when the dialog is cancelled and after an error, and both show the cancel text.
            string _msg = "";
            clss_comm _comm = new clss_comm();
            DataTable dt_grid = new DataTable();

            try
            {

                dt_grid = (DataTable)uGrid02_99.DataSource;

                if (dt_grid == null) _msg =  "발송이력 데이터가 없습니다.";
                else
                {
                    if (dt_grid.Rows.Count > 0)
                    {
                        if (fnExportExcel(dt_grid) == 1)
                        {
                            _msg = "성공적으로 처리 되었습니다.";
                        }
                        else
                        {
                            _msg = "엑셀 변환 작업을 취소하였습니다.";
                        }
                    }
                    else
                    { _msg = "[발송 이력 조회]버튼을 클릭하여 주시기 바랍니다."; }
                }

                MessageBox.Show(_msg);
            }
            catch (Exception ex)
            {
                _comm.put_log("ERR", "frmMain_Load", ex.Message.ToString());
            }
            finally
            {
                _comm = null;
                if (dt_grid != null) { dt_grid.Dispose(); dt_grid = null; }
            }
        }

        private int fnExportExcel(DataTable r_dt)
        {
            int _result = 0;
            string _saveFileName = "";

            clss_comm _comm = new clss_comm();
            DataTable dt_data = new DataTable();

            try
            {
                // The columns are removed from a copy, so the table bound to uGrid02_99 keeps
                // them. Remove throws if any of the eight columns is absent; that is caught below,
                // logged, shown, and the method returns 0.
                dt_data = r_dt.Copy();

                dt_data.Columns.Remove("구분");
                dt_data.Columns.Remove("아파트코드");
                dt_data.Columns.Remove("동호");
                dt_data.Columns.Remove("입주구분");
                dt_data.Columns.Remove("수신번호");
                dt_data.Columns.Remove("처리구분");
                dt_data.Columns.Remove("등록일자");
                dt_data.Columns.Remove("URL");

                SaveFileDialog savefiledialog = new SaveFileDialog();
                savefiledialog.InitialDirectory = "C:\\";
                savefiledialog.Title = "다른 이름으로 저장";
                savefiledialog.Filter = "엑셀문서(*.xls)|*.xls";
                savefiledialog.DefaultExt = "xls";
                savefiledialog.CheckPathExists = true;
                // With AddExtension false, a file name typed without ".xls" is saved exactly as
                // typed.
                savefiledialog.AddExtension = false;

                if (savefiledialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    int rowCount = dt_data.Rows.Count;

                    _saveFileName = savefiledialog.FileName;

                    // Creates an empty legacy .xls (HSSF) workbook. This format allows at most
                    // 65,536 rows per sheet, header row included.
                    NPOI.HSSF.UserModel.HSSFWorkbook workbook = NPOI.HSSF.UserModel.HSSFWorkbook.Create(NPOI.HSSF.Model.InternalWorkbook.CreateWorkbook());

                    NPOI.HSSF.UserModel.HSSFSheet sheet = (NPOI.HSSF.UserModel.HSSFSheet)workbook.CreateSheet("이력관리");
                    NPOI.SS.UserModel.IFont font = workbook.CreateFont();
                    font.FontHeightInPoints = 11; font.FontName = "Segoe UI";

                    int rowIndex = 0;
                    NPOI.SS.UserModel.IRow headerRow = sheet.CreateRow(rowIndex);
                    foreach (System.Data.DataColumn dataColumn in dt_data.Columns)
                    {
                        NPOI.SS.UserModel.ICell headerCell = headerRow.CreateCell(dataColumn.Ordinal);
                        // Each header cell gets its own new style, and all of them share the
                        // single 11-point font. Header text comes from each column's Caption.
                        headerCell.CellStyle = workbook.CreateCellStyle();
                        headerCell.CellStyle.SetFont(font);
                        headerCell.SetCellValue(dataColumn.Caption);

                        sheet.AutoSizeColumn(dataColumn.Ordinal);
                    }
                    rowIndex++;

                    foreach (DataRow row in dt_data.Rows)
                    {
                        var curRow = sheet.CreateRow(rowIndex);

                        foreach (DataColumn column in dt_data.Columns)
                        {
                            // Every value is written as its ToString text, so numbers and dates
                            // become text cells. Each column is auto-sized again after every cell,
                            // so the export takes longer as the table grows.
                            curRow.CreateCell(column.Ordinal).SetCellValue(row[column].ToString());
                            sheet.AutoSizeColumn(column.Ordinal);

                            Application.DoEvents();
                        }

                        // rowIndex is 1 for the first data row, so the label counts from "1건/ N건"
                        // up to N.
                        lb_Info.Text = "데이터 변환 중...(" + rowIndex + "건/ " + rowCount + "건)";
                        rowIndex++;

                        Application.DoEvents();
                    }

                    // After conversion, the label goes back to its fixed notice text.
                    lb_Info.Text = "※ 알림톡 발송은 최종 마감된 고지서월분 기준으로 호실 별 1회로 제한 됩니다.";

                    // FileMode.Create overwrites an existing file of the same name. The result is
                    // set to 1 only after the workbook is written.
                    using (FileStream exportData = new FileStream(_saveFileName, FileMode.Create, FileAccess.Write))
                    {
                        workbook.Write(exportData);
                        Application.DoEvents();
                    }

                    _result = 1;
                }
            }
            catch (Exception ex)
            {
                _comm.put_log("ERR", "frmMain_Load", ex.Message.ToString());
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                if (dt_data != null) { dt_data.Dispose(); dt_data = null; }
                _comm = null;

            }
            return _result;
        }

        /// <summary>
        /// 이력 조회결과 조회
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView02_99_DoubleClick(object sender, EventArgs e)
        {
            // Only a double-click on the column whose string form is "발송결과" has an effect. The
            // focused row's URL cell passes through fnStrF2H, and a non-empty result opens in a
            // modal webView. Any exception, such as a null URL cell, is swallowed and nothing is
            // shown.
            string _url = "";
            clss_comm _comm = new clss_comm();

            try
            {
                if (gridView02_99.FocusedColumn.ToString() == "발송결과")
                {
                    object o = gridView02_99.GetRowCellValue(gridView02_99.FocusedRowHandle, "URL");

                    _url = _comm.fnStrF2H(o.ToString());

                    if (_url.Length == 0)
                    {
                        Base_Message("열람 자료가 없습니다.");
                    }
                    else
                    {
                        webView wv = new webView();
                        wv.Owner = this;
                        wv.View.Navigate(_url);
                        wv.ShowDialog();
                    }
                }
            }
            catch (Exception ) { }
            finally { _comm = null; }
        }
        #endregion

        #region 정보수정
        private void btn_01_77_Click(object sender, EventArgs e)
        {
            // The handler is attached before ShowDialog, so data sent while the dialog is open
            // reaches AptInfoUpdateEventMethod.
            frmAptInfo fi = new frmAptInfo();
            fi.lb_uCode.Text = lb_uCode.Text;
            fi.lb_uKind.Text = lb_uKind.Text;
            fi.FormSendEvent += new frmAptInfo.FormSendDataHandler(AptInfoUpdateEventMethod);
            fi.ShowDialog();
        }

        private void AptInfoUpdateEventMethod(object sender)
        {
            // The sender's string form is parsed as quote-delimited data. _server comes from the
            // first row of the global token table and is only used in the window title.
            string _recv = sender.ToString();
            string _server = XpHubM_Global.usersTable.XPHUB_TOKEN.Rows[0]["서버"].ToString();

            clss_comm _comm = new clss_comm();
            DataTable dt_recv = new DataTable();

            try
            {
                // Both grids are unbound first, even when the parsed data does not yield exactly
                // one row.
                uGrid02_01.DataSource = null;
                uGrid02_99.DataSource = null;

                dt_recv = _comm._get_json2dt("'", _recv);

                if (dt_recv.Rows.Count == 1)
                {
                    // With exactly one row, P03 to P06 set the uid, phone label and dong range.
                    // P01 and P02 go into the title, for example "▒ XpHUB 미납 알림톡 - [P01 - P02 ☏
                    // tel] - [서버 server]".
                    txt_uid.Text        = dt_recv.Rows[0]["P03"].ToString();
                    lb_tel.Text         = dt_recv.Rows[0]["P04"].ToString();
                    uC_01_Dong_S.ControlValue = dt_recv.Rows[0]["P05"].ToString() ;
                    uC_01_Dong_E.ControlValue = dt_recv.Rows[0]["P06"].ToString() ;

                    this.Text = "▒ XpHUB 미납 알림톡 - [" + dt_recv.Rows[0]["P01"].ToString() + " - " + dt_recv.Rows[0]["P02"].ToString() + " ☏ " + lb_tel.Text + "] - [서버 " + _server + "]";
                }
            }
            catch (Exception ex) { Base_Message(ex.Message.ToString()); }
            finally
            {
                if (dt_recv != null) { dt_recv.Dispose(); dt_recv = null; }
                _comm  = null;
            }

        }
        #endregion

        private void gridView02_01_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            clss_comm _comm = new clss_comm();

            if (view != null)
            {
                DataRow row = view.GetFocusedDataRow();

                // Only rows in the Detached or Added state, meaning rows not loaded as unchanged
                // data, get phone formatting and auto-ticking.
                if (row.RowState == DataRowState.Detached || row.RowState == DataRowState.Added)
                {
                    if (e.Column.FieldName == "전화번호")
                    {
                        string _tel = row["전화번호"].ToString();

                        // An 11-character value gets a 3-4-4 grouping, built from sLeft 3 and sMid
                        // at positions 4 and 8. The result is 13 characters long, so the
                        // 10-character test on the next line cannot also match. A 10-character
                        // value gets 3-3-4 and becomes 12 characters. Other lengths are kept as
                        // typed.
                        if (_tel.Length == 11) _tel = _comm.sLeft(_tel, 3) + "-" + _comm.sMid(_tel, 4, 4) + "-" + _comm.sMid(_tel, 8, 4);
                        if (_tel.Length == 10) _tel = _comm.sLeft(_tel, 3) + "-" + _comm.sMid(_tel, 4, 3) + "-" + _comm.sMid(_tel, 7, 4);

                        row["전화번호"] = _tel;
                        // Editing a phone number on a new row ticks the row, so it is included in
                        // the next send.
                        row["선택"] = true;
                    }

                    // Pushes the direct DataRow assignments back through the view before the edit
                    // is ended.
                    view.UpdateCurrentRow();
                }

                gridView02_01.GetFocusedDataRow().EndEdit();
            }
        }

        private void gridView02_01_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Column.FieldName.Equals("선택"))
            {
                gridView02_01.GetFocusedDataRow().EndEdit();
                // Clicking the 선택 cell sets it to true; this handler never clears it.
                gridView02_01.SetFocusedRowCellValue("선택", true);
            }

            if (e.Column.FieldName.Equals("전화번호"))
            {
                gridView02_01.GetFocusedDataRow().EndEdit();
            }
        }

        /// <summary>
        /// Grid 의 순번 표시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView02_01_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Shows a 1-based row number: row handle 0 shows "1". Negative handles, which the grid
            // uses for special rows, keep their default text.
            if (e.RowHandle > -1)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only on explicit disposal, and the base class then releases
            // its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
