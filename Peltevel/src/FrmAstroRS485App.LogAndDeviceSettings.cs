/*
 * Implements the form's event-log, device-settings and location tabs by reading and writing Modbus
 * registers on the device through _astroConnection. The device-exchanging handlers share one
 * pattern: connect first in TCP client mode, show a wait form, pack 16-bit values into a byte
 * payload with SetUShortValueToByteArray, send, check the reply, then disconnect. On an exception
 * they disconnect and show the message through the active language. Each settings save writes a
 * block of registers and then a distinct command value to register 3000. The
 * DeviceSettingIsReading flag is shared state: while it is true, the operation-mode and relay
 * handlers send nothing, so values loaded from the device are not written back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraCharts;
using System.Threading;

namespace Peltevel
{
    public partial class FrmAstroRS485App : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region log code
        /// <summary>
        /// Reads the device's event log as 20 fixed records and shows them in the log grid. Record
        /// i (0-based) is 7 registers starting at 100 + 7*i, so the first starts at 100 and the
        /// last at 233. Each reply is decoded as seven 16-bit values: event type, then hour,
        /// minute, second, day, month and two-digit year.
        /// </summary>
        private void btn_Log_Read_Click(object sender, EventArgs e)
        {
            // log gridini temizle
            LogDetailList.Clear();

            ShowWaitForm();

            try
            {
                byte[] recData;
                // The TCP client connection is opened for each operation and closed at its end,
                // also when a read fails. Other connection types make no Connect or Disconnect call
                // here.
                if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                {
                    _astroConnection.Connect();
                }

                // okunan event datalarının sayısı 20 olarak tespit edildi.
                for (int i = 0; i < 20; i++)
                {
                    // The count of 7 matches the seven values read at byte offsets 0 to 12 below.
                    // The slave id comes from the saved connection settings on each call, not from
                    // the device-settings lookup.
                    recData = _astroConnection.SendModbusReadRequest(i * 7 + 100, 7, Convert.ToByte(Properties.Settings.Default.Connection_SlaveId));

                    LogDetail item = new LogDetail();
                    item.Nr = i + 1;

                    item.EventType = GetUShortValueFromByteArray(recData, 0);

                    UInt16 sat = GetUShortValueFromByteArray(recData, 2); // saat
                    UInt16 min = GetUShortValueFromByteArray(recData, 4); // min
                    UInt16 sec = GetUShortValueFromByteArray(recData, 6); // sec
                    UInt16 day = GetUShortValueFromByteArray(recData, 8); // day
                    UInt16 month = GetUShortValueFromByteArray(recData, 10); // month
                    UInt16 year = GetUShortValueFromByteArray(recData, 12); // year

                    // Each field is zero-padded to two digits and the year is an offset from 2000.
                    // For example, day 5, month 3, year 24, hour 9, minute 7 and second 30 give
                    // "05.03.2024 09:07:30".
                    item.EventDateTimeStr = (day < 10 ? "0" : "") + day.ToString() + "." + (month < 10 ? "0" : "") + month.ToString() + "." + (year + 2000).ToString() + " "
                                            + (sat < 10 ? "0" : "") + sat.ToString() + ":" + (min < 10 ? "0" : "") + min.ToString() + ":" + (sec < 10 ? "0" : "") + sec.ToString();

                    LogDetailList.Add(item);
                }

                if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                {
                    _astroConnection.Disconnect();
                }
            }
            catch (Exception ex)
            {
                if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                    _astroConnection.Disconnect();
                HideWaitForm(1000);
                // ex.Message is used as a localization key; the messages thrown in this file are
                // keys such as MSG_ERR_ReadRequestResponseDataException.
                WinHelper.ShowMessageBoxError(Program.AppActiveLanguage.GetLocalizedString(ex.Message), "");
            }

            // This runs after the catch as well, so records read before an error are still bound
            // and shown; with no records the grid is left unbound.
            if (LogDetailList.Count() > 0)
            {
                LocalizeLogGrid();
                // Clearing the data source first makes the next assignment a real change, because
                // the same LogDetailList instance may already be bound and reassigning the same
                // object would not rebind the grid.
                dgv_Log_LogDetail.DataSource = null;
                dgv_Log_LogDetail.DataSource = LogDetailList;
            }
            else
            {
                dgv_Log_LogDetail.DataSource = null;
            }
            dgv_Log_LogDetail.Refresh();
            // The export button is enabled whether or not the read succeeded or returned any rows.
            btn_Log_ExportExcel.Enabled = true;

            HideWaitForm(1000);
        }

        /// <summary>
        /// Copies whatever the log grid currently shows into a new Excel workbook through COM
        /// interop, then makes Excel visible and brings its window forward, leaving the workbook
        /// open and unsaved. Any exception from the interop calls ends in a localized message box.
        /// </summary>
        private void btn_Log_ExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel.Workbook xlWorkbook;
                Microsoft.Office.Interop.Excel.Worksheet xlWorksheet;

                xlWorkbook = xlApp.Workbooks.Add(Microsoft.Office.Interop.Excel.XlSheetType.xlWorksheet);
                xlWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)xlWorkbook.ActiveSheet;

                if (xlApp == null)
                {
                    WinHelper.ShowMessageBoxError(Program.AppActiveLanguage.GetLocalizedString("Excel_Error"), "");
                }

                xlWorksheet.Name = "Exported from PELTEVEL App";

                // Excel cell indices are 1-based, so row 1 holds the column headers and grid
                // column k goes to sheet column k+1.
                for (int i = 1; i < dgv_Log_LogDetail.Columns.Count + 1; i++)
                {
                    xlWorksheet.Cells[1, i] = dgv_Log_LogDetail.Columns[i - 1].HeaderText;
                }

                // Data row i goes to sheet row i+2, below the header row, and each value is
                // written as text through ToString.
                for (int i = 0; i < dgv_Log_LogDetail.Rows.Count; i++)
                {
                    for (int j = 0; j < dgv_Log_LogDetail.Columns.Count; j++)
                    {
                        xlWorksheet.Cells[i + 2, j + 1] = dgv_Log_LogDetail.Rows[i].Cells[j].Value.ToString();
                    }
                }
                xlWorksheet.Columns.AutoFit();
                // Excel stays hidden while the cells are filled and is shown only at the end.
                xlApp.Visible = true;

                Utility.SetForegroundWindow(xlApp.Hwnd);
            }
            catch (Exception ex)
            {
                WinHelper.ShowMessageBoxError(Program.AppActiveLanguage.GetLocalizedString(ex.Message), "");
            }

        }
        #endregion

        #region device settings code
        /// <summary>
        /// Prepares the device-settings lookups. Each gets an empty NullText so an unset value
        /// shows blank. Four of them (language, contrast, slave id, baud rate) get their item lists
        /// from LookUpEditHelper; the backlight time, password protection, holiday relay and
        /// program state, and operation mode lookups get only the NullText here.
        /// </summary>
        private void LoadDeviceSettingsTabInfo()
        {
            lue_DeviceSettings_Language.Properties.NullText = "";
            lue_DeviceSettings_Contrast.Properties.NullText = "";
            lue_DeviceSettings_BacklightTime.Properties.NullText = "";
            lue_DeviceSettings_PasswordProtection.Properties.NullText = "";

            lue_DeviceSettings_SlaveId.Properties.NullText = "";
            lue_DeviceSettings_BaudRate.Properties.NullText = "";

            lue_DeviceSettings_H1RelayStateAtStart.Properties.NullText = "";
            lue_DeviceSettings_H1ProgramState.Properties.NullText = "";

            lue_DeviceSettings_H2RelayStateAtStart.Properties.NullText = "";
            lue_DeviceSettings_H2ProgramState.Properties.NullText = "";

            lue_DeviceSettings_OperationMode.Properties.NullText = "";

            LoadLookUpEdit(lue_DeviceSettings_Language, LookUpEditHelper.SelectLanguage());
            LoadLookUpEdit(lue_DeviceSettings_Contrast, LookUpEditHelper.SelectContrastLevel());
            LoadLookUpEdit(lue_DeviceSettings_SlaveId, LookUpEditHelper.SelectSlaveId());
            LoadLookUpEdit(lue_DeviceSettings_BaudRate, LookUpEditHelper.SelectBaudRate());
        }

        /// <summary>
        /// Writes the general settings as 8 consecutive registers starting at 700, then writes
        /// 13574 to register 3000, checking both replies before the TCP connection is closed.
        /// Register order is language, contrast, backlight time, the four password digits with the
        /// last digit first, then the password-protection flag.
        /// </summary>
        private void btn_DeviceSettings_GeneralSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                {
                    _astroConnection.Connect();
                }

                ShowWaitForm();

                byte[] payload;
                byte[] recData;
                int regNumber = 8;
                payload = new byte[regNumber * 2];

                SetUShortValueToByteArray(ref payload, 0, Convert.ToUInt16(lue_DeviceSettings_Language.EditValue)); // dil
                SetUShortValueToByteArray(ref payload, 2, Convert.ToUInt16(lue_DeviceSettings_Contrast.EditValue)); // contrast
                SetUShortValueToByteArray(ref payload, 4, Convert.ToUInt16(lue_DeviceSettings_BacklightTime.EditValue)); // backlight time

                string pass = "";
                // Left-pads the password with zeros to four characters, because the loop runs 4 -
                // Length times. "37" (length 2) gets two zeros and becomes "0037", an empty box
                // becomes "0000", and four or more characters get none.
                for (int i = txt_DeviceSettings_Password.Text.Length + 1; i < 5; i++)
                {
                    pass = pass + "0";
                }

                // The padded text is written back to the box, so the box shows the value that was
                // sent; only its first four characters are used.
                txt_DeviceSettings_Password.Text = pass + txt_DeviceSettings_Password.Text;
                // Each character becomes its digit by subtracting '0', and the digits are stored
                // in reverse. For "0037", offset 6 gets 7, offset 8 gets 3, and offsets 10 and 12
                // get 0. A character below '0' gives a negative number, which Convert.ToUInt16
                // rejects with an OverflowException that ends in the catch.
                SetUShortValueToByteArray(ref payload, 6, Convert.ToUInt16(txt_DeviceSettings_Password.Text[3] - '0'));
                SetUShortValueToByteArray(ref payload, 8, Convert.ToUInt16(txt_DeviceSettings_Password.Text[2] - '0'));
                SetUShortValueToByteArray(ref payload, 10, Convert.ToUInt16(txt_DeviceSettings_Password.Text[1] - '0'));
                SetUShortValueToByteArray(ref payload, 12, Convert.ToUInt16(txt_DeviceSettings_Password.Text[0] - '0'));

                SetUShortValueToByteArray(ref payload, 14, Convert.ToUInt16(lue_DeviceSettings_PasswordProtection.EditValue)); // password protected

                recData = _astroConnection.SendModbusWriteRequest(700, payload, Convert.ToByte(Properties.Settings.Default.Connection_SlaveId));

                // The block write is accepted when either byte 5 or byte 11 of the reply equals
                // the register count (8 here), so a reply carrying the count at either position
                // passes. Only that one byte is compared.
                if (recData[5] != payload.Length / 2 && recData[11] != payload.Length / 2)
                {
                    throw new Exception("MSG_ERR_ReadRequestResponseDataException");
                }

                payload = new byte[2];

                // konfigürasyon data saving
                SetUShortValueToByteArray(ref payload, 0, 13574);

                // 13574 is 0x3506; the other save handlers write 0x3504, 0x3505 and 0x3507 to the
                // same register 3000, so each settings block has its own value.
                recData = _astroConnection.SendModbusWriteRequestSingleRegister(3000, payload, Convert.ToByte(Properties.Settings.Default.Connection_SlaveId));

                // A single-register write is accepted when both payload bytes appear at reply
                // offsets 4 and 5, or at offsets 10 and 11. It fails only when neither pair
                // matches.
                if ((recData[4] != payload[0] || recData[5] != payload[1]) && (recData[10] != payload[0] || recData[11] != payload[1]))
                {
                    throw new Exception("MSG_ERR_ReadRequestResponseDataException");
                }

                if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                {
                    _astroConnection.Disconnect();
                }
            }
            catch (Exception ex)
            {
                if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                    _astroConnection.Disconnect();
                HideWaitForm(1000);
                WinHelper.ShowMessageBoxError(Program.AppActiveLanguage.GetLocalizedString(ex.Message), "");
            }
            HideWaitForm(1000);
        }
        /// <summary>
        /// Writes the slave id and baud rate as 2 registers at 800, then writes 13575 to register
        /// 3000, with the same reply checks as the general save. Both requests are addressed to the
        /// slave id in the saved connection settings, not to the new value being written, and that
        /// setting is not changed here.
        /// </summary>
        private void btn_DeviceSettings_CommunicationSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                {
                    _astroConnection.Connect();
                }
                ShowWaitForm();

                byte[] payload;
                byte[] recData;
                int regNumber = 2;
                payload = new byte[regNumber * 2];

                SetUShortValueToByteArray(ref payload, 0, Convert.ToUInt16(lue_DeviceSettings_SlaveId.EditValue)); // Slave ID
                SetUShortValueToByteArray(ref payload, 2, Convert.ToUInt16(lue_DeviceSettings_BaudRate.EditValue)); // Baund Rate

                // Register 800 receives the slave id and register 801 the baud-rate value taken
                // from the lookup.
                recData = _astroConnection.SendModbusWriteRequest(800, payload, Convert.ToByte(Properties.Settings.Default.Connection_SlaveId));

                if (recData[5] != payload.Length / 2 && recData[11] != payload.Length / 2)
                {
                    throw new Exception("MSG_ERR_ReadRequestResponseDataException");
                }

                payload = new byte[2];

                // konfigürasyon data saving
                SetUShortValueToByteArray(ref payload, 0, 13575);

                recData = _astroConnection.SendModbusWriteRequestSingleRegister(3000, payload, Convert.ToByte(Properties.Settings.Default.Connection_SlaveId));

                if ((recData[4] != payload[0] || recData[5] != payload[1]) && (recData[10] != payload[0] || recData[11] != payload[1]))
                {
                    throw new Exception("MSG_ERR_ReadRequestResponseDataException");
                }

                if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                {
                    _astroConnection.Disconnect();
                }
            }
            catch (Exception ex)
            {
                if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                    _astroConnection.Disconnect();
                HideWaitForm(1000);
                WinHelper.ShowMessageBoxError(Program.AppActiveLanguage.GetLocalizedString(ex.Message), "");
            }
            HideWaitForm(1000);
        }
        /// <summary>
        /// Writes the first holiday period as 14 registers at 500: start hour, minute, second, day,
        /// month and year, the same six values for the end, then the relay state at start and the
        /// program state. It then writes 13572 to register 3000.
        /// </summary>
        private void btn_DeviceSettings_Holiday1Save_Click(object sender, EventArgs e)
        {
            try
            {
                if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                {
                    _astroConnection.Connect();
                }

                ShowWaitForm();

                byte[] payload;
                byte[] recData;
                int regNumber = 14;
                payload = new byte[regNumber * 2];

                SetUShortValueToByteArray(ref payload, 0, Convert.ToUInt16(dtp_DeviceSettings_H1StartDateTime.Value.Hour)); // Start Hour
                SetUShortValueToByteArray(ref payload, 2, Convert.ToUInt16(dtp_DeviceSettings_H1StartDateTime.Value.Minute)); // Start Minute
                SetUShortValueToByteArray(ref payload, 4, Convert.ToUInt16(dtp_DeviceSettings_H1StartDateTime.Value.Second)); // Start Second
                SetUShortValueToByteArray(ref payload, 6, Convert.ToUInt16(dtp_DeviceSettings_H1StartDateTime.Value.Day)); // Start Day
                SetUShortValueToByteArray(ref payload, 8, Convert.ToUInt16(dtp_DeviceSettings_H1StartDateTime.Value.Month)); // Start Month
                // The year is sent as an offset from 2000, so 2025 becomes 25. A year before 2000
                // gives a negative number, which Convert.ToUInt16 rejects with an
                // OverflowException that ends in the catch.
                SetUShortValueToByteArray(ref payload, 10, Convert.ToUInt16(dtp_DeviceSettings_H1StartDateTime.Value.Year - 2000)); // Start Year

                SetUShortValueToByteArray(ref payload, 12, Convert.ToUInt16(dtp_DeviceSettings_H1EndDateTime.Value.Hour)); // End Hour
                SetUShortValueToByteArray(ref payload, 14, Convert.ToUInt16(dtp_DeviceSettings_H1EndDateTime.Value.Minute)); // End Minute
                SetUShortValueToByteArray(ref payload, 16, Convert.ToUInt16(dtp_DeviceSettings_H1EndDateTime.Value.Second)); // End Second
                SetUShortValueToByteArray(ref payload, 18, Convert.ToUInt16(dtp_DeviceSettings_H1EndDateTime.Value.Day)); // End Day
                SetUShortValueToByteArray(ref payload, 20, Convert.ToUInt16(dtp_DeviceSettings_H1EndDateTime.Value.Month)); // End Month
                SetUShortValueToByteArray(ref payload, 22, Convert.ToUInt16(dtp_DeviceSettings_H1EndDateTime.Value.Year - 2000)); // End Year

                SetUShortValueToByteArray(ref payload, 24, Convert.ToUInt16(lue_DeviceSettings_H1RelayStateAtStart.EditValue)); // Relay State At Start
                SetUShortValueToByteArray(ref payload, 26, Convert.ToUInt16(lue_DeviceSettings_H1ProgramState.EditValue)); // Program State

                recData = _astroConnection.SendModbusWriteRequest(500, payload, Convert.ToByte(Properties.Settings.Default.Connection_SlaveId));

                if (recData[5] != payload.Length / 2 && recData[11] != payload.Length / 2)
                {
                    throw new Exception("MSG_ERR_ReadRequestResponseDataException");
                }

                payload = new byte[2];

                // konfigürasyon data saving
                SetUShortValueToByteArray(ref payload, 0, 13572);

                recData = _astroConnection.SendModbusWriteRequestSingleRegister(3000, payload, Convert.ToByte(Properties.Settings.Default.Connection_SlaveId));

                if ((recData[4] != payload[0] || recData[5] != payload[1]) && (recData[10] != payload[0] || recData[11] != payload[1]))
                {
                    throw new Exception("MSG_ERR_ReadRequestResponseDataException");
                }

                if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                {
                    _astroConnection.Disconnect();
                }
            }
            catch (Exception ex)
            {
                if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                    _astroConnection.Disconnect();
                HideWaitForm(1000);
                WinHelper.ShowMessageBoxError(Program.AppActiveLanguage.GetLocalizedString(ex.Message), "");
            }
            HideWaitForm(1000);
        }
        /// <summary>
        /// Same register layout and reply checks as the first holiday save, but reading the second
        /// holiday's controls, writing at 600 and sending 13573 to register 3000.
        /// </summary>
        private void btn_DeviceSettings_Holiday2Save_Click(object sender, EventArgs e)
        {
            try
            {
                if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                {
                    _astroConnection.Connect();
                }

                ShowWaitForm();

                byte[] payload;
                byte[] recData;
                int regNumber = 14;
                payload = new byte[regNumber * 2];

                SetUShortValueToByteArray(ref payload, 0, Convert.ToUInt16(dtp_DeviceSettings_H2StartDateTime.Value.Hour)); // Start Hour
                SetUShortValueToByteArray(ref payload, 2, Convert.ToUInt16(dtp_DeviceSettings_H2StartDateTime.Value.Minute)); // Start Minute
                SetUShortValueToByteArray(ref payload, 4, Convert.ToUInt16(dtp_DeviceSettings_H2StartDateTime.Value.Second)); // Start Second
                SetUShortValueToByteArray(ref payload, 6, Convert.ToUInt16(dtp_DeviceSettings_H2StartDateTime.Value.Day)); // Start Day
                SetUShortValueToByteArray(ref payload, 8, Convert.ToUInt16(dtp_DeviceSettings_H2StartDateTime.Value.Month)); // Start Month
                SetUShortValueToByteArray(ref payload, 10, Convert.ToUInt16(dtp_DeviceSettings_H2StartDateTime.Value.Year - 2000)); // Start Year

                SetUShortValueToByteArray(ref payload, 12, Convert.ToUInt16(dtp_DeviceSettings_H2EndDateTime.Value.Hour)); // End Hour
                SetUShortValueToByteArray(ref payload, 14, Convert.ToUInt16(dtp_DeviceSettings_H2EndDateTime.Value.Minute)); // End Minute
                SetUShortValueToByteArray(ref payload, 16, Convert.ToUInt16(dtp_DeviceSettings_H2EndDateTime.Value.Second)); // End Second
                SetUShortValueToByteArray(ref payload, 18, Convert.ToUInt16(dtp_DeviceSettings_H2EndDateTime.Value.Day)); // End Day
                SetUShortValueToByteArray(ref payload, 20, Convert.ToUInt16(dtp_DeviceSettings_H2EndDateTime.Value.Month)); // End Month
                SetUShortValueToByteArray(ref payload, 22, Convert.ToUInt16(dtp_DeviceSettings_H2EndDateTime.Value.Year - 2000)); // End Year

                SetUShortValueToByteArray(ref payload, 24, Convert.ToUInt16(lue_DeviceSettings_H2RelayStateAtStart.EditValue)); // Relay State At Start
                SetUShortValueToByteArray(ref payload, 26, Convert.ToUInt16(lue_DeviceSettings_H2ProgramState.EditValue)); // Program State

                recData = _astroConnection.SendModbusWriteRequest(600, payload, Convert.ToByte(Properties.Settings.Default.Connection_SlaveId));

                if (recData[5] != payload.Length / 2 && recData[11] != payload.Length / 2)
                {
                    throw new Exception("MSG_ERR_ReadRequestResponseDataException");
                }

                payload = new byte[2];

                // konfigürasyon data saving
                SetUShortValueToByteArray(ref payload, 0, 13573);

                recData = _astroConnection.SendModbusWriteRequestSingleRegister(3000, payload, Convert.ToByte(Properties.Settings.Default.Connection_SlaveId));

                if ((recData[4] != payload[0] || recData[5] != payload[1]) && (recData[10] != payload[0] || recData[11] != payload[1]))
                {
                    throw new Exception("MSG_ERR_ReadRequestResponseDataException");
                }

                if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                {
                    _astroConnection.Disconnect();
                }
            }
            catch (Exception ex)
            {
                if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                    _astroConnection.Disconnect();
                HideWaitForm(1000);
                WinHelper.ShowMessageBoxError(Program.AppActiveLanguage.GetLocalizedString(ex.Message), "");
            }
            HideWaitForm(1000);
        }
        /// <summary>
        /// After a confirmation, writes the chosen operation mode to register 4000, reads the relay
        /// states back, and allows manual relay switching only in mode "0". Nothing is sent while
        /// DeviceSettingIsReading is true, so code that fills the lookup from device data does not
        /// write back. If the user declines, the lookup keeps its new value and nothing is written.
        /// </summary>
        private void lue_DeviceSettings_OperationMode_EditValueChanged(object sender, EventArgs e)
        {
            if (!DeviceSettingIsReading)
            {
                if (!WinHelper.ShowMessageBoxQuestion(Program.AppActiveLanguage.GetLocalizedString("MSG_ASK_ChangingOprationMode"), ""))
                    return;

                try
                {
                    if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                    {
                        _astroConnection.Connect();
                    }
                    ShowWaitForm();

                    byte[] payload;
                    byte[] recData;
                    int regNumber = 1;
                    payload = new byte[regNumber * 2];

                    UInt16 InputRegisterValue = 0x3500;

                    // Mode "1" writes 0x3501 and any other value writes 0x3500, the same pair the
                    // relay handlers send for on and off.
                    if (lue_DeviceSettings_OperationMode.EditValue.ToString() == "1")
                    {
                        InputRegisterValue = 0x3501;
                    }

                    SetUShortValueToByteArray(ref payload, 0, InputRegisterValue);

                    recData = _astroConnection.SendModbusWriteRequestSingleRegister(4000, payload, Convert.ToByte(Properties.Settings.Default.Connection_SlaveId));

                    if ((recData[4] != payload[0] || recData[5] != payload[1]) && (recData[10] != payload[0] || recData[11] != payload[1]))
                    {
                        throw new Exception("MSG_ERR_ReadRequestResponseDataException");
                    }

                    // Blocks the UI thread for two seconds before the relay states are read back
                    // from the device.
                    System.Threading.Thread.Sleep(2000);

                    // Setting the flag before assigning the toggle switches keeps their
                    // EditValueChanged handlers from asking for confirmation and writing relay
                    // commands for values that came from the device.
                    DeviceSettingIsReading = true;

                    // relay durumları okunuyor.
                    recData = _astroConnection.SendModbusReadRequest(8, 2, Convert.ToByte(Properties.Settings.Default.Connection_SlaveId));

                    // Registers 8 and 9 hold the two relay states, and any nonzero value shows as
                    // on.
                    ts_DeviceSettings_Relay1.EditValue = Convert.ToBoolean(GetUShortValueFromByteArray(recData, 0)); // relay
                    ts_DeviceSettings_Relay2.EditValue = Convert.ToBoolean(GetUShortValueFromByteArray(recData, 2)); // relay

                    DeviceSettingIsReading = false;

                    // Both switches are disabled and re-enabled only in mode "0", so in any other
                    // mode the relays cannot be switched from this tab.
                    ts_DeviceSettings_Relay1.Enabled = false;
                    ts_DeviceSettings_Relay2.Enabled = false;

                    if (lue_DeviceSettings_OperationMode.EditValue.ToString() == "0")
                    {
                        ts_DeviceSettings_Relay1.Enabled = true;
                        ts_DeviceSettings_Relay2.Enabled = true;
                    }

                    if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                    {
                        _astroConnection.Disconnect();
                    }
                }
                catch (Exception ex)
                {
                    if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                        _astroConnection.Disconnect();
                    // A failed relay read must not leave the relay handlers skipping.
                    DeviceSettingIsReading = false;
                    HideWaitForm(1000);
                    WinHelper.ShowMessageBoxError(Program.AppActiveLanguage.GetLocalizedString(ex.Message), "");
                }
                HideWaitForm(1000);
            }
        }
        /// <summary>
        /// After a confirmation, writes the first relay's switch state to register 4001: 0x3501
        /// when on, 0x3500 when off. It is skipped while DeviceSettingIsReading is true. If the
        /// user declines or the write fails, the switch keeps its new position.
        /// </summary>
        private void ts_DeviceSettings_Relay1_EditValueChanged(object sender, EventArgs e)
        {
            if (!DeviceSettingIsReading)
            {
                if (!WinHelper.ShowMessageBoxQuestion(Program.AppActiveLanguage.GetLocalizedString("MSG_ASK_ChangingRelay"), ""))
                    return;

                try
                {
                    if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                    {
                        _astroConnection.Connect();
                    }
                    ShowWaitForm();

                    byte[] payload;
                    byte[] recData;
                    int regNumber = 1;
                    payload = new byte[regNumber * 2];

                    UInt16 InputRegisterValue = 0x3500;

                    // EditValue is converted to a boolean, so the switch's current position, which
                    // has already changed when this event fires, decides the value sent.
                    if (Convert.ToBoolean(ts_DeviceSettings_Relay1.EditValue))
                    {
                        InputRegisterValue = 0x3501;
                    }

                    SetUShortValueToByteArray(ref payload, 0, InputRegisterValue);

                    recData = _astroConnection.SendModbusWriteRequestSingleRegister(4001, payload, Convert.ToByte(Properties.Settings.Default.Connection_SlaveId));

                    if ((recData[4] != payload[0] || recData[5] != payload[1]) && (recData[10] != payload[0] || recData[11] != payload[1]))
                    {
                        throw new Exception("MSG_ERR_ReadRequestResponseDataException");
                    }

                    if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                    {
                        _astroConnection.Disconnect();
                    }

                    // Runs after the TCP connection is closed and blocks the UI thread for two
                    // seconds before the wait form is hidden.
                    System.Threading.Thread.Sleep(2000);
                }
                catch (Exception ex)
                {
                    if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                        _astroConnection.Disconnect();
                    HideWaitForm(1000);
                    WinHelper.ShowMessageBoxError(Program.AppActiveLanguage.GetLocalizedString(ex.Message), "");
                }
                HideWaitForm(1000);
            }
        }
        /// <summary>
        /// Same as the first relay handler, but for the second relay's switch, writing to register
        /// 4002.
        /// </summary>
        private void ts_DeviceSettings_Relay2_EditValueChanged(object sender, EventArgs e)
        {
            if (!DeviceSettingIsReading)
            {
                if (!WinHelper.ShowMessageBoxQuestion(Program.AppActiveLanguage.GetLocalizedString("MSG_ASK_ChangingRelay"), ""))
                    return;

                try
                {
                    if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                    {
                        _astroConnection.Connect();
                    }
                    ShowWaitForm();

                    byte[] payload;
                    byte[] recData;
                    int regNumber = 1;
                    payload = new byte[regNumber * 2];

                    UInt16 InputRegisterValue = 0x3500;
                    if (Convert.ToBoolean(ts_DeviceSettings_Relay2.EditValue))
                    {
                        InputRegisterValue = 0x3501;
                    }

                    SetUShortValueToByteArray(ref payload, 0, InputRegisterValue);

                    recData = _astroConnection.SendModbusWriteRequestSingleRegister(4002, payload, Convert.ToByte(Properties.Settings.Default.Connection_SlaveId));

                    if ((recData[4] != payload[0] || recData[5] != payload[1]) && (recData[10] != payload[0] || recData[11] != payload[1]))
                    {
                        throw new Exception("MSG_ERR_ReadRequestResponseDataException");
                    }

                    if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                    {
                        _astroConnection.Disconnect();
                    }

                    System.Threading.Thread.Sleep(2000);
                }
                catch (Exception ex)
                {
                    if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                        _astroConnection.Disconnect();
                    HideWaitForm(1000);
                    WinHelper.ShowMessageBoxError(Program.AppActiveLanguage.GetLocalizedString(ex.Message), "");
                }
                HideWaitForm(1000);
            }
        }
        #endregion
        #region location code
        /// <summary>
        /// Opens the location picker modally, passing this form to it through SetForm before
        /// ShowDialog. A form shown with ShowDialog is not disposed when it closes, so it is
        /// disposed explicitly afterwards.
        /// </summary>
        private void btn_Location_SelectLocation_Click(object sender, EventArgs e)
        {
            FrmSelectLocation frmSelectLocation = new FrmSelectLocation();
            frmSelectLocation.SetForm(this);
            frmSelectLocation.ShowDialog();
            frmSelectLocation.Dispose();
        }
        #endregion

        /// <summary>
        /// Disposes the designer's components container, when one exists and disposing is true,
        /// before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
