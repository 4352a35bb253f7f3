namespace Peltevel
{
    partial class FrmAstroRemoteControllerApp
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            this.rcMainRibbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPageMainMenu = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonGroupOperation = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rcMainStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonGroupConfiguration = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.imageCollection32x32 = new DevExpress.Utils.ImageCollection(this.components);
            this.defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.tabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageEmptyPage = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageWriteConfiguration = new DevExpress.XtraTab.XtraTabPage();
            this.barAndDockingController = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.tabPageLocation = new DevExpress.XtraTab.XtraTabPage();
            this.tabPagePrayer = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageDeviceSetting = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageLog = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageProgram = new DevExpress.XtraTab.XtraTabPage();
            this.pbEmptyPageBackgroundImage = new DevExpress.XtraEditors.PictureEdit();
            this.tabPageGroupControl_WriteConfiguration = new DevExpress.XtraEditors.GroupControl();
            this.tabPageGroupControl_Location = new DevExpress.XtraEditors.GroupControl();
            this.tabPageGroupControl_Prayer = new DevExpress.XtraEditors.GroupControl();
            this.tabPageGroupControl_DeviceSettings = new DevExpress.XtraEditors.GroupControl();
            this.tabPageGroupControl_Log = new DevExpress.XtraEditors.GroupControl();
            this.tabPageGroupControl_Program = new DevExpress.XtraEditors.GroupControl();
            this.lbl_statusBarLabel_ConnectionStatusLabel = new DevExpress.XtraBars.BarStaticItem();
            this.lbl_statusBarLabel_ConnectionStatus = new DevExpress.XtraBars.BarStaticItem();
            this.ribbonCheckButtonOperation_Program = new DevExpress.XtraBars.BarCheckItem();
            this.ribbonCheckButtonOperation_Prayer = new DevExpress.XtraBars.BarCheckItem();
            this.ribbonCheckButtonOperation_DateTime = new DevExpress.XtraBars.BarCheckItem();
            this.tabPageConnection = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageGroupControl_Connection1 = new DevExpress.XtraEditors.GroupControl();
            this.lbl_Connection_ConnectionTypeSelectionDescription = new DevExpress.XtraEditors.LabelControl();
            this.btn_Connection_Offline = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Connection_ConnectWithSerial = new DevExpress.XtraEditors.SimpleButton();
            this.tabControlConnection = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageConnectionType = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageSerial = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageGroupControl_Connection2 = new DevExpress.XtraEditors.GroupControl();
            this.lbl_Connection_SerialConnectionDescription = new DevExpress.XtraEditors.LabelControl();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.lue_Connection_ComPort = new DevExpress.XtraEditors.LookUpEdit();
            this.lbl_Connection_ComPort = new DevExpress.XtraEditors.LabelControl();
            this.btn_Connection_RefreshComPorts = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Connection_SerialConnect = new DevExpress.XtraEditors.SimpleButton();
            this.ribbonCheckButtonOperation_WriteConfiguration = new DevExpress.XtraBars.BarCheckItem();
            this.ribbonButtonConnection_Read = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonButtonAbout_About = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonGroupAbout = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btn_statusBarDropDown_SelectLanguage = new DevExpress.XtraBars.BarSubItem();
            this.waitScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, null, true, true);
            this.ribbonButtonConnection_Disconnect2 = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Connection_SerialGoBack = new DevExpress.XtraEditors.SimpleButton();
            this.tabPageDeviceInfo = new DevExpress.XtraTab.XtraTabPage();
            this.ribbonCheckButtonOperation_Location = new DevExpress.XtraBars.BarCheckItem();
            this.tabPageGroupControl_DeviceInfo = new DevExpress.XtraEditors.GroupControl();
            this.tabPageDateTime = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageGroupControl_DateTime = new DevExpress.XtraEditors.GroupControl();
            this.lbl_DateTime_RCDateTime = new DevExpress.XtraEditors.LabelControl();
            this.btn_DateTime_ReadRC = new DevExpress.XtraEditors.SimpleButton();
            this.btn_DateTime_WriteCustomDateTime = new DevExpress.XtraEditors.SimpleButton();
            this.btn_DateTime_WriteSystemDateTime = new DevExpress.XtraEditors.SimpleButton();
            this.txt_DateTime_CurrentSystemDateTime = new DevExpress.XtraEditors.TextEdit();
            this.lbl_DateTime_Difference = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DateTime_SystemDateTime = new DevExpress.XtraEditors.LabelControl();
            this.gb_DateTime_WriteCustomDateTime = new System.Windows.Forms.GroupBox();
            this.gb_Datetime_WriteSystemDateTime = new System.Windows.Forms.GroupBox();
            this.gb_DateTime_Difference = new System.Windows.Forms.GroupBox();
            this.gb_DateTime_SystemDateTime = new System.Windows.Forms.GroupBox();
            this.gb_Datetime_RCDateTime = new System.Windows.Forms.GroupBox();
            this.gb_Prayer_ProfileDetail = new System.Windows.Forms.GroupBox();
            this.gb_Prayer_Profile = new System.Windows.Forms.GroupBox();
            this.btn_Prayer_SaveProfile = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Prayer_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Prayer_DeleteProfile = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Prayer_EditProfile = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Prayer_NewProfile = new DevExpress.XtraEditors.SimpleButton();
            this.lue_Prayer_ProfileComboBox = new DevExpress.XtraEditors.LookUpEdit();
            this.gb_Prayer_CalcMethodShadowAngle = new System.Windows.Forms.GroupBox();
            this.lue_Prayer_CalculationMethod = new DevExpress.XtraEditors.LookUpEdit();
            this.lue_Prayer_ShadowAngle = new DevExpress.XtraEditors.LookUpEdit();
            this.gb_Prayer_Poise = new System.Windows.Forms.GroupBox();
            this.lbl_Prayer_IshaPoiseTimeUnit = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Prayer_IshaPoiseTime = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Prayer_MaghribPoiseTimeUnit = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Prayer_MaghribPoiseTime = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Prayer_AsrPoiseTimeUnit = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Prayer_AsrPoiseTime = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Prayer_DhuhrPoiseTimeUnit = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Prayer_DhuhrPoiseTime = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Prayer_FajrPoiseTimeUnit = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Prayer_FajrPoiseTime = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Prayer_IshaAngle = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_FajrAngle = new DevExpress.XtraEditors.LabelControl();
            this.gb_Location_ProfileDetail = new System.Windows.Forms.GroupBox();
            this.gb_Location_RegionSubregionTimezone = new System.Windows.Forms.GroupBox();
            this.txt_Location_SubRegion = new DevExpress.XtraEditors.TextEdit();
            this.txt_Location_Region = new DevExpress.XtraEditors.TextEdit();
            this.lue_Location_TimeZone = new DevExpress.XtraEditors.LookUpEdit();
            this.gb_Location_Longitude = new System.Windows.Forms.GroupBox();
            this.txt_Location_Longitude = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.nud_Location_LongitudeSecond = new System.Windows.Forms.NumericUpDown();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.nud_Location_LongitudeMinute = new System.Windows.Forms.NumericUpDown();
            this.nud_Location_LongitudeDegree = new System.Windows.Forms.NumericUpDown();
            this.gb_Location_Latitude = new System.Windows.Forms.GroupBox();
            this.txt_Location_Latitude = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.nud_Location_LatitudeSecond = new System.Windows.Forms.NumericUpDown();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.nud_Location_LatitudeMinute = new System.Windows.Forms.NumericUpDown();
            this.nud_Location_LatitudeDegree = new System.Windows.Forms.NumericUpDown();
            this.gb_Location_SelectFromList = new System.Windows.Forms.GroupBox();
            this.lue_Location_SubRegion = new DevExpress.XtraEditors.LookUpEdit();
            this.lue_Location_Region = new DevExpress.XtraEditors.LookUpEdit();
            this.gb_Location_DayLightSavingTime = new System.Windows.Forms.GroupBox();
            this.gb_LocationDSTTimeStartEnd = new System.Windows.Forms.GroupBox();
            this.ts_Location_DSTTimeEnd = new DevExpress.XtraEditors.TimeSpanEdit();
            this.ts_Location_DSTTimeStart = new DevExpress.XtraEditors.TimeSpanEdit();
            this.gb_Location_DSTDayStartEnd = new System.Windows.Forms.GroupBox();
            this.lue_Location_DSTDayEnd = new DevExpress.XtraEditors.LookUpEdit();
            this.lue_Location_DSTDayStart = new DevExpress.XtraEditors.LookUpEdit();
            this.gb_Location_DSTWeekStartEnd = new System.Windows.Forms.GroupBox();
            this.lue_Location_DSTWeekEnd = new DevExpress.XtraEditors.LookUpEdit();
            this.lue_Location_DSTWeekStart = new DevExpress.XtraEditors.LookUpEdit();
            this.gb_Location_DSTMonthStartEnd = new System.Windows.Forms.GroupBox();
            this.lue_Location_DSTMonthEnd = new DevExpress.XtraEditors.LookUpEdit();
            this.lue_Location_DSTMonthStart = new DevExpress.XtraEditors.LookUpEdit();
            this.lue_Location_DSTMethod = new DevExpress.XtraEditors.LookUpEdit();
            this.lbl_Location_DSTMethod = new DevExpress.XtraEditors.LabelControl();
            this.gb_Location_Profile = new System.Windows.Forms.GroupBox();
            this.btn_Location_SaveProfile = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Location_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Location_DeleteProfile = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Location_EditProfile = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Location_NewProfile = new DevExpress.XtraEditors.SimpleButton();
            this.lue_Location_ProfileComboBox = new DevExpress.XtraEditors.LookUpEdit();
            this.gb_Program_Profile = new System.Windows.Forms.GroupBox();
            this.btn_Program_SaveProfile = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Program_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Program_DeleteProfile = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Program_EditProfile = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Program_NewProfile = new DevExpress.XtraEditors.SimpleButton();
            this.lue_Program_ProfileComboBox = new DevExpress.XtraEditors.LookUpEdit();
            this.gb_Program_ProfileDetail = new System.Windows.Forms.GroupBox();
            this.btn_Program_ClearGridFilter = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Program_DeleteRow = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Program_UpdateRow = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Program_AddRow = new DevExpress.XtraEditors.SimpleButton();
            this.lue_WC_PrayerProfileComboBox = new DevExpress.XtraEditors.LookUpEdit();
            this.lue_WC_LocationProfileComboBox = new DevExpress.XtraEditors.LookUpEdit();
            this.lue_WC_ProgramProfileComboBox = new DevExpress.XtraEditors.LookUpEdit();
            this.gb_WC_General = new System.Windows.Forms.GroupBox();
            this.btn_WC_ClearSelectedComboBox = new DevExpress.XtraEditors.SimpleButton();
            this.btn_WC_WriteData = new DevExpress.XtraEditors.SimpleButton();
            this.gb_WC_Prayer = new System.Windows.Forms.GroupBox();
            this.btn_WC_WritePrayerProfile = new DevExpress.XtraEditors.SimpleButton();
            this.gb_WC_Location = new System.Windows.Forms.GroupBox();
            this.btn_WC_WriteLocationProfile = new DevExpress.XtraEditors.SimpleButton();
            this.gb_WC_Program = new System.Windows.Forms.GroupBox();
            this.btn_WC_WriteProgramProfile = new DevExpress.XtraEditors.SimpleButton();
            this.txt_Prayer_ProfileName = new DevExpress.XtraEditors.TextEdit();
            this.txt_Location_ProfileName = new DevExpress.XtraEditors.TextEdit();
            this.txt_Program_ProfileName = new DevExpress.XtraEditors.TextEdit();
            this.No_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dgv_Program_ProfileDetail = new System.Windows.Forms.DataGridView();
            this.programProfileBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nrDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.relayNrStrDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.relayProcessStrDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detailTypeStrDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DetailType1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detailType1StrDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detailType2StrDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.appliedDays1DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.appliedDays2DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.appliedDays3DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.appliedDays4DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.appliedDays5DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.appliedDays6DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.appliedDays7DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.differenceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_Program_Astro321Compatibility = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Program_Astro221Compatibility = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Program_Astro121Compatibility = new DevExpress.XtraEditors.LabelControl();
            this.dtp_DateTime_CustomDateTime = new System.Windows.Forms.DateTimePicker();
            this.cc_WC_Chart = new DevExpress.XtraCharts.ChartControl();
            this.dn_WC_Calendar = new DevExpress.XtraScheduler.DateNavigator();
            this.txt_Prayer_FajrAngle = new System.Windows.Forms.NumericUpDown();
            this.txt_Prayer_IshaAngle = new System.Windows.Forms.NumericUpDown();
            this.txt_Prayer_IshaPoiseTime = new System.Windows.Forms.NumericUpDown();
            this.txt_Prayer_MaghribPoiseTime = new System.Windows.Forms.NumericUpDown();
            this.txt_Prayer_AsrPoiseTime = new System.Windows.Forms.NumericUpDown();
            this.txt_Prayer_DhuhrPoiseTime = new System.Windows.Forms.NumericUpDown();
            this.txt_Prayer_FajrPoiseTime = new System.Windows.Forms.NumericUpDown();
            this.btn_Location_SelectLocation = new DevExpress.XtraEditors.SimpleButton();
            this.tabControlMain.SuspendLayout();
            this.tabPageEmptyPage.SuspendLayout();
            this.tabPageConnection.SuspendLayout();
            this.tabControlConnection.SuspendLayout();
            this.xtraTabPageConnectionType.SuspendLayout();
            this.tabPageGroupControl_Connection1.SuspendLayout();
            this.xtraTabPageSerial.SuspendLayout();
            this.tabPageGroupControl_Connection2.SuspendLayout();
            this.panelControl9.SuspendLayout();
            this.tabPageWriteConfiguration.SuspendLayout();
            this.tabPageGroupControl_WriteConfiguration.SuspendLayout();
            this.gb_WC_Program.SuspendLayout();
            this.gb_WC_Location.SuspendLayout();
            this.gb_WC_Prayer.SuspendLayout();
            this.gb_WC_General.SuspendLayout();
            this.tabPageDateTime.SuspendLayout();
            this.tabPageGroupControl_DateTime.SuspendLayout();
            this.gb_Datetime_RCDateTime.SuspendLayout();
            this.gb_DateTime_SystemDateTime.SuspendLayout();
            this.gb_DateTime_Difference.SuspendLayout();
            this.gb_Datetime_WriteSystemDateTime.SuspendLayout();
            this.gb_DateTime_WriteCustomDateTime.SuspendLayout();
            this.tabPageProgram.SuspendLayout();
            this.tabPageGroupControl_Program.SuspendLayout();
            this.gb_Program_Profile.SuspendLayout();
            this.gb_Program_ProfileDetail.SuspendLayout();
            this.tabPageLocation.SuspendLayout();
            this.tabPageGroupControl_Location.SuspendLayout();
            this.gb_Location_Profile.SuspendLayout();
            this.gb_Location_ProfileDetail.SuspendLayout();
            this.gb_Location_SelectFromList.SuspendLayout();
            this.gb_Location_Latitude.SuspendLayout();
            this.gb_Location_Longitude.SuspendLayout();
            this.gb_Location_RegionSubregionTimezone.SuspendLayout();
            this.gb_Location_DayLightSavingTime.SuspendLayout();
            this.gb_Location_DSTMonthStartEnd.SuspendLayout();
            this.gb_Location_DSTWeekStartEnd.SuspendLayout();
            this.gb_Location_DSTDayStartEnd.SuspendLayout();
            this.gb_LocationDSTTimeStartEnd.SuspendLayout();
            this.tabPagePrayer.SuspendLayout();
            this.tabPageGroupControl_Prayer.SuspendLayout();
            this.gb_Prayer_Profile.SuspendLayout();
            this.gb_Prayer_ProfileDetail.SuspendLayout();
            this.gb_Prayer_CalcMethodShadowAngle.SuspendLayout();
            this.gb_Prayer_Poise.SuspendLayout();
            this.tabPageDeviceSetting.SuspendLayout();
            this.tabPageGroupControl_DeviceSettings.SuspendLayout();
            this.tabPageLog.SuspendLayout();
            this.tabPageGroupControl_Log.SuspendLayout();
            this.tabPageDeviceInfo.SuspendLayout();
            this.tabPageGroupControl_DeviceInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEmptyPageBackgroundImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Connection_ComPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateTime_CurrentSystemDateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Prayer_ProfileComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Prayer_CalculationMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Prayer_ShadowAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Location_SubRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Location_Region.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_TimeZone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Location_Longitude.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Location_LongitudeSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Location_LongitudeMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Location_LongitudeDegree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Location_Latitude.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Location_LatitudeSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Location_LatitudeMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Location_LatitudeDegree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_SubRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_Region.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ts_Location_DSTTimeEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ts_Location_DSTTimeStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_DSTDayEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_DSTDayStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_DSTWeekEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_DSTWeekStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_DSTMonthEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_DSTMonthStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_DSTMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_ProfileComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Program_ProfileComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_WC_PrayerProfileComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_WC_LocationProfileComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_WC_ProgramProfileComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prayer_ProfileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Location_ProfileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Program_ProfileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Program_ProfileDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.programProfileBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prayer_FajrAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prayer_IshaAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prayer_IshaPoiseTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prayer_MaghribPoiseTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prayer_AsrPoiseTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prayer_DhuhrPoiseTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prayer_FajrPoiseTime)).BeginInit();
            this.SuspendLayout();
            // 
            // rcMainRibbon
            // 
            this.rcMainRibbon.Controller = this.barAndDockingController;
            this.rcMainRibbon.Dock = System.Windows.Forms.DockStyle.Top;
            this.rcMainRibbon.Images = this.imageCollection32x32;
            this.rcMainRibbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonButtonConnection_Read,
            this.ribbonButtonConnection_Disconnect2,
            this.ribbonCheckButtonOperation_WriteConfiguration,
            this.ribbonCheckButtonOperation_Program,
            this.ribbonCheckButtonOperation_Location,
            this.ribbonCheckButtonOperation_Prayer,
            this.ribbonCheckButtonOperation_DateTime,
            this.ribbonButtonAbout_About,
            this.lbl_statusBarLabel_ConnectionStatusLabel,
            this.lbl_statusBarLabel_ConnectionStatus,
            this.btn_statusBarDropDown_SelectLanguage});
            this.rcMainRibbon.Location = new System.Drawing.Point(0, 0);
            this.rcMainRibbon.Name = "rcMainRibbon";
            this.rcMainRibbon.Pages.Add(this.ribbonPageMainMenu);
            this.rcMainRibbon.Size = new System.Drawing.Size(1100, 143);
            this.rcMainRibbon.StatusBar = this.rcMainStatusBar;
            this.rcMainRibbon.TabIndex = 0;
            // 
            // ribbonButtonConnection_Read
            // 
            this.ribbonButtonConnection_Read.Caption = "Read";
            this.ribbonButtonConnection_Read.Id = 1;
            this.ribbonButtonConnection_Read.Name = "ribbonButtonConnection_Read";
            this.ribbonButtonConnection_Read.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonButtonConnection_Read_ItemClick);
            // 
            // ribbonButtonConnection_Disconnect2
            // 
            this.ribbonButtonConnection_Disconnect2.Caption = "Disconnect";
            this.ribbonButtonConnection_Disconnect2.Id = 2;
            this.ribbonButtonConnection_Disconnect2.Name = "ribbonButtonConnection_Disconnect2";
            this.ribbonButtonConnection_Disconnect2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonButtonConnection_Disconnect2_ItemClick);
            // 
            // ribbonCheckButtonOperation_WriteConfiguration
            // 
            this.ribbonCheckButtonOperation_WriteConfiguration.Caption = "Write Configuration";
            this.ribbonCheckButtonOperation_WriteConfiguration.Id = 3;
            this.ribbonCheckButtonOperation_WriteConfiguration.Name = "ribbonCheckButtonOperation_WriteConfiguration";
            this.ribbonCheckButtonOperation_WriteConfiguration.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonCheckButtonOperation_WriteConfiguration_ItemClick);
            this.ribbonCheckButtonOperation_WriteConfiguration.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonCheckButtonOperation_WriteConfiguration_CheckedChanged);
            // 
            // ribbonCheckButtonOperation_Program
            // 
            this.ribbonCheckButtonOperation_Program.Caption = "Program";
            this.ribbonCheckButtonOperation_Program.Id = 4;
            this.ribbonCheckButtonOperation_Program.Name = "ribbonCheckButtonOperation_Program";
            this.ribbonCheckButtonOperation_Program.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonCheckButtonOperation_Program_ItemClick);
            this.ribbonCheckButtonOperation_Program.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonCheckButtonOperation_Program_CheckedChanged);
            // 
            // ribbonCheckButtonOperation_Location
            // 
            this.ribbonCheckButtonOperation_Location.Caption = "Location";
            this.ribbonCheckButtonOperation_Location.Id = 5;
            this.ribbonCheckButtonOperation_Location.Name = "ribbonCheckButtonOperation_Location";
            this.ribbonCheckButtonOperation_Location.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonCheckButtonOperation_Location_ItemClick);
            this.ribbonCheckButtonOperation_Location.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonCheckButtonOperation_Location_CheckedChanged);
            // 
            // ribbonCheckButtonOperation_Prayer
            // 
            this.ribbonCheckButtonOperation_Prayer.Caption = "Prayer";
            this.ribbonCheckButtonOperation_Prayer.Id = 6;
            this.ribbonCheckButtonOperation_Prayer.Name = "ribbonCheckButtonOperation_Prayer";
            this.ribbonCheckButtonOperation_Prayer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonCheckButtonOperation_Prayer_ItemClick);
            this.ribbonCheckButtonOperation_Prayer.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonCheckButtonOperation_Prayer_CheckedChanged);
            // 
            // ribbonCheckButtonOperation_DateTime
            // 
            this.ribbonCheckButtonOperation_DateTime.Caption = "Date Time";
            this.ribbonCheckButtonOperation_DateTime.Id = 7;
            this.ribbonCheckButtonOperation_DateTime.Name = "ribbonCheckButtonOperation_DateTime";
            this.ribbonCheckButtonOperation_DateTime.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonCheckButtonOperation_DateTime_ItemClick);
            this.ribbonCheckButtonOperation_DateTime.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonCheckButtonOperation_DateTime_CheckedChanged);
            // 
            // ribbonButtonAbout_About
            // 
            this.ribbonButtonAbout_About.Caption = "About";
            this.ribbonButtonAbout_About.Id = 8;
            this.ribbonButtonAbout_About.Name = "ribbonButtonAbout_About";
            this.ribbonButtonAbout_About.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonButtonAbout_About_ItemClick);
            // 
            // lbl_statusBarLabel_ConnectionStatusLabel
            // 
            this.lbl_statusBarLabel_ConnectionStatusLabel.Caption = "Connection Status :";
            this.lbl_statusBarLabel_ConnectionStatusLabel.Id = 9;
            this.lbl_statusBarLabel_ConnectionStatusLabel.Name = "lbl_statusBarLabel_ConnectionStatusLabel";
            // 
            // lbl_statusBarLabel_ConnectionStatus
            // 
            this.lbl_statusBarLabel_ConnectionStatus.Caption = "Not Connected";
            this.lbl_statusBarLabel_ConnectionStatus.Id = 10;
            this.lbl_statusBarLabel_ConnectionStatus.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Tomato;
            this.lbl_statusBarLabel_ConnectionStatus.ItemAppearance.Normal.Options.UseForeColor = true;
            this.lbl_statusBarLabel_ConnectionStatus.Name = "lbl_statusBarLabel_ConnectionStatus";
            // 
            // btn_statusBarDropDown_SelectLanguage
            // 
            this.btn_statusBarDropDown_SelectLanguage.Caption = "Language";
            this.btn_statusBarDropDown_SelectLanguage.Id = 11;
            this.btn_statusBarDropDown_SelectLanguage.Name = "btn_statusBarDropDown_SelectLanguage";
            // 
            // ribbonGroupOperation
            // 
            this.ribbonGroupOperation.ItemLinks.Add(this.ribbonButtonConnection_Read);
            this.ribbonGroupOperation.ItemLinks.Add(this.ribbonButtonConnection_Disconnect2);
            this.ribbonGroupOperation.Name = "ribbonGroupOperation";
            this.ribbonGroupOperation.Text = "Operation";
            // 
            // ribbonGroupConfiguration
            // 
            this.ribbonGroupConfiguration.ItemLinks.Add(this.ribbonCheckButtonOperation_WriteConfiguration);
            this.ribbonGroupConfiguration.ItemLinks.Add(this.ribbonCheckButtonOperation_Program);
            this.ribbonGroupConfiguration.ItemLinks.Add(this.ribbonCheckButtonOperation_Location);
            this.ribbonGroupConfiguration.ItemLinks.Add(this.ribbonCheckButtonOperation_Prayer);
            this.ribbonGroupConfiguration.ItemLinks.Add(this.ribbonCheckButtonOperation_DateTime);
            this.ribbonGroupConfiguration.Name = "ribbonGroupConfiguration";
            this.ribbonGroupConfiguration.Text = "Configuration";
            // 
            // ribbonGroupAbout
            // 
            this.ribbonGroupAbout.ItemLinks.Add(this.ribbonButtonAbout_About);
            this.ribbonGroupAbout.Name = "ribbonGroupAbout";
            this.ribbonGroupAbout.Text = "Information";
            // 
            // ribbonPageMainMenu
            // 
            this.ribbonPageMainMenu.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonGroupOperation,
            this.ribbonGroupConfiguration,
            this.ribbonGroupAbout});
            this.ribbonPageMainMenu.Name = "ribbonPageMainMenu";
            this.ribbonPageMainMenu.Text = "Main Menu";
            // 
            // rcMainStatusBar
            // 
            this.rcMainStatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rcMainStatusBar.ItemLinks.Add(this.lbl_statusBarLabel_ConnectionStatusLabel);
            this.rcMainStatusBar.ItemLinks.Add(this.lbl_statusBarLabel_ConnectionStatus);
            this.rcMainStatusBar.ItemLinks.Add(this.btn_statusBarDropDown_SelectLanguage);
            this.rcMainStatusBar.Location = new System.Drawing.Point(0, 689);
            this.rcMainStatusBar.Name = "rcMainStatusBar";
            this.rcMainStatusBar.Ribbon = this.rcMainRibbon;
            this.rcMainStatusBar.Size = new System.Drawing.Size(1100, 31);
            this.rcMainStatusBar.TabIndex = 2;
            // 
            // tabControlMain
            // 
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 143);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabControlMain.Size = new System.Drawing.Size(1100, 546);
            this.tabControlMain.TabIndex = 1;
            this.tabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageEmptyPage,
            this.tabPageConnection,
            this.tabPageWriteConfiguration,
            this.tabPageDateTime,
            this.tabPageProgram,
            this.tabPageLocation,
            this.tabPagePrayer,
            this.tabPageDeviceSetting,
            this.tabPageLog,
            this.tabPageDeviceInfo});
            this.tabControlMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControlMain_KeyDown);
            // 
            // tabPageEmptyPage
            // 
            this.tabPageEmptyPage.Controls.Add(this.pbEmptyPageBackgroundImage);
            this.tabPageEmptyPage.Name = "tabPageEmptyPage";
            this.tabPageEmptyPage.Size = new System.Drawing.Size(1094, 518);
            this.tabPageEmptyPage.Text = "Empty Page";
            // 
            // pbEmptyPageBackgroundImage
            // 
            this.pbEmptyPageBackgroundImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbEmptyPageBackgroundImage.Location = new System.Drawing.Point(0, 0);
            this.pbEmptyPageBackgroundImage.Name = "pbEmptyPageBackgroundImage";
            this.pbEmptyPageBackgroundImage.Properties.ShowMenu = false;
            this.pbEmptyPageBackgroundImage.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pbEmptyPageBackgroundImage.Size = new System.Drawing.Size(1094, 518);
            this.pbEmptyPageBackgroundImage.TabIndex = 0;
            // 
            // tabPageConnection
            // 
            this.tabPageConnection.Controls.Add(this.tabControlConnection);
            this.tabPageConnection.Name = "tabPageConnection";
            this.tabPageConnection.Size = new System.Drawing.Size(1094, 518);
            this.tabPageConnection.Text = "Connection";
            // 
            // tabControlConnection
            // 
            this.tabControlConnection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlConnection.Location = new System.Drawing.Point(0, 0);
            this.tabControlConnection.Name = "tabControlConnection";
            this.tabControlConnection.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabControlConnection.Size = new System.Drawing.Size(1094, 518);
            this.tabControlConnection.TabIndex = 0;
            this.tabControlConnection.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageConnectionType,
            this.xtraTabPageSerial});
            // 
            // xtraTabPageConnectionType
            // 
            this.xtraTabPageConnectionType.Controls.Add(this.tabPageGroupControl_Connection1);
            this.xtraTabPageConnectionType.Name = "xtraTabPageConnectionType";
            this.xtraTabPageConnectionType.Size = new System.Drawing.Size(1088, 490);
            this.xtraTabPageConnectionType.Text = "Connection Type";
            // 
            // tabPageGroupControl_Connection1
            // 
            this.tabPageGroupControl_Connection1.Controls.Add(this.btn_Connection_Offline);
            this.tabPageGroupControl_Connection1.Controls.Add(this.btn_Connection_ConnectWithSerial);
            this.tabPageGroupControl_Connection1.Controls.Add(this.lbl_Connection_ConnectionTypeSelectionDescription);
            this.tabPageGroupControl_Connection1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageGroupControl_Connection1.Location = new System.Drawing.Point(0, 0);
            this.tabPageGroupControl_Connection1.Name = "tabPageGroupControl_Connection1";
            this.tabPageGroupControl_Connection1.Size = new System.Drawing.Size(1088, 490);
            this.tabPageGroupControl_Connection1.TabIndex = 0;
            this.tabPageGroupControl_Connection1.Text = "Connection";
            // 
            // lbl_Connection_ConnectionTypeSelectionDescription
            // 
            this.lbl_Connection_ConnectionTypeSelectionDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Connection_ConnectionTypeSelectionDescription.Location = new System.Drawing.Point(20, 40);
            this.lbl_Connection_ConnectionTypeSelectionDescription.Name = "lbl_Connection_ConnectionTypeSelectionDescription";
            this.lbl_Connection_ConnectionTypeSelectionDescription.Size = new System.Drawing.Size(600, 40);
            this.lbl_Connection_ConnectionTypeSelectionDescription.TabIndex = 0;
            this.lbl_Connection_ConnectionTypeSelectionDescription.Text = "Select the connection type.";
            // 
            // btn_Connection_ConnectWithSerial
            // 
            this.btn_Connection_ConnectWithSerial.Location = new System.Drawing.Point(20, 100);
            this.btn_Connection_ConnectWithSerial.Name = "btn_Connection_ConnectWithSerial";
            this.btn_Connection_ConnectWithSerial.Size = new System.Drawing.Size(200, 40);
            this.btn_Connection_ConnectWithSerial.TabIndex = 1;
            this.btn_Connection_ConnectWithSerial.Text = "Serial Connection";
            this.btn_Connection_ConnectWithSerial.Click += new System.EventHandler(this.btn_Connection_ConnectWithSerial_Click);
            // 
            // btn_Connection_Offline
            // 
            this.btn_Connection_Offline.Location = new System.Drawing.Point(240, 100);
            this.btn_Connection_Offline.Name = "btn_Connection_Offline";
            this.btn_Connection_Offline.Size = new System.Drawing.Size(200, 40);
            this.btn_Connection_Offline.TabIndex = 2;
            this.btn_Connection_Offline.Text = "Offline";
            this.btn_Connection_Offline.Click += new System.EventHandler(this.btn_Connection_Offline_Click);
            // 
            // xtraTabPageSerial
            // 
            this.xtraTabPageSerial.Controls.Add(this.tabPageGroupControl_Connection2);
            this.xtraTabPageSerial.Name = "xtraTabPageSerial";
            this.xtraTabPageSerial.Size = new System.Drawing.Size(1088, 490);
            this.xtraTabPageSerial.Text = "Serial";
            // 
            // tabPageGroupControl_Connection2
            // 
            this.tabPageGroupControl_Connection2.Controls.Add(this.btn_Connection_SerialGoBack);
            this.tabPageGroupControl_Connection2.Controls.Add(this.btn_Connection_SerialConnect);
            this.tabPageGroupControl_Connection2.Controls.Add(this.panelControl9);
            this.tabPageGroupControl_Connection2.Controls.Add(this.lbl_Connection_SerialConnectionDescription);
            this.tabPageGroupControl_Connection2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageGroupControl_Connection2.Location = new System.Drawing.Point(0, 0);
            this.tabPageGroupControl_Connection2.Name = "tabPageGroupControl_Connection2";
            this.tabPageGroupControl_Connection2.Size = new System.Drawing.Size(1088, 490);
            this.tabPageGroupControl_Connection2.TabIndex = 0;
            this.tabPageGroupControl_Connection2.Text = "Connection";
            // 
            // lbl_Connection_SerialConnectionDescription
            // 
            this.lbl_Connection_SerialConnectionDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Connection_SerialConnectionDescription.Location = new System.Drawing.Point(20, 40);
            this.lbl_Connection_SerialConnectionDescription.Name = "lbl_Connection_SerialConnectionDescription";
            this.lbl_Connection_SerialConnectionDescription.Size = new System.Drawing.Size(600, 40);
            this.lbl_Connection_SerialConnectionDescription.TabIndex = 0;
            this.lbl_Connection_SerialConnectionDescription.Text = "Select the serial port of the device.";
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.btn_Connection_RefreshComPorts);
            this.panelControl9.Controls.Add(this.lue_Connection_ComPort);
            this.panelControl9.Controls.Add(this.lbl_Connection_ComPort);
            this.panelControl9.Location = new System.Drawing.Point(20, 90);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(460, 60);
            this.panelControl9.TabIndex = 1;
            // 
            // lbl_Connection_ComPort
            // 
            this.lbl_Connection_ComPort.Location = new System.Drawing.Point(10, 21);
            this.lbl_Connection_ComPort.Name = "lbl_Connection_ComPort";
            this.lbl_Connection_ComPort.Size = new System.Drawing.Size(90, 20);
            this.lbl_Connection_ComPort.TabIndex = 0;
            this.lbl_Connection_ComPort.Text = "COM Port";
            // 
            // lue_Connection_ComPort
            // 
            this.lue_Connection_ComPort.Location = new System.Drawing.Point(110, 18);
            this.lue_Connection_ComPort.Name = "lue_Connection_ComPort";
            this.lue_Connection_ComPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Connection_ComPort.Size = new System.Drawing.Size(200, 24);
            this.lue_Connection_ComPort.TabIndex = 1;
            // 
            // btn_Connection_RefreshComPorts
            // 
            this.btn_Connection_RefreshComPorts.Location = new System.Drawing.Point(320, 17);
            this.btn_Connection_RefreshComPorts.Name = "btn_Connection_RefreshComPorts";
            this.btn_Connection_RefreshComPorts.Size = new System.Drawing.Size(130, 26);
            this.btn_Connection_RefreshComPorts.TabIndex = 2;
            this.btn_Connection_RefreshComPorts.Text = "Refresh";
            this.btn_Connection_RefreshComPorts.Click += new System.EventHandler(this.btn_Connection_RefreshComPorts_Click);
            // 
            // btn_Connection_SerialConnect
            // 
            this.btn_Connection_SerialConnect.Location = new System.Drawing.Point(20, 165);
            this.btn_Connection_SerialConnect.Name = "btn_Connection_SerialConnect";
            this.btn_Connection_SerialConnect.Size = new System.Drawing.Size(150, 35);
            this.btn_Connection_SerialConnect.TabIndex = 2;
            this.btn_Connection_SerialConnect.Text = "Connect";
            this.btn_Connection_SerialConnect.Click += new System.EventHandler(this.btn_Connection_SerialConnect_Click);
            // 
            // btn_Connection_SerialGoBack
            // 
            this.btn_Connection_SerialGoBack.Location = new System.Drawing.Point(180, 165);
            this.btn_Connection_SerialGoBack.Name = "btn_Connection_SerialGoBack";
            this.btn_Connection_SerialGoBack.Size = new System.Drawing.Size(150, 35);
            this.btn_Connection_SerialGoBack.TabIndex = 3;
            this.btn_Connection_SerialGoBack.Text = "Back";
            this.btn_Connection_SerialGoBack.Click += new System.EventHandler(this.btn_Connection_SerialGoBack_Click);
            // 
            // tabPageWriteConfiguration
            // 
            this.tabPageWriteConfiguration.Controls.Add(this.tabPageGroupControl_WriteConfiguration);
            this.tabPageWriteConfiguration.Name = "tabPageWriteConfiguration";
            this.tabPageWriteConfiguration.Size = new System.Drawing.Size(1094, 518);
            this.tabPageWriteConfiguration.Text = "Write Configuration";
            // 
            // tabPageGroupControl_WriteConfiguration
            // 
            this.tabPageGroupControl_WriteConfiguration.Controls.Add(this.cc_WC_Chart);
            this.tabPageGroupControl_WriteConfiguration.Controls.Add(this.dn_WC_Calendar);
            this.tabPageGroupControl_WriteConfiguration.Controls.Add(this.gb_WC_General);
            this.tabPageGroupControl_WriteConfiguration.Controls.Add(this.gb_WC_Prayer);
            this.tabPageGroupControl_WriteConfiguration.Controls.Add(this.gb_WC_Location);
            this.tabPageGroupControl_WriteConfiguration.Controls.Add(this.gb_WC_Program);
            this.tabPageGroupControl_WriteConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageGroupControl_WriteConfiguration.Location = new System.Drawing.Point(0, 0);
            this.tabPageGroupControl_WriteConfiguration.Name = "tabPageGroupControl_WriteConfiguration";
            this.tabPageGroupControl_WriteConfiguration.Size = new System.Drawing.Size(1094, 518);
            this.tabPageGroupControl_WriteConfiguration.TabIndex = 0;
            this.tabPageGroupControl_WriteConfiguration.Text = "Write Configuration";
            // 
            // gb_WC_Program
            // 
            this.gb_WC_Program.Controls.Add(this.btn_WC_WriteProgramProfile);
            this.gb_WC_Program.Controls.Add(this.lue_WC_ProgramProfileComboBox);
            this.gb_WC_Program.Location = new System.Drawing.Point(10, 30);
            this.gb_WC_Program.Name = "gb_WC_Program";
            this.gb_WC_Program.Size = new System.Drawing.Size(320, 85);
            this.gb_WC_Program.TabIndex = 0;
            this.gb_WC_Program.TabStop = false;
            this.gb_WC_Program.Text = "Program Profile";
            // 
            // lue_WC_ProgramProfileComboBox
            // 
            this.lue_WC_ProgramProfileComboBox.Location = new System.Drawing.Point(10, 22);
            this.lue_WC_ProgramProfileComboBox.Name = "lue_WC_ProgramProfileComboBox";
            this.lue_WC_ProgramProfileComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_WC_ProgramProfileComboBox.Size = new System.Drawing.Size(300, 24);
            this.lue_WC_ProgramProfileComboBox.TabIndex = 0;
            this.lue_WC_ProgramProfileComboBox.EditValueChanged += new System.EventHandler(this.lue_WC_ProgramProfileComboBox_EditValueChanged);
            // 
            // btn_WC_WriteProgramProfile
            // 
            this.btn_WC_WriteProgramProfile.Enabled = false;
            this.btn_WC_WriteProgramProfile.Location = new System.Drawing.Point(10, 52);
            this.btn_WC_WriteProgramProfile.Name = "btn_WC_WriteProgramProfile";
            this.btn_WC_WriteProgramProfile.Size = new System.Drawing.Size(300, 26);
            this.btn_WC_WriteProgramProfile.TabIndex = 1;
            this.btn_WC_WriteProgramProfile.Text = "Write";
            this.btn_WC_WriteProgramProfile.Click += new System.EventHandler(this.btn_WC_WriteProgramProfile_Click);
            // 
            // gb_WC_Location
            // 
            this.gb_WC_Location.Controls.Add(this.btn_WC_WriteLocationProfile);
            this.gb_WC_Location.Controls.Add(this.lue_WC_LocationProfileComboBox);
            this.gb_WC_Location.Location = new System.Drawing.Point(10, 125);
            this.gb_WC_Location.Name = "gb_WC_Location";
            this.gb_WC_Location.Size = new System.Drawing.Size(320, 85);
            this.gb_WC_Location.TabIndex = 1;
            this.gb_WC_Location.TabStop = false;
            this.gb_WC_Location.Text = "Location Profile";
            // 
            // lue_WC_LocationProfileComboBox
            // 
            this.lue_WC_LocationProfileComboBox.Location = new System.Drawing.Point(10, 22);
            this.lue_WC_LocationProfileComboBox.Name = "lue_WC_LocationProfileComboBox";
            this.lue_WC_LocationProfileComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_WC_LocationProfileComboBox.Size = new System.Drawing.Size(300, 24);
            this.lue_WC_LocationProfileComboBox.TabIndex = 0;
            this.lue_WC_LocationProfileComboBox.EditValueChanged += new System.EventHandler(this.lue_WC_LocationProfileComboBox_EditValueChanged);
            // 
            // btn_WC_WriteLocationProfile
            // 
            this.btn_WC_WriteLocationProfile.Enabled = false;
            this.btn_WC_WriteLocationProfile.Location = new System.Drawing.Point(10, 52);
            this.btn_WC_WriteLocationProfile.Name = "btn_WC_WriteLocationProfile";
            this.btn_WC_WriteLocationProfile.Size = new System.Drawing.Size(300, 26);
            this.btn_WC_WriteLocationProfile.TabIndex = 1;
            this.btn_WC_WriteLocationProfile.Text = "Write";
            this.btn_WC_WriteLocationProfile.Click += new System.EventHandler(this.btn_WC_WriteLocationProfile_Click);
            // 
            // gb_WC_Prayer
            // 
            this.gb_WC_Prayer.Controls.Add(this.btn_WC_WritePrayerProfile);
            this.gb_WC_Prayer.Controls.Add(this.lue_WC_PrayerProfileComboBox);
            this.gb_WC_Prayer.Location = new System.Drawing.Point(10, 220);
            this.gb_WC_Prayer.Name = "gb_WC_Prayer";
            this.gb_WC_Prayer.Size = new System.Drawing.Size(320, 85);
            this.gb_WC_Prayer.TabIndex = 2;
            this.gb_WC_Prayer.TabStop = false;
            this.gb_WC_Prayer.Text = "Prayer Profile";
            // 
            // lue_WC_PrayerProfileComboBox
            // 
            this.lue_WC_PrayerProfileComboBox.Location = new System.Drawing.Point(10, 22);
            this.lue_WC_PrayerProfileComboBox.Name = "lue_WC_PrayerProfileComboBox";
            this.lue_WC_PrayerProfileComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_WC_PrayerProfileComboBox.Size = new System.Drawing.Size(300, 24);
            this.lue_WC_PrayerProfileComboBox.TabIndex = 0;
            this.lue_WC_PrayerProfileComboBox.EditValueChanged += new System.EventHandler(this.lue_WC_PrayerProfileComboBox_EditValueChanged);
            // 
            // btn_WC_WritePrayerProfile
            // 
            this.btn_WC_WritePrayerProfile.Enabled = false;
            this.btn_WC_WritePrayerProfile.Location = new System.Drawing.Point(10, 52);
            this.btn_WC_WritePrayerProfile.Name = "btn_WC_WritePrayerProfile";
            this.btn_WC_WritePrayerProfile.Size = new System.Drawing.Size(300, 26);
            this.btn_WC_WritePrayerProfile.TabIndex = 1;
            this.btn_WC_WritePrayerProfile.Text = "Write";
            this.btn_WC_WritePrayerProfile.Click += new System.EventHandler(this.btn_WC_WritePrayerProfile_Click);
            // 
            // gb_WC_General
            // 
            this.gb_WC_General.Controls.Add(this.btn_WC_WriteData);
            this.gb_WC_General.Controls.Add(this.btn_WC_ClearSelectedComboBox);
            this.gb_WC_General.Location = new System.Drawing.Point(10, 315);
            this.gb_WC_General.Name = "gb_WC_General";
            this.gb_WC_General.Size = new System.Drawing.Size(320, 90);
            this.gb_WC_General.TabIndex = 3;
            this.gb_WC_General.TabStop = false;
            this.gb_WC_General.Text = "General";
            // 
            // btn_WC_ClearSelectedComboBox
            // 
            this.btn_WC_ClearSelectedComboBox.Enabled = false;
            this.btn_WC_ClearSelectedComboBox.Location = new System.Drawing.Point(10, 22);
            this.btn_WC_ClearSelectedComboBox.Name = "btn_WC_ClearSelectedComboBox";
            this.btn_WC_ClearSelectedComboBox.Size = new System.Drawing.Size(300, 26);
            this.btn_WC_ClearSelectedComboBox.TabIndex = 0;
            this.btn_WC_ClearSelectedComboBox.Text = "Clear Selection";
            this.btn_WC_ClearSelectedComboBox.Click += new System.EventHandler(this.btn_WC_ClearSelectedComboBox_Click);
            // 
            // btn_WC_WriteData
            // 
            this.btn_WC_WriteData.Enabled = false;
            this.btn_WC_WriteData.Location = new System.Drawing.Point(10, 54);
            this.btn_WC_WriteData.Name = "btn_WC_WriteData";
            this.btn_WC_WriteData.Size = new System.Drawing.Size(300, 26);
            this.btn_WC_WriteData.TabIndex = 1;
            this.btn_WC_WriteData.Text = "Write All";
            this.btn_WC_WriteData.Click += new System.EventHandler(this.btn_WC_WriteAllData_Click);
            // 
            // dn_WC_Calendar
            // 
            this.dn_WC_Calendar.Location = new System.Drawing.Point(340, 30);
            this.dn_WC_Calendar.Name = "dn_WC_Calendar";
            this.dn_WC_Calendar.Size = new System.Drawing.Size(230, 230);
            this.dn_WC_Calendar.TabIndex = 4;
            this.dn_WC_Calendar.EditDateModified += new System.EventHandler(this.dn_WC_Calendar_EditDateModified);
            // 
            // cc_WC_Chart
            // 
            this.cc_WC_Chart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cc_WC_Chart.Diagram = xyDiagram1;
            this.cc_WC_Chart.Location = new System.Drawing.Point(580, 30);
            this.cc_WC_Chart.Name = "cc_WC_Chart";
            this.cc_WC_Chart.Series.AddRange(new DevExpress.XtraCharts.Series[] {
            series1,
            series2});
            this.cc_WC_Chart.Size = new System.Drawing.Size(500, 480);
            this.cc_WC_Chart.TabIndex = 5;
            // 
            // tabPageDateTime
            // 
            this.tabPageDateTime.Controls.Add(this.tabPageGroupControl_DateTime);
            this.tabPageDateTime.Name = "tabPageDateTime";
            this.tabPageDateTime.Size = new System.Drawing.Size(1094, 518);
            this.tabPageDateTime.Text = "Date Time";
            // 
            // tabPageGroupControl_DateTime
            // 
            this.tabPageGroupControl_DateTime.Controls.Add(this.gb_DateTime_WriteCustomDateTime);
            this.tabPageGroupControl_DateTime.Controls.Add(this.gb_Datetime_WriteSystemDateTime);
            this.tabPageGroupControl_DateTime.Controls.Add(this.gb_DateTime_Difference);
            this.tabPageGroupControl_DateTime.Controls.Add(this.gb_DateTime_SystemDateTime);
            this.tabPageGroupControl_DateTime.Controls.Add(this.gb_Datetime_RCDateTime);
            this.tabPageGroupControl_DateTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageGroupControl_DateTime.Location = new System.Drawing.Point(0, 0);
            this.tabPageGroupControl_DateTime.Name = "tabPageGroupControl_DateTime";
            this.tabPageGroupControl_DateTime.Size = new System.Drawing.Size(1094, 518);
            this.tabPageGroupControl_DateTime.TabIndex = 0;
            this.tabPageGroupControl_DateTime.Text = "Date Time";
            // 
            // gb_Datetime_RCDateTime
            // 
            this.gb_Datetime_RCDateTime.Controls.Add(this.btn_DateTime_ReadRC);
            this.gb_Datetime_RCDateTime.Controls.Add(this.lbl_DateTime_RCDateTime);
            this.gb_Datetime_RCDateTime.Location = new System.Drawing.Point(10, 30);
            this.gb_Datetime_RCDateTime.Name = "gb_Datetime_RCDateTime";
            this.gb_Datetime_RCDateTime.Size = new System.Drawing.Size(360, 65);
            this.gb_Datetime_RCDateTime.TabIndex = 0;
            this.gb_Datetime_RCDateTime.TabStop = false;
            this.gb_Datetime_RCDateTime.Text = "Device Date Time";
            // 
            // lbl_DateTime_RCDateTime
            // 
            this.lbl_DateTime_RCDateTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DateTime_RCDateTime.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lbl_DateTime_RCDateTime.Location = new System.Drawing.Point(10, 25);
            this.lbl_DateTime_RCDateTime.Name = "lbl_DateTime_RCDateTime";
            this.lbl_DateTime_RCDateTime.Size = new System.Drawing.Size(220, 24);
            this.lbl_DateTime_RCDateTime.TabIndex = 0;
            // 
            // btn_DateTime_ReadRC
            // 
            this.btn_DateTime_ReadRC.Location = new System.Drawing.Point(240, 24);
            this.btn_DateTime_ReadRC.Name = "btn_DateTime_ReadRC";
            this.btn_DateTime_ReadRC.Size = new System.Drawing.Size(110, 26);
            this.btn_DateTime_ReadRC.TabIndex = 1;
            this.btn_DateTime_ReadRC.Text = "Read";
            this.btn_DateTime_ReadRC.Click += new System.EventHandler(this.btn_DateTime_ReadRC_Click);
            // 
            // gb_DateTime_SystemDateTime
            // 
            this.gb_DateTime_SystemDateTime.Controls.Add(this.lbl_DateTime_SystemDateTime);
            this.gb_DateTime_SystemDateTime.Location = new System.Drawing.Point(10, 105);
            this.gb_DateTime_SystemDateTime.Name = "gb_DateTime_SystemDateTime";
            this.gb_DateTime_SystemDateTime.Size = new System.Drawing.Size(360, 65);
            this.gb_DateTime_SystemDateTime.TabIndex = 1;
            this.gb_DateTime_SystemDateTime.TabStop = false;
            this.gb_DateTime_SystemDateTime.Text = "System Date Time";
            // 
            // lbl_DateTime_SystemDateTime
            // 
            this.lbl_DateTime_SystemDateTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DateTime_SystemDateTime.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lbl_DateTime_SystemDateTime.Location = new System.Drawing.Point(10, 25);
            this.lbl_DateTime_SystemDateTime.Name = "lbl_DateTime_SystemDateTime";
            this.lbl_DateTime_SystemDateTime.Size = new System.Drawing.Size(340, 24);
            this.lbl_DateTime_SystemDateTime.TabIndex = 0;
            // 
            // gb_DateTime_Difference
            // 
            this.gb_DateTime_Difference.Controls.Add(this.lbl_DateTime_Difference);
            this.gb_DateTime_Difference.Location = new System.Drawing.Point(10, 180);
            this.gb_DateTime_Difference.Name = "gb_DateTime_Difference";
            this.gb_DateTime_Difference.Size = new System.Drawing.Size(360, 65);
            this.gb_DateTime_Difference.TabIndex = 2;
            this.gb_DateTime_Difference.TabStop = false;
            this.gb_DateTime_Difference.Text = "Difference";
            // 
            // lbl_DateTime_Difference
            // 
            this.lbl_DateTime_Difference.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DateTime_Difference.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lbl_DateTime_Difference.Location = new System.Drawing.Point(10, 25);
            this.lbl_DateTime_Difference.Name = "lbl_DateTime_Difference";
            this.lbl_DateTime_Difference.Size = new System.Drawing.Size(340, 24);
            this.lbl_DateTime_Difference.TabIndex = 0;
            // 
            // gb_Datetime_WriteSystemDateTime
            // 
            this.gb_Datetime_WriteSystemDateTime.Controls.Add(this.btn_DateTime_WriteSystemDateTime);
            this.gb_Datetime_WriteSystemDateTime.Controls.Add(this.txt_DateTime_CurrentSystemDateTime);
            this.gb_Datetime_WriteSystemDateTime.Location = new System.Drawing.Point(390, 30);
            this.gb_Datetime_WriteSystemDateTime.Name = "gb_Datetime_WriteSystemDateTime";
            this.gb_Datetime_WriteSystemDateTime.Size = new System.Drawing.Size(360, 65);
            this.gb_Datetime_WriteSystemDateTime.TabIndex = 3;
            this.gb_Datetime_WriteSystemDateTime.TabStop = false;
            this.gb_Datetime_WriteSystemDateTime.Text = "Write System Date Time";
            // 
            // txt_DateTime_CurrentSystemDateTime
            // 
            this.txt_DateTime_CurrentSystemDateTime.Location = new System.Drawing.Point(10, 25);
            this.txt_DateTime_CurrentSystemDateTime.Name = "txt_DateTime_CurrentSystemDateTime";
            this.txt_DateTime_CurrentSystemDateTime.Properties.ReadOnly = true;
            this.txt_DateTime_CurrentSystemDateTime.Size = new System.Drawing.Size(220, 24);
            this.txt_DateTime_CurrentSystemDateTime.TabIndex = 0;
            // 
            // btn_DateTime_WriteSystemDateTime
            // 
            this.btn_DateTime_WriteSystemDateTime.Enabled = false;
            this.btn_DateTime_WriteSystemDateTime.Location = new System.Drawing.Point(240, 24);
            this.btn_DateTime_WriteSystemDateTime.Name = "btn_DateTime_WriteSystemDateTime";
            this.btn_DateTime_WriteSystemDateTime.Size = new System.Drawing.Size(110, 26);
            this.btn_DateTime_WriteSystemDateTime.TabIndex = 1;
            this.btn_DateTime_WriteSystemDateTime.Text = "Write";
            this.btn_DateTime_WriteSystemDateTime.Click += new System.EventHandler(this.btn_DateTime_WriteSystemDateTime_Click);
            // 
            // gb_DateTime_WriteCustomDateTime
            // 
            this.gb_DateTime_WriteCustomDateTime.Controls.Add(this.btn_DateTime_WriteCustomDateTime);
            this.gb_DateTime_WriteCustomDateTime.Controls.Add(this.dtp_DateTime_CustomDateTime);
            this.gb_DateTime_WriteCustomDateTime.Location = new System.Drawing.Point(390, 105);
            this.gb_DateTime_WriteCustomDateTime.Name = "gb_DateTime_WriteCustomDateTime";
            this.gb_DateTime_WriteCustomDateTime.Size = new System.Drawing.Size(360, 65);
            this.gb_DateTime_WriteCustomDateTime.TabIndex = 4;
            this.gb_DateTime_WriteCustomDateTime.TabStop = false;
            this.gb_DateTime_WriteCustomDateTime.Text = "Write Custom Date Time";
            // 
            // dtp_DateTime_CustomDateTime
            // 
            this.dtp_DateTime_CustomDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtp_DateTime_CustomDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_DateTime_CustomDateTime.Location = new System.Drawing.Point(10, 25);
            this.dtp_DateTime_CustomDateTime.Name = "dtp_DateTime_CustomDateTime";
            this.dtp_DateTime_CustomDateTime.Size = new System.Drawing.Size(220, 24);
            this.dtp_DateTime_CustomDateTime.TabIndex = 0;
            // 
            // btn_DateTime_WriteCustomDateTime
            // 
            this.btn_DateTime_WriteCustomDateTime.Enabled = false;
            this.btn_DateTime_WriteCustomDateTime.Location = new System.Drawing.Point(240, 24);
            this.btn_DateTime_WriteCustomDateTime.Name = "btn_DateTime_WriteCustomDateTime";
            this.btn_DateTime_WriteCustomDateTime.Size = new System.Drawing.Size(110, 26);
            this.btn_DateTime_WriteCustomDateTime.TabIndex = 1;
            this.btn_DateTime_WriteCustomDateTime.Text = "Write";
            this.btn_DateTime_WriteCustomDateTime.Click += new System.EventHandler(this.btn_DateTime_WriteCustomDateTime_Click);
            // 
            // tabPageProgram
            // 
            this.tabPageProgram.Controls.Add(this.tabPageGroupControl_Program);
            this.tabPageProgram.Name = "tabPageProgram";
            this.tabPageProgram.Size = new System.Drawing.Size(1094, 518);
            this.tabPageProgram.Text = "Program";
            // 
            // tabPageGroupControl_Program
            // 
            this.tabPageGroupControl_Program.Controls.Add(this.gb_Program_ProfileDetail);
            this.tabPageGroupControl_Program.Controls.Add(this.gb_Program_Profile);
            this.tabPageGroupControl_Program.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageGroupControl_Program.Location = new System.Drawing.Point(0, 0);
            this.tabPageGroupControl_Program.Name = "tabPageGroupControl_Program";
            this.tabPageGroupControl_Program.Size = new System.Drawing.Size(1094, 518);
            this.tabPageGroupControl_Program.TabIndex = 0;
            this.tabPageGroupControl_Program.Text = "Program";
            // 
            // gb_Program_Profile
            // 
            this.gb_Program_Profile.Controls.Add(this.btn_Program_Cancel);
            this.gb_Program_Profile.Controls.Add(this.btn_Program_SaveProfile);
            this.gb_Program_Profile.Controls.Add(this.btn_Program_DeleteProfile);
            this.gb_Program_Profile.Controls.Add(this.btn_Program_EditProfile);
            this.gb_Program_Profile.Controls.Add(this.btn_Program_NewProfile);
            this.gb_Program_Profile.Controls.Add(this.txt_Program_ProfileName);
            this.gb_Program_Profile.Controls.Add(this.lue_Program_ProfileComboBox);
            this.gb_Program_Profile.Location = new System.Drawing.Point(10, 30);
            this.gb_Program_Profile.Name = "gb_Program_Profile";
            this.gb_Program_Profile.Size = new System.Drawing.Size(1070, 60);
            this.gb_Program_Profile.TabIndex = 0;
            this.gb_Program_Profile.TabStop = false;
            this.gb_Program_Profile.Text = "Profile";
            // 
            // lue_Program_ProfileComboBox
            // 
            this.lue_Program_ProfileComboBox.Location = new System.Drawing.Point(10, 25);
            this.lue_Program_ProfileComboBox.Name = "lue_Program_ProfileComboBox";
            this.lue_Program_ProfileComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Program_ProfileComboBox.Size = new System.Drawing.Size(300, 24);
            this.lue_Program_ProfileComboBox.TabIndex = 0;
            this.lue_Program_ProfileComboBox.EditValueChanged += new System.EventHandler(this.lue_Program_ProfileComboBox_EditValueChanged);
            // 
            // txt_Program_ProfileName
            // 
            this.txt_Program_ProfileName.Location = new System.Drawing.Point(10, 25);
            this.txt_Program_ProfileName.Name = "txt_Program_ProfileName";
            this.txt_Program_ProfileName.Size = new System.Drawing.Size(300, 24);
            this.txt_Program_ProfileName.TabIndex = 1;
            this.txt_Program_ProfileName.Visible = false;
            // 
            // btn_Program_NewProfile
            // 
            this.btn_Program_NewProfile.Location = new System.Drawing.Point(320, 24);
            this.btn_Program_NewProfile.Name = "btn_Program_NewProfile";
            this.btn_Program_NewProfile.Size = new System.Drawing.Size(120, 26);
            this.btn_Program_NewProfile.TabIndex = 2;
            this.btn_Program_NewProfile.Text = "New Profile";
            this.btn_Program_NewProfile.Click += new System.EventHandler(this.btn_Program_NewProfile_Click);
            // 
            // btn_Program_EditProfile
            // 
            this.btn_Program_EditProfile.Enabled = false;
            this.btn_Program_EditProfile.Location = new System.Drawing.Point(450, 24);
            this.btn_Program_EditProfile.Name = "btn_Program_EditProfile";
            this.btn_Program_EditProfile.Size = new System.Drawing.Size(120, 26);
            this.btn_Program_EditProfile.TabIndex = 3;
            this.btn_Program_EditProfile.Text = "Edit Profile";
            this.btn_Program_EditProfile.Click += new System.EventHandler(this.btn_Program_EditProfile_Click);
            // 
            // btn_Program_DeleteProfile
            // 
            this.btn_Program_DeleteProfile.Enabled = false;
            this.btn_Program_DeleteProfile.Location = new System.Drawing.Point(580, 24);
            this.btn_Program_DeleteProfile.Name = "btn_Program_DeleteProfile";
            this.btn_Program_DeleteProfile.Size = new System.Drawing.Size(120, 26);
            this.btn_Program_DeleteProfile.TabIndex = 4;
            this.btn_Program_DeleteProfile.Text = "Delete Profile";
            this.btn_Program_DeleteProfile.Click += new System.EventHandler(this.btn_Program_DeleteProfile_Click);
            // 
            // btn_Program_SaveProfile
            // 
            this.btn_Program_SaveProfile.Enabled = false;
            this.btn_Program_SaveProfile.Location = new System.Drawing.Point(710, 24);
            this.btn_Program_SaveProfile.Name = "btn_Program_SaveProfile";
            this.btn_Program_SaveProfile.Size = new System.Drawing.Size(120, 26);
            this.btn_Program_SaveProfile.TabIndex = 5;
            this.btn_Program_SaveProfile.Text = "Save Profile";
            this.btn_Program_SaveProfile.Click += new System.EventHandler(this.btn_Program_SaveProfile_Click);
            // 
            // btn_Program_Cancel
            // 
            this.btn_Program_Cancel.Enabled = false;
            this.btn_Program_Cancel.Location = new System.Drawing.Point(840, 24);
            this.btn_Program_Cancel.Name = "btn_Program_Cancel";
            this.btn_Program_Cancel.Size = new System.Drawing.Size(120, 26);
            this.btn_Program_Cancel.TabIndex = 6;
            this.btn_Program_Cancel.Text = "Cancel";
            this.btn_Program_Cancel.Click += new System.EventHandler(this.btn_Program_Cancel_Click);
            // 
            // gb_Program_ProfileDetail
            // 
            this.gb_Program_ProfileDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_Program_ProfileDetail.Controls.Add(this.dgv_Program_ProfileDetail);
            this.gb_Program_ProfileDetail.Controls.Add(this.lbl_Program_Astro321Compatibility);
            this.gb_Program_ProfileDetail.Controls.Add(this.lbl_Program_Astro221Compatibility);
            this.gb_Program_ProfileDetail.Controls.Add(this.lbl_Program_Astro121Compatibility);
            this.gb_Program_ProfileDetail.Controls.Add(this.btn_Program_ClearGridFilter);
            this.gb_Program_ProfileDetail.Controls.Add(this.btn_Program_DeleteRow);
            this.gb_Program_ProfileDetail.Controls.Add(this.btn_Program_UpdateRow);
            this.gb_Program_ProfileDetail.Controls.Add(this.btn_Program_AddRow);
            this.gb_Program_ProfileDetail.Location = new System.Drawing.Point(10, 100);
            this.gb_Program_ProfileDetail.Name = "gb_Program_ProfileDetail";
            this.gb_Program_ProfileDetail.Size = new System.Drawing.Size(1070, 410);
            this.gb_Program_ProfileDetail.TabIndex = 1;
            this.gb_Program_ProfileDetail.TabStop = false;
            this.gb_Program_ProfileDetail.Text = "Profile Detail";
            // 
            // btn_Program_AddRow
            // 
            this.btn_Program_AddRow.Enabled = false;
            this.btn_Program_AddRow.Location = new System.Drawing.Point(10, 22);
            this.btn_Program_AddRow.Name = "btn_Program_AddRow";
            this.btn_Program_AddRow.Size = new System.Drawing.Size(120, 26);
            this.btn_Program_AddRow.TabIndex = 0;
            this.btn_Program_AddRow.Text = "Add Row";
            this.btn_Program_AddRow.Click += new System.EventHandler(this.btn_Program_AddRow_Click);
            // 
            // btn_Program_UpdateRow
            // 
            this.btn_Program_UpdateRow.Enabled = false;
            this.btn_Program_UpdateRow.Location = new System.Drawing.Point(140, 22);
            this.btn_Program_UpdateRow.Name = "btn_Program_UpdateRow";
            this.btn_Program_UpdateRow.Size = new System.Drawing.Size(120, 26);
            this.btn_Program_UpdateRow.TabIndex = 1;
            this.btn_Program_UpdateRow.Text = "Update Row";
            this.btn_Program_UpdateRow.Click += new System.EventHandler(this.btn_Program_UpdateRow_Click);
            // 
            // btn_Program_DeleteRow
            // 
            this.btn_Program_DeleteRow.Enabled = false;
            this.btn_Program_DeleteRow.Location = new System.Drawing.Point(270, 22);
            this.btn_Program_DeleteRow.Name = "btn_Program_DeleteRow";
            this.btn_Program_DeleteRow.Size = new System.Drawing.Size(120, 26);
            this.btn_Program_DeleteRow.TabIndex = 2;
            this.btn_Program_DeleteRow.Text = "Delete Row";
            this.btn_Program_DeleteRow.Click += new System.EventHandler(this.btn_Program_DeleteRow_Click);
            // 
            // btn_Program_ClearGridFilter
            // 
            this.btn_Program_ClearGridFilter.Location = new System.Drawing.Point(400, 22);
            this.btn_Program_ClearGridFilter.Name = "btn_Program_ClearGridFilter";
            this.btn_Program_ClearGridFilter.Size = new System.Drawing.Size(120, 26);
            this.btn_Program_ClearGridFilter.TabIndex = 3;
            this.btn_Program_ClearGridFilter.Text = "Clear Filter";
            this.btn_Program_ClearGridFilter.Click += new System.EventHandler(this.btn_Program_ClearGridFilter_Click);
            // 
            // lbl_Program_Astro121Compatibility
            // 
            this.lbl_Program_Astro121Compatibility.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Program_Astro121Compatibility.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lbl_Program_Astro121Compatibility.Location = new System.Drawing.Point(700, 26);
            this.lbl_Program_Astro121Compatibility.Name = "lbl_Program_Astro121Compatibility";
            this.lbl_Program_Astro121Compatibility.Size = new System.Drawing.Size(110, 20);
            this.lbl_Program_Astro121Compatibility.TabIndex = 4;
            this.lbl_Program_Astro121Compatibility.Text = "Peltevel 121";
            // 
            // lbl_Program_Astro221Compatibility
            // 
            this.lbl_Program_Astro221Compatibility.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Program_Astro221Compatibility.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lbl_Program_Astro221Compatibility.Location = new System.Drawing.Point(820, 26);
            this.lbl_Program_Astro221Compatibility.Name = "lbl_Program_Astro221Compatibility";
            this.lbl_Program_Astro221Compatibility.Size = new System.Drawing.Size(110, 20);
            this.lbl_Program_Astro221Compatibility.TabIndex = 5;
            this.lbl_Program_Astro221Compatibility.Text = "Peltevel 221";
            // 
            // lbl_Program_Astro321Compatibility
            // 
            this.lbl_Program_Astro321Compatibility.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Program_Astro321Compatibility.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lbl_Program_Astro321Compatibility.Location = new System.Drawing.Point(940, 26);
            this.lbl_Program_Astro321Compatibility.Name = "lbl_Program_Astro321Compatibility";
            this.lbl_Program_Astro321Compatibility.Size = new System.Drawing.Size(110, 20);
            this.lbl_Program_Astro321Compatibility.TabIndex = 6;
            this.lbl_Program_Astro321Compatibility.Text = "Peltevel 321";
            // 
            // dgv_Program_ProfileDetail
            // 
            this.dgv_Program_ProfileDetail.AllowUserToAddRows = false;
            this.dgv_Program_ProfileDetail.AllowUserToDeleteRows = false;
            this.dgv_Program_ProfileDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_Program_ProfileDetail.AutoGenerateColumns = false;
            this.dgv_Program_ProfileDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Program_ProfileDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nrDataGridViewTextBoxColumn,
            this.relayNrStrDataGridViewTextBoxColumn,
            this.relayProcessStrDataGridViewTextBoxColumn,
            this.detailTypeStrDataGridViewTextBoxColumn,
            this.DetailType1,
            this.detailType1StrDataGridViewTextBoxColumn,
            this.detailType2StrDataGridViewTextBoxColumn,
            this.appliedDays1DataGridViewCheckBoxColumn,
            this.appliedDays2DataGridViewCheckBoxColumn,
            this.appliedDays3DataGridViewCheckBoxColumn,
            this.appliedDays4DataGridViewCheckBoxColumn,
            this.appliedDays5DataGridViewCheckBoxColumn,
            this.appliedDays6DataGridViewCheckBoxColumn,
            this.appliedDays7DataGridViewCheckBoxColumn,
            this.differenceDataGridViewTextBoxColumn,
            this.descriptionDataGridViewTextBoxColumn});
            this.dgv_Program_ProfileDetail.DataSource = this.programProfileBindingSource;
            this.dgv_Program_ProfileDetail.Location = new System.Drawing.Point(10, 56);
            this.dgv_Program_ProfileDetail.MultiSelect = false;
            this.dgv_Program_ProfileDetail.Name = "dgv_Program_ProfileDetail";
            this.dgv_Program_ProfileDetail.ReadOnly = true;
            this.dgv_Program_ProfileDetail.RowHeadersVisible = false;
            this.dgv_Program_ProfileDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Program_ProfileDetail.Size = new System.Drawing.Size(1050, 344);
            this.dgv_Program_ProfileDetail.TabIndex = 7;
            this.dgv_Program_ProfileDetail.SelectionChanged += new System.EventHandler(this.dgv_Program_ProfileDetail_SelectionChanged);
            // 
            // tabPageLocation
            // 
            this.tabPageLocation.Controls.Add(this.tabPageGroupControl_Location);
            this.tabPageLocation.Name = "tabPageLocation";
            this.tabPageLocation.Size = new System.Drawing.Size(1094, 518);
            this.tabPageLocation.Text = "Location";
            // 
            // tabPageGroupControl_Location
            // 
            this.tabPageGroupControl_Location.Controls.Add(this.gb_Location_ProfileDetail);
            this.tabPageGroupControl_Location.Controls.Add(this.gb_Location_Profile);
            this.tabPageGroupControl_Location.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageGroupControl_Location.Location = new System.Drawing.Point(0, 0);
            this.tabPageGroupControl_Location.Name = "tabPageGroupControl_Location";
            this.tabPageGroupControl_Location.Size = new System.Drawing.Size(1094, 518);
            this.tabPageGroupControl_Location.TabIndex = 0;
            this.tabPageGroupControl_Location.Text = "Location";
            // 
            // gb_Location_Profile
            // 
            this.gb_Location_Profile.Controls.Add(this.btn_Location_Cancel);
            this.gb_Location_Profile.Controls.Add(this.btn_Location_SaveProfile);
            this.gb_Location_Profile.Controls.Add(this.btn_Location_DeleteProfile);
            this.gb_Location_Profile.Controls.Add(this.btn_Location_EditProfile);
            this.gb_Location_Profile.Controls.Add(this.btn_Location_NewProfile);
            this.gb_Location_Profile.Controls.Add(this.txt_Location_ProfileName);
            this.gb_Location_Profile.Controls.Add(this.lue_Location_ProfileComboBox);
            this.gb_Location_Profile.Location = new System.Drawing.Point(10, 30);
            this.gb_Location_Profile.Name = "gb_Location_Profile";
            this.gb_Location_Profile.Size = new System.Drawing.Size(1070, 60);
            this.gb_Location_Profile.TabIndex = 0;
            this.gb_Location_Profile.TabStop = false;
            this.gb_Location_Profile.Text = "Profile";
            // 
            // lue_Location_ProfileComboBox
            // 
            this.lue_Location_ProfileComboBox.Location = new System.Drawing.Point(10, 25);
            this.lue_Location_ProfileComboBox.Name = "lue_Location_ProfileComboBox";
            this.lue_Location_ProfileComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Location_ProfileComboBox.Size = new System.Drawing.Size(300, 24);
            this.lue_Location_ProfileComboBox.TabIndex = 0;
            this.lue_Location_ProfileComboBox.EditValueChanged += new System.EventHandler(this.lue_Location_ProfileComboBox_EditValueChanged);
            // 
            // txt_Location_ProfileName
            // 
            this.txt_Location_ProfileName.Location = new System.Drawing.Point(10, 25);
            this.txt_Location_ProfileName.Name = "txt_Location_ProfileName";
            this.txt_Location_ProfileName.Size = new System.Drawing.Size(300, 24);
            this.txt_Location_ProfileName.TabIndex = 1;
            this.txt_Location_ProfileName.Visible = false;
            // 
            // btn_Location_NewProfile
            // 
            this.btn_Location_NewProfile.Location = new System.Drawing.Point(320, 24);
            this.btn_Location_NewProfile.Name = "btn_Location_NewProfile";
            this.btn_Location_NewProfile.Size = new System.Drawing.Size(120, 26);
            this.btn_Location_NewProfile.TabIndex = 2;
            this.btn_Location_NewProfile.Text = "New Profile";
            this.btn_Location_NewProfile.Click += new System.EventHandler(this.btn_Location_NewProfile_Click);
            // 
            // btn_Location_EditProfile
            // 
            this.btn_Location_EditProfile.Enabled = false;
            this.btn_Location_EditProfile.Location = new System.Drawing.Point(450, 24);
            this.btn_Location_EditProfile.Name = "btn_Location_EditProfile";
            this.btn_Location_EditProfile.Size = new System.Drawing.Size(120, 26);
            this.btn_Location_EditProfile.TabIndex = 3;
            this.btn_Location_EditProfile.Text = "Edit Profile";
            this.btn_Location_EditProfile.Click += new System.EventHandler(this.btn_Location_EditProfile_Click);
            // 
            // btn_Location_DeleteProfile
            // 
            this.btn_Location_DeleteProfile.Enabled = false;
            this.btn_Location_DeleteProfile.Location = new System.Drawing.Point(580, 24);
            this.btn_Location_DeleteProfile.Name = "btn_Location_DeleteProfile";
            this.btn_Location_DeleteProfile.Size = new System.Drawing.Size(120, 26);
            this.btn_Location_DeleteProfile.TabIndex = 4;
            this.btn_Location_DeleteProfile.Text = "Delete Profile";
            this.btn_Location_DeleteProfile.Click += new System.EventHandler(this.btn_Location_DeleteProfile_Click);
            // 
            // btn_Location_SaveProfile
            // 
            this.btn_Location_SaveProfile.Enabled = false;
            this.btn_Location_SaveProfile.Location = new System.Drawing.Point(710, 24);
            this.btn_Location_SaveProfile.Name = "btn_Location_SaveProfile";
            this.btn_Location_SaveProfile.Size = new System.Drawing.Size(120, 26);
            this.btn_Location_SaveProfile.TabIndex = 5;
            this.btn_Location_SaveProfile.Text = "Save Profile";
            this.btn_Location_SaveProfile.Click += new System.EventHandler(this.btn_Location_SaveProfile_Click);
            // 
            // btn_Location_Cancel
            // 
            this.btn_Location_Cancel.Enabled = false;
            this.btn_Location_Cancel.Location = new System.Drawing.Point(840, 24);
            this.btn_Location_Cancel.Name = "btn_Location_Cancel";
            this.btn_Location_Cancel.Size = new System.Drawing.Size(120, 26);
            this.btn_Location_Cancel.TabIndex = 6;
            this.btn_Location_Cancel.Text = "Cancel";
            this.btn_Location_Cancel.Click += new System.EventHandler(this.btn_Location_Cancel_Click);
            // 
            // gb_Location_ProfileDetail
            // 
            this.gb_Location_ProfileDetail.Controls.Add(this.gb_Location_DayLightSavingTime);
            this.gb_Location_ProfileDetail.Controls.Add(this.gb_Location_RegionSubregionTimezone);
            this.gb_Location_ProfileDetail.Controls.Add(this.gb_Location_Longitude);
            this.gb_Location_ProfileDetail.Controls.Add(this.gb_Location_Latitude);
            this.gb_Location_ProfileDetail.Controls.Add(this.gb_Location_SelectFromList);
            this.gb_Location_ProfileDetail.Controls.Add(this.btn_Location_SelectLocation);
            this.gb_Location_ProfileDetail.Enabled = false;
            this.gb_Location_ProfileDetail.Location = new System.Drawing.Point(10, 100);
            this.gb_Location_ProfileDetail.Name = "gb_Location_ProfileDetail";
            this.gb_Location_ProfileDetail.Size = new System.Drawing.Size(1070, 410);
            this.gb_Location_ProfileDetail.TabIndex = 1;
            this.gb_Location_ProfileDetail.TabStop = false;
            this.gb_Location_ProfileDetail.Text = "Profile Detail";
            // 
            // btn_Location_SelectLocation
            // 
            this.btn_Location_SelectLocation.Location = new System.Drawing.Point(10, 25);
            this.btn_Location_SelectLocation.Name = "btn_Location_SelectLocation";
            this.btn_Location_SelectLocation.Size = new System.Drawing.Size(200, 26);
            this.btn_Location_SelectLocation.TabIndex = 0;
            this.btn_Location_SelectLocation.Text = "Select Location";
            this.btn_Location_SelectLocation.Click += new System.EventHandler(this.btn_Location_SelectLocation_Click);
            // 
            // gb_Location_SelectFromList
            // 
            this.gb_Location_SelectFromList.Controls.Add(this.lue_Location_SubRegion);
            this.gb_Location_SelectFromList.Controls.Add(this.lue_Location_Region);
            this.gb_Location_SelectFromList.Location = new System.Drawing.Point(370, 250);
            this.gb_Location_SelectFromList.Name = "gb_Location_SelectFromList";
            this.gb_Location_SelectFromList.Size = new System.Drawing.Size(340, 60);
            this.gb_Location_SelectFromList.TabIndex = 1;
            this.gb_Location_SelectFromList.TabStop = false;
            this.gb_Location_SelectFromList.Text = "Select From List";
            // 
            // lue_Location_Region
            // 
            this.lue_Location_Region.Location = new System.Drawing.Point(10, 25);
            this.lue_Location_Region.Name = "lue_Location_Region";
            this.lue_Location_Region.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Location_Region.Size = new System.Drawing.Size(155, 24);
            this.lue_Location_Region.TabIndex = 0;
            this.lue_Location_Region.EditValueChanged += new System.EventHandler(this.lue_Location_City_EditValueChanged);
            // 
            // lue_Location_SubRegion
            // 
            this.lue_Location_SubRegion.Location = new System.Drawing.Point(175, 25);
            this.lue_Location_SubRegion.Name = "lue_Location_SubRegion";
            this.lue_Location_SubRegion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Location_SubRegion.Size = new System.Drawing.Size(155, 24);
            this.lue_Location_SubRegion.TabIndex = 1;
            this.lue_Location_SubRegion.EditValueChanged += new System.EventHandler(this.lue_Location_District_EditValueChanged);
            // 
            // gb_Location_Latitude
            // 
            this.gb_Location_Latitude.Controls.Add(this.txt_Location_Latitude);
            this.gb_Location_Latitude.Controls.Add(this.labelControl5);
            this.gb_Location_Latitude.Controls.Add(this.nud_Location_LatitudeSecond);
            this.gb_Location_Latitude.Controls.Add(this.labelControl4);
            this.gb_Location_Latitude.Controls.Add(this.nud_Location_LatitudeMinute);
            this.gb_Location_Latitude.Controls.Add(this.labelControl2);
            this.gb_Location_Latitude.Controls.Add(this.nud_Location_LatitudeDegree);
            this.gb_Location_Latitude.Location = new System.Drawing.Point(10, 60);
            this.gb_Location_Latitude.Name = "gb_Location_Latitude";
            this.gb_Location_Latitude.Size = new System.Drawing.Size(340, 60);
            this.gb_Location_Latitude.TabIndex = 2;
            this.gb_Location_Latitude.TabStop = false;
            this.gb_Location_Latitude.Text = "Latitude";
            // 
            // nud_Location_LatitudeDegree
            // 
            this.nud_Location_LatitudeDegree.Location = new System.Drawing.Point(10, 25);
            this.nud_Location_LatitudeDegree.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            this.nud_Location_LatitudeDegree.Minimum = new decimal(new int[] { 90, 0, 0, -2147483648 });
            this.nud_Location_LatitudeDegree.Name = "nud_Location_LatitudeDegree";
            this.nud_Location_LatitudeDegree.Size = new System.Drawing.Size(55, 22);
            this.nud_Location_LatitudeDegree.TabIndex = 0;
            this.nud_Location_LatitudeDegree.ValueChanged += new System.EventHandler(this.nud_Location_Latitude_ValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(68, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(10, 16);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "\u00B0";
            // 
            // nud_Location_LatitudeMinute
            // 
            this.nud_Location_LatitudeMinute.Location = new System.Drawing.Point(82, 25);
            this.nud_Location_LatitudeMinute.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.nud_Location_LatitudeMinute.Name = "nud_Location_LatitudeMinute";
            this.nud_Location_LatitudeMinute.Size = new System.Drawing.Size(50, 22);
            this.nud_Location_LatitudeMinute.TabIndex = 2;
            this.nud_Location_LatitudeMinute.ValueChanged += new System.EventHandler(this.nud_Location_Latitude_ValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(135, 28);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(10, 16);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "'";
            // 
            // nud_Location_LatitudeSecond
            // 
            this.nud_Location_LatitudeSecond.Location = new System.Drawing.Point(150, 25);
            this.nud_Location_LatitudeSecond.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.nud_Location_LatitudeSecond.Name = "nud_Location_LatitudeSecond";
            this.nud_Location_LatitudeSecond.Size = new System.Drawing.Size(50, 22);
            this.nud_Location_LatitudeSecond.TabIndex = 4;
            this.nud_Location_LatitudeSecond.ValueChanged += new System.EventHandler(this.nud_Location_Latitude_ValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(203, 28);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(10, 16);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Text = "\"";
            // 
            // txt_Location_Latitude
            // 
            this.txt_Location_Latitude.Location = new System.Drawing.Point(220, 24);
            this.txt_Location_Latitude.Name = "txt_Location_Latitude";
            this.txt_Location_Latitude.Size = new System.Drawing.Size(110, 24);
            this.txt_Location_Latitude.TabIndex = 6;
            this.txt_Location_Latitude.TextChanged += new System.EventHandler(this.txt_Location_Latitude_TextChanged);
            // 
            // gb_Location_Longitude
            // 
            this.gb_Location_Longitude.Controls.Add(this.txt_Location_Longitude);
            this.gb_Location_Longitude.Controls.Add(this.labelControl6);
            this.gb_Location_Longitude.Controls.Add(this.nud_Location_LongitudeSecond);
            this.gb_Location_Longitude.Controls.Add(this.labelControl7);
            this.gb_Location_Longitude.Controls.Add(this.nud_Location_LongitudeMinute);
            this.gb_Location_Longitude.Controls.Add(this.labelControl8);
            this.gb_Location_Longitude.Controls.Add(this.nud_Location_LongitudeDegree);
            this.gb_Location_Longitude.Location = new System.Drawing.Point(10, 130);
            this.gb_Location_Longitude.Name = "gb_Location_Longitude";
            this.gb_Location_Longitude.Size = new System.Drawing.Size(340, 60);
            this.gb_Location_Longitude.TabIndex = 3;
            this.gb_Location_Longitude.TabStop = false;
            this.gb_Location_Longitude.Text = "Longitude";
            // 
            // nud_Location_LongitudeDegree
            // 
            this.nud_Location_LongitudeDegree.Location = new System.Drawing.Point(10, 25);
            this.nud_Location_LongitudeDegree.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.nud_Location_LongitudeDegree.Minimum = new decimal(new int[] { 180, 0, 0, -2147483648 });
            this.nud_Location_LongitudeDegree.Name = "nud_Location_LongitudeDegree";
            this.nud_Location_LongitudeDegree.Size = new System.Drawing.Size(55, 22);
            this.nud_Location_LongitudeDegree.TabIndex = 0;
            this.nud_Location_LongitudeDegree.ValueChanged += new System.EventHandler(this.nud_Location_Longitude_ValueChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(68, 28);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(10, 16);
            this.labelControl8.TabIndex = 1;
            this.labelControl8.Text = "\u00B0";
            // 
            // nud_Location_LongitudeMinute
            // 
            this.nud_Location_LongitudeMinute.Location = new System.Drawing.Point(82, 25);
            this.nud_Location_LongitudeMinute.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.nud_Location_LongitudeMinute.Name = "nud_Location_LongitudeMinute";
            this.nud_Location_LongitudeMinute.Size = new System.Drawing.Size(50, 22);
            this.nud_Location_LongitudeMinute.TabIndex = 2;
            this.nud_Location_LongitudeMinute.ValueChanged += new System.EventHandler(this.nud_Location_Longitude_ValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(135, 28);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(10, 16);
            this.labelControl7.TabIndex = 3;
            this.labelControl7.Text = "'";
            // 
            // nud_Location_LongitudeSecond
            // 
            this.nud_Location_LongitudeSecond.Location = new System.Drawing.Point(150, 25);
            this.nud_Location_LongitudeSecond.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.nud_Location_LongitudeSecond.Name = "nud_Location_LongitudeSecond";
            this.nud_Location_LongitudeSecond.Size = new System.Drawing.Size(50, 22);
            this.nud_Location_LongitudeSecond.TabIndex = 4;
            this.nud_Location_LongitudeSecond.ValueChanged += new System.EventHandler(this.nud_Location_Longitude_ValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(203, 28);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(10, 16);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "\"";
            // 
            // txt_Location_Longitude
            // 
            this.txt_Location_Longitude.Location = new System.Drawing.Point(220, 24);
            this.txt_Location_Longitude.Name = "txt_Location_Longitude";
            this.txt_Location_Longitude.Size = new System.Drawing.Size(110, 24);
            this.txt_Location_Longitude.TabIndex = 6;
            this.txt_Location_Longitude.TextChanged += new System.EventHandler(this.txt_Location_Longitude_TextChanged);
            // 
            // gb_Location_RegionSubregionTimezone
            // 
            this.gb_Location_RegionSubregionTimezone.Controls.Add(this.lue_Location_TimeZone);
            this.gb_Location_RegionSubregionTimezone.Controls.Add(this.txt_Location_SubRegion);
            this.gb_Location_RegionSubregionTimezone.Controls.Add(this.txt_Location_Region);
            this.gb_Location_RegionSubregionTimezone.Location = new System.Drawing.Point(10, 200);
            this.gb_Location_RegionSubregionTimezone.Name = "gb_Location_RegionSubregionTimezone";
            this.gb_Location_RegionSubregionTimezone.Size = new System.Drawing.Size(340, 95);
            this.gb_Location_RegionSubregionTimezone.TabIndex = 4;
            this.gb_Location_RegionSubregionTimezone.TabStop = false;
            this.gb_Location_RegionSubregionTimezone.Text = "Region / Subregion / Time Zone";
            // 
            // txt_Location_Region
            // 
            this.txt_Location_Region.Location = new System.Drawing.Point(10, 25);
            this.txt_Location_Region.Name = "txt_Location_Region";
            this.txt_Location_Region.Properties.MaxLength = 8;
            this.txt_Location_Region.Size = new System.Drawing.Size(155, 24);
            this.txt_Location_Region.TabIndex = 0;
            // 
            // txt_Location_SubRegion
            // 
            this.txt_Location_SubRegion.Location = new System.Drawing.Point(175, 25);
            this.txt_Location_SubRegion.Name = "txt_Location_SubRegion";
            this.txt_Location_SubRegion.Properties.MaxLength = 8;
            this.txt_Location_SubRegion.Size = new System.Drawing.Size(155, 24);
            this.txt_Location_SubRegion.TabIndex = 1;
            // 
            // lue_Location_TimeZone
            // 
            this.lue_Location_TimeZone.Location = new System.Drawing.Point(10, 60);
            this.lue_Location_TimeZone.Name = "lue_Location_TimeZone";
            this.lue_Location_TimeZone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Location_TimeZone.Size = new System.Drawing.Size(320, 24);
            this.lue_Location_TimeZone.TabIndex = 2;
            // 
            // gb_Location_DayLightSavingTime
            // 
            this.gb_Location_DayLightSavingTime.Controls.Add(this.gb_LocationDSTTimeStartEnd);
            this.gb_Location_DayLightSavingTime.Controls.Add(this.gb_Location_DSTDayStartEnd);
            this.gb_Location_DayLightSavingTime.Controls.Add(this.gb_Location_DSTWeekStartEnd);
            this.gb_Location_DayLightSavingTime.Controls.Add(this.gb_Location_DSTMonthStartEnd);
            this.gb_Location_DayLightSavingTime.Controls.Add(this.lue_Location_DSTMethod);
            this.gb_Location_DayLightSavingTime.Controls.Add(this.lbl_Location_DSTMethod);
            this.gb_Location_DayLightSavingTime.Location = new System.Drawing.Point(370, 25);
            this.gb_Location_DayLightSavingTime.Name = "gb_Location_DayLightSavingTime";
            this.gb_Location_DayLightSavingTime.Size = new System.Drawing.Size(690, 215);
            this.gb_Location_DayLightSavingTime.TabIndex = 5;
            this.gb_Location_DayLightSavingTime.TabStop = false;
            this.gb_Location_DayLightSavingTime.Text = "Daylight Saving Time";
            // 
            // lbl_Location_DSTMethod
            // 
            this.lbl_Location_DSTMethod.Location = new System.Drawing.Point(10, 30);
            this.lbl_Location_DSTMethod.Name = "lbl_Location_DSTMethod";
            this.lbl_Location_DSTMethod.Size = new System.Drawing.Size(120, 20);
            this.lbl_Location_DSTMethod.TabIndex = 0;
            this.lbl_Location_DSTMethod.Text = "DST Method";
            // 
            // lue_Location_DSTMethod
            // 
            this.lue_Location_DSTMethod.Location = new System.Drawing.Point(140, 27);
            this.lue_Location_DSTMethod.Name = "lue_Location_DSTMethod";
            this.lue_Location_DSTMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Location_DSTMethod.Size = new System.Drawing.Size(250, 24);
            this.lue_Location_DSTMethod.TabIndex = 1;
            this.lue_Location_DSTMethod.EditValueChanged += new System.EventHandler(this.lue_Location_DSTMethod_EditValueChanged);
            // 
            // gb_Location_DSTMonthStartEnd
            // 
            this.gb_Location_DSTMonthStartEnd.Controls.Add(this.lue_Location_DSTMonthEnd);
            this.gb_Location_DSTMonthStartEnd.Controls.Add(this.lue_Location_DSTMonthStart);
            this.gb_Location_DSTMonthStartEnd.Enabled = false;
            this.gb_Location_DSTMonthStartEnd.Location = new System.Drawing.Point(10, 70);
            this.gb_Location_DSTMonthStartEnd.Name = "gb_Location_DSTMonthStartEnd";
            this.gb_Location_DSTMonthStartEnd.Size = new System.Drawing.Size(330, 60);
            this.gb_Location_DSTMonthStartEnd.TabIndex = 2;
            this.gb_Location_DSTMonthStartEnd.TabStop = false;
            this.gb_Location_DSTMonthStartEnd.Text = "Month Start / End";
            // 
            // lue_Location_DSTMonthStart
            // 
            this.lue_Location_DSTMonthStart.Location = new System.Drawing.Point(10, 25);
            this.lue_Location_DSTMonthStart.Name = "lue_Location_DSTMonthStart";
            this.lue_Location_DSTMonthStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Location_DSTMonthStart.Size = new System.Drawing.Size(150, 24);
            this.lue_Location_DSTMonthStart.TabIndex = 0;
            // 
            // lue_Location_DSTMonthEnd
            // 
            this.lue_Location_DSTMonthEnd.Location = new System.Drawing.Point(170, 25);
            this.lue_Location_DSTMonthEnd.Name = "lue_Location_DSTMonthEnd";
            this.lue_Location_DSTMonthEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Location_DSTMonthEnd.Size = new System.Drawing.Size(150, 24);
            this.lue_Location_DSTMonthEnd.TabIndex = 1;
            // 
            // gb_Location_DSTWeekStartEnd
            // 
            this.gb_Location_DSTWeekStartEnd.Controls.Add(this.lue_Location_DSTWeekEnd);
            this.gb_Location_DSTWeekStartEnd.Controls.Add(this.lue_Location_DSTWeekStart);
            this.gb_Location_DSTWeekStartEnd.Enabled = false;
            this.gb_Location_DSTWeekStartEnd.Location = new System.Drawing.Point(350, 70);
            this.gb_Location_DSTWeekStartEnd.Name = "gb_Location_DSTWeekStartEnd";
            this.gb_Location_DSTWeekStartEnd.Size = new System.Drawing.Size(330, 60);
            this.gb_Location_DSTWeekStartEnd.TabIndex = 3;
            this.gb_Location_DSTWeekStartEnd.TabStop = false;
            this.gb_Location_DSTWeekStartEnd.Text = "Week Start / End";
            // 
            // lue_Location_DSTWeekStart
            // 
            this.lue_Location_DSTWeekStart.Location = new System.Drawing.Point(10, 25);
            this.lue_Location_DSTWeekStart.Name = "lue_Location_DSTWeekStart";
            this.lue_Location_DSTWeekStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Location_DSTWeekStart.Size = new System.Drawing.Size(150, 24);
            this.lue_Location_DSTWeekStart.TabIndex = 0;
            // 
            // lue_Location_DSTWeekEnd
            // 
            this.lue_Location_DSTWeekEnd.Location = new System.Drawing.Point(170, 25);
            this.lue_Location_DSTWeekEnd.Name = "lue_Location_DSTWeekEnd";
            this.lue_Location_DSTWeekEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Location_DSTWeekEnd.Size = new System.Drawing.Size(150, 24);
            this.lue_Location_DSTWeekEnd.TabIndex = 1;
            // 
            // gb_Location_DSTDayStartEnd
            // 
            this.gb_Location_DSTDayStartEnd.Controls.Add(this.lue_Location_DSTDayEnd);
            this.gb_Location_DSTDayStartEnd.Controls.Add(this.lue_Location_DSTDayStart);
            this.gb_Location_DSTDayStartEnd.Enabled = false;
            this.gb_Location_DSTDayStartEnd.Location = new System.Drawing.Point(10, 140);
            this.gb_Location_DSTDayStartEnd.Name = "gb_Location_DSTDayStartEnd";
            this.gb_Location_DSTDayStartEnd.Size = new System.Drawing.Size(330, 60);
            this.gb_Location_DSTDayStartEnd.TabIndex = 4;
            this.gb_Location_DSTDayStartEnd.TabStop = false;
            this.gb_Location_DSTDayStartEnd.Text = "Day Start / End";
            // 
            // lue_Location_DSTDayStart
            // 
            this.lue_Location_DSTDayStart.Location = new System.Drawing.Point(10, 25);
            this.lue_Location_DSTDayStart.Name = "lue_Location_DSTDayStart";
            this.lue_Location_DSTDayStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Location_DSTDayStart.Size = new System.Drawing.Size(150, 24);
            this.lue_Location_DSTDayStart.TabIndex = 0;
            // 
            // lue_Location_DSTDayEnd
            // 
            this.lue_Location_DSTDayEnd.Location = new System.Drawing.Point(170, 25);
            this.lue_Location_DSTDayEnd.Name = "lue_Location_DSTDayEnd";
            this.lue_Location_DSTDayEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Location_DSTDayEnd.Size = new System.Drawing.Size(150, 24);
            this.lue_Location_DSTDayEnd.TabIndex = 1;
            // 
            // gb_LocationDSTTimeStartEnd
            // 
            this.gb_LocationDSTTimeStartEnd.Controls.Add(this.ts_Location_DSTTimeEnd);
            this.gb_LocationDSTTimeStartEnd.Controls.Add(this.ts_Location_DSTTimeStart);
            this.gb_LocationDSTTimeStartEnd.Enabled = false;
            this.gb_LocationDSTTimeStartEnd.Location = new System.Drawing.Point(350, 140);
            this.gb_LocationDSTTimeStartEnd.Name = "gb_LocationDSTTimeStartEnd";
            this.gb_LocationDSTTimeStartEnd.Size = new System.Drawing.Size(330, 60);
            this.gb_LocationDSTTimeStartEnd.TabIndex = 5;
            this.gb_LocationDSTTimeStartEnd.TabStop = false;
            this.gb_LocationDSTTimeStartEnd.Text = "Time Start / End";
            // 
            // ts_Location_DSTTimeStart
            // 
            this.ts_Location_DSTTimeStart.EditValue = System.TimeSpan.Parse("00:00:00");
            this.ts_Location_DSTTimeStart.Location = new System.Drawing.Point(10, 25);
            this.ts_Location_DSTTimeStart.Name = "ts_Location_DSTTimeStart";
            this.ts_Location_DSTTimeStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ts_Location_DSTTimeStart.Size = new System.Drawing.Size(150, 24);
            this.ts_Location_DSTTimeStart.TabIndex = 0;
            // 
            // ts_Location_DSTTimeEnd
            // 
            this.ts_Location_DSTTimeEnd.EditValue = System.TimeSpan.Parse("00:00:00");
            this.ts_Location_DSTTimeEnd.Location = new System.Drawing.Point(170, 25);
            this.ts_Location_DSTTimeEnd.Name = "ts_Location_DSTTimeEnd";
            this.ts_Location_DSTTimeEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ts_Location_DSTTimeEnd.Size = new System.Drawing.Size(150, 24);
            this.ts_Location_DSTTimeEnd.TabIndex = 1;
            // 
            // tabPagePrayer
            // 
            this.tabPagePrayer.Controls.Add(this.tabPageGroupControl_Prayer);
            this.tabPagePrayer.Name = "tabPagePrayer";
            this.tabPagePrayer.Size = new System.Drawing.Size(1094, 518);
            this.tabPagePrayer.Text = "Prayer";
            // 
            // tabPageGroupControl_Prayer
            // 
            this.tabPageGroupControl_Prayer.Controls.Add(this.gb_Prayer_ProfileDetail);
            this.tabPageGroupControl_Prayer.Controls.Add(this.gb_Prayer_Profile);
            this.tabPageGroupControl_Prayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageGroupControl_Prayer.Location = new System.Drawing.Point(0, 0);
            this.tabPageGroupControl_Prayer.Name = "tabPageGroupControl_Prayer";
            this.tabPageGroupControl_Prayer.Size = new System.Drawing.Size(1094, 518);
            this.tabPageGroupControl_Prayer.TabIndex = 0;
            this.tabPageGroupControl_Prayer.Text = "Prayer";
            // 
            // gb_Prayer_Profile
            // 
            this.gb_Prayer_Profile.Controls.Add(this.btn_Prayer_Cancel);
            this.gb_Prayer_Profile.Controls.Add(this.btn_Prayer_SaveProfile);
            this.gb_Prayer_Profile.Controls.Add(this.btn_Prayer_DeleteProfile);
            this.gb_Prayer_Profile.Controls.Add(this.btn_Prayer_EditProfile);
            this.gb_Prayer_Profile.Controls.Add(this.btn_Prayer_NewProfile);
            this.gb_Prayer_Profile.Controls.Add(this.txt_Prayer_ProfileName);
            this.gb_Prayer_Profile.Controls.Add(this.lue_Prayer_ProfileComboBox);
            this.gb_Prayer_Profile.Location = new System.Drawing.Point(10, 30);
            this.gb_Prayer_Profile.Name = "gb_Prayer_Profile";
            this.gb_Prayer_Profile.Size = new System.Drawing.Size(1070, 60);
            this.gb_Prayer_Profile.TabIndex = 0;
            this.gb_Prayer_Profile.TabStop = false;
            this.gb_Prayer_Profile.Text = "Profile";
            // 
            // lue_Prayer_ProfileComboBox
            // 
            this.lue_Prayer_ProfileComboBox.Location = new System.Drawing.Point(10, 25);
            this.lue_Prayer_ProfileComboBox.Name = "lue_Prayer_ProfileComboBox";
            this.lue_Prayer_ProfileComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Prayer_ProfileComboBox.Size = new System.Drawing.Size(300, 24);
            this.lue_Prayer_ProfileComboBox.TabIndex = 0;
            this.lue_Prayer_ProfileComboBox.EditValueChanged += new System.EventHandler(this.lue_Prayer_ProfileComboBox_EditValueChanged);
            // 
            // txt_Prayer_ProfileName
            // 
            this.txt_Prayer_ProfileName.Location = new System.Drawing.Point(10, 25);
            this.txt_Prayer_ProfileName.Name = "txt_Prayer_ProfileName";
            this.txt_Prayer_ProfileName.Size = new System.Drawing.Size(300, 24);
            this.txt_Prayer_ProfileName.TabIndex = 1;
            this.txt_Prayer_ProfileName.Visible = false;
            // 
            // btn_Prayer_NewProfile
            // 
            this.btn_Prayer_NewProfile.Location = new System.Drawing.Point(320, 24);
            this.btn_Prayer_NewProfile.Name = "btn_Prayer_NewProfile";
            this.btn_Prayer_NewProfile.Size = new System.Drawing.Size(120, 26);
            this.btn_Prayer_NewProfile.TabIndex = 2;
            this.btn_Prayer_NewProfile.Text = "New Profile";
            this.btn_Prayer_NewProfile.Click += new System.EventHandler(this.btn_Prayer_NewProfile_Click);
            // 
            // btn_Prayer_EditProfile
            // 
            this.btn_Prayer_EditProfile.Enabled = false;
            this.btn_Prayer_EditProfile.Location = new System.Drawing.Point(450, 24);
            this.btn_Prayer_EditProfile.Name = "btn_Prayer_EditProfile";
            this.btn_Prayer_EditProfile.Size = new System.Drawing.Size(120, 26);
            this.btn_Prayer_EditProfile.TabIndex = 3;
            this.btn_Prayer_EditProfile.Text = "Edit Profile";
            this.btn_Prayer_EditProfile.Click += new System.EventHandler(this.btn_Prayer_EditProfile_Click);
            // 
            // btn_Prayer_DeleteProfile
            // 
            this.btn_Prayer_DeleteProfile.Enabled = false;
            this.btn_Prayer_DeleteProfile.Location = new System.Drawing.Point(580, 24);
            this.btn_Prayer_DeleteProfile.Name = "btn_Prayer_DeleteProfile";
            this.btn_Prayer_DeleteProfile.Size = new System.Drawing.Size(120, 26);
            this.btn_Prayer_DeleteProfile.TabIndex = 4;
            this.btn_Prayer_DeleteProfile.Text = "Delete Profile";
            this.btn_Prayer_DeleteProfile.Click += new System.EventHandler(this.btn_Prayer_DeleteProfile_Click);
            // 
            // btn_Prayer_SaveProfile
            // 
            this.btn_Prayer_SaveProfile.Enabled = false;
            this.btn_Prayer_SaveProfile.Location = new System.Drawing.Point(710, 24);
            this.btn_Prayer_SaveProfile.Name = "btn_Prayer_SaveProfile";
            this.btn_Prayer_SaveProfile.Size = new System.Drawing.Size(120, 26);
            this.btn_Prayer_SaveProfile.TabIndex = 5;
            this.btn_Prayer_SaveProfile.Text = "Save Profile";
            this.btn_Prayer_SaveProfile.Click += new System.EventHandler(this.btn_Prayer_SaveProfile_Click);
            // 
            // btn_Prayer_Cancel
            // 
            this.btn_Prayer_Cancel.Enabled = false;
            this.btn_Prayer_Cancel.Location = new System.Drawing.Point(840, 24);
            this.btn_Prayer_Cancel.Name = "btn_Prayer_Cancel";
            this.btn_Prayer_Cancel.Size = new System.Drawing.Size(120, 26);
            this.btn_Prayer_Cancel.TabIndex = 6;
            this.btn_Prayer_Cancel.Text = "Cancel";
            this.btn_Prayer_Cancel.Click += new System.EventHandler(this.btn_Prayer_Cancel_Click);
            // 
            // gb_Prayer_ProfileDetail
            // 
            this.gb_Prayer_ProfileDetail.Controls.Add(this.gb_Prayer_Poise);
            this.gb_Prayer_ProfileDetail.Controls.Add(this.gb_Prayer_CalcMethodShadowAngle);
            this.gb_Prayer_ProfileDetail.Enabled = false;
            this.gb_Prayer_ProfileDetail.Location = new System.Drawing.Point(10, 100);
            this.gb_Prayer_ProfileDetail.Name = "gb_Prayer_ProfileDetail";
            this.gb_Prayer_ProfileDetail.Size = new System.Drawing.Size(1070, 410);
            this.gb_Prayer_ProfileDetail.TabIndex = 1;
            this.gb_Prayer_ProfileDetail.TabStop = false;
            this.gb_Prayer_ProfileDetail.Text = "Profile Detail";
            // 
            // gb_Prayer_CalcMethodShadowAngle
            // 
            this.gb_Prayer_CalcMethodShadowAngle.Controls.Add(this.labelControl1);
            this.gb_Prayer_CalcMethodShadowAngle.Controls.Add(this.txt_Prayer_IshaAngle);
            this.gb_Prayer_CalcMethodShadowAngle.Controls.Add(this.lbl_Prayer_IshaAngle);
            this.gb_Prayer_CalcMethodShadowAngle.Controls.Add(this.labelControl3);
            this.gb_Prayer_CalcMethodShadowAngle.Controls.Add(this.txt_Prayer_FajrAngle);
            this.gb_Prayer_CalcMethodShadowAngle.Controls.Add(this.lbl_FajrAngle);
            this.gb_Prayer_CalcMethodShadowAngle.Controls.Add(this.lue_Prayer_ShadowAngle);
            this.gb_Prayer_CalcMethodShadowAngle.Controls.Add(this.lue_Prayer_CalculationMethod);
            this.gb_Prayer_CalcMethodShadowAngle.Location = new System.Drawing.Point(10, 25);
            this.gb_Prayer_CalcMethodShadowAngle.Name = "gb_Prayer_CalcMethodShadowAngle";
            this.gb_Prayer_CalcMethodShadowAngle.Size = new System.Drawing.Size(400, 165);
            this.gb_Prayer_CalcMethodShadowAngle.TabIndex = 0;
            this.gb_Prayer_CalcMethodShadowAngle.TabStop = false;
            this.gb_Prayer_CalcMethodShadowAngle.Text = "Calculation Method / Shadow Angle";
            // 
            // lue_Prayer_CalculationMethod
            // 
            this.lue_Prayer_CalculationMethod.Location = new System.Drawing.Point(10, 25);
            this.lue_Prayer_CalculationMethod.Name = "lue_Prayer_CalculationMethod";
            this.lue_Prayer_CalculationMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Prayer_CalculationMethod.Size = new System.Drawing.Size(380, 24);
            this.lue_Prayer_CalculationMethod.TabIndex = 0;
            this.lue_Prayer_CalculationMethod.EditValueChanged += new System.EventHandler(this.lue_Prayer_CalculationMethod_EditValueChanged);
            // 
            // lue_Prayer_ShadowAngle
            // 
            this.lue_Prayer_ShadowAngle.Location = new System.Drawing.Point(10, 60);
            this.lue_Prayer_ShadowAngle.Name = "lue_Prayer_ShadowAngle";
            this.lue_Prayer_ShadowAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Prayer_ShadowAngle.Size = new System.Drawing.Size(380, 24);
            this.lue_Prayer_ShadowAngle.TabIndex = 1;
            // 
            // lbl_FajrAngle
            // 
            this.lbl_FajrAngle.Location = new System.Drawing.Point(10, 100);
            this.lbl_FajrAngle.Name = "lbl_FajrAngle";
            this.lbl_FajrAngle.Size = new System.Drawing.Size(120, 20);
            this.lbl_FajrAngle.TabIndex = 2;
            this.lbl_FajrAngle.Text = "Fajr Angle";
            // 
            // txt_Prayer_FajrAngle
            // 
            this.txt_Prayer_FajrAngle.DecimalPlaces = 2;
            this.txt_Prayer_FajrAngle.Enabled = false;
            this.txt_Prayer_FajrAngle.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.txt_Prayer_FajrAngle.Location = new System.Drawing.Point(140, 97);
            this.txt_Prayer_FajrAngle.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            this.txt_Prayer_FajrAngle.Minimum = new decimal(new int[] { 90, 0, 0, -2147483648 });
            this.txt_Prayer_FajrAngle.Name = "txt_Prayer_FajrAngle";
            this.txt_Prayer_FajrAngle.Size = new System.Drawing.Size(80, 22);
            this.txt_Prayer_FajrAngle.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(225, 100);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(15, 20);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "\u00B0";
            // 
            // lbl_Prayer_IshaAngle
            // 
            this.lbl_Prayer_IshaAngle.Location = new System.Drawing.Point(10, 130);
            this.lbl_Prayer_IshaAngle.Name = "lbl_Prayer_IshaAngle";
            this.lbl_Prayer_IshaAngle.Size = new System.Drawing.Size(120, 20);
            this.lbl_Prayer_IshaAngle.TabIndex = 5;
            this.lbl_Prayer_IshaAngle.Text = "Isha Angle";
            // 
            // txt_Prayer_IshaAngle
            // 
            this.txt_Prayer_IshaAngle.DecimalPlaces = 2;
            this.txt_Prayer_IshaAngle.Enabled = false;
            this.txt_Prayer_IshaAngle.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.txt_Prayer_IshaAngle.Location = new System.Drawing.Point(140, 127);
            this.txt_Prayer_IshaAngle.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            this.txt_Prayer_IshaAngle.Minimum = new decimal(new int[] { 90, 0, 0, -2147483648 });
            this.txt_Prayer_IshaAngle.Name = "txt_Prayer_IshaAngle";
            this.txt_Prayer_IshaAngle.Size = new System.Drawing.Size(80, 22);
            this.txt_Prayer_IshaAngle.TabIndex = 6;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(225, 130);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(15, 20);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "\u00B0";
            // 
            // gb_Prayer_Poise
            // 
            this.gb_Prayer_Poise.Controls.Add(this.lbl_Prayer_IshaPoiseTimeUnit);
            this.gb_Prayer_Poise.Controls.Add(this.txt_Prayer_IshaPoiseTime);
            this.gb_Prayer_Poise.Controls.Add(this.lbl_Prayer_IshaPoiseTime);
            this.gb_Prayer_Poise.Controls.Add(this.lbl_Prayer_MaghribPoiseTimeUnit);
            this.gb_Prayer_Poise.Controls.Add(this.txt_Prayer_MaghribPoiseTime);
            this.gb_Prayer_Poise.Controls.Add(this.lbl_Prayer_MaghribPoiseTime);
            this.gb_Prayer_Poise.Controls.Add(this.lbl_Prayer_AsrPoiseTimeUnit);
            this.gb_Prayer_Poise.Controls.Add(this.txt_Prayer_AsrPoiseTime);
            this.gb_Prayer_Poise.Controls.Add(this.lbl_Prayer_AsrPoiseTime);
            this.gb_Prayer_Poise.Controls.Add(this.lbl_Prayer_DhuhrPoiseTimeUnit);
            this.gb_Prayer_Poise.Controls.Add(this.txt_Prayer_DhuhrPoiseTime);
            this.gb_Prayer_Poise.Controls.Add(this.lbl_Prayer_DhuhrPoiseTime);
            this.gb_Prayer_Poise.Controls.Add(this.lbl_Prayer_FajrPoiseTimeUnit);
            this.gb_Prayer_Poise.Controls.Add(this.txt_Prayer_FajrPoiseTime);
            this.gb_Prayer_Poise.Controls.Add(this.lbl_Prayer_FajrPoiseTime);
            this.gb_Prayer_Poise.Location = new System.Drawing.Point(420, 25);
            this.gb_Prayer_Poise.Name = "gb_Prayer_Poise";
            this.gb_Prayer_Poise.Size = new System.Drawing.Size(400, 195);
            this.gb_Prayer_Poise.TabIndex = 1;
            this.gb_Prayer_Poise.TabStop = false;
            this.gb_Prayer_Poise.Text = "Adjustments";
            // 
            // lbl_Prayer_FajrPoiseTime
            // 
            this.lbl_Prayer_FajrPoiseTime.Location = new System.Drawing.Point(10, 28);
            this.lbl_Prayer_FajrPoiseTime.Name = "lbl_Prayer_FajrPoiseTime";
            this.lbl_Prayer_FajrPoiseTime.Size = new System.Drawing.Size(150, 20);
            this.lbl_Prayer_FajrPoiseTime.TabIndex = 0;
            this.lbl_Prayer_FajrPoiseTime.Text = "Fajr";
            // 
            // txt_Prayer_FajrPoiseTime
            // 
            this.txt_Prayer_FajrPoiseTime.Enabled = false;
            this.txt_Prayer_FajrPoiseTime.Location = new System.Drawing.Point(170, 25);
            this.txt_Prayer_FajrPoiseTime.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.txt_Prayer_FajrPoiseTime.Minimum = new decimal(new int[] { 99, 0, 0, -2147483648 });
            this.txt_Prayer_FajrPoiseTime.Name = "txt_Prayer_FajrPoiseTime";
            this.txt_Prayer_FajrPoiseTime.Size = new System.Drawing.Size(70, 22);
            this.txt_Prayer_FajrPoiseTime.TabIndex = 1;
            // 
            // lbl_Prayer_FajrPoiseTimeUnit
            // 
            this.lbl_Prayer_FajrPoiseTimeUnit.Location = new System.Drawing.Point(250, 28);
            this.lbl_Prayer_FajrPoiseTimeUnit.Name = "lbl_Prayer_FajrPoiseTimeUnit";
            this.lbl_Prayer_FajrPoiseTimeUnit.Size = new System.Drawing.Size(80, 20);
            this.lbl_Prayer_FajrPoiseTimeUnit.TabIndex = 2;
            this.lbl_Prayer_FajrPoiseTimeUnit.Text = "min";
            // 
            // lbl_Prayer_DhuhrPoiseTime
            // 
            this.lbl_Prayer_DhuhrPoiseTime.Location = new System.Drawing.Point(10, 61);
            this.lbl_Prayer_DhuhrPoiseTime.Name = "lbl_Prayer_DhuhrPoiseTime";
            this.lbl_Prayer_DhuhrPoiseTime.Size = new System.Drawing.Size(150, 20);
            this.lbl_Prayer_DhuhrPoiseTime.TabIndex = 3;
            this.lbl_Prayer_DhuhrPoiseTime.Text = "Dhuhr";
            // 
            // txt_Prayer_DhuhrPoiseTime
            // 
            this.txt_Prayer_DhuhrPoiseTime.Enabled = false;
            this.txt_Prayer_DhuhrPoiseTime.Location = new System.Drawing.Point(170, 58);
            this.txt_Prayer_DhuhrPoiseTime.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.txt_Prayer_DhuhrPoiseTime.Minimum = new decimal(new int[] { 99, 0, 0, -2147483648 });
            this.txt_Prayer_DhuhrPoiseTime.Name = "txt_Prayer_DhuhrPoiseTime";
            this.txt_Prayer_DhuhrPoiseTime.Size = new System.Drawing.Size(70, 22);
            this.txt_Prayer_DhuhrPoiseTime.TabIndex = 4;
            // 
            // lbl_Prayer_DhuhrPoiseTimeUnit
            // 
            this.lbl_Prayer_DhuhrPoiseTimeUnit.Location = new System.Drawing.Point(250, 61);
            this.lbl_Prayer_DhuhrPoiseTimeUnit.Name = "lbl_Prayer_DhuhrPoiseTimeUnit";
            this.lbl_Prayer_DhuhrPoiseTimeUnit.Size = new System.Drawing.Size(80, 20);
            this.lbl_Prayer_DhuhrPoiseTimeUnit.TabIndex = 5;
            this.lbl_Prayer_DhuhrPoiseTimeUnit.Text = "min";
            // 
            // lbl_Prayer_AsrPoiseTime
            // 
            this.lbl_Prayer_AsrPoiseTime.Location = new System.Drawing.Point(10, 94);
            this.lbl_Prayer_AsrPoiseTime.Name = "lbl_Prayer_AsrPoiseTime";
            this.lbl_Prayer_AsrPoiseTime.Size = new System.Drawing.Size(150, 20);
            this.lbl_Prayer_AsrPoiseTime.TabIndex = 6;
            this.lbl_Prayer_AsrPoiseTime.Text = "Asr";
            // 
            // txt_Prayer_AsrPoiseTime
            // 
            this.txt_Prayer_AsrPoiseTime.Enabled = false;
            this.txt_Prayer_AsrPoiseTime.Location = new System.Drawing.Point(170, 91);
            this.txt_Prayer_AsrPoiseTime.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.txt_Prayer_AsrPoiseTime.Minimum = new decimal(new int[] { 99, 0, 0, -2147483648 });
            this.txt_Prayer_AsrPoiseTime.Name = "txt_Prayer_AsrPoiseTime";
            this.txt_Prayer_AsrPoiseTime.Size = new System.Drawing.Size(70, 22);
            this.txt_Prayer_AsrPoiseTime.TabIndex = 7;
            // 
            // lbl_Prayer_AsrPoiseTimeUnit
            // 
            this.lbl_Prayer_AsrPoiseTimeUnit.Location = new System.Drawing.Point(250, 94);
            this.lbl_Prayer_AsrPoiseTimeUnit.Name = "lbl_Prayer_AsrPoiseTimeUnit";
            this.lbl_Prayer_AsrPoiseTimeUnit.Size = new System.Drawing.Size(80, 20);
            this.lbl_Prayer_AsrPoiseTimeUnit.TabIndex = 8;
            this.lbl_Prayer_AsrPoiseTimeUnit.Text = "min";
            // 
            // lbl_Prayer_MaghribPoiseTime
            // 
            this.lbl_Prayer_MaghribPoiseTime.Location = new System.Drawing.Point(10, 127);
            this.lbl_Prayer_MaghribPoiseTime.Name = "lbl_Prayer_MaghribPoiseTime";
            this.lbl_Prayer_MaghribPoiseTime.Size = new System.Drawing.Size(150, 20);
            this.lbl_Prayer_MaghribPoiseTime.TabIndex = 9;
            this.lbl_Prayer_MaghribPoiseTime.Text = "Maghrib";
            // 
            // txt_Prayer_MaghribPoiseTime
            // 
            this.txt_Prayer_MaghribPoiseTime.Enabled = false;
            this.txt_Prayer_MaghribPoiseTime.Location = new System.Drawing.Point(170, 124);
            this.txt_Prayer_MaghribPoiseTime.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.txt_Prayer_MaghribPoiseTime.Minimum = new decimal(new int[] { 99, 0, 0, -2147483648 });
            this.txt_Prayer_MaghribPoiseTime.Name = "txt_Prayer_MaghribPoiseTime";
            this.txt_Prayer_MaghribPoiseTime.Size = new System.Drawing.Size(70, 22);
            this.txt_Prayer_MaghribPoiseTime.TabIndex = 10;
            // 
            // lbl_Prayer_MaghribPoiseTimeUnit
            // 
            this.lbl_Prayer_MaghribPoiseTimeUnit.Location = new System.Drawing.Point(250, 127);
            this.lbl_Prayer_MaghribPoiseTimeUnit.Name = "lbl_Prayer_MaghribPoiseTimeUnit";
            this.lbl_Prayer_MaghribPoiseTimeUnit.Size = new System.Drawing.Size(80, 20);
            this.lbl_Prayer_MaghribPoiseTimeUnit.TabIndex = 11;
            this.lbl_Prayer_MaghribPoiseTimeUnit.Text = "min";
            // 
            // lbl_Prayer_IshaPoiseTime
            // 
            this.lbl_Prayer_IshaPoiseTime.Location = new System.Drawing.Point(10, 160);
            this.lbl_Prayer_IshaPoiseTime.Name = "lbl_Prayer_IshaPoiseTime";
            this.lbl_Prayer_IshaPoiseTime.Size = new System.Drawing.Size(150, 20);
            this.lbl_Prayer_IshaPoiseTime.TabIndex = 12;
            this.lbl_Prayer_IshaPoiseTime.Text = "Isha";
            // 
            // txt_Prayer_IshaPoiseTime
            // 
            this.txt_Prayer_IshaPoiseTime.Enabled = false;
            this.txt_Prayer_IshaPoiseTime.Location = new System.Drawing.Point(170, 157);
            this.txt_Prayer_IshaPoiseTime.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.txt_Prayer_IshaPoiseTime.Minimum = new decimal(new int[] { 99, 0, 0, -2147483648 });
            this.txt_Prayer_IshaPoiseTime.Name = "txt_Prayer_IshaPoiseTime";
            this.txt_Prayer_IshaPoiseTime.Size = new System.Drawing.Size(70, 22);
            this.txt_Prayer_IshaPoiseTime.TabIndex = 13;
            // 
            // lbl_Prayer_IshaPoiseTimeUnit
            // 
            this.lbl_Prayer_IshaPoiseTimeUnit.Location = new System.Drawing.Point(250, 160);
            this.lbl_Prayer_IshaPoiseTimeUnit.Name = "lbl_Prayer_IshaPoiseTimeUnit";
            this.lbl_Prayer_IshaPoiseTimeUnit.Size = new System.Drawing.Size(80, 20);
            this.lbl_Prayer_IshaPoiseTimeUnit.TabIndex = 14;
            this.lbl_Prayer_IshaPoiseTimeUnit.Text = "min";
            // 
            // tabPageDeviceSetting
            // 
            this.tabPageDeviceSetting.Controls.Add(this.tabPageGroupControl_DeviceSettings);
            this.tabPageDeviceSetting.Name = "tabPageDeviceSetting";
            this.tabPageDeviceSetting.Size = new System.Drawing.Size(1094, 518);
            this.tabPageDeviceSetting.Text = "Device Settings";
            // 
            // tabPageGroupControl_DeviceSettings
            // 
            this.tabPageGroupControl_DeviceSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageGroupControl_DeviceSettings.Location = new System.Drawing.Point(0, 0);
            this.tabPageGroupControl_DeviceSettings.Name = "tabPageGroupControl_DeviceSettings";
            this.tabPageGroupControl_DeviceSettings.Size = new System.Drawing.Size(1094, 518);
            this.tabPageGroupControl_DeviceSettings.TabIndex = 0;
            this.tabPageGroupControl_DeviceSettings.Text = "Device Settings";
            // 
            // tabPageLog
            // 
            this.tabPageLog.Controls.Add(this.tabPageGroupControl_Log);
            this.tabPageLog.Name = "tabPageLog";
            this.tabPageLog.Size = new System.Drawing.Size(1094, 518);
            this.tabPageLog.Text = "Log";
            // 
            // tabPageGroupControl_Log
            // 
            this.tabPageGroupControl_Log.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageGroupControl_Log.Location = new System.Drawing.Point(0, 0);
            this.tabPageGroupControl_Log.Name = "tabPageGroupControl_Log";
            this.tabPageGroupControl_Log.Size = new System.Drawing.Size(1094, 518);
            this.tabPageGroupControl_Log.TabIndex = 0;
            this.tabPageGroupControl_Log.Text = "Log";
            // 
            // tabPageDeviceInfo
            // 
            this.tabPageDeviceInfo.Controls.Add(this.tabPageGroupControl_DeviceInfo);
            this.tabPageDeviceInfo.Name = "tabPageDeviceInfo";
            this.tabPageDeviceInfo.Size = new System.Drawing.Size(1094, 518);
            this.tabPageDeviceInfo.Text = "Device Info";
            // 
            // tabPageGroupControl_DeviceInfo
            // 
            this.tabPageGroupControl_DeviceInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageGroupControl_DeviceInfo.Location = new System.Drawing.Point(0, 0);
            this.tabPageGroupControl_DeviceInfo.Name = "tabPageGroupControl_DeviceInfo";
            this.tabPageGroupControl_DeviceInfo.Size = new System.Drawing.Size(1094, 518);
            this.tabPageGroupControl_DeviceInfo.TabIndex = 0;
            this.tabPageGroupControl_DeviceInfo.Text = "Device Info";
            // 
            // imageCollection32x32
            // 
            this.imageCollection32x32.ImageSize = new System.Drawing.Size(32, 32);
            // 
            // defaultLookAndFeel
            // 
            this.defaultLookAndFeel.LookAndFeel.SkinName = "Office 2010 Silver";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // No_
            // 
            this.No_.Caption = "Nr";
            this.No_.FieldName = "Nr";
            this.No_.Name = "No_";
            this.No_.Visible = true;
            // 
            // programProfileBindingSource
            // 
            this.programProfileBindingSource.DataSource = typeof(Peltevel.ProgramProfile);
            // 
            // nrDataGridViewTextBoxColumn
            // 
            this.nrDataGridViewTextBoxColumn.DataPropertyName = "Nr";
            this.nrDataGridViewTextBoxColumn.HeaderText = "Nr";
            this.nrDataGridViewTextBoxColumn.Name = "nrDataGridViewTextBoxColumn";
            this.nrDataGridViewTextBoxColumn.ReadOnly = true;
            this.nrDataGridViewTextBoxColumn.Width = 40;
            // 
            // relayNrStrDataGridViewTextBoxColumn
            // 
            this.relayNrStrDataGridViewTextBoxColumn.DataPropertyName = "RelayNrStr";
            this.relayNrStrDataGridViewTextBoxColumn.HeaderText = "Relay";
            this.relayNrStrDataGridViewTextBoxColumn.Name = "relayNrStrDataGridViewTextBoxColumn";
            this.relayNrStrDataGridViewTextBoxColumn.ReadOnly = true;
            this.relayNrStrDataGridViewTextBoxColumn.Width = 80;
            // 
            // relayProcessStrDataGridViewTextBoxColumn
            // 
            this.relayProcessStrDataGridViewTextBoxColumn.DataPropertyName = "RelayProcessStr";
            this.relayProcessStrDataGridViewTextBoxColumn.HeaderText = "Process";
            this.relayProcessStrDataGridViewTextBoxColumn.Name = "relayProcessStrDataGridViewTextBoxColumn";
            this.relayProcessStrDataGridViewTextBoxColumn.ReadOnly = true;
            this.relayProcessStrDataGridViewTextBoxColumn.Width = 80;
            // 
            // detailTypeStrDataGridViewTextBoxColumn
            // 
            this.detailTypeStrDataGridViewTextBoxColumn.DataPropertyName = "DetailTypeStr";
            this.detailTypeStrDataGridViewTextBoxColumn.HeaderText = "Type";
            this.detailTypeStrDataGridViewTextBoxColumn.Name = "detailTypeStrDataGridViewTextBoxColumn";
            this.detailTypeStrDataGridViewTextBoxColumn.ReadOnly = true;
            this.detailTypeStrDataGridViewTextBoxColumn.Width = 90;
            // 
            // DetailType1
            // 
            this.DetailType1.DataPropertyName = "DetailType0Str";
            this.DetailType1.HeaderText = "Time";
            this.DetailType1.Name = "DetailType1";
            this.DetailType1.ReadOnly = true;
            this.DetailType1.Width = 70;
            // 
            // detailType1StrDataGridViewTextBoxColumn
            // 
            this.detailType1StrDataGridViewTextBoxColumn.DataPropertyName = "DetailType1Str";
            this.detailType1StrDataGridViewTextBoxColumn.HeaderText = "Astronomical";
            this.detailType1StrDataGridViewTextBoxColumn.Name = "detailType1StrDataGridViewTextBoxColumn";
            this.detailType1StrDataGridViewTextBoxColumn.ReadOnly = true;
            this.detailType1StrDataGridViewTextBoxColumn.Width = 90;
            // 
            // detailType2StrDataGridViewTextBoxColumn
            // 
            this.detailType2StrDataGridViewTextBoxColumn.DataPropertyName = "DetailType2Str";
            this.detailType2StrDataGridViewTextBoxColumn.HeaderText = "Prayer";
            this.detailType2StrDataGridViewTextBoxColumn.Name = "detailType2StrDataGridViewTextBoxColumn";
            this.detailType2StrDataGridViewTextBoxColumn.ReadOnly = true;
            this.detailType2StrDataGridViewTextBoxColumn.Width = 70;
            // 
            // appliedDays1DataGridViewCheckBoxColumn
            // 
            this.appliedDays1DataGridViewCheckBoxColumn.DataPropertyName = "AppliedDays1";
            this.appliedDays1DataGridViewCheckBoxColumn.HeaderText = "Mo";
            this.appliedDays1DataGridViewCheckBoxColumn.Name = "appliedDays1DataGridViewCheckBoxColumn";
            this.appliedDays1DataGridViewCheckBoxColumn.ReadOnly = true;
            this.appliedDays1DataGridViewCheckBoxColumn.Width = 35;
            // 
            // appliedDays2DataGridViewCheckBoxColumn
            // 
            this.appliedDays2DataGridViewCheckBoxColumn.DataPropertyName = "AppliedDays2";
            this.appliedDays2DataGridViewCheckBoxColumn.HeaderText = "Tu";
            this.appliedDays2DataGridViewCheckBoxColumn.Name = "appliedDays2DataGridViewCheckBoxColumn";
            this.appliedDays2DataGridViewCheckBoxColumn.ReadOnly = true;
            this.appliedDays2DataGridViewCheckBoxColumn.Width = 35;
            // 
            // appliedDays3DataGridViewCheckBoxColumn
            // 
            this.appliedDays3DataGridViewCheckBoxColumn.DataPropertyName = "AppliedDays3";
            this.appliedDays3DataGridViewCheckBoxColumn.HeaderText = "We";
            this.appliedDays3DataGridViewCheckBoxColumn.Name = "appliedDays3DataGridViewCheckBoxColumn";
            this.appliedDays3DataGridViewCheckBoxColumn.ReadOnly = true;
            this.appliedDays3DataGridViewCheckBoxColumn.Width = 35;
            // 
            // appliedDays4DataGridViewCheckBoxColumn
            // 
            this.appliedDays4DataGridViewCheckBoxColumn.DataPropertyName = "AppliedDays4";
            this.appliedDays4DataGridViewCheckBoxColumn.HeaderText = "Th";
            this.appliedDays4DataGridViewCheckBoxColumn.Name = "appliedDays4DataGridViewCheckBoxColumn";
            this.appliedDays4DataGridViewCheckBoxColumn.ReadOnly = true;
            this.appliedDays4DataGridViewCheckBoxColumn.Width = 35;
            // 
            // appliedDays5DataGridViewCheckBoxColumn
            // 
            this.appliedDays5DataGridViewCheckBoxColumn.DataPropertyName = "AppliedDays5";
            this.appliedDays5DataGridViewCheckBoxColumn.HeaderText = "Fr";
            this.appliedDays5DataGridViewCheckBoxColumn.Name = "appliedDays5DataGridViewCheckBoxColumn";
            this.appliedDays5DataGridViewCheckBoxColumn.ReadOnly = true;
            this.appliedDays5DataGridViewCheckBoxColumn.Width = 35;
            // 
            // appliedDays6DataGridViewCheckBoxColumn
            // 
            this.appliedDays6DataGridViewCheckBoxColumn.DataPropertyName = "AppliedDays6";
            this.appliedDays6DataGridViewCheckBoxColumn.HeaderText = "Sa";
            this.appliedDays6DataGridViewCheckBoxColumn.Name = "appliedDays6DataGridViewCheckBoxColumn";
            this.appliedDays6DataGridViewCheckBoxColumn.ReadOnly = true;
            this.appliedDays6DataGridViewCheckBoxColumn.Width = 35;
            // 
            // appliedDays7DataGridViewCheckBoxColumn
            // 
            this.appliedDays7DataGridViewCheckBoxColumn.DataPropertyName = "AppliedDays7";
            this.appliedDays7DataGridViewCheckBoxColumn.HeaderText = "Su";
            this.appliedDays7DataGridViewCheckBoxColumn.Name = "appliedDays7DataGridViewCheckBoxColumn";
            this.appliedDays7DataGridViewCheckBoxColumn.ReadOnly = true;
            this.appliedDays7DataGridViewCheckBoxColumn.Width = 35;
            // 
            // differenceDataGridViewTextBoxColumn
            // 
            this.differenceDataGridViewTextBoxColumn.DataPropertyName = "Difference";
            this.differenceDataGridViewTextBoxColumn.HeaderText = "Offset";
            this.differenceDataGridViewTextBoxColumn.Name = "differenceDataGridViewTextBoxColumn";
            this.differenceDataGridViewTextBoxColumn.ReadOnly = true;
            this.differenceDataGridViewTextBoxColumn.Width = 60;
            // 
            // descriptionDataGridViewTextBoxColumn
            // 
            this.descriptionDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descriptionDataGridViewTextBoxColumn.DataPropertyName = "Description";
            this.descriptionDataGridViewTextBoxColumn.HeaderText = "Description";
            this.descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
            this.descriptionDataGridViewTextBoxColumn.ReadOnly = true;
            this.descriptionDataGridViewTextBoxColumn.Width = 200;
            // 
            // series1
            // 
            series1.Name = "Relay 1";
            // 
            // series2
            // 
            series2.Name = "Relay 2";
            // 
            // FrmAstroRemoteControllerApp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1100, 720);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.rcMainStatusBar);
            this.Controls.Add(this.rcMainRibbon);
            this.KeyPreview = true;
            this.Name = "FrmAstroRemoteControllerApp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmAstroRemoteControllerApp";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAstroRemoteControllerApp_FormClosing);
            this.Load += new System.EventHandler(this.FrmAstroRemoteControllerApp_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmAstroRemoteControllerApp_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pbEmptyPageBackgroundImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Connection_ComPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateTime_CurrentSystemDateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Prayer_ProfileComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Prayer_CalculationMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Prayer_ShadowAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Location_SubRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Location_Region.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_TimeZone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Location_Longitude.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Location_LongitudeSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Location_LongitudeMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Location_LongitudeDegree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Location_Latitude.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Location_LatitudeSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Location_LatitudeMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Location_LatitudeDegree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_SubRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_Region.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ts_Location_DSTTimeEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ts_Location_DSTTimeStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_DSTDayEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_DSTDayStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_DSTWeekEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_DSTWeekStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_DSTMonthEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_DSTMonthStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_DSTMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_ProfileComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Program_ProfileComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_WC_PrayerProfileComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_WC_LocationProfileComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_WC_ProgramProfileComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prayer_ProfileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Location_ProfileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Program_ProfileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Program_ProfileDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.programProfileBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prayer_FajrAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prayer_IshaAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prayer_IshaPoiseTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prayer_MaghribPoiseTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prayer_AsrPoiseTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prayer_DhuhrPoiseTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prayer_FajrPoiseTime)).EndInit();
            this.tabPageGroupControl_DeviceInfo.ResumeLayout(false);
            this.tabPageDeviceInfo.ResumeLayout(false);
            this.tabPageGroupControl_Log.ResumeLayout(false);
            this.tabPageLog.ResumeLayout(false);
            this.tabPageGroupControl_DeviceSettings.ResumeLayout(false);
            this.tabPageDeviceSetting.ResumeLayout(false);
            this.gb_Prayer_Poise.ResumeLayout(false);
            this.gb_Prayer_CalcMethodShadowAngle.ResumeLayout(false);
            this.gb_Prayer_ProfileDetail.ResumeLayout(false);
            this.gb_Prayer_Profile.ResumeLayout(false);
            this.tabPageGroupControl_Prayer.ResumeLayout(false);
            this.tabPagePrayer.ResumeLayout(false);
            this.gb_LocationDSTTimeStartEnd.ResumeLayout(false);
            this.gb_Location_DSTDayStartEnd.ResumeLayout(false);
            this.gb_Location_DSTWeekStartEnd.ResumeLayout(false);
            this.gb_Location_DSTMonthStartEnd.ResumeLayout(false);
            this.gb_Location_DayLightSavingTime.ResumeLayout(false);
            this.gb_Location_RegionSubregionTimezone.ResumeLayout(false);
            this.gb_Location_Longitude.ResumeLayout(false);
            this.gb_Location_Latitude.ResumeLayout(false);
            this.gb_Location_SelectFromList.ResumeLayout(false);
            this.gb_Location_ProfileDetail.ResumeLayout(false);
            this.gb_Location_Profile.ResumeLayout(false);
            this.tabPageGroupControl_Location.ResumeLayout(false);
            this.tabPageLocation.ResumeLayout(false);
            this.gb_Program_ProfileDetail.ResumeLayout(false);
            this.gb_Program_Profile.ResumeLayout(false);
            this.tabPageGroupControl_Program.ResumeLayout(false);
            this.tabPageProgram.ResumeLayout(false);
            this.gb_DateTime_WriteCustomDateTime.ResumeLayout(false);
            this.gb_Datetime_WriteSystemDateTime.ResumeLayout(false);
            this.gb_DateTime_Difference.ResumeLayout(false);
            this.gb_DateTime_SystemDateTime.ResumeLayout(false);
            this.gb_Datetime_RCDateTime.ResumeLayout(false);
            this.tabPageGroupControl_DateTime.ResumeLayout(false);
            this.tabPageDateTime.ResumeLayout(false);
            this.gb_WC_General.ResumeLayout(false);
            this.gb_WC_Prayer.ResumeLayout(false);
            this.gb_WC_Location.ResumeLayout(false);
            this.gb_WC_Program.ResumeLayout(false);
            this.tabPageGroupControl_WriteConfiguration.ResumeLayout(false);
            this.tabPageWriteConfiguration.ResumeLayout(false);
            this.panelControl9.ResumeLayout(false);
            this.tabPageGroupControl_Connection2.ResumeLayout(false);
            this.xtraTabPageSerial.ResumeLayout(false);
            this.tabPageGroupControl_Connection1.ResumeLayout(false);
            this.xtraTabPageConnectionType.ResumeLayout(false);
            this.tabControlConnection.ResumeLayout(false);
            this.tabPageConnection.ResumeLayout(false);
            this.tabPageEmptyPage.ResumeLayout(false);
            this.tabControlMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
