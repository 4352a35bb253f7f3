namespace Peltevel
{
    partial class FrmAstroRS485App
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
            this.waitScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, null, true, true);
            this.imageCollection32x32 = new DevExpress.Utils.ImageCollection(this.components);
            this.barAndDockingController = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.ribbonPageMainMenu = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonGroupOperation = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonGroupConfiguration = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonGroupInformation = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonButtonConnection_Read = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonButtonConnection_Disconnect2 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonCheckButtonOperation_WriteConfiguration = new DevExpress.XtraBars.BarCheckItem();
            this.ribbonCheckButtonOperation_DateTime = new DevExpress.XtraBars.BarCheckItem();
            this.ribbonCheckButtonOperation_Program = new DevExpress.XtraBars.BarCheckItem();
            this.ribbonCheckButtonOperation_Location = new DevExpress.XtraBars.BarCheckItem();
            this.ribbonCheckButtonOperation_Prayer = new DevExpress.XtraBars.BarCheckItem();
            this.ribbonCheckButtonOperation_DeviceSettings = new DevExpress.XtraBars.BarCheckItem();
            this.ribbonCheckButtonOperation_Log = new DevExpress.XtraBars.BarCheckItem();
            this.ribbonCheckButtonOperation_DeviceInfo = new DevExpress.XtraBars.BarCheckItem();
            this.ribbonButtonAbout_About = new DevExpress.XtraBars.BarButtonItem();
            this.lbl_statusBarLabel_ConnectionStatusLabel = new DevExpress.XtraBars.BarStaticItem();
            this.lbl_statusBarLabel_ConnectionStatus = new DevExpress.XtraBars.BarStaticItem();
            this.btn_statusBarDropDown_SelectLanguage = new DevExpress.XtraBars.BarSubItem();
            this.rcMainRibbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rcMainStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.tabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageEmptyPage = new DevExpress.XtraTab.XtraTabPage();
            this.pbEmptyPageBackgroundImage = new DevExpress.XtraEditors.PictureEdit();
            this.tabPageConnection = new DevExpress.XtraTab.XtraTabPage();
            this.tabControlConnection = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageConnectionType = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageGroupControl_Connection1 = new DevExpress.XtraEditors.GroupControl();
            this.lbl_Connection_ConnectionTypeSelectionDescription = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Connection_DeviceModelDescription = new DevExpress.XtraEditors.LabelControl();
            this.lue_Connection_DeviceModel = new DevExpress.XtraEditors.LookUpEdit();
            this.btn_Connection_ConnectWithSerial = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Connection_ConnectWithClientMode = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Connection_Offline = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPageSerial = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageGroupControl_Connection2 = new DevExpress.XtraEditors.GroupControl();
            this.lbl_Connection_SerialConnectionDescription = new DevExpress.XtraEditors.LabelControl();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.lbl_Connection_ComPort = new DevExpress.XtraEditors.LabelControl();
            this.lue_Connection_ComPort = new DevExpress.XtraEditors.LookUpEdit();
            this.btn_Connection_RefreshComPorts = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_Connection_BaudRate = new DevExpress.XtraEditors.LabelControl();
            this.lue_Connection_BaudRate = new DevExpress.XtraEditors.LookUpEdit();
            this.lbl_Connection_SlaveId1 = new DevExpress.XtraEditors.LabelControl();
            this.lue_Connection_SlaveId1 = new DevExpress.XtraEditors.LookUpEdit();
            this.btn_Connection_SerialGoBack = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Connection_SerialConnect = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPageTCPIPClient = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageGroupControl_Connection3 = new DevExpress.XtraEditors.GroupControl();
            this.lbl_Connection_ClientModeDescription = new DevExpress.XtraEditors.LabelControl();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.lbl_Connection_IPAddressClientMode = new DevExpress.XtraEditors.LabelControl();
            this.txt_Connection_IPAddressClientMode = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Connection_PortClientMode = new DevExpress.XtraEditors.LabelControl();
            this.txt_Connection_PortClientMode = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Connection_SlaveId2 = new DevExpress.XtraEditors.LabelControl();
            this.lue_Connection_SlaveId2 = new DevExpress.XtraEditors.LookUpEdit();
            this.lbl_Connection_TimeoutClientMode = new DevExpress.XtraEditors.LabelControl();
            this.txt_Connection_TimeoutClientMode = new DevExpress.XtraEditors.TextEdit();
            this.btn_Connection_GoBackClientMode = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Connection_ClientModeConnect = new DevExpress.XtraEditors.SimpleButton();
            this.tabPageWriteConfiguration = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageGroupControl_WriteConfiguration = new DevExpress.XtraEditors.GroupControl();
            this.gb_WC_Program = new System.Windows.Forms.GroupBox();
            this.lue_WC_ProgramProfileComboBox = new DevExpress.XtraEditors.LookUpEdit();
            this.btn_WC_WriteProgramProfile = new DevExpress.XtraEditors.SimpleButton();
            this.gb_WC_Location = new System.Windows.Forms.GroupBox();
            this.lue_WC_LocationProfileComboBox = new DevExpress.XtraEditors.LookUpEdit();
            this.btn_WC_WriteLocationProfile = new DevExpress.XtraEditors.SimpleButton();
            this.gb_WC_Prayer = new System.Windows.Forms.GroupBox();
            this.lue_WC_PrayerProfileComboBox = new DevExpress.XtraEditors.LookUpEdit();
            this.btn_WC_WritePrayerProfile = new DevExpress.XtraEditors.SimpleButton();
            this.gb_WC_General = new System.Windows.Forms.GroupBox();
            this.btn_WC_ClearSelectedComboBox = new DevExpress.XtraEditors.SimpleButton();
            this.btn_WC_WriteData = new DevExpress.XtraEditors.SimpleButton();
            this.dn_WC_Calendar = new DevExpress.XtraScheduler.DateNavigator();
            this.cc_WC_Chart = new DevExpress.XtraCharts.ChartControl();
            this.tabPageDateTime = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageGroupControl_DateTime = new DevExpress.XtraEditors.GroupControl();
            this.gb_Datetime_DeviceDateTime = new System.Windows.Forms.GroupBox();
            this.lbl_DateTime_RCDateTime = new DevExpress.XtraEditors.LabelControl();
            this.btn_DateTime_ReadRC = new DevExpress.XtraEditors.SimpleButton();
            this.gb_DateTime_SystemDateTime = new System.Windows.Forms.GroupBox();
            this.lbl_DateTime_SystemDateTime = new DevExpress.XtraEditors.LabelControl();
            this.gb_DateTime_Difference = new System.Windows.Forms.GroupBox();
            this.lbl_DateTime_Difference = new DevExpress.XtraEditors.LabelControl();
            this.gb_Datetime_WriteSystemDateTime = new System.Windows.Forms.GroupBox();
            this.txt_DateTime_CurrentSystemDateTime = new DevExpress.XtraEditors.TextEdit();
            this.btn_DateTime_WriteSystemDateTime = new DevExpress.XtraEditors.SimpleButton();
            this.gb_DateTime_WriteCustomDateTime = new System.Windows.Forms.GroupBox();
            this.dtp_DateTime_CustomDateTime = new System.Windows.Forms.DateTimePicker();
            this.btn_DateTime_WriteCustomDateTime = new DevExpress.XtraEditors.SimpleButton();
            this.tabPageProgram = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageGroupControl_Program = new DevExpress.XtraEditors.GroupControl();
            this.gb_Program_Profile = new System.Windows.Forms.GroupBox();
            this.lue_Program_ProfileComboBox = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_Program_ProfileName = new DevExpress.XtraEditors.TextEdit();
            this.btn_Program_NewProfile = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Program_EditProfile = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Program_DeleteProfile = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Program_SaveProfile = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Program_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.gb_Program_ProfileDetail = new System.Windows.Forms.GroupBox();
            this.btn_Program_AddRow = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Program_UpdateRow = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Program_DeleteRow = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Program_ClearGridFilter = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_Program_Astro121Compatibility = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Program_Astro221Compatibility = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Program_Astro321Compatibility = new DevExpress.XtraEditors.LabelControl();
            this.dgv_Program_ProfileDetail = new System.Windows.Forms.DataGridView();
            this.tabPageLocation = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageGroupControl_Location = new DevExpress.XtraEditors.GroupControl();
            this.gb_Location_Profile = new System.Windows.Forms.GroupBox();
            this.lue_Location_ProfileComboBox = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_Location_ProfileName = new DevExpress.XtraEditors.TextEdit();
            this.btn_Location_NewProfile = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Location_EditProfile = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Location_DeleteProfile = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Location_SaveProfile = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Location_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.gb_Location_ProfileDetail = new System.Windows.Forms.GroupBox();
            this.gb_Location_SelectFromList = new System.Windows.Forms.GroupBox();
            this.lue_Location_Region = new DevExpress.XtraEditors.LookUpEdit();
            this.lue_Location_SubRegion = new DevExpress.XtraEditors.LookUpEdit();
            this.btn_Location_SelectLocation = new DevExpress.XtraEditors.SimpleButton();
            this.gb_Location_Latitude = new System.Windows.Forms.GroupBox();
            this.nud_Location_LatitudeDegree = new System.Windows.Forms.NumericUpDown();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.nud_Location_LatitudeMinute = new System.Windows.Forms.NumericUpDown();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.nud_Location_LatitudeSecond = new System.Windows.Forms.NumericUpDown();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Location_Latitude = new DevExpress.XtraEditors.TextEdit();
            this.gb_Location_Longitude = new System.Windows.Forms.GroupBox();
            this.nud_Location_LongitudeDegree = new System.Windows.Forms.NumericUpDown();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.nud_Location_LongitudeMinute = new System.Windows.Forms.NumericUpDown();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.nud_Location_LongitudeSecond = new System.Windows.Forms.NumericUpDown();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Location_Longitude = new DevExpress.XtraEditors.TextEdit();
            this.gb_Location_RegionSubregionTimezone = new System.Windows.Forms.GroupBox();
            this.txt_Location_Region = new DevExpress.XtraEditors.TextEdit();
            this.txt_Location_SubRegion = new DevExpress.XtraEditors.TextEdit();
            this.lue_Location_TimeZone = new DevExpress.XtraEditors.LookUpEdit();
            this.gb_Location_DayLightSavingTime = new System.Windows.Forms.GroupBox();
            this.lbl_Location_DSTMethod = new DevExpress.XtraEditors.LabelControl();
            this.lue_Location_DSTMethod = new DevExpress.XtraEditors.LookUpEdit();
            this.gb_Location_DSTMonthStartEnd = new System.Windows.Forms.GroupBox();
            this.lue_Location_DSTMonthStart = new DevExpress.XtraEditors.LookUpEdit();
            this.lue_Location_DSTMonthEnd = new DevExpress.XtraEditors.LookUpEdit();
            this.gb_Location_DSTWeekStartEnd = new System.Windows.Forms.GroupBox();
            this.lue_Location_DSTWeekStart = new DevExpress.XtraEditors.LookUpEdit();
            this.lue_Location_DSTWeekEnd = new DevExpress.XtraEditors.LookUpEdit();
            this.gb_Location_DSTDayStartEnd = new System.Windows.Forms.GroupBox();
            this.lue_Location_DSTDayStart = new DevExpress.XtraEditors.LookUpEdit();
            this.lue_Location_DSTDayEnd = new DevExpress.XtraEditors.LookUpEdit();
            this.gb_LocationDSTTimeStartEnd = new System.Windows.Forms.GroupBox();
            this.ts_Location_DSTTimeStart = new DevExpress.XtraEditors.TimeSpanEdit();
            this.ts_Location_DSTTimeEnd = new DevExpress.XtraEditors.TimeSpanEdit();
            this.tabPagePrayer = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageGroupControl_Prayer = new DevExpress.XtraEditors.GroupControl();
            this.gb_Prayer_Profile = new System.Windows.Forms.GroupBox();
            this.lue_Prayer_ProfileComboBox = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_Prayer_ProfileName = new DevExpress.XtraEditors.TextEdit();
            this.btn_Prayer_NewProfile = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Prayer_EditProfile = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Prayer_DeleteProfile = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Prayer_SaveProfile = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Prayer_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.gb_Prayer_ProfileDetail = new System.Windows.Forms.GroupBox();
            this.gb_Prayer_CalcMethodShadowAngle = new System.Windows.Forms.GroupBox();
            this.lue_Prayer_CalculationMethod = new DevExpress.XtraEditors.LookUpEdit();
            this.lue_Prayer_ShadowAngle = new DevExpress.XtraEditors.LookUpEdit();
            this.lbl_FajrAngle = new DevExpress.XtraEditors.LabelControl();
            this.txt_Prayer_FajrAngle = new System.Windows.Forms.NumericUpDown();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Prayer_IshaAngle = new DevExpress.XtraEditors.LabelControl();
            this.txt_Prayer_IshaAngle = new System.Windows.Forms.NumericUpDown();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gb_Prayer_Poise = new System.Windows.Forms.GroupBox();
            this.lbl_Prayer_FajrPoiseTime = new DevExpress.XtraEditors.LabelControl();
            this.txt_Prayer_FajrPoiseTime = new System.Windows.Forms.NumericUpDown();
            this.lbl_Prayer_FajrPoiseTimeUnit = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Prayer_DhuhrPoiseTime = new DevExpress.XtraEditors.LabelControl();
            this.txt_Prayer_DhuhrPoiseTime = new System.Windows.Forms.NumericUpDown();
            this.lbl_Prayer_DhuhrPoiseTimeUnit = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Prayer_AsrPoiseTime = new DevExpress.XtraEditors.LabelControl();
            this.txt_Prayer_AsrPoiseTime = new System.Windows.Forms.NumericUpDown();
            this.lbl_Prayer_AsrPoiseTimeUnit = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Prayer_MaghribPoiseTime = new DevExpress.XtraEditors.LabelControl();
            this.txt_Prayer_MaghribPoiseTime = new System.Windows.Forms.NumericUpDown();
            this.lbl_Prayer_MaghribPoiseTimeUnit = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Prayer_IshaPoiseTime = new DevExpress.XtraEditors.LabelControl();
            this.txt_Prayer_IshaPoiseTime = new System.Windows.Forms.NumericUpDown();
            this.lbl_Prayer_IshaPoiseTimeUnit = new DevExpress.XtraEditors.LabelControl();
            this.tabPageDeviceSettings = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageGroupControl_DeviceSettings = new DevExpress.XtraEditors.GroupControl();
            this.gb_DeviceSettings_General = new System.Windows.Forms.GroupBox();
            this.lbl_DeviceSettings_Language = new DevExpress.XtraEditors.LabelControl();
            this.lue_DeviceSettings_Language = new DevExpress.XtraEditors.LookUpEdit();
            this.lbl_DeviceSettings_Contrast = new DevExpress.XtraEditors.LabelControl();
            this.lue_DeviceSettings_Contrast = new DevExpress.XtraEditors.LookUpEdit();
            this.lbl_DeviceSettings_BacklightTime = new DevExpress.XtraEditors.LabelControl();
            this.lue_DeviceSettings_BacklightTime = new DevExpress.XtraEditors.LookUpEdit();
            this.lbl_DeviceSettings_Password = new DevExpress.XtraEditors.LabelControl();
            this.txt_DeviceSettings_Password = new DevExpress.XtraEditors.TextEdit();
            this.lbl_DeviceSettings_PasswordProtection = new DevExpress.XtraEditors.LabelControl();
            this.lue_DeviceSettings_PasswordProtection = new DevExpress.XtraEditors.LookUpEdit();
            this.btn_DeviceSettings_GeneralSave = new DevExpress.XtraEditors.SimpleButton();
            this.gb_DeviceSettings_Communication = new System.Windows.Forms.GroupBox();
            this.lbl_DeviceSettings_SlaveId = new DevExpress.XtraEditors.LabelControl();
            this.lue_DeviceSettings_SlaveId = new DevExpress.XtraEditors.LookUpEdit();
            this.lbl_DeviceSettings_BaudRate = new DevExpress.XtraEditors.LabelControl();
            this.lue_DeviceSettings_BaudRate = new DevExpress.XtraEditors.LookUpEdit();
            this.btn_DeviceSettings_CommunicationSave = new DevExpress.XtraEditors.SimpleButton();
            this.gb_DeviceSettings_Holiday1 = new System.Windows.Forms.GroupBox();
            this.lbl_DeviceSettings_H1StartDateTime = new DevExpress.XtraEditors.LabelControl();
            this.dtp_DeviceSettings_H1StartDateTime = new System.Windows.Forms.DateTimePicker();
            this.lbl_DeviceSettings_H1EndDateTime = new DevExpress.XtraEditors.LabelControl();
            this.dtp_DeviceSettings_H1EndDateTime = new System.Windows.Forms.DateTimePicker();
            this.lbl_DeviceSettings_H1RelayStateAtStart = new DevExpress.XtraEditors.LabelControl();
            this.lue_DeviceSettings_H1RelayStateAtStart = new DevExpress.XtraEditors.LookUpEdit();
            this.lbl_DeviceSettings_H1ProgramState = new DevExpress.XtraEditors.LabelControl();
            this.lue_DeviceSettings_H1ProgramState = new DevExpress.XtraEditors.LookUpEdit();
            this.btn_DeviceSettings_Holiday1Save = new DevExpress.XtraEditors.SimpleButton();
            this.gb_DeviceSettings_Holiday2 = new System.Windows.Forms.GroupBox();
            this.lbl_DeviceSettings_H2StartDateTime = new DevExpress.XtraEditors.LabelControl();
            this.dtp_DeviceSettings_H2StartDateTime = new System.Windows.Forms.DateTimePicker();
            this.lbl_DeviceSettings_H2EndDateTime = new DevExpress.XtraEditors.LabelControl();
            this.dtp_DeviceSettings_H2EndDateTime = new System.Windows.Forms.DateTimePicker();
            this.lbl_DeviceSettings_H2RelayStateAtStart = new DevExpress.XtraEditors.LabelControl();
            this.lue_DeviceSettings_H2RelayStateAtStart = new DevExpress.XtraEditors.LookUpEdit();
            this.lbl_DeviceSettings_H2ProgramState = new DevExpress.XtraEditors.LabelControl();
            this.lue_DeviceSettings_H2ProgramState = new DevExpress.XtraEditors.LookUpEdit();
            this.btn_DeviceSettings_Holiday2Save = new DevExpress.XtraEditors.SimpleButton();
            this.gb_DeviceSettings_Commands = new System.Windows.Forms.GroupBox();
            this.lbl_DeviceSettings_OperationMode = new DevExpress.XtraEditors.LabelControl();
            this.lue_DeviceSettings_OperationMode = new DevExpress.XtraEditors.LookUpEdit();
            this.lbl_DeviceSettings_Relay1 = new DevExpress.XtraEditors.LabelControl();
            this.ts_DeviceSettings_Relay1 = new DevExpress.XtraEditors.ToggleSwitch();
            this.lbl_DeviceSettings_Relay2 = new DevExpress.XtraEditors.LabelControl();
            this.ts_DeviceSettings_Relay2 = new DevExpress.XtraEditors.ToggleSwitch();
            this.tabPageLog = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageGroupControl_Log = new DevExpress.XtraEditors.GroupControl();
            this.btn_Log_Read = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Log_ExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.dgv_Log_LogDetail = new System.Windows.Forms.DataGridView();
            this.tabPageDeviceInfo = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageGroupControl_DeviceInfo = new DevExpress.XtraEditors.GroupControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.lbl_DeviceInformation_ProductInfoTitle = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_SerialNumber = new DevExpress.XtraEditors.LabelControl();
            this.txt_DeviceInformation_SerialNumber = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_OrderNumber = new DevExpress.XtraEditors.LabelControl();
            this.txt_DeviceInformation_OrderNumber = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_ProductionDate = new DevExpress.XtraEditors.LabelControl();
            this.txt_DeviceInformation_ProductionDate = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_ProductionInfoTitle = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_FirmwareVersion = new DevExpress.XtraEditors.LabelControl();
            this.txt_DeviceInformation_FirmwareVersion = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_HardwareVersion = new DevExpress.XtraEditors.LabelControl();
            this.txt_DeviceInformation_HardwareVersion = new DevExpress.XtraEditors.LabelControl();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.lbl_DeviceInformation_RelayStatisticsTitle = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_RelaySwitchingCount = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_RelayOnTime = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_RelayOffTime = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_Relay1 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_Relay1SwitchingCount = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_Relay1OnTime = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_Relay1OffTime = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_Relay2 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_Relay2SwitchingCount = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_Relay2OnTime = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_Relay2OffTime = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_SunriseSunsetTimesTitle = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_Sunrise = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_SunriseTime = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_Sunset = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_SunsetTime = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_PrayerTimesTitle = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_PrayerTimesFajr = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_PrayerTimesFajrTime = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_PrayerTimesDhuhr = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_PrayerTimesDhuhrTime = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_PrayerTimesAsr = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_PrayerTimesAsrTime = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_PrayerTimesMaghrib = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_PrayerTimesMaghribTime = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_PrayerTimesIsha = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DeviceInformation_PrayerTimesIshaTime = new DevExpress.XtraEditors.LabelControl();
            this.programProfileBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.logDetailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.No_ = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.nrDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eventDateTimeStrDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eventTypeDescriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControlMain.SuspendLayout();
            this.tabPageEmptyPage.SuspendLayout();
            this.tabPageConnection.SuspendLayout();
            this.tabControlConnection.SuspendLayout();
            this.xtraTabPageConnectionType.SuspendLayout();
            this.tabPageGroupControl_Connection1.SuspendLayout();
            this.xtraTabPageSerial.SuspendLayout();
            this.tabPageGroupControl_Connection2.SuspendLayout();
            this.panelControl9.SuspendLayout();
            this.xtraTabPageTCPIPClient.SuspendLayout();
            this.tabPageGroupControl_Connection3.SuspendLayout();
            this.panelControl10.SuspendLayout();
            this.tabPageWriteConfiguration.SuspendLayout();
            this.tabPageGroupControl_WriteConfiguration.SuspendLayout();
            this.gb_WC_Program.SuspendLayout();
            this.gb_WC_Location.SuspendLayout();
            this.gb_WC_Prayer.SuspendLayout();
            this.gb_WC_General.SuspendLayout();
            this.tabPageDateTime.SuspendLayout();
            this.tabPageGroupControl_DateTime.SuspendLayout();
            this.gb_Datetime_DeviceDateTime.SuspendLayout();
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
            this.tabPageDeviceSettings.SuspendLayout();
            this.tabPageGroupControl_DeviceSettings.SuspendLayout();
            this.gb_DeviceSettings_General.SuspendLayout();
            this.gb_DeviceSettings_Communication.SuspendLayout();
            this.gb_DeviceSettings_Holiday1.SuspendLayout();
            this.gb_DeviceSettings_Holiday2.SuspendLayout();
            this.gb_DeviceSettings_Commands.SuspendLayout();
            this.tabPageLog.SuspendLayout();
            this.tabPageGroupControl_Log.SuspendLayout();
            this.tabPageDeviceInfo.SuspendLayout();
            this.tabPageGroupControl_DeviceInfo.SuspendLayout();
            this.panelControl3.SuspendLayout();
            this.panelControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEmptyPageBackgroundImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Connection_DeviceModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Connection_ComPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Connection_BaudRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Connection_SlaveId1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Connection_IPAddressClientMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Connection_PortClientMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Connection_SlaveId2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Connection_TimeoutClientMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_WC_ProgramProfileComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_WC_LocationProfileComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_WC_PrayerProfileComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateTime_CurrentSystemDateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Program_ProfileComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Program_ProfileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Program_ProfileDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_ProfileComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Location_ProfileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_Region.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_SubRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Location_LatitudeDegree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Location_LatitudeMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Location_LatitudeSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Location_Latitude.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Location_LongitudeDegree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Location_LongitudeMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Location_LongitudeSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Location_Longitude.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Location_Region.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Location_SubRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_TimeZone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_DSTMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_DSTMonthStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_DSTMonthEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_DSTWeekStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_DSTWeekEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_DSTDayStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_DSTDayEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ts_Location_DSTTimeStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ts_Location_DSTTimeEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Prayer_ProfileComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prayer_ProfileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Prayer_CalculationMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Prayer_ShadowAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prayer_FajrAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prayer_IshaAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prayer_FajrPoiseTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prayer_DhuhrPoiseTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prayer_AsrPoiseTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prayer_MaghribPoiseTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prayer_IshaPoiseTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_DeviceSettings_Language.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_DeviceSettings_Contrast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_DeviceSettings_BacklightTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DeviceSettings_Password.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_DeviceSettings_PasswordProtection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_DeviceSettings_SlaveId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_DeviceSettings_BaudRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_DeviceSettings_H1RelayStateAtStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_DeviceSettings_H1ProgramState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_DeviceSettings_H2RelayStateAtStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_DeviceSettings_H2ProgramState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_DeviceSettings_OperationMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ts_DeviceSettings_Relay1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ts_DeviceSettings_Relay2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Log_LogDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.programProfileBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logDetailBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection32x32
            // 
            this.imageCollection32x32.ImageSize = new System.Drawing.Size(32, 32);
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // rcMainRibbon
            // 
            this.rcMainRibbon.Controller = this.barAndDockingController;
            this.rcMainRibbon.Images = this.imageCollection32x32;
            this.rcMainRibbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonButtonConnection_Read,
            this.ribbonButtonConnection_Disconnect2,
            this.ribbonCheckButtonOperation_WriteConfiguration,
            this.ribbonCheckButtonOperation_DateTime,
            this.ribbonCheckButtonOperation_Program,
            this.ribbonCheckButtonOperation_Location,
            this.ribbonCheckButtonOperation_Prayer,
            this.ribbonCheckButtonOperation_DeviceSettings,
            this.ribbonCheckButtonOperation_Log,
            this.ribbonCheckButtonOperation_DeviceInfo,
            this.ribbonButtonAbout_About,
            this.lbl_statusBarLabel_ConnectionStatusLabel,
            this.lbl_statusBarLabel_ConnectionStatus,
            this.btn_statusBarDropDown_SelectLanguage});
            this.rcMainRibbon.Location = new System.Drawing.Point(0, 0);
            this.rcMainRibbon.Name = "rcMainRibbon";
            this.rcMainRibbon.Pages.Add(this.ribbonPageMainMenu);
            this.rcMainRibbon.Size = new System.Drawing.Size(1100, 140);
            this.rcMainRibbon.StatusBar = this.rcMainStatusBar;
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
            // ribbonCheckButtonOperation_DateTime
            // 
            this.ribbonCheckButtonOperation_DateTime.Caption = "Date / Time";
            this.ribbonCheckButtonOperation_DateTime.Id = 4;
            this.ribbonCheckButtonOperation_DateTime.Name = "ribbonCheckButtonOperation_DateTime";
            this.ribbonCheckButtonOperation_DateTime.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonCheckButtonOperation_DateTime_ItemClick);
            this.ribbonCheckButtonOperation_DateTime.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonCheckButtonOperation_DateTime_CheckedChanged);
            // 
            // ribbonCheckButtonOperation_Program
            // 
            this.ribbonCheckButtonOperation_Program.Caption = "Program";
            this.ribbonCheckButtonOperation_Program.Id = 5;
            this.ribbonCheckButtonOperation_Program.Name = "ribbonCheckButtonOperation_Program";
            this.ribbonCheckButtonOperation_Program.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonCheckButtonOperation_Program_ItemClick);
            this.ribbonCheckButtonOperation_Program.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonCheckButtonOperation_Program_CheckedChanged);
            // 
            // ribbonCheckButtonOperation_Location
            // 
            this.ribbonCheckButtonOperation_Location.Caption = "Location";
            this.ribbonCheckButtonOperation_Location.Id = 6;
            this.ribbonCheckButtonOperation_Location.Name = "ribbonCheckButtonOperation_Location";
            this.ribbonCheckButtonOperation_Location.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonCheckButtonOperation_Location_ItemClick);
            this.ribbonCheckButtonOperation_Location.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonCheckButtonOperation_Location_CheckedChanged);
            // 
            // ribbonCheckButtonOperation_Prayer
            // 
            this.ribbonCheckButtonOperation_Prayer.Caption = "Prayer";
            this.ribbonCheckButtonOperation_Prayer.Id = 7;
            this.ribbonCheckButtonOperation_Prayer.Name = "ribbonCheckButtonOperation_Prayer";
            this.ribbonCheckButtonOperation_Prayer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonCheckButtonOperation_Prayer_ItemClick);
            this.ribbonCheckButtonOperation_Prayer.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonCheckButtonOperation_Prayer_CheckedChanged);
            // 
            // ribbonCheckButtonOperation_DeviceSettings
            // 
            this.ribbonCheckButtonOperation_DeviceSettings.Caption = "Device Settings";
            this.ribbonCheckButtonOperation_DeviceSettings.Id = 8;
            this.ribbonCheckButtonOperation_DeviceSettings.Name = "ribbonCheckButtonOperation_DeviceSettings";
            this.ribbonCheckButtonOperation_DeviceSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonCheckButtonOperation_DeviceSettings_ItemClick);
            this.ribbonCheckButtonOperation_DeviceSettings.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonCheckButtonOperation_DeviceSettings_CheckedChanged);
            // 
            // ribbonCheckButtonOperation_Log
            // 
            this.ribbonCheckButtonOperation_Log.Caption = "Log";
            this.ribbonCheckButtonOperation_Log.Id = 9;
            this.ribbonCheckButtonOperation_Log.Name = "ribbonCheckButtonOperation_Log";
            this.ribbonCheckButtonOperation_Log.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonCheckButtonOperation_Log_ItemClick);
            this.ribbonCheckButtonOperation_Log.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonCheckButtonOperation_Log_CheckedChanged);
            // 
            // ribbonCheckButtonOperation_DeviceInfo
            // 
            this.ribbonCheckButtonOperation_DeviceInfo.Caption = "Device Info";
            this.ribbonCheckButtonOperation_DeviceInfo.Id = 10;
            this.ribbonCheckButtonOperation_DeviceInfo.Name = "ribbonCheckButtonOperation_DeviceInfo";
            this.ribbonCheckButtonOperation_DeviceInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonCheckButtonOperation_DeviceInfo_ItemClick);
            this.ribbonCheckButtonOperation_DeviceInfo.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonCheckButtonOperation_DeviceInfo_CheckedChanged);
            // 
            // ribbonButtonAbout_About
            // 
            this.ribbonButtonAbout_About.Caption = "About";
            this.ribbonButtonAbout_About.Id = 11;
            this.ribbonButtonAbout_About.Name = "ribbonButtonAbout_About";
            this.ribbonButtonAbout_About.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonButtonAbout_About_ItemClick);
            // 
            // lbl_statusBarLabel_ConnectionStatusLabel
            // 
            this.lbl_statusBarLabel_ConnectionStatusLabel.Caption = "Connection Status :";
            this.lbl_statusBarLabel_ConnectionStatusLabel.Id = 12;
            this.lbl_statusBarLabel_ConnectionStatusLabel.Name = "lbl_statusBarLabel_ConnectionStatusLabel";
            // 
            // lbl_statusBarLabel_ConnectionStatus
            // 
            this.lbl_statusBarLabel_ConnectionStatus.Caption = "Not Connected";
            this.lbl_statusBarLabel_ConnectionStatus.Id = 13;
            this.lbl_statusBarLabel_ConnectionStatus.Name = "lbl_statusBarLabel_ConnectionStatus";
            this.lbl_statusBarLabel_ConnectionStatus.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Tomato;
            this.lbl_statusBarLabel_ConnectionStatus.ItemAppearance.Normal.Options.UseForeColor = true;
            // 
            // btn_statusBarDropDown_SelectLanguage
            // 
            this.btn_statusBarDropDown_SelectLanguage.Caption = "Language";
            this.btn_statusBarDropDown_SelectLanguage.Id = 14;
            this.btn_statusBarDropDown_SelectLanguage.Name = "btn_statusBarDropDown_SelectLanguage";
            // 
            // ribbonPageMainMenu
            // 
            this.ribbonPageMainMenu.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonGroupOperation,
            this.ribbonGroupConfiguration,
            this.ribbonGroupInformation});
            this.ribbonPageMainMenu.Name = "ribbonPageMainMenu";
            this.ribbonPageMainMenu.Text = "Main Menu";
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
            this.ribbonGroupConfiguration.ItemLinks.Add(this.ribbonCheckButtonOperation_DateTime);
            this.ribbonGroupConfiguration.ItemLinks.Add(this.ribbonCheckButtonOperation_Program);
            this.ribbonGroupConfiguration.ItemLinks.Add(this.ribbonCheckButtonOperation_Location);
            this.ribbonGroupConfiguration.ItemLinks.Add(this.ribbonCheckButtonOperation_Prayer);
            this.ribbonGroupConfiguration.ItemLinks.Add(this.ribbonCheckButtonOperation_DeviceSettings);
            this.ribbonGroupConfiguration.ItemLinks.Add(this.ribbonCheckButtonOperation_Log);
            this.ribbonGroupConfiguration.ItemLinks.Add(this.ribbonCheckButtonOperation_DeviceInfo);
            this.ribbonGroupConfiguration.Name = "ribbonGroupConfiguration";
            this.ribbonGroupConfiguration.Text = "Configuration";
            // 
            // ribbonGroupInformation
            // 
            this.ribbonGroupInformation.ItemLinks.Add(this.ribbonButtonAbout_About);
            this.ribbonGroupInformation.Name = "ribbonGroupInformation";
            this.ribbonGroupInformation.Text = "Information";
            // 
            // rcMainStatusBar
            // 
            this.rcMainStatusBar.ItemLinks.Add(this.lbl_statusBarLabel_ConnectionStatusLabel);
            this.rcMainStatusBar.ItemLinks.Add(this.lbl_statusBarLabel_ConnectionStatus);
            this.rcMainStatusBar.ItemLinks.Add(this.btn_statusBarDropDown_SelectLanguage);
            this.rcMainStatusBar.Location = new System.Drawing.Point(0, 696);
            this.rcMainStatusBar.Name = "rcMainStatusBar";
            this.rcMainStatusBar.Ribbon = this.rcMainRibbon;
            this.rcMainStatusBar.Size = new System.Drawing.Size(1100, 24);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 140);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedTabPage = this.tabPageConnection;
            this.tabControlMain.Size = new System.Drawing.Size(1100, 556);
            this.tabControlMain.TabIndex = 2;
            this.tabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageEmptyPage,
            this.tabPageConnection,
            this.tabPageWriteConfiguration,
            this.tabPageDateTime,
            this.tabPageProgram,
            this.tabPageLocation,
            this.tabPagePrayer,
            this.tabPageDeviceSettings,
            this.tabPageLog,
            this.tabPageDeviceInfo});
            this.tabControlMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControlMain_KeyDown);
            // 
            // tabPageEmptyPage
            // 
            this.tabPageEmptyPage.Controls.Add(this.pbEmptyPageBackgroundImage);
            this.tabPageEmptyPage.Name = "tabPageEmptyPage";
            this.tabPageEmptyPage.Size = new System.Drawing.Size(1094, 527);
            this.tabPageEmptyPage.Text = "Empty";
            // 
            // pbEmptyPageBackgroundImage
            // 
            this.pbEmptyPageBackgroundImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbEmptyPageBackgroundImage.Location = new System.Drawing.Point(0, 0);
            this.pbEmptyPageBackgroundImage.Name = "pbEmptyPageBackgroundImage";
            this.pbEmptyPageBackgroundImage.Properties.ShowMenu = false;
            this.pbEmptyPageBackgroundImage.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pbEmptyPageBackgroundImage.Size = new System.Drawing.Size(1094, 527);
            this.pbEmptyPageBackgroundImage.TabIndex = 0;
            // 
            // tabPageConnection
            // 
            this.tabPageConnection.Controls.Add(this.tabControlConnection);
            this.tabPageConnection.Name = "tabPageConnection";
            this.tabPageConnection.Size = new System.Drawing.Size(1094, 527);
            this.tabPageConnection.Text = "Connection";
            // 
            // tabControlConnection
            // 
            this.tabControlConnection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlConnection.Location = new System.Drawing.Point(0, 0);
            this.tabControlConnection.Name = "tabControlConnection";
            this.tabControlConnection.SelectedTabPage = this.xtraTabPageConnectionType;
            this.tabControlConnection.Size = new System.Drawing.Size(1094, 527);
            this.tabControlConnection.TabIndex = 0;
            this.tabControlConnection.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageConnectionType,
            this.xtraTabPageSerial,
            this.xtraTabPageTCPIPClient});
            // 
            // xtraTabPageConnectionType
            // 
            this.xtraTabPageConnectionType.Controls.Add(this.tabPageGroupControl_Connection1);
            this.xtraTabPageConnectionType.Name = "xtraTabPageConnectionType";
            this.xtraTabPageConnectionType.Size = new System.Drawing.Size(1088, 500);
            this.xtraTabPageConnectionType.Text = "Connection Type";
            // 
            // tabPageGroupControl_Connection1
            // 
            this.tabPageGroupControl_Connection1.Controls.Add(this.lbl_Connection_ConnectionTypeSelectionDescription);
            this.tabPageGroupControl_Connection1.Controls.Add(this.lbl_Connection_DeviceModelDescription);
            this.tabPageGroupControl_Connection1.Controls.Add(this.lue_Connection_DeviceModel);
            this.tabPageGroupControl_Connection1.Controls.Add(this.btn_Connection_ConnectWithSerial);
            this.tabPageGroupControl_Connection1.Controls.Add(this.btn_Connection_ConnectWithClientMode);
            this.tabPageGroupControl_Connection1.Controls.Add(this.btn_Connection_Offline);
            this.tabPageGroupControl_Connection1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageGroupControl_Connection1.Location = new System.Drawing.Point(0, 0);
            this.tabPageGroupControl_Connection1.Name = "tabPageGroupControl_Connection1";
            this.tabPageGroupControl_Connection1.Size = new System.Drawing.Size(1088, 500);
            this.tabPageGroupControl_Connection1.TabIndex = 0;
            this.tabPageGroupControl_Connection1.Text = "Connection";
            // 
            // lbl_Connection_ConnectionTypeSelectionDescription
            // 
            this.lbl_Connection_ConnectionTypeSelectionDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Connection_ConnectionTypeSelectionDescription.Location = new System.Drawing.Point(20, 35);
            this.lbl_Connection_ConnectionTypeSelectionDescription.Name = "lbl_Connection_ConnectionTypeSelectionDescription";
            this.lbl_Connection_ConnectionTypeSelectionDescription.Size = new System.Drawing.Size(620, 40);
            this.lbl_Connection_ConnectionTypeSelectionDescription.TabIndex = 0;
            this.lbl_Connection_ConnectionTypeSelectionDescription.Text = "Select the device model and the connection type.";
            // 
            // lbl_Connection_DeviceModelDescription
            // 
            this.lbl_Connection_DeviceModelDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Connection_DeviceModelDescription.Location = new System.Drawing.Point(20, 88);
            this.lbl_Connection_DeviceModelDescription.Name = "lbl_Connection_DeviceModelDescription";
            this.lbl_Connection_DeviceModelDescription.Size = new System.Drawing.Size(150, 20);
            this.lbl_Connection_DeviceModelDescription.TabIndex = 1;
            this.lbl_Connection_DeviceModelDescription.Text = "Device Model";
            // 
            // lue_Connection_DeviceModel
            // 
            this.lue_Connection_DeviceModel.Location = new System.Drawing.Point(180, 85);
            this.lue_Connection_DeviceModel.Name = "lue_Connection_DeviceModel";
            this.lue_Connection_DeviceModel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Connection_DeviceModel.Size = new System.Drawing.Size(250, 22);
            this.lue_Connection_DeviceModel.TabIndex = 2;
            // 
            // btn_Connection_ConnectWithSerial
            // 
            this.btn_Connection_ConnectWithSerial.Location = new System.Drawing.Point(20, 125);
            this.btn_Connection_ConnectWithSerial.Name = "btn_Connection_ConnectWithSerial";
            this.btn_Connection_ConnectWithSerial.Size = new System.Drawing.Size(200, 40);
            this.btn_Connection_ConnectWithSerial.TabIndex = 3;
            this.btn_Connection_ConnectWithSerial.Text = "Serial Connection";
            this.btn_Connection_ConnectWithSerial.Click += new System.EventHandler(this.btn_Connection_ConnectWithSerial_Click);
            // 
            // btn_Connection_ConnectWithClientMode
            // 
            this.btn_Connection_ConnectWithClientMode.Location = new System.Drawing.Point(230, 125);
            this.btn_Connection_ConnectWithClientMode.Name = "btn_Connection_ConnectWithClientMode";
            this.btn_Connection_ConnectWithClientMode.Size = new System.Drawing.Size(200, 40);
            this.btn_Connection_ConnectWithClientMode.TabIndex = 4;
            this.btn_Connection_ConnectWithClientMode.Text = "TCP/IP Client Connection";
            this.btn_Connection_ConnectWithClientMode.Click += new System.EventHandler(this.btn_Connection_ConnectWithClientMode_Click);
            // 
            // btn_Connection_Offline
            // 
            this.btn_Connection_Offline.Location = new System.Drawing.Point(440, 125);
            this.btn_Connection_Offline.Name = "btn_Connection_Offline";
            this.btn_Connection_Offline.Size = new System.Drawing.Size(200, 40);
            this.btn_Connection_Offline.TabIndex = 5;
            this.btn_Connection_Offline.Text = "Offline";
            this.btn_Connection_Offline.Click += new System.EventHandler(this.btn_Connection_Offline_Click);
            // 
            // xtraTabPageSerial
            // 
            this.xtraTabPageSerial.Controls.Add(this.tabPageGroupControl_Connection2);
            this.xtraTabPageSerial.Name = "xtraTabPageSerial";
            this.xtraTabPageSerial.Size = new System.Drawing.Size(1088, 500);
            this.xtraTabPageSerial.Text = "Serial";
            // 
            // tabPageGroupControl_Connection2
            // 
            this.tabPageGroupControl_Connection2.Controls.Add(this.lbl_Connection_SerialConnectionDescription);
            this.tabPageGroupControl_Connection2.Controls.Add(this.panelControl9);
            this.tabPageGroupControl_Connection2.Controls.Add(this.btn_Connection_SerialGoBack);
            this.tabPageGroupControl_Connection2.Controls.Add(this.btn_Connection_SerialConnect);
            this.tabPageGroupControl_Connection2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageGroupControl_Connection2.Location = new System.Drawing.Point(0, 0);
            this.tabPageGroupControl_Connection2.Name = "tabPageGroupControl_Connection2";
            this.tabPageGroupControl_Connection2.Size = new System.Drawing.Size(1088, 500);
            this.tabPageGroupControl_Connection2.TabIndex = 0;
            this.tabPageGroupControl_Connection2.Text = "Connection";
            // 
            // lbl_Connection_SerialConnectionDescription
            // 
            this.lbl_Connection_SerialConnectionDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Connection_SerialConnectionDescription.Location = new System.Drawing.Point(20, 35);
            this.lbl_Connection_SerialConnectionDescription.Name = "lbl_Connection_SerialConnectionDescription";
            this.lbl_Connection_SerialConnectionDescription.Size = new System.Drawing.Size(620, 40);
            this.lbl_Connection_SerialConnectionDescription.TabIndex = 0;
            this.lbl_Connection_SerialConnectionDescription.Text = "Select the port and the communication settings of the device.";
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.lbl_Connection_ComPort);
            this.panelControl9.Controls.Add(this.lue_Connection_ComPort);
            this.panelControl9.Controls.Add(this.btn_Connection_RefreshComPorts);
            this.panelControl9.Controls.Add(this.lbl_Connection_BaudRate);
            this.panelControl9.Controls.Add(this.lue_Connection_BaudRate);
            this.panelControl9.Controls.Add(this.lbl_Connection_SlaveId1);
            this.panelControl9.Controls.Add(this.lue_Connection_SlaveId1);
            this.panelControl9.Location = new System.Drawing.Point(20, 85);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(460, 120);
            this.panelControl9.TabIndex = 1;
            // 
            // lbl_Connection_ComPort
            // 
            this.lbl_Connection_ComPort.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Connection_ComPort.Location = new System.Drawing.Point(10, 15);
            this.lbl_Connection_ComPort.Name = "lbl_Connection_ComPort";
            this.lbl_Connection_ComPort.Size = new System.Drawing.Size(120, 20);
            this.lbl_Connection_ComPort.TabIndex = 0;
            this.lbl_Connection_ComPort.Text = "Com Port";
            // 
            // lue_Connection_ComPort
            // 
            this.lue_Connection_ComPort.Location = new System.Drawing.Point(140, 12);
            this.lue_Connection_ComPort.Name = "lue_Connection_ComPort";
            this.lue_Connection_ComPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Connection_ComPort.Size = new System.Drawing.Size(220, 22);
            this.lue_Connection_ComPort.TabIndex = 1;
            // 
            // btn_Connection_RefreshComPorts
            // 
            this.btn_Connection_RefreshComPorts.Location = new System.Drawing.Point(370, 10);
            this.btn_Connection_RefreshComPorts.Name = "btn_Connection_RefreshComPorts";
            this.btn_Connection_RefreshComPorts.Size = new System.Drawing.Size(80, 24);
            this.btn_Connection_RefreshComPorts.TabIndex = 2;
            this.btn_Connection_RefreshComPorts.Text = "Refresh";
            this.btn_Connection_RefreshComPorts.Click += new System.EventHandler(this.btn_Connection_RefreshComPorts_Click);
            // 
            // lbl_Connection_BaudRate
            // 
            this.lbl_Connection_BaudRate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Connection_BaudRate.Location = new System.Drawing.Point(10, 50);
            this.lbl_Connection_BaudRate.Name = "lbl_Connection_BaudRate";
            this.lbl_Connection_BaudRate.Size = new System.Drawing.Size(120, 20);
            this.lbl_Connection_BaudRate.TabIndex = 3;
            this.lbl_Connection_BaudRate.Text = "Baud Rate";
            // 
            // lue_Connection_BaudRate
            // 
            this.lue_Connection_BaudRate.Location = new System.Drawing.Point(140, 47);
            this.lue_Connection_BaudRate.Name = "lue_Connection_BaudRate";
            this.lue_Connection_BaudRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Connection_BaudRate.Size = new System.Drawing.Size(220, 22);
            this.lue_Connection_BaudRate.TabIndex = 4;
            // 
            // lbl_Connection_SlaveId1
            // 
            this.lbl_Connection_SlaveId1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Connection_SlaveId1.Location = new System.Drawing.Point(10, 85);
            this.lbl_Connection_SlaveId1.Name = "lbl_Connection_SlaveId1";
            this.lbl_Connection_SlaveId1.Size = new System.Drawing.Size(120, 20);
            this.lbl_Connection_SlaveId1.TabIndex = 5;
            this.lbl_Connection_SlaveId1.Text = "Slave Id";
            // 
            // lue_Connection_SlaveId1
            // 
            this.lue_Connection_SlaveId1.Location = new System.Drawing.Point(140, 82);
            this.lue_Connection_SlaveId1.Name = "lue_Connection_SlaveId1";
            this.lue_Connection_SlaveId1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Connection_SlaveId1.Size = new System.Drawing.Size(220, 22);
            this.lue_Connection_SlaveId1.TabIndex = 6;
            // 
            // btn_Connection_SerialGoBack
            // 
            this.btn_Connection_SerialGoBack.Location = new System.Drawing.Point(20, 220);
            this.btn_Connection_SerialGoBack.Name = "btn_Connection_SerialGoBack";
            this.btn_Connection_SerialGoBack.Size = new System.Drawing.Size(140, 32);
            this.btn_Connection_SerialGoBack.TabIndex = 2;
            this.btn_Connection_SerialGoBack.Text = "Go Back";
            this.btn_Connection_SerialGoBack.Click += new System.EventHandler(this.btn_Connection_SerialGoBack_Click);
            // 
            // btn_Connection_SerialConnect
            // 
            this.btn_Connection_SerialConnect.Location = new System.Drawing.Point(340, 220);
            this.btn_Connection_SerialConnect.Name = "btn_Connection_SerialConnect";
            this.btn_Connection_SerialConnect.Size = new System.Drawing.Size(140, 32);
            this.btn_Connection_SerialConnect.TabIndex = 3;
            this.btn_Connection_SerialConnect.Text = "Connect";
            this.btn_Connection_SerialConnect.Click += new System.EventHandler(this.btn_Connection_SerialConnect_Click);
            // 
            // xtraTabPageTCPIPClient
            // 
            this.xtraTabPageTCPIPClient.Controls.Add(this.tabPageGroupControl_Connection3);
            this.xtraTabPageTCPIPClient.Name = "xtraTabPageTCPIPClient";
            this.xtraTabPageTCPIPClient.Size = new System.Drawing.Size(1088, 500);
            this.xtraTabPageTCPIPClient.Text = "TCP/IP Client";
            // 
            // tabPageGroupControl_Connection3
            // 
            this.tabPageGroupControl_Connection3.Controls.Add(this.lbl_Connection_ClientModeDescription);
            this.tabPageGroupControl_Connection3.Controls.Add(this.panelControl10);
            this.tabPageGroupControl_Connection3.Controls.Add(this.btn_Connection_GoBackClientMode);
            this.tabPageGroupControl_Connection3.Controls.Add(this.btn_Connection_ClientModeConnect);
            this.tabPageGroupControl_Connection3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageGroupControl_Connection3.Location = new System.Drawing.Point(0, 0);
            this.tabPageGroupControl_Connection3.Name = "tabPageGroupControl_Connection3";
            this.tabPageGroupControl_Connection3.Size = new System.Drawing.Size(1088, 500);
            this.tabPageGroupControl_Connection3.TabIndex = 0;
            this.tabPageGroupControl_Connection3.Text = "Connection";
            // 
            // lbl_Connection_ClientModeDescription
            // 
            this.lbl_Connection_ClientModeDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Connection_ClientModeDescription.Location = new System.Drawing.Point(20, 35);
            this.lbl_Connection_ClientModeDescription.Name = "lbl_Connection_ClientModeDescription";
            this.lbl_Connection_ClientModeDescription.Size = new System.Drawing.Size(620, 40);
            this.lbl_Connection_ClientModeDescription.TabIndex = 0;
            this.lbl_Connection_ClientModeDescription.Text = "Enter the address and the communication settings of the device.";
            // 
            // panelControl10
            // 
            this.panelControl10.Controls.Add(this.lbl_Connection_IPAddressClientMode);
            this.panelControl10.Controls.Add(this.txt_Connection_IPAddressClientMode);
            this.panelControl10.Controls.Add(this.lbl_Connection_PortClientMode);
            this.panelControl10.Controls.Add(this.txt_Connection_PortClientMode);
            this.panelControl10.Controls.Add(this.lbl_Connection_SlaveId2);
            this.panelControl10.Controls.Add(this.lue_Connection_SlaveId2);
            this.panelControl10.Controls.Add(this.lbl_Connection_TimeoutClientMode);
            this.panelControl10.Controls.Add(this.txt_Connection_TimeoutClientMode);
            this.panelControl10.Location = new System.Drawing.Point(20, 85);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(460, 155);
            this.panelControl10.TabIndex = 1;
            // 
            // lbl_Connection_IPAddressClientMode
            // 
            this.lbl_Connection_IPAddressClientMode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Connection_IPAddressClientMode.Location = new System.Drawing.Point(10, 15);
            this.lbl_Connection_IPAddressClientMode.Name = "lbl_Connection_IPAddressClientMode";
            this.lbl_Connection_IPAddressClientMode.Size = new System.Drawing.Size(120, 20);
            this.lbl_Connection_IPAddressClientMode.TabIndex = 0;
            this.lbl_Connection_IPAddressClientMode.Text = "IP Address";
            // 
            // txt_Connection_IPAddressClientMode
            // 
            this.txt_Connection_IPAddressClientMode.Location = new System.Drawing.Point(140, 12);
            this.txt_Connection_IPAddressClientMode.Name = "txt_Connection_IPAddressClientMode";
            this.txt_Connection_IPAddressClientMode.Properties.Mask.EditMask = "(25[0-5]|2[0-4]\\d|1?\\d?\\d)(\\.(25[0-5]|2[0-4]\\d|1?\\d?\\d)){3}";
            this.txt_Connection_IPAddressClientMode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_Connection_IPAddressClientMode.Properties.MaxLength = 15;
            this.txt_Connection_IPAddressClientMode.Size = new System.Drawing.Size(220, 22);
            this.txt_Connection_IPAddressClientMode.TabIndex = 1;
            // 
            // lbl_Connection_PortClientMode
            // 
            this.lbl_Connection_PortClientMode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Connection_PortClientMode.Location = new System.Drawing.Point(10, 50);
            this.lbl_Connection_PortClientMode.Name = "lbl_Connection_PortClientMode";
            this.lbl_Connection_PortClientMode.Size = new System.Drawing.Size(120, 20);
            this.lbl_Connection_PortClientMode.TabIndex = 2;
            this.lbl_Connection_PortClientMode.Text = "Port";
            // 
            // txt_Connection_PortClientMode
            // 
            this.txt_Connection_PortClientMode.Location = new System.Drawing.Point(140, 47);
            this.txt_Connection_PortClientMode.Name = "txt_Connection_PortClientMode";
            this.txt_Connection_PortClientMode.Properties.Mask.EditMask = "\\d{1,5}";
            this.txt_Connection_PortClientMode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_Connection_PortClientMode.Properties.MaxLength = 5;
            this.txt_Connection_PortClientMode.Size = new System.Drawing.Size(220, 22);
            this.txt_Connection_PortClientMode.TabIndex = 3;
            // 
            // lbl_Connection_SlaveId2
            // 
            this.lbl_Connection_SlaveId2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Connection_SlaveId2.Location = new System.Drawing.Point(10, 85);
            this.lbl_Connection_SlaveId2.Name = "lbl_Connection_SlaveId2";
            this.lbl_Connection_SlaveId2.Size = new System.Drawing.Size(120, 20);
            this.lbl_Connection_SlaveId2.TabIndex = 4;
            this.lbl_Connection_SlaveId2.Text = "Slave Id";
            // 
            // lue_Connection_SlaveId2
            // 
            this.lue_Connection_SlaveId2.Location = new System.Drawing.Point(140, 82);
            this.lue_Connection_SlaveId2.Name = "lue_Connection_SlaveId2";
            this.lue_Connection_SlaveId2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Connection_SlaveId2.Size = new System.Drawing.Size(220, 22);
            this.lue_Connection_SlaveId2.TabIndex = 5;
            // 
            // lbl_Connection_TimeoutClientMode
            // 
            this.lbl_Connection_TimeoutClientMode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Connection_TimeoutClientMode.Location = new System.Drawing.Point(10, 120);
            this.lbl_Connection_TimeoutClientMode.Name = "lbl_Connection_TimeoutClientMode";
            this.lbl_Connection_TimeoutClientMode.Size = new System.Drawing.Size(120, 20);
            this.lbl_Connection_TimeoutClientMode.TabIndex = 6;
            this.lbl_Connection_TimeoutClientMode.Text = "Timeout (ms)";
            // 
            // txt_Connection_TimeoutClientMode
            // 
            this.txt_Connection_TimeoutClientMode.Location = new System.Drawing.Point(140, 117);
            this.txt_Connection_TimeoutClientMode.Name = "txt_Connection_TimeoutClientMode";
            this.txt_Connection_TimeoutClientMode.Properties.Mask.EditMask = "\\d{1,6}";
            this.txt_Connection_TimeoutClientMode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_Connection_TimeoutClientMode.Properties.MaxLength = 6;
            this.txt_Connection_TimeoutClientMode.Size = new System.Drawing.Size(220, 22);
            this.txt_Connection_TimeoutClientMode.TabIndex = 7;
            // 
            // btn_Connection_GoBackClientMode
            // 
            this.btn_Connection_GoBackClientMode.Location = new System.Drawing.Point(20, 255);
            this.btn_Connection_GoBackClientMode.Name = "btn_Connection_GoBackClientMode";
            this.btn_Connection_GoBackClientMode.Size = new System.Drawing.Size(140, 32);
            this.btn_Connection_GoBackClientMode.TabIndex = 2;
            this.btn_Connection_GoBackClientMode.Text = "Go Back";
            this.btn_Connection_GoBackClientMode.Click += new System.EventHandler(this.btn_Connection_GoBackClientMode_Click);
            // 
            // btn_Connection_ClientModeConnect
            // 
            this.btn_Connection_ClientModeConnect.Location = new System.Drawing.Point(340, 255);
            this.btn_Connection_ClientModeConnect.Name = "btn_Connection_ClientModeConnect";
            this.btn_Connection_ClientModeConnect.Size = new System.Drawing.Size(140, 32);
            this.btn_Connection_ClientModeConnect.TabIndex = 3;
            this.btn_Connection_ClientModeConnect.Text = "Connect";
            this.btn_Connection_ClientModeConnect.Click += new System.EventHandler(this.btn_Connection_ClientModeConnect_Click);
            // 
            // tabPageWriteConfiguration
            // 
            this.tabPageWriteConfiguration.Controls.Add(this.tabPageGroupControl_WriteConfiguration);
            this.tabPageWriteConfiguration.Name = "tabPageWriteConfiguration";
            this.tabPageWriteConfiguration.Size = new System.Drawing.Size(1094, 527);
            this.tabPageWriteConfiguration.Text = "Write Configuration";
            // 
            // tabPageGroupControl_WriteConfiguration
            // 
            this.tabPageGroupControl_WriteConfiguration.Controls.Add(this.gb_WC_Program);
            this.tabPageGroupControl_WriteConfiguration.Controls.Add(this.gb_WC_Location);
            this.tabPageGroupControl_WriteConfiguration.Controls.Add(this.gb_WC_Prayer);
            this.tabPageGroupControl_WriteConfiguration.Controls.Add(this.gb_WC_General);
            this.tabPageGroupControl_WriteConfiguration.Controls.Add(this.dn_WC_Calendar);
            this.tabPageGroupControl_WriteConfiguration.Controls.Add(this.cc_WC_Chart);
            this.tabPageGroupControl_WriteConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageGroupControl_WriteConfiguration.Location = new System.Drawing.Point(0, 0);
            this.tabPageGroupControl_WriteConfiguration.Name = "tabPageGroupControl_WriteConfiguration";
            this.tabPageGroupControl_WriteConfiguration.Size = new System.Drawing.Size(1094, 527);
            this.tabPageGroupControl_WriteConfiguration.TabIndex = 0;
            this.tabPageGroupControl_WriteConfiguration.Text = "Write Configuration";
            // 
            // gb_WC_Program
            // 
            this.gb_WC_Program.Controls.Add(this.lue_WC_ProgramProfileComboBox);
            this.gb_WC_Program.Controls.Add(this.btn_WC_WriteProgramProfile);
            this.gb_WC_Program.Location = new System.Drawing.Point(15, 30);
            this.gb_WC_Program.Name = "gb_WC_Program";
            this.gb_WC_Program.Size = new System.Drawing.Size(330, 60);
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
            this.lue_WC_ProgramProfileComboBox.Size = new System.Drawing.Size(190, 22);
            this.lue_WC_ProgramProfileComboBox.TabIndex = 0;
            this.lue_WC_ProgramProfileComboBox.EditValueChanged += new System.EventHandler(this.lue_WC_ProgramProfileComboBox_EditValueChanged);
            // 
            // btn_WC_WriteProgramProfile
            // 
            this.btn_WC_WriteProgramProfile.Enabled = false;
            this.btn_WC_WriteProgramProfile.Location = new System.Drawing.Point(210, 20);
            this.btn_WC_WriteProgramProfile.Name = "btn_WC_WriteProgramProfile";
            this.btn_WC_WriteProgramProfile.Size = new System.Drawing.Size(110, 26);
            this.btn_WC_WriteProgramProfile.TabIndex = 1;
            this.btn_WC_WriteProgramProfile.Text = "Write";
            this.btn_WC_WriteProgramProfile.Click += new System.EventHandler(this.btn_WC_WriteProgramProfile_Click);
            // 
            // gb_WC_Location
            // 
            this.gb_WC_Location.Controls.Add(this.lue_WC_LocationProfileComboBox);
            this.gb_WC_Location.Controls.Add(this.btn_WC_WriteLocationProfile);
            this.gb_WC_Location.Location = new System.Drawing.Point(15, 95);
            this.gb_WC_Location.Name = "gb_WC_Location";
            this.gb_WC_Location.Size = new System.Drawing.Size(330, 60);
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
            this.lue_WC_LocationProfileComboBox.Size = new System.Drawing.Size(190, 22);
            this.lue_WC_LocationProfileComboBox.TabIndex = 0;
            this.lue_WC_LocationProfileComboBox.EditValueChanged += new System.EventHandler(this.lue_WC_LocationProfileComboBox_EditValueChanged);
            // 
            // btn_WC_WriteLocationProfile
            // 
            this.btn_WC_WriteLocationProfile.Enabled = false;
            this.btn_WC_WriteLocationProfile.Location = new System.Drawing.Point(210, 20);
            this.btn_WC_WriteLocationProfile.Name = "btn_WC_WriteLocationProfile";
            this.btn_WC_WriteLocationProfile.Size = new System.Drawing.Size(110, 26);
            this.btn_WC_WriteLocationProfile.TabIndex = 1;
            this.btn_WC_WriteLocationProfile.Text = "Write";
            this.btn_WC_WriteLocationProfile.Click += new System.EventHandler(this.btn_WC_WriteLocationProfile_Click);
            // 
            // gb_WC_Prayer
            // 
            this.gb_WC_Prayer.Controls.Add(this.lue_WC_PrayerProfileComboBox);
            this.gb_WC_Prayer.Controls.Add(this.btn_WC_WritePrayerProfile);
            this.gb_WC_Prayer.Location = new System.Drawing.Point(15, 160);
            this.gb_WC_Prayer.Name = "gb_WC_Prayer";
            this.gb_WC_Prayer.Size = new System.Drawing.Size(330, 60);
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
            this.lue_WC_PrayerProfileComboBox.Size = new System.Drawing.Size(190, 22);
            this.lue_WC_PrayerProfileComboBox.TabIndex = 0;
            this.lue_WC_PrayerProfileComboBox.EditValueChanged += new System.EventHandler(this.lue_WC_PrayerProfileComboBox_EditValueChanged);
            // 
            // btn_WC_WritePrayerProfile
            // 
            this.btn_WC_WritePrayerProfile.Enabled = false;
            this.btn_WC_WritePrayerProfile.Location = new System.Drawing.Point(210, 20);
            this.btn_WC_WritePrayerProfile.Name = "btn_WC_WritePrayerProfile";
            this.btn_WC_WritePrayerProfile.Size = new System.Drawing.Size(110, 26);
            this.btn_WC_WritePrayerProfile.TabIndex = 1;
            this.btn_WC_WritePrayerProfile.Text = "Write";
            this.btn_WC_WritePrayerProfile.Click += new System.EventHandler(this.btn_WC_WritePrayerProfile_Click);
            // 
            // gb_WC_General
            // 
            this.gb_WC_General.Controls.Add(this.btn_WC_ClearSelectedComboBox);
            this.gb_WC_General.Controls.Add(this.btn_WC_WriteData);
            this.gb_WC_General.Location = new System.Drawing.Point(15, 225);
            this.gb_WC_General.Name = "gb_WC_General";
            this.gb_WC_General.Size = new System.Drawing.Size(330, 60);
            this.gb_WC_General.TabIndex = 3;
            this.gb_WC_General.TabStop = false;
            this.gb_WC_General.Text = "General";
            // 
            // btn_WC_ClearSelectedComboBox
            // 
            this.btn_WC_ClearSelectedComboBox.Enabled = false;
            this.btn_WC_ClearSelectedComboBox.Location = new System.Drawing.Point(10, 20);
            this.btn_WC_ClearSelectedComboBox.Name = "btn_WC_ClearSelectedComboBox";
            this.btn_WC_ClearSelectedComboBox.Size = new System.Drawing.Size(150, 26);
            this.btn_WC_ClearSelectedComboBox.TabIndex = 0;
            this.btn_WC_ClearSelectedComboBox.Text = "Clear Selection";
            this.btn_WC_ClearSelectedComboBox.Click += new System.EventHandler(this.btn_WC_ClearSelectedComboBox_Click);
            // 
            // btn_WC_WriteData
            // 
            this.btn_WC_WriteData.Enabled = false;
            this.btn_WC_WriteData.Location = new System.Drawing.Point(170, 20);
            this.btn_WC_WriteData.Name = "btn_WC_WriteData";
            this.btn_WC_WriteData.Size = new System.Drawing.Size(150, 26);
            this.btn_WC_WriteData.TabIndex = 1;
            this.btn_WC_WriteData.Text = "Write All";
            this.btn_WC_WriteData.Click += new System.EventHandler(this.btn_WC_WriteAllData_Click);
            // 
            // dn_WC_Calendar
            // 
            this.dn_WC_Calendar.Location = new System.Drawing.Point(15, 295);
            this.dn_WC_Calendar.Name = "dn_WC_Calendar";
            this.dn_WC_Calendar.Size = new System.Drawing.Size(330, 220);
            this.dn_WC_Calendar.TabIndex = 4;
            this.dn_WC_Calendar.EditDateModified += new System.EventHandler(this.dn_WC_Calendar_EditDateModified);
            // 
            // cc_WC_Chart
            // 
            this.cc_WC_Chart.Diagram = xyDiagram1;
            this.cc_WC_Chart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cc_WC_Chart.Location = new System.Drawing.Point(355, 30);
            this.cc_WC_Chart.Name = "cc_WC_Chart";
            series1.Name = "Relay1";
            series2.Name = "Relay2";
            this.cc_WC_Chart.Series.AddRange(new DevExpress.XtraCharts.Series[] {
            series1,
            series2});
            this.cc_WC_Chart.Size = new System.Drawing.Size(725, 485);
            this.cc_WC_Chart.TabIndex = 5;
            // 
            // tabPageDateTime
            // 
            this.tabPageDateTime.Controls.Add(this.tabPageGroupControl_DateTime);
            this.tabPageDateTime.Name = "tabPageDateTime";
            this.tabPageDateTime.Size = new System.Drawing.Size(1094, 527);
            this.tabPageDateTime.Text = "Date / Time";
            // 
            // tabPageGroupControl_DateTime
            // 
            this.tabPageGroupControl_DateTime.Controls.Add(this.gb_Datetime_DeviceDateTime);
            this.tabPageGroupControl_DateTime.Controls.Add(this.gb_DateTime_SystemDateTime);
            this.tabPageGroupControl_DateTime.Controls.Add(this.gb_DateTime_Difference);
            this.tabPageGroupControl_DateTime.Controls.Add(this.gb_Datetime_WriteSystemDateTime);
            this.tabPageGroupControl_DateTime.Controls.Add(this.gb_DateTime_WriteCustomDateTime);
            this.tabPageGroupControl_DateTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageGroupControl_DateTime.Location = new System.Drawing.Point(0, 0);
            this.tabPageGroupControl_DateTime.Name = "tabPageGroupControl_DateTime";
            this.tabPageGroupControl_DateTime.Size = new System.Drawing.Size(1094, 527);
            this.tabPageGroupControl_DateTime.TabIndex = 0;
            this.tabPageGroupControl_DateTime.Text = "Date / Time";
            // 
            // gb_Datetime_DeviceDateTime
            // 
            this.gb_Datetime_DeviceDateTime.Controls.Add(this.lbl_DateTime_RCDateTime);
            this.gb_Datetime_DeviceDateTime.Controls.Add(this.btn_DateTime_ReadRC);
            this.gb_Datetime_DeviceDateTime.Location = new System.Drawing.Point(20, 35);
            this.gb_Datetime_DeviceDateTime.Name = "gb_Datetime_DeviceDateTime";
            this.gb_Datetime_DeviceDateTime.Size = new System.Drawing.Size(370, 70);
            this.gb_Datetime_DeviceDateTime.TabIndex = 0;
            this.gb_Datetime_DeviceDateTime.TabStop = false;
            this.gb_Datetime_DeviceDateTime.Text = "Device Date / Time";
            // 
            // lbl_DateTime_RCDateTime
            // 
            this.lbl_DateTime_RCDateTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DateTime_RCDateTime.Location = new System.Drawing.Point(15, 28);
            this.lbl_DateTime_RCDateTime.Name = "lbl_DateTime_RCDateTime";
            this.lbl_DateTime_RCDateTime.Size = new System.Drawing.Size(200, 20);
            this.lbl_DateTime_RCDateTime.TabIndex = 0;
            this.lbl_DateTime_RCDateTime.Text = "-";
            // 
            // btn_DateTime_ReadRC
            // 
            this.btn_DateTime_ReadRC.Location = new System.Drawing.Point(225, 22);
            this.btn_DateTime_ReadRC.Name = "btn_DateTime_ReadRC";
            this.btn_DateTime_ReadRC.Size = new System.Drawing.Size(130, 28);
            this.btn_DateTime_ReadRC.TabIndex = 1;
            this.btn_DateTime_ReadRC.Text = "Read";
            this.btn_DateTime_ReadRC.Click += new System.EventHandler(this.btn_DateTime_ReadRC_Click);
            // 
            // gb_DateTime_SystemDateTime
            // 
            this.gb_DateTime_SystemDateTime.Controls.Add(this.lbl_DateTime_SystemDateTime);
            this.gb_DateTime_SystemDateTime.Location = new System.Drawing.Point(20, 115);
            this.gb_DateTime_SystemDateTime.Name = "gb_DateTime_SystemDateTime";
            this.gb_DateTime_SystemDateTime.Size = new System.Drawing.Size(370, 70);
            this.gb_DateTime_SystemDateTime.TabIndex = 1;
            this.gb_DateTime_SystemDateTime.TabStop = false;
            this.gb_DateTime_SystemDateTime.Text = "System Date / Time";
            // 
            // lbl_DateTime_SystemDateTime
            // 
            this.lbl_DateTime_SystemDateTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DateTime_SystemDateTime.Location = new System.Drawing.Point(15, 28);
            this.lbl_DateTime_SystemDateTime.Name = "lbl_DateTime_SystemDateTime";
            this.lbl_DateTime_SystemDateTime.Size = new System.Drawing.Size(340, 20);
            this.lbl_DateTime_SystemDateTime.TabIndex = 0;
            this.lbl_DateTime_SystemDateTime.Text = "-";
            // 
            // gb_DateTime_Difference
            // 
            this.gb_DateTime_Difference.Controls.Add(this.lbl_DateTime_Difference);
            this.gb_DateTime_Difference.Location = new System.Drawing.Point(20, 195);
            this.gb_DateTime_Difference.Name = "gb_DateTime_Difference";
            this.gb_DateTime_Difference.Size = new System.Drawing.Size(370, 70);
            this.gb_DateTime_Difference.TabIndex = 2;
            this.gb_DateTime_Difference.TabStop = false;
            this.gb_DateTime_Difference.Text = "Difference";
            // 
            // lbl_DateTime_Difference
            // 
            this.lbl_DateTime_Difference.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DateTime_Difference.Location = new System.Drawing.Point(15, 22);
            this.lbl_DateTime_Difference.Name = "lbl_DateTime_Difference";
            this.lbl_DateTime_Difference.Size = new System.Drawing.Size(340, 40);
            this.lbl_DateTime_Difference.TabIndex = 0;
            this.lbl_DateTime_Difference.Text = "-";
            // 
            // gb_Datetime_WriteSystemDateTime
            // 
            this.gb_Datetime_WriteSystemDateTime.Controls.Add(this.txt_DateTime_CurrentSystemDateTime);
            this.gb_Datetime_WriteSystemDateTime.Controls.Add(this.btn_DateTime_WriteSystemDateTime);
            this.gb_Datetime_WriteSystemDateTime.Location = new System.Drawing.Point(410, 35);
            this.gb_Datetime_WriteSystemDateTime.Name = "gb_Datetime_WriteSystemDateTime";
            this.gb_Datetime_WriteSystemDateTime.Size = new System.Drawing.Size(380, 70);
            this.gb_Datetime_WriteSystemDateTime.TabIndex = 3;
            this.gb_Datetime_WriteSystemDateTime.TabStop = false;
            this.gb_Datetime_WriteSystemDateTime.Text = "Write System Date / Time";
            // 
            // txt_DateTime_CurrentSystemDateTime
            // 
            this.txt_DateTime_CurrentSystemDateTime.Location = new System.Drawing.Point(15, 25);
            this.txt_DateTime_CurrentSystemDateTime.Name = "txt_DateTime_CurrentSystemDateTime";
            this.txt_DateTime_CurrentSystemDateTime.Properties.ReadOnly = true;
            this.txt_DateTime_CurrentSystemDateTime.Size = new System.Drawing.Size(200, 22);
            this.txt_DateTime_CurrentSystemDateTime.TabIndex = 0;
            // 
            // btn_DateTime_WriteSystemDateTime
            // 
            this.btn_DateTime_WriteSystemDateTime.Enabled = false;
            this.btn_DateTime_WriteSystemDateTime.Location = new System.Drawing.Point(225, 22);
            this.btn_DateTime_WriteSystemDateTime.Name = "btn_DateTime_WriteSystemDateTime";
            this.btn_DateTime_WriteSystemDateTime.Size = new System.Drawing.Size(140, 28);
            this.btn_DateTime_WriteSystemDateTime.TabIndex = 1;
            this.btn_DateTime_WriteSystemDateTime.Text = "Write";
            this.btn_DateTime_WriteSystemDateTime.Click += new System.EventHandler(this.btn_DateTime_WriteSystemDateTime_Click);
            // 
            // gb_DateTime_WriteCustomDateTime
            // 
            this.gb_DateTime_WriteCustomDateTime.Controls.Add(this.dtp_DateTime_CustomDateTime);
            this.gb_DateTime_WriteCustomDateTime.Controls.Add(this.btn_DateTime_WriteCustomDateTime);
            this.gb_DateTime_WriteCustomDateTime.Location = new System.Drawing.Point(410, 115);
            this.gb_DateTime_WriteCustomDateTime.Name = "gb_DateTime_WriteCustomDateTime";
            this.gb_DateTime_WriteCustomDateTime.Size = new System.Drawing.Size(380, 70);
            this.gb_DateTime_WriteCustomDateTime.TabIndex = 4;
            this.gb_DateTime_WriteCustomDateTime.TabStop = false;
            this.gb_DateTime_WriteCustomDateTime.Text = "Write Custom Date / Time";
            // 
            // dtp_DateTime_CustomDateTime
            // 
            this.dtp_DateTime_CustomDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtp_DateTime_CustomDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_DateTime_CustomDateTime.Location = new System.Drawing.Point(15, 25);
            this.dtp_DateTime_CustomDateTime.Name = "dtp_DateTime_CustomDateTime";
            this.dtp_DateTime_CustomDateTime.Size = new System.Drawing.Size(200, 22);
            this.dtp_DateTime_CustomDateTime.TabIndex = 0;
            // 
            // btn_DateTime_WriteCustomDateTime
            // 
            this.btn_DateTime_WriteCustomDateTime.Enabled = false;
            this.btn_DateTime_WriteCustomDateTime.Location = new System.Drawing.Point(225, 22);
            this.btn_DateTime_WriteCustomDateTime.Name = "btn_DateTime_WriteCustomDateTime";
            this.btn_DateTime_WriteCustomDateTime.Size = new System.Drawing.Size(140, 28);
            this.btn_DateTime_WriteCustomDateTime.TabIndex = 1;
            this.btn_DateTime_WriteCustomDateTime.Text = "Write";
            this.btn_DateTime_WriteCustomDateTime.Click += new System.EventHandler(this.btn_DateTime_WriteCustomDateTime_Click);
            // 
            // tabPageProgram
            // 
            this.tabPageProgram.Controls.Add(this.tabPageGroupControl_Program);
            this.tabPageProgram.Name = "tabPageProgram";
            this.tabPageProgram.Size = new System.Drawing.Size(1094, 527);
            this.tabPageProgram.Text = "Program";
            // 
            // tabPageGroupControl_Program
            // 
            this.tabPageGroupControl_Program.Controls.Add(this.gb_Program_Profile);
            this.tabPageGroupControl_Program.Controls.Add(this.gb_Program_ProfileDetail);
            this.tabPageGroupControl_Program.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageGroupControl_Program.Location = new System.Drawing.Point(0, 0);
            this.tabPageGroupControl_Program.Name = "tabPageGroupControl_Program";
            this.tabPageGroupControl_Program.Size = new System.Drawing.Size(1094, 527);
            this.tabPageGroupControl_Program.TabIndex = 0;
            this.tabPageGroupControl_Program.Text = "Program";
            // 
            // gb_Program_Profile
            // 
            this.gb_Program_Profile.Controls.Add(this.lue_Program_ProfileComboBox);
            this.gb_Program_Profile.Controls.Add(this.txt_Program_ProfileName);
            this.gb_Program_Profile.Controls.Add(this.btn_Program_NewProfile);
            this.gb_Program_Profile.Controls.Add(this.btn_Program_EditProfile);
            this.gb_Program_Profile.Controls.Add(this.btn_Program_DeleteProfile);
            this.gb_Program_Profile.Controls.Add(this.btn_Program_SaveProfile);
            this.gb_Program_Profile.Controls.Add(this.btn_Program_Cancel);
            this.gb_Program_Profile.Location = new System.Drawing.Point(15, 30);
            this.gb_Program_Profile.Name = "gb_Program_Profile";
            this.gb_Program_Profile.Size = new System.Drawing.Size(1065, 60);
            this.gb_Program_Profile.TabIndex = 0;
            this.gb_Program_Profile.TabStop = false;
            this.gb_Program_Profile.Text = "Profile";
            // 
            // lue_Program_ProfileComboBox
            // 
            this.lue_Program_ProfileComboBox.Location = new System.Drawing.Point(10, 22);
            this.lue_Program_ProfileComboBox.Name = "lue_Program_ProfileComboBox";
            this.lue_Program_ProfileComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Program_ProfileComboBox.Size = new System.Drawing.Size(250, 22);
            this.lue_Program_ProfileComboBox.TabIndex = 0;
            this.lue_Program_ProfileComboBox.EditValueChanged += new System.EventHandler(this.lue_Program_ProfileComboBox_EditValueChanged);
            // 
            // txt_Program_ProfileName
            // 
            this.txt_Program_ProfileName.Location = new System.Drawing.Point(10, 22);
            this.txt_Program_ProfileName.Name = "txt_Program_ProfileName";
            this.txt_Program_ProfileName.Properties.Mask.EditMask = "[\\w ]+";
            this.txt_Program_ProfileName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_Program_ProfileName.Properties.MaxLength = 30;
            this.txt_Program_ProfileName.Size = new System.Drawing.Size(250, 22);
            this.txt_Program_ProfileName.TabIndex = 1;
            this.txt_Program_ProfileName.Visible = false;
            // 
            // btn_Program_NewProfile
            // 
            this.btn_Program_NewProfile.Location = new System.Drawing.Point(270, 20);
            this.btn_Program_NewProfile.Name = "btn_Program_NewProfile";
            this.btn_Program_NewProfile.Size = new System.Drawing.Size(100, 26);
            this.btn_Program_NewProfile.TabIndex = 2;
            this.btn_Program_NewProfile.Text = "New Profile";
            this.btn_Program_NewProfile.Click += new System.EventHandler(this.btn_Program_NewProfile_Click);
            // 
            // btn_Program_EditProfile
            // 
            this.btn_Program_EditProfile.Enabled = false;
            this.btn_Program_EditProfile.Location = new System.Drawing.Point(375, 20);
            this.btn_Program_EditProfile.Name = "btn_Program_EditProfile";
            this.btn_Program_EditProfile.Size = new System.Drawing.Size(100, 26);
            this.btn_Program_EditProfile.TabIndex = 3;
            this.btn_Program_EditProfile.Text = "Edit Profile";
            this.btn_Program_EditProfile.Click += new System.EventHandler(this.btn_Program_EditProfile_Click);
            // 
            // btn_Program_DeleteProfile
            // 
            this.btn_Program_DeleteProfile.Enabled = false;
            this.btn_Program_DeleteProfile.Location = new System.Drawing.Point(480, 20);
            this.btn_Program_DeleteProfile.Name = "btn_Program_DeleteProfile";
            this.btn_Program_DeleteProfile.Size = new System.Drawing.Size(100, 26);
            this.btn_Program_DeleteProfile.TabIndex = 4;
            this.btn_Program_DeleteProfile.Text = "Delete Profile";
            this.btn_Program_DeleteProfile.Click += new System.EventHandler(this.btn_Program_DeleteProfile_Click);
            // 
            // btn_Program_SaveProfile
            // 
            this.btn_Program_SaveProfile.Enabled = false;
            this.btn_Program_SaveProfile.Location = new System.Drawing.Point(585, 20);
            this.btn_Program_SaveProfile.Name = "btn_Program_SaveProfile";
            this.btn_Program_SaveProfile.Size = new System.Drawing.Size(100, 26);
            this.btn_Program_SaveProfile.TabIndex = 5;
            this.btn_Program_SaveProfile.Text = "Save Profile";
            this.btn_Program_SaveProfile.Click += new System.EventHandler(this.btn_Program_SaveProfile_Click);
            // 
            // btn_Program_Cancel
            // 
            this.btn_Program_Cancel.Enabled = false;
            this.btn_Program_Cancel.Location = new System.Drawing.Point(690, 20);
            this.btn_Program_Cancel.Name = "btn_Program_Cancel";
            this.btn_Program_Cancel.Size = new System.Drawing.Size(100, 26);
            this.btn_Program_Cancel.TabIndex = 6;
            this.btn_Program_Cancel.Text = "Cancel";
            this.btn_Program_Cancel.Click += new System.EventHandler(this.btn_Program_Cancel_Click);
            // 
            // gb_Program_ProfileDetail
            // 
            this.gb_Program_ProfileDetail.Controls.Add(this.btn_Program_AddRow);
            this.gb_Program_ProfileDetail.Controls.Add(this.btn_Program_UpdateRow);
            this.gb_Program_ProfileDetail.Controls.Add(this.btn_Program_DeleteRow);
            this.gb_Program_ProfileDetail.Controls.Add(this.btn_Program_ClearGridFilter);
            this.gb_Program_ProfileDetail.Controls.Add(this.lbl_Program_Astro121Compatibility);
            this.gb_Program_ProfileDetail.Controls.Add(this.lbl_Program_Astro221Compatibility);
            this.gb_Program_ProfileDetail.Controls.Add(this.lbl_Program_Astro321Compatibility);
            this.gb_Program_ProfileDetail.Controls.Add(this.dgv_Program_ProfileDetail);
            this.gb_Program_ProfileDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_Program_ProfileDetail.Location = new System.Drawing.Point(15, 95);
            this.gb_Program_ProfileDetail.Name = "gb_Program_ProfileDetail";
            this.gb_Program_ProfileDetail.Size = new System.Drawing.Size(1065, 420);
            this.gb_Program_ProfileDetail.TabIndex = 1;
            this.gb_Program_ProfileDetail.TabStop = false;
            this.gb_Program_ProfileDetail.Text = "Profile Detail";
            // 
            // btn_Program_AddRow
            // 
            this.btn_Program_AddRow.Enabled = false;
            this.btn_Program_AddRow.Location = new System.Drawing.Point(10, 20);
            this.btn_Program_AddRow.Name = "btn_Program_AddRow";
            this.btn_Program_AddRow.Size = new System.Drawing.Size(110, 26);
            this.btn_Program_AddRow.TabIndex = 0;
            this.btn_Program_AddRow.Text = "Add Row";
            this.btn_Program_AddRow.Click += new System.EventHandler(this.btn_Program_AddRow_Click);
            // 
            // btn_Program_UpdateRow
            // 
            this.btn_Program_UpdateRow.Enabled = false;
            this.btn_Program_UpdateRow.Location = new System.Drawing.Point(125, 20);
            this.btn_Program_UpdateRow.Name = "btn_Program_UpdateRow";
            this.btn_Program_UpdateRow.Size = new System.Drawing.Size(110, 26);
            this.btn_Program_UpdateRow.TabIndex = 1;
            this.btn_Program_UpdateRow.Text = "Update Row";
            this.btn_Program_UpdateRow.Click += new System.EventHandler(this.btn_Program_UpdateRow_Click);
            // 
            // btn_Program_DeleteRow
            // 
            this.btn_Program_DeleteRow.Enabled = false;
            this.btn_Program_DeleteRow.Location = new System.Drawing.Point(240, 20);
            this.btn_Program_DeleteRow.Name = "btn_Program_DeleteRow";
            this.btn_Program_DeleteRow.Size = new System.Drawing.Size(110, 26);
            this.btn_Program_DeleteRow.TabIndex = 2;
            this.btn_Program_DeleteRow.Text = "Delete Row";
            this.btn_Program_DeleteRow.Click += new System.EventHandler(this.btn_Program_DeleteRow_Click);
            // 
            // btn_Program_ClearGridFilter
            // 
            this.btn_Program_ClearGridFilter.Location = new System.Drawing.Point(355, 20);
            this.btn_Program_ClearGridFilter.Name = "btn_Program_ClearGridFilter";
            this.btn_Program_ClearGridFilter.Size = new System.Drawing.Size(110, 26);
            this.btn_Program_ClearGridFilter.TabIndex = 3;
            this.btn_Program_ClearGridFilter.Text = "Clear Grid Filter";
            this.btn_Program_ClearGridFilter.Click += new System.EventHandler(this.btn_Program_ClearGridFilter_Click);
            // 
            // lbl_Program_Astro121Compatibility
            // 
            this.lbl_Program_Astro121Compatibility.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_Program_Astro121Compatibility.Appearance.Options.UseFont = true;
            this.lbl_Program_Astro121Compatibility.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Program_Astro121Compatibility.Location = new System.Drawing.Point(780, 24);
            this.lbl_Program_Astro121Compatibility.Name = "lbl_Program_Astro121Compatibility";
            this.lbl_Program_Astro121Compatibility.Size = new System.Drawing.Size(85, 20);
            this.lbl_Program_Astro121Compatibility.TabIndex = 4;
            this.lbl_Program_Astro121Compatibility.Text = "Astro 121";
            // 
            // lbl_Program_Astro221Compatibility
            // 
            this.lbl_Program_Astro221Compatibility.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_Program_Astro221Compatibility.Appearance.Options.UseFont = true;
            this.lbl_Program_Astro221Compatibility.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Program_Astro221Compatibility.Location = new System.Drawing.Point(870, 24);
            this.lbl_Program_Astro221Compatibility.Name = "lbl_Program_Astro221Compatibility";
            this.lbl_Program_Astro221Compatibility.Size = new System.Drawing.Size(85, 20);
            this.lbl_Program_Astro221Compatibility.TabIndex = 5;
            this.lbl_Program_Astro221Compatibility.Text = "Astro 221";
            // 
            // lbl_Program_Astro321Compatibility
            // 
            this.lbl_Program_Astro321Compatibility.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_Program_Astro321Compatibility.Appearance.Options.UseFont = true;
            this.lbl_Program_Astro321Compatibility.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Program_Astro321Compatibility.Location = new System.Drawing.Point(960, 24);
            this.lbl_Program_Astro321Compatibility.Name = "lbl_Program_Astro321Compatibility";
            this.lbl_Program_Astro321Compatibility.Size = new System.Drawing.Size(85, 20);
            this.lbl_Program_Astro321Compatibility.TabIndex = 6;
            this.lbl_Program_Astro321Compatibility.Text = "Astro 321";
            // 
            // dgv_Program_ProfileDetail
            // 
            this.dgv_Program_ProfileDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_Program_ProfileDetail.AllowUserToAddRows = false;
            this.dgv_Program_ProfileDetail.AllowUserToDeleteRows = false;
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
            this.dgv_Program_ProfileDetail.Location = new System.Drawing.Point(10, 52);
            this.dgv_Program_ProfileDetail.MultiSelect = false;
            this.dgv_Program_ProfileDetail.Name = "dgv_Program_ProfileDetail";
            this.dgv_Program_ProfileDetail.ReadOnly = true;
            this.dgv_Program_ProfileDetail.RowHeadersVisible = false;
            this.dgv_Program_ProfileDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Program_ProfileDetail.Size = new System.Drawing.Size(1045, 358);
            this.dgv_Program_ProfileDetail.TabIndex = 7;
            this.dgv_Program_ProfileDetail.SelectionChanged += new System.EventHandler(this.dgv_Program_ProfileDetail_SelectionChanged);
            // 
            // tabPageLocation
            // 
            this.tabPageLocation.Controls.Add(this.tabPageGroupControl_Location);
            this.tabPageLocation.Name = "tabPageLocation";
            this.tabPageLocation.Size = new System.Drawing.Size(1094, 527);
            this.tabPageLocation.Text = "Location";
            // 
            // tabPageGroupControl_Location
            // 
            this.tabPageGroupControl_Location.Controls.Add(this.gb_Location_Profile);
            this.tabPageGroupControl_Location.Controls.Add(this.gb_Location_ProfileDetail);
            this.tabPageGroupControl_Location.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageGroupControl_Location.Location = new System.Drawing.Point(0, 0);
            this.tabPageGroupControl_Location.Name = "tabPageGroupControl_Location";
            this.tabPageGroupControl_Location.Size = new System.Drawing.Size(1094, 527);
            this.tabPageGroupControl_Location.TabIndex = 0;
            this.tabPageGroupControl_Location.Text = "Location";
            // 
            // gb_Location_Profile
            // 
            this.gb_Location_Profile.Controls.Add(this.lue_Location_ProfileComboBox);
            this.gb_Location_Profile.Controls.Add(this.txt_Location_ProfileName);
            this.gb_Location_Profile.Controls.Add(this.btn_Location_NewProfile);
            this.gb_Location_Profile.Controls.Add(this.btn_Location_EditProfile);
            this.gb_Location_Profile.Controls.Add(this.btn_Location_DeleteProfile);
            this.gb_Location_Profile.Controls.Add(this.btn_Location_SaveProfile);
            this.gb_Location_Profile.Controls.Add(this.btn_Location_Cancel);
            this.gb_Location_Profile.Location = new System.Drawing.Point(15, 30);
            this.gb_Location_Profile.Name = "gb_Location_Profile";
            this.gb_Location_Profile.Size = new System.Drawing.Size(1065, 60);
            this.gb_Location_Profile.TabIndex = 0;
            this.gb_Location_Profile.TabStop = false;
            this.gb_Location_Profile.Text = "Profile";
            // 
            // lue_Location_ProfileComboBox
            // 
            this.lue_Location_ProfileComboBox.Location = new System.Drawing.Point(10, 22);
            this.lue_Location_ProfileComboBox.Name = "lue_Location_ProfileComboBox";
            this.lue_Location_ProfileComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Location_ProfileComboBox.Size = new System.Drawing.Size(250, 22);
            this.lue_Location_ProfileComboBox.TabIndex = 0;
            this.lue_Location_ProfileComboBox.EditValueChanged += new System.EventHandler(this.lue_Location_ProfileComboBox_EditValueChanged);
            // 
            // txt_Location_ProfileName
            // 
            this.txt_Location_ProfileName.Location = new System.Drawing.Point(10, 22);
            this.txt_Location_ProfileName.Name = "txt_Location_ProfileName";
            this.txt_Location_ProfileName.Properties.Mask.EditMask = "[\\w ]+";
            this.txt_Location_ProfileName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_Location_ProfileName.Properties.MaxLength = 30;
            this.txt_Location_ProfileName.Size = new System.Drawing.Size(250, 22);
            this.txt_Location_ProfileName.TabIndex = 1;
            this.txt_Location_ProfileName.Visible = false;
            // 
            // btn_Location_NewProfile
            // 
            this.btn_Location_NewProfile.Location = new System.Drawing.Point(270, 20);
            this.btn_Location_NewProfile.Name = "btn_Location_NewProfile";
            this.btn_Location_NewProfile.Size = new System.Drawing.Size(100, 26);
            this.btn_Location_NewProfile.TabIndex = 2;
            this.btn_Location_NewProfile.Text = "New Profile";
            this.btn_Location_NewProfile.Click += new System.EventHandler(this.btn_Location_NewProfile_Click);
            // 
            // btn_Location_EditProfile
            // 
            this.btn_Location_EditProfile.Enabled = false;
            this.btn_Location_EditProfile.Location = new System.Drawing.Point(375, 20);
            this.btn_Location_EditProfile.Name = "btn_Location_EditProfile";
            this.btn_Location_EditProfile.Size = new System.Drawing.Size(100, 26);
            this.btn_Location_EditProfile.TabIndex = 3;
            this.btn_Location_EditProfile.Text = "Edit Profile";
            this.btn_Location_EditProfile.Click += new System.EventHandler(this.btn_Location_EditProfile_Click);
            // 
            // btn_Location_DeleteProfile
            // 
            this.btn_Location_DeleteProfile.Enabled = false;
            this.btn_Location_DeleteProfile.Location = new System.Drawing.Point(480, 20);
            this.btn_Location_DeleteProfile.Name = "btn_Location_DeleteProfile";
            this.btn_Location_DeleteProfile.Size = new System.Drawing.Size(100, 26);
            this.btn_Location_DeleteProfile.TabIndex = 4;
            this.btn_Location_DeleteProfile.Text = "Delete Profile";
            this.btn_Location_DeleteProfile.Click += new System.EventHandler(this.btn_Location_DeleteProfile_Click);
            // 
            // btn_Location_SaveProfile
            // 
            this.btn_Location_SaveProfile.Enabled = false;
            this.btn_Location_SaveProfile.Location = new System.Drawing.Point(585, 20);
            this.btn_Location_SaveProfile.Name = "btn_Location_SaveProfile";
            this.btn_Location_SaveProfile.Size = new System.Drawing.Size(100, 26);
            this.btn_Location_SaveProfile.TabIndex = 5;
            this.btn_Location_SaveProfile.Text = "Save Profile";
            this.btn_Location_SaveProfile.Click += new System.EventHandler(this.btn_Location_SaveProfile_Click);
            // 
            // btn_Location_Cancel
            // 
            this.btn_Location_Cancel.Enabled = false;
            this.btn_Location_Cancel.Location = new System.Drawing.Point(690, 20);
            this.btn_Location_Cancel.Name = "btn_Location_Cancel";
            this.btn_Location_Cancel.Size = new System.Drawing.Size(100, 26);
            this.btn_Location_Cancel.TabIndex = 6;
            this.btn_Location_Cancel.Text = "Cancel";
            this.btn_Location_Cancel.Click += new System.EventHandler(this.btn_Location_Cancel_Click);
            // 
            // gb_Location_ProfileDetail
            // 
            this.gb_Location_ProfileDetail.Controls.Add(this.gb_Location_SelectFromList);
            this.gb_Location_ProfileDetail.Controls.Add(this.btn_Location_SelectLocation);
            this.gb_Location_ProfileDetail.Controls.Add(this.gb_Location_Latitude);
            this.gb_Location_ProfileDetail.Controls.Add(this.gb_Location_Longitude);
            this.gb_Location_ProfileDetail.Controls.Add(this.gb_Location_RegionSubregionTimezone);
            this.gb_Location_ProfileDetail.Controls.Add(this.gb_Location_DayLightSavingTime);
            this.gb_Location_ProfileDetail.Enabled = false;
            this.gb_Location_ProfileDetail.Location = new System.Drawing.Point(15, 95);
            this.gb_Location_ProfileDetail.Name = "gb_Location_ProfileDetail";
            this.gb_Location_ProfileDetail.Size = new System.Drawing.Size(1065, 340);
            this.gb_Location_ProfileDetail.TabIndex = 1;
            this.gb_Location_ProfileDetail.TabStop = false;
            this.gb_Location_ProfileDetail.Text = "Profile Detail";
            // 
            // gb_Location_SelectFromList
            // 
            this.gb_Location_SelectFromList.Controls.Add(this.lue_Location_Region);
            this.gb_Location_SelectFromList.Controls.Add(this.lue_Location_SubRegion);
            this.gb_Location_SelectFromList.Location = new System.Drawing.Point(10, 20);
            this.gb_Location_SelectFromList.Name = "gb_Location_SelectFromList";
            this.gb_Location_SelectFromList.Size = new System.Drawing.Size(250, 95);
            this.gb_Location_SelectFromList.TabIndex = 0;
            this.gb_Location_SelectFromList.TabStop = false;
            this.gb_Location_SelectFromList.Text = "Select From List";
            // 
            // lue_Location_Region
            // 
            this.lue_Location_Region.Location = new System.Drawing.Point(10, 25);
            this.lue_Location_Region.Name = "lue_Location_Region";
            this.lue_Location_Region.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Location_Region.Size = new System.Drawing.Size(230, 22);
            this.lue_Location_Region.TabIndex = 0;
            this.lue_Location_Region.EditValueChanged += new System.EventHandler(this.lue_Location_City_EditValueChanged);
            // 
            // lue_Location_SubRegion
            // 
            this.lue_Location_SubRegion.Location = new System.Drawing.Point(10, 60);
            this.lue_Location_SubRegion.Name = "lue_Location_SubRegion";
            this.lue_Location_SubRegion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Location_SubRegion.Size = new System.Drawing.Size(230, 22);
            this.lue_Location_SubRegion.TabIndex = 1;
            this.lue_Location_SubRegion.EditValueChanged += new System.EventHandler(this.lue_Location_District_EditValueChanged);
            // 
            // btn_Location_SelectLocation
            // 
            this.btn_Location_SelectLocation.Location = new System.Drawing.Point(10, 125);
            this.btn_Location_SelectLocation.Name = "btn_Location_SelectLocation";
            this.btn_Location_SelectLocation.Size = new System.Drawing.Size(250, 28);
            this.btn_Location_SelectLocation.TabIndex = 1;
            this.btn_Location_SelectLocation.Text = "Select Location";
            this.btn_Location_SelectLocation.Click += new System.EventHandler(this.btn_Location_SelectLocation_Click);
            // 
            // gb_Location_Latitude
            // 
            this.gb_Location_Latitude.Controls.Add(this.nud_Location_LatitudeDegree);
            this.gb_Location_Latitude.Controls.Add(this.labelControl2);
            this.gb_Location_Latitude.Controls.Add(this.nud_Location_LatitudeMinute);
            this.gb_Location_Latitude.Controls.Add(this.labelControl4);
            this.gb_Location_Latitude.Controls.Add(this.nud_Location_LatitudeSecond);
            this.gb_Location_Latitude.Controls.Add(this.labelControl5);
            this.gb_Location_Latitude.Controls.Add(this.txt_Location_Latitude);
            this.gb_Location_Latitude.Location = new System.Drawing.Point(270, 20);
            this.gb_Location_Latitude.Name = "gb_Location_Latitude";
            this.gb_Location_Latitude.Size = new System.Drawing.Size(250, 95);
            this.gb_Location_Latitude.TabIndex = 2;
            this.gb_Location_Latitude.TabStop = false;
            this.gb_Location_Latitude.Text = "Latitude";
            // 
            // nud_Location_LatitudeDegree
            // 
            this.nud_Location_LatitudeDegree.Location = new System.Drawing.Point(10, 25);
            this.nud_Location_LatitudeDegree.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.nud_Location_LatitudeDegree.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.nud_Location_LatitudeDegree.Name = "nud_Location_LatitudeDegree";
            this.nud_Location_LatitudeDegree.Size = new System.Drawing.Size(55, 21);
            this.nud_Location_LatitudeDegree.TabIndex = 0;
            this.nud_Location_LatitudeDegree.ValueChanged += new System.EventHandler(this.nud_Location_Latitude_ValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(68, 27);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(10, 16);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "\u00b0";
            // 
            // nud_Location_LatitudeMinute
            // 
            this.nud_Location_LatitudeMinute.Location = new System.Drawing.Point(85, 25);
            this.nud_Location_LatitudeMinute.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nud_Location_LatitudeMinute.Name = "nud_Location_LatitudeMinute";
            this.nud_Location_LatitudeMinute.Size = new System.Drawing.Size(55, 21);
            this.nud_Location_LatitudeMinute.TabIndex = 2;
            this.nud_Location_LatitudeMinute.ValueChanged += new System.EventHandler(this.nud_Location_Latitude_ValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(143, 27);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(10, 16);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "'";
            // 
            // nud_Location_LatitudeSecond
            // 
            this.nud_Location_LatitudeSecond.Location = new System.Drawing.Point(160, 25);
            this.nud_Location_LatitudeSecond.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nud_Location_LatitudeSecond.Name = "nud_Location_LatitudeSecond";
            this.nud_Location_LatitudeSecond.Size = new System.Drawing.Size(55, 21);
            this.nud_Location_LatitudeSecond.TabIndex = 4;
            this.nud_Location_LatitudeSecond.ValueChanged += new System.EventHandler(this.nud_Location_Latitude_ValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(218, 27);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(10, 16);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Text = "\"";
            // 
            // txt_Location_Latitude
            // 
            this.txt_Location_Latitude.Location = new System.Drawing.Point(10, 60);
            this.txt_Location_Latitude.Name = "txt_Location_Latitude";
            this.txt_Location_Latitude.Properties.MaxLength = 10;
            this.txt_Location_Latitude.Size = new System.Drawing.Size(230, 22);
            this.txt_Location_Latitude.TabIndex = 6;
            this.txt_Location_Latitude.TextChanged += new System.EventHandler(this.txt_Location_Latitude_TextChanged);
            // 
            // gb_Location_Longitude
            // 
            this.gb_Location_Longitude.Controls.Add(this.nud_Location_LongitudeDegree);
            this.gb_Location_Longitude.Controls.Add(this.labelControl8);
            this.gb_Location_Longitude.Controls.Add(this.nud_Location_LongitudeMinute);
            this.gb_Location_Longitude.Controls.Add(this.labelControl7);
            this.gb_Location_Longitude.Controls.Add(this.nud_Location_LongitudeSecond);
            this.gb_Location_Longitude.Controls.Add(this.labelControl6);
            this.gb_Location_Longitude.Controls.Add(this.txt_Location_Longitude);
            this.gb_Location_Longitude.Location = new System.Drawing.Point(530, 20);
            this.gb_Location_Longitude.Name = "gb_Location_Longitude";
            this.gb_Location_Longitude.Size = new System.Drawing.Size(250, 95);
            this.gb_Location_Longitude.TabIndex = 3;
            this.gb_Location_Longitude.TabStop = false;
            this.gb_Location_Longitude.Text = "Longitude";
            // 
            // nud_Location_LongitudeDegree
            // 
            this.nud_Location_LongitudeDegree.Location = new System.Drawing.Point(10, 25);
            this.nud_Location_LongitudeDegree.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nud_Location_LongitudeDegree.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.nud_Location_LongitudeDegree.Name = "nud_Location_LongitudeDegree";
            this.nud_Location_LongitudeDegree.Size = new System.Drawing.Size(55, 21);
            this.nud_Location_LongitudeDegree.TabIndex = 0;
            this.nud_Location_LongitudeDegree.ValueChanged += new System.EventHandler(this.nud_Location_Longitude_ValueChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(68, 27);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(10, 16);
            this.labelControl8.TabIndex = 1;
            this.labelControl8.Text = "\u00b0";
            // 
            // nud_Location_LongitudeMinute
            // 
            this.nud_Location_LongitudeMinute.Location = new System.Drawing.Point(85, 25);
            this.nud_Location_LongitudeMinute.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nud_Location_LongitudeMinute.Name = "nud_Location_LongitudeMinute";
            this.nud_Location_LongitudeMinute.Size = new System.Drawing.Size(55, 21);
            this.nud_Location_LongitudeMinute.TabIndex = 2;
            this.nud_Location_LongitudeMinute.ValueChanged += new System.EventHandler(this.nud_Location_Longitude_ValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(143, 27);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(10, 16);
            this.labelControl7.TabIndex = 3;
            this.labelControl7.Text = "'";
            // 
            // nud_Location_LongitudeSecond
            // 
            this.nud_Location_LongitudeSecond.Location = new System.Drawing.Point(160, 25);
            this.nud_Location_LongitudeSecond.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nud_Location_LongitudeSecond.Name = "nud_Location_LongitudeSecond";
            this.nud_Location_LongitudeSecond.Size = new System.Drawing.Size(55, 21);
            this.nud_Location_LongitudeSecond.TabIndex = 4;
            this.nud_Location_LongitudeSecond.ValueChanged += new System.EventHandler(this.nud_Location_Longitude_ValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(218, 27);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(10, 16);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "\"";
            // 
            // txt_Location_Longitude
            // 
            this.txt_Location_Longitude.Location = new System.Drawing.Point(10, 60);
            this.txt_Location_Longitude.Name = "txt_Location_Longitude";
            this.txt_Location_Longitude.Properties.MaxLength = 10;
            this.txt_Location_Longitude.Size = new System.Drawing.Size(230, 22);
            this.txt_Location_Longitude.TabIndex = 6;
            this.txt_Location_Longitude.TextChanged += new System.EventHandler(this.txt_Location_Longitude_TextChanged);
            // 
            // gb_Location_RegionSubregionTimezone
            // 
            this.gb_Location_RegionSubregionTimezone.Controls.Add(this.txt_Location_Region);
            this.gb_Location_RegionSubregionTimezone.Controls.Add(this.txt_Location_SubRegion);
            this.gb_Location_RegionSubregionTimezone.Controls.Add(this.lue_Location_TimeZone);
            this.gb_Location_RegionSubregionTimezone.Location = new System.Drawing.Point(790, 20);
            this.gb_Location_RegionSubregionTimezone.Name = "gb_Location_RegionSubregionTimezone";
            this.gb_Location_RegionSubregionTimezone.Size = new System.Drawing.Size(265, 130);
            this.gb_Location_RegionSubregionTimezone.TabIndex = 4;
            this.gb_Location_RegionSubregionTimezone.TabStop = false;
            this.gb_Location_RegionSubregionTimezone.Text = "Region / Subregion / Time Zone";
            // 
            // txt_Location_Region
            // 
            this.txt_Location_Region.Location = new System.Drawing.Point(10, 25);
            this.txt_Location_Region.Name = "txt_Location_Region";
            this.txt_Location_Region.Properties.MaxLength = 8;
            this.txt_Location_Region.Size = new System.Drawing.Size(245, 22);
            this.txt_Location_Region.TabIndex = 0;
            // 
            // txt_Location_SubRegion
            // 
            this.txt_Location_SubRegion.Location = new System.Drawing.Point(10, 60);
            this.txt_Location_SubRegion.Name = "txt_Location_SubRegion";
            this.txt_Location_SubRegion.Properties.MaxLength = 8;
            this.txt_Location_SubRegion.Size = new System.Drawing.Size(245, 22);
            this.txt_Location_SubRegion.TabIndex = 1;
            // 
            // lue_Location_TimeZone
            // 
            this.lue_Location_TimeZone.Location = new System.Drawing.Point(10, 95);
            this.lue_Location_TimeZone.Name = "lue_Location_TimeZone";
            this.lue_Location_TimeZone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Location_TimeZone.Size = new System.Drawing.Size(245, 22);
            this.lue_Location_TimeZone.TabIndex = 2;
            // 
            // gb_Location_DayLightSavingTime
            // 
            this.gb_Location_DayLightSavingTime.Controls.Add(this.lbl_Location_DSTMethod);
            this.gb_Location_DayLightSavingTime.Controls.Add(this.lue_Location_DSTMethod);
            this.gb_Location_DayLightSavingTime.Controls.Add(this.gb_Location_DSTMonthStartEnd);
            this.gb_Location_DayLightSavingTime.Controls.Add(this.gb_Location_DSTWeekStartEnd);
            this.gb_Location_DayLightSavingTime.Controls.Add(this.gb_Location_DSTDayStartEnd);
            this.gb_Location_DayLightSavingTime.Controls.Add(this.gb_LocationDSTTimeStartEnd);
            this.gb_Location_DayLightSavingTime.Location = new System.Drawing.Point(10, 160);
            this.gb_Location_DayLightSavingTime.Name = "gb_Location_DayLightSavingTime";
            this.gb_Location_DayLightSavingTime.Size = new System.Drawing.Size(1045, 170);
            this.gb_Location_DayLightSavingTime.TabIndex = 5;
            this.gb_Location_DayLightSavingTime.TabStop = false;
            this.gb_Location_DayLightSavingTime.Text = "Daylight Saving Time";
            // 
            // lbl_Location_DSTMethod
            // 
            this.lbl_Location_DSTMethod.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Location_DSTMethod.Location = new System.Drawing.Point(10, 28);
            this.lbl_Location_DSTMethod.Name = "lbl_Location_DSTMethod";
            this.lbl_Location_DSTMethod.Size = new System.Drawing.Size(150, 20);
            this.lbl_Location_DSTMethod.TabIndex = 0;
            this.lbl_Location_DSTMethod.Text = "Method";
            // 
            // lue_Location_DSTMethod
            // 
            this.lue_Location_DSTMethod.Location = new System.Drawing.Point(170, 25);
            this.lue_Location_DSTMethod.Name = "lue_Location_DSTMethod";
            this.lue_Location_DSTMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Location_DSTMethod.Size = new System.Drawing.Size(300, 22);
            this.lue_Location_DSTMethod.TabIndex = 1;
            this.lue_Location_DSTMethod.EditValueChanged += new System.EventHandler(this.lue_Location_DSTMethod_EditValueChanged);
            // 
            // gb_Location_DSTMonthStartEnd
            // 
            this.gb_Location_DSTMonthStartEnd.Controls.Add(this.lue_Location_DSTMonthStart);
            this.gb_Location_DSTMonthStartEnd.Controls.Add(this.lue_Location_DSTMonthEnd);
            this.gb_Location_DSTMonthStartEnd.Enabled = false;
            this.gb_Location_DSTMonthStartEnd.Location = new System.Drawing.Point(10, 60);
            this.gb_Location_DSTMonthStartEnd.Name = "gb_Location_DSTMonthStartEnd";
            this.gb_Location_DSTMonthStartEnd.Size = new System.Drawing.Size(250, 95);
            this.gb_Location_DSTMonthStartEnd.TabIndex = 2;
            this.gb_Location_DSTMonthStartEnd.TabStop = false;
            this.gb_Location_DSTMonthStartEnd.Text = "Month (Start / End)";
            // 
            // lue_Location_DSTMonthStart
            // 
            this.lue_Location_DSTMonthStart.Location = new System.Drawing.Point(10, 25);
            this.lue_Location_DSTMonthStart.Name = "lue_Location_DSTMonthStart";
            this.lue_Location_DSTMonthStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Location_DSTMonthStart.Size = new System.Drawing.Size(230, 22);
            this.lue_Location_DSTMonthStart.TabIndex = 0;
            // 
            // lue_Location_DSTMonthEnd
            // 
            this.lue_Location_DSTMonthEnd.Location = new System.Drawing.Point(10, 60);
            this.lue_Location_DSTMonthEnd.Name = "lue_Location_DSTMonthEnd";
            this.lue_Location_DSTMonthEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Location_DSTMonthEnd.Size = new System.Drawing.Size(230, 22);
            this.lue_Location_DSTMonthEnd.TabIndex = 1;
            // 
            // gb_Location_DSTWeekStartEnd
            // 
            this.gb_Location_DSTWeekStartEnd.Controls.Add(this.lue_Location_DSTWeekStart);
            this.gb_Location_DSTWeekStartEnd.Controls.Add(this.lue_Location_DSTWeekEnd);
            this.gb_Location_DSTWeekStartEnd.Enabled = false;
            this.gb_Location_DSTWeekStartEnd.Location = new System.Drawing.Point(267, 60);
            this.gb_Location_DSTWeekStartEnd.Name = "gb_Location_DSTWeekStartEnd";
            this.gb_Location_DSTWeekStartEnd.Size = new System.Drawing.Size(250, 95);
            this.gb_Location_DSTWeekStartEnd.TabIndex = 3;
            this.gb_Location_DSTWeekStartEnd.TabStop = false;
            this.gb_Location_DSTWeekStartEnd.Text = "Week (Start / End)";
            // 
            // lue_Location_DSTWeekStart
            // 
            this.lue_Location_DSTWeekStart.Location = new System.Drawing.Point(10, 25);
            this.lue_Location_DSTWeekStart.Name = "lue_Location_DSTWeekStart";
            this.lue_Location_DSTWeekStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Location_DSTWeekStart.Size = new System.Drawing.Size(230, 22);
            this.lue_Location_DSTWeekStart.TabIndex = 0;
            // 
            // lue_Location_DSTWeekEnd
            // 
            this.lue_Location_DSTWeekEnd.Location = new System.Drawing.Point(10, 60);
            this.lue_Location_DSTWeekEnd.Name = "lue_Location_DSTWeekEnd";
            this.lue_Location_DSTWeekEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Location_DSTWeekEnd.Size = new System.Drawing.Size(230, 22);
            this.lue_Location_DSTWeekEnd.TabIndex = 1;
            // 
            // gb_Location_DSTDayStartEnd
            // 
            this.gb_Location_DSTDayStartEnd.Controls.Add(this.lue_Location_DSTDayStart);
            this.gb_Location_DSTDayStartEnd.Controls.Add(this.lue_Location_DSTDayEnd);
            this.gb_Location_DSTDayStartEnd.Enabled = false;
            this.gb_Location_DSTDayStartEnd.Location = new System.Drawing.Point(524, 60);
            this.gb_Location_DSTDayStartEnd.Name = "gb_Location_DSTDayStartEnd";
            this.gb_Location_DSTDayStartEnd.Size = new System.Drawing.Size(250, 95);
            this.gb_Location_DSTDayStartEnd.TabIndex = 4;
            this.gb_Location_DSTDayStartEnd.TabStop = false;
            this.gb_Location_DSTDayStartEnd.Text = "Day (Start / End)";
            // 
            // lue_Location_DSTDayStart
            // 
            this.lue_Location_DSTDayStart.Location = new System.Drawing.Point(10, 25);
            this.lue_Location_DSTDayStart.Name = "lue_Location_DSTDayStart";
            this.lue_Location_DSTDayStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Location_DSTDayStart.Size = new System.Drawing.Size(230, 22);
            this.lue_Location_DSTDayStart.TabIndex = 0;
            // 
            // lue_Location_DSTDayEnd
            // 
            this.lue_Location_DSTDayEnd.Location = new System.Drawing.Point(10, 60);
            this.lue_Location_DSTDayEnd.Name = "lue_Location_DSTDayEnd";
            this.lue_Location_DSTDayEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Location_DSTDayEnd.Size = new System.Drawing.Size(230, 22);
            this.lue_Location_DSTDayEnd.TabIndex = 1;
            // 
            // gb_LocationDSTTimeStartEnd
            // 
            this.gb_LocationDSTTimeStartEnd.Controls.Add(this.ts_Location_DSTTimeStart);
            this.gb_LocationDSTTimeStartEnd.Controls.Add(this.ts_Location_DSTTimeEnd);
            this.gb_LocationDSTTimeStartEnd.Enabled = false;
            this.gb_LocationDSTTimeStartEnd.Location = new System.Drawing.Point(781, 60);
            this.gb_LocationDSTTimeStartEnd.Name = "gb_LocationDSTTimeStartEnd";
            this.gb_LocationDSTTimeStartEnd.Size = new System.Drawing.Size(250, 95);
            this.gb_LocationDSTTimeStartEnd.TabIndex = 5;
            this.gb_LocationDSTTimeStartEnd.TabStop = false;
            this.gb_LocationDSTTimeStartEnd.Text = "Time (Start / End)";
            // 
            // ts_Location_DSTTimeStart
            // 
            this.ts_Location_DSTTimeStart.EditValue = System.TimeSpan.Parse("00:00:00");
            this.ts_Location_DSTTimeStart.Location = new System.Drawing.Point(10, 25);
            this.ts_Location_DSTTimeStart.Name = "ts_Location_DSTTimeStart";
            this.ts_Location_DSTTimeStart.Properties.AllowEditDays = false;
            this.ts_Location_DSTTimeStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ts_Location_DSTTimeStart.Properties.Mask.EditMask = "HH:mm:ss";
            this.ts_Location_DSTTimeStart.Size = new System.Drawing.Size(230, 22);
            this.ts_Location_DSTTimeStart.TabIndex = 0;
            // 
            // ts_Location_DSTTimeEnd
            // 
            this.ts_Location_DSTTimeEnd.EditValue = System.TimeSpan.Parse("00:00:00");
            this.ts_Location_DSTTimeEnd.Location = new System.Drawing.Point(10, 60);
            this.ts_Location_DSTTimeEnd.Name = "ts_Location_DSTTimeEnd";
            this.ts_Location_DSTTimeEnd.Properties.AllowEditDays = false;
            this.ts_Location_DSTTimeEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ts_Location_DSTTimeEnd.Properties.Mask.EditMask = "HH:mm:ss";
            this.ts_Location_DSTTimeEnd.Size = new System.Drawing.Size(230, 22);
            this.ts_Location_DSTTimeEnd.TabIndex = 1;
            // 
            // tabPagePrayer
            // 
            this.tabPagePrayer.Controls.Add(this.tabPageGroupControl_Prayer);
            this.tabPagePrayer.Name = "tabPagePrayer";
            this.tabPagePrayer.Size = new System.Drawing.Size(1094, 527);
            this.tabPagePrayer.Text = "Prayer";
            // 
            // tabPageGroupControl_Prayer
            // 
            this.tabPageGroupControl_Prayer.Controls.Add(this.gb_Prayer_Profile);
            this.tabPageGroupControl_Prayer.Controls.Add(this.gb_Prayer_ProfileDetail);
            this.tabPageGroupControl_Prayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageGroupControl_Prayer.Location = new System.Drawing.Point(0, 0);
            this.tabPageGroupControl_Prayer.Name = "tabPageGroupControl_Prayer";
            this.tabPageGroupControl_Prayer.Size = new System.Drawing.Size(1094, 527);
            this.tabPageGroupControl_Prayer.TabIndex = 0;
            this.tabPageGroupControl_Prayer.Text = "Prayer";
            // 
            // gb_Prayer_Profile
            // 
            this.gb_Prayer_Profile.Controls.Add(this.lue_Prayer_ProfileComboBox);
            this.gb_Prayer_Profile.Controls.Add(this.txt_Prayer_ProfileName);
            this.gb_Prayer_Profile.Controls.Add(this.btn_Prayer_NewProfile);
            this.gb_Prayer_Profile.Controls.Add(this.btn_Prayer_EditProfile);
            this.gb_Prayer_Profile.Controls.Add(this.btn_Prayer_DeleteProfile);
            this.gb_Prayer_Profile.Controls.Add(this.btn_Prayer_SaveProfile);
            this.gb_Prayer_Profile.Controls.Add(this.btn_Prayer_Cancel);
            this.gb_Prayer_Profile.Location = new System.Drawing.Point(15, 30);
            this.gb_Prayer_Profile.Name = "gb_Prayer_Profile";
            this.gb_Prayer_Profile.Size = new System.Drawing.Size(1065, 60);
            this.gb_Prayer_Profile.TabIndex = 0;
            this.gb_Prayer_Profile.TabStop = false;
            this.gb_Prayer_Profile.Text = "Profile";
            // 
            // lue_Prayer_ProfileComboBox
            // 
            this.lue_Prayer_ProfileComboBox.Location = new System.Drawing.Point(10, 22);
            this.lue_Prayer_ProfileComboBox.Name = "lue_Prayer_ProfileComboBox";
            this.lue_Prayer_ProfileComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Prayer_ProfileComboBox.Size = new System.Drawing.Size(250, 22);
            this.lue_Prayer_ProfileComboBox.TabIndex = 0;
            this.lue_Prayer_ProfileComboBox.EditValueChanged += new System.EventHandler(this.lue_Prayer_ProfileComboBox_EditValueChanged);
            // 
            // txt_Prayer_ProfileName
            // 
            this.txt_Prayer_ProfileName.Location = new System.Drawing.Point(10, 22);
            this.txt_Prayer_ProfileName.Name = "txt_Prayer_ProfileName";
            this.txt_Prayer_ProfileName.Properties.Mask.EditMask = "[\\w ]+";
            this.txt_Prayer_ProfileName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_Prayer_ProfileName.Properties.MaxLength = 30;
            this.txt_Prayer_ProfileName.Size = new System.Drawing.Size(250, 22);
            this.txt_Prayer_ProfileName.TabIndex = 1;
            this.txt_Prayer_ProfileName.Visible = false;
            // 
            // btn_Prayer_NewProfile
            // 
            this.btn_Prayer_NewProfile.Location = new System.Drawing.Point(270, 20);
            this.btn_Prayer_NewProfile.Name = "btn_Prayer_NewProfile";
            this.btn_Prayer_NewProfile.Size = new System.Drawing.Size(100, 26);
            this.btn_Prayer_NewProfile.TabIndex = 2;
            this.btn_Prayer_NewProfile.Text = "New Profile";
            this.btn_Prayer_NewProfile.Click += new System.EventHandler(this.btn_Prayer_NewProfile_Click);
            // 
            // btn_Prayer_EditProfile
            // 
            this.btn_Prayer_EditProfile.Enabled = false;
            this.btn_Prayer_EditProfile.Location = new System.Drawing.Point(375, 20);
            this.btn_Prayer_EditProfile.Name = "btn_Prayer_EditProfile";
            this.btn_Prayer_EditProfile.Size = new System.Drawing.Size(100, 26);
            this.btn_Prayer_EditProfile.TabIndex = 3;
            this.btn_Prayer_EditProfile.Text = "Edit Profile";
            this.btn_Prayer_EditProfile.Click += new System.EventHandler(this.btn_Prayer_EditProfile_Click);
            // 
            // btn_Prayer_DeleteProfile
            // 
            this.btn_Prayer_DeleteProfile.Enabled = false;
            this.btn_Prayer_DeleteProfile.Location = new System.Drawing.Point(480, 20);
            this.btn_Prayer_DeleteProfile.Name = "btn_Prayer_DeleteProfile";
            this.btn_Prayer_DeleteProfile.Size = new System.Drawing.Size(100, 26);
            this.btn_Prayer_DeleteProfile.TabIndex = 4;
            this.btn_Prayer_DeleteProfile.Text = "Delete Profile";
            this.btn_Prayer_DeleteProfile.Click += new System.EventHandler(this.btn_Prayer_DeleteProfile_Click);
            // 
            // btn_Prayer_SaveProfile
            // 
            this.btn_Prayer_SaveProfile.Enabled = false;
            this.btn_Prayer_SaveProfile.Location = new System.Drawing.Point(585, 20);
            this.btn_Prayer_SaveProfile.Name = "btn_Prayer_SaveProfile";
            this.btn_Prayer_SaveProfile.Size = new System.Drawing.Size(100, 26);
            this.btn_Prayer_SaveProfile.TabIndex = 5;
            this.btn_Prayer_SaveProfile.Text = "Save Profile";
            this.btn_Prayer_SaveProfile.Click += new System.EventHandler(this.btn_Prayer_SaveProfile_Click);
            // 
            // btn_Prayer_Cancel
            // 
            this.btn_Prayer_Cancel.Enabled = false;
            this.btn_Prayer_Cancel.Location = new System.Drawing.Point(690, 20);
            this.btn_Prayer_Cancel.Name = "btn_Prayer_Cancel";
            this.btn_Prayer_Cancel.Size = new System.Drawing.Size(100, 26);
            this.btn_Prayer_Cancel.TabIndex = 6;
            this.btn_Prayer_Cancel.Text = "Cancel";
            this.btn_Prayer_Cancel.Click += new System.EventHandler(this.btn_Prayer_Cancel_Click);
            // 
            // gb_Prayer_ProfileDetail
            // 
            this.gb_Prayer_ProfileDetail.Controls.Add(this.gb_Prayer_CalcMethodShadowAngle);
            this.gb_Prayer_ProfileDetail.Controls.Add(this.gb_Prayer_Poise);
            this.gb_Prayer_ProfileDetail.Enabled = false;
            this.gb_Prayer_ProfileDetail.Location = new System.Drawing.Point(15, 95);
            this.gb_Prayer_ProfileDetail.Name = "gb_Prayer_ProfileDetail";
            this.gb_Prayer_ProfileDetail.Size = new System.Drawing.Size(1065, 240);
            this.gb_Prayer_ProfileDetail.TabIndex = 1;
            this.gb_Prayer_ProfileDetail.TabStop = false;
            this.gb_Prayer_ProfileDetail.Text = "Profile Detail";
            // 
            // gb_Prayer_CalcMethodShadowAngle
            // 
            this.gb_Prayer_CalcMethodShadowAngle.Controls.Add(this.lue_Prayer_CalculationMethod);
            this.gb_Prayer_CalcMethodShadowAngle.Controls.Add(this.lue_Prayer_ShadowAngle);
            this.gb_Prayer_CalcMethodShadowAngle.Controls.Add(this.lbl_FajrAngle);
            this.gb_Prayer_CalcMethodShadowAngle.Controls.Add(this.txt_Prayer_FajrAngle);
            this.gb_Prayer_CalcMethodShadowAngle.Controls.Add(this.labelControl3);
            this.gb_Prayer_CalcMethodShadowAngle.Controls.Add(this.lbl_Prayer_IshaAngle);
            this.gb_Prayer_CalcMethodShadowAngle.Controls.Add(this.txt_Prayer_IshaAngle);
            this.gb_Prayer_CalcMethodShadowAngle.Controls.Add(this.labelControl1);
            this.gb_Prayer_CalcMethodShadowAngle.Location = new System.Drawing.Point(10, 20);
            this.gb_Prayer_CalcMethodShadowAngle.Name = "gb_Prayer_CalcMethodShadowAngle";
            this.gb_Prayer_CalcMethodShadowAngle.Size = new System.Drawing.Size(500, 130);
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
            this.lue_Prayer_CalculationMethod.Size = new System.Drawing.Size(300, 22);
            this.lue_Prayer_CalculationMethod.TabIndex = 0;
            this.lue_Prayer_CalculationMethod.EditValueChanged += new System.EventHandler(this.lue_Prayer_CalculationMethod_EditValueChanged);
            // 
            // lue_Prayer_ShadowAngle
            // 
            this.lue_Prayer_ShadowAngle.Location = new System.Drawing.Point(320, 25);
            this.lue_Prayer_ShadowAngle.Name = "lue_Prayer_ShadowAngle";
            this.lue_Prayer_ShadowAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Prayer_ShadowAngle.Size = new System.Drawing.Size(170, 22);
            this.lue_Prayer_ShadowAngle.TabIndex = 1;
            // 
            // lbl_FajrAngle
            // 
            this.lbl_FajrAngle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_FajrAngle.Location = new System.Drawing.Point(10, 65);
            this.lbl_FajrAngle.Name = "lbl_FajrAngle";
            this.lbl_FajrAngle.Size = new System.Drawing.Size(150, 20);
            this.lbl_FajrAngle.TabIndex = 2;
            this.lbl_FajrAngle.Text = "Fajr Angle";
            // 
            // txt_Prayer_FajrAngle
            // 
            this.txt_Prayer_FajrAngle.DecimalPlaces = 2;
            this.txt_Prayer_FajrAngle.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.txt_Prayer_FajrAngle.Location = new System.Drawing.Point(170, 63);
            this.txt_Prayer_FajrAngle.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.txt_Prayer_FajrAngle.Name = "txt_Prayer_FajrAngle";
            this.txt_Prayer_FajrAngle.Size = new System.Drawing.Size(80, 21);
            this.txt_Prayer_FajrAngle.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(255, 65);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(10, 16);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "\u00b0";
            // 
            // lbl_Prayer_IshaAngle
            // 
            this.lbl_Prayer_IshaAngle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Prayer_IshaAngle.Location = new System.Drawing.Point(10, 97);
            this.lbl_Prayer_IshaAngle.Name = "lbl_Prayer_IshaAngle";
            this.lbl_Prayer_IshaAngle.Size = new System.Drawing.Size(150, 20);
            this.lbl_Prayer_IshaAngle.TabIndex = 5;
            this.lbl_Prayer_IshaAngle.Text = "Isha Angle";
            // 
            // txt_Prayer_IshaAngle
            // 
            this.txt_Prayer_IshaAngle.DecimalPlaces = 2;
            this.txt_Prayer_IshaAngle.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.txt_Prayer_IshaAngle.Location = new System.Drawing.Point(170, 95);
            this.txt_Prayer_IshaAngle.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.txt_Prayer_IshaAngle.Name = "txt_Prayer_IshaAngle";
            this.txt_Prayer_IshaAngle.Size = new System.Drawing.Size(80, 21);
            this.txt_Prayer_IshaAngle.TabIndex = 6;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(255, 97);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(10, 16);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "\u00b0";
            // 
            // gb_Prayer_Poise
            // 
            this.gb_Prayer_Poise.Controls.Add(this.lbl_Prayer_FajrPoiseTime);
            this.gb_Prayer_Poise.Controls.Add(this.txt_Prayer_FajrPoiseTime);
            this.gb_Prayer_Poise.Controls.Add(this.lbl_Prayer_FajrPoiseTimeUnit);
            this.gb_Prayer_Poise.Controls.Add(this.lbl_Prayer_DhuhrPoiseTime);
            this.gb_Prayer_Poise.Controls.Add(this.txt_Prayer_DhuhrPoiseTime);
            this.gb_Prayer_Poise.Controls.Add(this.lbl_Prayer_DhuhrPoiseTimeUnit);
            this.gb_Prayer_Poise.Controls.Add(this.lbl_Prayer_AsrPoiseTime);
            this.gb_Prayer_Poise.Controls.Add(this.txt_Prayer_AsrPoiseTime);
            this.gb_Prayer_Poise.Controls.Add(this.lbl_Prayer_AsrPoiseTimeUnit);
            this.gb_Prayer_Poise.Controls.Add(this.lbl_Prayer_MaghribPoiseTime);
            this.gb_Prayer_Poise.Controls.Add(this.txt_Prayer_MaghribPoiseTime);
            this.gb_Prayer_Poise.Controls.Add(this.lbl_Prayer_MaghribPoiseTimeUnit);
            this.gb_Prayer_Poise.Controls.Add(this.lbl_Prayer_IshaPoiseTime);
            this.gb_Prayer_Poise.Controls.Add(this.txt_Prayer_IshaPoiseTime);
            this.gb_Prayer_Poise.Controls.Add(this.lbl_Prayer_IshaPoiseTimeUnit);
            this.gb_Prayer_Poise.Location = new System.Drawing.Point(520, 20);
            this.gb_Prayer_Poise.Name = "gb_Prayer_Poise";
            this.gb_Prayer_Poise.Size = new System.Drawing.Size(535, 205);
            this.gb_Prayer_Poise.TabIndex = 1;
            this.gb_Prayer_Poise.TabStop = false;
            this.gb_Prayer_Poise.Text = "Poise";
            // 
            // lbl_Prayer_FajrPoiseTime
            // 
            this.lbl_Prayer_FajrPoiseTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Prayer_FajrPoiseTime.Location = new System.Drawing.Point(10, 27);
            this.lbl_Prayer_FajrPoiseTime.Name = "lbl_Prayer_FajrPoiseTime";
            this.lbl_Prayer_FajrPoiseTime.Size = new System.Drawing.Size(150, 20);
            this.lbl_Prayer_FajrPoiseTime.TabIndex = 0;
            this.lbl_Prayer_FajrPoiseTime.Text = "Fajr";
            // 
            // txt_Prayer_FajrPoiseTime
            // 
            this.txt_Prayer_FajrPoiseTime.Location = new System.Drawing.Point(170, 25);
            this.txt_Prayer_FajrPoiseTime.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.txt_Prayer_FajrPoiseTime.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            -2147483648});
            this.txt_Prayer_FajrPoiseTime.Name = "txt_Prayer_FajrPoiseTime";
            this.txt_Prayer_FajrPoiseTime.Size = new System.Drawing.Size(80, 21);
            this.txt_Prayer_FajrPoiseTime.TabIndex = 1;
            // 
            // lbl_Prayer_FajrPoiseTimeUnit
            // 
            this.lbl_Prayer_FajrPoiseTimeUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Prayer_FajrPoiseTimeUnit.Location = new System.Drawing.Point(260, 27);
            this.lbl_Prayer_FajrPoiseTimeUnit.Name = "lbl_Prayer_FajrPoiseTimeUnit";
            this.lbl_Prayer_FajrPoiseTimeUnit.Size = new System.Drawing.Size(80, 20);
            this.lbl_Prayer_FajrPoiseTimeUnit.TabIndex = 2;
            this.lbl_Prayer_FajrPoiseTimeUnit.Text = "min";
            // 
            // lbl_Prayer_DhuhrPoiseTime
            // 
            this.lbl_Prayer_DhuhrPoiseTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Prayer_DhuhrPoiseTime.Location = new System.Drawing.Point(10, 62);
            this.lbl_Prayer_DhuhrPoiseTime.Name = "lbl_Prayer_DhuhrPoiseTime";
            this.lbl_Prayer_DhuhrPoiseTime.Size = new System.Drawing.Size(150, 20);
            this.lbl_Prayer_DhuhrPoiseTime.TabIndex = 3;
            this.lbl_Prayer_DhuhrPoiseTime.Text = "Dhuhr";
            // 
            // txt_Prayer_DhuhrPoiseTime
            // 
            this.txt_Prayer_DhuhrPoiseTime.Location = new System.Drawing.Point(170, 60);
            this.txt_Prayer_DhuhrPoiseTime.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.txt_Prayer_DhuhrPoiseTime.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            -2147483648});
            this.txt_Prayer_DhuhrPoiseTime.Name = "txt_Prayer_DhuhrPoiseTime";
            this.txt_Prayer_DhuhrPoiseTime.Size = new System.Drawing.Size(80, 21);
            this.txt_Prayer_DhuhrPoiseTime.TabIndex = 4;
            // 
            // lbl_Prayer_DhuhrPoiseTimeUnit
            // 
            this.lbl_Prayer_DhuhrPoiseTimeUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Prayer_DhuhrPoiseTimeUnit.Location = new System.Drawing.Point(260, 62);
            this.lbl_Prayer_DhuhrPoiseTimeUnit.Name = "lbl_Prayer_DhuhrPoiseTimeUnit";
            this.lbl_Prayer_DhuhrPoiseTimeUnit.Size = new System.Drawing.Size(80, 20);
            this.lbl_Prayer_DhuhrPoiseTimeUnit.TabIndex = 5;
            this.lbl_Prayer_DhuhrPoiseTimeUnit.Text = "min";
            // 
            // lbl_Prayer_AsrPoiseTime
            // 
            this.lbl_Prayer_AsrPoiseTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Prayer_AsrPoiseTime.Location = new System.Drawing.Point(10, 97);
            this.lbl_Prayer_AsrPoiseTime.Name = "lbl_Prayer_AsrPoiseTime";
            this.lbl_Prayer_AsrPoiseTime.Size = new System.Drawing.Size(150, 20);
            this.lbl_Prayer_AsrPoiseTime.TabIndex = 6;
            this.lbl_Prayer_AsrPoiseTime.Text = "Asr";
            // 
            // txt_Prayer_AsrPoiseTime
            // 
            this.txt_Prayer_AsrPoiseTime.Location = new System.Drawing.Point(170, 95);
            this.txt_Prayer_AsrPoiseTime.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.txt_Prayer_AsrPoiseTime.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            -2147483648});
            this.txt_Prayer_AsrPoiseTime.Name = "txt_Prayer_AsrPoiseTime";
            this.txt_Prayer_AsrPoiseTime.Size = new System.Drawing.Size(80, 21);
            this.txt_Prayer_AsrPoiseTime.TabIndex = 7;
            // 
            // lbl_Prayer_AsrPoiseTimeUnit
            // 
            this.lbl_Prayer_AsrPoiseTimeUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Prayer_AsrPoiseTimeUnit.Location = new System.Drawing.Point(260, 97);
            this.lbl_Prayer_AsrPoiseTimeUnit.Name = "lbl_Prayer_AsrPoiseTimeUnit";
            this.lbl_Prayer_AsrPoiseTimeUnit.Size = new System.Drawing.Size(80, 20);
            this.lbl_Prayer_AsrPoiseTimeUnit.TabIndex = 8;
            this.lbl_Prayer_AsrPoiseTimeUnit.Text = "min";
            // 
            // lbl_Prayer_MaghribPoiseTime
            // 
            this.lbl_Prayer_MaghribPoiseTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Prayer_MaghribPoiseTime.Location = new System.Drawing.Point(10, 132);
            this.lbl_Prayer_MaghribPoiseTime.Name = "lbl_Prayer_MaghribPoiseTime";
            this.lbl_Prayer_MaghribPoiseTime.Size = new System.Drawing.Size(150, 20);
            this.lbl_Prayer_MaghribPoiseTime.TabIndex = 9;
            this.lbl_Prayer_MaghribPoiseTime.Text = "Maghrib";
            // 
            // txt_Prayer_MaghribPoiseTime
            // 
            this.txt_Prayer_MaghribPoiseTime.Location = new System.Drawing.Point(170, 130);
            this.txt_Prayer_MaghribPoiseTime.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.txt_Prayer_MaghribPoiseTime.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            -2147483648});
            this.txt_Prayer_MaghribPoiseTime.Name = "txt_Prayer_MaghribPoiseTime";
            this.txt_Prayer_MaghribPoiseTime.Size = new System.Drawing.Size(80, 21);
            this.txt_Prayer_MaghribPoiseTime.TabIndex = 10;
            // 
            // lbl_Prayer_MaghribPoiseTimeUnit
            // 
            this.lbl_Prayer_MaghribPoiseTimeUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Prayer_MaghribPoiseTimeUnit.Location = new System.Drawing.Point(260, 132);
            this.lbl_Prayer_MaghribPoiseTimeUnit.Name = "lbl_Prayer_MaghribPoiseTimeUnit";
            this.lbl_Prayer_MaghribPoiseTimeUnit.Size = new System.Drawing.Size(80, 20);
            this.lbl_Prayer_MaghribPoiseTimeUnit.TabIndex = 11;
            this.lbl_Prayer_MaghribPoiseTimeUnit.Text = "min";
            // 
            // lbl_Prayer_IshaPoiseTime
            // 
            this.lbl_Prayer_IshaPoiseTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Prayer_IshaPoiseTime.Location = new System.Drawing.Point(10, 167);
            this.lbl_Prayer_IshaPoiseTime.Name = "lbl_Prayer_IshaPoiseTime";
            this.lbl_Prayer_IshaPoiseTime.Size = new System.Drawing.Size(150, 20);
            this.lbl_Prayer_IshaPoiseTime.TabIndex = 12;
            this.lbl_Prayer_IshaPoiseTime.Text = "Isha";
            // 
            // txt_Prayer_IshaPoiseTime
            // 
            this.txt_Prayer_IshaPoiseTime.Location = new System.Drawing.Point(170, 165);
            this.txt_Prayer_IshaPoiseTime.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.txt_Prayer_IshaPoiseTime.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            -2147483648});
            this.txt_Prayer_IshaPoiseTime.Name = "txt_Prayer_IshaPoiseTime";
            this.txt_Prayer_IshaPoiseTime.Size = new System.Drawing.Size(80, 21);
            this.txt_Prayer_IshaPoiseTime.TabIndex = 13;
            // 
            // lbl_Prayer_IshaPoiseTimeUnit
            // 
            this.lbl_Prayer_IshaPoiseTimeUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Prayer_IshaPoiseTimeUnit.Location = new System.Drawing.Point(260, 167);
            this.lbl_Prayer_IshaPoiseTimeUnit.Name = "lbl_Prayer_IshaPoiseTimeUnit";
            this.lbl_Prayer_IshaPoiseTimeUnit.Size = new System.Drawing.Size(80, 20);
            this.lbl_Prayer_IshaPoiseTimeUnit.TabIndex = 14;
            this.lbl_Prayer_IshaPoiseTimeUnit.Text = "min";
            // 
            // tabPageDeviceSettings
            // 
            this.tabPageDeviceSettings.Controls.Add(this.tabPageGroupControl_DeviceSettings);
            this.tabPageDeviceSettings.Name = "tabPageDeviceSettings";
            this.tabPageDeviceSettings.Size = new System.Drawing.Size(1094, 527);
            this.tabPageDeviceSettings.Text = "Device Settings";
            // 
            // tabPageGroupControl_DeviceSettings
            // 
            this.tabPageGroupControl_DeviceSettings.Controls.Add(this.gb_DeviceSettings_General);
            this.tabPageGroupControl_DeviceSettings.Controls.Add(this.gb_DeviceSettings_Communication);
            this.tabPageGroupControl_DeviceSettings.Controls.Add(this.gb_DeviceSettings_Holiday1);
            this.tabPageGroupControl_DeviceSettings.Controls.Add(this.gb_DeviceSettings_Holiday2);
            this.tabPageGroupControl_DeviceSettings.Controls.Add(this.gb_DeviceSettings_Commands);
            this.tabPageGroupControl_DeviceSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageGroupControl_DeviceSettings.Location = new System.Drawing.Point(0, 0);
            this.tabPageGroupControl_DeviceSettings.Name = "tabPageGroupControl_DeviceSettings";
            this.tabPageGroupControl_DeviceSettings.Size = new System.Drawing.Size(1094, 527);
            this.tabPageGroupControl_DeviceSettings.TabIndex = 0;
            this.tabPageGroupControl_DeviceSettings.Text = "Device Settings";
            // 
            // gb_DeviceSettings_General
            // 
            this.gb_DeviceSettings_General.Controls.Add(this.lbl_DeviceSettings_Language);
            this.gb_DeviceSettings_General.Controls.Add(this.lue_DeviceSettings_Language);
            this.gb_DeviceSettings_General.Controls.Add(this.lbl_DeviceSettings_Contrast);
            this.gb_DeviceSettings_General.Controls.Add(this.lue_DeviceSettings_Contrast);
            this.gb_DeviceSettings_General.Controls.Add(this.lbl_DeviceSettings_BacklightTime);
            this.gb_DeviceSettings_General.Controls.Add(this.lue_DeviceSettings_BacklightTime);
            this.gb_DeviceSettings_General.Controls.Add(this.lbl_DeviceSettings_Password);
            this.gb_DeviceSettings_General.Controls.Add(this.txt_DeviceSettings_Password);
            this.gb_DeviceSettings_General.Controls.Add(this.lbl_DeviceSettings_PasswordProtection);
            this.gb_DeviceSettings_General.Controls.Add(this.lue_DeviceSettings_PasswordProtection);
            this.gb_DeviceSettings_General.Controls.Add(this.btn_DeviceSettings_GeneralSave);
            this.gb_DeviceSettings_General.Location = new System.Drawing.Point(15, 30);
            this.gb_DeviceSettings_General.Name = "gb_DeviceSettings_General";
            this.gb_DeviceSettings_General.Size = new System.Drawing.Size(340, 230);
            this.gb_DeviceSettings_General.TabIndex = 0;
            this.gb_DeviceSettings_General.TabStop = false;
            this.gb_DeviceSettings_General.Text = "General";
            // 
            // lbl_DeviceSettings_Language
            // 
            this.lbl_DeviceSettings_Language.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceSettings_Language.Location = new System.Drawing.Point(10, 28);
            this.lbl_DeviceSettings_Language.Name = "lbl_DeviceSettings_Language";
            this.lbl_DeviceSettings_Language.Size = new System.Drawing.Size(150, 20);
            this.lbl_DeviceSettings_Language.TabIndex = 0;
            this.lbl_DeviceSettings_Language.Text = "Language";
            // 
            // lue_DeviceSettings_Language
            // 
            this.lue_DeviceSettings_Language.Location = new System.Drawing.Point(165, 25);
            this.lue_DeviceSettings_Language.Name = "lue_DeviceSettings_Language";
            this.lue_DeviceSettings_Language.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_DeviceSettings_Language.Size = new System.Drawing.Size(165, 22);
            this.lue_DeviceSettings_Language.TabIndex = 1;
            // 
            // lbl_DeviceSettings_Contrast
            // 
            this.lbl_DeviceSettings_Contrast.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceSettings_Contrast.Location = new System.Drawing.Point(10, 63);
            this.lbl_DeviceSettings_Contrast.Name = "lbl_DeviceSettings_Contrast";
            this.lbl_DeviceSettings_Contrast.Size = new System.Drawing.Size(150, 20);
            this.lbl_DeviceSettings_Contrast.TabIndex = 2;
            this.lbl_DeviceSettings_Contrast.Text = "Contrast";
            // 
            // lue_DeviceSettings_Contrast
            // 
            this.lue_DeviceSettings_Contrast.Location = new System.Drawing.Point(165, 60);
            this.lue_DeviceSettings_Contrast.Name = "lue_DeviceSettings_Contrast";
            this.lue_DeviceSettings_Contrast.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_DeviceSettings_Contrast.Size = new System.Drawing.Size(165, 22);
            this.lue_DeviceSettings_Contrast.TabIndex = 3;
            // 
            // lbl_DeviceSettings_BacklightTime
            // 
            this.lbl_DeviceSettings_BacklightTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceSettings_BacklightTime.Location = new System.Drawing.Point(10, 98);
            this.lbl_DeviceSettings_BacklightTime.Name = "lbl_DeviceSettings_BacklightTime";
            this.lbl_DeviceSettings_BacklightTime.Size = new System.Drawing.Size(150, 20);
            this.lbl_DeviceSettings_BacklightTime.TabIndex = 4;
            this.lbl_DeviceSettings_BacklightTime.Text = "Backlight Time";
            // 
            // lue_DeviceSettings_BacklightTime
            // 
            this.lue_DeviceSettings_BacklightTime.Location = new System.Drawing.Point(165, 95);
            this.lue_DeviceSettings_BacklightTime.Name = "lue_DeviceSettings_BacklightTime";
            this.lue_DeviceSettings_BacklightTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_DeviceSettings_BacklightTime.Size = new System.Drawing.Size(165, 22);
            this.lue_DeviceSettings_BacklightTime.TabIndex = 5;
            // 
            // lbl_DeviceSettings_Password
            // 
            this.lbl_DeviceSettings_Password.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceSettings_Password.Location = new System.Drawing.Point(10, 133);
            this.lbl_DeviceSettings_Password.Name = "lbl_DeviceSettings_Password";
            this.lbl_DeviceSettings_Password.Size = new System.Drawing.Size(150, 20);
            this.lbl_DeviceSettings_Password.TabIndex = 6;
            this.lbl_DeviceSettings_Password.Text = "Password";
            // 
            // txt_DeviceSettings_Password
            // 
            this.txt_DeviceSettings_Password.Location = new System.Drawing.Point(165, 130);
            this.txt_DeviceSettings_Password.Name = "txt_DeviceSettings_Password";
            this.txt_DeviceSettings_Password.Properties.Mask.EditMask = "\\d{0,4}";
            this.txt_DeviceSettings_Password.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_DeviceSettings_Password.Properties.MaxLength = 4;
            this.txt_DeviceSettings_Password.Size = new System.Drawing.Size(165, 22);
            this.txt_DeviceSettings_Password.TabIndex = 7;
            // 
            // lbl_DeviceSettings_PasswordProtection
            // 
            this.lbl_DeviceSettings_PasswordProtection.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceSettings_PasswordProtection.Location = new System.Drawing.Point(10, 168);
            this.lbl_DeviceSettings_PasswordProtection.Name = "lbl_DeviceSettings_PasswordProtection";
            this.lbl_DeviceSettings_PasswordProtection.Size = new System.Drawing.Size(150, 20);
            this.lbl_DeviceSettings_PasswordProtection.TabIndex = 8;
            this.lbl_DeviceSettings_PasswordProtection.Text = "Password Protection";
            // 
            // lue_DeviceSettings_PasswordProtection
            // 
            this.lue_DeviceSettings_PasswordProtection.Location = new System.Drawing.Point(165, 165);
            this.lue_DeviceSettings_PasswordProtection.Name = "lue_DeviceSettings_PasswordProtection";
            this.lue_DeviceSettings_PasswordProtection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_DeviceSettings_PasswordProtection.Size = new System.Drawing.Size(165, 22);
            this.lue_DeviceSettings_PasswordProtection.TabIndex = 9;
            // 
            // btn_DeviceSettings_GeneralSave
            // 
            this.btn_DeviceSettings_GeneralSave.Location = new System.Drawing.Point(220, 195);
            this.btn_DeviceSettings_GeneralSave.Name = "btn_DeviceSettings_GeneralSave";
            this.btn_DeviceSettings_GeneralSave.Size = new System.Drawing.Size(110, 26);
            this.btn_DeviceSettings_GeneralSave.TabIndex = 10;
            this.btn_DeviceSettings_GeneralSave.Text = "Save";
            this.btn_DeviceSettings_GeneralSave.Click += new System.EventHandler(this.btn_DeviceSettings_GeneralSave_Click);
            // 
            // gb_DeviceSettings_Communication
            // 
            this.gb_DeviceSettings_Communication.Controls.Add(this.lbl_DeviceSettings_SlaveId);
            this.gb_DeviceSettings_Communication.Controls.Add(this.lue_DeviceSettings_SlaveId);
            this.gb_DeviceSettings_Communication.Controls.Add(this.lbl_DeviceSettings_BaudRate);
            this.gb_DeviceSettings_Communication.Controls.Add(this.lue_DeviceSettings_BaudRate);
            this.gb_DeviceSettings_Communication.Controls.Add(this.btn_DeviceSettings_CommunicationSave);
            this.gb_DeviceSettings_Communication.Location = new System.Drawing.Point(15, 270);
            this.gb_DeviceSettings_Communication.Name = "gb_DeviceSettings_Communication";
            this.gb_DeviceSettings_Communication.Size = new System.Drawing.Size(340, 130);
            this.gb_DeviceSettings_Communication.TabIndex = 1;
            this.gb_DeviceSettings_Communication.TabStop = false;
            this.gb_DeviceSettings_Communication.Text = "Communication";
            // 
            // lbl_DeviceSettings_SlaveId
            // 
            this.lbl_DeviceSettings_SlaveId.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceSettings_SlaveId.Location = new System.Drawing.Point(10, 28);
            this.lbl_DeviceSettings_SlaveId.Name = "lbl_DeviceSettings_SlaveId";
            this.lbl_DeviceSettings_SlaveId.Size = new System.Drawing.Size(150, 20);
            this.lbl_DeviceSettings_SlaveId.TabIndex = 0;
            this.lbl_DeviceSettings_SlaveId.Text = "Slave Id";
            // 
            // lue_DeviceSettings_SlaveId
            // 
            this.lue_DeviceSettings_SlaveId.Location = new System.Drawing.Point(165, 25);
            this.lue_DeviceSettings_SlaveId.Name = "lue_DeviceSettings_SlaveId";
            this.lue_DeviceSettings_SlaveId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_DeviceSettings_SlaveId.Size = new System.Drawing.Size(165, 22);
            this.lue_DeviceSettings_SlaveId.TabIndex = 1;
            // 
            // lbl_DeviceSettings_BaudRate
            // 
            this.lbl_DeviceSettings_BaudRate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceSettings_BaudRate.Location = new System.Drawing.Point(10, 63);
            this.lbl_DeviceSettings_BaudRate.Name = "lbl_DeviceSettings_BaudRate";
            this.lbl_DeviceSettings_BaudRate.Size = new System.Drawing.Size(150, 20);
            this.lbl_DeviceSettings_BaudRate.TabIndex = 2;
            this.lbl_DeviceSettings_BaudRate.Text = "Baud Rate";
            // 
            // lue_DeviceSettings_BaudRate
            // 
            this.lue_DeviceSettings_BaudRate.Location = new System.Drawing.Point(165, 60);
            this.lue_DeviceSettings_BaudRate.Name = "lue_DeviceSettings_BaudRate";
            this.lue_DeviceSettings_BaudRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_DeviceSettings_BaudRate.Size = new System.Drawing.Size(165, 22);
            this.lue_DeviceSettings_BaudRate.TabIndex = 3;
            // 
            // btn_DeviceSettings_CommunicationSave
            // 
            this.btn_DeviceSettings_CommunicationSave.Location = new System.Drawing.Point(220, 95);
            this.btn_DeviceSettings_CommunicationSave.Name = "btn_DeviceSettings_CommunicationSave";
            this.btn_DeviceSettings_CommunicationSave.Size = new System.Drawing.Size(110, 26);
            this.btn_DeviceSettings_CommunicationSave.TabIndex = 4;
            this.btn_DeviceSettings_CommunicationSave.Text = "Save";
            this.btn_DeviceSettings_CommunicationSave.Click += new System.EventHandler(this.btn_DeviceSettings_CommunicationSave_Click);
            // 
            // gb_DeviceSettings_Holiday1
            // 
            this.gb_DeviceSettings_Holiday1.Controls.Add(this.lbl_DeviceSettings_H1StartDateTime);
            this.gb_DeviceSettings_Holiday1.Controls.Add(this.dtp_DeviceSettings_H1StartDateTime);
            this.gb_DeviceSettings_Holiday1.Controls.Add(this.lbl_DeviceSettings_H1EndDateTime);
            this.gb_DeviceSettings_Holiday1.Controls.Add(this.dtp_DeviceSettings_H1EndDateTime);
            this.gb_DeviceSettings_Holiday1.Controls.Add(this.lbl_DeviceSettings_H1RelayStateAtStart);
            this.gb_DeviceSettings_Holiday1.Controls.Add(this.lue_DeviceSettings_H1RelayStateAtStart);
            this.gb_DeviceSettings_Holiday1.Controls.Add(this.lbl_DeviceSettings_H1ProgramState);
            this.gb_DeviceSettings_Holiday1.Controls.Add(this.lue_DeviceSettings_H1ProgramState);
            this.gb_DeviceSettings_Holiday1.Controls.Add(this.btn_DeviceSettings_Holiday1Save);
            this.gb_DeviceSettings_Holiday1.Location = new System.Drawing.Point(365, 30);
            this.gb_DeviceSettings_Holiday1.Name = "gb_DeviceSettings_Holiday1";
            this.gb_DeviceSettings_Holiday1.Size = new System.Drawing.Size(340, 200);
            this.gb_DeviceSettings_Holiday1.TabIndex = 2;
            this.gb_DeviceSettings_Holiday1.TabStop = false;
            this.gb_DeviceSettings_Holiday1.Text = "Holiday 1";
            // 
            // lbl_DeviceSettings_H1StartDateTime
            // 
            this.lbl_DeviceSettings_H1StartDateTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceSettings_H1StartDateTime.Location = new System.Drawing.Point(10, 28);
            this.lbl_DeviceSettings_H1StartDateTime.Name = "lbl_DeviceSettings_H1StartDateTime";
            this.lbl_DeviceSettings_H1StartDateTime.Size = new System.Drawing.Size(150, 20);
            this.lbl_DeviceSettings_H1StartDateTime.TabIndex = 0;
            this.lbl_DeviceSettings_H1StartDateTime.Text = "H1 Start Date Time";
            // 
            // dtp_DeviceSettings_H1StartDateTime
            // 
            this.dtp_DeviceSettings_H1StartDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtp_DeviceSettings_H1StartDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_DeviceSettings_H1StartDateTime.Location = new System.Drawing.Point(165, 25);
            this.dtp_DeviceSettings_H1StartDateTime.Name = "dtp_DeviceSettings_H1StartDateTime";
            this.dtp_DeviceSettings_H1StartDateTime.Size = new System.Drawing.Size(165, 22);
            this.dtp_DeviceSettings_H1StartDateTime.TabIndex = 1;
            // 
            // lbl_DeviceSettings_H1EndDateTime
            // 
            this.lbl_DeviceSettings_H1EndDateTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceSettings_H1EndDateTime.Location = new System.Drawing.Point(10, 63);
            this.lbl_DeviceSettings_H1EndDateTime.Name = "lbl_DeviceSettings_H1EndDateTime";
            this.lbl_DeviceSettings_H1EndDateTime.Size = new System.Drawing.Size(150, 20);
            this.lbl_DeviceSettings_H1EndDateTime.TabIndex = 2;
            this.lbl_DeviceSettings_H1EndDateTime.Text = "H1 End Date Time";
            // 
            // dtp_DeviceSettings_H1EndDateTime
            // 
            this.dtp_DeviceSettings_H1EndDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtp_DeviceSettings_H1EndDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_DeviceSettings_H1EndDateTime.Location = new System.Drawing.Point(165, 60);
            this.dtp_DeviceSettings_H1EndDateTime.Name = "dtp_DeviceSettings_H1EndDateTime";
            this.dtp_DeviceSettings_H1EndDateTime.Size = new System.Drawing.Size(165, 22);
            this.dtp_DeviceSettings_H1EndDateTime.TabIndex = 3;
            // 
            // lbl_DeviceSettings_H1RelayStateAtStart
            // 
            this.lbl_DeviceSettings_H1RelayStateAtStart.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceSettings_H1RelayStateAtStart.Location = new System.Drawing.Point(10, 98);
            this.lbl_DeviceSettings_H1RelayStateAtStart.Name = "lbl_DeviceSettings_H1RelayStateAtStart";
            this.lbl_DeviceSettings_H1RelayStateAtStart.Size = new System.Drawing.Size(150, 20);
            this.lbl_DeviceSettings_H1RelayStateAtStart.TabIndex = 4;
            this.lbl_DeviceSettings_H1RelayStateAtStart.Text = "H1 Relay State At Start";
            // 
            // lue_DeviceSettings_H1RelayStateAtStart
            // 
            this.lue_DeviceSettings_H1RelayStateAtStart.Location = new System.Drawing.Point(165, 95);
            this.lue_DeviceSettings_H1RelayStateAtStart.Name = "lue_DeviceSettings_H1RelayStateAtStart";
            this.lue_DeviceSettings_H1RelayStateAtStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_DeviceSettings_H1RelayStateAtStart.Size = new System.Drawing.Size(165, 22);
            this.lue_DeviceSettings_H1RelayStateAtStart.TabIndex = 5;
            // 
            // lbl_DeviceSettings_H1ProgramState
            // 
            this.lbl_DeviceSettings_H1ProgramState.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceSettings_H1ProgramState.Location = new System.Drawing.Point(10, 133);
            this.lbl_DeviceSettings_H1ProgramState.Name = "lbl_DeviceSettings_H1ProgramState";
            this.lbl_DeviceSettings_H1ProgramState.Size = new System.Drawing.Size(150, 20);
            this.lbl_DeviceSettings_H1ProgramState.TabIndex = 6;
            this.lbl_DeviceSettings_H1ProgramState.Text = "H1 Program State";
            // 
            // lue_DeviceSettings_H1ProgramState
            // 
            this.lue_DeviceSettings_H1ProgramState.Location = new System.Drawing.Point(165, 130);
            this.lue_DeviceSettings_H1ProgramState.Name = "lue_DeviceSettings_H1ProgramState";
            this.lue_DeviceSettings_H1ProgramState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_DeviceSettings_H1ProgramState.Size = new System.Drawing.Size(165, 22);
            this.lue_DeviceSettings_H1ProgramState.TabIndex = 7;
            // 
            // btn_DeviceSettings_Holiday1Save
            // 
            this.btn_DeviceSettings_Holiday1Save.Location = new System.Drawing.Point(220, 165);
            this.btn_DeviceSettings_Holiday1Save.Name = "btn_DeviceSettings_Holiday1Save";
            this.btn_DeviceSettings_Holiday1Save.Size = new System.Drawing.Size(110, 26);
            this.btn_DeviceSettings_Holiday1Save.TabIndex = 8;
            this.btn_DeviceSettings_Holiday1Save.Text = "Save";
            this.btn_DeviceSettings_Holiday1Save.Click += new System.EventHandler(this.btn_DeviceSettings_Holiday1Save_Click);
            // 
            // gb_DeviceSettings_Holiday2
            // 
            this.gb_DeviceSettings_Holiday2.Controls.Add(this.lbl_DeviceSettings_H2StartDateTime);
            this.gb_DeviceSettings_Holiday2.Controls.Add(this.dtp_DeviceSettings_H2StartDateTime);
            this.gb_DeviceSettings_Holiday2.Controls.Add(this.lbl_DeviceSettings_H2EndDateTime);
            this.gb_DeviceSettings_Holiday2.Controls.Add(this.dtp_DeviceSettings_H2EndDateTime);
            this.gb_DeviceSettings_Holiday2.Controls.Add(this.lbl_DeviceSettings_H2RelayStateAtStart);
            this.gb_DeviceSettings_Holiday2.Controls.Add(this.lue_DeviceSettings_H2RelayStateAtStart);
            this.gb_DeviceSettings_Holiday2.Controls.Add(this.lbl_DeviceSettings_H2ProgramState);
            this.gb_DeviceSettings_Holiday2.Controls.Add(this.lue_DeviceSettings_H2ProgramState);
            this.gb_DeviceSettings_Holiday2.Controls.Add(this.btn_DeviceSettings_Holiday2Save);
            this.gb_DeviceSettings_Holiday2.Location = new System.Drawing.Point(715, 30);
            this.gb_DeviceSettings_Holiday2.Name = "gb_DeviceSettings_Holiday2";
            this.gb_DeviceSettings_Holiday2.Size = new System.Drawing.Size(340, 200);
            this.gb_DeviceSettings_Holiday2.TabIndex = 3;
            this.gb_DeviceSettings_Holiday2.TabStop = false;
            this.gb_DeviceSettings_Holiday2.Text = "Holiday 2";
            // 
            // lbl_DeviceSettings_H2StartDateTime
            // 
            this.lbl_DeviceSettings_H2StartDateTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceSettings_H2StartDateTime.Location = new System.Drawing.Point(10, 28);
            this.lbl_DeviceSettings_H2StartDateTime.Name = "lbl_DeviceSettings_H2StartDateTime";
            this.lbl_DeviceSettings_H2StartDateTime.Size = new System.Drawing.Size(150, 20);
            this.lbl_DeviceSettings_H2StartDateTime.TabIndex = 0;
            this.lbl_DeviceSettings_H2StartDateTime.Text = "H2 Start Date Time";
            // 
            // dtp_DeviceSettings_H2StartDateTime
            // 
            this.dtp_DeviceSettings_H2StartDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtp_DeviceSettings_H2StartDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_DeviceSettings_H2StartDateTime.Location = new System.Drawing.Point(165, 25);
            this.dtp_DeviceSettings_H2StartDateTime.Name = "dtp_DeviceSettings_H2StartDateTime";
            this.dtp_DeviceSettings_H2StartDateTime.Size = new System.Drawing.Size(165, 22);
            this.dtp_DeviceSettings_H2StartDateTime.TabIndex = 1;
            // 
            // lbl_DeviceSettings_H2EndDateTime
            // 
            this.lbl_DeviceSettings_H2EndDateTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceSettings_H2EndDateTime.Location = new System.Drawing.Point(10, 63);
            this.lbl_DeviceSettings_H2EndDateTime.Name = "lbl_DeviceSettings_H2EndDateTime";
            this.lbl_DeviceSettings_H2EndDateTime.Size = new System.Drawing.Size(150, 20);
            this.lbl_DeviceSettings_H2EndDateTime.TabIndex = 2;
            this.lbl_DeviceSettings_H2EndDateTime.Text = "H2 End Date Time";
            // 
            // dtp_DeviceSettings_H2EndDateTime
            // 
            this.dtp_DeviceSettings_H2EndDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtp_DeviceSettings_H2EndDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_DeviceSettings_H2EndDateTime.Location = new System.Drawing.Point(165, 60);
            this.dtp_DeviceSettings_H2EndDateTime.Name = "dtp_DeviceSettings_H2EndDateTime";
            this.dtp_DeviceSettings_H2EndDateTime.Size = new System.Drawing.Size(165, 22);
            this.dtp_DeviceSettings_H2EndDateTime.TabIndex = 3;
            // 
            // lbl_DeviceSettings_H2RelayStateAtStart
            // 
            this.lbl_DeviceSettings_H2RelayStateAtStart.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceSettings_H2RelayStateAtStart.Location = new System.Drawing.Point(10, 98);
            this.lbl_DeviceSettings_H2RelayStateAtStart.Name = "lbl_DeviceSettings_H2RelayStateAtStart";
            this.lbl_DeviceSettings_H2RelayStateAtStart.Size = new System.Drawing.Size(150, 20);
            this.lbl_DeviceSettings_H2RelayStateAtStart.TabIndex = 4;
            this.lbl_DeviceSettings_H2RelayStateAtStart.Text = "H2 Relay State At Start";
            // 
            // lue_DeviceSettings_H2RelayStateAtStart
            // 
            this.lue_DeviceSettings_H2RelayStateAtStart.Location = new System.Drawing.Point(165, 95);
            this.lue_DeviceSettings_H2RelayStateAtStart.Name = "lue_DeviceSettings_H2RelayStateAtStart";
            this.lue_DeviceSettings_H2RelayStateAtStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_DeviceSettings_H2RelayStateAtStart.Size = new System.Drawing.Size(165, 22);
            this.lue_DeviceSettings_H2RelayStateAtStart.TabIndex = 5;
            // 
            // lbl_DeviceSettings_H2ProgramState
            // 
            this.lbl_DeviceSettings_H2ProgramState.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceSettings_H2ProgramState.Location = new System.Drawing.Point(10, 133);
            this.lbl_DeviceSettings_H2ProgramState.Name = "lbl_DeviceSettings_H2ProgramState";
            this.lbl_DeviceSettings_H2ProgramState.Size = new System.Drawing.Size(150, 20);
            this.lbl_DeviceSettings_H2ProgramState.TabIndex = 6;
            this.lbl_DeviceSettings_H2ProgramState.Text = "H2 Program State";
            // 
            // lue_DeviceSettings_H2ProgramState
            // 
            this.lue_DeviceSettings_H2ProgramState.Location = new System.Drawing.Point(165, 130);
            this.lue_DeviceSettings_H2ProgramState.Name = "lue_DeviceSettings_H2ProgramState";
            this.lue_DeviceSettings_H2ProgramState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_DeviceSettings_H2ProgramState.Size = new System.Drawing.Size(165, 22);
            this.lue_DeviceSettings_H2ProgramState.TabIndex = 7;
            // 
            // btn_DeviceSettings_Holiday2Save
            // 
            this.btn_DeviceSettings_Holiday2Save.Location = new System.Drawing.Point(220, 165);
            this.btn_DeviceSettings_Holiday2Save.Name = "btn_DeviceSettings_Holiday2Save";
            this.btn_DeviceSettings_Holiday2Save.Size = new System.Drawing.Size(110, 26);
            this.btn_DeviceSettings_Holiday2Save.TabIndex = 8;
            this.btn_DeviceSettings_Holiday2Save.Text = "Save";
            this.btn_DeviceSettings_Holiday2Save.Click += new System.EventHandler(this.btn_DeviceSettings_Holiday2Save_Click);
            // 
            // gb_DeviceSettings_Commands
            // 
            this.gb_DeviceSettings_Commands.Controls.Add(this.lbl_DeviceSettings_OperationMode);
            this.gb_DeviceSettings_Commands.Controls.Add(this.lue_DeviceSettings_OperationMode);
            this.gb_DeviceSettings_Commands.Controls.Add(this.lbl_DeviceSettings_Relay1);
            this.gb_DeviceSettings_Commands.Controls.Add(this.ts_DeviceSettings_Relay1);
            this.gb_DeviceSettings_Commands.Controls.Add(this.lbl_DeviceSettings_Relay2);
            this.gb_DeviceSettings_Commands.Controls.Add(this.ts_DeviceSettings_Relay2);
            this.gb_DeviceSettings_Commands.Location = new System.Drawing.Point(365, 240);
            this.gb_DeviceSettings_Commands.Name = "gb_DeviceSettings_Commands";
            this.gb_DeviceSettings_Commands.Size = new System.Drawing.Size(340, 130);
            this.gb_DeviceSettings_Commands.TabIndex = 4;
            this.gb_DeviceSettings_Commands.TabStop = false;
            this.gb_DeviceSettings_Commands.Text = "Commands";
            // 
            // lbl_DeviceSettings_OperationMode
            // 
            this.lbl_DeviceSettings_OperationMode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceSettings_OperationMode.Location = new System.Drawing.Point(10, 28);
            this.lbl_DeviceSettings_OperationMode.Name = "lbl_DeviceSettings_OperationMode";
            this.lbl_DeviceSettings_OperationMode.Size = new System.Drawing.Size(150, 20);
            this.lbl_DeviceSettings_OperationMode.TabIndex = 0;
            this.lbl_DeviceSettings_OperationMode.Text = "Operation Mode";
            // 
            // lue_DeviceSettings_OperationMode
            // 
            this.lue_DeviceSettings_OperationMode.Location = new System.Drawing.Point(165, 25);
            this.lue_DeviceSettings_OperationMode.Name = "lue_DeviceSettings_OperationMode";
            this.lue_DeviceSettings_OperationMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_DeviceSettings_OperationMode.Size = new System.Drawing.Size(165, 22);
            this.lue_DeviceSettings_OperationMode.TabIndex = 1;
            this.lue_DeviceSettings_OperationMode.EditValueChanged += new System.EventHandler(this.lue_DeviceSettings_OperationMode_EditValueChanged);
            // 
            // lbl_DeviceSettings_Relay1
            // 
            this.lbl_DeviceSettings_Relay1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceSettings_Relay1.Location = new System.Drawing.Point(10, 63);
            this.lbl_DeviceSettings_Relay1.Name = "lbl_DeviceSettings_Relay1";
            this.lbl_DeviceSettings_Relay1.Size = new System.Drawing.Size(150, 20);
            this.lbl_DeviceSettings_Relay1.TabIndex = 2;
            this.lbl_DeviceSettings_Relay1.Text = "Relay 1";
            // 
            // ts_DeviceSettings_Relay1
            // 
            this.ts_DeviceSettings_Relay1.Location = new System.Drawing.Point(165, 60);
            this.ts_DeviceSettings_Relay1.Name = "ts_DeviceSettings_Relay1";
            this.ts_DeviceSettings_Relay1.Properties.OffText = "Off";
            this.ts_DeviceSettings_Relay1.Properties.OnText = "On";
            this.ts_DeviceSettings_Relay1.Size = new System.Drawing.Size(165, 24);
            this.ts_DeviceSettings_Relay1.TabIndex = 3;
            this.ts_DeviceSettings_Relay1.EditValueChanged += new System.EventHandler(this.ts_DeviceSettings_Relay1_EditValueChanged);
            // 
            // lbl_DeviceSettings_Relay2
            // 
            this.lbl_DeviceSettings_Relay2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceSettings_Relay2.Location = new System.Drawing.Point(10, 98);
            this.lbl_DeviceSettings_Relay2.Name = "lbl_DeviceSettings_Relay2";
            this.lbl_DeviceSettings_Relay2.Size = new System.Drawing.Size(150, 20);
            this.lbl_DeviceSettings_Relay2.TabIndex = 4;
            this.lbl_DeviceSettings_Relay2.Text = "Relay 2";
            // 
            // ts_DeviceSettings_Relay2
            // 
            this.ts_DeviceSettings_Relay2.Location = new System.Drawing.Point(165, 95);
            this.ts_DeviceSettings_Relay2.Name = "ts_DeviceSettings_Relay2";
            this.ts_DeviceSettings_Relay2.Properties.OffText = "Off";
            this.ts_DeviceSettings_Relay2.Properties.OnText = "On";
            this.ts_DeviceSettings_Relay2.Size = new System.Drawing.Size(165, 24);
            this.ts_DeviceSettings_Relay2.TabIndex = 5;
            this.ts_DeviceSettings_Relay2.EditValueChanged += new System.EventHandler(this.ts_DeviceSettings_Relay2_EditValueChanged);
            // 
            // tabPageLog
            // 
            this.tabPageLog.Controls.Add(this.tabPageGroupControl_Log);
            this.tabPageLog.Name = "tabPageLog";
            this.tabPageLog.Size = new System.Drawing.Size(1094, 527);
            this.tabPageLog.Text = "Log";
            // 
            // tabPageGroupControl_Log
            // 
            this.tabPageGroupControl_Log.Controls.Add(this.btn_Log_Read);
            this.tabPageGroupControl_Log.Controls.Add(this.btn_Log_ExportExcel);
            this.tabPageGroupControl_Log.Controls.Add(this.dgv_Log_LogDetail);
            this.tabPageGroupControl_Log.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageGroupControl_Log.Location = new System.Drawing.Point(0, 0);
            this.tabPageGroupControl_Log.Name = "tabPageGroupControl_Log";
            this.tabPageGroupControl_Log.Size = new System.Drawing.Size(1094, 527);
            this.tabPageGroupControl_Log.TabIndex = 0;
            this.tabPageGroupControl_Log.Text = "Log";
            // 
            // btn_Log_Read
            // 
            this.btn_Log_Read.Location = new System.Drawing.Point(15, 30);
            this.btn_Log_Read.Name = "btn_Log_Read";
            this.btn_Log_Read.Size = new System.Drawing.Size(120, 28);
            this.btn_Log_Read.TabIndex = 0;
            this.btn_Log_Read.Text = "Read";
            this.btn_Log_Read.Click += new System.EventHandler(this.btn_Log_Read_Click);
            // 
            // btn_Log_ExportExcel
            // 
            this.btn_Log_ExportExcel.Enabled = false;
            this.btn_Log_ExportExcel.Location = new System.Drawing.Point(140, 30);
            this.btn_Log_ExportExcel.Name = "btn_Log_ExportExcel";
            this.btn_Log_ExportExcel.Size = new System.Drawing.Size(120, 28);
            this.btn_Log_ExportExcel.TabIndex = 1;
            this.btn_Log_ExportExcel.Text = "Export To Excel";
            this.btn_Log_ExportExcel.Click += new System.EventHandler(this.btn_Log_ExportExcel_Click);
            // 
            // dgv_Log_LogDetail
            // 
            this.dgv_Log_LogDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_Log_LogDetail.AllowUserToAddRows = false;
            this.dgv_Log_LogDetail.AllowUserToDeleteRows = false;
            this.dgv_Log_LogDetail.AutoGenerateColumns = false;
            this.dgv_Log_LogDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Log_LogDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nrDataGridViewTextBoxColumn1,
            this.eventDateTimeStrDataGridViewTextBoxColumn,
            this.eventTypeDescriptionDataGridViewTextBoxColumn});
            this.dgv_Log_LogDetail.DataSource = this.logDetailBindingSource;
            this.dgv_Log_LogDetail.Location = new System.Drawing.Point(15, 65);
            this.dgv_Log_LogDetail.MultiSelect = false;
            this.dgv_Log_LogDetail.Name = "dgv_Log_LogDetail";
            this.dgv_Log_LogDetail.ReadOnly = true;
            this.dgv_Log_LogDetail.RowHeadersVisible = false;
            this.dgv_Log_LogDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Log_LogDetail.Size = new System.Drawing.Size(1065, 450);
            this.dgv_Log_LogDetail.TabIndex = 2;
            // 
            // tabPageDeviceInfo
            // 
            this.tabPageDeviceInfo.Controls.Add(this.tabPageGroupControl_DeviceInfo);
            this.tabPageDeviceInfo.Name = "tabPageDeviceInfo";
            this.tabPageDeviceInfo.Size = new System.Drawing.Size(1094, 527);
            this.tabPageDeviceInfo.Text = "Device Info";
            // 
            // tabPageGroupControl_DeviceInfo
            // 
            this.tabPageGroupControl_DeviceInfo.Controls.Add(this.panelControl3);
            this.tabPageGroupControl_DeviceInfo.Controls.Add(this.panelControl11);
            this.tabPageGroupControl_DeviceInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageGroupControl_DeviceInfo.Location = new System.Drawing.Point(0, 0);
            this.tabPageGroupControl_DeviceInfo.Name = "tabPageGroupControl_DeviceInfo";
            this.tabPageGroupControl_DeviceInfo.Size = new System.Drawing.Size(1094, 527);
            this.tabPageGroupControl_DeviceInfo.TabIndex = 0;
            this.tabPageGroupControl_DeviceInfo.Text = "Device Info";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.lbl_DeviceInformation_ProductInfoTitle);
            this.panelControl3.Controls.Add(this.lbl_DeviceInformation_SerialNumber);
            this.panelControl3.Controls.Add(this.txt_DeviceInformation_SerialNumber);
            this.panelControl3.Controls.Add(this.lbl_DeviceInformation_OrderNumber);
            this.panelControl3.Controls.Add(this.txt_DeviceInformation_OrderNumber);
            this.panelControl3.Controls.Add(this.lbl_DeviceInformation_ProductionDate);
            this.panelControl3.Controls.Add(this.txt_DeviceInformation_ProductionDate);
            this.panelControl3.Controls.Add(this.lbl_DeviceInformation_ProductionInfoTitle);
            this.panelControl3.Controls.Add(this.lbl_DeviceInformation_FirmwareVersion);
            this.panelControl3.Controls.Add(this.txt_DeviceInformation_FirmwareVersion);
            this.panelControl3.Controls.Add(this.lbl_DeviceInformation_HardwareVersion);
            this.panelControl3.Controls.Add(this.txt_DeviceInformation_HardwareVersion);
            this.panelControl3.Location = new System.Drawing.Point(20, 35);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(420, 220);
            this.panelControl3.TabIndex = 0;
            // 
            // lbl_DeviceInformation_ProductInfoTitle
            // 
            this.lbl_DeviceInformation_ProductInfoTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_DeviceInformation_ProductInfoTitle.Appearance.Options.UseFont = true;
            this.lbl_DeviceInformation_ProductInfoTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_ProductInfoTitle.Location = new System.Drawing.Point(10, 10);
            this.lbl_DeviceInformation_ProductInfoTitle.Name = "lbl_DeviceInformation_ProductInfoTitle";
            this.lbl_DeviceInformation_ProductInfoTitle.Size = new System.Drawing.Size(400, 22);
            this.lbl_DeviceInformation_ProductInfoTitle.TabIndex = 0;
            this.lbl_DeviceInformation_ProductInfoTitle.Text = "Product Information";
            // 
            // lbl_DeviceInformation_SerialNumber
            // 
            this.lbl_DeviceInformation_SerialNumber.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_SerialNumber.Location = new System.Drawing.Point(10, 40);
            this.lbl_DeviceInformation_SerialNumber.Name = "lbl_DeviceInformation_SerialNumber";
            this.lbl_DeviceInformation_SerialNumber.Size = new System.Drawing.Size(180, 20);
            this.lbl_DeviceInformation_SerialNumber.TabIndex = 1;
            this.lbl_DeviceInformation_SerialNumber.Text = "Serial Number";
            // 
            // txt_DeviceInformation_SerialNumber
            // 
            this.txt_DeviceInformation_SerialNumber.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txt_DeviceInformation_SerialNumber.Location = new System.Drawing.Point(200, 40);
            this.txt_DeviceInformation_SerialNumber.Name = "txt_DeviceInformation_SerialNumber";
            this.txt_DeviceInformation_SerialNumber.Size = new System.Drawing.Size(200, 20);
            this.txt_DeviceInformation_SerialNumber.TabIndex = 2;
            this.txt_DeviceInformation_SerialNumber.Text = "-";
            // 
            // lbl_DeviceInformation_OrderNumber
            // 
            this.lbl_DeviceInformation_OrderNumber.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_OrderNumber.Location = new System.Drawing.Point(10, 65);
            this.lbl_DeviceInformation_OrderNumber.Name = "lbl_DeviceInformation_OrderNumber";
            this.lbl_DeviceInformation_OrderNumber.Size = new System.Drawing.Size(180, 20);
            this.lbl_DeviceInformation_OrderNumber.TabIndex = 3;
            this.lbl_DeviceInformation_OrderNumber.Text = "Order Number";
            // 
            // txt_DeviceInformation_OrderNumber
            // 
            this.txt_DeviceInformation_OrderNumber.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txt_DeviceInformation_OrderNumber.Location = new System.Drawing.Point(200, 65);
            this.txt_DeviceInformation_OrderNumber.Name = "txt_DeviceInformation_OrderNumber";
            this.txt_DeviceInformation_OrderNumber.Size = new System.Drawing.Size(200, 20);
            this.txt_DeviceInformation_OrderNumber.TabIndex = 4;
            this.txt_DeviceInformation_OrderNumber.Text = "-";
            // 
            // lbl_DeviceInformation_ProductionDate
            // 
            this.lbl_DeviceInformation_ProductionDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_ProductionDate.Location = new System.Drawing.Point(10, 90);
            this.lbl_DeviceInformation_ProductionDate.Name = "lbl_DeviceInformation_ProductionDate";
            this.lbl_DeviceInformation_ProductionDate.Size = new System.Drawing.Size(180, 20);
            this.lbl_DeviceInformation_ProductionDate.TabIndex = 5;
            this.lbl_DeviceInformation_ProductionDate.Text = "Production Date";
            // 
            // txt_DeviceInformation_ProductionDate
            // 
            this.txt_DeviceInformation_ProductionDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txt_DeviceInformation_ProductionDate.Location = new System.Drawing.Point(200, 90);
            this.txt_DeviceInformation_ProductionDate.Name = "txt_DeviceInformation_ProductionDate";
            this.txt_DeviceInformation_ProductionDate.Size = new System.Drawing.Size(200, 20);
            this.txt_DeviceInformation_ProductionDate.TabIndex = 6;
            this.txt_DeviceInformation_ProductionDate.Text = "-";
            // 
            // lbl_DeviceInformation_ProductionInfoTitle
            // 
            this.lbl_DeviceInformation_ProductionInfoTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_DeviceInformation_ProductionInfoTitle.Appearance.Options.UseFont = true;
            this.lbl_DeviceInformation_ProductionInfoTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_ProductionInfoTitle.Location = new System.Drawing.Point(10, 125);
            this.lbl_DeviceInformation_ProductionInfoTitle.Name = "lbl_DeviceInformation_ProductionInfoTitle";
            this.lbl_DeviceInformation_ProductionInfoTitle.Size = new System.Drawing.Size(400, 22);
            this.lbl_DeviceInformation_ProductionInfoTitle.TabIndex = 7;
            this.lbl_DeviceInformation_ProductionInfoTitle.Text = "Version Information";
            // 
            // lbl_DeviceInformation_FirmwareVersion
            // 
            this.lbl_DeviceInformation_FirmwareVersion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_FirmwareVersion.Location = new System.Drawing.Point(10, 155);
            this.lbl_DeviceInformation_FirmwareVersion.Name = "lbl_DeviceInformation_FirmwareVersion";
            this.lbl_DeviceInformation_FirmwareVersion.Size = new System.Drawing.Size(180, 20);
            this.lbl_DeviceInformation_FirmwareVersion.TabIndex = 8;
            this.lbl_DeviceInformation_FirmwareVersion.Text = "Firmware Version";
            // 
            // txt_DeviceInformation_FirmwareVersion
            // 
            this.txt_DeviceInformation_FirmwareVersion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txt_DeviceInformation_FirmwareVersion.Location = new System.Drawing.Point(200, 155);
            this.txt_DeviceInformation_FirmwareVersion.Name = "txt_DeviceInformation_FirmwareVersion";
            this.txt_DeviceInformation_FirmwareVersion.Size = new System.Drawing.Size(200, 20);
            this.txt_DeviceInformation_FirmwareVersion.TabIndex = 9;
            this.txt_DeviceInformation_FirmwareVersion.Text = "-";
            // 
            // lbl_DeviceInformation_HardwareVersion
            // 
            this.lbl_DeviceInformation_HardwareVersion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_HardwareVersion.Location = new System.Drawing.Point(10, 180);
            this.lbl_DeviceInformation_HardwareVersion.Name = "lbl_DeviceInformation_HardwareVersion";
            this.lbl_DeviceInformation_HardwareVersion.Size = new System.Drawing.Size(180, 20);
            this.lbl_DeviceInformation_HardwareVersion.TabIndex = 10;
            this.lbl_DeviceInformation_HardwareVersion.Text = "Hardware Version";
            // 
            // txt_DeviceInformation_HardwareVersion
            // 
            this.txt_DeviceInformation_HardwareVersion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txt_DeviceInformation_HardwareVersion.Location = new System.Drawing.Point(200, 180);
            this.txt_DeviceInformation_HardwareVersion.Name = "txt_DeviceInformation_HardwareVersion";
            this.txt_DeviceInformation_HardwareVersion.Size = new System.Drawing.Size(200, 20);
            this.txt_DeviceInformation_HardwareVersion.TabIndex = 11;
            this.txt_DeviceInformation_HardwareVersion.Text = "-";
            // 
            // panelControl11
            // 
            this.panelControl11.Controls.Add(this.lbl_DeviceInformation_RelayStatisticsTitle);
            this.panelControl11.Controls.Add(this.lbl_DeviceInformation_RelaySwitchingCount);
            this.panelControl11.Controls.Add(this.lbl_DeviceInformation_RelayOnTime);
            this.panelControl11.Controls.Add(this.lbl_DeviceInformation_RelayOffTime);
            this.panelControl11.Controls.Add(this.lbl_DeviceInformation_Relay1);
            this.panelControl11.Controls.Add(this.lbl_DeviceInformation_Relay1SwitchingCount);
            this.panelControl11.Controls.Add(this.lbl_DeviceInformation_Relay1OnTime);
            this.panelControl11.Controls.Add(this.lbl_DeviceInformation_Relay1OffTime);
            this.panelControl11.Controls.Add(this.lbl_DeviceInformation_Relay2);
            this.panelControl11.Controls.Add(this.lbl_DeviceInformation_Relay2SwitchingCount);
            this.panelControl11.Controls.Add(this.lbl_DeviceInformation_Relay2OnTime);
            this.panelControl11.Controls.Add(this.lbl_DeviceInformation_Relay2OffTime);
            this.panelControl11.Controls.Add(this.lbl_DeviceInformation_SunriseSunsetTimesTitle);
            this.panelControl11.Controls.Add(this.lbl_DeviceInformation_Sunrise);
            this.panelControl11.Controls.Add(this.lbl_DeviceInformation_SunriseTime);
            this.panelControl11.Controls.Add(this.lbl_DeviceInformation_Sunset);
            this.panelControl11.Controls.Add(this.lbl_DeviceInformation_SunsetTime);
            this.panelControl11.Controls.Add(this.lbl_DeviceInformation_PrayerTimesTitle);
            this.panelControl11.Controls.Add(this.lbl_DeviceInformation_PrayerTimesFajr);
            this.panelControl11.Controls.Add(this.lbl_DeviceInformation_PrayerTimesFajrTime);
            this.panelControl11.Controls.Add(this.lbl_DeviceInformation_PrayerTimesDhuhr);
            this.panelControl11.Controls.Add(this.lbl_DeviceInformation_PrayerTimesDhuhrTime);
            this.panelControl11.Controls.Add(this.lbl_DeviceInformation_PrayerTimesAsr);
            this.panelControl11.Controls.Add(this.lbl_DeviceInformation_PrayerTimesAsrTime);
            this.panelControl11.Controls.Add(this.lbl_DeviceInformation_PrayerTimesMaghrib);
            this.panelControl11.Controls.Add(this.lbl_DeviceInformation_PrayerTimesMaghribTime);
            this.panelControl11.Controls.Add(this.lbl_DeviceInformation_PrayerTimesIsha);
            this.panelControl11.Controls.Add(this.lbl_DeviceInformation_PrayerTimesIshaTime);
            this.panelControl11.Location = new System.Drawing.Point(460, 35);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(610, 390);
            this.panelControl11.TabIndex = 1;
            // 
            // lbl_DeviceInformation_RelayStatisticsTitle
            // 
            this.lbl_DeviceInformation_RelayStatisticsTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_DeviceInformation_RelayStatisticsTitle.Appearance.Options.UseFont = true;
            this.lbl_DeviceInformation_RelayStatisticsTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_RelayStatisticsTitle.Location = new System.Drawing.Point(10, 10);
            this.lbl_DeviceInformation_RelayStatisticsTitle.Name = "lbl_DeviceInformation_RelayStatisticsTitle";
            this.lbl_DeviceInformation_RelayStatisticsTitle.Size = new System.Drawing.Size(590, 22);
            this.lbl_DeviceInformation_RelayStatisticsTitle.TabIndex = 0;
            this.lbl_DeviceInformation_RelayStatisticsTitle.Text = "Relay Statistics";
            // 
            // lbl_DeviceInformation_RelaySwitchingCount
            // 
            this.lbl_DeviceInformation_RelaySwitchingCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_RelaySwitchingCount.Location = new System.Drawing.Point(150, 40);
            this.lbl_DeviceInformation_RelaySwitchingCount.Name = "lbl_DeviceInformation_RelaySwitchingCount";
            this.lbl_DeviceInformation_RelaySwitchingCount.Size = new System.Drawing.Size(140, 20);
            this.lbl_DeviceInformation_RelaySwitchingCount.TabIndex = 1;
            this.lbl_DeviceInformation_RelaySwitchingCount.Text = "Switching Count";
            // 
            // lbl_DeviceInformation_RelayOnTime
            // 
            this.lbl_DeviceInformation_RelayOnTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_RelayOnTime.Location = new System.Drawing.Point(300, 40);
            this.lbl_DeviceInformation_RelayOnTime.Name = "lbl_DeviceInformation_RelayOnTime";
            this.lbl_DeviceInformation_RelayOnTime.Size = new System.Drawing.Size(140, 20);
            this.lbl_DeviceInformation_RelayOnTime.TabIndex = 2;
            this.lbl_DeviceInformation_RelayOnTime.Text = "On Time";
            // 
            // lbl_DeviceInformation_RelayOffTime
            // 
            this.lbl_DeviceInformation_RelayOffTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_RelayOffTime.Location = new System.Drawing.Point(450, 40);
            this.lbl_DeviceInformation_RelayOffTime.Name = "lbl_DeviceInformation_RelayOffTime";
            this.lbl_DeviceInformation_RelayOffTime.Size = new System.Drawing.Size(140, 20);
            this.lbl_DeviceInformation_RelayOffTime.TabIndex = 3;
            this.lbl_DeviceInformation_RelayOffTime.Text = "Off Time";
            // 
            // lbl_DeviceInformation_Relay1
            // 
            this.lbl_DeviceInformation_Relay1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_Relay1.Location = new System.Drawing.Point(10, 65);
            this.lbl_DeviceInformation_Relay1.Name = "lbl_DeviceInformation_Relay1";
            this.lbl_DeviceInformation_Relay1.Size = new System.Drawing.Size(130, 20);
            this.lbl_DeviceInformation_Relay1.TabIndex = 4;
            this.lbl_DeviceInformation_Relay1.Text = "Relay 1";
            // 
            // lbl_DeviceInformation_Relay1SwitchingCount
            // 
            this.lbl_DeviceInformation_Relay1SwitchingCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_Relay1SwitchingCount.Location = new System.Drawing.Point(150, 65);
            this.lbl_DeviceInformation_Relay1SwitchingCount.Name = "lbl_DeviceInformation_Relay1SwitchingCount";
            this.lbl_DeviceInformation_Relay1SwitchingCount.Size = new System.Drawing.Size(140, 20);
            this.lbl_DeviceInformation_Relay1SwitchingCount.TabIndex = 5;
            this.lbl_DeviceInformation_Relay1SwitchingCount.Text = "-";
            // 
            // lbl_DeviceInformation_Relay1OnTime
            // 
            this.lbl_DeviceInformation_Relay1OnTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_Relay1OnTime.Location = new System.Drawing.Point(300, 65);
            this.lbl_DeviceInformation_Relay1OnTime.Name = "lbl_DeviceInformation_Relay1OnTime";
            this.lbl_DeviceInformation_Relay1OnTime.Size = new System.Drawing.Size(140, 20);
            this.lbl_DeviceInformation_Relay1OnTime.TabIndex = 6;
            this.lbl_DeviceInformation_Relay1OnTime.Text = "-";
            // 
            // lbl_DeviceInformation_Relay1OffTime
            // 
            this.lbl_DeviceInformation_Relay1OffTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_Relay1OffTime.Location = new System.Drawing.Point(450, 65);
            this.lbl_DeviceInformation_Relay1OffTime.Name = "lbl_DeviceInformation_Relay1OffTime";
            this.lbl_DeviceInformation_Relay1OffTime.Size = new System.Drawing.Size(140, 20);
            this.lbl_DeviceInformation_Relay1OffTime.TabIndex = 7;
            this.lbl_DeviceInformation_Relay1OffTime.Text = "-";
            // 
            // lbl_DeviceInformation_Relay2
            // 
            this.lbl_DeviceInformation_Relay2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_Relay2.Location = new System.Drawing.Point(10, 90);
            this.lbl_DeviceInformation_Relay2.Name = "lbl_DeviceInformation_Relay2";
            this.lbl_DeviceInformation_Relay2.Size = new System.Drawing.Size(130, 20);
            this.lbl_DeviceInformation_Relay2.TabIndex = 8;
            this.lbl_DeviceInformation_Relay2.Text = "Relay 2";
            // 
            // lbl_DeviceInformation_Relay2SwitchingCount
            // 
            this.lbl_DeviceInformation_Relay2SwitchingCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_Relay2SwitchingCount.Location = new System.Drawing.Point(150, 90);
            this.lbl_DeviceInformation_Relay2SwitchingCount.Name = "lbl_DeviceInformation_Relay2SwitchingCount";
            this.lbl_DeviceInformation_Relay2SwitchingCount.Size = new System.Drawing.Size(140, 20);
            this.lbl_DeviceInformation_Relay2SwitchingCount.TabIndex = 9;
            this.lbl_DeviceInformation_Relay2SwitchingCount.Text = "-";
            // 
            // lbl_DeviceInformation_Relay2OnTime
            // 
            this.lbl_DeviceInformation_Relay2OnTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_Relay2OnTime.Location = new System.Drawing.Point(300, 90);
            this.lbl_DeviceInformation_Relay2OnTime.Name = "lbl_DeviceInformation_Relay2OnTime";
            this.lbl_DeviceInformation_Relay2OnTime.Size = new System.Drawing.Size(140, 20);
            this.lbl_DeviceInformation_Relay2OnTime.TabIndex = 10;
            this.lbl_DeviceInformation_Relay2OnTime.Text = "-";
            // 
            // lbl_DeviceInformation_Relay2OffTime
            // 
            this.lbl_DeviceInformation_Relay2OffTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_Relay2OffTime.Location = new System.Drawing.Point(450, 90);
            this.lbl_DeviceInformation_Relay2OffTime.Name = "lbl_DeviceInformation_Relay2OffTime";
            this.lbl_DeviceInformation_Relay2OffTime.Size = new System.Drawing.Size(140, 20);
            this.lbl_DeviceInformation_Relay2OffTime.TabIndex = 11;
            this.lbl_DeviceInformation_Relay2OffTime.Text = "-";
            // 
            // lbl_DeviceInformation_SunriseSunsetTimesTitle
            // 
            this.lbl_DeviceInformation_SunriseSunsetTimesTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_DeviceInformation_SunriseSunsetTimesTitle.Appearance.Options.UseFont = true;
            this.lbl_DeviceInformation_SunriseSunsetTimesTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_SunriseSunsetTimesTitle.Location = new System.Drawing.Point(10, 125);
            this.lbl_DeviceInformation_SunriseSunsetTimesTitle.Name = "lbl_DeviceInformation_SunriseSunsetTimesTitle";
            this.lbl_DeviceInformation_SunriseSunsetTimesTitle.Size = new System.Drawing.Size(590, 22);
            this.lbl_DeviceInformation_SunriseSunsetTimesTitle.TabIndex = 12;
            this.lbl_DeviceInformation_SunriseSunsetTimesTitle.Text = "Sunrise / Sunset Times";
            // 
            // lbl_DeviceInformation_Sunrise
            // 
            this.lbl_DeviceInformation_Sunrise.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_Sunrise.Location = new System.Drawing.Point(10, 155);
            this.lbl_DeviceInformation_Sunrise.Name = "lbl_DeviceInformation_Sunrise";
            this.lbl_DeviceInformation_Sunrise.Size = new System.Drawing.Size(130, 20);
            this.lbl_DeviceInformation_Sunrise.TabIndex = 13;
            this.lbl_DeviceInformation_Sunrise.Text = "Sunrise";
            // 
            // lbl_DeviceInformation_SunriseTime
            // 
            this.lbl_DeviceInformation_SunriseTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_SunriseTime.Location = new System.Drawing.Point(150, 155);
            this.lbl_DeviceInformation_SunriseTime.Name = "lbl_DeviceInformation_SunriseTime";
            this.lbl_DeviceInformation_SunriseTime.Size = new System.Drawing.Size(140, 20);
            this.lbl_DeviceInformation_SunriseTime.TabIndex = 14;
            this.lbl_DeviceInformation_SunriseTime.Text = "-";
            // 
            // lbl_DeviceInformation_Sunset
            // 
            this.lbl_DeviceInformation_Sunset.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_Sunset.Location = new System.Drawing.Point(10, 180);
            this.lbl_DeviceInformation_Sunset.Name = "lbl_DeviceInformation_Sunset";
            this.lbl_DeviceInformation_Sunset.Size = new System.Drawing.Size(130, 20);
            this.lbl_DeviceInformation_Sunset.TabIndex = 15;
            this.lbl_DeviceInformation_Sunset.Text = "Sunset";
            // 
            // lbl_DeviceInformation_SunsetTime
            // 
            this.lbl_DeviceInformation_SunsetTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_SunsetTime.Location = new System.Drawing.Point(150, 180);
            this.lbl_DeviceInformation_SunsetTime.Name = "lbl_DeviceInformation_SunsetTime";
            this.lbl_DeviceInformation_SunsetTime.Size = new System.Drawing.Size(140, 20);
            this.lbl_DeviceInformation_SunsetTime.TabIndex = 16;
            this.lbl_DeviceInformation_SunsetTime.Text = "-";
            // 
            // lbl_DeviceInformation_PrayerTimesTitle
            // 
            this.lbl_DeviceInformation_PrayerTimesTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_DeviceInformation_PrayerTimesTitle.Appearance.Options.UseFont = true;
            this.lbl_DeviceInformation_PrayerTimesTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_PrayerTimesTitle.Location = new System.Drawing.Point(10, 215);
            this.lbl_DeviceInformation_PrayerTimesTitle.Name = "lbl_DeviceInformation_PrayerTimesTitle";
            this.lbl_DeviceInformation_PrayerTimesTitle.Size = new System.Drawing.Size(590, 22);
            this.lbl_DeviceInformation_PrayerTimesTitle.TabIndex = 17;
            this.lbl_DeviceInformation_PrayerTimesTitle.Text = "Prayer Times";
            // 
            // lbl_DeviceInformation_PrayerTimesFajr
            // 
            this.lbl_DeviceInformation_PrayerTimesFajr.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_PrayerTimesFajr.Location = new System.Drawing.Point(10, 245);
            this.lbl_DeviceInformation_PrayerTimesFajr.Name = "lbl_DeviceInformation_PrayerTimesFajr";
            this.lbl_DeviceInformation_PrayerTimesFajr.Size = new System.Drawing.Size(130, 20);
            this.lbl_DeviceInformation_PrayerTimesFajr.TabIndex = 18;
            this.lbl_DeviceInformation_PrayerTimesFajr.Text = "Fajr";
            // 
            // lbl_DeviceInformation_PrayerTimesFajrTime
            // 
            this.lbl_DeviceInformation_PrayerTimesFajrTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_PrayerTimesFajrTime.Location = new System.Drawing.Point(150, 245);
            this.lbl_DeviceInformation_PrayerTimesFajrTime.Name = "lbl_DeviceInformation_PrayerTimesFajrTime";
            this.lbl_DeviceInformation_PrayerTimesFajrTime.Size = new System.Drawing.Size(140, 20);
            this.lbl_DeviceInformation_PrayerTimesFajrTime.TabIndex = 19;
            this.lbl_DeviceInformation_PrayerTimesFajrTime.Text = "-";
            // 
            // lbl_DeviceInformation_PrayerTimesDhuhr
            // 
            this.lbl_DeviceInformation_PrayerTimesDhuhr.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_PrayerTimesDhuhr.Location = new System.Drawing.Point(10, 270);
            this.lbl_DeviceInformation_PrayerTimesDhuhr.Name = "lbl_DeviceInformation_PrayerTimesDhuhr";
            this.lbl_DeviceInformation_PrayerTimesDhuhr.Size = new System.Drawing.Size(130, 20);
            this.lbl_DeviceInformation_PrayerTimesDhuhr.TabIndex = 20;
            this.lbl_DeviceInformation_PrayerTimesDhuhr.Text = "Dhuhr";
            // 
            // lbl_DeviceInformation_PrayerTimesDhuhrTime
            // 
            this.lbl_DeviceInformation_PrayerTimesDhuhrTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_PrayerTimesDhuhrTime.Location = new System.Drawing.Point(150, 270);
            this.lbl_DeviceInformation_PrayerTimesDhuhrTime.Name = "lbl_DeviceInformation_PrayerTimesDhuhrTime";
            this.lbl_DeviceInformation_PrayerTimesDhuhrTime.Size = new System.Drawing.Size(140, 20);
            this.lbl_DeviceInformation_PrayerTimesDhuhrTime.TabIndex = 21;
            this.lbl_DeviceInformation_PrayerTimesDhuhrTime.Text = "-";
            // 
            // lbl_DeviceInformation_PrayerTimesAsr
            // 
            this.lbl_DeviceInformation_PrayerTimesAsr.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_PrayerTimesAsr.Location = new System.Drawing.Point(10, 295);
            this.lbl_DeviceInformation_PrayerTimesAsr.Name = "lbl_DeviceInformation_PrayerTimesAsr";
            this.lbl_DeviceInformation_PrayerTimesAsr.Size = new System.Drawing.Size(130, 20);
            this.lbl_DeviceInformation_PrayerTimesAsr.TabIndex = 22;
            this.lbl_DeviceInformation_PrayerTimesAsr.Text = "Asr";
            // 
            // lbl_DeviceInformation_PrayerTimesAsrTime
            // 
            this.lbl_DeviceInformation_PrayerTimesAsrTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_PrayerTimesAsrTime.Location = new System.Drawing.Point(150, 295);
            this.lbl_DeviceInformation_PrayerTimesAsrTime.Name = "lbl_DeviceInformation_PrayerTimesAsrTime";
            this.lbl_DeviceInformation_PrayerTimesAsrTime.Size = new System.Drawing.Size(140, 20);
            this.lbl_DeviceInformation_PrayerTimesAsrTime.TabIndex = 23;
            this.lbl_DeviceInformation_PrayerTimesAsrTime.Text = "-";
            // 
            // lbl_DeviceInformation_PrayerTimesMaghrib
            // 
            this.lbl_DeviceInformation_PrayerTimesMaghrib.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_PrayerTimesMaghrib.Location = new System.Drawing.Point(10, 320);
            this.lbl_DeviceInformation_PrayerTimesMaghrib.Name = "lbl_DeviceInformation_PrayerTimesMaghrib";
            this.lbl_DeviceInformation_PrayerTimesMaghrib.Size = new System.Drawing.Size(130, 20);
            this.lbl_DeviceInformation_PrayerTimesMaghrib.TabIndex = 24;
            this.lbl_DeviceInformation_PrayerTimesMaghrib.Text = "Maghrib";
            // 
            // lbl_DeviceInformation_PrayerTimesMaghribTime
            // 
            this.lbl_DeviceInformation_PrayerTimesMaghribTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_PrayerTimesMaghribTime.Location = new System.Drawing.Point(150, 320);
            this.lbl_DeviceInformation_PrayerTimesMaghribTime.Name = "lbl_DeviceInformation_PrayerTimesMaghribTime";
            this.lbl_DeviceInformation_PrayerTimesMaghribTime.Size = new System.Drawing.Size(140, 20);
            this.lbl_DeviceInformation_PrayerTimesMaghribTime.TabIndex = 25;
            this.lbl_DeviceInformation_PrayerTimesMaghribTime.Text = "-";
            // 
            // lbl_DeviceInformation_PrayerTimesIsha
            // 
            this.lbl_DeviceInformation_PrayerTimesIsha.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_PrayerTimesIsha.Location = new System.Drawing.Point(10, 345);
            this.lbl_DeviceInformation_PrayerTimesIsha.Name = "lbl_DeviceInformation_PrayerTimesIsha";
            this.lbl_DeviceInformation_PrayerTimesIsha.Size = new System.Drawing.Size(130, 20);
            this.lbl_DeviceInformation_PrayerTimesIsha.TabIndex = 26;
            this.lbl_DeviceInformation_PrayerTimesIsha.Text = "Isha";
            // 
            // lbl_DeviceInformation_PrayerTimesIshaTime
            // 
            this.lbl_DeviceInformation_PrayerTimesIshaTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_DeviceInformation_PrayerTimesIshaTime.Location = new System.Drawing.Point(150, 345);
            this.lbl_DeviceInformation_PrayerTimesIshaTime.Name = "lbl_DeviceInformation_PrayerTimesIshaTime";
            this.lbl_DeviceInformation_PrayerTimesIshaTime.Size = new System.Drawing.Size(140, 20);
            this.lbl_DeviceInformation_PrayerTimesIshaTime.TabIndex = 27;
            this.lbl_DeviceInformation_PrayerTimesIshaTime.Text = "-";
            // 
            // programProfileBindingSource
            // 
            this.programProfileBindingSource.DataSource = typeof(Peltevel.ProgramProfile);
            // 
            // logDetailBindingSource
            // 
            this.logDetailBindingSource.DataSource = typeof(Peltevel.LogDetail);
            // 
            // No_
            // 
            this.No_.Caption = "Nr";
            this.No_.FieldName = "Nr";
            this.No_.Name = "No_";
            this.No_.Visible = true;
            // 
            // nrDataGridViewTextBoxColumn
            // 
            this.nrDataGridViewTextBoxColumn.DataPropertyName = "Nr";
            this.nrDataGridViewTextBoxColumn.HeaderText = "Nr";
            this.nrDataGridViewTextBoxColumn.Name = "nrDataGridViewTextBoxColumn";
            this.nrDataGridViewTextBoxColumn.ReadOnly = true;
            this.nrDataGridViewTextBoxColumn.Width = 45;
            // 
            // relayNrStrDataGridViewTextBoxColumn
            // 
            this.relayNrStrDataGridViewTextBoxColumn.DataPropertyName = "RelayNrStr";
            this.relayNrStrDataGridViewTextBoxColumn.HeaderText = "Relay";
            this.relayNrStrDataGridViewTextBoxColumn.Name = "relayNrStrDataGridViewTextBoxColumn";
            this.relayNrStrDataGridViewTextBoxColumn.ReadOnly = true;
            this.relayNrStrDataGridViewTextBoxColumn.Width = 95;
            // 
            // relayProcessStrDataGridViewTextBoxColumn
            // 
            this.relayProcessStrDataGridViewTextBoxColumn.DataPropertyName = "RelayProcessStr";
            this.relayProcessStrDataGridViewTextBoxColumn.HeaderText = "Process";
            this.relayProcessStrDataGridViewTextBoxColumn.Name = "relayProcessStrDataGridViewTextBoxColumn";
            this.relayProcessStrDataGridViewTextBoxColumn.ReadOnly = true;
            this.relayProcessStrDataGridViewTextBoxColumn.Width = 95;
            // 
            // detailTypeStrDataGridViewTextBoxColumn
            // 
            this.detailTypeStrDataGridViewTextBoxColumn.DataPropertyName = "DetailTypeStr";
            this.detailTypeStrDataGridViewTextBoxColumn.HeaderText = "Type";
            this.detailTypeStrDataGridViewTextBoxColumn.Name = "detailTypeStrDataGridViewTextBoxColumn";
            this.detailTypeStrDataGridViewTextBoxColumn.ReadOnly = true;
            this.detailTypeStrDataGridViewTextBoxColumn.Width = 95;
            // 
            // DetailType1
            // 
            this.DetailType1.DataPropertyName = "DetailType0Str";
            this.DetailType1.HeaderText = "Time";
            this.DetailType1.Name = "DetailType1";
            this.DetailType1.ReadOnly = true;
            this.DetailType1.Width = 95;
            // 
            // detailType1StrDataGridViewTextBoxColumn
            // 
            this.detailType1StrDataGridViewTextBoxColumn.DataPropertyName = "DetailType1Str";
            this.detailType1StrDataGridViewTextBoxColumn.HeaderText = "Astronomical";
            this.detailType1StrDataGridViewTextBoxColumn.Name = "detailType1StrDataGridViewTextBoxColumn";
            this.detailType1StrDataGridViewTextBoxColumn.ReadOnly = true;
            this.detailType1StrDataGridViewTextBoxColumn.Width = 95;
            // 
            // detailType2StrDataGridViewTextBoxColumn
            // 
            this.detailType2StrDataGridViewTextBoxColumn.DataPropertyName = "DetailType2Str";
            this.detailType2StrDataGridViewTextBoxColumn.HeaderText = "Prayer";
            this.detailType2StrDataGridViewTextBoxColumn.Name = "detailType2StrDataGridViewTextBoxColumn";
            this.detailType2StrDataGridViewTextBoxColumn.ReadOnly = true;
            this.detailType2StrDataGridViewTextBoxColumn.Width = 95;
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
            this.differenceDataGridViewTextBoxColumn.Width = 95;
            // 
            // descriptionDataGridViewTextBoxColumn
            // 
            this.descriptionDataGridViewTextBoxColumn.DataPropertyName = "Description";
            this.descriptionDataGridViewTextBoxColumn.HeaderText = "Description";
            this.descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
            this.descriptionDataGridViewTextBoxColumn.ReadOnly = true;
            this.descriptionDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // nrDataGridViewTextBoxColumn1
            // 
            this.nrDataGridViewTextBoxColumn1.DataPropertyName = "Nr";
            this.nrDataGridViewTextBoxColumn1.HeaderText = "Nr";
            this.nrDataGridViewTextBoxColumn1.Name = "nrDataGridViewTextBoxColumn1";
            this.nrDataGridViewTextBoxColumn1.ReadOnly = true;
            this.nrDataGridViewTextBoxColumn1.Width = 45;
            // 
            // eventDateTimeStrDataGridViewTextBoxColumn
            // 
            this.eventDateTimeStrDataGridViewTextBoxColumn.DataPropertyName = "EventDateTimeStr";
            this.eventDateTimeStrDataGridViewTextBoxColumn.HeaderText = "Date / Time";
            this.eventDateTimeStrDataGridViewTextBoxColumn.Name = "eventDateTimeStrDataGridViewTextBoxColumn";
            this.eventDateTimeStrDataGridViewTextBoxColumn.ReadOnly = true;
            this.eventDateTimeStrDataGridViewTextBoxColumn.Width = 130;
            // 
            // eventTypeDescriptionDataGridViewTextBoxColumn
            // 
            this.eventTypeDescriptionDataGridViewTextBoxColumn.DataPropertyName = "EventTypeDescription";
            this.eventTypeDescriptionDataGridViewTextBoxColumn.HeaderText = "Event Description";
            this.eventTypeDescriptionDataGridViewTextBoxColumn.Name = "eventTypeDescriptionDataGridViewTextBoxColumn";
            this.eventTypeDescriptionDataGridViewTextBoxColumn.ReadOnly = true;
            this.eventTypeDescriptionDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // FrmAstroRS485App
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1100, 720);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.rcMainStatusBar);
            this.Controls.Add(this.rcMainRibbon);
            this.KeyPreview = true;
            this.Name = "FrmAstroRS485App";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmAstroRS485App";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAstroRS485App_FormClosing);
            this.Load += new System.EventHandler(this.FrmAstroRS485App_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmAstroRS485App_KeyDown);
            this.tabControlMain.ResumeLayout(false);
            this.tabPageEmptyPage.ResumeLayout(false);
            this.tabPageConnection.ResumeLayout(false);
            this.tabControlConnection.ResumeLayout(false);
            this.xtraTabPageConnectionType.ResumeLayout(false);
            this.tabPageGroupControl_Connection1.ResumeLayout(false);
            this.tabPageGroupControl_Connection1.PerformLayout();
            this.xtraTabPageSerial.ResumeLayout(false);
            this.tabPageGroupControl_Connection2.ResumeLayout(false);
            this.tabPageGroupControl_Connection2.PerformLayout();
            this.panelControl9.ResumeLayout(false);
            this.panelControl9.PerformLayout();
            this.xtraTabPageTCPIPClient.ResumeLayout(false);
            this.tabPageGroupControl_Connection3.ResumeLayout(false);
            this.tabPageGroupControl_Connection3.PerformLayout();
            this.panelControl10.ResumeLayout(false);
            this.panelControl10.PerformLayout();
            this.tabPageWriteConfiguration.ResumeLayout(false);
            this.tabPageGroupControl_WriteConfiguration.ResumeLayout(false);
            this.tabPageGroupControl_WriteConfiguration.PerformLayout();
            this.gb_WC_Program.ResumeLayout(false);
            this.gb_WC_Program.PerformLayout();
            this.gb_WC_Location.ResumeLayout(false);
            this.gb_WC_Location.PerformLayout();
            this.gb_WC_Prayer.ResumeLayout(false);
            this.gb_WC_Prayer.PerformLayout();
            this.gb_WC_General.ResumeLayout(false);
            this.gb_WC_General.PerformLayout();
            this.tabPageDateTime.ResumeLayout(false);
            this.tabPageGroupControl_DateTime.ResumeLayout(false);
            this.tabPageGroupControl_DateTime.PerformLayout();
            this.gb_Datetime_DeviceDateTime.ResumeLayout(false);
            this.gb_Datetime_DeviceDateTime.PerformLayout();
            this.gb_DateTime_SystemDateTime.ResumeLayout(false);
            this.gb_DateTime_SystemDateTime.PerformLayout();
            this.gb_DateTime_Difference.ResumeLayout(false);
            this.gb_DateTime_Difference.PerformLayout();
            this.gb_Datetime_WriteSystemDateTime.ResumeLayout(false);
            this.gb_Datetime_WriteSystemDateTime.PerformLayout();
            this.gb_DateTime_WriteCustomDateTime.ResumeLayout(false);
            this.gb_DateTime_WriteCustomDateTime.PerformLayout();
            this.tabPageProgram.ResumeLayout(false);
            this.tabPageGroupControl_Program.ResumeLayout(false);
            this.tabPageGroupControl_Program.PerformLayout();
            this.gb_Program_Profile.ResumeLayout(false);
            this.gb_Program_Profile.PerformLayout();
            this.gb_Program_ProfileDetail.ResumeLayout(false);
            this.gb_Program_ProfileDetail.PerformLayout();
            this.tabPageLocation.ResumeLayout(false);
            this.tabPageGroupControl_Location.ResumeLayout(false);
            this.tabPageGroupControl_Location.PerformLayout();
            this.gb_Location_Profile.ResumeLayout(false);
            this.gb_Location_Profile.PerformLayout();
            this.gb_Location_ProfileDetail.ResumeLayout(false);
            this.gb_Location_ProfileDetail.PerformLayout();
            this.gb_Location_SelectFromList.ResumeLayout(false);
            this.gb_Location_SelectFromList.PerformLayout();
            this.gb_Location_Latitude.ResumeLayout(false);
            this.gb_Location_Latitude.PerformLayout();
            this.gb_Location_Longitude.ResumeLayout(false);
            this.gb_Location_Longitude.PerformLayout();
            this.gb_Location_RegionSubregionTimezone.ResumeLayout(false);
            this.gb_Location_RegionSubregionTimezone.PerformLayout();
            this.gb_Location_DayLightSavingTime.ResumeLayout(false);
            this.gb_Location_DayLightSavingTime.PerformLayout();
            this.gb_Location_DSTMonthStartEnd.ResumeLayout(false);
            this.gb_Location_DSTMonthStartEnd.PerformLayout();
            this.gb_Location_DSTWeekStartEnd.ResumeLayout(false);
            this.gb_Location_DSTWeekStartEnd.PerformLayout();
            this.gb_Location_DSTDayStartEnd.ResumeLayout(false);
            this.gb_Location_DSTDayStartEnd.PerformLayout();
            this.gb_LocationDSTTimeStartEnd.ResumeLayout(false);
            this.gb_LocationDSTTimeStartEnd.PerformLayout();
            this.tabPagePrayer.ResumeLayout(false);
            this.tabPageGroupControl_Prayer.ResumeLayout(false);
            this.tabPageGroupControl_Prayer.PerformLayout();
            this.gb_Prayer_Profile.ResumeLayout(false);
            this.gb_Prayer_Profile.PerformLayout();
            this.gb_Prayer_ProfileDetail.ResumeLayout(false);
            this.gb_Prayer_ProfileDetail.PerformLayout();
            this.gb_Prayer_CalcMethodShadowAngle.ResumeLayout(false);
            this.gb_Prayer_CalcMethodShadowAngle.PerformLayout();
            this.gb_Prayer_Poise.ResumeLayout(false);
            this.gb_Prayer_Poise.PerformLayout();
            this.tabPageDeviceSettings.ResumeLayout(false);
            this.tabPageGroupControl_DeviceSettings.ResumeLayout(false);
            this.tabPageGroupControl_DeviceSettings.PerformLayout();
            this.gb_DeviceSettings_General.ResumeLayout(false);
            this.gb_DeviceSettings_General.PerformLayout();
            this.gb_DeviceSettings_Communication.ResumeLayout(false);
            this.gb_DeviceSettings_Communication.PerformLayout();
            this.gb_DeviceSettings_Holiday1.ResumeLayout(false);
            this.gb_DeviceSettings_Holiday1.PerformLayout();
            this.gb_DeviceSettings_Holiday2.ResumeLayout(false);
            this.gb_DeviceSettings_Holiday2.PerformLayout();
            this.gb_DeviceSettings_Commands.ResumeLayout(false);
            this.gb_DeviceSettings_Commands.PerformLayout();
            this.tabPageLog.ResumeLayout(false);
            this.tabPageGroupControl_Log.ResumeLayout(false);
            this.tabPageGroupControl_Log.PerformLayout();
            this.tabPageDeviceInfo.ResumeLayout(false);
            this.tabPageGroupControl_DeviceInfo.ResumeLayout(false);
            this.tabPageGroupControl_DeviceInfo.PerformLayout();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            this.panelControl11.ResumeLayout(false);
            this.panelControl11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEmptyPageBackgroundImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Connection_DeviceModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Connection_ComPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Connection_BaudRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Connection_SlaveId1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Connection_IPAddressClientMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Connection_PortClientMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Connection_SlaveId2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Connection_TimeoutClientMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_WC_ProgramProfileComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_WC_LocationProfileComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_WC_PrayerProfileComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateTime_CurrentSystemDateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Program_ProfileComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Program_ProfileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Program_ProfileDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_ProfileComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Location_ProfileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_Region.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_SubRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Location_LatitudeDegree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Location_LatitudeMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Location_LatitudeSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Location_Latitude.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Location_LongitudeDegree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Location_LongitudeMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Location_LongitudeSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Location_Longitude.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Location_Region.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Location_SubRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_TimeZone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_DSTMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_DSTMonthStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_DSTMonthEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_DSTWeekStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_DSTWeekEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_DSTDayStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_DSTDayEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ts_Location_DSTTimeStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ts_Location_DSTTimeEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Prayer_ProfileComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prayer_ProfileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Prayer_CalculationMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Prayer_ShadowAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prayer_FajrAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prayer_IshaAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prayer_FajrPoiseTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prayer_DhuhrPoiseTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prayer_AsrPoiseTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prayer_MaghribPoiseTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prayer_IshaPoiseTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_DeviceSettings_Language.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_DeviceSettings_Contrast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_DeviceSettings_BacklightTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DeviceSettings_Password.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_DeviceSettings_PasswordProtection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_DeviceSettings_SlaveId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_DeviceSettings_BaudRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_DeviceSettings_H1RelayStateAtStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_DeviceSettings_H1ProgramState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_DeviceSettings_H2RelayStateAtStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_DeviceSettings_H2ProgramState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_DeviceSettings_OperationMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ts_DeviceSettings_Relay1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ts_DeviceSettings_Relay2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Log_LogDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.programProfileBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logDetailBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
