/*
 * Sets up the connection side of the main form and opens and closes the link to the device. The
 * constructor fills the lookup editors and text boxes from saved settings, starts a one-second
 * clock timer and prepares the weekly chart. Connect builds a PeltevelAccessLayer for either
 * serial or TCP client mode, opens it, reads the device and reports the outcome in the status bar.
 * Disconnect closes the link and restores the default GUI. These methods share _astroConnection,
 * _connectionType, ConnectionSelection and readDeviceStatus. In TCP client mode the link is closed
 * again right after the first read, while a serial link stays open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.IO.Ports;
using Peltevel.Communication;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using System.Threading;
using DevExpress.XtraCharts;
using DomainLib;



namespace Peltevel
{
    public partial class FrmAstroRS485App : RibbonForm
    {
        public FrmAstroRS485App()
        {
            InitializeComponent();
            LoadLanguageBox();
            LocalizeForm();

            // Each lookup is filled before its EditValue is set, so the saved setting can match a
            // row already in the list; an empty NullText keeps an unset editor blank.
            LoadLookUpEdit(lue_Connection_BaudRate, LookUpEditHelper.SelectBaudRate());
            lue_Connection_BaudRate.Properties.NullText = "";
            lue_Connection_BaudRate.EditValue = Properties.Settings.Default.Connection_BaudRate;

            LoadLookUpEdit(lue_Connection_SlaveId1, LookUpEditHelper.SelectSlaveId());
            lue_Connection_SlaveId1.Properties.NullText = "";
            lue_Connection_SlaveId1.EditValue = Properties.Settings.Default.Connection_SlaveId;

            txt_Connection_IPAddressClientMode.Text = Properties.Settings.Default.Connection_IPAddress;
            txt_Connection_PortClientMode.Text = Properties.Settings.Default.Connection_Port;

            // The second slave-id editor gets the same saved setting as the first, so both the
            // serial and the TCP panels start with the same slave id.
            LoadLookUpEdit(lue_Connection_SlaveId2, LookUpEditHelper.SelectSlaveId());
            lue_Connection_SlaveId2.Properties.NullText = "";
            lue_Connection_SlaveId2.EditValue = Properties.Settings.Default.Connection_SlaveId;
            txt_Connection_TimeoutClientMode.Text = Properties.Settings.Default.TCPReadTimeout.ToString();

            LoadLookUpEdit(lue_Connection_DeviceModel, LookUpEditHelper.SelectDeviceModelAstroRS485());
            lue_Connection_DeviceModel.Properties.NullText = "";
            lue_Connection_DeviceModel.EditValue = Properties.Settings.Default.Connection_DeviceModel_RS485;

            LoadLocationTabInfo(Properties.Settings.Default.DeviceRegionType);
            LoadTimeZoneAndDSTLookUps();

            lue_Prayer_CalculationMethod.Properties.NullText = "";
            LoadLookUpEdit(lue_Prayer_ShadowAngle, LookUpEditHelper.SelectPrayerShadowAngle());
            lue_Prayer_ShadowAngle.Properties.NullText = "";

            lue_Program_ProfileComboBox.Properties.NullText = "";
            lue_WC_ProgramProfileComboBox.Properties.NullText = "";
            lue_Location_ProfileComboBox.Properties.NullText = "";
            lue_WC_LocationProfileComboBox.Properties.NullText = "";
            lue_Prayer_ProfileComboBox.Properties.NullText = "";
            lue_WC_PrayerProfileComboBox.Properties.NullText = "";

            dtp_DateTime_CustomDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";

            // The timer runs on the UI thread and fires CurrentTimeTimer_Tick every 1000 ms from
            // construction until it is disabled.
            CurrentTimeTimer = new System.Windows.Forms.Timer();
            CurrentTimeTimer.Interval = 1000;
            CurrentTimeTimer.Tick += new EventHandler(CurrentTimeTimer_Tick);
            CurrentTimeTimer.Enabled = true;

            dtp_DeviceSettings_H1StartDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            dtp_DeviceSettings_H1EndDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            dtp_DeviceSettings_H2StartDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            dtp_DeviceSettings_H2EndDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";


            // Fills weekFirstDay and weekLastDay with the week around selectedDate (today), which
            // the weekly chart uses.
            Utility.FindWeekStartEndDate(selectedDate, out weekFirstDay, out weekLastDay);
            XYDiagram diagram = cc_WC_Chart.Diagram as XYDiagram;
            // Turning off automatic side margins makes the X axis range end exactly at the data,
            // without extra padding on either side.
            diagram.AxisX.WholeRange.AutoSideMargins = false;
            LoadDeviceSettingsTabInfo();

            System.Threading.Thread.Sleep(1000);
        }

        #region Fields
        /// <summary>
        /// Disconnect closes _astroConnection only while this is 0, and Connect sets it back to 0
        /// each time it runs; the value 1 only resets the GUI.
        /// </summary>
        int ConnectionSelection = 0;
        public int DeviceModelProgramTimeType = DeviceModelProgramTimeTypes.STATIC;
        bool tempReading = false;
        string programMode = "show";
        string locationMode = "show";
        string prayerMode = "show";
        XmlDocument xml = new XmlDocument();

        string editFileName = "";

        List<LocationInfo> LocationList = new List<LocationInfo>();
        List<ProgramProfile> ProgramProfileList = new List<ProgramProfile>();
        List<LogDetail> LogDetailList = new List<LogDetail>();
        /// <summary>
        /// Timer to show current time of PC
        /// </summary>
        System.Windows.Forms.Timer CurrentTimeTimer = null;
        bool DeviceSettingIsReading = false;
        public DateTime selectedDate = DateTime.Today;
        public bool graphicDrawn = false;
        public bool readDeviceStatus = false;
        private System.ComponentModel.IContainer components = null;
        #endregion Fields

        private void FrmAstroRS485App_Load(object sender, EventArgs e)
        {
            LoadDefaultGUI();
        }

        /// <summary>
        /// Closing is cancelled when ExitApplication(false) returns false. Otherwise any exception
        /// from Disconnect is swallowed, including a NullReferenceException when no connection was
        /// ever made, so closing is never blocked.
        /// </summary>
        private void FrmAstroRS485App_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!ExitApplication(false))
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    _astroConnection.Disconnect();
                }
                catch (Exception)
                {
                }
            }


        }

        void Connect()
        {
            ConnectionSelection = 0;
            try
            {
                // Starting from false means any early exit or exception leaves the status marked
                // as not connected.
                readDeviceStatus = false;
                if (_connectionType == EnumConnectionTypes.Serial)
                {
                    // A null COM-port EditValue makes ToString throw here, and the catch block
                    // below then shows an error and calls Disconnect.
                    _astroConnection = new PeltevelAccessLayer(lue_Connection_ComPort.EditValue.ToString(), Program.AppUserSettings.QueryRetryCount);
                    _astroConnection.AccessLayer = (byte)EnumAccessLayer.Serial;
                    _astroConnection.Protocol = (byte)EnumProtocol.Peltevel1;
                    // The baud text from the lookup is converted to a number, and the port is
                    // framed as 8 data bits, no parity and one stop bit.
                    _astroConnection.SetSerialPortConfiguration(Utility.GetBaudRate(lue_Connection_BaudRate.EditValue.ToString()), Parity.None, 8, StopBits.One);
                    _astroConnection.SetReadTimeout(Program.AppUserSettings.SerialReadTimeout);
                }
                else if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                {
                    // IPAddress.Parse and Int32.Parse throw on malformed text, which sends control
                    // to the catch block instead of opening a connection.
                    _astroConnection = new PeltevelAccessLayer(
                        System.Net.IPAddress.Parse(txt_Connection_IPAddressClientMode.Text),
                        Int32.Parse(txt_Connection_PortClientMode.Text),
                        Program.AppUserSettings.QueryRetryCount);
                    _astroConnection.AccessLayer = (byte)EnumAccessLayer.TcpIpViaSerial;
                    _astroConnection.Protocol = (byte)EnumProtocol.Peltevel2;
                    // The read timeout comes from the text box, so non-numeric input throws at
                    // this point.
                    _astroConnection.SetReadTimeout(Convert.ToInt32(txt_Connection_TimeoutClientMode.Text));
                }
                else
                {
                    // Any other connection type is not supported here: the wait form is hidden and
                    // Disconnect resets the GUI.
                    HideWaitForm(1000);
                    Disconnect();
                    return;
                }
                // ReadDevice(true) runs only when the link opens, and its result replaces the
                // status. A link that opens but fails to read still counts as not connected.
                readDeviceStatus = _astroConnection.Connect();

                if (readDeviceStatus)
                {
                    readDeviceStatus = ReadDevice(true);
                }
                else
                {
                    HideWaitForm(1000);
                    WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_ERR_CouldNotConnect"), "");
                }

                // The TCP client link is closed whether or not the read succeeded.
                if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                {
                    _astroConnection.Disconnect();
                }
                SetConnectionStatusInStatusBar(readDeviceStatus);
            }
            catch (Exception exc)
            {
                HideWaitForm(1000);
                // The exception message is passed as a localization key, not shown directly.
                WinHelper.ShowMessageBoxError(Program.AppActiveLanguage.GetLocalizedString(exc.Message), "");
                Disconnect();
            }
        }

        /// <summary>
        /// LoadDefaultGUI and HideWaitForm run on every path, including when closing the link
        /// throws.
        /// </summary>
        void Disconnect()
        {
            if (ConnectionSelection == 0)
            {
                try
                {
                    if (_connectionType == EnumConnectionTypes.Serial)
                    {
                        // In serial mode the access layer is set back to Serial before closing.
                        _astroConnection.AccessLayer = (byte)EnumAccessLayer.Serial;
                    }
                    _astroConnection.Disconnect();
                }
                catch (Exception)
                {

                }
            }
            else if (ConnectionSelection == 1)
            {

            }
            LoadDefaultGUI();
            HideWaitForm(1000);
        }
        private UInt16 GetUShortValueFromByteArray(byte[] byteArray, int offset)
        {
            // Reads two bytes big-endian, most significant first: bytes 0x12, 0x34 give 0x1234 =
            // 4660. Indexes offset and offset+1 must both lie inside the array.
            return (ushort)((byteArray[offset] << 8) + (byteArray[offset + 1]));
        }
        private Int16 GetShortValueFromByteArray(byte[] byteArray, int offset)
        {
            // The 0 to 65535 sum is narrowed to 16 bits, which in the default unchecked context
            // wraps it: bytes 0xFF, 0xFE give 65534, which becomes -2.
            return (Int16)((byteArray[offset] << 8) + (byteArray[offset + 1]));
        }
        private UInt32 GetUIntValueFromByteArray(byte[] byteArray, int offset)
        {
            // Reads four bytes big-endian: 00 00 01 00 gives 256. With a top byte of 0x80 or more
            // the shifted int is negative, and the cast back to UInt32 restores the bit pattern,
            // so 80 00 00 00 gives 2147483648.
            return (UInt32)((byteArray[offset] << 24) + (byteArray[offset + 1] << 16) + (byteArray[offset + 2] << 8) + (byteArray[offset + 3]));
        }
    }
}
