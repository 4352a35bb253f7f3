/*
 * Reads a connected device's whole state over Modbus and copies it into the form's controls and
 * into temporary profile files. One method runs the reads in a fixed order: identity and counters,
 * then device settings, then up to 100 program records, location and daylight-saving data, and
 * prayer parameters. The order matters because the connection settings saved after the first read
 * supply the slave id for every later request. The device model chosen by that first read decides,
 * through DeviceModelProgramTimeType, which sun, location and prayer sections run. Each profile
 * section writes its data to a temp file named after the current time and loads that file back
 * through the matching Read method. Any exception ends the sequence, shows a localized error and
 * disconnects.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using System.Xml;
using System.Text;
using System.IO;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using DomainLib;
using System.Management;


namespace Peltevel
{
    public partial class FrmAstroRS485App : RibbonForm
    {
        /// <summary>
        /// Returns true only when every step finishes. On any exception it returns false after
        /// showing the error and calling Disconnect. In that case the ribbon groups and buttons are
        /// not enabled here, and controls filled before the failure keep their new values. When
        /// openMainTab is true, a successful read also switches to the DateTime tab.
        /// </summary>
        private bool ReadDevice(bool openMainTab)
        {
            bool result = false;

            // Empties the shared profile list first, so after the loop below it holds only records
            // read in this call. If an error occurs before that loop, it stays empty.
            ProgramProfileList.Clear();
            #region DeviceInfo

            try
            {
                #region DeviceInfo_DeviceModel

                // Serial and TCP client modes take the slave id from their own lookup. Any other
                // connection type keeps "1". Convert.ToByte throws if the lookup text is not a
                // number from 0 to 255, and the outer catch handles that.
                string slaveID = "1";
                if (_connectionType == EnumConnectionTypes.Serial)
                {
                    slaveID = lue_Connection_SlaveId1.EditValue.ToString();
                }
                else if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                {
                    slaveID = lue_Connection_SlaveId2.EditValue.ToString();
                }
                // The identity reply is read as five 12-byte text fields placed back to back at
                // offsets 0, 12, 24, 36 and 48. So the buffer must hold at least 60 bytes.
                Byte[] readBuffer = _astroConnection.SendModbusDefaultReadRequest(Convert.ToByte(slaveID));

                string sDeviceOrderNumber = "";
                string sDeviceSerialNumber = "";
                string sDeviceFirmwareVersion = "";
                string sDeviceHardwareVersion = "";
                string sDeviceProductionDate = "";

                // Zero bytes are dropped wherever they appear, not only at the end. A field
                // holding 'A', 0, 'B' becomes "AB", and an all-zero field becomes an empty string.
                for (int i = 0; i < 12; i++)
                {
                    if (readBuffer[0 + i] != 0)
                        sDeviceOrderNumber += (char)readBuffer[0 + i];

                    if (readBuffer[0 + i + 12] != 0)
                        sDeviceSerialNumber += (char)readBuffer[0 + i + 12];

                    if (readBuffer[0 + i + 24] != 0)
                        sDeviceFirmwareVersion += (char)readBuffer[0 + i + 24];

                    if (readBuffer[0 + i + 36] != 0)
                        sDeviceHardwareVersion += (char)readBuffer[0 + i + 36];

                    if (readBuffer[0 + i + 48] != 0)
                        sDeviceProductionDate += (char)readBuffer[0 + i + 48];
                }

                // Only these three order numbers select a model value (1, 2 or 3). Any other order
                // number leaves the model lookup at its previous value.
                switch (sDeviceOrderNumber)
                {
                    case "270705":
                        lue_Connection_DeviceModel.EditValue = 1;
                        break;
                    case "270706":
                        lue_Connection_DeviceModel.EditValue = 2;
                        break;
                    case "270707":
                        lue_Connection_DeviceModel.EditValue = 3;
                        break;
                }

                // Inserts a dot after the first character and keeps the next two. For example,
                // "123" becomes "1.23", and characters after the third are dropped. A field
                // shorter than three characters makes the indexing throw, which ends the read
                // through the outer catch.
                sDeviceFirmwareVersion = sDeviceFirmwareVersion[0].ToString() + "." + sDeviceFirmwareVersion[1].ToString() + sDeviceFirmwareVersion[2].ToString();
                sDeviceHardwareVersion = sDeviceHardwareVersion[0].ToString() + "." + sDeviceHardwareVersion[1].ToString() + sDeviceHardwareVersion[2].ToString();
                // The first eight characters are regrouped as two, two and four, separated by
                // dots. For example, "c0c1c2c3c4c5c6c7" becomes "c0c1.c2c3.c4c5c6c7". Fewer than
                // eight characters throws.
                sDeviceProductionDate = sDeviceProductionDate[0].ToString() + sDeviceProductionDate[1].ToString() + "." + sDeviceProductionDate[2].ToString() + sDeviceProductionDate[3].ToString() + "." + sDeviceProductionDate[4].ToString() + sDeviceProductionDate[5].ToString() + sDeviceProductionDate[6].ToString() + sDeviceProductionDate[7].ToString();

                txt_DeviceInformation_SerialNumber.Text = sDeviceSerialNumber;
                txt_DeviceInformation_OrderNumber.Text = sDeviceOrderNumber;
                txt_DeviceInformation_ProductionDate.Text = sDeviceProductionDate;
                txt_DeviceInformation_FirmwareVersion.Text = sDeviceFirmwareVersion;
                txt_DeviceInformation_HardwareVersion.Text = sDeviceHardwareVersion;

                // Runs after the model value is set and before any check of
                // DeviceModelProgramTimeType further down, which decides the sun, location and
                // prayer sections.
                DeviceModelControl();

                // The connection details are persisted only after the identity read succeeded. For
                // connection types other than serial and TCP client mode, the saved slave id keeps
                // its earlier value. Every request from here on takes its slave id from this
                // setting.
                Properties.Settings.Default.Connection_DeviceModel_RS485 = lue_Connection_DeviceModel.EditValue.ToString();
                if (_connectionType == EnumConnectionTypes.Serial)
                {
                    Properties.Settings.Default.Connection_BaudRate = lue_Connection_BaudRate.EditValue.ToString();
                    Properties.Settings.Default.Connection_ComPort = lue_Connection_ComPort.EditValue.ToString();
                    Properties.Settings.Default.Connection_SlaveId = lue_Connection_SlaveId1.EditValue.ToString();
                }
                else if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                {
                    Properties.Settings.Default.Connection_IPAddress = txt_Connection_IPAddressClientMode.Text;
                    Properties.Settings.Default.Connection_Port = txt_Connection_PortClientMode.Text;
                    Properties.Settings.Default.Connection_SlaveId = lue_Connection_SlaveId2.EditValue.ToString();
                    // A timeout text that is not an integer throws here, before Save. In that case
                    // none of these settings are written to disk.
                    Properties.Settings.Default.TCPReadTimeout = Convert.ToInt32(txt_Connection_TimeoutClientMode.Text);
                }
                Properties.Settings.Default.Save();

                #endregion

                #region DeviceInfo_RelaySwitchInfo

                // The second argument counts 16-bit registers, and the reply holds twice as many
                // bytes. Here 6 registers give 12 bytes, enough for three 4-byte unsigned values
                // at offsets 0, 4 and 8.
                readBuffer = _astroConnection.SendModbusReadRequest(20, 6, Convert.ToByte(Properties.Settings.Default.Connection_SlaveId));

                uint Relay1SwitchingCount = GetUIntValueFromByteArray(readBuffer, 0);
                uint Relay1OnTime = GetUIntValueFromByteArray(readBuffer, 4);
                uint Relay1OffTime = GetUIntValueFromByteArray(readBuffer, 8);

                lbl_DeviceInformation_Relay1SwitchingCount.Text = Relay1SwitchingCount.ToString();
                lbl_DeviceInformation_Relay1OnTime.Text = Relay1OnTime.ToString();
                lbl_DeviceInformation_Relay1OffTime.Text = Relay1OffTime.ToString();

                // Same layout as relay 1, read from the block that starts six registers later.
                readBuffer = _astroConnection.SendModbusReadRequest(26, 6, Convert.ToByte(Properties.Settings.Default.Connection_SlaveId));

                uint Relay2SwitchingCount = GetUIntValueFromByteArray(readBuffer, 0);
                uint Relay2OnTime = GetUIntValueFromByteArray(readBuffer, 4);
                uint Relay2OffTime = GetUIntValueFromByteArray(readBuffer, 8);

                lbl_DeviceInformation_Relay2SwitchingCount.Text = Relay2SwitchingCount.ToString();
                lbl_DeviceInformation_Relay2OnTime.Text = Relay2OnTime.ToString();
                lbl_DeviceInformation_Relay2OffTime.Text = Relay2OffTime.ToString();

                #endregion

                #region DeviceInfo_SunTime
                // Sunrise and sunset are read for every program time type except STATIC. Each is
                // three registers (hour, minute, second) at byte offsets 0, 2 and 4.
                if (DeviceModelProgramTimeType != DeviceModelProgramTimeTypes.STATIC)
                {
                    readBuffer = _astroConnection.SendModbusReadRequest(300, 3, Convert.ToByte(Properties.Settings.Default.Connection_SlaveId));

                    ushort sunriseHour = GetUShortValueFromByteArray(readBuffer, 0);
                    ushort sunriseMinute = GetUShortValueFromByteArray(readBuffer, 2);
                    ushort sunriseSecond = GetUShortValueFromByteArray(readBuffer, 4);

                    // Pads each part below 10 with a leading zero. For example, 7, 5 and 30 become
                    // "07:05:30". Values of 10 or more are shown as they are, with no range check.
                    lbl_DeviceInformation_SunriseTime.Text = (sunriseHour < 10 ? "0" : "") + sunriseHour + ":" + (sunriseMinute < 10 ? "0" : "") + sunriseMinute + ":" + (sunriseSecond < 10 ? "0" : "") + sunriseSecond;

                    readBuffer = _astroConnection.SendModbusReadRequest(303, 3, Convert.ToByte(Properties.Settings.Default.Connection_SlaveId));

                    ushort sunsetHour = GetUShortValueFromByteArray(readBuffer, 0);
                    ushort sunsetMinute = GetUShortValueFromByteArray(readBuffer, 2);
                    ushort sunsetSecond = GetUShortValueFromByteArray(readBuffer, 4);

                    lbl_DeviceInformation_SunsetTime.Text = (sunsetHour < 10 ? "0" : "") + sunsetHour + ":" + (sunsetMinute < 10 ? "0" : "") + sunsetMinute + ":" + (sunsetSecond < 10 ? "0" : "") + sunsetSecond;
                }
                #endregion

                #region DeviceInfo_PrayerTime
                // The five prayer times are only read for the PRAYER type. They sit in consecutive
                // three-register blocks starting at 400, 403, 406, 409 and 412, and each is
                // formatted like the sun times.
                if (DeviceModelProgramTimeType == DeviceModelProgramTimeTypes.PRAYER)
                {
                    readBuffer = _astroConnection.SendModbusReadRequest(400, 3, Convert.ToByte(Properties.Settings.Default.Connection_SlaveId));

                    ushort fajrTimeHour = GetUShortValueFromByteArray(readBuffer, 0);
                    ushort fajrTimeMinute = GetUShortValueFromByteArray(readBuffer, 2);
                    ushort fajrTimeSecond = GetUShortValueFromByteArray(readBuffer, 4);

                    lbl_DeviceInformation_PrayerTimesFajrTime.Text = (fajrTimeHour < 10 ? "0" : "") + fajrTimeHour + ":" + (fajrTimeMinute < 10 ? "0" : "") + fajrTimeMinute + ":" + (fajrTimeSecond < 10 ? "0" : "") + fajrTimeSecond;

                    readBuffer = _astroConnection.SendModbusReadRequest(403, 3, Convert.ToByte(Properties.Settings.Default.Connection_SlaveId));

                    ushort dhuhrTimeHour = GetUShortValueFromByteArray(readBuffer, 0);
                    ushort dhuhrTimeMinute = GetUShortValueFromByteArray(readBuffer, 2);
                    ushort dhuhrTimeSecond = GetUShortValueFromByteArray(readBuffer, 4);

                    lbl_DeviceInformation_PrayerTimesDhuhrTime.Text = (dhuhrTimeHour < 10 ? "0" : "") + dhuhrTimeHour + ":" + (dhuhrTimeMinute < 10 ? "0" : "") + dhuhrTimeMinute + ":" + (dhuhrTimeSecond < 10 ? "0" : "") + dhuhrTimeSecond;

                    readBuffer = _astroConnection.SendModbusReadRequest(406, 3, Convert.ToByte(Properties.Settings.Default.Connection_SlaveId));

                    ushort asrTimeHour = GetUShortValueFromByteArray(readBuffer, 0);
                    ushort asrTimeMinute = GetUShortValueFromByteArray(readBuffer, 2);
                    ushort asrTimeSecond = GetUShortValueFromByteArray(readBuffer, 4);

                    lbl_DeviceInformation_PrayerTimesAsrTime.Text = (asrTimeHour < 10 ? "0" : "") + asrTimeHour + ":" + (asrTimeMinute < 10 ? "0" : "") + asrTimeMinute + ":" + (asrTimeSecond < 10 ? "0" : "") + asrTimeSecond;

                    readBuffer = _astroConnection.SendModbusReadRequest(409, 3, Convert.ToByte(Properties.Settings.Default.Connection_SlaveId));

                    ushort maghribTimeHour = GetUShortValueFromByteArray(readBuffer, 0);
                    ushort maghribTimeMinute = GetUShortValueFromByteArray(readBuffer, 2);
                    ushort maghribTimeSecond = GetUShortValueFromByteArray(readBuffer, 4);

                    lbl_DeviceInformation_PrayerTimesMaghribTime.Text = (maghribTimeHour < 10 ? "0" : "") + maghribTimeHour + ":" + (maghribTimeMinute < 10 ? "0" : "") + maghribTimeMinute + ":" + (maghribTimeSecond < 10 ? "0" : "") + maghribTimeSecond;

                    readBuffer = _astroConnection.SendModbusReadRequest(412, 3, Convert.ToByte(Properties.Settings.Default.Connection_SlaveId));

                    ushort ishaTimeHour = GetUShortValueFromByteArray(readBuffer, 0);
                    ushort ishaTimeMinute = GetUShortValueFromByteArray(readBuffer, 2);
                    ushort ishaTimeSecond = GetUShortValueFromByteArray(readBuffer, 4);

                    lbl_DeviceInformation_PrayerTimesIshaTime.Text = (ishaTimeHour < 10 ? "0" : "") + ishaTimeHour + ":" + (ishaTimeMinute < 10 ? "0" : "") + ishaTimeMinute + ":" + (ishaTimeSecond < 10 ? "0" : "") + ishaTimeSecond;
                }
                #endregion

                #endregion

                #region DeviceSettings
                // Stays true while the settings controls are being filled. The assignment after
                // the catch clears it on the error path as well.
                DeviceSettingIsReading = true;

                #region DeviceSettings_DeviceSettings
                // Eight registers give 16 bytes: language, contrast and backlight time, four
                // password registers at offsets 6 to 12, and the protection flag at 14.
                readBuffer = _astroConnection.SendModbusReadRequest(700, 8, Convert.ToByte(Properties.Settings.Default.Connection_SlaveId));

                lue_DeviceSettings_Language.EditValue = Convert.ToInt32(GetUShortValueFromByteArray(readBuffer, 0));
                lue_DeviceSettings_Contrast.EditValue = Convert.ToInt32(GetUShortValueFromByteArray(readBuffer, 2));
                lue_DeviceSettings_BacklightTime.EditValue = Convert.ToInt32(GetUShortValueFromByteArray(readBuffer, 4));
                // The four password registers are joined in reverse order without padding. For
                // example, values 1, 2, 3, 4 at offsets 6, 8, 10, 12 give "4321". A register value
                // of 10 adds two characters.
                txt_DeviceSettings_Password.Text = GetUShortValueFromByteArray(readBuffer, 12).ToString() + GetUShortValueFromByteArray(readBuffer, 10).ToString() + GetUShortValueFromByteArray(readBuffer, 8).ToString() + GetUShortValueFromByteArray(readBuffer, 6).ToString();
                lue_DeviceSettings_PasswordProtection.EditValue = Convert.ToInt32(GetUShortValueFromByteArray(readBuffer, 14));
                #endregion

                #region DeviceSettings_RS485Settings
                readBuffer = _astroConnection.SendModbusReadRequest(800, 2, Convert.ToByte(Properties.Settings.Default.Connection_SlaveId));

                lue_DeviceSettings_SlaveId.EditValue = (int)GetUShortValueFromByteArray(readBuffer, 0);
                lue_DeviceSettings_BaudRate.EditValue = (int)GetUShortValueFromByteArray(readBuffer, 2);
                #endregion

                #region DeviceSettings_H1Settings
                // Fourteen registers give 28 bytes: a start time and date (hour, minute, second,
                // day, month, year) in bytes 0–11, the same fields for the end in bytes 12–23,
                // then the relay state at start and the program state.
                readBuffer = _astroConnection.SendModbusReadRequest(500, 14, Convert.ToByte(Properties.Settings.Default.Connection_SlaveId));
                ushort hour = GetUShortValueFromByteArray(readBuffer, 0);
                ushort minute = GetUShortValueFromByteArray(readBuffer, 2);
                ushort second = GetUShortValueFromByteArray(readBuffer, 4);
                ushort day = GetUShortValueFromByteArray(readBuffer, 6);
                ushort month = GetUShortValueFromByteArray(readBuffer, 8);
                // DateTime rejects day and month 0, so unset registers are shown as 1 January.
                if (day == 0)
                    day = 1;
                if (month == 0)
                    month = 1;
                // The year register holds an offset from 2000, so a value of n becomes year 2000 +
                // n.
                ushort year = (ushort)(GetUShortValueFromByteArray(readBuffer, 10) + 2000);
                // DateTime throws for an hour above 23, a minute or second above 59, a month above
                // 12, or a day past the month's end. Only zero day and month are corrected above,
                // and anything else ends the read through the outer catch.
                DateTime startDateTime = new DateTime(year, month, day, hour, minute, second);
                dtp_DeviceSettings_H1StartDateTime.Value = startDateTime;

                hour = GetUShortValueFromByteArray(readBuffer, 12);
                minute = GetUShortValueFromByteArray(readBuffer, 14);
                second = GetUShortValueFromByteArray(readBuffer, 16);
                day = GetUShortValueFromByteArray(readBuffer, 18);
                month = GetUShortValueFromByteArray(readBuffer, 20);
                if (day == 0)
                    day = 1;
                if (month == 0)
                    month = 1;
                year = (ushort)(GetUShortValueFromByteArray(readBuffer, 22) + 2000);
                DateTime endDateTime = new DateTime(year, month, day, hour, minute, second);
                dtp_DeviceSettings_H1EndDateTime.Value = endDateTime;

                lue_DeviceSettings_H1RelayStateAtStart.EditValue = Convert.ToInt32(GetUShortValueFromByteArray(readBuffer, 24));
                lue_DeviceSettings_H1ProgramState.EditValue = Convert.ToInt32(GetUShortValueFromByteArray(readBuffer, 26));
                #endregion

                #region DeviceSettings_H2Settings
                // H2 uses exactly the H1 layout, read from address 600 instead of 500.
                readBuffer = _astroConnection.SendModbusReadRequest(600, 14, Convert.ToByte(Properties.Settings.Default.Connection_SlaveId));
                hour = GetUShortValueFromByteArray(readBuffer, 0);
                minute = GetUShortValueFromByteArray(readBuffer, 2);
                second = GetUShortValueFromByteArray(readBuffer, 4);
                day = GetUShortValueFromByteArray(readBuffer, 6);
                month = GetUShortValueFromByteArray(readBuffer, 8);
                if (day == 0)
                    day = 1;
                if (month == 0)
                    month = 1;
                year = (ushort)(GetUShortValueFromByteArray(readBuffer, 10) + 2000);
                startDateTime = new DateTime(year, month, day, hour, minute, second);
                dtp_DeviceSettings_H2StartDateTime.Value = startDateTime;

                hour = GetUShortValueFromByteArray(readBuffer, 12);
                minute = GetUShortValueFromByteArray(readBuffer, 14);
                second = GetUShortValueFromByteArray(readBuffer, 16);
                day = GetUShortValueFromByteArray(readBuffer, 18);
                month = GetUShortValueFromByteArray(readBuffer, 20);
                if (day == 0)
                    day = 1;
                if (month == 0)
                    month = 1;
                year = (ushort)(GetUShortValueFromByteArray(readBuffer, 22) + 2000);
                endDateTime = new DateTime(year, month, day, hour, minute, second);
                dtp_DeviceSettings_H2EndDateTime.Value = endDateTime;

                lue_DeviceSettings_H2RelayStateAtStart.EditValue = Convert.ToInt32(GetUShortValueFromByteArray(readBuffer, 24));
                lue_DeviceSettings_H2ProgramState.EditValue = Convert.ToInt32(GetUShortValueFromByteArray(readBuffer, 26));
                #endregion

                #region DeviceSettings_OperationInfo
                // Ten registers give 20 bytes. Only the mode at offset 0 and the two relay states
                // at offsets 16 and 18 are used.
                readBuffer = _astroConnection.SendModbusReadRequest(0, 10, Convert.ToByte(Properties.Settings.Default.Connection_SlaveId));

                int mode = GetUShortValueFromByteArray(readBuffer, 0);
                lue_DeviceSettings_OperationMode.EditValue = mode;
                ts_DeviceSettings_Relay1.Enabled = false;
                ts_DeviceSettings_Relay2.Enabled = false;
                // The manual relay switches are disabled first and enabled again only when the
                // mode is 0. Every other mode leaves them read-only, although they still show the
                // device's relay states.
                if (mode == 0)
                {
                    ts_DeviceSettings_Relay1.Enabled = true;
                    ts_DeviceSettings_Relay2.Enabled = true;
                }
                // Convert.ToBoolean maps 0 to off and any nonzero register value to on.
                ts_DeviceSettings_Relay1.EditValue = Convert.ToBoolean(GetUShortValueFromByteArray(readBuffer, 16));
                ts_DeviceSettings_Relay2.EditValue = Convert.ToBoolean(GetUShortValueFromByteArray(readBuffer, 18));
                DeviceSettingIsReading = false;
                #endregion

                #endregion

                #region Program

                // A single timestamp name is shared by the program, location and prayer temp
                // files. That way the three profiles loaded by this read carry the same name.
                string profileName = DateTime.Now.ToString("yyyyMMdd_HHmmss");
                string tempFilePath = Path.Combine("settings\\program\\temp\\");

                // Earlier temp program files are removed, so the folder holds only the file
                // written by this read.
                FileHelper.DeleteFiles(tempFilePath, "*.prg");

                // The click handler is called directly, with null sender and arguments.
                btn_Program_NewProfile_Click(null, null);

                ushort[] tempUShortTime = new ushort[3];
                // Up to 100 records are read, one request each. Every record is nine registers (18
                // bytes).
                for (int profileNr = 0; profileNr < 100; profileNr++)
                {
                    // Records follow each other with a stride of nine registers from 2000. Record
                    // 0 is at 2000, record 5 at 2045, and record 99 at 2891.
                    Byte[] program = _astroConnection.SendModbusReadRequest((profileNr * 9) + 2000, 9, Convert.ToByte(Properties.Settings.Default.Connection_SlaveId));

                    ushort isActive = GetUShortValueFromByteArray(program, 16);
                    // Only records whose flag at offset 16 equals 1 are kept. Any other value
                    // skips the record, so the list can have gaps in Nr.
                    if (isActive == 1)
                    {
                        tempUShortTime[0] = GetUShortValueFromByteArray(program, 0);
                        tempUShortTime[1] = GetUShortValueFromByteArray(program, 2);
                        tempUShortTime[2] = GetUShortValueFromByteArray(program, 4);

                        // The offset at byte 6 is read as a signed value, so it can be negative.
                        // The other record fields are read as unsigned.
                        short difference = GetShortValueFromByteArray(program, 6);

                        ushort appliedDays = GetUShortValueFromByteArray(program, 8);
                        ushort detailType = GetUShortValueFromByteArray(program, 10);
                        ushort relayNr = GetUShortValueFromByteArray(program, 12);
                        ushort relayProcessType = GetUShortValueFromByteArray(program, 14);

                        ProgramProfile profile = new ProgramProfile();
                        // Nr is one-based: record 0 becomes profile 1.
                        profile.Nr = profileNr + 1;
                        profile.RelayNr = relayNr;
                        profile.RelayProcess = relayProcessType;
                        profile.DetailType = detailType;
                        // Detail type 0 uses all three time registers as hours, minutes and
                        // seconds. Types 1 and 2 keep only the first register. Any other detail
                        // type sets none of these fields.
                        switch (profile.DetailType)
                        {
                            case 0:
                                profile.DetailType0TimeSpan = new TimeSpan(tempUShortTime[0], tempUShortTime[1], tempUShortTime[2]);
                                profile.DetailType0Str = profile.DetailType0TimeSpan.Value.ToString();
                                profile.Zaman = profile.DetailType0TimeSpan;
                                break;
                            case 1:
                                profile.DetailType1 = tempUShortTime[0];
                                break;
                            case 2:
                                profile.DetailType2 = tempUShortTime[0];
                                break;
                        }
                        profile.Difference = difference;
                        profile.AppliedDays = appliedDays;
                        // Bits 1 through 7 of the mask map to the seven day flags, and bit 0 is
                        // not read. For example, a mask of 6 (binary 110) sets AppliedDays1 and
                        // AppliedDays2 only.
                        profile.AppliedDays1 = (appliedDays & (int)Math.Pow(2, 1)) > 0;
                        profile.AppliedDays2 = (appliedDays & (int)Math.Pow(2, 2)) > 0;
                        profile.AppliedDays3 = (appliedDays & (int)Math.Pow(2, 3)) > 0;
                        profile.AppliedDays4 = (appliedDays & (int)Math.Pow(2, 4)) > 0;
                        profile.AppliedDays5 = (appliedDays & (int)Math.Pow(2, 5)) > 0;
                        profile.AppliedDays6 = (appliedDays & (int)Math.Pow(2, 6)) > 0;
                        profile.AppliedDays7 = (appliedDays & (int)Math.Pow(2, 7)) > 0;

                        ProgramProfileList.Add(profile);
                    }
                }

                // The list is passed to ProgramProfileSave and then to ProgramProfileRead, using
                // the same folder and file name. A false result from the save is not acted on, and
                // the read still runs.
                if (!ProgramProfileSave(@"settings\program\temp\", profileName + ".prg"))
                {

                }
                ProgramProfileRead(@"settings\program\temp\", profileName + ".prg");
                txt_Program_ProfileName.Text = profileName;
                #endregion
                #region Location
                // The location profile is written by hand as XML, not built from the list, and
                // then loaded back below.
                tempFilePath = Path.Combine("settings\\location\\temp\\");

                FileHelper.DeleteFiles(tempFilePath, "*.loc");

                btn_Location_NewProfile_Click(null, null);

                FileHelper.CreateDirectory(tempFilePath);

                string profilePath = Path.Combine(tempFilePath, profileName + ".loc");
                if (!FileHelper.CreateFile(profilePath))
                {

                }
                // The writer creates a Profile root with a Konum child. The catch and finally
                // below close the elements, whether writing fails or not.
                XmlTextWriter textWriter = new XmlTextWriter(profilePath, Encoding.UTF8);
                textWriter.Formatting = Formatting.Indented;
                try
                {
                    textWriter.WriteStartDocument();
                    textWriter.WriteStartElement("Profile");
                    textWriter.WriteStartElement("Konum");
                    // For STATIC models the coordinate and timezone elements are left out
                    // entirely. Only the daylight-saving elements below are written.
                    if (DeviceModelProgramTimeType != DeviceModelProgramTimeTypes.STATIC)
                    {
                        // Twenty-nine registers give 58 bytes: latitude at 0–5, longitude at 6–11,
                        // the timezone sign and parts at 18–25, and two 16-byte text fields at 26
                        // and 42.
                        Byte[] dataBuffer = _astroConnection.SendModbusReadRequest(907, 29, Convert.ToByte(Properties.Settings.Default.Connection_SlaveId));
                        ushort customCoordinateInfoAssign = GetUShortValueFromByteArray(dataBuffer, 16);
                        textWriter.WriteElementString("ULKE", string.Empty);
                        textWriter.WriteElementString("SEHIR", string.Empty);
                        textWriter.WriteElementString("ILCE", string.Empty);
                        // Country, city and district are written empty, and CUSTOM is "True",
                        // because the coordinates come straight from the device.
                        textWriter.WriteElementString("CUSTOM", "True");

                        //Enlem(Latitude)
                        string fraction = GetUShortValueFromByteArray(dataBuffer, 4).ToString();
                        // A one-digit fraction gets a leading zero, so 5 becomes "05". Longer
                        // fractions are kept as they are.
                        if (fraction.Length == 1)
                            fraction = "0" + fraction;

                        // A nonzero sign register adds a minus sign. For example, sign 1, integer
                        // 41 and fraction 5 give "-41.05".
                        string lat = (GetUShortValueFromByteArray(dataBuffer, 0) == 0 ? "" : "-") + GetUShortValueFromByteArray(dataBuffer, 2).ToString() + "." + fraction;

                        //Boylam(Longitude)
                        fraction = GetUShortValueFromByteArray(dataBuffer, 10).ToString();
                        if (fraction.Length == 1)
                            fraction = "0" + fraction;

                        string lon = (GetUShortValueFromByteArray(dataBuffer, 6) == 0 ? "" : "-") + GetUShortValueFromByteArray(dataBuffer, 8).ToString() + "." + fraction;

                        // The degree, minute and second parts start at zero, so a latitude that
                        // fails to parse writes 0 for all three.
                        double deg = 0;
                        double min = 0;
                        double sec = 0;

                        double latitude1;
                        // Parsing uses the invariant culture so that the dot built above is read
                        // as the decimal separator, whatever the system locale.
                        if (double.TryParse(lat, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out latitude1))
                            Utility.ConvertDoubleToDeg(latitude1, out deg, out min, out sec);

                        // The degree, minute and second parts are truncated to whole numbers
                        // before writing, so fractional seconds are lost.
                        textWriter.WriteElementString("LAT_DEG", ((int)deg).ToString());
                        textWriter.WriteElementString("LAT_DK", ((int)min).ToString());
                        textWriter.WriteElementString("LAT_SN", ((int)sec).ToString());

                        double longitude1;
                        if (double.TryParse(lon, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out longitude1))
                            Utility.ConvertDoubleToDeg(longitude1, out deg, out min, out sec);

                        textWriter.WriteElementString("LONG_DEG", ((int)deg).ToString());
                        textWriter.WriteElementString("LONG_DK", ((int)min).ToString());
                        textWriter.WriteElementString("LONG_SN", ((int)sec).ToString());

                        // The decimal strings are also written as they were built, next to the
                        // degree, minute and second parts.
                        textWriter.WriteElementString("LAT", lat);
                        textWriter.WriteElementString("LONG", lon);

                        string area = "";
                        string subArea = "";
                        // Both text fields are sixteen bytes long. Zero bytes are skipped in the
                        // same way as in the identity fields.
                        for (int i = 0; i < 16; i++)
                        {
                            if (dataBuffer[i + 26] != 0)
                                area += (char)dataBuffer[i + 26];

                            if (dataBuffer[i + 42] != 0)
                                subArea += (char)dataBuffer[i + 42];
                        }
                        textWriter.WriteElementString("BOLGE", area);
                        textWriter.WriteElementString("ALT_BOLGE", subArea);
                        // The timezone is built from hours, minutes and seconds, and a sign
                        // register of 1 negates it. For example, 5, 30, 0 with sign 1 gives -5.5
                        // hours.
                        TimeSpan timezone = new TimeSpan(GetUShortValueFromByteArray(dataBuffer, 20), GetUShortValueFromByteArray(dataBuffer, 22), GetUShortValueFromByteArray(dataBuffer, 24));
                        double timezoneTotalHours = timezone.TotalHours;
                        timezoneTotalHours *= GetUShortValueFromByteArray(dataBuffer, 18) == 1 ? -1 : 1;
                        textWriter.WriteElementString("UTC", timezoneTotalHours.ToString());
                    }
                    // Thirteen registers give 26 bytes. This read runs for every model type,
                    // including STATIC.
                    Byte[] seasonalBuffer = _astroConnection.SendModbusReadRequest(936, 13, Convert.ToByte(Properties.Settings.Default.Connection_SlaveId));

                    ushort daylightSavingTime = GetUShortValueFromByteArray(seasonalBuffer, 0);
                    textWriter.WriteElementString("DST", daylightSavingTime.ToString());

                    // Only mode 3 writes the detailed rule fields. The month and day registers are
                    // lowered by one (device month 3 is written as 2), while the week is kept as
                    // it is. The times are joined unpadded, for example "2:0:0".
                    if (daylightSavingTime == 3)
                    {
                        textWriter.WriteElementString("DST_AY1", (GetUShortValueFromByteArray(seasonalBuffer, 2) - 1).ToString());
                        textWriter.WriteElementString("DST_HAFTA1", GetUShortValueFromByteArray(seasonalBuffer, 4).ToString());
                        textWriter.WriteElementString("DST_GUN1", (GetUShortValueFromByteArray(seasonalBuffer, 6) - 1).ToString());
                        textWriter.WriteElementString("DST_ZAMAN1", GetUShortValueFromByteArray(seasonalBuffer, 8).ToString() + ":" + GetUShortValueFromByteArray(seasonalBuffer, 10).ToString() + ":" + GetUShortValueFromByteArray(seasonalBuffer, 12).ToString());

                        textWriter.WriteElementString("DST_AY2", (GetUShortValueFromByteArray(seasonalBuffer, 14) - 1).ToString());
                        textWriter.WriteElementString("DST_HAFTA2", GetUShortValueFromByteArray(seasonalBuffer, 16).ToString());
                        textWriter.WriteElementString("DST_GUN2", (GetUShortValueFromByteArray(seasonalBuffer, 18) - 1).ToString());
                        textWriter.WriteElementString("DST_ZAMAN2", GetUShortValueFromByteArray(seasonalBuffer, 20).ToString() + ":" + GetUShortValueFromByteArray(seasonalBuffer, 22).ToString() + ":" + GetUShortValueFromByteArray(seasonalBuffer, 24).ToString());
                    }
                    else
                    {
                        // For every mode other than 3, the rule elements are still written, but
                        // empty.
                        textWriter.WriteElementString("DST_AY1", string.Empty);
                        textWriter.WriteElementString("DST_AY2", string.Empty);
                        textWriter.WriteElementString("DST_HAFTA1", string.Empty);
                        textWriter.WriteElementString("DST_HAFTA2", string.Empty);
                        textWriter.WriteElementString("DST_GUN1", string.Empty);
                        textWriter.WriteElementString("DST_GUN2", string.Empty);
                        textWriter.WriteElementString("DST_ZAMAN1", string.Empty);
                        textWriter.WriteElementString("DST_ZAMAN2", string.Empty);
                    }

                    // This closes Konum. Profile is closed by the WriteEndElement in finally,
                    // before the writer is closed.
                    textWriter.WriteEndElement();

                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    textWriter.WriteEndElement();
                    textWriter.Close();
                }

                // Loads the file just written back into the location controls, under the same
                // timestamp name as the program profile.
                LocationProfileRead(@"settings\location\temp\", profileName + ".loc");
                txt_Location_ProfileName.Text = profileName;
                #endregion
                #region Prayer
                // The prayer parameters are only read and saved for the PRAYER type. For other
                // types the prayer controls keep their previous contents.
                if (DeviceModelProgramTimeType == DeviceModelProgramTimeTypes.PRAYER)
                {
                    tempFilePath = Path.Combine("settings\\prayer\\temp\\");

                    FileHelper.DeleteFiles(tempFilePath, "*.pry");

                    btn_Prayer_NewProfile_Click(null, null);

                    FileHelper.CreateDirectory(tempFilePath);

                    profilePath = Path.Combine(tempFilePath, profileName + ".pry");
                    if (!FileHelper.CreateFile(profilePath))
                    {

                    }
                    textWriter = new XmlTextWriter(profilePath, Encoding.UTF8);
                    textWriter.Formatting = Formatting.Indented;
                    try
                    {
                        textWriter.WriteStartDocument();
                        textWriter.WriteStartElement("Profile");
                        textWriter.WriteStartElement("Namaz");

                        // Sixteen registers give 32 bytes: two angles at 0–7, the method at 8, a
                        // shadow value at 10, and five sign-and-value pairs at 12–31.
                        Byte[] prayerBuffer = _astroConnection.SendModbusReadRequest(949, 16, Convert.ToByte(Properties.Settings.Default.Connection_SlaveId));
                        ushort method = GetUShortValueFromByteArray(prayerBuffer, 8);
                        textWriter.WriteElementString("METOD", method.ToString());
                        textWriter.WriteElementString("GOLGE", GetUShortValueFromByteArray(prayerBuffer, 10).ToString());

                        // Angles are only written for the custom method, as integer.fraction with
                        // the fraction padded to two digits. For example, 18 and 5 give "18.05".
                        // Other methods write empty angle elements.
                        if (method == PrayTime.Custom)
                        {
                            string fraction = GetUShortValueFromByteArray(prayerBuffer, 2).ToString();
                            if (fraction.Length == 1)
                                fraction = "0" + fraction;
                            textWriter.WriteElementString("ANG_IMSAK", GetUShortValueFromByteArray(prayerBuffer, 0).ToString() + "." + fraction);
                            fraction = GetUShortValueFromByteArray(prayerBuffer, 6).ToString();
                            if (fraction.Length == 1)
                                fraction = "0" + fraction;
                            textWriter.WriteElementString("ANG_YATSI", GetUShortValueFromByteArray(prayerBuffer, 4).ToString() + "." + fraction);
                        }
                        else
                        {
                            textWriter.WriteElementString("ANG_IMSAK", string.Empty);
                            textWriter.WriteElementString("ANG_YATSI", string.Empty);
                        }

                        // Each adjustment is a sign register followed by a value register. For
                        // example, sign 1 and value 3 give "-3", and sign 0 gives "3".
                        textWriter.WriteElementString("TEM_IMSAK", (GetUShortValueFromByteArray(prayerBuffer, 12) == 0 ? "" : "-") + GetUShortValueFromByteArray(prayerBuffer, 14).ToString());
                        textWriter.WriteElementString("TEM_OGLE", (GetUShortValueFromByteArray(prayerBuffer, 16) == 0 ? "" : "-") + GetUShortValueFromByteArray(prayerBuffer, 18).ToString());
                        textWriter.WriteElementString("TEM_IKINDI", (GetUShortValueFromByteArray(prayerBuffer, 20) == 0 ? "" : "-") + GetUShortValueFromByteArray(prayerBuffer, 22).ToString());
                        textWriter.WriteElementString("TEM_AKSAM", (GetUShortValueFromByteArray(prayerBuffer, 24) == 0 ? "" : "-") + GetUShortValueFromByteArray(prayerBuffer, 26).ToString());
                        textWriter.WriteElementString("TEM_YATSI", (GetUShortValueFromByteArray(prayerBuffer, 28) == 0 ? "" : "-") + GetUShortValueFromByteArray(prayerBuffer, 30).ToString());
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    finally
                    {
                        // No end element is written inside the try, so this call closes Namaz and
                        // Close finishes the writer.
                        textWriter.WriteEndElement();
                        textWriter.Close();
                    }

                    PrayerProfileRead(@"settings\prayer\temp\", profileName + ".pry");
                    txt_Prayer_ProfileName.Text = profileName;
                }
                #endregion

                #region DateTime

                // The date and time section is filled by calling its read handler directly.
                // tempReading is set before PrintChart runs.
                btn_DateTime_ReadRC_Click(null, null);
                tempReading = true;
                PrintChart();
                #endregion

                // The DateTime tab is chosen both through the tab control and by clicking the
                // matching ribbon button.
                if (openMainTab)
                {
                    tabControlMain.SelectedTabPageIndex = (int)EnumMainTabPages.DateTime;
                    ribbonCheckButtonOperation_DateTime.PerformClick();
                }
                // The operation groups and buttons are enabled only here, after every read above
                // has succeeded.
                ribbonGroupOperation.Enabled = true;
                ribbonGroupConfiguration.Enabled = true;

                ribbonButtonConnection_Disconnect2.Enabled = true;
                ribbonButtonConnection_Read.Enabled = true;
                ribbonCheckButtonOperation_WriteConfiguration.Enabled = true;
                ribbonCheckButtonOperation_Program.Enabled = true;
                ribbonCheckButtonOperation_Location.Enabled = true;
                ribbonCheckButtonOperation_DateTime.Enabled = true;
                ribbonCheckButtonOperation_DeviceSettings.Enabled = true;
                ribbonCheckButtonOperation_Log.Enabled = true;
                ribbonCheckButtonOperation_DeviceInfo.Enabled = true;
                // Log export stays disabled after a read, unlike the other operation buttons.
                btn_Log_ExportExcel.Enabled = false;

                result = true;
            }
            catch (Exception error)
            {
                // The exception message is used as the key for the localized text. After the
                // message box, the connection is closed.
                HideWaitForm(1000);
                WinHelper.ShowMessageBoxError(Program.AppActiveLanguage.GetLocalizedString(error.Message), "");
                Disconnect();
            }
            // Runs on both the success and the failure path, so an exception during the settings
            // reads cannot leave the flag set.
            DeviceSettingIsReading = false;
            return result;
        }
    }
}
