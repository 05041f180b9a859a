using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using System.Reflection;
using DevExpress.XtraGrid;
using XpHubM_Global;

namespace XpHubAppM
{
    public partial class frmAptInfo : System.Windows.Forms.Form {

        public delegate void FormSendDataHandler(string sendstring);  //  폼  위임 선언
        public event FormSendDataHandler FormSendEvent;  //  폼  이벤트 선언

        // True while fnSel_Apt fills the list, so a second search or a pick waits until it is done.
        private bool bSearch = false;

        public frmAptInfo() {
            InitializeComponent();
        }
        
        
        private void Init_ColumnHeader() {
            List_Apt.View = View.Details;
            List_Apt.FullRowSelect = true;
            // Create the ColumnHeader objects.
            List_Apt.Columns.Add("코드", 50);
            List_Apt.Columns.Add("이름", 200);
            List_Apt.Columns.Add("사이트", 80);
            // The last five columns have zero width and hold values that are returned to the
            // caller but never shown.
            List_Apt.Columns.Add("고유번호", 0); // 보이지 않는 컬럼으로 사용
            List_Apt.Columns.Add("연락처", 0);   // 보이지 않는 컬럼으로 사용
            List_Apt.Columns.Add("시작동", 0);   // 보이지 않는 컬럼으로 사용
            List_Apt.Columns.Add("종료동", 0);   // 보이지 않는 컬럼으로 사용
            List_Apt.Columns.Add("부과월", 0);   // 보이지 않는 컬럼으로 사용

            // Set the alignment for the column headers.
            List_Apt.Columns[0].TextAlign = HorizontalAlignment.Center;
            List_Apt.Columns[1].TextAlign = HorizontalAlignment.Left;
            List_Apt.Columns[2].TextAlign = HorizontalAlignment.Left;
            // Hidden columns are moved to display position 0 with zero width, so the visible code,
            // name and site columns keep their on-screen order.
            List_Apt.Columns[3].DisplayIndex = 0; List_Apt.Columns[3].Width = 0;
            List_Apt.Columns[4].DisplayIndex = 0; List_Apt.Columns[4].Width = 0;
            List_Apt.Columns[5].DisplayIndex = 0; List_Apt.Columns[5].Width = 0;
            List_Apt.Columns[6].DisplayIndex = 0; List_Apt.Columns[6].Width = 0;
            List_Apt.Columns[7].DisplayIndex = 0; List_Apt.Columns[7].Width = 0;
        }
        
        private void Add_ColumnList(string sCode, string sName, string sSite, string sCust, string sTel, string sSdong, string sEdong, string sYm)
        {
            // BeginUpdate/EndUpdate wrap a single item here, so each row still repaints once;
            // batching would need the calls around the whole loop.
            List_Apt.BeginUpdate();    // 업데이트 잠시 중지 : 많은 아이템을 한번에 추가할경우 업데이트 중지 후에 한번에 추가해줌으로써 시간 절약.
            ListViewItem lvItem = new ListViewItem(sCode);
            lvItem.SubItems.Add(sName);
            lvItem.SubItems.Add(sSite);
            lvItem.SubItems.Add(sCust);
            lvItem.SubItems.Add(sTel);
            lvItem.SubItems.Add(sSdong);
            lvItem.SubItems.Add(sEdong);
            lvItem.SubItems.Add(sYm);
            List_Apt.Items.Add(lvItem);
            List_Apt.EndUpdate();   // 업데이트 다시 시작
        }

        private void SetDoubleBuffered(System.Windows.Forms.Control ctrl, bool settings)
        {
            Type ctrlType = ctrl.GetType();
            // DoubleBuffered is protected on Control, so it is set through reflection; GetProperty
            // returns null if the name is absent, which would make SetValue throw.
            PropertyInfo pi = ctrlType.GetProperty("DoubleBuffered",
                    BindingFlags.Instance | BindingFlags.NonPublic);
            pi.SetValue(ctrl, settings, null);
        }
        
        
        private void fnSel_Apt() {
            if (bSearch) return;

            string sProject = "menu_99";
            string sTask = "SEL_01";
            string sAction = "H_S00_9999";
            string sPara = "";
            clss_comm cm = new clss_comm();
            clss_api api = new clss_api();

            // 자료 저장할 Table Buffer 선언
            DataTable dt = new DataTable();
            DataTable dt_main = new DataTable();

            // Anything shorter than two characters, including empty input, is rejected before any
            // remote call is made.
            if (txt_cust.Text.Length < 2)
            {
                MessageBox.Show("최소 2자 이상 입력하여 주세요.");
                txt_cust.SelectAll();
                txt_cust.Focus();
            }
            else {
                try
                {
                    bSearch = true;
                    // The search text is set in the parsed row below rather than replaced into
                    // this text, so quotes, braces or "@Pnn" in it stay part of the one value.
                    sPara = "{'P01':'@P01','P02':'@P02','P03':'@P03','P04':'@P04'}";
                    sPara = sPara.Replace("@P02", "H_M00_0002");
                    // The two public labels are filled by the caller before showing the form and
                    // travel with every search as P03 and P04.
                    sPara = sPara.Replace("@P03", lb_uKind.Text);
                    sPara = sPara.Replace("@P04", lb_uCode.Text);

                    // _get_json2dt() 는 받은 json 형태의 문자열을  DataTable 로 변경하여줌
                    dt_main = cm._get_json2dt("'", sPara);
                    dt_main.Rows[0]["P01"] = txt_cust.Text;

                    // 전송할 PARA 데이타를 JSON 데이타로 변경
                    string sJsonData = "";
                    sJsonData = cm.fnPutDt2Json_M("", sAction, sProject, sTask, dt_main);

                    // REST API 로 전송
                    dt = api.api_url("'", "get-mdata", sJsonData);

                    if (dt.Rows.Count > 0)
                    {
                        SetDoubleBuffered(List_Apt, true);
                        // Old results are cleared only after a successful call, so an error leaves
                        // the previous list in place.
                        List_Apt.Items.Clear();
                        foreach (DataRow dr in dt.Rows)
                        {
                            // The column names must match what the service returns for H_S00_9999;
                            // a missing column throws and lands in the catch.
                            Add_ColumnList(dr["아파트코드"].ToString(), dr["거래처명"].ToString(), dr["서버"].ToString(), dr["식별번호"].ToString() , dr["전화번호"].ToString(), dr["시작동"].ToString(), dr["종료동"].ToString(), dr["부과월"].ToString());

                            // UI 멈춤 방지
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        SetDoubleBuffered(List_Apt, true);
                        // An empty result also clears the list so stale rows from an earlier
                        // search cannot be picked.
                        List_Apt.Items.Clear();
                        MessageBox.Show("자료가 없습니다.");
                        txt_cust.SelectAll();
                        txt_cust.Focus();
                    }
                }
                catch (System.Exception ex)
                {
                    // Failures in conversion, transport or row reading are logged and shown, and
                    // the list is cleared so no earlier result looks current.
                    cm.put_log("ERR", "GetTables", ex.Message.ToString());
                    List_Apt.Items.Clear();
                    MessageBox.Show(ex.Message.ToString());
                }
                finally
                {
                    bSearch = false;
                    if (api != null) { api = null; }
                    if (cm != null) { cm = null; }
                    if (dt != null) { dt.Dispose(); dt = null; }
                    if (dt_main != null) { dt_main.Dispose(); dt_main = null; }
                }
            }
        }

        private void fnRtn(string Para) 
        {
            // FormSendEvent is invoked without a subscriber check, so the caller must attach a
            // handler before a row is picked or this throws.
            FormSendEvent(Para);
            this.Close();
        }

        // ===========  APT Search Form UI 초기화  ==========
        private void frmAptInfo_Load(object sender, EventArgs e)
        {   
            btn_Inq.Font = new System.Drawing.Font("Segoe UI", 10);                                          // font 변경
            btn_Inq.LookAndFeel.Style = LookAndFeelStyle.Flat;  // 스타일을 FLAT 스타일로 지정
            btn_Inq.LookAndFeel.UseDefaultLookAndFeel = false;  //디자인 테마 적용유무
            btn_Inq.Appearance.BackColor = Color.FromArgb(120, 120, 120, 140);  // 색상 지정
            btn_Inq.Appearance.Options.UseBackColor = true;     // 색상 지정 사용여부

            btn_apt.Font = new System.Drawing.Font("Segoe UI", 10);                                          // font 변경
            btn_apt.LookAndFeel.Style = LookAndFeelStyle.Flat;  // 스타일을 FLAT 스타일로 지정
            btn_apt.LookAndFeel.UseDefaultLookAndFeel = false;  //디자인 테마 적용유무
            btn_apt.Appearance.BackColor = Color.FromArgb(120, 120, 120, 140);  // 색상 지정
            btn_apt.Appearance.Options.UseBackColor = true;     // 색상 지정 사용여부

            btn_end.Font = new System.Drawing.Font("Segoe UI", 10);                                          // font 변경
            btn_end.LookAndFeel.Style = LookAndFeelStyle.Flat;  // 스타일을 FLAT 스타일로 지정
            btn_end.LookAndFeel.UseDefaultLookAndFeel = false;  //디자인 테마 적용유무
            btn_end.Appearance.BackColor = Color.FromArgb(120, 120, 120, 140);  // 색상 지정
            btn_end.Appearance.Options.UseBackColor = true;     // 색상 지정 사용여부

            //해더 구성
            Init_ColumnHeader();
        }

        private void List_Apt_DoubleClick(object sender, EventArgs e) {
            // Only exactly one selected row is accepted, but the row read is the focused one,
            // which is normally the same row after a double-click.
            if (List_Apt.SelectedItems.Count == 1 && !bSearch)
            {
                int pos = List_Apt.FocusedItem.Index;
                

                // SubItems[2] (the site column) is skipped, so P01..P07 map to code, name, ID,
                // phone, start building, end building and billing month, in the order Add_ColumnList
                // stores them.
                string P01 = List_Apt.Items[pos].SubItems[0].Text;
                string P02 = List_Apt.Items[pos].SubItems[1].Text;
                string P03 = List_Apt.Items[pos].SubItems[3].Text;
                string P04 = List_Apt.Items[pos].SubItems[4].Text;
                string P05 = List_Apt.Items[pos].SubItems[5].Text;
                string P06 = List_Apt.Items[pos].SubItems[6].Text;
                string P07 = List_Apt.Items[pos].SubItems[7].Text;

                string sPara = "";
                // Values are spliced in raw, so a quote inside a name or phone ends up unescaped
                // in the string handed to the caller.
                sPara = "'P01':'@P01','P02':'@P02','P03':'@P03','P04':'@P04','P05':'@P05','P06':'@P06','P07':'@P07'";
                sPara = "{" + sPara + "}";
                sPara = sPara.Replace("@P01", P01);
                sPara = sPara.Replace("@P02", P02);
                sPara = sPara.Replace("@P03", P03);
                sPara = sPara.Replace("@P04", P04);
                sPara = sPara.Replace("@P05", P05);
                sPara = sPara.Replace("@P06", P06);
                sPara = sPara.Replace("@P07", P07);
                fnRtn(sPara);
            }
        }

        private void btn_Inq_Click(object sender, EventArgs e)
        {
            fnSel_Apt();
        }

        private void txt_cust_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                fnSel_Apt();
            }        
        }
        
        private void btn_end_Click(object sender, EventArgs e)
        {
            // Closing here disposes without raising FormSendEvent, so the caller receives nothing.
            this.Hide();
            this.Dispose();
        }
    
        private void btn_apt_Click(object sender, EventArgs e)
        {
            clss_comm cm = new clss_comm();

            try
            {
                // Only a chosen row is returned; with none chosen, or while a search is still
                // filling the list, the button does nothing.
                if (List_Apt.SelectedItems.Count == 1 && !bSearch)
                {
                    int pos = List_Apt.SelectedItems[0].Index;


                    string P01 = List_Apt.Items[pos].SubItems[0].Text;
                    string P02 = List_Apt.Items[pos].SubItems[1].Text;
                    string P03 = List_Apt.Items[pos].SubItems[3].Text;
                    string P04 = List_Apt.Items[pos].SubItems[4].Text;
                    string P05 = List_Apt.Items[pos].SubItems[5].Text;
                    string P06 = List_Apt.Items[pos].SubItems[6].Text;
                    string P07 = List_Apt.Items[pos].SubItems[7].Text;

                    string sPara = "";
                    sPara = "'P01':'@P01','P02':'@P02','P03':'@P03','P04':'@P04','P05':'@P05','P06':'@P06','P07':'@P07'";
                    sPara = "{" + sPara + "}";
                    sPara = sPara.Replace("@P01", P01);
                    sPara = sPara.Replace("@P02", P02);
                    sPara = sPara.Replace("@P03", P03);
                    sPara = sPara.Replace("@P04", P04);
                    sPara = sPara.Replace("@P05", P05);
                    sPara = sPara.Replace("@P06", P06);
                    sPara = sPara.Replace("@P07", P07);
                    fnRtn(sPara);
                }
            }
            catch (System.Exception ex)
            {
                cm.put_log("ERR", "btn_apt_Click", ex.Message.ToString());
            }
            finally
            {
                if (cm != null) { cm = null; }
            }
            
        }
        
    }
}
