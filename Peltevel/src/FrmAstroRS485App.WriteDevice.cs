/*
 * Builds big-endian register blocks from the form's prayer, location and program controls and
 * writes them to the device over Modbus, then resets and drives the rest of the main form.
 * WriteDevice packs each selected block through SetUShortValueToByteArray and
 * SetStringValueToByteArray, sends it with a multi-register write and checks the echoed register
 * count. It then writes a fixed value for that block to register 3000 and checks its echo. In
 * TCP/IP client mode the link is opened before and closed after each write or read, and in
 * WriteDevice any exception ends the sequence, disconnects and shows its message as a localization
 * key. LoadDefaultGUI returns the form to its not-connected state and refills the port and profile
 * lists, while the ribbon handlers switch the main tab page and uncheck the other operation
 * buttons.
 */
#region Usings

using System;
using System.Linq;
using System.Net.Sockets;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Controls;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraCharts;

using Peltevel.Communication;
using DomainLib;

using System.Threading;
using DevExpress.XtraScheduler;
using System.Management;

#endregion

namespace Peltevel
{
    public partial class FrmAstroRS485App : RibbonForm
    {       
        /// <summary>
        /// Stores Value big-endian at ByteIndex and ByteIndex+1, high byte first, which is the
        /// register byte order every block in WriteDevice uses. For example, 1000 gives 1000 / 256
        /// = 3 and 1000 % 256 = 232, so the bytes are 3 then 232. The array must have room for both
        /// bytes.
        /// </summary>
        private void SetUShortValueToByteArray(ref byte[] ByteArray, int ByteIndex, ushort Value)
        {
            ByteArray[ByteIndex] = (byte)(Value / 256);
            ByteArray[(ByteIndex+1)] = (byte)(Value % 256);
        }

        /// <summary>
        /// Fills exactly ValueLength bytes from ByteIndex with the characters of Value, one byte
        /// per character, cutting off longer text and padding shorter text with zeros. For example,
        /// "ABC" with length 16 gives 65, 66, 67 and then thirteen zero bytes. Value must not be
        /// null, because its Length is read on every pass.
        /// </summary>
        private void SetStringValueToByteArray(ref byte[] ByteArray, int ByteIndex, string Value, int ValueLength)
        {
            for (int i = ByteIndex; i < (ByteIndex + ValueLength); i++)
            {
                // Positions past the end of Value are zero-filled, so the field always keeps its
                // full fixed width in the register block.
                if ((i - ByteIndex) < Value.Length)
                {
                    ByteArray[i] = (byte)Convert.ToChar(Value[i - ByteIndex]);
                }
                else
                {
                    ByteArray[i] = 0;
                }
            }
        }

        /// <summary>
        /// ProfileType selects the blocks: "Prayer", "Location" or "Program" writes one, "All"
        /// writes all three in that order, and any other text writes none. A block is also skipped
        /// when its write-configuration profile combo has no value.
        /// </summary>
        private void WriteDevice(string ProfileType)
        {
            // Set only after a block's value at register 3000 is confirmed; it decides whether the
            // success message appears, so a call that writes no block just closes the wait form
            // without a message.
            bool writedevicestatus = false;
            try
            {
                ShowWaitForm();

                //Device On Uart integrated TcpIp Bridge
                if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                {
                    // In TCP/IP client mode the link is opened here for this write and closed
                    // again before the success message; other connection types are not opened or
                    // closed in this method.
                    _astroConnection.Connect();
                }

                byte[] SendDataByteArray;
                byte[] ReceivedResponseDataByteArray;

                //Write Prayer Times Profile
                if ((lue_WC_PrayerProfileComboBox.EditValue != null) &&
                    ((ProfileType == "Prayer") || (ProfileType == "All")))
                {
                    int parameterLength;
                    string[] parameterValue;

                    // Sixteen registers, 32 bytes. The new array is zero-filled, so registers 0 to
                    // 3 stay zero unless the custom calculation method is chosen.
                    parameterLength = 16;
                    SendDataByteArray = new byte[parameterLength * 2];

                    // The custom case is detected by comparing the selected method's text with the
                    // text of PrayTime.Custom.
                    if (lue_Prayer_CalculationMethod.EditValue.ToString() == PrayTime.Custom.ToString())
                    {
                        // An angle such as "18.5" is split at the dot into 18 and 5 and stored in
                        // registers 0 and 1. Text without a dot has no second part, so indexing it
                        // throws and the catch block reports the failure.
                        parameterValue = txt_Prayer_FajrAngle.Text.Split('.');
                        SetUShortValueToByteArray(ref SendDataByteArray, (0 * 2), (ushort)Math.Abs(Convert.ToInt16(parameterValue[0])));
                        SetUShortValueToByteArray(ref SendDataByteArray, (1 * 2), (ushort)Math.Abs(Convert.ToInt16(parameterValue[1])));
                        parameterValue = txt_Prayer_IshaAngle.Text.Split('.');
                        SetUShortValueToByteArray(ref SendDataByteArray, (2 * 2), (ushort)Math.Abs(Convert.ToInt16(parameterValue[0])));
                        SetUShortValueToByteArray(ref SendDataByteArray, (3 * 2), (ushort)Math.Abs(Convert.ToInt16(parameterValue[1])));
                    }

                    // Registers 4 and 5 hold the calculation method and shadow angle lookup
                    // values; both EditValues must convert to a ushort.
                    SetUShortValueToByteArray(ref SendDataByteArray, (4 * 2), Convert.ToUInt16(lue_Prayer_CalculationMethod.EditValue));
                    SetUShortValueToByteArray(ref SendDataByteArray, (5 * 2), Convert.ToUInt16(lue_Prayer_ShadowAngle.EditValue));

                    // Each pause time takes two registers, a sign flag and then the magnitude:
                    // "-3" gives 1 and 3, and "5" gives 0 and 5.
                    SetUShortValueToByteArray(ref SendDataByteArray, (6 * 2), (ushort)((Convert.ToInt16(txt_Prayer_FajrPoiseTime.Text) < 0) ? 1 : 0));
                    SetUShortValueToByteArray(ref SendDataByteArray, (7 * 2), (ushort)Math.Abs(Convert.ToInt16(txt_Prayer_FajrPoiseTime.Text)));
                    SetUShortValueToByteArray(ref SendDataByteArray, (8 * 2), (ushort)((Convert.ToInt16(txt_Prayer_DhuhrPoiseTime.Text) < 0) ? 1 : 0));
                    SetUShortValueToByteArray(ref SendDataByteArray, (9 * 2), (ushort)Math.Abs(Convert.ToInt16(txt_Prayer_DhuhrPoiseTime.Text)));
                    SetUShortValueToByteArray(ref SendDataByteArray, (10 * 2), (ushort)((Convert.ToInt16(txt_Prayer_AsrPoiseTime.Text) < 0) ? 1 : 0));
                    SetUShortValueToByteArray(ref SendDataByteArray, (11 * 2), (ushort)Math.Abs(Convert.ToInt16(txt_Prayer_AsrPoiseTime.Text)));
                    SetUShortValueToByteArray(ref SendDataByteArray, (12 * 2), (ushort)((Convert.ToInt16(txt_Prayer_MaghribPoiseTime.Text) < 0) ? 1 : 0));
                    SetUShortValueToByteArray(ref SendDataByteArray, (13 * 2), (ushort)Math.Abs(Convert.ToInt16(txt_Prayer_MaghribPoiseTime.Text)));
                    SetUShortValueToByteArray(ref SendDataByteArray, (14 * 2), (ushort)((Convert.ToInt16(txt_Prayer_IshaPoiseTime.Text) < 0) ? 1 : 0));
                    SetUShortValueToByteArray(ref SendDataByteArray, (15 * 2), (ushort)Math.Abs(Convert.ToInt16(txt_Prayer_IshaPoiseTime.Text)));

                    // Writes the 16 registers starting at address 949 to the slave id stored in
                    // the settings.
                    ReceivedResponseDataByteArray = _astroConnection.SendModbusWriteRequest(949, SendDataByteArray, Convert.ToByte(Peltevel.Properties.Settings.Default.Connection_SlaveId));
                    // The reply is accepted when the echoed register count, 16 here, appears at
                    // byte 5 or at byte 11; the write fails only when neither position matches.
                    if ((ReceivedResponseDataByteArray[5] != (SendDataByteArray.Length / 2)) && (ReceivedResponseDataByteArray[11] != (SendDataByteArray.Length / 2)))
                    {
                        // The message is a localization key, which the catch block turns into
                        // display text.
                        throw new Exception("MSG_ERR_ReadRequestResponseDataException");
                    }

                    // After the block, a single fixed value for this profile type goes to register
                    // 3000, and the device's reply must echo it.
                    SendDataByteArray = new byte[2];
                    SetUShortValueToByteArray(ref SendDataByteArray, 0, 13570);
                    ReceivedResponseDataByteArray = _astroConnection.SendModbusWriteRequestSingleRegister(3000, SendDataByteArray, Convert.ToByte(Peltevel.Properties.Settings.Default.Connection_SlaveId));

                    // Fails only when the echoed high and low bytes match neither at bytes 4 and 5
                    // nor at bytes 10 and 11.
                    if (((ReceivedResponseDataByteArray[4] != SendDataByteArray[0]) || (ReceivedResponseDataByteArray[5] != SendDataByteArray[1])) && ((ReceivedResponseDataByteArray[10] != SendDataByteArray[0]) || (ReceivedResponseDataByteArray[11] != SendDataByteArray[1])))
                    {
                        throw new Exception("MSG_ERR_ReadRequestResponseDataException");
                    }

                    // Pauses for one second after the confirmed value before the next block is
                    // started.
                    System.Threading.Thread.Sleep(1000);
                    writedevicestatus = true;
                }

                //Write Location Profile
                if ((lue_WC_LocationProfileComboBox.EditValue != null) &&
                    ((ProfileType == "Location") || (ProfileType == "All")))
                {
                    int parameterLength;
                    string[] parameterValue;
                    TimeSpan timeSpan;

                    // The 29-register coordinate and region block is written only for device
                    // models whose program time type is not STATIC; the daylight-saving block
                    // below is written in every case.
                    if (DeviceModelProgramTimeType != DeviceModelProgramTimeTypes.STATIC)
                    {
                        // 29 registers: sign, degree and fraction triples for latitude and
                        // longitude in registers 0 to 5, registers 6 and 7 left zero, the flag in
                        // 8, the time zone in 9 to 12, and two 16-byte strings filling 13 to 20
                        // and 21 to 28.
                        parameterLength = 29;
                        SendDataByteArray = new byte[parameterLength * 2];

                        parameterValue = txt_Location_Latitude.Text.Split('.');
                        // The sign comes from parsing the whole text as a double, because the
                        // integer part alone loses it for values between -1 and 0: "-0.5" splits
                        // into "-0" and "5", and "-0" converts to 0. For "-12.345" the registers
                        // are 1, 12 and 345.
                        SetUShortValueToByteArray(ref SendDataByteArray, (0 * 2), (ushort)((Double.Parse(txt_Location_Latitude.Text).CompareTo(0.0) < 0) ? 1 : 0));
                        SetUShortValueToByteArray(ref SendDataByteArray, (1 * 2), (ushort)Math.Abs(Convert.ToInt16(parameterValue[0])));
                        SetUShortValueToByteArray(ref SendDataByteArray, (2 * 2), (ushort)Math.Abs(Convert.ToInt16(parameterValue[1])));
                        parameterValue = txt_Location_Longitude.Text.Split('.');
                        SetUShortValueToByteArray(ref SendDataByteArray, (3 * 2), (ushort)((Double.Parse(txt_Location_Longitude.Text).CompareTo(0.0) < 0) ? 1 : 0));
                        SetUShortValueToByteArray(ref SendDataByteArray, (4 * 2), (ushort)Math.Abs(Convert.ToInt16(parameterValue[0])));
                        SetUShortValueToByteArray(ref SendDataByteArray, (5 * 2), (ushort)Math.Abs(Convert.ToInt16(parameterValue[1])));

                        SetUShortValueToByteArray(ref SendDataByteArray, (8 * 2), 1); //0 = No Latitude,1=DD
                        // Region and subregion are each 16 bytes, that is eight registers,
                        // zero-padded or cut to fit.
                        SetStringValueToByteArray(ref SendDataByteArray, (13 * 2), txt_Location_Region.Text, 16);
                        SetStringValueToByteArray(ref SendDataByteArray, (21 * 2), txt_Location_SubRegion.Text, 16);

                        // EditValue must hold a boxed float for this cast to work. An offset of
                        // -3.5 hours gives Hours -3 and Minutes -30, stored as sign 1, 3 and 30;
                        // +5.75 gives 0, 5 and 45.
                        timeSpan = TimeSpan.FromHours((float)lue_Location_TimeZone.EditValue);
                        SetUShortValueToByteArray(ref SendDataByteArray, (9 * 2), (ushort)((timeSpan.Hours < 0) ? 1 : 0));
                        SetUShortValueToByteArray(ref SendDataByteArray, (10 * 2), (ushort)Math.Abs(timeSpan.Hours));
                        SetUShortValueToByteArray(ref SendDataByteArray, (11 * 2), (ushort)Math.Abs(timeSpan.Minutes));
                        SetUShortValueToByteArray(ref SendDataByteArray, (12 * 2), 0); //0 = No Sun Save, 1 = Active

                        // Sent to address 907 and confirmed like the prayer block, followed by its
                        // own fixed value at register 3000.
                        ReceivedResponseDataByteArray = _astroConnection.SendModbusWriteRequest(907, SendDataByteArray, Convert.ToByte(Peltevel.Properties.Settings.Default.Connection_SlaveId));
                        if ((ReceivedResponseDataByteArray[5] != (SendDataByteArray.Length / 2)) && (ReceivedResponseDataByteArray[11] != (SendDataByteArray.Length / 2)))
                        {
                            throw new Exception("MSG_ERR_ReadRequestResponseDataException");
                        }

                        SendDataByteArray = new byte[2];
                        SetUShortValueToByteArray(ref SendDataByteArray, 0, 13569);
                        ReceivedResponseDataByteArray = _astroConnection.SendModbusWriteRequestSingleRegister(3000, SendDataByteArray, Convert.ToByte(Peltevel.Properties.Settings.Default.Connection_SlaveId));

                        if (((ReceivedResponseDataByteArray[4] != SendDataByteArray[0]) || (ReceivedResponseDataByteArray[5] != SendDataByteArray[1])) && ((ReceivedResponseDataByteArray[10] != SendDataByteArray[0]) || (ReceivedResponseDataByteArray[11] != SendDataByteArray[1])))
                        {
                            throw new Exception("MSG_ERR_ReadRequestResponseDataException");
                        }

                        System.Threading.Thread.Sleep(1000);
                    }

                    {
                        // This braced block always runs for a location write. Thirteen registers:
                        // the DST method in register 0, then the start and end rules with six
                        // registers each.
                        parameterLength = 13;
                        SendDataByteArray = new byte[parameterLength * 2];

                        SetUShortValueToByteArray(ref SendDataByteArray, (0 * 2), Convert.ToUInt16(lue_Location_DSTMethod.EditValue));
                        // Only method "3" fills registers 1 to 12; for any other method they stay
                        // zero from the new array.
                        if (lue_Location_DSTMethod.EditValue.ToString() == "3") //Quick Setting
                        {
                            // Month and day lookup values are sent plus one, so index 0 becomes 1;
                            // the week value is sent unchanged.
                            SetUShortValueToByteArray(ref SendDataByteArray, (1 * 2), (ushort)(Convert.ToInt16(lue_Location_DSTMonthStart.EditValue) + 1));
                            SetUShortValueToByteArray(ref SendDataByteArray, (2 * 2), Convert.ToUInt16(lue_Location_DSTWeekStart.EditValue));
                            SetUShortValueToByteArray(ref SendDataByteArray, (3 * 2), (ushort)(Convert.ToInt16(lue_Location_DSTDayStart.EditValue) + 1));
                            // The time's text must have three colon-separated parts, as in
                            // "02:30:00", which gives 2, 30 and 0 for hours, minutes and seconds.
                            parameterValue = ts_Location_DSTTimeStart.EditValue.ToString().Split(':');
                            SetUShortValueToByteArray(ref SendDataByteArray, (4 * 2), Convert.ToUInt16(parameterValue[0]));
                            SetUShortValueToByteArray(ref SendDataByteArray, (5 * 2), Convert.ToUInt16(parameterValue[1]));
                            SetUShortValueToByteArray(ref SendDataByteArray, (6 * 2), Convert.ToUInt16(parameterValue[2]));

                            SetUShortValueToByteArray(ref SendDataByteArray, (7 * 2), (ushort)(Convert.ToInt16(lue_Location_DSTMonthEnd.EditValue) + 1));
                            SetUShortValueToByteArray(ref SendDataByteArray, (8 * 2), Convert.ToUInt16(lue_Location_DSTWeekEnd.EditValue));
                            SetUShortValueToByteArray(ref SendDataByteArray, (9 * 2), (ushort)(Convert.ToInt16(lue_Location_DSTDayEnd.EditValue) + 1));
                            parameterValue = ts_Location_DSTTimeEnd.EditValue.ToString().Split(':');
                            SetUShortValueToByteArray(ref SendDataByteArray, (10 * 2), Convert.ToUInt16(parameterValue[0]));
                            SetUShortValueToByteArray(ref SendDataByteArray, (11 * 2), Convert.ToUInt16(parameterValue[1]));
                            SetUShortValueToByteArray(ref SendDataByteArray, (12 * 2), Convert.ToUInt16(parameterValue[2]));
                        }

                        // Sent to address 936 with its 13 registers and confirmed by the same
                        // count and echo checks as the other blocks.
                        ReceivedResponseDataByteArray = _astroConnection.SendModbusWriteRequest(936, SendDataByteArray, Convert.ToByte(Peltevel.Properties.Settings.Default.Connection_SlaveId));
                        if ((ReceivedResponseDataByteArray[5] != (SendDataByteArray.Length / 2)) && (ReceivedResponseDataByteArray[11] != (SendDataByteArray.Length / 2)))
                        {
                            throw new Exception("MSG_ERR_ReadRequestResponseDataException");
                        }

                        SendDataByteArray = new byte[2];
                        SetUShortValueToByteArray(ref SendDataByteArray, 0, 13571);
                        ReceivedResponseDataByteArray = _astroConnection.SendModbusWriteRequestSingleRegister(3000, SendDataByteArray, Convert.ToByte(Peltevel.Properties.Settings.Default.Connection_SlaveId));

                        if (((ReceivedResponseDataByteArray[4] != SendDataByteArray[0]) || (ReceivedResponseDataByteArray[5] != SendDataByteArray[1])) && ((ReceivedResponseDataByteArray[10] != SendDataByteArray[0]) || (ReceivedResponseDataByteArray[11] != SendDataByteArray[1])))
                        {
                            throw new Exception("MSG_ERR_ReadRequestResponseDataException");
                        }

                        System.Threading.Thread.Sleep(1000);
                    }
                    // Set after the DST block, so a location write counts as done once both of its
                    // blocks, or only the DST block on STATIC models, are confirmed.
                    writedevicestatus = true;
                }

                //Write Program Configuration
                if ((lue_WC_ProgramProfileComboBox.EditValue != null) &&
                    ((ProfileType == "Program") || (ProfileType == "All")))
                {
                    int parameterLength;
                    int startAddress;

                    // Each of the 100 program slots is nine registers at 2000 + slot index × 9, so
                    // slot 1 starts at 2000, slot 2 at 2009 and slot 100 at 2891. Every slot is
                    // written, so a slot with no profile gets the empty pattern below.
                    parameterLength = 9;
                    startAddress = 2000;
                    int maxProgram = 100;

                    for (int i = 0; i < maxProgram; i++)
                    {
                        // A fresh zeroed buffer for each slot, so no values carry over from the
                        // previous slot.
                        SendDataByteArray = new byte[parameterLength * 2];
                        bool detailFound = false;
                        // Linear search for the profile whose Nr equals the one-based slot number.
                        // The break keeps only the first match when numbers repeat, and profiles
                        // numbered outside 1 to 100 are never sent.
                        foreach (ProgramProfile programProfile in ProgramProfileList)
                        {
                            if (programProfile.Nr == i + 1)
                            {
                                detailFound = true;
                                // Registers 0 to 2 hold the trigger: a time as hours, minutes and
                                // seconds for type 0, or one value followed by two zeros for types
                                // 1 and 2. For any other type they stay zero.
                                switch (programProfile.DetailType)
                                {
                                    case 0:
                                        // DetailType0TimeSpan must have a value here, or .Value
                                        // throws and the write stops in the catch block.
                                        SetUShortValueToByteArray(ref SendDataByteArray, (0 * 2), (ushort)(programProfile.DetailType0TimeSpan.Value.Hours));
                                        SetUShortValueToByteArray(ref SendDataByteArray, (1 * 2), (ushort)(programProfile.DetailType0TimeSpan.Value.Minutes));
                                        SetUShortValueToByteArray(ref SendDataByteArray, (2 * 2), (ushort)(programProfile.DetailType0TimeSpan.Value.Seconds));
                                        break;
                                    case 1:
                                        SetUShortValueToByteArray(ref SendDataByteArray, (0 * 2), (ushort)(programProfile.DetailType1));
                                        SetUShortValueToByteArray(ref SendDataByteArray, (1 * 2), 0);
                                        SetUShortValueToByteArray(ref SendDataByteArray, (2 * 2), 0);
                                        break;
                                    case 2:
                                        SetUShortValueToByteArray(ref SendDataByteArray, (0 * 2), (ushort)(programProfile.DetailType2));
                                        SetUShortValueToByteArray(ref SendDataByteArray, (1 * 2), 0);
                                        SetUShortValueToByteArray(ref SendDataByteArray, (2 * 2), 0);
                                        break;
                                }
                                // Registers 3 to 7 carry difference, applied days, detail type,
                                // relay number and relay process, and Difference must also have a
                                // value. Register 8 is 1 for a filled slot and 0 for an empty one.
                                SetUShortValueToByteArray(ref SendDataByteArray, (3 * 2), (ushort)programProfile.Difference.Value);
                                SetUShortValueToByteArray(ref SendDataByteArray, (4 * 2), (ushort)programProfile.AppliedDays);
                                SetUShortValueToByteArray(ref SendDataByteArray, (5 * 2), (ushort)programProfile.DetailType);
                                SetUShortValueToByteArray(ref SendDataByteArray, (6 * 2), (ushort)programProfile.RelayNr);
                                SetUShortValueToByteArray(ref SendDataByteArray, (7 * 2), (ushort)programProfile.RelayProcess);
                                SetUShortValueToByteArray(ref SendDataByteArray, (8 * 2), 1);
                                break;
                            }                                
                        }

                        // An empty slot is all zeros except register 4, which is set to 254.
                        if (!detailFound)
                        {
                            SetUShortValueToByteArray(ref SendDataByteArray, (0 * 2), 0);
                            SetUShortValueToByteArray(ref SendDataByteArray, (1 * 2), 0);
                            SetUShortValueToByteArray(ref SendDataByteArray, (2 * 2), 0);
                            SetUShortValueToByteArray(ref SendDataByteArray, (3 * 2), 0);
                            SetUShortValueToByteArray(ref SendDataByteArray, (4 * 2), 254);
                            SetUShortValueToByteArray(ref SendDataByteArray, (5 * 2), 0);
                            SetUShortValueToByteArray(ref SendDataByteArray, (6 * 2), 0);
                            SetUShortValueToByteArray(ref SendDataByteArray, (7 * 2), 0);
                            SetUShortValueToByteArray(ref SendDataByteArray, (8 * 2), 0);
                        }                            

                        // One multi-register write per slot, 100 requests in all, each checked for
                        // a nine-register echo before the next slot is built.
                        ReceivedResponseDataByteArray = _astroConnection.SendModbusWriteRequest(startAddress + (i * parameterLength), SendDataByteArray, Convert.ToByte(Peltevel.Properties.Settings.Default.Connection_SlaveId));
                        if ((ReceivedResponseDataByteArray[5] != (SendDataByteArray.Length / 2)) && (ReceivedResponseDataByteArray[11] != (SendDataByteArray.Length / 2)))
                        {
                            throw new Exception("MSG_ERR_ReadRequestResponseDataException");
                        }
                    }

                    SendDataByteArray = new byte[2];
                    // After all slots, the program block's fixed value goes to register 3000;
                    // unlike the other blocks, no pause follows it.
                    SetUShortValueToByteArray(ref SendDataByteArray, 0, 13568);

                    ReceivedResponseDataByteArray = _astroConnection.SendModbusWriteRequestSingleRegister(3000, SendDataByteArray, Convert.ToByte(Peltevel.Properties.Settings.Default.Connection_SlaveId));

                    if (((ReceivedResponseDataByteArray[4] != SendDataByteArray[0]) || (ReceivedResponseDataByteArray[5] != SendDataByteArray[1])) && ((ReceivedResponseDataByteArray[10] != SendDataByteArray[0]) || (ReceivedResponseDataByteArray[11] != SendDataByteArray[1])))
                    {
                        throw new Exception("MSG_ERR_ReadRequestResponseDataException");
                    }

                    // Each block written sets the success flag, so any write that ends here is
                    // confirmed.
                    writedevicestatus = true;
                }

                //Device On Uart integrated TcpIp Bridge
                if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                {
                    // Reached only when no exception occurred; the catch path calls the form's
                    // Disconnect instead.
                    _astroConnection.Disconnect();
                }

                HideWaitForm(1000);

                if (writedevicestatus)
                {
                    WinHelper.ShowMessageBoxInformation(Program.AppActiveLanguage.GetLocalizedString("MSG_Info_WriteProfileSuccess"), "");
                }
            }
            catch (Exception ex)
            {
                // Parsing errors, failed casts and rejected replies all end up here. The remaining
                // blocks are not written, and blocks confirmed before the failure are not rolled
                // back.
                Disconnect();
                HideWaitForm(1000);
                // ex.Message is looked up as a localization key, which matches the MSG_ERR keys
                // thrown above; messages from other exceptions go through the same lookup.
                WinHelper.ShowMessageBoxError(Program.AppActiveLanguage.GetLocalizedString(ex.Message), "");
            }

        }

        /// <summary>
        /// Resets the form to its not-connected state. Configuration controls are disabled, tab
        /// headers are hidden and the main tab starts at the connection page. It then reloads the
        /// port list and the profile lists.
        /// </summary>
        private void LoadDefaultGUI()
        {
            _connectionType = EnumConnectionTypes.None;
            tabControlMain.ShowTabHeader = DefaultBoolean.False;
            tabControlConnection.ShowTabHeader = DefaultBoolean.False;

            // Icons load from the Assets folder under the application base directory, so they are
            // found whatever the working directory is.
            this.Icon = new Icon(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Assets/Image/app.ico"));
            Bitmap bmp = (Bitmap)Bitmap.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Assets/Image/icon.png"));
            rcMainRibbon.ApplicationIcon = bmp;

            tabControlMain.SelectedTabPageIndex = (int)EnumMainTabPages.Connection;
            tabControlConnection.SelectedTabPageIndex = (int)EnumConnectionTabPages.ConnectionType;
            ribbonGroupOperation.Enabled = true;
            // Configuration, read and device-page buttons start disabled, and the operation check
            // buttons start unchecked, so none appears selected.
            ribbonGroupConfiguration.Enabled = false;
            ribbonButtonConnection_Disconnect2.Enabled = false;
            ribbonButtonConnection_Read.Enabled = false;
            ribbonCheckButtonOperation_WriteConfiguration.Enabled = false;
            ribbonCheckButtonOperation_Program.Checked = false;
            ribbonCheckButtonOperation_Location.Checked = false;
            ribbonCheckButtonOperation_Prayer.Checked = false;
            ribbonCheckButtonOperation_DateTime.Checked = false;
            ribbonCheckButtonOperation_DeviceSettings.Enabled = false;
            ribbonCheckButtonOperation_Log.Enabled = false;
            ribbonCheckButtonOperation_DeviceInfo.Enabled = false;

            // With readDeviceStatus false, the status bar shows the not-connected caption in red.
            readDeviceStatus = false;
            SetConnectionStatusInStatusBar(readDeviceStatus);

            // The port list is filled first, then the lookups, then ClearControls empties the
            // program list and grid before the profile lists are refilled.
            LoadComPorts();
            LoadLookUpEditControls();
            ClearControls();

            // LoadProfiles
            string []profileFileNames;
            // Each profile combo is filled from the file names with the matching extension in its
            // settings folder: .prg for program, .loc for location and .pry for prayer.
            profileFileNames = FileHelper.GetFileNames(@"settings\program\", "*.prg");
            LoadLookUpEdit(this.lue_Program_ProfileComboBox, LookUpEditHelper.SelectProfileList(profileFileNames));
            profileFileNames = FileHelper.GetFileNames(@"settings\location\", "*.loc");
            LoadLookUpEdit(this.lue_Location_ProfileComboBox, LookUpEditHelper.SelectProfileList(profileFileNames));
            profileFileNames = FileHelper.GetFileNames(@"settings\prayer\", "*.pry");
            LoadLookUpEdit(this.lue_Prayer_ProfileComboBox, LookUpEditHelper.SelectProfileList(profileFileNames));
        }

        /// <summary>
        /// Empties the in-memory program list and unbinds the grid, setting DataSource to null
        /// before Refresh so no stale rows stay visible, then reruns the device model compatibility
        /// check.
        /// </summary>
        private void ClearControls()
        {
            ProgramProfileList.Clear();
            dgv_Program_ProfileDetail.DataSource = null;
            dgv_Program_ProfileDetail.Refresh();

            CheckProgramDeviceModelCompatibility();
        }

        /// <summary>
        /// When connected, the caption names the transport and is drawn in lime green. For a
        /// connection type that is neither Serial nor TcpIpClientMode the caption is left
        /// unchanged, but the colour still turns green. When not connected, the not-connected
        /// caption is shown in tomato red.
        /// </summary>
        private void SetConnectionStatusInStatusBar(bool isConnected)
        {
            if (isConnected)
            {
                if (_connectionType == EnumConnectionTypes.Serial)
                {
                    lbl_statusBarLabel_ConnectionStatus.Caption = Program.AppActiveLanguage.GetLocalizedString("lbl_statusBarLabel_ConnectionStatus_Connected_Usb");
                }
                else if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                {
                    lbl_statusBarLabel_ConnectionStatus.Caption = Program.AppActiveLanguage.GetLocalizedString("lbl_statusBarLabel_ConnectionStatus_Connected_TcpIp");
                }

                lbl_statusBarLabel_ConnectionStatus.ItemAppearance.Normal.ForeColor = Color.LimeGreen;
            }
            else
            {
                lbl_statusBarLabel_ConnectionStatus.Caption = Program.AppActiveLanguage.GetLocalizedString("lbl_statusBarLabel_ConnectionStatus_NotConnected"); ;
                lbl_statusBarLabel_ConnectionStatus.ItemAppearance.Normal.ForeColor = Color.Tomato;
            }
        }

        private void LoadLookUpEditControls()
        {
        }

        /// <summary>
        /// Rebinds a lookup to a data source whose items expose Name and Value: Name is shown,
        /// while Value is hidden and becomes the EditValue. Selection, columns and data source are
        /// cleared first, so repeated calls replace the columns instead of adding to them, and the
        /// lookup starts with no selection.
        /// </summary>
        public static void LoadLookUpEdit(LookUpEdit lue, object dataSource)
        {
            lue.EditValue = null;

            lue.Properties.Columns.Clear();
            lue.Properties.DataSource = null;

            lue.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo
            {
                FieldName = "Name",
                Caption = Program.AppActiveLanguage.GetLocalizedString("lue_SelectBox_NameHeader")
            });
            lue.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo
            {
                FieldName = "Value",
                Caption = Program.AppActiveLanguage.GetLocalizedString("lue_SelectBox_ValueHeader"),
                Visible = false
            });

            lue.Properties.DisplayMember = "Name";
            lue.Properties.ValueMember = "Value";
            lue.Properties.DataSource = dataSource;
        }

        /// <summary>
        /// Lists ports from WMI entries whose caption contains "(COM". The value is the text after
        /// the last "(": for example, "USB Serial (COM3)" yields the value "COM3".
        /// </summary>
        private void LoadComPorts()
        {
            List<LookUpEditItemInfo<string>> portNameList = new List<LookUpEditItemInfo<string>>();
            try
            {
                // WMI query for Plug and Play entries whose caption contains "(COM"; each caption
                // becomes the item name, and the port inside its last bracket becomes the value.
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPEntity WHERE Caption like '%(COM%'");
                foreach (ManagementObject queryObj in searcher.Get())
                {
                    portNameList.Add(new LookUpEditItemInfo<string>()
                    {
                        Name = queryObj["Caption"].ToString(),
                        Value = queryObj["Caption"].ToString().Substring(queryObj["Caption"].ToString().LastIndexOf("(") + 1).Replace(")", "").Trim()
                    });
                }
            }
            catch (ManagementException)
            {
                // If WMI fails, any partial results are dropped and COM1 to COM255 are offered
                // instead, 255 entries. Only ManagementException is handled; other exceptions
                // leave this method.
                portNameList.Clear();

                for (int comPortNO = 1; comPortNO < 256; comPortNO++)
                {
                    portNameList.Add(new LookUpEditItemInfo<string>()
                    {
                        Name = "COM" + comPortNO.ToString(),
                        Value = "COM" + comPortNO.ToString()
                    });
                }
            }

            lue_Connection_ComPort.EditValue = null;

            lue_Connection_ComPort.Properties.Columns.Clear();
            lue_Connection_ComPort.Properties.DataSource = null;

            lue_Connection_ComPort.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo
            {
                FieldName = "Name",
                Caption = Program.AppActiveLanguage.GetLocalizedString("lue_SelectBox_NameHeader")
            });
            lue_Connection_ComPort.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo
            {
                FieldName = "Value",
                Caption = Program.AppActiveLanguage.GetLocalizedString("lue_SelectBox_ValueHeader"),
                Visible = false
            });

            // Unlike LoadLookUpEdit, the port value such as "COM3" is both displayed and stored.
            lue_Connection_ComPort.Properties.DisplayMember = "Value";
            lue_Connection_ComPort.Properties.ValueMember = "Value";
            lue_Connection_ComPort.Properties.DataSource = portNameList;

            // The saved port is reselected when it is still in the list; otherwise the first port
            // is chosen, and an empty list leaves no selection.
            string selectedComPort = Peltevel.Properties.Settings.Default.Connection_ComPort;
            if ((portNameList.Count > 0) && (portNameList.Any(a => { return (a.Value == selectedComPort); })))
            {
                lue_Connection_ComPort.EditValue = selectedComPort;
            }
            else if (portNameList.Count > 0)
            {
                lue_Connection_ComPort.EditValue = portNameList[0].Value;
            }
        }

        private void ribbonButtonConnection_Disconnect2_ItemClick(object sender, ItemClickEventArgs e)
        {
            Disconnect();
        }

        /// <summary>
        /// ReadDevice is told whether the write-configuration page was showing when the read
        /// began.
        /// </summary>
        private void ribbonButtonConnection_Read_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The wait form is shown first, so it covers the connect attempt as well as the read.
            ShowWaitForm();

            bool timeSettingsPageShow = false;
            if (tabControlMain.SelectedTabPageIndex == (int)EnumMainTabPages.WriteConfiguration)
            {
                timeSettingsPageShow = true;
            }

            //Device On Uart integrated TcpIp Bridge
            if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
            {
                // A failed TCP/IP connect hides the wait form, shows the localized message and
                // returns without reading.
                try
                {
                    _astroConnection.Connect();
                }
                catch (Exception ex)
                {
                    HideWaitForm(1000);
                    WinHelper.ShowMessageBoxError(Program.AppActiveLanguage.GetLocalizedString(ex.Message), "");
                    return;
                }
            }

            ReadDevice(timeSettingsPageShow);

            //Device On Uart integrated TcpIp Bridge
            if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
            {
                // Closed after the read, matching the per-operation connect above.
                _astroConnection.Disconnect();
            }

            HideWaitForm(1000);
        }

        /// <summary>
        /// Each operation button selects its tab page and unchecks all the others, so the buttons
        /// act as a single choice.
        /// </summary>
        private void ribbonCheckButtonOperation_WriteConfiguration_ItemClick(object sender, ItemClickEventArgs e)
        {
            tabControlMain.SelectedTabPageIndex = (int)EnumMainTabPages.WriteConfiguration;
            ribbonCheckButtonOperation_Program.Checked = false;
            ribbonCheckButtonOperation_Location.Checked = false;
            ribbonCheckButtonOperation_Prayer.Checked = false;
            ribbonCheckButtonOperation_DateTime.Checked = false;
            ribbonCheckButtonOperation_DeviceSettings.Checked = false;
            ribbonCheckButtonOperation_DeviceInfo.Checked = false;
            ribbonCheckButtonOperation_Log.Checked = false;
        }

        /// <summary>
        /// Follows the same pattern as the write-configuration button: selects its own page and
        /// unchecks every other operation button.
        /// </summary>
        private void ribbonCheckButtonOperation_DateTime_ItemClick(object sender, ItemClickEventArgs e)
        {
            tabControlMain.SelectedTabPageIndex = (int)EnumMainTabPages.DateTime;
            ribbonCheckButtonOperation_WriteConfiguration.Checked = false;
            ribbonCheckButtonOperation_Program.Checked = false;
            ribbonCheckButtonOperation_Location.Checked = false;
            ribbonCheckButtonOperation_Prayer.Checked = false;
            ribbonCheckButtonOperation_DeviceSettings.Checked = false;
            ribbonCheckButtonOperation_DeviceInfo.Checked = false;
            ribbonCheckButtonOperation_Log.Checked = false;
        }

        private void ribbonCheckButtonOperation_Program_ItemClick(object sender, ItemClickEventArgs e)
        {
            tabControlMain.SelectedTabPageIndex = (int)EnumMainTabPages.Program;
            ribbonCheckButtonOperation_WriteConfiguration.Checked = false;
            ribbonCheckButtonOperation_Location.Checked = false;
            ribbonCheckButtonOperation_Prayer.Checked = false;
            ribbonCheckButtonOperation_DateTime.Checked = false;
            ribbonCheckButtonOperation_DeviceSettings.Checked = false;
            ribbonCheckButtonOperation_DeviceInfo.Checked = false;
            ribbonCheckButtonOperation_Log.Checked = false;
        }

        private void ribbonCheckButtonOperation_Location_ItemClick(object sender, ItemClickEventArgs e)
        {
            tabControlMain.SelectedTabPageIndex = (int)EnumMainTabPages.Location;
            ribbonCheckButtonOperation_WriteConfiguration.Checked = false;
            ribbonCheckButtonOperation_Program.Checked = false;
            ribbonCheckButtonOperation_Prayer.Checked = false;
            ribbonCheckButtonOperation_DateTime.Checked = false;
            ribbonCheckButtonOperation_DeviceSettings.Checked = false;
            ribbonCheckButtonOperation_DeviceInfo.Checked = false;
            ribbonCheckButtonOperation_Log.Checked = false;
        }

        private void ribbonCheckButtonOperation_Prayer_ItemClick(object sender, ItemClickEventArgs e)
        {
            tabControlMain.SelectedTabPageIndex = (int)EnumMainTabPages.Prayer;
            ribbonCheckButtonOperation_WriteConfiguration.Checked = false;
            ribbonCheckButtonOperation_Program.Checked = false;
            ribbonCheckButtonOperation_Location.Checked = false;
            ribbonCheckButtonOperation_DateTime.Checked = false;
            ribbonCheckButtonOperation_DeviceSettings.Checked = false;
            ribbonCheckButtonOperation_DeviceInfo.Checked = false;
            ribbonCheckButtonOperation_Log.Checked = false;
        }

        private void ribbonCheckButtonOperation_DeviceSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            tabControlMain.SelectedTabPageIndex = (int)EnumMainTabPages.DeviceSettings;
            ribbonCheckButtonOperation_WriteConfiguration.Checked = false;
            ribbonCheckButtonOperation_Program.Checked = false;
            ribbonCheckButtonOperation_Location.Checked = false;
            ribbonCheckButtonOperation_Prayer.Checked = false;
            ribbonCheckButtonOperation_DateTime.Checked = false;
            ribbonCheckButtonOperation_DeviceInfo.Checked = false;
            ribbonCheckButtonOperation_Log.Checked = false;
        }

        private void ribbonCheckButtonOperation_DeviceInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            tabControlMain.SelectedTabPageIndex = (int)EnumMainTabPages.DeviceInfo;
            ribbonCheckButtonOperation_WriteConfiguration.Checked = false;
            ribbonCheckButtonOperation_Program.Checked = false;
            ribbonCheckButtonOperation_Location.Checked = false;
            ribbonCheckButtonOperation_Prayer.Checked = false;
            ribbonCheckButtonOperation_DateTime.Checked = false;
            ribbonCheckButtonOperation_DeviceSettings.Checked = false;
            ribbonCheckButtonOperation_Log.Checked = false;
        }

        private void ribbonCheckButtonOperation_Log_ItemClick(object sender, ItemClickEventArgs e)
        {
            tabControlMain.SelectedTabPageIndex = (int)EnumMainTabPages.Log;
            ribbonCheckButtonOperation_WriteConfiguration.Checked = false;
            ribbonCheckButtonOperation_Program.Checked = false;
            ribbonCheckButtonOperation_Location.Checked = false;
            ribbonCheckButtonOperation_Prayer.Checked = false;
            ribbonCheckButtonOperation_DateTime.Checked = false;
            ribbonCheckButtonOperation_DeviceSettings.Checked = false;
            ribbonCheckButtonOperation_DeviceInfo.Checked = false;
        }

        /// <summary>
        /// The about dialog is shown modally and disposed once it closes, because a form shown with
        /// ShowDialog is not disposed when it is closed.
        /// </summary>
        private void ribbonButtonAbout_About_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmAbout frmAbout = new FrmAbout();
            frmAbout.ShowDialog();
            frmAbout.Dispose();
        }

        /// <summary>
        /// While the write-configuration page is already showing, a second click on its button is
        /// forced back to checked, so the button of the selected page never appears unchecked. The
        /// handler expects e.Item to be a BarCheckItem; otherwise control is null and setting
        /// Checked throws.
        /// </summary>
        private void ribbonCheckButtonOperation_WriteConfiguration_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (tabControlMain.SelectedTabPageIndex == (int)EnumMainTabPages.WriteConfiguration)
            {
                BarCheckItem control = e.Item as BarCheckItem;
                control.Checked = true;
            }
        }

        /// <summary>
        /// Applies the same guard to the date/time button and its page.
        /// </summary>
        private void ribbonCheckButtonOperation_DateTime_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (tabControlMain.SelectedTabPageIndex == (int)EnumMainTabPages.DateTime)
            {
                BarCheckItem control = e.Item as BarCheckItem;
                control.Checked = true;
            }
        }
    }
}
