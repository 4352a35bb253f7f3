/*
 * Main ribbon window of a desktop controller for a device reached over a serial port, holding the
 * shared state that its tabs, profile editors and connection code use. The constructor builds and
 * localizes the controls, fills the location, time zone, daylight saving and prayer lookups,
 * starts a one-second clock timer and computes the current week's bounds. Connect builds a
 * PeltevelAccessLayer from the chosen COM port and user settings, opens it, reads from the device
 * through SerialRead and then shows the live link state in the status bar. Disconnect closes that
 * link and resets the screen through LoadDefaultGUI, which the Load event also calls, so startup
 * and disconnect end in the same state. Closing the form asks for confirmation first and closes
 * the link only when the user confirms.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;
using System.Xml;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using Microsoft.Win32;
using Peltevel.Communication;
using Peltevel.Properties;
namespace Peltevel
{
    public partial class FrmAstroRemoteControllerApp : RibbonForm
    {
        #region Local Variables
        /// <summary>
        /// Controls whether Disconnect closes the access layer: only 0 does, and the branch for 1
        /// does nothing. Connect resets it to 0, so a Disconnect that follows a connect attempt
        /// always takes the closing path.
        /// </summary>
        private int ConnectionSelection = 0;
        private bool tempReading = false;
        private string programMode = "show";
        private string locationMode = "show";
        private string prayerMode = "show";
        private string editFileName = "";
        /// <summary>
        /// Only EnumConnectionTypes.Serial leads to a real connection in Connect. Any other value
        /// hides the wait form and goes straight to Disconnect.
        /// </summary>
        private EnumConnectionTypes _connectionType;
        /// <summary>
        /// Stays null until Connect builds it. Every use in FormClosing and Disconnect sits inside
        /// a try block whose catch ignores all exceptions, so closing or disconnecting before any
        /// connection does not raise an error.
        /// </summary>
        private PeltevelAccessLayer _astroConnection;
        private XmlDocument xml = new XmlDocument();
        private System.Xml.XmlNodeList xnList;
        private List<LocationInfo> LocationList = new List<LocationInfo>();
        private List<ProgramProfile> ProgramProfileList = new List<ProgramProfile>();
        /// <summary>
        /// Created and started in the constructor with a 1000 ms interval. Its Tick handler,
        /// CurrentTimeTimer_Tick, runs on the UI thread because this is a Windows Forms timer.
        /// </summary>
        private Timer CurrentTimeTimer = null;
        /// <summary>
        /// Starts as today's date and feeds the week-bound calculation in the constructor.
        /// </summary>
        public DateTime selectedDate = DateTime.Today;
        /// <summary>
        /// Together with weekLastDay, filled by Utility.FindWeekStartEndDate through out
        /// parameters. Both stay at default(DateTime) until the constructor runs that call.
        /// </summary>
        public DateTime weekFirstDay;
        public DateTime weekLastDay;
        /// <summary>
        /// Starts false. Nothing in this code sets it to true.
        /// </summary>
        public bool graphicDrawn = false;
        #endregion
        #region Form Controls
        /// <summary>
        /// Designer container that holds the form's components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RibbonControl rcMainRibbon;
        private RibbonPage ribbonPageMainMenu;
        private RibbonPageGroup ribbonGroupOperation;
        private RibbonStatusBar rcMainStatusBar;
        private RibbonPageGroup ribbonGroupConfiguration;
        private ImageCollection imageCollection32x32;
        private DefaultLookAndFeel defaultLookAndFeel;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private XtraTabControl tabControlMain;
        private XtraTabPage tabPageEmptyPage;
        private XtraTabPage tabPageWriteConfiguration;
        private BarAndDockingController barAndDockingController;
        private XtraTabPage tabPageLocation;
        private XtraTabPage tabPagePrayer;
        private XtraTabPage tabPageDeviceSetting;
        private XtraTabPage tabPageLog;
        private XtraTabPage tabPageProgram;
        private PictureEdit pbEmptyPageBackgroundImage;
        private GroupControl tabPageGroupControl_WriteConfiguration;
        private GroupControl tabPageGroupControl_Location;
        private GroupControl tabPageGroupControl_Prayer;
        private GroupControl tabPageGroupControl_DeviceSettings;
        private GroupControl tabPageGroupControl_Log;
        private GroupControl tabPageGroupControl_Program;
        private BarStaticItem lbl_statusBarLabel_ConnectionStatusLabel;
        private BarStaticItem lbl_statusBarLabel_ConnectionStatus;
        private BarCheckItem ribbonCheckButtonOperation_Program;
        private BarCheckItem ribbonCheckButtonOperation_Prayer;
        private BarCheckItem ribbonCheckButtonOperation_DateTime;
        private XtraTabPage tabPageConnection;
        private GroupControl tabPageGroupControl_Connection1;
        private LabelControl lbl_Connection_ConnectionTypeSelectionDescription;
        private SimpleButton btn_Connection_Offline;
        private SimpleButton btn_Connection_ConnectWithSerial;
        private XtraTabControl tabControlConnection;
        private XtraTabPage xtraTabPageConnectionType;
        private XtraTabPage xtraTabPageSerial;
        private GroupControl tabPageGroupControl_Connection2;
        private LabelControl lbl_Connection_SerialConnectionDescription;
        private PanelControl panelControl9;
        private LookUpEdit lue_Connection_ComPort;
        private LabelControl lbl_Connection_ComPort;
        private SimpleButton btn_Connection_RefreshComPorts;
        private SimpleButton btn_Connection_SerialConnect;
        private BarCheckItem ribbonCheckButtonOperation_WriteConfiguration;
        private BarButtonItem ribbonButtonConnection_Read;
        private BarButtonItem ribbonButtonAbout_About;
        private RibbonPageGroup ribbonGroupAbout;
        private BarSubItem btn_statusBarDropDown_SelectLanguage;
        private SplashScreenManager waitScreenManager;
        private BarButtonItem ribbonButtonConnection_Disconnect2;
        private SimpleButton btn_Connection_SerialGoBack;
        private XtraTabPage tabPageDeviceInfo;
        private BarCheckItem ribbonCheckButtonOperation_Location;
        private GroupControl tabPageGroupControl_DeviceInfo;
        private XtraTabPage tabPageDateTime;
        private GroupControl tabPageGroupControl_DateTime;
        private LabelControl lbl_DateTime_RCDateTime;
        private SimpleButton btn_DateTime_ReadRC;
        private SimpleButton btn_DateTime_WriteCustomDateTime;
        private SimpleButton btn_DateTime_WriteSystemDateTime;
        private TextEdit txt_DateTime_CurrentSystemDateTime;
        private LabelControl lbl_DateTime_Difference;
        private LabelControl lbl_DateTime_SystemDateTime;
        private GroupBox gb_DateTime_WriteCustomDateTime;
        private GroupBox gb_Datetime_WriteSystemDateTime;
        private GroupBox gb_DateTime_Difference;
        private GroupBox gb_DateTime_SystemDateTime;
        private GroupBox gb_Datetime_RCDateTime;
        private GroupBox gb_Prayer_ProfileDetail;
        private GroupBox gb_Prayer_Profile;
        private SimpleButton btn_Prayer_SaveProfile;
        private SimpleButton btn_Prayer_Cancel;
        private SimpleButton btn_Prayer_DeleteProfile;
        private SimpleButton btn_Prayer_EditProfile;
        private SimpleButton btn_Prayer_NewProfile;
        private LookUpEdit lue_Prayer_ProfileComboBox;
        private GroupBox gb_Prayer_CalcMethodShadowAngle;
        private LookUpEdit lue_Prayer_CalculationMethod;
        private LookUpEdit lue_Prayer_ShadowAngle;
        private GroupBox gb_Prayer_Poise;
        private LabelControl lbl_Prayer_IshaPoiseTimeUnit;
        private LabelControl lbl_Prayer_IshaPoiseTime;
        private LabelControl lbl_Prayer_MaghribPoiseTimeUnit;
        private LabelControl lbl_Prayer_MaghribPoiseTime;
        private LabelControl lbl_Prayer_AsrPoiseTimeUnit;
        private LabelControl lbl_Prayer_AsrPoiseTime;
        private LabelControl lbl_Prayer_DhuhrPoiseTimeUnit;
        private LabelControl lbl_Prayer_DhuhrPoiseTime;
        private LabelControl lbl_Prayer_FajrPoiseTimeUnit;
        private LabelControl lbl_Prayer_FajrPoiseTime;
        private LabelControl labelControl1;
        private LabelControl lbl_Prayer_IshaAngle;
        private LabelControl labelControl3;
        private LabelControl lbl_FajrAngle;
        private GroupBox gb_Location_ProfileDetail;
        private GroupBox gb_Location_RegionSubregionTimezone;
        private TextEdit txt_Location_SubRegion;
        private TextEdit txt_Location_Region;
        private LookUpEdit lue_Location_TimeZone;
        private GroupBox gb_Location_Longitude;
        private TextEdit txt_Location_Longitude;
        private LabelControl labelControl6;
        private NumericUpDown nud_Location_LongitudeSecond;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private NumericUpDown nud_Location_LongitudeMinute;
        private NumericUpDown nud_Location_LongitudeDegree;
        private GroupBox gb_Location_Latitude;
        private TextEdit txt_Location_Latitude;
        private LabelControl labelControl5;
        private NumericUpDown nud_Location_LatitudeSecond;
        private LabelControl labelControl4;
        private LabelControl labelControl2;
        private NumericUpDown nud_Location_LatitudeMinute;
        private NumericUpDown nud_Location_LatitudeDegree;
        private GroupBox gb_Location_SelectFromList;
        private LookUpEdit lue_Location_SubRegion;
        private LookUpEdit lue_Location_Region;
        private GroupBox gb_Location_DayLightSavingTime;
        private GroupBox gb_LocationDSTTimeStartEnd;
        private TimeSpanEdit ts_Location_DSTTimeEnd;
        private TimeSpanEdit ts_Location_DSTTimeStart;
        private GroupBox gb_Location_DSTDayStartEnd;
        private LookUpEdit lue_Location_DSTDayEnd;
        private LookUpEdit lue_Location_DSTDayStart;
        private GroupBox gb_Location_DSTWeekStartEnd;
        private LookUpEdit lue_Location_DSTWeekEnd;
        private LookUpEdit lue_Location_DSTWeekStart;
        private GroupBox gb_Location_DSTMonthStartEnd;
        private LookUpEdit lue_Location_DSTMonthEnd;
        private LookUpEdit lue_Location_DSTMonthStart;
        private LookUpEdit lue_Location_DSTMethod;
        private LabelControl lbl_Location_DSTMethod;
        private GroupBox gb_Location_Profile;
        private SimpleButton btn_Location_SaveProfile;
        private SimpleButton btn_Location_Cancel;
        private SimpleButton btn_Location_DeleteProfile;
        private SimpleButton btn_Location_EditProfile;
        private SimpleButton btn_Location_NewProfile;
        private LookUpEdit lue_Location_ProfileComboBox;
        private GroupBox gb_Program_Profile;
        private SimpleButton btn_Program_SaveProfile;
        private SimpleButton btn_Program_Cancel;
        private SimpleButton btn_Program_DeleteProfile;
        private SimpleButton btn_Program_EditProfile;
        private SimpleButton btn_Program_NewProfile;
        private LookUpEdit lue_Program_ProfileComboBox;
        private GroupBox gb_Program_ProfileDetail;
        private SimpleButton btn_Program_ClearGridFilter;
        private SimpleButton btn_Program_DeleteRow;
        private SimpleButton btn_Program_UpdateRow;
        private SimpleButton btn_Program_AddRow;
        private LookUpEdit lue_WC_PrayerProfileComboBox;
        private LookUpEdit lue_WC_LocationProfileComboBox;
        private LookUpEdit lue_WC_ProgramProfileComboBox;
        private GroupBox gb_WC_General;
        private SimpleButton btn_WC_ClearSelectedComboBox;
        private SimpleButton btn_WC_WriteData;
        private GroupBox gb_WC_Prayer;
        private SimpleButton btn_WC_WritePrayerProfile;
        private GroupBox gb_WC_Location;
        private SimpleButton btn_WC_WriteLocationProfile;
        private GroupBox gb_WC_Program;
        private SimpleButton btn_WC_WriteProgramProfile;
        private TextEdit txt_Prayer_ProfileName;
        private TextEdit txt_Location_ProfileName;
        private TextEdit txt_Program_ProfileName;
        private GridColumn No_;
        private DataGridView dgv_Program_ProfileDetail;
        private BindingSource programProfileBindingSource;
        private DataGridViewTextBoxColumn nrDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn relayNrStrDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn relayProcessStrDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn detailTypeStrDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn DetailType1;
        private DataGridViewTextBoxColumn detailType1StrDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn detailType2StrDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn appliedDays1DataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn appliedDays2DataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn appliedDays3DataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn appliedDays4DataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn appliedDays5DataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn appliedDays6DataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn appliedDays7DataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn differenceDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
        private LabelControl lbl_Program_Astro321Compatibility;
        private LabelControl lbl_Program_Astro221Compatibility;
        private LabelControl lbl_Program_Astro121Compatibility;
        private DateTimePicker dtp_DateTime_CustomDateTime;
        private ChartControl cc_WC_Chart;
        private DevExpress.XtraScheduler.DateNavigator dn_WC_Calendar;
        private NumericUpDown txt_Prayer_FajrAngle;
        private NumericUpDown txt_Prayer_IshaAngle;
        private NumericUpDown txt_Prayer_IshaPoiseTime;
        private NumericUpDown txt_Prayer_MaghribPoiseTime;
        private NumericUpDown txt_Prayer_AsrPoiseTime;
        private NumericUpDown txt_Prayer_DhuhrPoiseTime;
        private NumericUpDown txt_Prayer_FajrPoiseTime;
        private SimpleButton btn_Location_SelectLocation;
        #endregion
        #region Initialize and Finalize Functions
        /// <summary>
        /// Loads designated language and device type configuration
        /// </summary>
        public FrmAstroRemoteControllerApp()
        {
            // Must run first, because every later step reads or sets properties on controls that
            // this call creates.
            InitializeComponent();
            // The language box is filled before LocalizeForm runs, so localization sees the
            // populated language entries.
            LoadLanguageBox();
            LocalizeForm();
            // The location lookups depend on the device region type saved in application settings.
            // LoadTimeZoneAndDSTLookUps runs afterwards, so their order is kept.
            LoadLocationTabInfo(Settings.Default.DeviceRegionType);
            LoadTimeZoneAndDSTLookUps();
            // An empty NullText makes each lookup show blank rather than placeholder text while it
            // has no value selected.
            lue_Prayer_CalculationMethod.Properties.NullText = "";
            // Unlike the other lookups, the shadow angle list is filled here, from
            // LookUpEditHelper.SelectPrayerShadowAngle.
            LoadLookUpEdit(lue_Prayer_ShadowAngle, LookUpEditHelper.SelectPrayerShadowAngle());
            lue_Prayer_ShadowAngle.Properties.NullText = "";
            lue_Program_ProfileComboBox.Properties.NullText = "";
            lue_WC_ProgramProfileComboBox.Properties.NullText = "";
            lue_Location_ProfileComboBox.Properties.NullText = "";
            lue_WC_LocationProfileComboBox.Properties.NullText = "";
            lue_Prayer_ProfileComboBox.Properties.NullText = "";
            lue_WC_PrayerProfileComboBox.Properties.NullText = "";
            // The format is day.month.year with a 24-hour clock. It takes effect only when the
            // picker's Format is Custom.
            dtp_DateTime_CustomDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            CurrentTimeTimer = new Timer();
            CurrentTimeTimer.Interval = 1000;
            // Attached before Enabled is set, so the first tick, about one second later, already
            // reaches the handler.
            CurrentTimeTimer.Tick += new EventHandler(CurrentTimeTimer_Tick);
            CurrentTimeTimer.Enabled = true;
            // Sets weekFirstDay and weekLastDay to the bounds of the week containing selectedDate,
            // which starts as today. These bounds are used for the weekly schedule view.
            Utility.FindWeekStartEndDate(selectedDate, out weekFirstDay, out weekLastDay);
            // The "select from list" location group starts hidden, whatever the designer set.
            gb_Location_SelectFromList.Visible = false;
            // Blocks the UI thread for one second before the constructor returns, so the form
            // appears about one second later.
            System.Threading.Thread.Sleep(1000);
        }
        /// <summary>
        /// Runs LoadDefaultGUI when the form first loads. Disconnect calls the same method, so the
        /// GUI starts in the same state it returns to after a disconnect.
        /// </summary>
        private void FrmAstroRemoteControllerApp_Load(object sender, EventArgs e)
        {
            LoadDefaultGUI();
        }
        /// <summary>
        /// Cancel closing if user does not confirm closing
        /// </summary>
        private void FrmAstroRemoteControllerApp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // ExitApplication(false) returning false means the user did not confirm, so the close
            // is cancelled and the link stays open.
            if (!ExitApplication(false))
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    // A failure here, including a null connection when no connection was ever
                    // made, is swallowed so that the form still closes.
                    _astroConnection.Disconnect();
                }
                catch (Exception)
                {
                    //pass
                }
            }
        }
        #endregion
        #region Connection Listeners
        /// <summary>
        /// Opens the device link for the selected connection type. On success it runs the initial
        /// device read, and on any outcome it updates the status bar or resets the GUI.
        /// </summary>
        private void Connect()
        {
            // Resetting the selection first means any Disconnect reached from this method,
            // including the one in the catch block, closes the access layer.
            ConnectionSelection = 0;
            try
            {
                bool connectSucceed = false;
                if (_connectionType == EnumConnectionTypes.Serial)
                {
                    // Uses the selected COM port name and the retry count from user settings. If
                    // no port is selected, EditValue is null and ToString throws; the catch block
                    // below then reports the error and disconnects.
                    _astroConnection = new PeltevelAccessLayer(lue_Connection_ComPort.EditValue.ToString(), Program.AppUserSettings.QueryRetryCount);
                    // The access layer is set to serial before the port settings, timeout and
                    // Connect calls that follow.
                    _astroConnection.AccessLayer = (byte)EnumAccessLayer.Serial;
                    // 115200 baud, no parity, 8 data bits and one stop bit.
                    _astroConnection.SetSerialPortConfiguration(115200, Parity.None, 8, StopBits.One);
                    // The read timeout comes from user settings, so it can differ between
                    // installations.
                    _astroConnection.SetReadTimeout(Program.AppUserSettings.SerialReadTimeout);
                    // The result only picks between the initial read and the warning. The status
                    // bar gets a value that is recomputed below.
                    connectSucceed = _astroConnection.Connect();
                }
                else
                {
                    // For a non-serial type, nothing is opened. The wait form is hidden and
                    // Disconnect resets the GUI, and the early return skips the status bar update.
                    HideWaitForm(1000);
                    Disconnect();
                    return;
                }
                if (connectSucceed)
                {
                    if (_connectionType == EnumConnectionTypes.Serial)
                    {
                        // The initial device read runs only after Connect reports success.
                        SerialRead(true);
                    }
                }
                else
                {
                    // The wait form is closed before the warning box so the message is not hidden
                    // behind it.
                    HideWaitForm(1000);
                    WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_ERR_CouldNotConnect"), "");
                }
                if (_connectionType == EnumConnectionTypes.Serial)
                {
                    // Recomputed from the access layer's IsConnected result instead of the Connect
                    // return value, so the status bar reflects the link state after SerialRead has
                    // run.
                    connectSucceed = (_astroConnection != null && _astroConnection.IsConnected());
                }
                // Reached on both success and failure. After a failed Connect, the status bar
                // shows whatever IsConnected reports.
                SetConnectionStatusInStatusBar(connectSucceed);
            }
            catch (Exception ex)
            {
                HideWaitForm(1000);
                // The exception message is passed to GetLocalizedString as the lookup key, so only
                // messages that match a localization key are shown translated.
                WinHelper.ShowMessageBoxError(Program.AppActiveLanguage.GetLocalizedString(ex.Message), "");
                // After an error, the link is closed and the GUI is reset to its default state.
                Disconnect();
            }
        }
        /// <summary>
        /// Closes the device link when ConnectionSelection is 0, then always resets the GUI and
        /// hides the wait form, whatever the selection value is.
        /// </summary>
        private void Disconnect()
        {
            if (ConnectionSelection == 0)
            {
                try
                {
                    if (_connectionType == EnumConnectionTypes.Serial)
                    {
                        // For a serial connection, AccessLayer is set to serial again before
                        // Disconnect is called.
                        _astroConnection.AccessLayer = (byte)EnumAccessLayer.Serial;
                    }
                    // Any exception, including one from a null _astroConnection, is ignored so
                    // that the GUI reset below still runs.
                    _astroConnection.Disconnect();
                }
                catch (Exception)
                {
                    //pass
                }
            }
            else if (ConnectionSelection == 1)
            {

            }
            // Runs after the selection branches, so the screen returns to its default layout even
            // when nothing was closed.
            LoadDefaultGUI();
            HideWaitForm(1000);
        }
        #endregion
        #region Reading and Writing Utility Functions
        /// <summary>
        /// Reads a big-endian 16-bit value: the byte at offset is the high byte and the next byte
        /// is the low byte. For example, bytes 0x01, 0x2C give 256 + 44 = 300. The array must have
        /// at least offset + 2 bytes, or indexing throws.
        /// </summary>
        private ushort GetUShortValueFromByteArray(byte[] byteArray, int offset)
        {
            return (ushort)((byteArray[offset] << 8) + byteArray[offset + 1]);
        }
        private short GetShortValueFromByteArray(byte[] byteArray, int offset)
        {
            // Uses the same big-endian combination as GetUShortValueFromByteArray, and then the
            // cast reinterprets the 16 bits as signed. For example, bytes 0xFF, 0xFE give 65280 +
            // 254 = 65534, which becomes -2 in an unchecked context. Values from 0x8000 upward
            // come out negative.
            return (short)((byteArray[offset] << 8) + byteArray[offset + 1]);
        }
        #endregion
    }
}
