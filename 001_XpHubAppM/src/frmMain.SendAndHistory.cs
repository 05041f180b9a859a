/*
 * Sends bill notification messages for rows selected in the first grid and shows the send history
 * in the second. The send button turns each checked row with a 10- or 11-digit phone number into a
 * quoted-text record, parses the records back into a table, asks for confirmation with the row
 * count, and passes the table to fnSend_menu_01, which posts it with "set-data". The history
 * button posts a start/end date query with "get-data" and binds the answer read-only; those rows
 * can be exported to an .xls file or opened in a web view. Both buttons first pass isToken and a
 * certification lookup, and txt_uid, which AptInfoUpdateEventMethod fills, selects the _M
 * serializers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.IO;

using XpHubM_Global;
using XpHubM_Ui_Base;
using XpHubM_Controls;
using System.Diagnostics;

namespace XpHubAppM
{
    public partial class frmMain : FormBaseL
    {
        private void btn_01_02_Click(object sender, EventArgs e)
        {
            bool bselect = false;
            int vcnt = 0;
            long vtel = 0;

            // Template for one record; the @Pnn markers are replaced per row, and the text uses
            // single quotes, matching the "'" argument later given to _get_json2dt.
            string sdata = "'P01':'@P01','P02':'@P02','P03':'@P03','P04':'@P04','P05':'@P05','P06':'@P06'";
            string strU = "";
            string xtel = string.Empty;

            DataTable dt = new DataTable();
            DataTable dtResult = new DataTable();
            DataTable dtCert = new DataTable();

            clss_comm uvar = new clss_comm();
            clss_api api = new clss_api();

            txtTalk.Text = "";

            // The token check and the certification lookup both run before anything is read from
            // the grid; a failure calls fnAppExit with code 0 or 1 and leaves the method.
            if (!uvar.isToken(this.lb_CUST_CD.Text))
            {
                fnAppExit(0);
                return;
            }

            dtCert = api.getDtCertify("");
            if (dtCert.Rows.Count == 0)
            {
                fnAppExit(1);  //인증카드 확인
                return;
            }

            // For kind "I" the phone label is first restored from before_telnum and then saved
            // back into it, so the value checked below is the one kept from the previous click
            // rather than whatever the label currently shows.
            if (!string.IsNullOrEmpty(before_telnum) && lb_uKind.Text.ToUpper() == "I")
            {
                lb_tel.Text = before_telnum;
            }

            if (lb_uKind.Text.ToUpper() == "I")
            {
                before_telnum = lb_tel.Text;
            }

            // This length check runs on the label before it is overwritten from the certification
            // row on the next line, so a short stored number stops the send with code 2.
            if (lb_tel.Text.Length < 5)
            {
                fnAppExit(2);  //전화번호 인증카드 확인
                return;
            }

            // Only the first certification row is used. Its 이벤트 value is compared with "1" after a
            // successful send to decide whether the event popup opens.
            lb_tel.Text = dtCert.Rows[0]["전화번호"].ToString();
            lb_Event.Text = dtCert.Rows[0]["이벤트"].ToString();

            try
            {
                this.gridView01_01.FocusedColumn = this.gridView01_01.Columns[0];
                dt = (DataTable)uGrid01_01.DataSource;
                if (dt == null)
                {
                    this.Base_Message("데이터가 없습니다.!");
                    return;
                }

                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    // bool.Parse accepts only true/false text; any other value in 선택 throws, and
                    // the outer catch logs the error and shows it as a message.
                    bselect = bool.Parse(dr["선택"].ToString());

                    if (bselect)
                    {
                        xtel = dr["전화번호"].ToString();
                        // Hyphens are stripped before the digit and length checks. For example,
                        // 010-1234-5678 becomes 01012345678 (11 digits, accepted), while
                        // 02-123-4567 becomes 021234567 (9 digits, skipped without notice).
                        xtel = xtel.Replace("-", "");

                        if (long.TryParse(xtel, out vtel))
                        {
                            if (xtel.Length == 11 || xtel.Length == 10)  //hp,tell
                            {
                                // The first accepted row adds {...} and every later one adds
                                // ,{...}, so txtTalk ends up as a comma-separated list of records.
                                // vcnt counts accepted rows only.
                                if (vcnt == 0) strU += "{" + sdata + "}";
                                else strU += ",{" + sdata + "}";

                                strU = strU.Replace("@P01", dr["년월"].ToString());
                                strU = strU.Replace("@P02", dr["동호"].ToString());
                                // P03 is always the constant "1"; the other fields come from 년월,
                                // 동호, 동, 호 and the cleaned phone number.
                                strU = strU.Replace("@P03", "1");
                                strU = strU.Replace("@P04", dr["동"].ToString());
                                strU = strU.Replace("@P05", dr["호"].ToString());
                                strU = strU.Replace("@P06", xtel);

                                txtTalk.Text += strU;

                                // strU is cleared after each row, so the Replace calls only ever
                                // touch the record that was just appended.
                                strU = "";
                                vcnt += 1;
                            }
                        }
                    }
                    // DoEvents keeps the form responsive while the loop goes through a large grid.
                    Application.DoEvents();
                }

                // An empty txtTalk means no checked row had a usable number, so nothing is parsed
                // or sent.
                if (txtTalk.Text.Length == 0)
                {
                    fnProBar(false);
                    this.Base_Message("발송 대상이 없습니다.\n\n선택한 연락처 정보가 올바르지 않습니다.");
                    return;
                }

                // The parsed table, not the grid, is what gets counted in the confirmation and
                // sent, so rows skipped above are absent from both.
                dtResult = uvar._get_json2dt("'", txtTalk.Text);
                if (dtResult.Rows.Count == 0)
                {
                    fnProBar(false);
                    uC_01_Dong_S.Select();
                    return;
                }

                if (this.Base_Message_DialogResult("선택한 세대[전화번호 미기입 제외]\n\n 총 [" + dtResult.Rows.Count + "] 건을 고지서 알림톡 발송 하겠습니까?") == DialogResult.Yes)
                {
                    fnProBar(true);

                    // The grid is cleared only when fnSend_menu_01 returns true. The
                    // fnProBar(false) after this block runs whether or not the send succeeded.
                    if (fnSend_menu_01(dtResult) == true)
                    {
                        fnProBar(false);
                        this.uC_01_Dong_S.Select();
                        this.Base_Message("고지서 알림톡 발송 예약 되었습니다 \n\n최소 10분이내 일괄 발송 됩니다.,\n\n고지서 알림톡 발송된 호실은 재발송 되지 않습니다.");

                        uGrid01_01.DataSource = null;

                        // The event popup opens only when the certification row's 이벤트 is exactly
                        // "1", and only after a successful send.
                        if (lb_Event.Text == "1")  //이벤트류 클릭 유도 팝업
                        {
                            fnEvent(this.lb_CUST_CD.Text);
                        }
                    }
                    fnProBar(false);
                }
            }
            catch (System.Exception ex)
            {
                fnProBar(false);
                uvar.put_log("ERR", "btn_01_02_Click", ex.Message.ToString());
                this.Base_Message(ex.Message.ToString());
                return;
            }
            finally
            {
                if (dtCert != null)  { dtCert.Dispose(); dtCert = null; }
                if (dtResult != null) { dtResult.Dispose(); dtResult = null; }
                if (dt != null) { dt.Dispose(); dt = null; }

                if (uvar != null) uvar = null;
                if (api != null) api = null;
            }
        }

        /// <summary>
        /// Sends the prepared rows with menu "menu_01", id "INS_01" and the entry assembly's name.
        /// When txt_uid is empty the plain serializers are used; otherwise the _M ones are used
        /// with txt_uid as the first argument. Returns true once the request calls complete without
        /// an exception; the tables returned by api_url are not examined.
        /// </summary>
        private bool fnSend_menu_01(DataTable r_dt)
        {
            bool bResult = false;
            string varParam = string.Empty;
            string varPid = System.Reflection.Assembly.GetEntryAssembly().GetName().Name.ToString();
            string vMenu = "menu_01";
            string vid = "INS_01";
            string suid = txt_uid.Text.Trim();

            DataTable dtResult = new DataTable();

            clss_comm uvar = new clss_comm();
            clss_api api = new clss_api();

            try
            {
                // Up to 100 rows are serialized as one table and posted in a single call. From 101
                // rows on, each row is serialized and posted separately, for example 101 requests
                // for 101 rows.
                if (r_dt.Rows.Count < 101)
                {
                    if (suid.Length == 0) varParam = uvar.fnPutDt2Json(varPid, vMenu, vid, r_dt);
                    else varParam = uvar.fnPutDt2Json_M(suid, varPid, vMenu, vid, r_dt);

                    // An empty serialized string is checked only in this batch path; it calls
                    // fnAppExit(0) and nothing is posted.
                    if (varParam == "")
                    {
                        fnAppExit(0);
                        return false;
                    }
                    dtResult = api.api_url("'", "set-data", varParam);
                    bResult = true;
                }
                else
                {
                    // In the per-row path, any failing row is logged and ends the application
                    // through fnAppExit(0). Rows sent before the failure are not undone.
                    try
                    {
                        for (int iRow = 0; iRow < r_dt.Rows.Count; iRow++)
                        {
                            if (suid.Length == 0) varParam = uvar.fnPutDr2Json(varPid, vMenu, vid, r_dt.Rows[iRow]);
                            else varParam = uvar.fnPutDr2Json_M(suid, varPid, vMenu, vid, r_dt.Rows[iRow]);

                            dtResult = api.api_url("'", "set-data", varParam);
                            // DoEvents between per-row posts keeps the window and progress bar
                            // repainting during long sends.
                            Application.DoEvents();
                        }
                        bResult = true;
                    }
                    catch (Exception ex)
                    {
                        uvar.put_log("ERR", "fnSend_menu_01", ex.Message.ToString());
                        fnAppExit(0);
                        return false;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Errors outside the per-row loop are logged, shown to the user, and reported as
                // false, so the caller keeps the grid.
                uvar.put_log("ERR", "fnSend_menu_01", ex.Message.ToString());
                this.Base_Message(ex.Message.ToString());
                bResult = false;
            }
            finally
            {
                if (dtResult != null) { dtResult.Dispose(); dtResult = null; }

                if (uvar != null) uvar = null;
                if (api != null) api = null;
            }

            return bResult;
        }

        private void btn_01_99_Click(object sender, EventArgs e)
        {
            fnExit();
        }

        private void btn_99_99_Click(object sender, EventArgs e)
        {
            fnExit();
        }

        private void fnExit()
        {
            // Exit is asked for confirmation; ExitThread follows Application.Exit to also end the
            // current thread's message loop.
            if (MessageBox.Show("프로그램을 종료하겠습니까?", "[안내]", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Application.Exit();
                Application.ExitThread();
            }
        }

        /// <summary>
        /// Loads the send history for the period in uC_99_SYMD through uC_99_EYMD. It uses menu
        /// "menu_99", id "SEL_01" and "get-data", and follows the same token, certification and
        /// txt_uid rules as sending.
        /// </summary>
        private void btn_99_01_Click(object sender, EventArgs e)
        {
            fnProBar(true);

            string varParam = string.Empty;
            string varPid = System.Reflection.Assembly.GetEntryAssembly().GetName().Name.ToString();
            string vMenu = "menu_99";
            string vid = "SEL_01";
            string sdata = "";
            string suid = txt_uid.Text.Trim();

            DataTable dtParam = new DataTable();
            DataTable dtResult = new DataTable();
            DataTable dtCert = new DataTable();

            clss_comm uvar = new clss_comm();
            clss_api api = new clss_api();

            if (!uvar.isToken(this.lb_CUST_CD.Text))
            {
                fnAppExit(0);
                return;
            }

            dtCert = api.getDtCertify("");
            if (dtCert.Rows.Count == 0)
            {
                fnAppExit(1);  //인증카드 확인
                return;
            }

            fnProBar(true);

            try
            {
                // A single record with P01 fixed to "BILL" and the two dates is parsed into a
                // one-row table, which is then serialized like the send rows.
                sdata += "{'P01':'@P01','P02':'@P02','P03':'@P03'}";
                sdata = sdata.Replace("@P01", "BILL");
                // The dates (yyyyMMdd) go inside the already quoted fields as they are.
                sdata = sdata.Replace("@P02", uC_99_SYMD.sEdit);
                sdata = sdata.Replace("@P03", uC_99_EYMD.sEdit);

                dtParam = uvar._get_json2dt("'", sdata);

                if (suid.Length == 0)
                {
                    varParam = uvar.fnPutDt2Json(varPid, vMenu, vid, dtParam);
                }
                else
                {
                    varParam = uvar.fnPutDt2Json_M(suid, varPid, vMenu, vid, dtParam);
                }

                dtResult = api.api_url("'", "get-data", varParam);

                // An empty answer clears the history grid, so an earlier result does not stay
                // visible for the new period.
                if (dtResult.Rows.Count == 0)
                {
                    fnProBar(false);
                    uGrid01_99.DataSource = null;
                    uC_01_YM.Select();
                    return;
                }

                uGrid01_99.DataSource = dtResult;
                // Besides read mode, every column is also marked non-editable and read-only; the
                // foreach casts each column to uGridColumn.
                base.Base_GridReadMode(gridView01_99, true, false);

                foreach (uGridColumn ugc in this.gridView01_99.Columns)
                {
                    ugc.OptionsColumn.AllowEdit = false;
                    ugc.OptionsColumn.ReadOnly = true;
                }

                fnProBar(false);
            }
            catch (System.Exception ex)
            {
                fnProBar(false);
                uvar.put_log("ERR", "btn_99_01_Click", ex.Message.ToString());
                this.Base_Message(ex.Message.ToString());
            }
            finally
            {
                if (dtCert != null) { dtCert.Dispose(); dtCert = null; }
                if (dtParam != null) { dtParam.Dispose(); dtParam = null; }
                if (dtResult != null) { dtResult.Dispose(); dtResult = null; }

                if (uvar != null) uvar = null;
                if (api != null) api = null;
            }
        }

        private void gridView01_01_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Ends the DataRow's edit as soon as a cell starts changing, so the value is committed
            // to the bound table.
            this.gridView01_01.GetFocusedDataRow().EndEdit();
        }

        /// <summary>
        /// Shows or hides the progress control. DoEvents and Refresh force it to paint even when
        /// the caller goes straight into blocking work.
        /// </summary>
        private void fnProBar(bool r_show)
        {
            uProg.Visible = r_show;
            uProg.Select();
            System.Windows.Forms.Application.DoEvents();
            uProg.Refresh();

            if (r_show)
            {
                // Places the control relative to the form's centre; for a 1000 by 700 form it
                // lands at left 300, top 250.
                uProg.Left = this.Width / 2 - 200;
                uProg.Top = this.Height / 2 - 100;
            }

            uProg.Refresh();
            System.Windows.Forms.Application.DoEvents();
        }

        private void fnEvent(string uid)  //타 호실 마케팅 이벤트 유도
        {
            // The event form is modal and owned by this form; it receives the customer code passed
            // in by the caller.
            frmEvent fle = new frmEvent();
            fle.Owner = this;
            fle.txt_uid.Text = uid;
            fle.ShowDialog();
        }

        private void btn_01_03_Click(object sender, EventArgs e)
        {
            string url = "https://docs.example/help/manual_m00_0001.pdf";
            try
            {
                OperatingSystem OS = System.Environment.OSVersion;
                // Major version 6 opens the help through goHelp with the Edge protocol; other
                // versions start chrome.exe. Any exception, including a missing chrome.exe or a
                // failure in the first goHelp call, falls back to goHelp(false), which uses
                // explorer.
                if (OS.Version.Major == 6)
                    goHelp(true, url);
                else
                    System.Diagnostics.Process.Start("chrome.exe", url);
            }
            catch (Exception)
            {
                goHelp(false, url);
            }
        }
        private void goHelp(bool b_win10, string url)
        {
            System.Diagnostics.ProcessStartInfo psInfo = new System.Diagnostics.ProcessStartInfo();
            System.Diagnostics.Process psProc = new Process();

            // A hidden cmd process is started with its input redirected. The "start" command
            // written to it opens the URL, so the opening depends on the shell rather than on
            // Process.Start with the URL. Closing its input then lets the shell end, and the
            // process is released once it has.
            psInfo.FileName = "cmd";
            psInfo.WindowStyle = ProcessWindowStyle.Hidden;
            psInfo.CreateNoWindow = true;
            psInfo.UseShellExecute = false;
            psInfo.RedirectStandardOutput = true;
            psInfo.RedirectStandardInput = true;
            psInfo.RedirectStandardError = true;
            psProc.EnableRaisingEvents = false;
            psProc.StartInfo = psInfo;
            psProc.Start();
            if (b_win10)
                psProc.StandardInput.Write("start microsoft-edge:" + url + System.Environment.NewLine);
            else
                psProc.StandardInput.Write("start explorer " + url + System.Environment.NewLine);
            psProc.StandardInput.Close();
            // WaitForExit blocks the UI thread until the hidden shell has finished processing its
            // input.
            psProc.WaitForExit();
            psProc.Close();
        }

        /// <summary>
        /// Shows one message for each case: no bound history, rows present and exported or
        /// cancelled, or an empty result asking the user to run the history query first. Exceptions
        /// are only logged, with no message.
        /// </summary>
        private void btn_99_03_Click(object sender, EventArgs e)
        {
            string varMsg = "";

            clss_comm uvar = new clss_comm();
            DataTable dt = new DataTable();

            try
            {
                dt = (DataTable)uGrid01_99.DataSource;
                if (dt == null)
                {
                    varMsg = "발송이력 데이터가 없습니다.";
                }
                else
                {
                    if (dt.Rows.Count > 0)
                    {
                        // fnExportExcel returns 1 only after the file is written. A cancelled
                        // dialog and a logged error both return 0, so both show the cancel
                        // message.
                        if(fnExportExcel(dt) == 1) varMsg = "성공적으로 처리 되었습니다.";
                        else varMsg = "엑셀 변환 작업을 취소하였습니다.";
                    }
                    else
                    {
                        varMsg = "[발송 이력 조회]버튼을 클릭하여 주시기 바랍니다."; 
                    }
                }
                MessageBox.Show(varMsg);
            }
            catch (System.Exception ex)
            {
                uvar.put_log("ERR", "btn_99_03_Click", ex.Message.ToString());
            }
            finally
            {
                if (uvar != null) uvar = null;
                if (dt != null) { dt.Dispose(); dt = null; }
            }
        }

        /// <summary>
        /// Writes the history table to a user-chosen .xls file using NPOI's HSSF workbook and
        /// returns 1 on success or 0 otherwise.
        /// </summary>
        private int fnExportExcel(DataTable r_dt)
        {
            int vresult = 0;
            int varMax = 0;
            string varPath = "";
            NPOI.HSSF.UserModel.HSSFWorkbook wb;
            NPOI.HSSF.UserModel.HSSFSheet sheet;
            NPOI.SS.UserModel.IFont font;
            NPOI.SS.UserModel.IRow row;

            clss_comm uvar = new clss_comm();
            DataTable dt = new DataTable();
            SaveFileDialog savefiledialog = new SaveFileDialog();

            try
            {
                // Columns are removed from a copy so the table bound to the grid keeps all of
                // them. Remove throws if any of the nine named columns is missing; the catch then
                // logs the error and the method returns 0.
                dt = r_dt.Copy();
                dt.Columns.Remove("구분");
                dt.Columns.Remove("아파트코드");
                dt.Columns.Remove("동호");
                dt.Columns.Remove("입주구분");
                dt.Columns.Remove("수신번호");
                dt.Columns.Remove("처리구분");
                dt.Columns.Remove("등록일자");
                dt.Columns.Remove("열람일자");
                dt.Columns.Remove("URL");

                savefiledialog.InitialDirectory = @"C:\";
                savefiledialog.Title = "다른 이름으로 엑셀 저장";
                savefiledialog.Filter = "엑셀문서(*.xls)|*.xls";
                savefiledialog.DefaultExt = "xls";
                savefiledialog.CheckPathExists = true;
                // With AddExtension false, the file name is used as typed or as picked in the
                // dialog.
                savefiledialog.AddExtension = false;

                if (savefiledialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    varMax = dt.Rows.Count;
                    varPath = savefiledialog.FileName;

                    // HSSF writes the legacy .xls format, which holds at most 65,536 rows per
                    // sheet including the header row here.
                    wb = NPOI.HSSF.UserModel.HSSFWorkbook.Create(NPOI.HSSF.Model.InternalWorkbook.CreateWorkbook());
                    sheet = wb.CreateSheet("이력관리") as NPOI.HSSF.UserModel.HSSFSheet;

                    font = wb.CreateFont();
                    font.FontHeightInPoints = 11;
                    font.FontName = "Segoe UI";

                    int rowIndex = 0;
                    row = sheet.CreateRow(rowIndex);

                    // Row 0 holds the column captions. A new cell style carrying the 11-point font
                    // is created for each header cell, and data cells keep the default style.
                    foreach (System.Data.DataColumn column in dt.Columns)
                    {
                        NPOI.SS.UserModel.ICell cell = row.CreateCell(column.Ordinal);
                        cell.CellStyle = wb.CreateCellStyle();       //font
                        cell.CellStyle.SetFont(font);                //font
                        cell.SetCellValue(column.Caption);
                        sheet.AutoSizeColumn(column.Ordinal);
                    }
                    rowIndex++;
                    foreach (System.Data.DataRow dr in dt.Rows)
                    {
                        row = sheet.CreateRow(rowIndex);
                        foreach (System.Data.DataColumn column in dt.Columns)
                        {
                            // Every value is written as text through ToString, so numbers and
                            // dates arrive in the sheet as strings.
                            row.CreateCell(column.Ordinal).SetCellValue(dr[column].ToString());
                            // AutoSizeColumn runs for every cell of every row, so each column is
                            // measured again as rows are added.
                            sheet.AutoSizeColumn(column.Ordinal);
                        }
                        // rowIndex starts at 1 for the first data row, so the label counts up from
                        // (1건/ N건) to (N건/ N건).
                        this.lb_Info.Text = "데이터 변환 중...(" + rowIndex + "건/ " + varMax + "건)";
                        rowIndex++;
                        System.Windows.Forms.Application.DoEvents();
                    }
                    this.lb_Info.Text = "※ 알림톡 발송은 최종 마감된 고지서월분 기준으로 호실 별 1회로 제한 됩니다.";
                    // FileMode.Create overwrites an existing file at the chosen path.
                    using (FileStream stream = new FileStream(varPath, FileMode.Create, FileAccess.Write))   // 경로에 저장
                    {
                        wb.Write(stream);
                        System.Windows.Forms.Application.DoEvents();
                    }
                    vresult = 1;
                }
            }
            catch (System.Exception ex)
            {
                uvar.put_log("ERR", "fnExportExcel", ex.Message.ToString());
            }
            finally
            {
                if (dt != null) { dt.Dispose(); dt = null; }

                if (uvar != null) uvar = null;
            }
            return vresult;
        }

        /// <summary>
        /// Acts only when the focused column's string form equals 발송결과. The row's URL cell is
        /// passed through fnStrF2H, and a non-empty result opens in a modal web view. Every
        /// exception, including a null URL cell, is ignored without a message.
        /// </summary>
        private void gridView01_99_DoubleClick(object sender, EventArgs e)
        {
            string surl = "";

            clss_comm uvar = new clss_comm();

            try
            {
                if (this.gridView01_99.FocusedColumn.ToString() == "발송결과")
                {
                    object oj = this.gridView01_99.GetRowCellValue(this.gridView01_99.FocusedRowHandle, "URL"); //value 값이 object 값임 	
                    surl = uvar.fnStrF2H(oj.ToString());
                    if (surl.Length == 0)
                    {
                        this.Base_Message("열람 자료가 없습니다.");
                        return;
                    }

                    webView wv = new webView();
                    wv.Owner = this;
                    wv.View.Navigate(surl);
                    wv.ShowDialog();
                }
            }
            catch { }
            finally
            {
                if (uvar != null) uvar = null;
            }
        }

        //아파트정보 수정
        private void btn_01_77_Click(object sender, EventArgs e)
        {
            // The dialog receives this form's code and kind, and its FormSendEvent is handled by
            // AptInfoUpdateEventMethod while it is open.
            frmAptInfo fi = new frmAptInfo();
            fi.lb_uCode.Text = lb_uCode.Text;  //local
            fi.lb_uKind.Text = lb_uKind.Text;
            fi.FormSendEvent += new frmAptInfo.FormSendDataHandler(AptInfoUpdateEventMethod);
            fi.ShowDialog();
        }

        /// <summary>
        /// Receives the dialog's result as single-quoted record text, clears both grids so no data
        /// from the earlier settings remains, and applies the fields only when the text parses to
        /// exactly one row.
        /// </summary>
        private void AptInfoUpdateEventMethod(object sender)
        {
            string sparam = sender.ToString();
            // The server name shown in the title comes from the first row of XPHUB_TOKEN.
            string serverChange = XpHubM_Global.usersTable.XPHUB_TOKEN.Rows[0]["서버"].ToString();

            clss_comm uvar = new clss_comm();

            DataTable dtP = new DataTable();

            try
            {
                uGrid01_01.DataSource = null;
                uGrid01_99.DataSource = null;

                dtP = uvar._get_json2dt("'", sparam);
                if (dtP.Rows.Count == 1)
                {
                    // P03 becomes txt_uid, which decides whether sending and querying use the _M
                    // serializers.
                    txt_uid.Text = dtP.Rows[0]["P03"].ToString();
                    lb_tel.Text = dtP.Rows[0]["P04"].ToString();
                    uC_01_Dong_S.ControlValue = dtP.Rows[0]["P05"].ToString();     //아파트 동 S
                    uC_01_Dong_E.ControlValue = dtP.Rows[0]["P06"].ToString();     //아파트 동 E
                    uC_01_YM.ControlValue = dtP.Rows[0]["P07"].ToString();   //고지서 년월 조회키
                    this.Text = "▒ XpHUB 고지서 알림톡 - [" + dtP.Rows[0]["P01"].ToString() + " - " + dtP.Rows[0]["P02"].ToString() +
                                " ☏ " + lb_tel.Text + "] - [서버 " + serverChange + "]";
                }
            }
            catch (Exception ex)
            {
                this.Base_Message(ex.Message.ToString());
            }
            finally
            {
                if (dtP != null)
                {
                    dtP.Dispose();
                    dtP = null;
                }
                if (uvar != null) uvar = null;
            }
        }

        /// <summary>
        /// Formats the phone number only on new rows, those Detached or Added; rows loaded from
        /// data are left as they are.
        /// </summary>
        private void gridView01_01_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            clss_comm cs = new clss_comm();
            if (view != null)
            {
                DataRow row = view.GetFocusedDataRow();

                if (row.RowState == DataRowState.Detached || row.RowState == DataRowState.Added)
                {
                    if (e.Column.FieldName == "전화번호")
                    {
                        string strTel = row["전화번호"].ToString();
                        // Eleven characters are split into groups of 3, 4 and 4 and ten into 3, 3
                        // and 4, joined with hyphens. Any other length, such as text that already
                        // has hyphens, is kept unchanged.
                        if (strTel.Length == 11) strTel = cs.sLeft(strTel, 3) + "-" + cs.sMid(strTel, 4, 4) + "-" + cs.sMid(strTel, 8, 4);
                        if (strTel.Length == 10) strTel = cs.sLeft(strTel, 3) + "-" + cs.sMid(strTel, 4, 3) + "-" + cs.sMid(strTel, 7, 4);
                        row["전화번호"] = strTel;
                        // Entering a phone number on a new row also ticks 선택, so that row is
                        // picked up by the send loop.
                        row["선택"] = true;
                    }
                    view.UpdateCurrentRow();
                }
                this.gridView01_01.GetFocusedDataRow().EndEdit();
            }
        }

        //셀 클릭시 액션
        private void gridView01_01_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Clicking the 선택 cell always sets it to true after ending the row's edit; clicking
            // 전화번호 only ends the edit.
            if (e.Column.FieldName.Equals("선택"))
            {
                this.gridView01_01.GetFocusedDataRow().EndEdit();
                this.gridView01_01.SetFocusedRowCellValue("선택", true);
            }
            if (e.Column.FieldName.Equals("전화번호"))
            {
                this.gridView01_01.GetFocusedDataRow().EndEdit();
            }
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on explicit disposal, when disposing is
            // true; the base class is disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
