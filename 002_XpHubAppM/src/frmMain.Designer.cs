namespace XpHubAppM
{
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using XpHubM_Controls;
    using XpHubM_Ui_Base;

    public partial class frmMain : FormBaseL
    {
        /// <summary>
        /// Designer layout for two tabs: unpaid-fee reminder sending and send history. Handlers
        /// wired here (load, buttons, grid cell events) are defined elsewhere in frmMain.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.uButtom = new XpHubM_Controls.uPanel();
            this.lb_Info = new System.Windows.Forms.Label();
            this.lb_APT_INFO = new System.Windows.Forms.Label();
            this.lb_tel = new System.Windows.Forms.Label();
            this.lb_Event = new System.Windows.Forms.Label();
            this.menu_01 = new XpHubM_Controls.uTabPage();
            this.uProg = new XpHubM_Controls.uPictureBox();
            this.uGrid02_01 = new XpHubM_Controls.uGrid();
            this.gridView02_01 = new XpHubM_Controls.uGridView();
            this.col01_00 = new XpHubM_Controls.uGridColumn();
            this.col01_01 = new XpHubM_Controls.uGridColumn();
            this.col01_02 = new XpHubM_Controls.uGridColumn();
            this.rep1YM = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col01_03 = new XpHubM_Controls.uGridColumn();
            this.col01_04 = new XpHubM_Controls.uGridColumn();
            this.col01_05 = new XpHubM_Controls.uGridColumn();
            this.col01_06 = new XpHubM_Controls.uGridColumn();
            this.col01_07 = new XpHubM_Controls.uGridColumn();
            this.col01_08 = new XpHubM_Controls.uGridColumn();
            this.col01_09 = new XpHubM_Controls.uGridColumn();
            this.col01_10 = new XpHubM_Controls.uGridColumn();
            this.col01_11 = new XpHubM_Controls.uGridColumn();
            this.col01_12 = new XpHubM_Controls.uGridColumn();
            this.col01_13 = new XpHubM_Controls.uGridColumn();
            this.col01_14 = new XpHubM_Controls.uGridColumn();
            this.rep1YMD = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.uGroup1 = new XpHubM_Controls.uGroup();
            this.lb_uKind = new System.Windows.Forms.Label();
            this.lb_uCode = new System.Windows.Forms.Label();
            this.uC_MEMO_1 = new XpHubM_Controls.uMemoEdit();
            this.uPictureBox1 = new XpHubM_Controls.uPictureBox();
            this.uPanel3 = new XpHubM_Controls.uPanel();
            this.btn_01_77 = new XpHubM_Controls.uButton();
            this.txt_uid = new System.Windows.Forms.TextBox();
            this.uC_01_Drop = new XpHubM_Controls.uComboBox();
            this.La_01_05 = new XpHubM_Controls.uLabel();
            this.btn_01_99 = new XpHubM_Controls.uButton();
            this.La_01_03 = new XpHubM_Controls.uLabel();
            this.La_01_04 = new XpHubM_Controls.uLabel();
            this.uC_01_MON_E = new XpHubM_Controls.uTextBox();
            this.uC_01_MON_S = new XpHubM_Controls.uTextBox();
            this.btn_01_01 = new XpHubM_Controls.uButton();
            this.btn_01_03 = new XpHubM_Controls.uButton();
            this.btn_01_02 = new XpHubM_Controls.uButton();
            this.uC_01_Dong_E = new XpHubM_Controls.uTextBox();
            this.uC_01_Dong_S = new XpHubM_Controls.uTextBox();
            this.La_01_01 = new XpHubM_Controls.uLabel();
            this.La_01_02 = new XpHubM_Controls.uLabel();
            this.txtTalk = new System.Windows.Forms.TextBox();
            this.uTab1 = new XpHubM_Controls.uTab();
            this.menu_99 = new XpHubM_Controls.uTabPage();
            this.uGrid02_99 = new XpHubM_Controls.uGrid();
            this.gridView02_99 = new XpHubM_Controls.uGridView();
            this.col99_00 = new XpHubM_Controls.uGridColumn();
            this.col99_01 = new XpHubM_Controls.uGridColumn();
            this.col99_02 = new XpHubM_Controls.uGridColumn();
            this.col99_03 = new XpHubM_Controls.uGridColumn();
            this.col99_04 = new XpHubM_Controls.uGridColumn();
            this.col99_05 = new XpHubM_Controls.uGridColumn();
            this.col99_06 = new XpHubM_Controls.uGridColumn();
            this.col99_07 = new XpHubM_Controls.uGridColumn();
            this.col99_08 = new XpHubM_Controls.uGridColumn();
            this.col99_09 = new XpHubM_Controls.uGridColumn();
            this.col99_10 = new XpHubM_Controls.uGridColumn();
            this.col99_11 = new XpHubM_Controls.uGridColumn();
            this.col99_12 = new XpHubM_Controls.uGridColumn();
            this.col99_13 = new XpHubM_Controls.uGridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.uPanel2 = new XpHubM_Controls.uPanel();
            this.btn_99_03 = new XpHubM_Controls.uButton();
            this.btn_99_01 = new XpHubM_Controls.uButton();
            this.btn_99_99 = new XpHubM_Controls.uButton();
            this.uC_99_EYMD = new XpHubM_Controls.uDateEdit();
            this.uC_99_SYMD = new XpHubM_Controls.uDateEdit();
            this.La_99_01 = new XpHubM_Controls.uLabel();
            this.uPanel1 = new XpHubM_Controls.uPanel();
            this.lb_CUST_CD = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uButtom)).BeginInit();
            this.uButtom.SuspendLayout();
            this.menu_01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uProg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGrid02_01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView02_01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep1YM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep1YMD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroup1)).BeginInit();
            this.uGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uC_MEMO_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uPanel3)).BeginInit();
            this.uPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uC_01_Drop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uC_01_MON_E.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uC_01_MON_S.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uC_01_Dong_E.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uC_01_Dong_S.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTab1)).BeginInit();
            this.uTab1.SuspendLayout();
            this.menu_99.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uGrid02_99)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView02_99)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uPanel2)).BeginInit();
            this.uPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uC_99_EYMD.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uC_99_EYMD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uC_99_SYMD.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uC_99_SYMD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uPanel1)).BeginInit();
            this.uPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uButtom
            // 
            this.uButtom.Controls.Add(this.lb_Info);
            this.uButtom.Controls.Add(this.lb_APT_INFO);
            this.uButtom.Controls.Add(this.lb_tel);
            this.uButtom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uButtom.Location = new System.Drawing.Point(0, 619);
            this.uButtom.Name = "uButtom";
            this.uButtom.Size = new System.Drawing.Size(1184, 42);
            this.uButtom.TabIndex = 30;
            // 
            // lb_Info
            // 
            this.lb_Info.Location = new System.Drawing.Point(618, 12);
            this.lb_Info.Name = "lb_Info";
            this.lb_Info.Size = new System.Drawing.Size(512, 21);
            this.lb_Info.TabIndex = 3;
            this.lb_Info.Text = "...";
            // 
            // lb_APT_INFO
            // 
            this.lb_APT_INFO.Location = new System.Drawing.Point(9, 11);
            this.lb_APT_INFO.Name = "lb_APT_INFO";
            this.lb_APT_INFO.Size = new System.Drawing.Size(551, 21);
            this.lb_APT_INFO.TabIndex = 1;
            this.lb_APT_INFO.Text = "apt_info";
            // 
            // lb_tel
            // 
            this.lb_tel.Location = new System.Drawing.Point(1065, 11);
            this.lb_tel.Name = "lb_tel";
            this.lb_tel.Size = new System.Drawing.Size(107, 21);
            this.lb_tel.TabIndex = 4;
            this.lb_tel.Text = "...";
            this.lb_tel.Visible = false;
            // 
            // lb_Event
            // 
            this.lb_Event.Location = new System.Drawing.Point(15, 474);
            this.lb_Event.Name = "lb_Event";
            this.lb_Event.Size = new System.Drawing.Size(45, 21);
            this.lb_Event.TabIndex = 5;
            this.lb_Event.Text = "...";
            this.lb_Event.Visible = false;
            // 
            // menu_01
            // 
            this.menu_01.Appearance.PageClient.BackColor = System.Drawing.Color.Yellow;
            this.menu_01.Appearance.PageClient.Options.UseBackColor = true;
            this.menu_01.Controls.Add(this.uProg);
            this.menu_01.Controls.Add(this.uGrid02_01);
            this.menu_01.Controls.Add(this.splitter1);
            this.menu_01.Controls.Add(this.uGroup1);
            this.menu_01.Controls.Add(this.uPanel3);
            this.menu_01.Controls.Add(this.txtTalk);
            this.menu_01.Name = "menu_01";
            this.menu_01.Size = new System.Drawing.Size(1178, 577);
            this.menu_01.Text = "미납 알 림 톡 발 송";
            this.menu_01.zRESOURCEID = "";
            // 
            // uProg
            // 
            this.uProg.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uProg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.uProg.ControlValue = null;
            this.uProg.ErrorImage = null;
            this.uProg.Image = ((System.Drawing.Image)(resources.GetObject("uProg.Image")));
            this.uProg.Location = new System.Drawing.Point(145, 294);
            this.uProg.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.uProg.Name = "uProg";
            this.uProg.Padding = new System.Windows.Forms.Padding(5);
            this.uProg.Size = new System.Drawing.Size(380, 210);
            this.uProg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.uProg.TabIndex = 40;
            this.uProg.TabStop = false;
            this.uProg.Visible = false;
            // 
            // uGrid02_01
            // 
            this.uGrid02_01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uGrid02_01.EmbeddedNavigator.Appearance.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.uGrid02_01.EmbeddedNavigator.Appearance.Options.UseBackColor = true;
            this.uGrid02_01.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.uGrid02_01.Location = new System.Drawing.Point(0, 50);
            this.uGrid02_01.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.uGrid02_01.LookAndFeel.UseDefaultLookAndFeel = false;
            this.uGrid02_01.MainView = this.gridView02_01;
            this.uGrid02_01.Name = "uGrid02_01";
            this.uGrid02_01.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rep1YM,
            this.rep1YMD});
            this.uGrid02_01.Size = new System.Drawing.Size(898, 527);
            this.uGrid02_01.TabIndex = 31;
            this.uGrid02_01.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView02_01});
            this.uGrid02_01.멀티선택모드 = XpHubM_Controls.uGrid.enumRequired.F;
            this.uGrid02_01.초기라인수 = 0;
            // 
            // gridView02_01
            // 
            this.gridView02_01.ColumnPanelRowHeight = 27;
            this.gridView02_01.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col01_00,
            this.col01_01,
            this.col01_02,
            this.col01_03,
            this.col01_04,
            this.col01_05,
            this.col01_06,
            this.col01_07,
            this.col01_08,
            this.col01_09,
            this.col01_10,
            this.col01_11,
            this.col01_12,
            this.col01_13,
            this.col01_14});
            this.gridView02_01.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridView02_01.GridControl = this.uGrid02_01;
            this.gridView02_01.Name = "gridView02_01";
            this.gridView02_01.OptionsView.ColumnAutoWidth = false;
            this.gridView02_01.OptionsView.ShowFooter = true;
            this.gridView02_01.OptionsView.ShowGroupPanel = false;
            this.gridView02_01.OptionsView.ShowIndicator = false;
            this.gridView02_01.RowHeight = 25;
            this.gridView02_01.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gridView02_01.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView02_01_RowCellClick);
            this.gridView02_01.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView02_01_CustomDrawRowIndicator);
            this.gridView02_01.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView02_01_CellValueChanged);
            this.gridView02_01.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView02_01_CellValueChanging);
            // 
            // col01_00
            // 
            this.col01_00.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.col01_00.AppearanceCell.Options.UseFont = true;
            this.col01_00.AppearanceHeader.Options.UseFont = true;
            this.col01_00.Caption = "선택";
            this.col01_00.FieldName = "선택";
            this.col01_00.Name = "col01_00";
            this.col01_00.Visible = true;
            this.col01_00.VisibleIndex = 0;
            this.col01_00.zRESOURCEID = "";
            this.col01_00.그룹코드 = "";
            this.col01_00.색상 = XpHubM_Controls.uGridColumn.enumColor.W;
            this.col01_00.읽기전용 = false;
            this.col01_00.전체선택포함여부 = XpHubM_Controls.uGridColumn.enumRequired.T;
            this.col01_00.정렬 = XpHubM_Controls.uGridColumn.enumAlignment.L;
            this.col01_00.필수입력 = XpHubM_Controls.uGridColumn.enumRequired.F;
            // 
            // col01_01
            // 
            this.col01_01.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.col01_01.Caption = "아파트";
            this.col01_01.FieldName = "아파트코드";
            this.col01_01.Name = "col01_01";
            this.col01_01.zRESOURCEID = "";
            this.col01_01.그룹코드 = "";
            this.col01_01.색상 = XpHubM_Controls.uGridColumn.enumColor.W;
            this.col01_01.읽기전용 = false;
            this.col01_01.전체선택포함여부 = XpHubM_Controls.uGridColumn.enumRequired.T;
            this.col01_01.정렬 = XpHubM_Controls.uGridColumn.enumAlignment.L;
            this.col01_01.필수입력 = XpHubM_Controls.uGridColumn.enumRequired.F;
            // 
            // col01_02
            // 
            this.col01_02.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.col01_02.AppearanceCell.Options.UseForeColor = true;
            this.col01_02.AppearanceCell.Options.UseTextOptions = true;
            this.col01_02.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col01_02.Caption = "최종 부과월";
            this.col01_02.ColumnEdit = this.rep1YM;
            this.col01_02.FieldName = "년월";
            this.col01_02.Name = "col01_02";
            this.col01_02.SummaryItem.DisplayFormat = "{0:#,##0}";
            this.col01_02.SummaryItem.FieldName = "고지년월";
            this.col01_02.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.col01_02.Visible = true;
            this.col01_02.VisibleIndex = 1;
            this.col01_02.Width = 100;
            this.col01_02.zRESOURCEID = "";
            this.col01_02.그룹코드 = "";
            this.col01_02.색상 = XpHubM_Controls.uGridColumn.enumColor.W;
            this.col01_02.읽기전용 = false;
            this.col01_02.전체선택포함여부 = XpHubM_Controls.uGridColumn.enumRequired.F;
            this.col01_02.정렬 = XpHubM_Controls.uGridColumn.enumAlignment.C;
            this.col01_02.필수입력 = XpHubM_Controls.uGridColumn.enumRequired.F;
            // 
            // rep1YM
            // 
            this.rep1YM.AutoHeight = false;
            this.rep1YM.Mask.EditMask = "####-##";
            this.rep1YM.Mask.IgnoreMaskBlank = false;
            this.rep1YM.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.rep1YM.Mask.SaveLiteral = false;
            this.rep1YM.Mask.UseMaskAsDisplayFormat = true;
            this.rep1YM.Name = "rep1YM";
            // 
            // col01_03
            // 
            this.col01_03.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.col01_03.AppearanceCell.Options.UseForeColor = true;
            this.col01_03.AppearanceCell.Options.UseTextOptions = true;
            this.col01_03.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col01_03.Caption = "동";
            this.col01_03.FieldName = "동";
            this.col01_03.Name = "col01_03";
            this.col01_03.Visible = true;
            this.col01_03.VisibleIndex = 2;
            this.col01_03.Width = 80;
            this.col01_03.zRESOURCEID = "";
            this.col01_03.그룹코드 = "";
            this.col01_03.색상 = XpHubM_Controls.uGridColumn.enumColor.W;
            this.col01_03.읽기전용 = false;
            this.col01_03.전체선택포함여부 = XpHubM_Controls.uGridColumn.enumRequired.F;
            this.col01_03.정렬 = XpHubM_Controls.uGridColumn.enumAlignment.C;
            this.col01_03.필수입력 = XpHubM_Controls.uGridColumn.enumRequired.F;
            // 
            // col01_04
            // 
            this.col01_04.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.col01_04.AppearanceCell.Options.UseForeColor = true;
            this.col01_04.AppearanceCell.Options.UseTextOptions = true;
            this.col01_04.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col01_04.Caption = "호";
            this.col01_04.FieldName = "호";
            this.col01_04.Name = "col01_04";
            this.col01_04.Visible = true;
            this.col01_04.VisibleIndex = 3;
            this.col01_04.Width = 80;
            this.col01_04.zRESOURCEID = "";
            this.col01_04.그룹코드 = "";
            this.col01_04.색상 = XpHubM_Controls.uGridColumn.enumColor.W;
            this.col01_04.읽기전용 = false;
            this.col01_04.전체선택포함여부 = XpHubM_Controls.uGridColumn.enumRequired.F;
            this.col01_04.정렬 = XpHubM_Controls.uGridColumn.enumAlignment.C;
            this.col01_04.필수입력 = XpHubM_Controls.uGridColumn.enumRequired.F;
            // 
            // col01_05
            // 
            this.col01_05.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.col01_05.Caption = "구분";
            this.col01_05.FieldName = "입주자구분";
            this.col01_05.Name = "col01_05";
            this.col01_05.Visible = true;
            this.col01_05.VisibleIndex = 4;
            this.col01_05.Width = 90;
            this.col01_05.zRESOURCEID = "";
            this.col01_05.그룹코드 = "";
            this.col01_05.색상 = XpHubM_Controls.uGridColumn.enumColor.W;
            this.col01_05.읽기전용 = false;
            this.col01_05.전체선택포함여부 = XpHubM_Controls.uGridColumn.enumRequired.F;
            this.col01_05.정렬 = XpHubM_Controls.uGridColumn.enumAlignment.L;
            this.col01_05.필수입력 = XpHubM_Controls.uGridColumn.enumRequired.F;
            // 
            // col01_06
            // 
            this.col01_06.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.col01_06.AppearanceCell.Options.UseTextOptions = true;
            this.col01_06.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col01_06.Caption = "이름";
            this.col01_06.FieldName = "성명";
            this.col01_06.Name = "col01_06";
            this.col01_06.Visible = true;
            this.col01_06.VisibleIndex = 5;
            this.col01_06.Width = 120;
            this.col01_06.zRESOURCEID = "";
            this.col01_06.그룹코드 = "";
            this.col01_06.색상 = XpHubM_Controls.uGridColumn.enumColor.W;
            this.col01_06.읽기전용 = false;
            this.col01_06.전체선택포함여부 = XpHubM_Controls.uGridColumn.enumRequired.T;
            this.col01_06.정렬 = XpHubM_Controls.uGridColumn.enumAlignment.R;
            this.col01_06.필수입력 = XpHubM_Controls.uGridColumn.enumRequired.F;
            // 
            // col01_07
            // 
            this.col01_07.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.col01_07.AppearanceCell.Options.UseForeColor = true;
            this.col01_07.AppearanceCell.Options.UseTextOptions = true;
            this.col01_07.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col01_07.Caption = "연락처";
            this.col01_07.FieldName = "전화번호";
            this.col01_07.Name = "col01_07";
            this.col01_07.Visible = true;
            this.col01_07.VisibleIndex = 6;
            this.col01_07.Width = 120;
            this.col01_07.zRESOURCEID = "";
            this.col01_07.그룹코드 = "";
            this.col01_07.색상 = XpHubM_Controls.uGridColumn.enumColor.W;
            this.col01_07.읽기전용 = false;
            this.col01_07.전체선택포함여부 = XpHubM_Controls.uGridColumn.enumRequired.F;
            this.col01_07.정렬 = XpHubM_Controls.uGridColumn.enumAlignment.C;
            this.col01_07.필수입력 = XpHubM_Controls.uGridColumn.enumRequired.F;
            // 
            // col01_08
            // 
            this.col01_08.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.col01_08.AppearanceCell.Options.UseForeColor = true;
            this.col01_08.AppearanceCell.Options.UseTextOptions = true;
            this.col01_08.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col01_08.Caption = "미납개월";
            this.col01_08.DisplayFormat.FormatString = "#,##0";
            this.col01_08.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col01_08.FieldName = "미납개월";
            this.col01_08.Name = "col01_08";
            this.col01_08.Visible = true;
            this.col01_08.VisibleIndex = 7;
            this.col01_08.Width = 100;
            this.col01_08.zRESOURCEID = "";
            this.col01_08.그룹코드 = "";
            this.col01_08.색상 = XpHubM_Controls.uGridColumn.enumColor.W;
            this.col01_08.읽기전용 = false;
            this.col01_08.전체선택포함여부 = XpHubM_Controls.uGridColumn.enumRequired.T;
            this.col01_08.정렬 = XpHubM_Controls.uGridColumn.enumAlignment.C;
            this.col01_08.필수입력 = XpHubM_Controls.uGridColumn.enumRequired.F;
            // 
            // col01_09
            // 
            this.col01_09.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.col01_09.AppearanceCell.Options.UseForeColor = true;
            this.col01_09.Caption = "미납액";
            this.col01_09.DisplayFormat.FormatString = "#,##0";
            this.col01_09.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col01_09.FieldName = "미납";
            this.col01_09.Name = "col01_09";
            this.col01_09.SummaryItem.DisplayFormat = "{0:#,##0}";
            this.col01_09.SummaryItem.FieldName = "미납";
            this.col01_09.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.col01_09.Visible = true;
            this.col01_09.VisibleIndex = 8;
            this.col01_09.Width = 100;
            this.col01_09.zRESOURCEID = "";
            this.col01_09.그룹코드 = "";
            this.col01_09.색상 = XpHubM_Controls.uGridColumn.enumColor.R;
            this.col01_09.읽기전용 = false;
            this.col01_09.전체선택포함여부 = XpHubM_Controls.uGridColumn.enumRequired.T;
            this.col01_09.정렬 = XpHubM_Controls.uGridColumn.enumAlignment.L;
            this.col01_09.필수입력 = XpHubM_Controls.uGridColumn.enumRequired.F;
            // 
            // col01_10
            // 
            this.col01_10.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.col01_10.AppearanceCell.Options.UseForeColor = true;
            this.col01_10.Caption = "미납연체료";
            this.col01_10.DisplayFormat.FormatString = "#,##0";
            this.col01_10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col01_10.FieldName = "미납연체";
            this.col01_10.Name = "col01_10";
            this.col01_10.Visible = true;
            this.col01_10.VisibleIndex = 9;
            this.col01_10.Width = 90;
            this.col01_10.zRESOURCEID = "";
            this.col01_10.그룹코드 = "";
            this.col01_10.색상 = XpHubM_Controls.uGridColumn.enumColor.W;
            this.col01_10.읽기전용 = false;
            this.col01_10.전체선택포함여부 = XpHubM_Controls.uGridColumn.enumRequired.T;
            this.col01_10.정렬 = XpHubM_Controls.uGridColumn.enumAlignment.L;
            this.col01_10.필수입력 = XpHubM_Controls.uGridColumn.enumRequired.F;
            // 
            // col01_11
            // 
            this.col01_11.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.col01_11.AppearanceCell.Options.UseForeColor = true;
            this.col01_11.Caption = "납기내금액";
            this.col01_11.DisplayFormat.FormatString = "#,##0";
            this.col01_11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col01_11.FieldName = "납기내";
            this.col01_11.Name = "col01_11";
            this.col01_11.SummaryItem.DisplayFormat = "{0:#,##0}";
            this.col01_11.SummaryItem.FieldName = "납기내";
            this.col01_11.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.col01_11.Visible = true;
            this.col01_11.VisibleIndex = 10;
            this.col01_11.Width = 110;
            this.col01_11.zRESOURCEID = "";
            this.col01_11.그룹코드 = "";
            this.col01_11.색상 = XpHubM_Controls.uGridColumn.enumColor.W;
            this.col01_11.읽기전용 = false;
            this.col01_11.전체선택포함여부 = XpHubM_Controls.uGridColumn.enumRequired.T;
            this.col01_11.정렬 = XpHubM_Controls.uGridColumn.enumAlignment.L;
            this.col01_11.필수입력 = XpHubM_Controls.uGridColumn.enumRequired.F;
            // 
            // col01_12
            // 
            this.col01_12.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.col01_12.Caption = "후연체료";
            this.col01_12.DisplayFormat.FormatString = "#,##0";
            this.col01_12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col01_12.FieldName = "후연체";
            this.col01_12.Name = "col01_12";
            this.col01_12.Visible = true;
            this.col01_12.VisibleIndex = 11;
            this.col01_12.Width = 90;
            this.col01_12.zRESOURCEID = "";
            this.col01_12.그룹코드 = "";
            this.col01_12.색상 = XpHubM_Controls.uGridColumn.enumColor.W;
            this.col01_12.읽기전용 = false;
            this.col01_12.전체선택포함여부 = XpHubM_Controls.uGridColumn.enumRequired.T;
            this.col01_12.정렬 = XpHubM_Controls.uGridColumn.enumAlignment.L;
            this.col01_12.필수입력 = XpHubM_Controls.uGridColumn.enumRequired.F;
            // 
            // col01_13
            // 
            this.col01_13.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.col01_13.Caption = "납기후금액";
            this.col01_13.DisplayFormat.FormatString = "#,##0";
            this.col01_13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col01_13.FieldName = "납기후";
            this.col01_13.Name = "col01_13";
            this.col01_13.Visible = true;
            this.col01_13.VisibleIndex = 12;
            this.col01_13.Width = 110;
            this.col01_13.zRESOURCEID = "";
            this.col01_13.그룹코드 = "";
            this.col01_13.색상 = XpHubM_Controls.uGridColumn.enumColor.W;
            this.col01_13.읽기전용 = false;
            this.col01_13.전체선택포함여부 = XpHubM_Controls.uGridColumn.enumRequired.T;
            this.col01_13.정렬 = XpHubM_Controls.uGridColumn.enumAlignment.L;
            this.col01_13.필수입력 = XpHubM_Controls.uGridColumn.enumRequired.F;
            // 
            // col01_14
            // 
            this.col01_14.AppearanceCell.ForeColor = System.Drawing.Color.DimGray;
            this.col01_14.AppearanceCell.Options.UseForeColor = true;
            this.col01_14.Caption = "동호";
            this.col01_14.FieldName = "동호";
            this.col01_14.Name = "col01_14";
            this.col01_14.OptionsColumn.ReadOnly = true;
            this.col01_14.zRESOURCEID = "";
            this.col01_14.그룹코드 = "";
            this.col01_14.색상 = XpHubM_Controls.uGridColumn.enumColor.W;
            this.col01_14.읽기전용 = true;
            this.col01_14.전체선택포함여부 = XpHubM_Controls.uGridColumn.enumRequired.T;
            this.col01_14.정렬 = XpHubM_Controls.uGridColumn.enumAlignment.L;
            this.col01_14.필수입력 = XpHubM_Controls.uGridColumn.enumRequired.F;
            // 
            // rep1YMD
            // 
            this.rep1YMD.AutoHeight = false;
            this.rep1YMD.Mask.EditMask = "####-##-##";
            this.rep1YMD.Mask.IgnoreMaskBlank = false;
            this.rep1YMD.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.rep1YMD.Mask.SaveLiteral = false;
            this.rep1YMD.Mask.UseMaskAsDisplayFormat = true;
            this.rep1YMD.Name = "rep1YMD";
            // 
            // splitter1
            // 
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(898, 50);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(10, 527);
            this.splitter1.TabIndex = 27;
            this.splitter1.TabStop = false;
            this.splitter1.Tag = "ㅌㅌㅌㅌ";
            // 
            // uGroup1
            // 
            this.uGroup1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.uGroup1.Appearance.Options.UseFont = true;
            this.uGroup1.Controls.Add(this.lb_uKind);
            this.uGroup1.Controls.Add(this.lb_uCode);
            this.uGroup1.Controls.Add(this.lb_Event);
            this.uGroup1.Controls.Add(this.uC_MEMO_1);
            this.uGroup1.Controls.Add(this.uPictureBox1);
            this.uGroup1.Dock = System.Windows.Forms.DockStyle.Right;
            this.uGroup1.Location = new System.Drawing.Point(908, 50);
            this.uGroup1.Name = "uGroup1";
            this.uGroup1.Size = new System.Drawing.Size(270, 527);
            this.uGroup1.TabIndex = 28;
            this.uGroup1.Text = "사용 가이드";
            this.uGroup1.zRESOURCEID = "";
            // 
            // lb_uKind
            // 
            this.lb_uKind.Location = new System.Drawing.Point(88, 474);
            this.lb_uKind.Name = "lb_uKind";
            this.lb_uKind.Size = new System.Drawing.Size(39, 21);
            this.lb_uKind.TabIndex = 7;
            this.lb_uKind.Text = "...";
            this.lb_uKind.Visible = false;
            // 
            // lb_uCode
            // 
            this.lb_uCode.Location = new System.Drawing.Point(51, 474);
            this.lb_uCode.Name = "lb_uCode";
            this.lb_uCode.Size = new System.Drawing.Size(39, 21);
            this.lb_uCode.TabIndex = 6;
            this.lb_uCode.Text = "...";
            this.lb_uCode.Visible = false;
            // 
            // uC_MEMO_1
            // 
            this.uC_MEMO_1.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            this.uC_MEMO_1.ControlValue = "";
            this.uC_MEMO_1.EditValue = "1. 부과월 기준으로 세대 별 1회 발송\r\n \r\n2. 총 미납액(연체료 제외) 안내\r\n   \r\n3. 알림톡 발" +
    "송 예약 시간[09:00-18:00]\r\n    예약 후  7분 이내 알림톡 발송\r\n\r\n4. 수정한 연락처는" +
    " 저장 불가\r\n\r\n5. SMS 문자는 \r\n    \"미등록 발신번호\" 문자 발송 불가\r\n    → 발신번호" +
    " 등록 필수";
            this.uC_MEMO_1.Location = new System.Drawing.Point(5, 244);
            this.uC_MEMO_1.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.uC_MEMO_1.Name = "uC_MEMO_1";
            this.uC_MEMO_1.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.uC_MEMO_1.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uC_MEMO_1.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.uC_MEMO_1.Properties.Appearance.Options.UseBackColor = true;
            this.uC_MEMO_1.Properties.Appearance.Options.UseFont = true;
            this.uC_MEMO_1.Properties.Appearance.Options.UseForeColor = true;
            this.uC_MEMO_1.Properties.Appearance.Options.UseTextOptions = true;
            this.uC_MEMO_1.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.uC_MEMO_1.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_MEMO_1.Properties.AppearanceDisabled.Options.UseFont = true;
            this.uC_MEMO_1.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(227)))), ((int)(((byte)(224)))));
            this.uC_MEMO_1.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.DarkGray;
            this.uC_MEMO_1.Properties.AppearanceFocused.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_MEMO_1.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.uC_MEMO_1.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.uC_MEMO_1.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.uC_MEMO_1.Properties.AppearanceFocused.Options.UseFont = true;
            this.uC_MEMO_1.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.uC_MEMO_1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uC_MEMO_1.Properties.AppearanceReadOnly.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(185)))), ((int)(((byte)(185)))));
            this.uC_MEMO_1.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_MEMO_1.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.uC_MEMO_1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.uC_MEMO_1.Properties.AppearanceReadOnly.Options.UseBorderColor = true;
            this.uC_MEMO_1.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.uC_MEMO_1.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.uC_MEMO_1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_MEMO_1.Properties.LookAndFeel.SkinName = "Office 2010 Blue";
            this.uC_MEMO_1.Properties.ReadOnly = true;
            this.uC_MEMO_1.ShowToolTips = false;
            this.uC_MEMO_1.Size = new System.Drawing.Size(260, 270);
            this.uC_MEMO_1.TabIndex = 3;
            this.uC_MEMO_1.읽기전용 = XpHubM_Controls.uMemoEdit.enumRequired.T;
            this.uC_MEMO_1.최대길이 = 0;
            this.uC_MEMO_1.필수입력 = XpHubM_Controls.uMemoEdit.enumRequired.F;
            // 
            // uPictureBox1
            // 
            this.uPictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.uPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.uPictureBox1.ControlValue = null;
            this.uPictureBox1.ErrorImage = null;
            this.uPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("uPictureBox1.Image")));
            this.uPictureBox1.InitialImage = null;
            this.uPictureBox1.Location = new System.Drawing.Point(5, 30);
            this.uPictureBox1.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.uPictureBox1.Name = "uPictureBox1";
            this.uPictureBox1.Size = new System.Drawing.Size(260, 200);
            this.uPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.uPictureBox1.TabIndex = 2;
            this.uPictureBox1.TabStop = false;
            // 
            // uPanel3
            // 
            this.uPanel3.Appearance.BackColor = System.Drawing.Color.MidnightBlue;
            this.uPanel3.Appearance.Options.UseBackColor = true;
            this.uPanel3.Controls.Add(this.btn_01_77);
            this.uPanel3.Controls.Add(this.txt_uid);
            this.uPanel3.Controls.Add(this.uC_01_Drop);
            this.uPanel3.Controls.Add(this.La_01_05);
            this.uPanel3.Controls.Add(this.btn_01_99);
            this.uPanel3.Controls.Add(this.La_01_03);
            this.uPanel3.Controls.Add(this.La_01_04);
            this.uPanel3.Controls.Add(this.uC_01_MON_E);
            this.uPanel3.Controls.Add(this.uC_01_MON_S);
            this.uPanel3.Controls.Add(this.btn_01_01);
            this.uPanel3.Controls.Add(this.btn_01_03);
            this.uPanel3.Controls.Add(this.btn_01_02);
            this.uPanel3.Controls.Add(this.uC_01_Dong_E);
            this.uPanel3.Controls.Add(this.uC_01_Dong_S);
            this.uPanel3.Controls.Add(this.La_01_01);
            this.uPanel3.Controls.Add(this.La_01_02);
            this.uPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.uPanel3.Location = new System.Drawing.Point(0, 0);
            this.uPanel3.Name = "uPanel3";
            this.uPanel3.Size = new System.Drawing.Size(1178, 50);
            this.uPanel3.TabIndex = 25;
            // 
            // btn_01_77
            // 
            this.btn_01_77.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btn_01_77.Appearance.Options.UseFont = true;
            this.btn_01_77.Location = new System.Drawing.Point(940, 10);
            this.btn_01_77.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.btn_01_77.Name = "btn_01_77";
            this.btn_01_77.Size = new System.Drawing.Size(100, 33);
            this.btn_01_77.TabIndex = 63;
            this.btn_01_77.Text = "아파트 찾기";
            this.btn_01_77.Visible = false;
            this.btn_01_77.zRESOURCEID = "";
            this.btn_01_77.읽기전용 = XpHubM_Controls.uButton.enumRequired.F;
            this.btn_01_77.Click += new System.EventHandler(this.btn_01_77_Click);
            // 
            // txt_uid
            // 
            this.txt_uid.Location = new System.Drawing.Point(1050, 12);
            this.txt_uid.Name = "txt_uid";
            this.txt_uid.Size = new System.Drawing.Size(80, 29);
            this.txt_uid.TabIndex = 62;
            this.txt_uid.Visible = false;
            // 
            // uC_01_Drop
            // 
            this.uC_01_Drop.ControlValue = "";
            this.uC_01_Drop.EditValue = "";
            this.uC_01_Drop.EnterMoveNextControl = true;
            this.uC_01_Drop.Location = new System.Drawing.Point(263, 10);
            this.uC_01_Drop.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.uC_01_Drop.Name = "uC_01_Drop";
            this.uC_01_Drop.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.uC_01_Drop.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(142)))), ((int)(((byte)(199)))));
            this.uC_01_Drop.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_01_Drop.Properties.Appearance.Options.UseBackColor = true;
            this.uC_01_Drop.Properties.Appearance.Options.UseBorderColor = true;
            this.uC_01_Drop.Properties.Appearance.Options.UseFont = true;
            this.uC_01_Drop.Properties.Appearance.Options.UseTextOptions = true;
            this.uC_01_Drop.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.uC_01_Drop.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_01_Drop.Properties.AppearanceDisabled.Options.UseFont = true;
            this.uC_01_Drop.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.uC_01_Drop.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.uC_01_Drop.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_01_Drop.Properties.AppearanceDropDown.Options.UseFont = true;
            this.uC_01_Drop.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.uC_01_Drop.Properties.AppearanceDropDown.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.uC_01_Drop.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_01_Drop.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.uC_01_Drop.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.uC_01_Drop.Properties.AppearanceDropDownHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.uC_01_Drop.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(227)))), ((int)(((byte)(224)))));
            this.uC_01_Drop.Properties.AppearanceFocused.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_01_Drop.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.uC_01_Drop.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.uC_01_Drop.Properties.AppearanceFocused.Options.UseFont = true;
            this.uC_01_Drop.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.uC_01_Drop.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.uC_01_Drop.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.uC_01_Drop.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_01_Drop.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.uC_01_Drop.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.uC_01_Drop.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.uC_01_Drop.Properties.AutoHeight = false;
            this.uC_01_Drop.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.uC_01_Drop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.uC_01_Drop.Properties.LookAndFeel.SkinName = "Office 2010 Blue";
            this.uC_01_Drop.Properties.NullText = "입주자구분";
            this.uC_01_Drop.Properties.ShowFooter = false;
            this.uC_01_Drop.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.uC_01_Drop.Size = new System.Drawing.Size(110, 27);
            this.uC_01_Drop.TabIndex = 3;
            this.uC_01_Drop.zRESOURCEID = "";
            this.uC_01_Drop.그룹코드 = "입주자구분";
            this.uC_01_Drop.읽기전용 = XpHubM_Controls.uComboBox.enumRequired.F;
            this.uC_01_Drop.전체선택포함여부 = XpHubM_Controls.uComboBox.enumRequired.F;
            this.uC_01_Drop.코드표시 = XpHubM_Controls.uComboBox.enumRequired.F;
            this.uC_01_Drop.필수입력 = XpHubM_Controls.uComboBox.enumRequired.T;
            // 
            // La_01_05
            // 
            this.La_01_05.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.La_01_05.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            this.La_01_05.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.La_01_05.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.La_01_05.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.La_01_05.Location = new System.Drawing.Point(221, 10);
            this.La_01_05.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.La_01_05.Name = "La_01_05";
            this.La_01_05.Size = new System.Drawing.Size(30, 25);
            this.La_01_05.TabIndex = 61;
            this.La_01_05.Text = "구분";
            this.La_01_05.zRESOURCEID = "";
            // 
            // btn_01_99
            // 
            this.btn_01_99.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btn_01_99.Appearance.Options.UseFont = true;
            this.btn_01_99.Location = new System.Drawing.Point(835, 10);
            this.btn_01_99.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.btn_01_99.Name = "btn_01_99";
            this.btn_01_99.Size = new System.Drawing.Size(100, 33);
            this.btn_01_99.TabIndex = 9;
            this.btn_01_99.Text = "프로그램 닫기";
            this.btn_01_99.zRESOURCEID = "";
            this.btn_01_99.읽기전용 = XpHubM_Controls.uButton.enumRequired.F;
            this.btn_01_99.Click += new System.EventHandler(this.btn_01_99_Click);
            // 
            // La_01_03
            // 
            this.La_01_03.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.La_01_03.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            this.La_01_03.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.La_01_03.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.La_01_03.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.La_01_03.Location = new System.Drawing.Point(375, 10);
            this.La_01_03.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.La_01_03.Name = "La_01_03";
            this.La_01_03.Size = new System.Drawing.Size(68, 25);
            this.La_01_03.TabIndex = 57;
            this.La_01_03.Text = "미납 개월";
            this.La_01_03.zRESOURCEID = "";
            // 
            // La_01_04
            // 
            this.La_01_04.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.La_01_04.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            this.La_01_04.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.La_01_04.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.La_01_04.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.La_01_04.Location = new System.Drawing.Point(488, 10);
            this.La_01_04.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.La_01_04.Name = "La_01_04";
            this.La_01_04.Size = new System.Drawing.Size(20, 25);
            this.La_01_04.TabIndex = 56;
            this.La_01_04.Text = "∽";
            this.La_01_04.zRESOURCEID = "";
            // 
            // uC_01_MON_E
            // 
            this.uC_01_MON_E.CharacterOrNumeric = XpHubM_Controls.uTextBox.enumGBN.N;
            this.uC_01_MON_E.ControlValue = "";
            this.uC_01_MON_E.EditValue = "";
            this.uC_01_MON_E.EnterMoveNextControl = true;
            this.uC_01_MON_E.Location = new System.Drawing.Point(512, 10);
            this.uC_01_MON_E.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.uC_01_MON_E.Name = "uC_01_MON_E";
            this.uC_01_MON_E.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.uC_01_MON_E.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_01_MON_E.Properties.Appearance.Options.UseBackColor = true;
            this.uC_01_MON_E.Properties.Appearance.Options.UseFont = true;
            this.uC_01_MON_E.Properties.Appearance.Options.UseTextOptions = true;
            this.uC_01_MON_E.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.uC_01_MON_E.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_01_MON_E.Properties.AppearanceDisabled.Options.UseFont = true;
            this.uC_01_MON_E.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(227)))), ((int)(((byte)(224)))));
            this.uC_01_MON_E.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.DarkGray;
            this.uC_01_MON_E.Properties.AppearanceFocused.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_01_MON_E.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.uC_01_MON_E.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.uC_01_MON_E.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.uC_01_MON_E.Properties.AppearanceFocused.Options.UseFont = true;
            this.uC_01_MON_E.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.uC_01_MON_E.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_01_MON_E.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.uC_01_MON_E.Properties.AutoHeight = false;
            this.uC_01_MON_E.Properties.MaxLength = 3;
            this.uC_01_MON_E.Size = new System.Drawing.Size(43, 25);
            this.uC_01_MON_E.TabIndex = 5;
            this.uC_01_MON_E.소수점이하자리수 = 0;
            this.uC_01_MON_E.읽기전용 = XpHubM_Controls.uTextBox.enumRequired.F;
            this.uC_01_MON_E.최대길이 = 3;
            this.uC_01_MON_E.최대문자값 = "";
            this.uC_01_MON_E.최소문자값 = "";
            this.uC_01_MON_E.필수입력 = XpHubM_Controls.uTextBox.enumRequired.T;
            // 
            // uC_01_MON_S
            // 
            this.uC_01_MON_S.CharacterOrNumeric = XpHubM_Controls.uTextBox.enumGBN.N;
            this.uC_01_MON_S.ControlValue = "";
            this.uC_01_MON_S.EditValue = "";
            this.uC_01_MON_S.EnterMoveNextControl = true;
            this.uC_01_MON_S.Location = new System.Drawing.Point(450, 10);
            this.uC_01_MON_S.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.uC_01_MON_S.Name = "uC_01_MON_S";
            this.uC_01_MON_S.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.uC_01_MON_S.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_01_MON_S.Properties.Appearance.Options.UseBackColor = true;
            this.uC_01_MON_S.Properties.Appearance.Options.UseFont = true;
            this.uC_01_MON_S.Properties.Appearance.Options.UseTextOptions = true;
            this.uC_01_MON_S.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.uC_01_MON_S.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_01_MON_S.Properties.AppearanceDisabled.Options.UseFont = true;
            this.uC_01_MON_S.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(227)))), ((int)(((byte)(224)))));
            this.uC_01_MON_S.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.DarkGray;
            this.uC_01_MON_S.Properties.AppearanceFocused.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_01_MON_S.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.uC_01_MON_S.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.uC_01_MON_S.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.uC_01_MON_S.Properties.AppearanceFocused.Options.UseFont = true;
            this.uC_01_MON_S.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.uC_01_MON_S.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_01_MON_S.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.uC_01_MON_S.Properties.AutoHeight = false;
            this.uC_01_MON_S.Properties.MaxLength = 3;
            this.uC_01_MON_S.Size = new System.Drawing.Size(34, 25);
            this.uC_01_MON_S.TabIndex = 4;
            this.uC_01_MON_S.소수점이하자리수 = 0;
            this.uC_01_MON_S.읽기전용 = XpHubM_Controls.uTextBox.enumRequired.F;
            this.uC_01_MON_S.최대길이 = 3;
            this.uC_01_MON_S.최대문자값 = "";
            this.uC_01_MON_S.최소문자값 = "";
            this.uC_01_MON_S.필수입력 = XpHubM_Controls.uTextBox.enumRequired.T;
            // 
            // btn_01_01
            // 
            this.btn_01_01.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btn_01_01.Appearance.Options.UseFont = true;
            this.btn_01_01.Location = new System.Drawing.Point(580, 10);
            this.btn_01_01.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.btn_01_01.Name = "btn_01_01";
            this.btn_01_01.Size = new System.Drawing.Size(70, 33);
            this.btn_01_01.TabIndex = 6;
            this.btn_01_01.Text = "조회";
            this.btn_01_01.zRESOURCEID = "";
            this.btn_01_01.읽기전용 = XpHubM_Controls.uButton.enumRequired.F;
            this.btn_01_01.Click += new System.EventHandler(this.btn_01_01_Click);
            // 
            // btn_01_03
            // 
            this.btn_01_03.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btn_01_03.Appearance.Options.UseFont = true;
            this.btn_01_03.Location = new System.Drawing.Point(760, 10);
            this.btn_01_03.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.btn_01_03.Name = "btn_01_03";
            this.btn_01_03.Size = new System.Drawing.Size(70, 33);
            this.btn_01_03.TabIndex = 8;
            this.btn_01_03.Text = "도움말";
            this.btn_01_03.zRESOURCEID = "";
            this.btn_01_03.읽기전용 = XpHubM_Controls.uButton.enumRequired.F;
            this.btn_01_03.Click += new System.EventHandler(this.btn_01_03_Click);
            // 
            // btn_01_02
            // 
            this.btn_01_02.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btn_01_02.Appearance.Options.UseFont = true;
            this.btn_01_02.Location = new System.Drawing.Point(655, 10);
            this.btn_01_02.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.btn_01_02.Name = "btn_01_02";
            this.btn_01_02.Size = new System.Drawing.Size(100, 33);
            this.btn_01_02.TabIndex = 7;
            this.btn_01_02.Text = "알림톡 발송";
            this.btn_01_02.zRESOURCEID = "";
            this.btn_01_02.읽기전용 = XpHubM_Controls.uButton.enumRequired.F;
            this.btn_01_02.Click += new System.EventHandler(this.btn_01_02_Click);
            // 
            // uC_01_Dong_E
            // 
            this.uC_01_Dong_E.CharacterOrNumeric = XpHubM_Controls.uTextBox.enumGBN.A;
            this.uC_01_Dong_E.ControlValue = "";
            this.uC_01_Dong_E.EditValue = "";
            this.uC_01_Dong_E.EnterMoveNextControl = true;
            this.uC_01_Dong_E.Location = new System.Drawing.Point(120, 10);
            this.uC_01_Dong_E.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.uC_01_Dong_E.Name = "uC_01_Dong_E";
            this.uC_01_Dong_E.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.uC_01_Dong_E.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_01_Dong_E.Properties.Appearance.Options.UseBackColor = true;
            this.uC_01_Dong_E.Properties.Appearance.Options.UseFont = true;
            this.uC_01_Dong_E.Properties.Appearance.Options.UseTextOptions = true;
            this.uC_01_Dong_E.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.uC_01_Dong_E.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_01_Dong_E.Properties.AppearanceDisabled.Options.UseFont = true;
            this.uC_01_Dong_E.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(227)))), ((int)(((byte)(224)))));
            this.uC_01_Dong_E.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.DarkGray;
            this.uC_01_Dong_E.Properties.AppearanceFocused.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_01_Dong_E.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.uC_01_Dong_E.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.uC_01_Dong_E.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.uC_01_Dong_E.Properties.AppearanceFocused.Options.UseFont = true;
            this.uC_01_Dong_E.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.uC_01_Dong_E.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_01_Dong_E.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.uC_01_Dong_E.Properties.AutoHeight = false;
            this.uC_01_Dong_E.Properties.MaxLength = 4;
            this.uC_01_Dong_E.Size = new System.Drawing.Size(70, 25);
            this.uC_01_Dong_E.TabIndex = 2;
            this.uC_01_Dong_E.소수점이하자리수 = 0;
            this.uC_01_Dong_E.읽기전용 = XpHubM_Controls.uTextBox.enumRequired.F;
            this.uC_01_Dong_E.최대길이 = 4;
            this.uC_01_Dong_E.최대문자값 = "";
            this.uC_01_Dong_E.최소문자값 = "";
            this.uC_01_Dong_E.필수입력 = XpHubM_Controls.uTextBox.enumRequired.T;
            // 
            // uC_01_Dong_S
            // 
            this.uC_01_Dong_S.CharacterOrNumeric = XpHubM_Controls.uTextBox.enumGBN.A;
            this.uC_01_Dong_S.ControlValue = "";
            this.uC_01_Dong_S.EditValue = "";
            this.uC_01_Dong_S.EnterMoveNextControl = true;
            this.uC_01_Dong_S.Location = new System.Drawing.Point(5, 10);
            this.uC_01_Dong_S.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.uC_01_Dong_S.Name = "uC_01_Dong_S";
            this.uC_01_Dong_S.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.uC_01_Dong_S.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_01_Dong_S.Properties.Appearance.Options.UseBackColor = true;
            this.uC_01_Dong_S.Properties.Appearance.Options.UseFont = true;
            this.uC_01_Dong_S.Properties.Appearance.Options.UseTextOptions = true;
            this.uC_01_Dong_S.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.uC_01_Dong_S.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_01_Dong_S.Properties.AppearanceDisabled.Options.UseFont = true;
            this.uC_01_Dong_S.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(227)))), ((int)(((byte)(224)))));
            this.uC_01_Dong_S.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.DarkGray;
            this.uC_01_Dong_S.Properties.AppearanceFocused.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_01_Dong_S.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.uC_01_Dong_S.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.uC_01_Dong_S.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.uC_01_Dong_S.Properties.AppearanceFocused.Options.UseFont = true;
            this.uC_01_Dong_S.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.uC_01_Dong_S.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_01_Dong_S.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.uC_01_Dong_S.Properties.AutoHeight = false;
            this.uC_01_Dong_S.Properties.MaxLength = 4;
            this.uC_01_Dong_S.Size = new System.Drawing.Size(70, 25);
            this.uC_01_Dong_S.TabIndex = 1;
            this.uC_01_Dong_S.소수점이하자리수 = 0;
            this.uC_01_Dong_S.읽기전용 = XpHubM_Controls.uTextBox.enumRequired.F;
            this.uC_01_Dong_S.최대길이 = 4;
            this.uC_01_Dong_S.최대문자값 = "";
            this.uC_01_Dong_S.최소문자값 = "";
            this.uC_01_Dong_S.필수입력 = XpHubM_Controls.uTextBox.enumRequired.T;
            // 
            // La_01_01
            // 
            this.La_01_01.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.La_01_01.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            this.La_01_01.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.La_01_01.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.La_01_01.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.La_01_01.Location = new System.Drawing.Point(80, 10);
            this.La_01_01.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.La_01_01.Name = "La_01_01";
            this.La_01_01.Size = new System.Drawing.Size(31, 25);
            this.La_01_01.TabIndex = 53;
            this.La_01_01.Text = "동 ∼";
            this.La_01_01.zRESOURCEID = "";
            // 
            // La_01_02
            // 
            this.La_01_02.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.La_01_02.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            this.La_01_02.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.La_01_02.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.La_01_02.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.La_01_02.Location = new System.Drawing.Point(195, 10);
            this.La_01_02.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.La_01_02.Name = "La_01_02";
            this.La_01_02.Size = new System.Drawing.Size(27, 25);
            this.La_01_02.TabIndex = 52;
            this.La_01_02.Text = "동";
            this.La_01_02.zRESOURCEID = "";
            // 
            // txtTalk
            // 
            this.txtTalk.Location = new System.Drawing.Point(44, 353);
            this.txtTalk.Multiline = true;
            this.txtTalk.Name = "txtTalk";
            this.txtTalk.ReadOnly = true;
            this.txtTalk.Size = new System.Drawing.Size(329, 119);
            this.txtTalk.TabIndex = 30;
            this.txtTalk.Visible = false;
            // 
            // uTab1
            // 
            this.uTab1.Appearance.BackColor = System.Drawing.Color.LightSlateGray;
            this.uTab1.Appearance.Options.UseBackColor = true;
            this.uTab1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.uTab1.AppearancePage.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.uTab1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.uTab1.AppearancePage.HeaderActive.Options.UseForeColor = true;
            this.uTab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uTab1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.uTab1.Location = new System.Drawing.Point(0, 10);
            this.uTab1.LookAndFeel.SkinName = "Office 2010 Blue";
            this.uTab1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.uTab1.Name = "uTab1";
            this.uTab1.SelectedTabPage = this.menu_01;
            this.uTab1.Size = new System.Drawing.Size(1184, 609);
            this.uTab1.TabIndex = 32;
            this.uTab1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.menu_01,
            this.menu_99});
            // 
            // menu_99
            // 
            this.menu_99.Controls.Add(this.uGrid02_99);
            this.menu_99.Controls.Add(this.uPanel2);
            this.menu_99.Name = "menu_99";
            this.menu_99.Size = new System.Drawing.Size(1178, 577);
            this.menu_99.Text = "알 림 톡 발 송 이력";
            this.menu_99.zRESOURCEID = "";
            // 
            // uGrid02_99
            // 
            this.uGrid02_99.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uGrid02_99.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.uGrid02_99.Location = new System.Drawing.Point(0, 50);
            this.uGrid02_99.LookAndFeel.SkinName = "Office 2010 Black";
            this.uGrid02_99.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.uGrid02_99.LookAndFeel.UseDefaultLookAndFeel = false;
            this.uGrid02_99.MainView = this.gridView02_99;
            this.uGrid02_99.Name = "uGrid02_99";
            this.uGrid02_99.Padding = new System.Windows.Forms.Padding(10);
            this.uGrid02_99.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit3,
            this.repositoryItemTextEdit3});
            this.uGrid02_99.Size = new System.Drawing.Size(1178, 527);
            this.uGrid02_99.TabIndex = 32;
            this.uGrid02_99.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView02_99});
            this.uGrid02_99.멀티선택모드 = XpHubM_Controls.uGrid.enumRequired.T;
            this.uGrid02_99.초기라인수 = 0;
            // 
            // gridView02_99
            // 
            this.gridView02_99.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridView02_99.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridView02_99.Appearance.DetailTip.Options.UseFont = true;
            this.gridView02_99.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.gridView02_99.Appearance.Empty.Options.UseBackColor = true;
            this.gridView02_99.Appearance.Empty.Options.UseFont = true;
            this.gridView02_99.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView02_99.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView02_99.Appearance.EvenRow.Options.UseFont = true;
            this.gridView02_99.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridView02_99.Appearance.FilterPanel.Options.UseFont = true;
            this.gridView02_99.Appearance.FixedLine.Options.UseFont = true;
            this.gridView02_99.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView02_99.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView02_99.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView02_99.Appearance.GroupButton.Options.UseFont = true;
            this.gridView02_99.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView02_99.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView02_99.Appearance.GroupRow.Options.UseFont = true;
            this.gridView02_99.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView02_99.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView02_99.Appearance.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridView02_99.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView02_99.Appearance.HorzLine.Options.UseFont = true;
            this.gridView02_99.Appearance.OddRow.BackColor = System.Drawing.Color.Khaki;
            this.gridView02_99.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView02_99.Appearance.OddRow.Options.UseFont = true;
            this.gridView02_99.Appearance.Preview.Options.UseFont = true;
            this.gridView02_99.Appearance.Row.Options.UseFont = true;
            this.gridView02_99.Appearance.RowSeparator.Options.UseFont = true;
            this.gridView02_99.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView02_99.Appearance.TopNewRow.Options.UseFont = true;
            this.gridView02_99.Appearance.VertLine.Options.UseFont = true;
            this.gridView02_99.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView02_99.ColumnPanelRowHeight = 27;
            this.gridView02_99.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col99_00,
            this.col99_01,
            this.col99_02,
            this.col99_03,
            this.col99_04,
            this.col99_05,
            this.col99_06,
            this.col99_07,
            this.col99_08,
            this.col99_09,
            this.col99_10,
            this.col99_11,
            this.col99_12,
            this.col99_13});
            this.gridView02_99.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridView02_99.GridControl = this.uGrid02_99;
            this.gridView02_99.Name = "gridView02_99";
            this.gridView02_99.OptionsView.ColumnAutoWidth = false;
            this.gridView02_99.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView02_99.OptionsView.ShowFooter = true;
            this.gridView02_99.OptionsView.ShowGroupPanel = false;
            this.gridView02_99.OptionsView.ShowIndicator = false;
            this.gridView02_99.PaintStyleName = "Web";
            this.gridView02_99.RowHeight = 25;
            this.gridView02_99.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gridView02_99.DoubleClick += new System.EventHandler(this.gridView02_99_DoubleClick);
            // 
            // col99_00
            // 
            this.col99_00.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.col99_00.AppearanceCell.Options.UseForeColor = true;
            this.col99_00.Caption = "아파트";
            this.col99_00.FieldName = "코드";
            this.col99_00.Name = "col99_00";
            this.col99_00.zRESOURCEID = "";
            this.col99_00.그룹코드 = "";
            this.col99_00.색상 = XpHubM_Controls.uGridColumn.enumColor.W;
            this.col99_00.읽기전용 = false;
            this.col99_00.전체선택포함여부 = XpHubM_Controls.uGridColumn.enumRequired.T;
            this.col99_00.정렬 = XpHubM_Controls.uGridColumn.enumAlignment.L;
            this.col99_00.필수입력 = XpHubM_Controls.uGridColumn.enumRequired.F;
            // 
            // col99_01
            // 
            this.col99_01.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.col99_01.AppearanceCell.Options.UseTextOptions = true;
            this.col99_01.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col99_01.Caption = "발송구분";
            this.col99_01.FieldName = "발송구분";
            this.col99_01.Name = "col99_01";
            this.col99_01.Visible = true;
            this.col99_01.VisibleIndex = 0;
            this.col99_01.Width = 120;
            this.col99_01.zRESOURCEID = "";
            this.col99_01.그룹코드 = "";
            this.col99_01.색상 = XpHubM_Controls.uGridColumn.enumColor.W;
            this.col99_01.읽기전용 = false;
            this.col99_01.전체선택포함여부 = XpHubM_Controls.uGridColumn.enumRequired.F;
            this.col99_01.정렬 = XpHubM_Controls.uGridColumn.enumAlignment.C;
            this.col99_01.필수입력 = XpHubM_Controls.uGridColumn.enumRequired.F;
            // 
            // col99_02
            // 
            this.col99_02.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.col99_02.AppearanceCell.Options.UseTextOptions = true;
            this.col99_02.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col99_02.Caption = "부과월";
            this.col99_02.FieldName = "년월";
            this.col99_02.Name = "col99_02";
            this.col99_02.SummaryItem.DisplayFormat = "{0:#,##0}";
            this.col99_02.SummaryItem.FieldName = "고지년월";
            this.col99_02.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.col99_02.Visible = true;
            this.col99_02.VisibleIndex = 1;
            this.col99_02.Width = 100;
            this.col99_02.zRESOURCEID = "";
            this.col99_02.그룹코드 = "";
            this.col99_02.색상 = XpHubM_Controls.uGridColumn.enumColor.W;
            this.col99_02.읽기전용 = false;
            this.col99_02.전체선택포함여부 = XpHubM_Controls.uGridColumn.enumRequired.F;
            this.col99_02.정렬 = XpHubM_Controls.uGridColumn.enumAlignment.C;
            this.col99_02.필수입력 = XpHubM_Controls.uGridColumn.enumRequired.F;
            // 
            // col99_03
            // 
            this.col99_03.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.col99_03.AppearanceCell.Options.UseForeColor = true;
            this.col99_03.AppearanceCell.Options.UseTextOptions = true;
            this.col99_03.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col99_03.Caption = "동";
            this.col99_03.FieldName = "동";
            this.col99_03.Name = "col99_03";
            this.col99_03.Visible = true;
            this.col99_03.VisibleIndex = 2;
            this.col99_03.Width = 80;
            this.col99_03.zRESOURCEID = "";
            this.col99_03.그룹코드 = "";
            this.col99_03.색상 = XpHubM_Controls.uGridColumn.enumColor.W;
            this.col99_03.읽기전용 = false;
            this.col99_03.전체선택포함여부 = XpHubM_Controls.uGridColumn.enumRequired.F;
            this.col99_03.정렬 = XpHubM_Controls.uGridColumn.enumAlignment.C;
            this.col99_03.필수입력 = XpHubM_Controls.uGridColumn.enumRequired.F;
            // 
            // col99_04
            // 
            this.col99_04.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.col99_04.AppearanceCell.Options.UseTextOptions = true;
            this.col99_04.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col99_04.Caption = "호";
            this.col99_04.FieldName = "호";
            this.col99_04.Name = "col99_04";
            this.col99_04.Visible = true;
            this.col99_04.VisibleIndex = 3;
            this.col99_04.Width = 80;
            this.col99_04.zRESOURCEID = "";
            this.col99_04.그룹코드 = "";
            this.col99_04.색상 = XpHubM_Controls.uGridColumn.enumColor.W;
            this.col99_04.읽기전용 = false;
            this.col99_04.전체선택포함여부 = XpHubM_Controls.uGridColumn.enumRequired.F;
            this.col99_04.정렬 = XpHubM_Controls.uGridColumn.enumAlignment.C;
            this.col99_04.필수입력 = XpHubM_Controls.uGridColumn.enumRequired.F;
            // 
            // col99_05
            // 
            this.col99_05.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.col99_05.AppearanceCell.Options.UseForeColor = true;
            this.col99_05.Caption = "입주구분";
            this.col99_05.FieldName = "입주구분";
            this.col99_05.Name = "col99_05";
            this.col99_05.Width = 100;
            this.col99_05.zRESOURCEID = "";
            this.col99_05.그룹코드 = "";
            this.col99_05.색상 = XpHubM_Controls.uGridColumn.enumColor.W;
            this.col99_05.읽기전용 = false;
            this.col99_05.전체선택포함여부 = XpHubM_Controls.uGridColumn.enumRequired.F;
            this.col99_05.정렬 = XpHubM_Controls.uGridColumn.enumAlignment.L;
            this.col99_05.필수입력 = XpHubM_Controls.uGridColumn.enumRequired.F;
            // 
            // col99_06
            // 
            this.col99_06.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.col99_06.AppearanceCell.Options.UseForeColor = true;
            this.col99_06.AppearanceCell.Options.UseTextOptions = true;
            this.col99_06.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col99_06.Caption = "연락처";
            this.col99_06.FieldName = "수신번호";
            this.col99_06.Name = "col99_06";
            this.col99_06.Visible = true;
            this.col99_06.VisibleIndex = 4;
            this.col99_06.Width = 150;
            this.col99_06.zRESOURCEID = "";
            this.col99_06.그룹코드 = "";
            this.col99_06.색상 = XpHubM_Controls.uGridColumn.enumColor.W;
            this.col99_06.읽기전용 = false;
            this.col99_06.전체선택포함여부 = XpHubM_Controls.uGridColumn.enumRequired.F;
            this.col99_06.정렬 = XpHubM_Controls.uGridColumn.enumAlignment.C;
            this.col99_06.필수입력 = XpHubM_Controls.uGridColumn.enumRequired.F;
            // 
            // col99_07
            // 
            this.col99_07.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.col99_07.AppearanceCell.Options.UseTextOptions = true;
            this.col99_07.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col99_07.Caption = "등록일자";
            this.col99_07.FieldName = "등록일자";
            this.col99_07.Name = "col99_07";
            this.col99_07.Visible = true;
            this.col99_07.VisibleIndex = 5;
            this.col99_07.Width = 200;
            this.col99_07.zRESOURCEID = "";
            this.col99_07.그룹코드 = "";
            this.col99_07.색상 = XpHubM_Controls.uGridColumn.enumColor.W;
            this.col99_07.읽기전용 = false;
            this.col99_07.전체선택포함여부 = XpHubM_Controls.uGridColumn.enumRequired.T;
            this.col99_07.정렬 = XpHubM_Controls.uGridColumn.enumAlignment.C;
            this.col99_07.필수입력 = XpHubM_Controls.uGridColumn.enumRequired.F;
            // 
            // col99_08
            // 
            this.col99_08.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.col99_08.AppearanceCell.Options.UseTextOptions = true;
            this.col99_08.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col99_08.Caption = "결과";
            this.col99_08.FieldName = "처리결과";
            this.col99_08.Name = "col99_08";
            this.col99_08.Visible = true;
            this.col99_08.VisibleIndex = 6;
            this.col99_08.Width = 100;
            this.col99_08.zRESOURCEID = "";
            this.col99_08.그룹코드 = "";
            this.col99_08.색상 = XpHubM_Controls.uGridColumn.enumColor.W;
            this.col99_08.읽기전용 = false;
            this.col99_08.전체선택포함여부 = XpHubM_Controls.uGridColumn.enumRequired.T;
            this.col99_08.정렬 = XpHubM_Controls.uGridColumn.enumAlignment.C;
            this.col99_08.필수입력 = XpHubM_Controls.uGridColumn.enumRequired.F;
            // 
            // col99_09
            // 
            this.col99_09.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.col99_09.AppearanceCell.Options.UseTextOptions = true;
            this.col99_09.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col99_09.Caption = "발송일자";
            this.col99_09.FieldName = "발송일자";
            this.col99_09.Name = "col99_09";
            this.col99_09.Visible = true;
            this.col99_09.VisibleIndex = 7;
            this.col99_09.Width = 200;
            this.col99_09.zRESOURCEID = "";
            this.col99_09.그룹코드 = "";
            this.col99_09.색상 = XpHubM_Controls.uGridColumn.enumColor.W;
            this.col99_09.읽기전용 = false;
            this.col99_09.전체선택포함여부 = XpHubM_Controls.uGridColumn.enumRequired.T;
            this.col99_09.정렬 = XpHubM_Controls.uGridColumn.enumAlignment.C;
            this.col99_09.필수입력 = XpHubM_Controls.uGridColumn.enumRequired.F;
            // 
            // col99_10
            // 
            this.col99_10.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.col99_10.AppearanceCell.Options.UseTextOptions = true;
            this.col99_10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col99_10.Caption = "열람일자";
            this.col99_10.FieldName = "열람일자";
            this.col99_10.Name = "col99_10";
            this.col99_10.Visible = true;
            this.col99_10.VisibleIndex = 8;
            this.col99_10.Width = 200;
            this.col99_10.zRESOURCEID = "";
            this.col99_10.그룹코드 = "";
            this.col99_10.색상 = XpHubM_Controls.uGridColumn.enumColor.W;
            this.col99_10.읽기전용 = false;
            this.col99_10.전체선택포함여부 = XpHubM_Controls.uGridColumn.enumRequired.T;
            this.col99_10.정렬 = XpHubM_Controls.uGridColumn.enumAlignment.C;
            this.col99_10.필수입력 = XpHubM_Controls.uGridColumn.enumRequired.F;
            // 
            // col99_11
            // 
            this.col99_11.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.col99_11.AppearanceCell.Options.UseForeColor = true;
            this.col99_11.AppearanceCell.Options.UseTextOptions = true;
            this.col99_11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col99_11.Caption = "사이트";
            this.col99_11.FieldName = "URL";
            this.col99_11.Name = "col99_11";
            this.col99_11.Width = 200;
            this.col99_11.zRESOURCEID = "";
            this.col99_11.그룹코드 = "";
            this.col99_11.색상 = XpHubM_Controls.uGridColumn.enumColor.W;
            this.col99_11.읽기전용 = false;
            this.col99_11.전체선택포함여부 = XpHubM_Controls.uGridColumn.enumRequired.F;
            this.col99_11.정렬 = XpHubM_Controls.uGridColumn.enumAlignment.R;
            this.col99_11.필수입력 = XpHubM_Controls.uGridColumn.enumRequired.F;
            // 
            // col99_12
            // 
            this.col99_12.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.col99_12.AppearanceCell.Options.UseTextOptions = true;
            this.col99_12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col99_12.Caption = "발송일련번호";
            this.col99_12.FieldName = "톡일련번호";
            this.col99_12.Name = "col99_12";
            this.col99_12.Visible = true;
            this.col99_12.VisibleIndex = 9;
            this.col99_12.Width = 120;
            this.col99_12.zRESOURCEID = "";
            this.col99_12.그룹코드 = "";
            this.col99_12.색상 = XpHubM_Controls.uGridColumn.enumColor.W;
            this.col99_12.읽기전용 = false;
            this.col99_12.전체선택포함여부 = XpHubM_Controls.uGridColumn.enumRequired.T;
            this.col99_12.정렬 = XpHubM_Controls.uGridColumn.enumAlignment.C;
            this.col99_12.필수입력 = XpHubM_Controls.uGridColumn.enumRequired.F;
            // 
            // col99_13
            // 
            this.col99_13.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.col99_13.AppearanceCell.Options.UseTextOptions = true;
            this.col99_13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col99_13.Caption = "발송결과";
            this.col99_13.FieldName = "톡발송결과";
            this.col99_13.Name = "col99_13";
            this.col99_13.Visible = true;
            this.col99_13.VisibleIndex = 10;
            this.col99_13.Width = 120;
            this.col99_13.zRESOURCEID = "";
            this.col99_13.그룹코드 = "";
            this.col99_13.색상 = XpHubM_Controls.uGridColumn.enumColor.W;
            this.col99_13.읽기전용 = false;
            this.col99_13.전체선택포함여부 = XpHubM_Controls.uGridColumn.enumRequired.T;
            this.col99_13.정렬 = XpHubM_Controls.uGridColumn.enumAlignment.R;
            this.col99_13.필수입력 = XpHubM_Controls.uGridColumn.enumRequired.F;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.MaxLength = 4;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // uPanel2
            // 
            this.uPanel2.Controls.Add(this.btn_99_03);
            this.uPanel2.Controls.Add(this.btn_99_01);
            this.uPanel2.Controls.Add(this.btn_99_99);
            this.uPanel2.Controls.Add(this.uC_99_EYMD);
            this.uPanel2.Controls.Add(this.uC_99_SYMD);
            this.uPanel2.Controls.Add(this.La_99_01);
            this.uPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.uPanel2.Location = new System.Drawing.Point(0, 0);
            this.uPanel2.Name = "uPanel2";
            this.uPanel2.Size = new System.Drawing.Size(1178, 50);
            this.uPanel2.TabIndex = 28;
            // 
            // btn_99_03
            // 
            this.btn_99_03.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btn_99_03.Appearance.Options.UseFont = true;
            this.btn_99_03.Location = new System.Drawing.Point(709, 10);
            this.btn_99_03.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.btn_99_03.Name = "btn_99_03";
            this.btn_99_03.Size = new System.Drawing.Size(135, 33);
            this.btn_99_03.TabIndex = 76;
            this.btn_99_03.Text = "발송이력 엑셀변환";
            this.btn_99_03.zRESOURCEID = "";
            this.btn_99_03.읽기전용 = XpHubM_Controls.uButton.enumRequired.F;
            this.btn_99_03.Click += new System.EventHandler(this.btn_99_03_Click);
            // 
            // btn_99_01
            // 
            this.btn_99_01.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btn_99_01.Appearance.Options.UseFont = true;
            this.btn_99_01.Location = new System.Drawing.Point(580, 10);
            this.btn_99_01.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.btn_99_01.Name = "btn_99_01";
            this.btn_99_01.Size = new System.Drawing.Size(115, 33);
            this.btn_99_01.TabIndex = 73;
            this.btn_99_01.Text = "발송이력 조회";
            this.btn_99_01.zRESOURCEID = "";
            this.btn_99_01.읽기전용 = XpHubM_Controls.uButton.enumRequired.F;
            this.btn_99_01.Click += new System.EventHandler(this.btn_99_01_Click);
            // 
            // btn_99_99
            // 
            this.btn_99_99.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btn_99_99.Appearance.Options.UseFont = true;
            this.btn_99_99.Location = new System.Drawing.Point(858, 10);
            this.btn_99_99.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.btn_99_99.Name = "btn_99_99";
            this.btn_99_99.Size = new System.Drawing.Size(115, 33);
            this.btn_99_99.TabIndex = 74;
            this.btn_99_99.Text = "프로그램 닫기";
            this.btn_99_99.zRESOURCEID = "";
            this.btn_99_99.읽기전용 = XpHubM_Controls.uButton.enumRequired.F;
            this.btn_99_99.Click += new System.EventHandler(this.btn_99_99_Click);
            // 
            // uC_99_EYMD
            // 
            this.uC_99_EYMD.ControlValue = "";
            this.uC_99_EYMD.EditValue = null;
            this.uC_99_EYMD.EnterMoveNextControl = true;
            this.uC_99_EYMD.Location = new System.Drawing.Point(190, 10);
            this.uC_99_EYMD.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.uC_99_EYMD.Name = "uC_99_EYMD";
            this.uC_99_EYMD.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(142)))), ((int)(((byte)(199)))));
            this.uC_99_EYMD.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(113)))), ((int)(((byte)(175)))));
            this.uC_99_EYMD.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_99_EYMD.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.uC_99_EYMD.Properties.Appearance.Options.UseBackColor = true;
            this.uC_99_EYMD.Properties.Appearance.Options.UseBorderColor = true;
            this.uC_99_EYMD.Properties.Appearance.Options.UseFont = true;
            this.uC_99_EYMD.Properties.Appearance.Options.UseForeColor = true;
            this.uC_99_EYMD.Properties.Appearance.Options.UseTextOptions = true;
            this.uC_99_EYMD.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.uC_99_EYMD.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_99_EYMD.Properties.AppearanceDisabled.Options.UseFont = true;
            this.uC_99_EYMD.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_99_EYMD.Properties.AppearanceDropDown.Options.UseFont = true;
            this.uC_99_EYMD.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_99_EYMD.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.uC_99_EYMD.Properties.AppearanceDropDownHeaderHighlight.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_99_EYMD.Properties.AppearanceDropDownHeaderHighlight.Options.UseFont = true;
            this.uC_99_EYMD.Properties.AppearanceDropDownHighlight.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_99_EYMD.Properties.AppearanceDropDownHighlight.Options.UseFont = true;
            this.uC_99_EYMD.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(227)))), ((int)(((byte)(224)))));
            this.uC_99_EYMD.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(189)))), ((int)(((byte)(187)))));
            this.uC_99_EYMD.Properties.AppearanceFocused.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_99_EYMD.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.uC_99_EYMD.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.uC_99_EYMD.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.uC_99_EYMD.Properties.AppearanceFocused.Options.UseFont = true;
            this.uC_99_EYMD.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.uC_99_EYMD.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_99_EYMD.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.uC_99_EYMD.Properties.AutoHeight = false;
            this.uC_99_EYMD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.uC_99_EYMD.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
            this.uC_99_EYMD.Properties.Mask.EditMask = "\\d\\d\\d\\d/\\d\\d/\\d\\d";
            this.uC_99_EYMD.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.uC_99_EYMD.Properties.Mask.SaveLiteral = false;
            this.uC_99_EYMD.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.uC_99_EYMD.Properties.NullDate = "";
            this.uC_99_EYMD.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.uC_99_EYMD.Size = new System.Drawing.Size(100, 25);
            this.uC_99_EYMD.TabIndex = 72;
            this.uC_99_EYMD.계산값 = 0;
            this.uC_99_EYMD.계산단위 = XpHubM_Controls.uDateEdit.enumLevel.D;
            this.uC_99_EYMD.읽기전용 = XpHubM_Controls.uDateEdit.enumRequired.F;
            this.uC_99_EYMD.필수입력 = XpHubM_Controls.uDateEdit.enumRequired.T;
            // 
            // uC_99_SYMD
            // 
            this.uC_99_SYMD.ControlValue = "";
            this.uC_99_SYMD.EditValue = null;
            this.uC_99_SYMD.EnterMoveNextControl = true;
            this.uC_99_SYMD.Location = new System.Drawing.Point(75, 10);
            this.uC_99_SYMD.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.uC_99_SYMD.Name = "uC_99_SYMD";
            this.uC_99_SYMD.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(142)))), ((int)(((byte)(199)))));
            this.uC_99_SYMD.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(113)))), ((int)(((byte)(175)))));
            this.uC_99_SYMD.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_99_SYMD.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.uC_99_SYMD.Properties.Appearance.Options.UseBackColor = true;
            this.uC_99_SYMD.Properties.Appearance.Options.UseBorderColor = true;
            this.uC_99_SYMD.Properties.Appearance.Options.UseFont = true;
            this.uC_99_SYMD.Properties.Appearance.Options.UseForeColor = true;
            this.uC_99_SYMD.Properties.Appearance.Options.UseTextOptions = true;
            this.uC_99_SYMD.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.uC_99_SYMD.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_99_SYMD.Properties.AppearanceDisabled.Options.UseFont = true;
            this.uC_99_SYMD.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_99_SYMD.Properties.AppearanceDropDown.Options.UseFont = true;
            this.uC_99_SYMD.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_99_SYMD.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.uC_99_SYMD.Properties.AppearanceDropDownHeaderHighlight.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_99_SYMD.Properties.AppearanceDropDownHeaderHighlight.Options.UseFont = true;
            this.uC_99_SYMD.Properties.AppearanceDropDownHighlight.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_99_SYMD.Properties.AppearanceDropDownHighlight.Options.UseFont = true;
            this.uC_99_SYMD.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(227)))), ((int)(((byte)(224)))));
            this.uC_99_SYMD.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(189)))), ((int)(((byte)(187)))));
            this.uC_99_SYMD.Properties.AppearanceFocused.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_99_SYMD.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.uC_99_SYMD.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.uC_99_SYMD.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.uC_99_SYMD.Properties.AppearanceFocused.Options.UseFont = true;
            this.uC_99_SYMD.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.uC_99_SYMD.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.uC_99_SYMD.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.uC_99_SYMD.Properties.AutoHeight = false;
            this.uC_99_SYMD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.uC_99_SYMD.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
            this.uC_99_SYMD.Properties.Mask.EditMask = "\\d\\d\\d\\d/\\d\\d/\\d\\d";
            this.uC_99_SYMD.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.uC_99_SYMD.Properties.Mask.SaveLiteral = false;
            this.uC_99_SYMD.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.uC_99_SYMD.Properties.NullDate = "";
            this.uC_99_SYMD.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.uC_99_SYMD.Size = new System.Drawing.Size(100, 25);
            this.uC_99_SYMD.TabIndex = 71;
            this.uC_99_SYMD.계산값 = 0;
            this.uC_99_SYMD.계산단위 = XpHubM_Controls.uDateEdit.enumLevel.M;
            this.uC_99_SYMD.읽기전용 = XpHubM_Controls.uDateEdit.enumRequired.F;
            this.uC_99_SYMD.필수입력 = XpHubM_Controls.uDateEdit.enumRequired.T;
            // 
            // La_99_01
            // 
            this.La_99_01.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.La_99_01.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            this.La_99_01.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.La_99_01.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.La_99_01.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.La_99_01.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.La_99_01.Location = new System.Drawing.Point(5, 10);
            this.La_99_01.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.La_99_01.Name = "La_99_01";
            this.La_99_01.Size = new System.Drawing.Size(61, 25);
            this.La_99_01.TabIndex = 35;
            this.La_99_01.Text = "발송기간";
            this.La_99_01.zRESOURCEID = "";
            // 
            // uPanel1
            // 
            this.uPanel1.Controls.Add(this.lb_CUST_CD);
            this.uPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uPanel1.Location = new System.Drawing.Point(0, 0);
            this.uPanel1.Name = "uPanel1";
            this.uPanel1.Size = new System.Drawing.Size(1184, 10);
            this.uPanel1.TabIndex = 34;
            // 
            // lb_CUST_CD
            // 
            this.lb_CUST_CD.Location = new System.Drawing.Point(9, 9);
            this.lb_CUST_CD.Name = "lb_CUST_CD";
            this.lb_CUST_CD.Size = new System.Drawing.Size(311, 21);
            this.lb_CUST_CD.TabIndex = 1;
            this.lb_CUST_CD.Text = "알림톡";
            this.lb_CUST_CD.Visible = false;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1184, 661);
            this.Controls.Add(this.uTab1);
            this.Controls.Add(this.uButtom);
            this.Controls.Add(this.uPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmMain";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "frmMain";
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uButtom)).EndInit();
            this.uButtom.ResumeLayout(false);
            this.menu_01.ResumeLayout(false);
            this.menu_01.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uProg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGrid02_01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView02_01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep1YM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep1YMD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroup1)).EndInit();
            this.uGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uC_MEMO_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uPanel3)).EndInit();
            this.uPanel3.ResumeLayout(false);
            this.uPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uC_01_Drop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uC_01_MON_E.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uC_01_MON_S.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uC_01_Dong_E.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uC_01_Dong_S.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTab1)).EndInit();
            this.uTab1.ResumeLayout(false);
            this.menu_99.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uGrid02_99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView02_99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uPanel2)).EndInit();
            this.uPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uC_99_EYMD.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uC_99_EYMD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uC_99_SYMD.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uC_99_SYMD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uPanel1)).EndInit();
            this.uPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
