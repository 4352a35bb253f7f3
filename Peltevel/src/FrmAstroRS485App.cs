/*
 * Declares the state and controls of the Astro RS485 ribbon form, with no logic of its own. The
 * form state is a connection type that starts as None, the access layer object, an XML node list
 * and a public pair of week bounds. The controls form a ribbon with eight BarCheckItem operation
 * buttons, each named like one page of the main tab control, and a status bar. Each operation page
 * holds one group control with that operation's editors and buttons. A connection page nests its
 * own tab control with type-selection, serial and TCP/IP client pages.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using Peltevel.Communication;


using DevExpress.XtraSplashScreen;
using System.Linq.Expressions;
using System.Resources;
using System.Diagnostics.CodeAnalysis;
using DevExpress.XtraScheduler;
using System.Management;
using DevExpress.XtraCharts;
using System.Media;

namespace Peltevel
{
	/// <summary>
	/// Form used to access operation functions of the Astro RS485 Device.
	/// </summary>
	public partial class FrmAstroRS485App : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		#region Form Variables (Private)
		// Connection type the user have selected between serial and ip modes
		private EnumConnectionTypes _connectionType = EnumConnectionTypes.None;

		/// <summary>
		/// Access layer from Peltevel.Communication that the operation tabs use to talk to the
		/// device.
		/// </summary>
		PeltevelAccessLayer _astroConnection;

		/// <summary>
		/// Held at form level, so the node list outlives the method that loads it and other
		/// handlers can read it.
		/// </summary>
		XmlNodeList xnList;

		/// <summary>
		/// Public, so any code holding a reference to the form can read or replace these two
		/// values.
		/// </summary>
		public DateTime weekFirstDay;
		/// <summary>
		/// Paired with weekFirstDay. As a struct field it starts as default(DateTime), which is
		/// DateTime.MinValue, until code assigns it. A caller that reads the pair before then gets
		/// an empty-looking range rather than a null.
		/// </summary>
		public DateTime weekLastDay;
		#endregion Form Variables (Private)

		#region Controls
		/// <summary>
		/// Controls below are named by prefix and tab, for example lue_ for LookUpEdit, nud_ for
		/// NumericUpDown and btn_ for SimpleButton. A few names break the pattern, so check the
		/// declared type rather than the prefix.
		/// </summary>
		private DevExpress.XtraBars.Ribbon.RibbonControl rcMainRibbon;
		/// <summary>
		/// The ribbon page that the operation, configuration and information RibbonPageGroup fields
		/// below are named to sit under.
		/// </summary>
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageMainMenu;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupOperation;
		/// <summary>
		/// Bar items whose names start with lbl_statusBarLabel_ or btn_statusBarDropDown_ are named
		/// for this status bar rather than for the ribbon page.
		/// </summary>
		private DevExpress.XtraBars.Ribbon.RibbonStatusBar rcMainStatusBar;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupConfiguration;
		private DevExpress.Utils.ImageCollection imageCollection32x32;
		/// <summary>
		/// The DevExpress DefaultLookAndFeel component sets the default skin and style for
		/// DevExpress controls in the application, so a skin change here affects more than this
		/// form.
		/// </summary>
		private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel;
		/// <summary>
		/// A repository item is an in-place editor definition that bar or grid items can point to,
		/// rather than a control placed on the form by itself.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
		/// <summary>
		/// Each operation has its own page in this tab control, with one group control per page,
		/// and the ribbon check buttons choose between them.
		/// </summary>
		private DevExpress.XtraTab.XtraTabControl tabControlMain;
		/// <summary>
		/// Page with only a background picture, for when no operation page is chosen.
		/// </summary>
		private DevExpress.XtraTab.XtraTabPage tabPageEmptyPage;
		/// <summary>
		/// Pairs with ribbonCheckButtonOperation_WriteConfiguration and
		/// tabPageGroupControl_WriteConfiguration. The gb_WC_ group boxes, the chart and the
		/// calendar belong to this operation by their prefix.
		/// </summary>
		private DevExpress.XtraTab.XtraTabPage tabPageWriteConfiguration;
		/// <summary>
		/// The DevExpress BarAndDockingController holds shared look and behaviour settings for the
		/// bars and dock panels that are linked to it.
		/// </summary>
		private DevExpress.XtraBars.BarAndDockingController barAndDockingController;
		/// <summary>
		/// The Location, Prayer, DeviceSettings, Log and Program pages each match one BarCheckItem
		/// and one tabPageGroupControl_ field of the same suffix. Renaming one of the three breaks
		/// the naming link.
		/// </summary>
		private DevExpress.XtraTab.XtraTabPage tabPageLocation;
		private DevExpress.XtraTab.XtraTabPage tabPagePrayer;
		private DevExpress.XtraTab.XtraTabPage tabPageDeviceSettings;
		private DevExpress.XtraTab.XtraTabPage tabPageLog;
		private DevExpress.XtraTab.XtraTabPage tabPageProgram;
		/// <summary>
		/// A PictureEdit despite its pb prefix, which elsewhere in WinForms code often marks a
		/// PictureBox.
		/// </summary>
		private DevExpress.XtraEditors.PictureEdit pbEmptyPageBackgroundImage;
		/// <summary>
		/// One GroupControl per operation page, named after that page's suffix, so each page shows
		/// a single framed area.
		/// </summary>
		private DevExpress.XtraEditors.GroupControl tabPageGroupControl_WriteConfiguration;
		private DevExpress.XtraEditors.GroupControl tabPageGroupControl_Location;
		private DevExpress.XtraEditors.GroupControl tabPageGroupControl_Prayer;
		private DevExpress.XtraEditors.GroupControl tabPageGroupControl_DeviceSettings;
		private DevExpress.XtraEditors.GroupControl tabPageGroupControl_Log;
		private DevExpress.XtraEditors.GroupControl tabPageGroupControl_Program;
		/// <summary>
		/// Two static items form a caption and value pair: the one ending in Label is named as the
		/// caption, and lbl_statusBarLabel_ConnectionStatus is named as the connection state
		/// itself.
		/// </summary>
		private DevExpress.XtraBars.BarStaticItem lbl_statusBarLabel_ConnectionStatusLabel;
		private DevExpress.XtraBars.BarStaticItem lbl_statusBarLabel_ConnectionStatus;
		/// <summary>
		/// Each operation button is a BarCheckItem, so it keeps a checked state. This lets the
		/// ribbon show which operation page is open, unlike the BarButtonItem fields, which only
		/// fire on click.
		/// </summary>
		private DevExpress.XtraBars.BarCheckItem ribbonCheckButtonOperation_Program;
		private DevExpress.XtraBars.BarCheckItem ribbonCheckButtonOperation_Prayer;
		/// <summary>
		/// The DateTime button matches tabPageDateTime and tabPageGroupControl_DateTime, the page
		/// that compares the device clock with the system clock.
		/// </summary>
		private DevExpress.XtraBars.BarCheckItem ribbonCheckButtonOperation_DateTime;
		/// <summary>
		/// No BarCheckItem is named for this page or for the empty page. It holds the nested
		/// tabControlConnection, not one operation.
		/// </summary>
		private DevExpress.XtraTab.XtraTabPage tabPageConnection;
		/// <summary>
		/// Numbered 1 because two more connection group controls, ending in 2 and 3, sit on the
		/// serial and TCP/IP client pages of the nested tab control.
		/// </summary>
		private DevExpress.XtraEditors.GroupControl tabPageGroupControl_Connection1;
		private DevExpress.XtraEditors.LabelControl lbl_Connection_ConnectionTypeSelectionDescription;
		/// <summary>
		/// Sits on the type-selection page next to the serial and client-mode buttons, as the
		/// choice to go on without a device connection.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btn_Connection_Offline;
		private DevExpress.XtraEditors.SimpleButton btn_Connection_ConnectWithSerial;
		/// <summary>
		/// Nested tab control for the connection flow: a type-selection page, then a serial page or
		/// a TCP/IP client page, each with its own go-back button.
		/// </summary>
		private DevExpress.XtraTab.XtraTabControl tabControlConnection;
		/// <summary>
		/// First page of the nested connection tab control, where the user picks serial, client
		/// mode or offline.
		/// </summary>
		private DevExpress.XtraTab.XtraTabPage xtraTabPageConnectionType;
		/// <summary>
		/// Serial page, holding the COM port, baud rate, device model and slave ID inputs, plus
		/// connect and go-back buttons.
		/// </summary>
		private DevExpress.XtraTab.XtraTabPage xtraTabPageSerial;
		private DevExpress.XtraEditors.GroupControl tabPageGroupControl_Connection2;
		private DevExpress.XtraEditors.LabelControl lbl_Connection_SerialConnectionDescription;
		/// <summary>
		/// Panel whose numeric name gives no hint of its content. Check the layout before moving
		/// controls in or out of it.
		/// </summary>
		private DevExpress.XtraEditors.PanelControl panelControl9;
		/// <summary>
		/// The COM port list can be rebuilt with btn_Connection_RefreshComPorts, so its items can
		/// change while the form is open.
		/// </summary>
		private DevExpress.XtraEditors.LookUpEdit lue_Connection_ComPort;
		private DevExpress.XtraEditors.LabelControl lbl_Connection_ComPort;
		private DevExpress.XtraEditors.SimpleButton btn_Connection_RefreshComPorts;
		private DevExpress.XtraEditors.SimpleButton btn_Connection_SerialConnect;
		/// <summary>
		/// The ribbon operation button for the write-configuration page. It is declared away from
		/// the other operation buttons but belongs with them.
		/// </summary>
		private DevExpress.XtraBars.BarCheckItem ribbonCheckButtonOperation_WriteConfiguration;
		/// <summary>
		/// A plain BarButtonItem, so a read acts once per click and leaves no checked state behind.
		/// </summary>
		private DevExpress.XtraBars.BarButtonItem ribbonButtonConnection_Read;
		private DevExpress.XtraBars.BarButtonItem ribbonButtonAbout_About;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupInformation;
		/// <summary>
		/// A BarSubItem opens a drop-down of bar items, which here holds the language choices shown
		/// on the status bar.
		/// </summary>
		private DevExpress.XtraBars.BarSubItem btn_statusBarDropDown_SelectLanguage;
		/// <summary>
		/// Splash screen manager used to show a wait screen during device operations.
		/// </summary>
		private DevExpress.XtraSplashScreen.SplashScreenManager waitScreenManager;
		/// <summary>
		/// A BarButtonItem like the read button, acting on click with no checked state.
		/// </summary>
		private DevExpress.XtraBars.BarButtonItem ribbonButtonConnection_Disconnect2;
		/// <summary>
		/// Returns from the serial page to the type-selection page of the nested tab control.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btn_Connection_SerialGoBack;
		private DevExpress.XtraTab.XtraTabPage tabPageDeviceInfo;
		private DevExpress.XtraBars.BarCheckItem ribbonCheckButtonOperation_Location;
		private DevExpress.XtraEditors.GroupControl tabPageGroupControl_DeviceInfo;
		private DevExpress.XtraTab.XtraTabPage tabPageDateTime;
		/// <summary>
		/// The device model is chosen on the connection page before connecting. The program page
		/// shows compatibility labels for three Astro models.
		/// </summary>
		private DevExpress.XtraEditors.LookUpEdit lue_Connection_DeviceModel;
		private DevExpress.XtraEditors.LabelControl lbl_Connection_DeviceModelDescription;
		private DevExpress.XtraEditors.GroupControl tabPageGroupControl_DateTime;
		/// <summary>
		/// Labels and buttons here use RC for the device clock. ReadRC fetches it, and the two
		/// write buttons set it from the system clock or from dtp_DateTime_CustomDateTime.
		/// </summary>
		private DevExpress.XtraEditors.LabelControl lbl_DateTime_RCDateTime;
		private DevExpress.XtraEditors.SimpleButton btn_DateTime_ReadRC;
		private DevExpress.XtraEditors.SimpleButton btn_DateTime_WriteCustomDateTime;
		private DevExpress.XtraEditors.SimpleButton btn_DateTime_WriteSystemDateTime;
		/// <summary>
		/// A TextEdit rather than a label, which holds the current system date and time as text.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txt_DateTime_CurrentSystemDateTime;
		/// <summary>
		/// Shows the gap between the device clock and the system clock, inside
		/// gb_DateTime_Difference.
		/// </summary>
		private DevExpress.XtraEditors.LabelControl lbl_DateTime_Difference;
		private DevExpress.XtraEditors.LabelControl lbl_DateTime_SystemDateTime;
		/// <summary>
		/// Standard WinForms GroupBox fields are mixed with DevExpress editors. Their look comes
		/// from WinForms, not from the DevExpress skin.
		/// </summary>
		private System.Windows.Forms.GroupBox gb_DateTime_WriteCustomDateTime;
		private System.Windows.Forms.GroupBox gb_Datetime_WriteSystemDateTime;
		private System.Windows.Forms.GroupBox gb_DateTime_Difference;
		private System.Windows.Forms.GroupBox gb_DateTime_SystemDateTime;
		private System.Windows.Forms.GroupBox gb_Datetime_DeviceDateTime;
		/// <summary>
		/// The Prayer, Location and Program pages share one profile layout: a profile lookup, a
		/// name text edit, and New, Edit, Delete, Save and Cancel buttons above a detail group box.
		/// </summary>
		private System.Windows.Forms.GroupBox gb_Prayer_ProfileDetail;
		private System.Windows.Forms.GroupBox gb_Prayer_Profile;
		private DevExpress.XtraEditors.SimpleButton btn_Prayer_SaveProfile;
		private DevExpress.XtraEditors.SimpleButton btn_Prayer_Cancel;
		private DevExpress.XtraEditors.SimpleButton btn_Prayer_DeleteProfile;
		private DevExpress.XtraEditors.SimpleButton btn_Prayer_EditProfile;
		private DevExpress.XtraEditors.SimpleButton btn_Prayer_NewProfile;
		/// <summary>
		/// Lists the saved prayer profiles. Its selection decides which profile the detail group
		/// shows and which one Edit or Delete act on.
		/// </summary>
		private DevExpress.XtraEditors.LookUpEdit lue_Prayer_ProfileComboBox;
		/// <summary>
		/// Holds the calculation method and shadow angle lookups together, the two choices that set
		/// how prayer times are worked out.
		/// </summary>
		private System.Windows.Forms.GroupBox gb_Prayer_CalcMethodShadowAngle;
		private DevExpress.XtraEditors.LookUpEdit lue_Prayer_CalculationMethod;
		private DevExpress.XtraEditors.LookUpEdit lue_Prayer_ShadowAngle;
		/// <summary>
		/// Holds five poise times, one per prayer (Fajr, Dhuhr, Asr, Maghrib, Isha). Each has a
		/// caption label and a unit label beside its spinner.
		/// </summary>
		private System.Windows.Forms.GroupBox gb_Prayer_Poise;
		private DevExpress.XtraEditors.LabelControl lbl_Prayer_IshaPoiseTimeUnit;
		private DevExpress.XtraEditors.LabelControl lbl_Prayer_IshaPoiseTime;
		private DevExpress.XtraEditors.LabelControl lbl_Prayer_MaghribPoiseTimeUnit;
		private DevExpress.XtraEditors.LabelControl lbl_Prayer_MaghribPoiseTime;
		private DevExpress.XtraEditors.LabelControl lbl_Prayer_AsrPoiseTimeUnit;
		private DevExpress.XtraEditors.LabelControl lbl_Prayer_AsrPoiseTime;
		private DevExpress.XtraEditors.LabelControl lbl_Prayer_DhuhrPoiseTimeUnit;
		private DevExpress.XtraEditors.LabelControl lbl_Prayer_DhuhrPoiseTime;
		private DevExpress.XtraEditors.LabelControl lbl_Prayer_FajrPoiseTimeUnit;
		private DevExpress.XtraEditors.LabelControl lbl_Prayer_FajrPoiseTime;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl lbl_Prayer_IshaAngle;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		/// <summary>
		/// The Fajr angle label has no Prayer in its name, unlike its Isha partner
		/// lbl_Prayer_IshaAngle.
		/// </summary>
		private DevExpress.XtraEditors.LabelControl lbl_FajrAngle;
		private System.Windows.Forms.GroupBox gb_Location_ProfileDetail;
		/// <summary>
		/// Region, sub-region and time zone are typed into the two text edits and picked from the
		/// time zone lookup. gb_Location_SelectFromList offers lookups for region and sub-region.
		/// </summary>
		private System.Windows.Forms.GroupBox gb_Location_RegionSubregionTimezone;
		private DevExpress.XtraEditors.TextEdit txt_Location_SubRegion;
		private DevExpress.XtraEditors.TextEdit txt_Location_Region;
		private DevExpress.XtraEditors.LookUpEdit lue_Location_TimeZone;
		private System.Windows.Forms.GroupBox gb_Location_Longitude;
		/// <summary>
		/// A text form of the longitude, next to the degree, minute and second spinners that hold
		/// the same value in parts.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txt_Location_Longitude;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		/// <summary>
		/// Longitude is entered as degree, minute and second spinners, alongside a text edit for
		/// the same value.
		/// </summary>
		private System.Windows.Forms.NumericUpDown nud_Location_LongitudeSecond;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		/// <summary>
		/// Minute spinner of the longitude, between the degree and second spinners.
		/// </summary>
		private System.Windows.Forms.NumericUpDown nud_Location_LongitudeMinute;
		private System.Windows.Forms.NumericUpDown nud_Location_LongitudeDegree;
		private System.Windows.Forms.GroupBox gb_Location_Latitude;
		/// <summary>
		/// A text form of the latitude, mirroring txt_Location_Longitude.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txt_Location_Latitude;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		/// <summary>
		/// Latitude uses the same degree, minute and second layout as longitude.
		/// </summary>
		private System.Windows.Forms.NumericUpDown nud_Location_LatitudeSecond;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private System.Windows.Forms.NumericUpDown nud_Location_LatitudeMinute;
		private System.Windows.Forms.NumericUpDown nud_Location_LatitudeDegree;
		/// <summary>
		/// Offers region and sub-region as lookups, an alternative to typing them in
		/// txt_Location_Region and txt_Location_SubRegion.
		/// </summary>
		private System.Windows.Forms.GroupBox gb_Location_SelectFromList;
		private DevExpress.XtraEditors.LookUpEdit lue_Location_SubRegion;
		private DevExpress.XtraEditors.LookUpEdit lue_Location_Region;
		private System.Windows.Forms.GroupBox gb_Location_DayLightSavingTime;
		/// <summary>
		/// Each daylight-saving bound is set by four start/end pairs: month, week, day and time of
		/// day.
		/// </summary>
		private System.Windows.Forms.GroupBox gb_LocationDSTTimeStartEnd;
		/// <summary>
		/// TimeSpanEdit holds a TimeSpan, so the daylight-saving start and end are times of day,
		/// not full dates.
		/// </summary>
		private DevExpress.XtraEditors.TimeSpanEdit ts_Location_DSTTimeEnd;
		private DevExpress.XtraEditors.TimeSpanEdit ts_Location_DSTTimeStart;
		private System.Windows.Forms.GroupBox gb_Location_DSTDayStartEnd;
		/// <summary>
		/// Each daylight-saving lookup comes as a Start and End pair, grouped by month, week, day
		/// and time.
		/// </summary>
		private DevExpress.XtraEditors.LookUpEdit lue_Location_DSTDayEnd;
		private DevExpress.XtraEditors.LookUpEdit lue_Location_DSTDayStart;
		private System.Windows.Forms.GroupBox gb_Location_DSTWeekStartEnd;
		private DevExpress.XtraEditors.LookUpEdit lue_Location_DSTWeekEnd;
		private DevExpress.XtraEditors.LookUpEdit lue_Location_DSTWeekStart;
		private System.Windows.Forms.GroupBox gb_Location_DSTMonthStartEnd;
		private DevExpress.XtraEditors.LookUpEdit lue_Location_DSTMonthEnd;
		private DevExpress.XtraEditors.LookUpEdit lue_Location_DSTMonthStart;
		/// <summary>
		/// The chosen daylight-saving method governs how the month, week, day and time pairs below
		/// are read.
		/// </summary>
		private DevExpress.XtraEditors.LookUpEdit lue_Location_DSTMethod;
		private DevExpress.XtraEditors.LabelControl lbl_Location_DSTMethod;
		private System.Windows.Forms.GroupBox gb_Location_Profile;
		private DevExpress.XtraEditors.SimpleButton btn_Location_SaveProfile;
		private DevExpress.XtraEditors.SimpleButton btn_Location_Cancel;
		private DevExpress.XtraEditors.SimpleButton btn_Location_DeleteProfile;
		private DevExpress.XtraEditors.SimpleButton btn_Location_EditProfile;
		private DevExpress.XtraEditors.SimpleButton btn_Location_NewProfile;
		/// <summary>
		/// Lists saved location profiles, like the prayer and program profile lookups.
		/// </summary>
		private DevExpress.XtraEditors.LookUpEdit lue_Location_ProfileComboBox;
		private System.Windows.Forms.GroupBox gb_Program_Profile;
		private DevExpress.XtraEditors.SimpleButton btn_Program_SaveProfile;
		private DevExpress.XtraEditors.SimpleButton btn_Program_Cancel;
		private DevExpress.XtraEditors.SimpleButton btn_Program_DeleteProfile;
		private DevExpress.XtraEditors.SimpleButton btn_Program_EditProfile;
		private DevExpress.XtraEditors.SimpleButton btn_Program_NewProfile;
		/// <summary>
		/// Lists saved program profiles. The selected one fills dgv_Program_ProfileDetail through
		/// programProfileBindingSource.
		/// </summary>
		private DevExpress.XtraEditors.LookUpEdit lue_Program_ProfileComboBox;
		private System.Windows.Forms.GroupBox gb_Program_ProfileDetail;
		/// <summary>
		/// Row buttons for the program grid: add, update and delete a row, plus a button to clear
		/// the grid filter.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btn_Program_ClearGridFilter;
		private DevExpress.XtraEditors.SimpleButton btn_Program_DeleteRow;
		private DevExpress.XtraEditors.SimpleButton btn_Program_UpdateRow;
		private DevExpress.XtraEditors.SimpleButton btn_Program_AddRow;
		/// <summary>
		/// The write-configuration page has one profile lookup each for prayer, location and
		/// program. Each has its own write button, with btn_WC_WriteData in the general group.
		/// </summary>
		private DevExpress.XtraEditors.LookUpEdit lue_WC_PrayerProfileComboBox;
		private DevExpress.XtraEditors.LookUpEdit lue_WC_LocationProfileComboBox;
		private DevExpress.XtraEditors.LookUpEdit lue_WC_ProgramProfileComboBox;
		private System.Windows.Forms.GroupBox gb_WC_General;
		/// <summary>
		/// Clears the selection of a profile lookup on the write-configuration page.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btn_WC_ClearSelectedComboBox;
		private DevExpress.XtraEditors.SimpleButton btn_WC_WriteData;
		private System.Windows.Forms.GroupBox gb_WC_Prayer;
		private DevExpress.XtraEditors.SimpleButton btn_WC_WritePrayerProfile;
		private System.Windows.Forms.GroupBox gb_WC_Location;
		private DevExpress.XtraEditors.SimpleButton btn_WC_WriteLocationProfile;
		private System.Windows.Forms.GroupBox gb_WC_Program;
		private DevExpress.XtraEditors.SimpleButton btn_WC_WriteProgramProfile;
		/// <summary>
		/// Name boxes for the prayer, location and program profiles, each beside its profile
		/// lookup.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txt_Prayer_ProfileName;
		private DevExpress.XtraEditors.TextEdit txt_Location_ProfileName;
		private DevExpress.XtraEditors.TextEdit txt_Program_ProfileName;
		private DevExpress.XtraGrid.Columns.GridColumn No_;
		/// <summary>
		/// Program profile rows are shown in a standard DataGridView fed through
		/// programProfileBindingSource.
		/// </summary>
		private System.Windows.Forms.DataGridView dgv_Program_ProfileDetail;
		/// <summary>
		/// The program grid reads its rows through this binding source, so the rows come from the
		/// source's list rather than being added to the grid directly.
		/// </summary>
		private System.Windows.Forms.BindingSource programProfileBindingSource;
		private System.Windows.Forms.DataGridViewTextBoxColumn nrDataGridViewTextBoxColumn;
		/// <summary>
		/// Most program columns end in Str, so they are named as text forms of the row's values.
		/// DetailType1 lacks that suffix.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn relayNrStrDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn relayProcessStrDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn detailTypeStrDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn DetailType1;
		private System.Windows.Forms.DataGridViewTextBoxColumn detailType1StrDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn detailType2StrDataGridViewTextBoxColumn;
		/// <summary>
		/// Seven applied-day check box columns, one for each day of the week.
		/// </summary>
		private System.Windows.Forms.DataGridViewCheckBoxColumn appliedDays1DataGridViewCheckBoxColumn;
		private System.Windows.Forms.DataGridViewCheckBoxColumn appliedDays2DataGridViewCheckBoxColumn;
		private System.Windows.Forms.DataGridViewCheckBoxColumn appliedDays3DataGridViewCheckBoxColumn;
		private System.Windows.Forms.DataGridViewCheckBoxColumn appliedDays4DataGridViewCheckBoxColumn;
		private System.Windows.Forms.DataGridViewCheckBoxColumn appliedDays5DataGridViewCheckBoxColumn;
		private System.Windows.Forms.DataGridViewCheckBoxColumn appliedDays6DataGridViewCheckBoxColumn;
		private System.Windows.Forms.DataGridViewCheckBoxColumn appliedDays7DataGridViewCheckBoxColumn;
		/// <summary>
		/// Difference and description columns close the program row, after the seven applied-day
		/// check boxes.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn differenceDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
		/// <summary>
		/// Supplies the value that btn_DateTime_WriteCustomDateTime is named to write.
		/// </summary>
		private System.Windows.Forms.DateTimePicker dtp_DateTime_CustomDateTime;
		/// <summary>
		/// A DevExpress chart and a scheduler DateNavigator, placed by their WC prefix on the
		/// write-configuration page.
		/// </summary>
		private DevExpress.XtraCharts.ChartControl cc_WC_Chart;
		private DevExpress.XtraScheduler.DateNavigator dn_WC_Calendar;
		/// <summary>
		/// Starts the TCP/IP client-mode flow, in the same way the serial button starts the serial
		/// flow.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btn_Connection_ConnectWithClientMode;
		/// <summary>
		/// Baud rate for the serial connection. The device settings page has a separate
		/// lue_DeviceSettings_BaudRate.
		/// </summary>
		private DevExpress.XtraEditors.LookUpEdit lue_Connection_BaudRate;
		private DevExpress.XtraEditors.LabelControl lbl_Connection_BaudRate;
		/// <summary>
		/// Third page of the nested connection tab control, for TCP/IP client mode.
		/// </summary>
		private DevExpress.XtraTab.XtraTabPage xtraTabPageTCPIPClient;
		private DevExpress.XtraEditors.GroupControl tabPageGroupControl_Connection3;
		private DevExpress.XtraEditors.SimpleButton btn_Connection_GoBackClientMode;
		/// <summary>
		/// Public, unlike most controls here, so code outside this class can read or set the
		/// client-mode port.
		/// </summary>
		public DevExpress.XtraEditors.TextEdit txt_Connection_PortClientMode;
		/// <summary>
		/// Public, for the same reason as the port field above.
		/// </summary>
		public DevExpress.XtraEditors.TextEdit txt_Connection_IPAddressClientMode;
		/// <summary>
		/// Connect button of the client-mode page. It sits with the IP address, port and timeout
		/// text edits and slave ID 2.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btn_Connection_ClientModeConnect;
		private DevExpress.XtraEditors.LabelControl lbl_Connection_PortClientMode;
		private DevExpress.XtraEditors.LabelControl lbl_Connection_IPAddressClientMode;
		private DevExpress.XtraEditors.LabelControl lbl_Connection_ClientModeDescription;
		/// <summary>
		/// Panel on the client-mode page, named by number only, like panelControl9 on the serial
		/// page.
		/// </summary>
		private DevExpress.XtraEditors.PanelControl panelControl10;
		/// <summary>
		/// Two slave ID lookups; each connection page keeps its own selection.
		/// </summary>
		private DevExpress.XtraEditors.LookUpEdit lue_Connection_SlaveId1;
		/// <summary>
		/// Slave ID lookup named 1, with lbl_Connection_SlaveId1 as its caption. Its partner
		/// lue_Connection_SlaveId2 keeps its own selection.
		/// </summary>
		private DevExpress.XtraEditors.LabelControl lbl_Connection_SlaveId1;
		private DevExpress.XtraEditors.LookUpEdit lue_Connection_SlaveId2;
		private DevExpress.XtraEditors.LabelControl lbl_Connection_SlaveId2;
		/// <summary>
		/// Timeout entered as free text for client mode, so it needs parsing before use.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txt_Connection_TimeoutClientMode;
		private DevExpress.XtraEditors.LabelControl lbl_Connection_TimeoutClientMode;
		/// <summary>
		/// DeviceSettings, DeviceInfo and Log are the last three of the eight operation
		/// BarCheckItem buttons.
		/// </summary>
		private DevExpress.XtraBars.BarCheckItem ribbonCheckButtonOperation_DeviceSettings;
		private DevExpress.XtraBars.BarCheckItem ribbonCheckButtonOperation_DeviceInfo;
		private DevExpress.XtraBars.BarCheckItem ribbonCheckButtonOperation_Log;
		/// <summary>
		/// Relay statistics are laid out as a grid of labels: on time, off time and switching count
		/// for Relay1 and Relay2, under RelayStatisticsTitle.
		/// </summary>
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_Relay2OffTime;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_RelayOffTime;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_Relay1OffTime;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_Relay2OnTime;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_Relay2SwitchingCount;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_Relay2;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_Relay1;
		/// <summary>
		/// Prayer time labels come in pairs: a caption label and a Time label for each of Fajr,
		/// Dhuhr, Asr, Maghrib and Isha.
		/// </summary>
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_PrayerTimesIsha;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_PrayerTimesIshaTime;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_PrayerTimesMaghrib;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_PrayerTimesAsr;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_PrayerTimesMaghribTime;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_PrayerTimesAsrTime;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_PrayerTimesDhuhr;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_PrayerTimesFajr;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_PrayerTimesTitle;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_PrayerTimesDhuhrTime;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_PrayerTimesFajrTime;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_RelayOnTime;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_RelaySwitchingCount;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_RelayStatisticsTitle;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_Relay1OnTime;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_Relay1SwitchingCount;
		/// <summary>
		/// Sunrise and sunset each have a caption label and a Time label under
		/// SunriseSunsetTimesTitle.
		/// </summary>
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_Sunset;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_Sunrise;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_SunriseSunsetTimesTitle;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_SunsetTime;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_SunriseTime;
		private DevExpress.XtraEditors.PanelControl panelControl11;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		/// <summary>
		/// Captions for production date, order number, serial number, hardware version and firmware
		/// version. Their values go in the txt_DeviceInformation_ labels below.
		/// </summary>
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_ProductionDate;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_OrderNumber;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_SerialNumber;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_HardwareVersion;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_FirmwareVersion;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_ProductionInfoTitle;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceInformation_ProductInfoTitle;
		/// <summary>
		/// The txt_DeviceInformation_ fields are LabelControls, so device information is
		/// display-only.
		/// </summary>
		private DevExpress.XtraEditors.LabelControl txt_DeviceInformation_OrderNumber;
		private DevExpress.XtraEditors.LabelControl txt_DeviceInformation_ProductionDate;
		private DevExpress.XtraEditors.LabelControl txt_DeviceInformation_SerialNumber;
		private DevExpress.XtraEditors.LabelControl txt_DeviceInformation_HardwareVersion;
		private DevExpress.XtraEditors.LabelControl txt_DeviceInformation_FirmwareVersion;
		/// <summary>
		/// Read fills the log grid, and ExportExcel writes its rows out to Excel.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btn_Log_ExportExcel;
		private DevExpress.XtraEditors.SimpleButton btn_Log_Read;
		/// <summary>
		/// Log entries are shown in a DataGridView fed through logDetailBindingSource, and the log
		/// can be exported to Excel.
		/// </summary>
		private System.Windows.Forms.DataGridView dgv_Log_LogDetail;
		private System.Windows.Forms.BindingSource logDetailBindingSource;
		/// <summary>
		/// The log grid has three text columns: a number, the event date-time as text, and the
		/// event type description.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn nrDataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn eventDateTimeStrDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn eventTypeDescriptionDataGridViewTextBoxColumn;
		/// <summary>
		/// The device settings page is split into Commands, Communication, General, Holiday1 and
		/// Holiday2 groups. All but Commands have their own Save button.
		/// </summary>
		private System.Windows.Forms.GroupBox gb_DeviceSettings_Commands;
		private System.Windows.Forms.GroupBox gb_DeviceSettings_Communication;
		private DevExpress.XtraEditors.SimpleButton btn_DeviceSettings_CommunicationSave;
		/// <summary>
		/// The two holiday groups use the same fields: start and end date-time, program state, and
		/// relay state at start, each group with its own save button.
		/// </summary>
		private System.Windows.Forms.GroupBox gb_DeviceSettings_Holiday2;
		private DevExpress.XtraEditors.SimpleButton btn_DeviceSettings_Holiday2Save;
		private System.Windows.Forms.GroupBox gb_DeviceSettings_Holiday1;
		private DevExpress.XtraEditors.SimpleButton btn_DeviceSettings_Holiday1Save;
		private System.Windows.Forms.GroupBox gb_DeviceSettings_General;
		private DevExpress.XtraEditors.SimpleButton btn_DeviceSettings_GeneralSave;
		/// <summary>
		/// Baud rate and slave ID stored on the device, saved with
		/// btn_DeviceSettings_CommunicationSave.
		/// </summary>
		private DevExpress.XtraEditors.LookUpEdit lue_DeviceSettings_BaudRate;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceSettings_BaudRate;
		private DevExpress.XtraEditors.LookUpEdit lue_DeviceSettings_SlaveId;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceSettings_SlaveId;
		private DevExpress.XtraEditors.LookUpEdit lue_DeviceSettings_PasswordProtection;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceSettings_PasswordProtection;
		/// <summary>
		/// The password as text, next to the password protection lookup that turns the protection
		/// on or off.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txt_DeviceSettings_Password;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceSettings_Password;
		/// <summary>
		/// Backlight time, contrast and language belong to the general group and are saved with
		/// btn_DeviceSettings_GeneralSave.
		/// </summary>
		private DevExpress.XtraEditors.LookUpEdit lue_DeviceSettings_BacklightTime;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceSettings_BacklightTime;
		private DevExpress.XtraEditors.LookUpEdit lue_DeviceSettings_Contrast;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceSettings_Contrast;
		private DevExpress.XtraEditors.LookUpEdit lue_DeviceSettings_Language;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceSettings_Language;
		/// <summary>
		/// Holiday 1 start; with the end picker, program state and relay state at start, it is
		/// saved by btn_DeviceSettings_Holiday1Save.
		/// </summary>
		private System.Windows.Forms.DateTimePicker dtp_DeviceSettings_H1StartDateTime;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceSettings_H1StartDateTime;
		private DevExpress.XtraEditors.LookUpEdit lue_DeviceSettings_H2ProgramState;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceSettings_H2ProgramState;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceSettings_H2StartDateTime;
		private DevExpress.XtraEditors.LookUpEdit lue_DeviceSettings_H2RelayStateAtStart;
		/// <summary>
		/// Holiday 2 start, mirroring the holiday 1 fields.
		/// </summary>
		private System.Windows.Forms.DateTimePicker dtp_DeviceSettings_H2StartDateTime;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceSettings_H2RelayStateAtStart;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceSettings_H2EndDateTime;
		private System.Windows.Forms.DateTimePicker dtp_DeviceSettings_H2EndDateTime;
		private DevExpress.XtraEditors.LookUpEdit lue_DeviceSettings_H1ProgramState;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceSettings_H1ProgramState;
		private DevExpress.XtraEditors.LookUpEdit lue_DeviceSettings_H1RelayStateAtStart;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceSettings_H1RelayStateAtStart;
		private System.Windows.Forms.DateTimePicker dtp_DeviceSettings_H1EndDateTime;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceSettings_H1EndDateTime;
		/// <summary>
		/// One toggle for each of the two relays, matching the Relay1 and Relay2 statistics on the
		/// device information page.
		/// </summary>
		private DevExpress.XtraEditors.ToggleSwitch ts_DeviceSettings_Relay1;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceSettings_Relay2;
		private DevExpress.XtraEditors.ToggleSwitch ts_DeviceSettings_Relay2;
		/// <summary>
		/// Operation mode lookup beside the two relay toggles.
		/// </summary>
		private DevExpress.XtraEditors.LookUpEdit lue_DeviceSettings_OperationMode;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceSettings_OperationMode;
		private DevExpress.XtraEditors.LabelControl lbl_DeviceSettings_Relay1;
		/// <summary>
		/// Compatibility labels for three Astro models shown with the program profile.
		/// </summary>
		private DevExpress.XtraEditors.LabelControl lbl_Program_Astro321Compatibility;
		private DevExpress.XtraEditors.LabelControl lbl_Program_Astro221Compatibility;
		/// <summary>
		/// The three compatibility labels are named for models 121, 221 and 321.
		/// </summary>
		private DevExpress.XtraEditors.LabelControl lbl_Program_Astro121Compatibility;
		/// <summary>
		/// Declared as NumericUpDown despite the txt_ prefix; the same holds for the other prayer
		/// angle and poise-time fields below.
		/// </summary>
		private System.Windows.Forms.NumericUpDown txt_Prayer_FajrAngle;
		private System.Windows.Forms.NumericUpDown txt_Prayer_IshaAngle;
		/// <summary>
		/// Poise times are spinners, so values are held as decimals within each spinner's Minimum
		/// and Maximum.
		/// </summary>
		private System.Windows.Forms.NumericUpDown txt_Prayer_IshaPoiseTime;
		private System.Windows.Forms.NumericUpDown txt_Prayer_MaghribPoiseTime;
		private System.Windows.Forms.NumericUpDown txt_Prayer_AsrPoiseTime;
		private System.Windows.Forms.NumericUpDown txt_Prayer_DhuhrPoiseTime;
		private System.Windows.Forms.NumericUpDown txt_Prayer_FajrPoiseTime;
		/// <summary>
		/// A button on the location page, next to the profile and select-from-list controls.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btn_Location_SelectLocation;
		#endregion Controls
	}
}
