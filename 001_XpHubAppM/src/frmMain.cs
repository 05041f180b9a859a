/*
 * Runs a billing-notice messaging screen. The constructor builds the controls only when the token
 * check passes. Load reads row 0 of usersTable.XPHUB_TOKEN and the certification table, fills the
 * hidden labels that later requests read, sets the window title, and styles both tabs through
 * frm_init_00. The search button checks the token and certification again, builds a one-row JSON
 * request from the month, the building range, the mode flag and the rights code, and calls the
 * "get-data" API. The rows that come back are copied into a table with a bool "선택" check column
 * and long amount columns, and that table is bound to a grid where only the check and phone
 * columns can be edited.
 */
using System;
using System.Resources;
using System.Reflection;

using System.Drawing;
using System.IO.Compression;
using System.Security.Cryptography;

using System.Data;
using System.Windows.Forms;

using XpHubM_Controls;
using XpHubM_Ui_Base;
using XpHubM_Global;

namespace XpHubAppM
{
    public partial class frmMain : FormBaseL
    {
        /// <summary>
        /// Separator handed to fnRead_Token in the constructor. The JSON template and the api_url
        /// call below use the same single quote as literals, not this constant.
        /// </summary>
        const string C_SEPAR = "'";

        /// <summary>
        /// Check-mark selection helper tied to the "선택" column of gridView01_01. It is created in
        /// frm_init_01, so it only exists after Load has run frm_init_00.
        /// </summary>
        GridCheckMarksSelection selections;
        
        System.Windows.Forms.ToolTip toolTip;

        private uPanel uButtom;
        private System.Windows.Forms.Label lb_APT_INFO;
        private uTabPage menu_01;
        private System.Windows.Forms.Splitter splitter1;
        private uGroup uGroup1;
        private uMemoEdit uC_MEMO_1;
        private uPictureBox uPictureBox1;
        private uPanel uPanel3;
        private uButton btn_01_99;
        private uButton btn_01_02;
        private uLabel La_01_03;
        private uLabel La_01_04;
        private uLabel La_01_01;
        private uMonthEdit uC_01_YM;
        private uTab uTab1;
        private uButton btn_01_01;
        private uTabPage menu_99;
        private uPanel uPanel2;
        private uButton btn_99_01;
        private uButton btn_99_99;
        private uDateEdit uC_99_EYMD;
        private uDateEdit uC_99_SYMD;
        private uLabel La_99_01;
        private uGrid uGrid01_99;
        private uGridView gridView01_99;
        private uGridColumn col99_01;
        private uGridColumn col99_00;
        private uGridColumn col99_02;
        private uGridColumn col99_03;
        private uGridColumn col99_04;
        private uGridColumn col99_06;
        private uGridColumn col99_07;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private uGridColumn col99_08;
        private uGridColumn col99_09;
        private uGrid uGrid01_01;
        private uGridView gridView01_01;
        private uGridColumn col01_00;
        private uGridColumn col01_01;
        private uGridColumn col01_02;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rep1YM;
        private uGridColumn col01_03;
        private uGridColumn col01_04;
        private uGridColumn col01_11;
        private uGridColumn col01_06;
        private uGridColumn col01_07;
        private uGridColumn col01_08;
        private uGridColumn col01_09;
        private uGridColumn col01_10;
        private uGridColumn col01_12;
        private uGridColumn col01_13;
        private uPanel uPanel1;
        private uPictureBox uProg;
        private System.Windows.Forms.Label lb_CUST_CD;
        private System.Windows.Forms.Label lb_Info;
        private uButton btn_01_03;
        private uTextBox uC_01_Dong_E;
        private uTextBox uC_01_Dong_S;
        private System.Windows.Forms.TextBox txtTalk;
        private uButton btn_99_03;
        private uGridColumn col99_10;
        private System.Windows.Forms.Label lb_tel;
        private uGridColumn col99_11;
        private uGridColumn col99_12;
        private uGridColumn col99_13;
        private uGridColumn col01_05;
        private uComboBox uC_01_Drop;
        private uLabel La_01_05;
        private System.Windows.Forms.TextBox txt_uid;
        private System.Windows.Forms.Label lb_uKind;
        private System.Windows.Forms.Label lb_uCode;
        private System.Windows.Forms.Label lb_Event;
        private uButton btn_01_77;

        String before_telnum = String.Empty;

        private System.ComponentModel.IContainer components = null;

        public frmMain()
        {
            // Only used for the token check and for logging. The reference is dropped in finally
            // without being disposed.
            clss_comm vClss = new clss_comm();

            try
            {
                // Only a return of exactly 1 builds the controls. Any other value calls
                // fnAppExit(0), which shows the expiry notice and ends the process before any
                // control exists.
                if (vClss.fnRead_Token(C_SEPAR) == 1)
                {
                    InitializeComponent();
                    // Blanked here; frmMain_Load fills it from the "고유번호" token column.
                    // btn_01_01_Click then uses it for the token check.
                    lb_CUST_CD.Text = "";
                }
                else fnAppExit(0);
            }
            catch (Exception e) { vClss.put_log("ERR", "frmMain", e.Message.ToString()); }
            finally
            {
                // Assigning null only drops the local reference; nothing is released explicitly.
                if (vClss != null ) vClss = null;
            }
        }

        /// <summary>
        /// applicaiton 종료 시점 처리
        /// </summary>
        void fnAppExit(int r_mess)
        {
            // Code 0 means the token has expired, 1 means no permission to use the program, and 2
            // means no sender phone number. Any other value leaves vStr empty, so an empty box is
            // shown before the exit.
            String vStr = "";
            if (r_mess == 0) vStr = "XpHUB가 만료되어 더이상 프로그램을 사용 할 수 없습니다..\n\nXpHUB 로그인하신 후 사용하여 주시기 바랍니다.";
            else if (r_mess == 1) vStr = "프로그램 사용 권한이 없습니다.\n\n  1. 프로그램 사용 신청\n\n  2. 프로그램 사용 승인 후 사용하여 주시기 바랍니다.";
            else if (r_mess == 2) vStr = "발신번호가 없습니다.\n\n XpERP [단지정보-단지정보등록]메뉴로 이동하신 후\n\n 연락처를 입력 후 확인하여 주시기 바랍니다. ";
            
            MessageBox.Show(vStr);
            // ExitThread ends this thread's message loop, and Environment.Exit then ends the whole
            // process. Code after a call to fnAppExit, such as the return statements in callers,
            // is therefore not reached.
            Application.ExitThread();
            Environment.Exit(0);
        }


        /// <summary>
        /// 초기시작 (0)
        /// </summary>
        private void frm_init_00(Boolean r_show)
        {
            // With four arguments Color.FromArgb takes alpha first. So (190, 80, 55, 100) is a
            // partly transparent color, and (11, 168, 44, 0) for the active header is almost fully
            // transparent.
            foreach (uTabPage page in uTab1.TabPages)
            {
                page.Appearance.Header.Font = new Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
                page.Appearance.Header.ForeColor = Color.FromArgb(190, 80, 55, 100);

                page.Appearance.HeaderActive.Font = new Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
                page.Appearance.HeaderActive.ForeColor = Color.FromArgb(11, 168, 44, 0);
            }
            // Keeps tab headers at their own width instead of stretching them across the whole tab
            // strip.
            uTab1.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            uC_MEMO_1.Properties.AppearanceReadOnly.BackColor = Color.FromArgb(235, 236, 239);

            lb_APT_INFO.Font = new Font("Segoe UI", 10, System.Drawing.FontStyle.Bold);
            lb_APT_INFO.ForeColor = Color.FromArgb(045, 040, 079, 079);

            lb_Info.Font = new Font("Segoe UI", 10, System.Drawing.FontStyle.Bold);
            lb_Info.ForeColor = Color.Red;
            lb_Info.BackColor = Color.Yellow;
            // Notice shown in red on yellow: notices are sent once per unit, based on the last
            // closed billing month.
            lb_Info.Text = "※ 알림톡 발송은 최종 마감된 고지서월분 기준으로 호실 별 1회로 제한 됩니다.";

            // Only the billing grid depends on r_show; the history tab is styled the same way in
            // every case.
            frm_init_01(r_show);
            frm_init_99();
        }

        /// <summary>
        /// 초기시작 (1)
        /// </summary>
        private void frm_init_01(Boolean r_show)
        {
            // Width 0 removes the row indicator column, and the taller header panel (40) leaves
            // room for the bold 12-point header font set below.
            gridView01_01.IndicatorWidth = 0;
            gridView01_01.ColumnPanelRowHeight = 40;

            // Columns["선택"] must already exist in the designer columns here. The table bound later
            // adds a bool "선택" column with the same name so the check marks line up with data.
            selections = new GridCheckMarksSelection(gridView01_01, gridView01_01.Columns["선택"]);
            gridView01_01.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridView01_01.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            /* 고지에 대한 내역 처리 */
            uGroup1.AppearanceCaption.Font = new Font("Segoe UI", 12, System.Drawing.FontStyle.Bold);
            uGroup1.AppearanceCaption.ForeColor =  Color.Blue;

            La_01_01.Font = new Font("Segoe UI", 10, System.Drawing.FontStyle.Bold);
            La_01_03.Font = new Font("Segoe UI", 10, System.Drawing.FontStyle.Bold);
            La_01_04.Font = new Font("Segoe UI", 10, System.Drawing.FontStyle.Bold);

            btn_01_01.Font = new Font("Segoe UI", 10);
            btn_01_02.Font = new Font("Segoe UI", 10);
            btn_01_99.Font = new Font("Segoe UI", 10);
            btn_01_77.Font = new Font("Segoe UI", 10);

            btn_01_01.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            btn_01_01.LookAndFeel.UseDefaultLookAndFeel = false;
            // Every button on both tabs gets this same grey with alpha 120. UseDefaultLookAndFeel
            // must be false, or the Flat style and back color would not take effect.
            btn_01_01.Appearance.BackColor = Color.FromArgb(120, 120, 120, 140);
            btn_01_01.Appearance.Options.UseBackColor = true;

            btn_01_02.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            btn_01_02.LookAndFeel.UseDefaultLookAndFeel = false;
            btn_01_02.Appearance.BackColor = Color.FromArgb(120, 120, 120, 140);
            btn_01_02.Appearance.Options.UseBackColor = true;

            btn_01_03.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            btn_01_03.LookAndFeel.UseDefaultLookAndFeel = false;
            btn_01_03.Appearance.BackColor = Color.FromArgb(120, 120, 120, 140);
            btn_01_03.Appearance.Options.UseBackColor = true;

            btn_01_99.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            btn_01_99.LookAndFeel.UseDefaultLookAndFeel = false;
            btn_01_99.Appearance.BackColor = Color.FromArgb(120, 120, 120, 140);
            btn_01_99.Appearance.Options.UseBackColor = true;

            btn_01_77.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            btn_01_77.LookAndFeel.UseDefaultLookAndFeel = false;
            btn_01_77.Appearance.BackColor = Color.FromArgb(120, 120, 120, 140);
            btn_01_77.Appearance.Options.UseBackColor = true;

            /* uC_01_Drop 처리 */
            uC_01_Drop.Font = new Font("Segoe UI", 10);
            // Gives the drop combo the same flat grey look as the buttons.
            uC_01_Drop.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            uC_01_Drop.LookAndFeel.UseDefaultLookAndFeel = false;
            uC_01_Drop.BackColor = Color.FromArgb(120, 120, 120, 140);

            /* Colum 설정 */
            gridView01_01.Columns[0].Width = 70;
            // r_show is false when the certification option "옵션01" is "0". In that case the five
            // arrear and due-date amount columns are hidden and "성명" is widened to 200. "당월부과액"
            // stays visible in both cases.
            if (!r_show)
            {
                gridView01_01.Columns["성명"].Width = 200;
                gridView01_01.Columns["미납액"].Visible = false;
                gridView01_01.Columns["미납연체료"].Visible = false;
                gridView01_01.Columns["납기내금액"].Visible = false;
                gridView01_01.Columns["납기후연체료"].Visible = false;
                gridView01_01.Columns["납기후금액"].Visible = false;
            }

            foreach (uGridColumn col in gridView01_01.Columns)
            {
                col.AppearanceHeader.Font = new Font("Segoe", 12, System.Drawing.FontStyle.Bold);
                col.AppearanceHeader.BackColor = Color.FromArgb(110, 016, 043, 120);
                
                // Only the unit column "호" is centred; the other columns keep their default
                // alignment.
                if (col.FieldName == "호")
                {
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }

                // Lets the window handle pending messages while each column is styled, so the form
                // stays responsive during Load.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// 초기시작 (10)
        /// </summary>
        private void frm_init_99()
        {        
            // Styles the history grid like the billing grid, except its headers use a 10-point
            // regular font with white text on the same dark header color.
            gridView01_99.IndicatorWidth = 0;
            gridView01_99.ColumnPanelRowHeight = 40;

            gridView01_99.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridView01_99.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            La_99_01.Font = new Font("Segoe UI", 10, System.Drawing.FontStyle.Bold);

            btn_99_01.Font = new Font("Segoe UI", 10);
            btn_99_03.Font = new Font("Segoe UI", 10);
            btn_99_99.Font = new Font("Segoe UI", 10);

            btn_99_01.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            btn_99_01.LookAndFeel.UseDefaultLookAndFeel = false;
            btn_99_01.Appearance.BackColor = Color.FromArgb(120, 120, 120, 140);
            btn_99_01.Appearance.Options.UseBackColor = true;

            btn_99_03.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            btn_99_03.LookAndFeel.UseDefaultLookAndFeel = false;
            btn_99_03.Appearance.BackColor = Color.FromArgb(120, 120, 120, 140);
            btn_99_03.Appearance.Options.UseBackColor = true;

            btn_99_99.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            btn_99_99.LookAndFeel.UseDefaultLookAndFeel = false;
            btn_99_99.Appearance.BackColor = Color.FromArgb(120, 120, 120, 140);
            btn_99_99.Appearance.Options.UseBackColor = true;

            // Unlike the billing grid, no column here is hidden or resized; only the header
            // appearance changes.
            foreach (uGridColumn col in gridView01_99.Columns)
            {
                col.AppearanceHeader.Font = new Font("Segoe", 10);
                col.AppearanceHeader.BackColor = Color.FromArgb(110, 016, 043, 120);
                col.AppearanceHeader.ForeColor = Color.White;
                Application.DoEvents();
            }
        }

        /*************************************************************************************************/

        /// <summary>
        /// 폼 로딩 시점 처리
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // Any exception below is only logged. The form stays open with whatever steps ran
            // before the failure, and frm_init_00 may not have run at all.
            Boolean vShow = false;
            String vServer = "";

            clss_comm vClss = new clss_comm();
            clss_api vClss_api = new clss_api();

            DataTable vDt_add = new DataTable();

            try
            {
                /* 검색 조건 값 */
                lb_CUST_CD.Text = usersTable.XPHUB_TOKEN.Rows[0]["고유번호"].ToString();
                // Assumes the token table has at least one row. An empty table throws and ends up
                // in the catch, which only logs it.
                uC_01_YM.ControlValue = usersTable.XPHUB_TOKEN.Rows[0]["부과월"].ToString();

                // An empty certification table means no permission, so the program ends with
                // message 1.
                vDt_add = vClss_api.getDtCertify("");
                if (vDt_add.Rows.Count == 0)
                {
                    fnAppExit(1);
                    return;
                }

                /* 서버명 */
                vServer= usersTable.XPHUB_TOKEN.Rows[0]["서버"].ToString();

                // These hidden labels hold request state. lb_uKind becomes the P05 rights code in
                // every search.
                lb_tel.Text = vDt_add.Rows[0]["전화번호"].ToString();
                lb_Event.Text = vDt_add.Rows[0]["이벤트"].ToString();
                lb_uCode.Text = vDt_add.Rows[0]["아파트코드"].ToString();
                lb_uKind.Text = vDt_add.Rows[0]["메뉴권한"].ToString();

                // Rights codes A, S or I, in either case because of ToUpper, show btn_01_77. Any
                // other code, including an empty one, hides it.
                if ((lb_uKind.Text.ToUpper() == "A") || (lb_uKind.Text.ToUpper() == "S") || (lb_uKind.Text.ToUpper() == "I"))
                    btn_01_77.Visible = true;
                else
                    btn_01_77.Visible = false;


                /* APP TITLE */
                this.Text = "▒ XpHUB 고지서 알림톡 - " + "[" + usersTable.XPHUB_TOKEN.Rows[0]["업체명"].ToString() + " ☏ " +
                                                            lb_tel.Text  + "]" +
                                                          " - [서버 " + vServer + "]";

                // Only the exact string "0" hides the amount columns. Any other value, including
                // an empty one, shows them.
                if (vDt_add.Rows[0]["옵션01"].ToString() == "0") vShow = false;
                else vShow = true;

                // Styling runs after the title is built, and only once Load has passed the
                // certification check.
                frm_init_00(vShow);

                String vTem = " ★ [" + usersTable.XPHUB_TOKEN.Rows[0]["업체명"].ToString() + "] [" + usersTable.XPHUB_TOKEN.Rows[0]["아이디"].ToString() + "]님 사용 중 ";
                // The test-mode tag is always appended, whichever server row 0 names.
                vTem += "[테스트 모드]";
                lb_APT_INFO.Text = vTem;

                lb_CUST_CD.Text = usersTable.XPHUB_TOKEN.Rows[0]["고유번호"].ToString();
                // Default building range from the token row. The search pads these values when
                // they are numeric.
                uC_01_Dong_S.ControlValue = usersTable.XPHUB_TOKEN.Rows[0]["시작동"].ToString();
                uC_01_Dong_E.ControlValue = usersTable.XPHUB_TOKEN.Rows[0]["종료동"].ToString();
                // Puts the cursor on the start building so the user can type the range first.
                uC_01_Dong_S.Select();
            }
            catch (Exception f) { vClss.put_log("ERR", "frmMain_Load", f.Message.ToString()); }
            finally
            {
                // Only the certification table is disposed. The API and common helpers just have
                // their references dropped.
                if ( vDt_add != null )
                {
                    vDt_add.Dispose();
                    vDt_add = null;
                }
                if (vClss_api != null) vClss_api = null;
                if (vClss != null) vClss = null;
            }
        }


        /// <summary>
        /// 조회 버튼
        /// </summary>
        private void btn_01_01_Click(object sender, EventArgs e)
        {
           
            String vSel_s = string.Empty;
            String vSel_e = string.Empty;

            String vPostman = string.Empty;

            // The entry assembly's name goes into every request as the program name.
            String vPgm_nm = System.Reflection.Assembly.GetEntryAssembly().GetName().Name.ToString();
            String vJson_nm = "menu_01";
            String vJson_tr = "SEL_01";

            String vJson_tx = "";

            // Whether this id is empty decides both the mode flag P04 and which serializer builds
            // the request.
            String vUid = txt_uid.Text.Trim();


            DataTable vDt_cert = new DataTable();
            DataTable vDt_add = new DataTable();
            DataTable vDt_out = new DataTable();

            clss_comm vClss = new clss_comm();
            clss_api vClss_api = new clss_api();

            // The token is checked again on every search, against the customer code loaded in
            // Load. On failure the app ends through fnAppExit(0).
            if (!vClss.isToken(lb_CUST_CD.Text))
            {
                fnAppExit(0);
                return;
            }

            // Certification is also fetched again for each search. An empty result ends the app
            // with message 1 before the progress image appears.
            vDt_cert = vClss_api.getDtCertify("");
            if (vDt_cert.Rows.Count == 0)
            {
                fnAppExit(1);
                return;
            }

            // The progress image is shown before the request, and each branch below, the catch
            // included, hides it again.
            fnProBar(true);

            try
            {
                vSel_s = uC_01_Dong_S.sEdit;
                vSel_e = uC_01_Dong_E.sEdit;

                int num = 0;
                // Any value that parses as an integer is prefixed with four zeros and passed to
                // sRight with length 4. TryParse also accepts a sign, so "-5" becomes "0000-5"
                // before sRight. A non-numeric entry such as "A1" is sent unchanged.
                if (Int32.TryParse(vSel_s, out num))
                {
                    vSel_s = "0000" + vSel_s;
                    vSel_s = vClss.sRight(vSel_s,4);
                }
                if (Int32.TryParse(vSel_e, out num))
                {
                    vSel_e = "0000" + vSel_e;
                    vSel_e = vClss.sRight(vSel_e, 4);
                }

                // The template uses single quotes. P01 is the billing month, P02 and P03 are the
                // building range, P04 is the mode flag and P05 is the menu rights. The values are
                // set in the parsed row, not dropped into the text, so a quote typed in a building
                // number stays part of that value.
                vJson_tx += @"{'P01':'@P01','P02':'@P02','P03':'@P03','P04':'@P04','P05':'@P05'}";
                
                // Parses the template into a one-row table; Rows[0] is assumed to exist when the P
                // fields are set.
                vDt_add = vClss._get_json2dt("'", vJson_tx);
                vDt_add.Rows[0]["P01"] = uC_01_YM.sEdit;
                vDt_add.Rows[0]["P02"] = vSel_s;
                vDt_add.Rows[0]["P03"] = vSel_e;

                vPostman = vClss.fnPutDt2Json(vPgm_nm, vJson_nm, vJson_tr, vDt_add);
                
                // With no user id the request carries mode "1" and goes through fnPutDt2Json. With
                // an id it carries mode "0" and fnPutDt2Json_M also receives the id.
                if(vUid.Length == 0 ) {
                    vDt_add.Rows[0]["P04"] = "1";
                    vDt_add.Rows[0]["P05"] = lb_uKind.Text;

                    vPostman = vClss.fnPutDt2Json(vPgm_nm, vJson_nm, vJson_tr, vDt_add);
                
                }else{
                    vDt_add.Rows[0]["P04"] = "0";
                    vDt_add.Rows[0]["P05"] = lb_uKind.Text;

                    vPostman = vClss.fnPutDt2Json_M(vUid, vPgm_nm, vJson_nm, vJson_tr, vDt_add);
                }


                // Sends the serialized request to the "get-data" endpoint and gets the result rows
                // back as a table.
                vDt_out = vClss_api.api_url("'", "get-data", vPostman);

                // No rows clears the grid, shows the "no data" message and moves focus back to the
                // billing month.
                if (vDt_out.Rows.Count == 0)
                {
                    fnProBar(false);
                    uGrid01_01.DataSource = null;

                    Base_Message("데이터가 없습니다.");
                    uC_01_YM.Select();
                }
                else
                {
                    /**********************************************/
                    DataTable vDt_new = vDt_out.Clone();

                    DataColumn dummyCol = new DataColumn();
                    dummyCol.DataType = typeof(bool);
                    dummyCol.ColumnName = "선택";
                    // The server rows have no "선택" column. ImportRow fills missing columns with
                    // their default, so every row starts with this value.
                    dummyCol.DefaultValue = 0;
                    vDt_new.Columns.Add(dummyCol);

                    //유형 변경
                    vDt_new.Columns["당월부과액"].DataType = typeof(long);
                    vDt_new.Columns["미납액"].DataType = typeof(long);
                    vDt_new.Columns["미납연체료"].DataType = typeof(long);
                    vDt_new.Columns["납기내금액"].DataType = typeof(long);
                    vDt_new.Columns["납기후연체료"].DataType = typeof(long);
                    vDt_new.Columns["납기후금액"].DataType = typeof(long);
 
                    //row 추가
                    foreach (DataRow vTmp in vDt_out.Rows)
                    {
                      vDt_new.ImportRow(vTmp);
                    }
                    /**********************************************/

                    

                    uGrid01_01.DataSource = vDt_new;

                    
                    // The read-mode helper runs first. The loop then reopens only "선택" and "전화번호",
                    // so users can tick rows and correct a phone number, and every other column
                    // stays locked.
                    Base_GridReadMode(gridView01_01, true, false);

                    foreach (uGridColumn col in gridView01_01.Columns)
                    {
                        if ((col.FieldName == "선택") || (col.FieldName == "전화번호"))
                        {
                            col.OptionsColumn.AllowEdit = true;
                            col.OptionsColumn.ReadOnly = false;
                        }
                        else
                        {
                            col.OptionsColumn.AllowEdit = false;
                            col.OptionsColumn.ReadOnly = true;
                        }
                        Application.DoEvents();
                    }

                    fnProBar(false);

                    // Focus moves to the grid only on success; the empty and error paths send
                    // focus elsewhere or nowhere.
                    uGrid01_01.Focus();
                }

            }
            catch (Exception f)
            {
                // A failed lookup hides the progress image, clears the grid and says why.
                fnProBar(false);
                // The grid is unbound, so no rows from an earlier search stay on screen.
                uGrid01_01.DataSource = null;
                vClss.put_log("ERR", "btn_01_01_Click", f.Message.ToString());
                this.Base_Message(f.Message.ToString());
            }
            finally
            {
                // The grid is bound to vDt_new, a separate table, so disposing vDt_out and the
                // request tables here does not clear what is shown.
                if (vDt_cert != null)
                {
                    vDt_cert.Dispose();
                    vDt_cert = null;
                }

                if (vDt_add != null)
                {
                    vDt_add.Dispose();
                    vDt_add = null;
                }

                if (vDt_out != null)
                {
                    vDt_out.Dispose();
                    vDt_out = null;
                }

                if (vClss != null) vClss = null;
                if (vClss_api != null) vClss_api = null;
            }
        }

        /// <summary>
        /// 그리드 row num 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView01_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Group and header rows have negative handles and are skipped. Data row handle 0 shows
            // "1", handle 9 shows "10", and so on.
            if (e.RowHandle > -1)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
    }
}
