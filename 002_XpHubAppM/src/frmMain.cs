/*
 * Runs the main window of a WinForms tool that queries a remote data API and shows the result in a
 * grid with a check-mark column. The constructor checks a locally stored token and builds the
 * controls only when that check returns 1. Otherwise it ends the process with an expiry message.
 * On load, a certification table fetched from the API decides whether the program may continue.
 * Its first row fills hidden labels that the search handler reads back later as shared state, and
 * it decides which amount columns are shown. The search button checks the token and certification
 * again, packs the filter fields into a one-row argument table and sends it as JSON to "get-data".
 * It then binds the first grid to a retyped copy of the reply, and any path that cannot continue
 * goes through fnAppExit, which ends the whole process.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Columns;

using XpHubM_Controls;
using XpHubM_Global;


namespace XpHubAppM
{
    public partial class frmMain : XpHubM_Ui_Base.FormBaseL
    {
        /// <summary>
        /// Separator passed to fnRead_Token, _get_json2dt and api_url, so the token, the argument
        /// template and the API reply are all read with the same quote character. Changing it here
        /// changes all three together.
        /// </summary>
        private const string C_SEPAR = "'";

        /// <summary>
        /// Check-mark selection helper bound in frm_init_01 to whatever column the view holds under
        /// "선택" at that moment. It is assigned only there.
        /// </summary>
        private GridCheckMarksSelection selections;

        private System.Windows.Forms.ToolTip toolTip;
        private XpHubM_Controls.uPanel uButtom;
        private System.Windows.Forms.Label lb_APT_INFO;
        private XpHubM_Controls.uTabPage menu_01;
        private System.Windows.Forms.Splitter splitter1;
        private XpHubM_Controls.uGroup uGroup1;
        private XpHubM_Controls.uPanel uPanel3;
        private XpHubM_Controls.uButton btn_01_03;
        private XpHubM_Controls.uButton btn_01_02;
        private XpHubM_Controls.uTextBox uC_01_Dong_E;
        private XpHubM_Controls.uTextBox uC_01_Dong_S;
        private XpHubM_Controls.uLabel La_01_01;
        private XpHubM_Controls.uLabel La_01_02;
        private XpHubM_Controls.uTab uTab1;
        private XpHubM_Controls.uButton btn_01_01;
        private XpHubM_Controls.uTabPage menu_99;
        private XpHubM_Controls.uPanel uPanel2;
        private XpHubM_Controls.uButton btn_99_01;
        private XpHubM_Controls.uButton btn_99_99;
        private XpHubM_Controls.uDateEdit uC_99_EYMD;
        private XpHubM_Controls.uDateEdit uC_99_SYMD;
        private XpHubM_Controls.uLabel La_99_01;
        private XpHubM_Controls.uGrid uGrid02_99;
        private XpHubM_Controls.uGridView gridView02_99;
        private XpHubM_Controls.uGridColumn col99_01;
        private XpHubM_Controls.uGridColumn col99_00;
        private XpHubM_Controls.uGridColumn col99_02;
        private XpHubM_Controls.uGridColumn col99_03;
        private XpHubM_Controls.uGridColumn col99_04;
        private XpHubM_Controls.uGridColumn col99_06;
        private XpHubM_Controls.uGridColumn col99_07;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private XpHubM_Controls.uGridColumn col99_08;
        private XpHubM_Controls.uGridColumn col99_09;
        private XpHubM_Controls.uPanel uPanel1;
        private XpHubM_Controls.uPictureBox uProg;
        private XpHubM_Controls.uLabel La_01_03;
        private XpHubM_Controls.uLabel La_01_04;
        private XpHubM_Controls.uTextBox uC_01_MON_E;
        private XpHubM_Controls.uTextBox uC_01_MON_S;
        /// <summary>
        /// Holds the customer code copied from the token table at load. btn_01_01_Click passes its
        /// text to isToken before every search. The constructor clears it, so it stays blank if
        /// loading stops before it is filled.
        /// </summary>
        private System.Windows.Forms.Label lb_CUST_CD;
        private System.Windows.Forms.Label lb_Info;
        private XpHubM_Controls.uButton btn_01_99;
        private System.Windows.Forms.TextBox txtTalk;
        private XpHubM_Controls.uGridColumn col99_05;
        private XpHubM_Controls.uGrid uGrid02_01;
        private XpHubM_Controls.uGridView gridView02_01;
        private XpHubM_Controls.uGridColumn col01_00;
        private XpHubM_Controls.uGridColumn col01_01;
        private XpHubM_Controls.uGridColumn col01_02;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rep1YM;
        private XpHubM_Controls.uGridColumn col01_03;
        private XpHubM_Controls.uGridColumn col01_04;
        private XpHubM_Controls.uGridColumn col01_06;
        private XpHubM_Controls.uGridColumn col01_07;
        private XpHubM_Controls.uGridColumn col01_08;
        private XpHubM_Controls.uGridColumn col01_09;
        private XpHubM_Controls.uGridColumn col01_10;
        private XpHubM_Controls.uGridColumn col01_11;
        private XpHubM_Controls.uGridColumn col01_12;
        private XpHubM_Controls.uGridColumn col01_13;
        private XpHubM_Controls.uGridColumn col01_05;
        private XpHubM_Controls.uGridColumn col01_14;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rep1YMD;
        private XpHubM_Controls.uButton btn_99_03;
        private XpHubM_Controls.uGridColumn col99_10;
        private System.Windows.Forms.Label lb_tel;
        private XpHubM_Controls.uGridColumn col99_11;
        private XpHubM_Controls.uGridColumn col99_12;
        private XpHubM_Controls.uGridColumn col99_13;
        private XpHubM_Controls.uPictureBox uPictureBox1;
        private XpHubM_Controls.uMemoEdit uC_MEMO_1;
        /// <summary>
        /// Its sEdit text becomes P05 of the search request, sent unchanged.
        /// </summary>
        private XpHubM_Controls.uComboBox uC_01_Drop;
        private XpHubM_Controls.uLabel La_01_05;
        /// <summary>
        /// When its trimmed text is non-empty, the search is serialised by fnPutDt2Json_M with this
        /// id. Otherwise fnPutDt2Json is used.
        /// </summary>
        private System.Windows.Forms.TextBox txt_uid;
        private System.Windows.Forms.Label lb_Event;
        private XpHubM_Controls.uButton btn_01_77;
        private System.Windows.Forms.Label lb_uCode;
        /// <summary>
        /// Holds the menu-permission code from the certification row. It decides whether btn_01_77
        /// is visible and is sent as P07 with each search.
        /// </summary>
        private System.Windows.Forms.Label lb_uKind;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Checks the stored token before any control is created. Exceptions are logged under
        /// "frmMain" and not rethrown, so one raised during this check or InitializeComponent
        /// leaves the form without its controls.
        /// </summary>
        public frmMain()
        {
            clss_comm uTil = new clss_comm();
            try 
            {
                // Only a result of exactly 1 builds the form. Any other value exits through
                // fnAppExit(0) before a control exists.
                if (uTil.fnRead_Token(C_SEPAR) == 1)
                {
                    /**************
                    * 컴포넌트 초기화
                    **************/
                    InitializeComponent();

                    lb_CUST_CD.Text = "";
                }
                else
                {
                    fnAppExit(0);
                }
            }
            catch (Exception ex)
            {
                uTil.put_log("ERR", "frmMain", ex.Message.ToString());
            }
            finally
            {
                if (uTil != null) uTil = null;
            }
        }
        /// <summary>
        /// Shows one of three fixed messages, chosen by r_mess, and then ends the process. The
        /// token check uses 0 and an empty certification table uses 1. Any code other than 0, 1 or
        /// 2 shows an empty message box. Callers never resume after this call, so nothing placed
        /// after it in a caller runs.
        /// </summary>
        private void fnAppExit(int r_mess)
        {
            string sCaption = "";
            if (r_mess == 0)
                sCaption = "XpHUB 만료되어 더이상 프로그램을 사용 할 수 없습니다..\n\n" +
                           "XpHUB 로그인하신 후 사용하여 주시기 바랍니다.";
            else if (r_mess == 1)
                sCaption = "프로그램 사용 권한이 없습니다.\n\n" +
                           "  1. 프로그램 사용 신청\n\n" +
                           "  2. 프로그램 사용 승인 후 사용하여 주시기 바랍니다.";
            else if (r_mess == 2)
                sCaption = "발신번호가 없습니다.\n\n"+
                           " XpERP [단지정보-단지정보등록]메뉴로 이동하신 후\n\n"+
                           " 연락처를 입력 후 확인하여 주시기 바랍니다. ";

            System.Windows.Forms.MessageBox.Show(sCaption);

            // ExitThread stops this thread's message loop, and Environment.Exit(0) then terminates
            // the process with exit code 0 whatever other threads or forms are still open.
            Application.ExitThread();
            Environment.Exit(0);
        }

        /*************************************
         * 화면 초기화
         *************************************/
        private void frm_init_00(bool r_show)
        {
            /* 상단 Tablepage Menu Text 변경 */
            foreach (XpHubM_Controls.uTabPage myPage in uTab1.TabPages)
            {
                // Every tab header gets the same bold 11pt font, and active and inactive headers
                // differ only in color. Color.FromArgb takes alpha first, so the first argument of
                // each call is opacity, not red.
                myPage.Appearance.Header.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
                myPage.Appearance.Header.ForeColor = Color.FromArgb(190, 80, 55, 100);
                myPage.Appearance.HeaderActive.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
                myPage.Appearance.HeaderActive.ForeColor = Color.FromArgb(11, 168, 44, 0);
            }
            uTab1.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;

            /* 상단 직원정보 Label 변경 */

            uC_MEMO_1.Properties.AppearanceReadOnly.BackColor = Color.FromArgb(235, 236, 239);
            lb_APT_INFO.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            lb_APT_INFO.ForeColor = Color.FromArgb(45, 40, 79, 79);

            lb_Info.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            lb_Info.ForeColor = Color.Red;
            lb_Info.BackColor = Color.Yellow;

            lb_Info.Text = "※ 알림톡 발송은 최종 마감된 고지서월분 기준으로 호실 별 1회로 제한 됩니다.";
            

            // Shared styling comes first. r_show is passed only to frm_init_01, where false hides
            // the four amount columns.
            frm_init_01(r_show);
            frm_init_99();
        }

        /// <summary>
        /// Styles the search tab, its buttons and its grid, and attaches the check-mark selection.
        /// r_show comes from the "옵션01" field in frmMain_Load. When it is false, 성명 is widened to
        /// 200 and the four amount columns are hidden before any data is bound.
        /// </summary>
        private void frm_init_01(bool r_show)
        {
            gridView02_01.IndicatorWidth = 0;
            gridView02_01.ColumnPanelRowHeight = 40;

            // The bound table's "선택" column is Boolean and is one of only two editable columns
            // after each search.
            selections = new GridCheckMarksSelection(gridView02_01, gridView02_01.Columns["선택"]);

            gridView02_01.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridView02_01.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            uGroup1.AppearanceCaption.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            uGroup1.AppearanceCaption.ForeColor = Color.Blue;

            La_01_01.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            La_01_02.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            La_01_03.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            La_01_04.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            La_01_05.Font = new Font("Segoe UI", 10F, FontStyle.Bold);

            btn_01_01.Font = new Font("Segoe UI", 10F);
            btn_01_02.Font = new Font("Segoe UI", 10F);
            btn_01_03.Font = new Font("Segoe UI", 10F);
            btn_01_99.Font = new Font("Segoe UI", 10F);
            btn_01_77.Font = new Font("Segoe UI", 10F);

            btn_01_01.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            btn_01_01.LookAndFeel.UseDefaultLookAndFeel = false;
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

            uC_01_Drop.Font = new Font("Segoe UI", 10F);
            uC_01_Drop.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            uC_01_Drop.LookAndFeel.UseDefaultLookAndFeel = false;
            uC_01_Drop.BackColor = Color.FromArgb(120, 120, 120, 140);

            // Sizes the first column by position to 70, whatever field it shows.
            gridView02_01.Columns[0].Width = 70;

            if (r_show == false)
            {
                gridView02_01.Columns["성명"].Width = 200;
                gridView02_01.Columns["미납연체"].Visible = false;
                gridView02_01.Columns["납기내"].Visible = false;
                gridView02_01.Columns["후연체"].Visible = false;
                gridView02_01.Columns["납기후"].Visible = false;
            }

            // Restyles every header. The "호" test compares the column's Name, not its FieldName,
            // so it centres only a column whose Name is exactly "호".
            foreach (GridColumn col in gridView02_01.Columns)
            {
                col.AppearanceHeader.Font = new Font("Segoe", 12F, FontStyle.Bold);
                col.AppearanceHeader.BackColor = Color.FromArgb(110, 16, 43, 120);

                if (col.Name == "호")
                {
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }

                // Pumps pending window messages once per column, so the form can repaint while the
                // columns are styled.
                Application.DoEvents();
            }

        }

        /// <summary>
        /// Gives the second grid and its buttons the same flat look as the search tab, but with
        /// 10pt white-on-blue headers and no selection helper or column hiding.
        /// </summary>
        private void frm_init_99()
        {
            gridView02_99.IndicatorWidth = 0;
            gridView02_99.ColumnPanelRowHeight = 40;

            gridView02_99.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridView02_99.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;


            La_99_01.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            btn_99_01.Font = new Font("Segoe UI", 10F);
            btn_99_03.Font = new Font("Segoe UI", 10F);
            btn_99_99.Font = new Font("Segoe UI", 10F);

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

            foreach (XpHubM_Controls.uGridColumn col in gridView02_99.Columns)
            {
                col.AppearanceHeader.Font = new Font("Segoe", 10F);
                col.AppearanceHeader.BackColor = Color.FromArgb(110, 16, 43, 120);
                col.AppearanceHeader.ForeColor = Color.White;
                Application.DoEvents();
            }

        }

        /// <summary>
        /// Second gate after the constructor. An empty certification table ends the process with
        /// message 1 before anything else on the form is set. Otherwise it copies the first
        /// certification row into hidden labels, builds the title, styles the form and pre-fills
        /// the search range. An exception is logged under "frmMain_Load" without any message, and
        /// the steps after it are skipped.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            bool bShow = false;

            string sServer = "";

            clss_comm uTil = new clss_comm();
            clss_api uAPI = new clss_api();

            DataTable dt_certify = new DataTable();
            // Set before the API call, so the label holds "0" even if loading stops early.
            lb_Event.Text = "0";

            try 
            {
                // Fetched with an empty argument. Only row 0 is read afterwards, so any further
                // rows are ignored.
                dt_certify = uAPI.getDtCertify("");
                
                if (dt_certify.Rows.Count == 0)
                {
                    fnAppExit(1);
                    return;
                }

                #region 0. 변수 선언
                // The token table is a shared global. If it has no rows, this indexer throws and
                // the rest of loading is skipped through the catch.
                sServer = usersTable.XPHUB_TOKEN.Rows[0]["서버"].ToString();

                lb_tel.Text = dt_certify.Rows[0]["전화번호"].ToString();
                lb_Event.Text = dt_certify.Rows[0]["이벤트"].ToString();
                lb_uCode.Text = dt_certify.Rows[0]["아파트코드"].ToString();
                lb_uKind.Text = dt_certify.Rows[0]["메뉴권한"].ToString();

                // Codes A, S and I, in either case, show btn_01_77. Every other value, including
                // empty, hides it.
                if (lb_uKind.Text.ToUpper() == "A" || lb_uKind.Text.ToUpper() == "S" || lb_uKind.Text.ToUpper() == "I") btn_01_77.Visible = true;
                else btn_01_77.Visible = false;

                #endregion

                this.Text = "▒ XpHUB 미납 알림톡 - [" + usersTable.XPHUB_TOKEN.Rows[0]["업체명"].ToString() + " ☏ " + lb_tel.Text + 
                            "] - [서버 " + sServer + "]";

                // Only the exact text "0" hides the amount columns. Any other value, such as "00"
                // or an empty field, shows them.
                if (dt_certify.Rows[0]["옵션01"].ToString() == "0") bShow = false;
                else bShow = true;

                frm_init_00(bShow);

                //-------------------------------------

                string strCompanyInfo = " ★ [" + XpHubM_Global.usersTable.XPHUB_TOKEN.Rows[0]["업체명"].ToString() + "] [" + XpHubM_Global.usersTable.XPHUB_TOKEN.Rows[0]["아이디"].ToString() + "]님 사용 중 ";
                strCompanyInfo += "[테스트 모드]";

                lb_APT_INFO.Text = strCompanyInfo;
                // The value stored here is what btn_01_01_Click later passes to isToken.
                lb_CUST_CD.Text = XpHubM_Global.usersTable.XPHUB_TOKEN.Rows[0]["고유번호"].ToString();
                
                // The dong range defaults come from the token table. The search pads numeric
                // values before sending them.
                uC_01_Dong_S.ControlValue = usersTable.XPHUB_TOKEN.Rows[0]["시작동"].ToString();
                uC_01_Dong_E.ControlValue = usersTable.XPHUB_TOKEN.Rows[0]["종료동"].ToString();

                // Default month range is 3 to 999. The search reads these back as text through
                // sEdit and sends an empty box as "0".
                uC_01_MON_S.ControlValue = 3;
                uC_01_MON_E.ControlValue = 999;

                uC_01_Dong_S.Select();
            }
            catch (Exception ex)
            {
                uTil.put_log("ERR", "frmMain_Load", ex.Message.ToString());
            }
            finally
            {
                // Only the certification table is disposed. Everything needed later has already
                // been copied into labels.
                if (dt_certify != null) { dt_certify.Dispose(); dt_certify = null; }

                if (uAPI != null) uAPI = null;
                if (uTil != null) uTil = null;
            }

        }

        /// <summary>
        /// Runs the first tab's search. The token is checked against lb_CUST_CD and the
        /// certification table is fetched again on every click, so a failed check ends the process
        /// at click time even after a successful load. The filters go into a one-row argument
        /// table, are serialised depending on txt_uid and posted to "get-data". The reply is copied
        /// into a retyped table before it is bound.
        /// </summary>
        private void btn_01_01_Click(object sender, EventArgs e)
        {
            string P01 = string.Empty;     /* 시작동 */
            string P02 = string.Empty;     /* 종료동 */
            string P03 = string.Empty;     /* 시작월 */
            string P04 = string.Empty;     /* 종료월 */
            string P05 = string.Empty;

            string json = string.Empty;

            string AsmName = System.Reflection.Assembly.GetEntryAssembly().GetName().Name.ToString();
            string pMenu = "menu_01";
            string pType = "SEL_01";

            string param01 = "";

            string uid = txt_uid.Text.Trim();

            DataTable dt_certify = new DataTable();
            DataTable dt_arg = new DataTable();
            DataTable dt_return = new DataTable();
        
            clss_comm uTil = new clss_comm();
            clss_api uAPI = new clss_api();

            if (uTil.isToken(lb_CUST_CD.Text) == false)
            {
                fnAppExit(0);
            }
            else
            {
                // Fetched again only to confirm that a row exists. Its values are not reread, so
                // the labels keep what load set.
                dt_certify = uAPI.getDtCertify("");
                
                if (dt_certify.Rows.Count == 0)
                {
                    fnAppExit(1);
                }
                else
                {

                    // The progress indicator is turned off on the no-data path, on the success
                    // path and in the catch, which also clears the grid and shows the error.
                    fnProBar(true);

                    try
                    {
                        #region A.0 변수선언

                        P01 = uC_01_Dong_S.sEdit;
                        P02 = uC_01_Dong_E.sEdit;

                        /* 고지서월분 시작, 종료 */
                        P03 = uC_01_MON_S.sEdit;
                        P04 = uC_01_MON_E.sEdit;

                        int iCnt = 0;

                        // A numeric dong value gets four leading zeros and is passed to sRight
                        // with length 4, so "5" becomes "00005" before that call. A value such as
                        // "A1" fails TryParse and is sent exactly as typed, and the parsed iCnt is
                        // never read.
                        if (int.TryParse(P01, out iCnt))
                        {
                            P01 = "0000" + P01;
                            P01 = uTil.sRight(P01, 4);
                        }

                        if (int.TryParse(P02, out iCnt))
                        {
                            P02 = "0000" + P02;
                            P02 = uTil.sRight(P02, 4);
                        }

                        // Empty month boxes are sent as "0". Non-empty text is sent unchanged,
                        // with no numeric check.
                        if (P03.Length == 0) { P03 = "0"; }
                        if (P04.Length == 0) { P04 = "0"; }

                        P05 = uC_01_Drop.sEdit;

                        #endregion
                        #region A.1.Data

                        param01 = "";
                        // The request's fields are laid out as a JSON-like string with single
                        // quotes, the same C_SEPAR that _get_json2dt receives. The values are set
                        // in the parsed row, not dropped into the text, so a value that contains
                        // C_SEPAR stays one value and cannot add or change fields.
                        param01 += "{'P01':'@P01','P02':'@P02','P03':'@P03','P04':'@P04','P05':'@P05','P06':'@P06','P07':'@P07'}";
                        // _get_json2dt turns the template into a table whose row 0 has columns P01
                        // to P07. All seven are overwritten below, P06 inside the uid branch, so
                        // no placeholder text reaches the request.
                        dt_arg = uTil._get_json2dt(C_SEPAR, param01);
                        dt_arg.Rows[0]["P01"] = P01;
                        dt_arg.Rows[0]["P02"] = P02;
                        dt_arg.Rows[0]["P03"] = P03;
                        dt_arg.Rows[0]["P04"] = P04;
                        dt_arg.Rows[0]["P05"] = P05;
                        dt_arg.Rows[0]["P07"] = lb_uKind.Text;

                        // P06 records the path taken: "1" with no uid and fnPutDt2Json, "0" when
                        // the uid goes to fnPutDt2Json_M.
                        if (uid.Length == 0) 
                        {
                            dt_arg.Rows[0]["P06"] = "1";

                            json = uTil.fnPutDt2Json(AsmName, pMenu, pType, dt_arg);
                        }
                        else
                        {
                            dt_arg.Rows[0]["P06"] = "0";

                            json = uTil.fnPutDt2Json_M(uid, AsmName, pMenu, pType, dt_arg);
                        }

                        // The reply is parsed with the same C_SEPAR. An empty table takes the
                        // no-data branch, which clears the grid and shows a message.
                        dt_return = uAPI.api_url(C_SEPAR, "get-data", json);

                        if (dt_return.Rows.Count == 0)
                        {
                            fnProBar(false);
                            uGrid02_01.DataSource = null;
                            this.Base_Message("데이터가 없습니다.");
                            uC_01_Dong_S.Select();
                        }
                        else
                        {

                            #region A.2.Remake

                            // Clone copies only the schema, so the column types can still change.
                            // DataColumn.DataType cannot be changed once a column holds data,
                            // which is why the retyping comes before any ImportRow.
                            DataTable dtClone = dt_return.Clone();

                            System.Data.DataColumn colcd = new System.Data.DataColumn();
                            colcd.DataType = typeof(System.Boolean);
                            colcd.ColumnName = "선택";
                            colcd.DefaultValue = 0;
                            dtClone.Columns.Add(colcd);

                            // These six amount columns become Int64 so the grid compares them as
                            // numbers, with 100 sorting after 20 rather than before it as text
                            // would.
                            dtClone.Columns["미납개월"].DataType = typeof(System.Int64);
                            dtClone.Columns["미납"].DataType = typeof(System.Int64);
                            dtClone.Columns["미납연체"].DataType = typeof(System.Int64);
                            dtClone.Columns["납기내"].DataType = typeof(System.Int64);
                            dtClone.Columns["후연체"].DataType = typeof(System.Int64);
                            dtClone.Columns["납기후"].DataType = typeof(System.Int64);

                            // Each source row lacks the new "선택" column, so every imported row
                            // takes that column's default.
                            foreach (System.Data.DataRow row in dt_return.Rows)
                            {
                                dtClone.ImportRow(row);
                            }

                            #endregion
                            #region A.3.Make 그리드 화면

                            this.uGrid02_01.DataSource = dtClone;
                            // Base_GridReadMode runs first and the loop below then sets each
                            // column, so the loop's settings are what remain.
                            this.Base_GridReadMode(gridView02_01, true, false);

                            foreach (XpHubM_Controls.uGridColumn col in gridView02_01.Columns)
                            {
                                // Only the check column and 전화번호 stay editable. Every other column
                                // is locked, hidden amount columns included.
                                if (col.FieldName == "선택" || col.FieldName == "전화번호")
                                {
                                    col.OptionsColumn.AllowEdit = true;
                                    col.OptionsColumn.ReadOnly = false;
                                }
                                else
                                {
                                    col.OptionsColumn.AllowEdit = false;
                                    col.OptionsColumn.ReadOnly = true;
                                }
                            }


                            fnProBar(false);
                            uGrid02_01.Focus();

                            #endregion
                        }
                        #endregion

                    }
                    catch (Exception ex)
                    {
                        fnProBar(false);
                        uGrid02_01.DataSource = null;
                        uTil.put_log("ERR", "btn_01_01_Click", ex.Message.ToString());
                        this.Base_Message(ex.Message.ToString());
                    }
                    finally
                    {
                        // Runs on every path. dtClone is not disposed here because uGrid02_01
                        // stays bound to it.
                        if (dt_certify != null) { dt_certify.Dispose(); dt_certify = null; }
                        if (dt_arg != null) { dt_arg.Dispose(); dt_arg = null; }
                        if (dt_return != null) { dt_return.Dispose(); dt_return = null; }

                        if (uTil != null) uTil = null;
                        if (uAPI != null) uAPI = null;
                    }

                }
            }

        }

        /// <summary>
        /// Numbers data rows from 1, so handle 0 shows "1". Negative handles, which the grid gives
        /// to special rows such as group rows, keep their default text.
        /// </summary>
        private void gridView02_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle > -1)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
    }
}
