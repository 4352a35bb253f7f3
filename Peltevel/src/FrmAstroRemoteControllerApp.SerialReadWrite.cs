/*
 * Copies the device's settings to and from the form over a Modbus connection, in three groups:
 * program profiles, location and prayer. SerialRead reads the registers of each group and writes
 * them into a temporary profile file named by one timestamp. It then loads that file through the
 * matching profile reader, so the editors fill from disk rather than from the raw bytes.
 * SerialWrite does the reverse: it packs the editor values into big-endian register arrays at the
 * same start addresses and sends them. It checks each reply's register count. LoadDefaultGUI and
 * the status-bar helpers set the form's disconnected state, and a successful read enables the
 * ribbon buttons again.
 */
#region

using System;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using Peltevel.Communication;

#endregion

namespace Peltevel
{
    public partial class FrmAstroRemoteControllerApp : RibbonForm
    {
        #region serial port
        /// <summary>
        /// Replaces the in-memory program list and the three temporary profiles with what the
        /// device holds. Any exception, from the connection or from file writing, skips the
        /// remaining groups and the ribbon enabling, and ends in the catch below, which
        /// disconnects.
        /// </summary>
        private void SerialRead(bool openMainTab)
        {
            ProgramProfileList.Clear();
            try
            {
                // One stamp names the .prg, .loc and .pry temp files and fills all three
                // profile-name boxes, so the files from one read can be matched to each other.
                var timeStamp = DateTime.Now.ToString("yyyyMMdd_HHmmss");

                DeviceModelControl();

                //PROGRAM PROFILE--------------------------------------------------------------------
                var directory = Path.Combine(new[] { "settings\\program\\temp\\" });
                // Removes earlier temp program files first, so the folder holds only the profile
                // from this read.
                FileHelper.DeleteFiles(directory, "*.prg");
                // The new-profile handler is called directly with null sender and event args, so
                // it must not depend on either of them.
                btn_Program_NewProfile_Click(null, null);

                byte[] readBytes;
                var timeArray = new ushort[3];

                // The device has 100 program slots of 9 registers each. Slot i starts at register
                // i*9 and becomes profile number i+1, so slot 0 is Nr 1 at address 0 and slot 99
                // is Nr 100 at address 891.
                for (int i = 0; i < 100; i++)
                {
                    readBytes = _astroConnection.SendModbusReadRequest(i * 9, 9, 1);
                    // Byte offset 16 is the ninth register of the slot. Only the value 1 marks a
                    // used slot; any other value skips the slot, so the list holds only used
                    // slots.
                    var profileExisted = GetUShortValueFromByteArray(readBytes, 16);

                    if (profileExisted == 1)
                    {
                        timeArray[0] = GetUShortValueFromByteArray(readBytes, 0);
                        timeArray[1] = GetUShortValueFromByteArray(readBytes, 2);
                        timeArray[2] = GetUShortValueFromByteArray(readBytes, 4);

                        // Only the difference is read as a signed value. The other registers in
                        // the slot are read unsigned.
                        var difference = GetShortValueFromByteArray(readBytes, 6);
                        var appliedDays = GetUShortValueFromByteArray(readBytes, 8);
                        var detailType = GetUShortValueFromByteArray(readBytes, 10);
                        var relayNr = GetUShortValueFromByteArray(readBytes, 12);
                        var relayProcess = GetUShortValueFromByteArray(readBytes, 14);

                        var profile = new ProgramProfile();

                        profile.Nr = i + 1;
                        profile.RelayNr = relayNr;
                        profile.RelayProcess = relayProcess;
                        profile.DetailType = detailType;
                        profile.Difference = difference;
                        // The detail type decides how the first three registers are read. Type 0
                        // uses all three as hours, minutes and seconds of a time of day. Types 1
                        // and 2 use only the first register, and any other type leaves all three
                        // unused.
                        switch (profile.DetailType)
                        {
                            case 0:
                                profile.DetailType0TimeSpan = new TimeSpan(timeArray[0], timeArray[1], timeArray[2]);
                                profile.DetailType0Str = profile.DetailType0TimeSpan.Value.ToString();
                                profile.Zaman = profile.DetailType0TimeSpan;
                                break;
                            case 1:
                                profile.DetailType1 = timeArray[0];
                                break;
                            case 2:
                                profile.DetailType2 = timeArray[0];
                                break;
                        }
                        profile.AppliedDays = appliedDays;
                        // Bits 1 to 7 of the day mask set AppliedDays1 to AppliedDays7, and bit 0
                        // is never checked. For example 254 (2+4+...+128) sets all seven flags,
                        // and 6 sets only days 1 and 2.
                        profile.AppliedDays1 = ((appliedDays & (int)Math.Pow(2, 1)) > 0) ? true : false;
                        profile.AppliedDays2 = ((appliedDays & (int)Math.Pow(2, 2)) > 0) ? true : false;
                        profile.AppliedDays3 = ((appliedDays & (int)Math.Pow(2, 3)) > 0) ? true : false;
                        profile.AppliedDays4 = ((appliedDays & (int)Math.Pow(2, 4)) > 0) ? true : false;
                        profile.AppliedDays5 = ((appliedDays & (int)Math.Pow(2, 5)) > 0) ? true : false;
                        profile.AppliedDays6 = ((appliedDays & (int)Math.Pow(2, 6)) > 0) ? true : false;
                        profile.AppliedDays7 = ((appliedDays & (int)Math.Pow(2, 7)) > 0) ? true : false;

                        ProgramProfileList.Add(profile);
                    }
                }

                // The list is saved and then read back from the same file, so the editor state
                // comes from the file format rather than from these objects.
                if (!ProgramProfileSave("settings\\program\\temp\\", timeStamp + ".prg"))
                {
                }
                ProgramProfileRead("settings\\program\\temp\\", timeStamp + ".prg");
                txt_Program_ProfileName.Text = timeStamp;

                //LOCATION PROFILE-------------------------------------------------------------------
                directory = Path.Combine(new[] { "settings\\location\\temp\\" });
                FileHelper.DeleteFiles(directory, "*.loc");
                btn_Location_NewProfile_Click(null, null);

                FileHelper.CreateDirectory(directory);
                var path = Path.Combine(directory, timeStamp + ".loc");
                if (!FileHelper.CreateFile(path))
                {
                }

                // The location profile is built here as XML straight from the registers instead of
                // going through the location editor. LocationProfileRead then loads it like any
                // saved file.
                var textWriter = new XmlTextWriter(path, Encoding.UTF8);
                textWriter.Formatting = Formatting.Indented;
                try
                {
                    textWriter.WriteStartDocument();   //<?xml version="1.0" encoding="utf-8" ?> 
                    textWriter.WriteStartElement("Profile");
                    textWriter.WriteStartElement("Konum");

                    // Reads 29 registers from address 906. Byte offsets: 0-10 hold latitude and
                    // longitude, 16 a format register, 18-24 the UTC sign, hours, minutes and
                    // seconds, 26-41 the region text and 42-57 the sub-region text.
                    readBytes = _astroConnection.SendModbusReadRequest(906, 29, 1);
                    var coordinateFormat = GetUShortValueFromByteArray(readBytes, 16);
                    textWriter.WriteElementString("ULKE", string.Empty);
                    textWriter.WriteElementString("SEHIR", string.Empty);
                    textWriter.WriteElementString("ILCE", string.Empty);
                    // The location is marked as custom, and the country, city and district
                    // elements are left empty, because the device holds only coordinates and
                    // names.
                    textWriter.WriteElementString("CUSTOM", "True");

                    // Each signed coordinate is stored in three registers: a sign flag (0 means
                    // positive), the integer part and the fraction digits. They are joined as
                    // text, the fraction padded to two digits, so fraction 5 gives "41.05".
                    var latStr = (GetUShortValueFromByteArray(readBytes, 0) == 0) ? "" : "-";
                    latStr += GetUShortValueFromByteArray(readBytes, 2).ToString() + "."
                              + GetUShortValueFromByteArray(readBytes, 4).ToString("00");

                    var longStr = (GetUShortValueFromByteArray(readBytes, 6) == 0) ? "" : "-";
                    longStr += GetUShortValueFromByteArray(readBytes, 8).ToString() + "."
                               + GetUShortValueFromByteArray(readBytes, 10).ToString("00");

                    double deg = 0, dk = 0, sn = 0;
                    double doubleBuffer;
                    // The text is parsed with the invariant culture because it always uses '.' as
                    // the separator. If latitude parsing fails, deg, dk and sn stay 0.
                    if (double.TryParse(latStr, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out doubleBuffer))
                        Utility.ConvertDoubleToDeg(doubleBuffer, out deg, out dk, out sn);

                    // The degree, minute and second parts are truncated to integers, so a
                    // fractional second is dropped from these elements. LAT and LONG below keep
                    // the decimal text.
                    textWriter.WriteElementString("LAT_DEG", ((int)deg).ToString());
                    textWriter.WriteElementString("LAT_DK", ((int)dk).ToString());
                    textWriter.WriteElementString("LAT_SN", ((int)sn).ToString());

                    if (double.TryParse(longStr, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out doubleBuffer))
                        Utility.ConvertDoubleToDeg(doubleBuffer, out deg, out dk, out sn);

                    textWriter.WriteElementString("LONG_DEG", ((int)deg).ToString());
                    textWriter.WriteElementString("LONG_DK", ((int)dk).ToString());
                    textWriter.WriteElementString("LONG_SN", ((int)sn).ToString());

                    textWriter.WriteElementString("LAT", latStr);
                    textWriter.WriteElementString("LONG", longStr);

                    var region = "";
                    var subRegion = "";
                    // Each name field is 16 bytes, and each byte becomes one char. Zero bytes are
                    // skipped wherever they appear, not only at the end, so the zero padding from
                    // SetStringValueToByteArray disappears.
                    for (int i = 0; i < 16; i++)
                    {
                        if (readBytes[i + 26] != 0)
                        {
                            region += (char)readBytes[i + 26];
                        }
                        if (readBytes[i + 42] != 0)
                        {
                            subRegion += (char)readBytes[i + 42];
                        }
                    }

                    textWriter.WriteElementString("BOLGE", region);
                    textWriter.WriteElementString("ALT_BOLGE", subRegion);

                    // The offset is read back as hours: sign 1 with 3, 30, 0 gives TimeSpan
                    // 3:30:00, so UTC is 3.5 and the element holds -3.5 written in the current
                    // culture.
                    var timeSpan = new TimeSpan(GetUShortValueFromByteArray(readBytes, 20), GetUShortValueFromByteArray(readBytes, 22), GetUShortValueFromByteArray(readBytes, 24));
                    var utc = timeSpan.TotalHours;
                    utc *= (GetUShortValueFromByteArray(readBytes, 18) == 1) ? -1 : 1;
                    textWriter.WriteElementString("UTC", utc.ToString());

                    // Reads the 13 DST registers at address 935, which come right after the 29
                    // location registers that start at 906.
                    readBytes = _astroConnection.SendModbusReadRequest(935, 13, 1);

                    var dst = GetUShortValueFromByteArray(readBytes, 0);
                    textWriter.WriteElementString("DST", dst.ToString());
                    // Method 3 is the only one that stores explicit start and end rules. Other
                    // methods write empty elements so the file always has the same element set.
                    if (dst == 3)
                    {
                        // Month and day are stored one higher on the device than in the editor
                        // lists, so device month 3 becomes list index 2. SerialWrite adds the 1
                        // back.
                        textWriter.WriteElementString("DST_AY1", (GetUShortValueFromByteArray(readBytes, 2) - 1).ToString());
                        textWriter.WriteElementString("DST_HAFTA1", GetUShortValueFromByteArray(readBytes, 4).ToString());
                        textWriter.WriteElementString("DST_GUN1", (GetUShortValueFromByteArray(readBytes, 6) - 1).ToString());
                        // Time parts are joined without zero padding, for example "2:0:0".
                        // SerialWrite later splits the time editor's text on ':' into three parts.
                        textWriter.WriteElementString("DST_ZAMAN1", (GetUShortValueFromByteArray(readBytes, 8)) + ":"
                                                                + (GetUShortValueFromByteArray(readBytes, 10)) + ":"
                                                                + (GetUShortValueFromByteArray(readBytes, 12)));

                        textWriter.WriteElementString("DST_AY2", (GetUShortValueFromByteArray(readBytes, 14) - 1).ToString());
                        textWriter.WriteElementString("DST_HAFTA2", GetUShortValueFromByteArray(readBytes, 16).ToString());
                        textWriter.WriteElementString("DST_GUN2", (GetUShortValueFromByteArray(readBytes, 18) - 1).ToString());
                        textWriter.WriteElementString("DST_ZAMAN2", (GetUShortValueFromByteArray(readBytes, 20)) + ":"
                                                                + (GetUShortValueFromByteArray(readBytes, 22)) + ":"
                                                                + (GetUShortValueFromByteArray(readBytes, 24)));
                    }
                    else
                    {
                        textWriter.WriteElementString("DST_AY1", string.Empty);
                        textWriter.WriteElementString("DST_AY2", string.Empty);
                        textWriter.WriteElementString("DST_HAFTA1", string.Empty);
                        textWriter.WriteElementString("DST_HAFTA2", string.Empty);
                        textWriter.WriteElementString("DST_GUN1", string.Empty);
                        textWriter.WriteElementString("DST_GUN2", string.Empty);
                        textWriter.WriteElementString("DST_ZAMAN1", string.Empty);
                        textWriter.WriteElementString("DST_ZAMAN2", string.Empty);
                    }

                    // This closes "Konum", and the finally block closes "Profile". A failed read
                    // goes on to the outer catch once the writer is closed.
                    textWriter.WriteEndElement();
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    textWriter.WriteEndElement();
                    textWriter.Close();
                }

                LocationProfileRead("settings\\location\\temp\\", timeStamp + ".loc");
                txt_Location_ProfileName.Text = timeStamp;

                //PRAYER PROFILE--------------------------------------------------------------------
                directory = Path.Combine(new[] { "settings\\prayer\\temp\\" });
                FileHelper.DeleteFiles(directory, "*.pry");
                btn_Prayer_NewProfile_Click(null, null);

                FileHelper.CreateDirectory(directory);
                path = Path.Combine(directory, timeStamp + ".pry");
                if (!FileHelper.CreateFile(path))
                {
                }

                textWriter = new XmlTextWriter(path, Encoding.UTF8);
                textWriter.Formatting = Formatting.Indented;
                try
                {
                    textWriter.WriteStartDocument();   //<?xml version="1.0" encoding="utf-8" ?> 
                    textWriter.WriteStartElement("Profile");
                    textWriter.WriteStartElement("Namaz");

                    // Reads 18 registers from address 948. Byte offsets: 0-10 hold the custom
                    // twilight angles, 12 the method, 14 the shadow value and 16-35 five
                    // sign-and-value pairs of time offsets.
                    readBytes = _astroConnection.SendModbusReadRequest(948, 18, 1);
                    var calculationMethod = GetUShortValueFromByteArray(readBytes, 12);
                    textWriter.WriteElementString("METOD", calculationMethod.ToString());
                    textWriter.WriteElementString("GOLGE", GetUShortValueFromByteArray(readBytes, 14).ToString());

                    // Angles are written only for the custom method. For other methods the
                    // elements are left empty, even though the registers are read.
                    if (calculationMethod == PrayTime.Custom)
                    {
                        textWriter.WriteElementString("ANG_IMSAK", ((GetUShortValueFromByteArray(readBytes, 0) == 0) ? "" : "-") + GetUShortValueFromByteArray(readBytes, 2) + "."
                                                                                                                    + GetUShortValueFromByteArray(readBytes, 4).ToString("00"));
                        textWriter.WriteElementString("ANG_YATSI", ((GetUShortValueFromByteArray(readBytes, 6) == 0) ? "" : "-") + GetUShortValueFromByteArray(readBytes, 8) + "."
                                                                                                                      + GetUShortValueFromByteArray(readBytes, 10).ToString("00"));
                    }
                    else
                    {
                        textWriter.WriteElementString("ANG_IMSAK", string.Empty);
                        textWriter.WriteElementString("ANG_YATSI", string.Empty);
                    }

                    // Each offset is stored as a sign register (0 means positive) and a magnitude,
                    // so sign 1 with 5 gives "-5". The write side splits the value the same way.
                    textWriter.WriteElementString("TEM_IMSAK", ((GetUShortValueFromByteArray(readBytes, 16) == 0) ? "" : "-") + GetUShortValueFromByteArray(readBytes, 18));
                    textWriter.WriteElementString("TEM_OGLE", ((GetUShortValueFromByteArray(readBytes, 20) == 0) ? "" : "-") + GetUShortValueFromByteArray(readBytes, 22));
                    textWriter.WriteElementString("TEM_IKINDI", ((GetUShortValueFromByteArray(readBytes, 24) == 0) ? "" : "-") + GetUShortValueFromByteArray(readBytes, 26));
                    textWriter.WriteElementString("TEM_AKSAM", ((GetUShortValueFromByteArray(readBytes, 28) == 0) ? "" : "-") + GetUShortValueFromByteArray(readBytes, 30));
                    textWriter.WriteElementString("TEM_YATSI", ((GetUShortValueFromByteArray(readBytes, 32) == 0) ? "" : "-") + GetUShortValueFromByteArray(readBytes, 34));
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    textWriter.WriteEndElement();
                    textWriter.Close();
                }

                PrayerProfileRead("settings\\prayer\\temp\\", timeStamp + ".pry");
                txt_Prayer_ProfileName.Text = timeStamp;

                tempReading = true;
                PrintChart();

                // The tab switch and click happen only when the caller asks for them, so a read
                // can refresh the profiles without moving the user away from the current page.
                if (openMainTab)
                {
                    tabControlMain.SelectedTabPageIndex = (int)EnumMainTabPages.Program;
                    ribbonCheckButtonOperation_Program.PerformClick();
                }

                // The configuration group and the connected-only buttons are enabled only after
                // every group has been read and loaded. A failed read never reaches these lines.
                ribbonGroupOperation.Enabled = true;
                ribbonGroupConfiguration.Enabled = true;

                ribbonButtonConnection_Disconnect2.Enabled = true;
                ribbonButtonConnection_Read.Enabled = true;
                ribbonCheckButtonOperation_WriteConfiguration.Enabled = true;
                ribbonCheckButtonOperation_Program.Enabled = true;
                ribbonCheckButtonOperation_Location.Enabled = true;
                ribbonCheckButtonOperation_DateTime.Enabled = true;
            }
            catch (Exception ex)
            {
                // Any failure in reading, including one while a profile file is written, shows a
                // localized message and drops the connection.
                HideWaitForm(1000);
                // The exception message is used as a localization key. That is why the write
                // checks throw keys such as MSG_ERR_ReadRequestResponseDataException rather than
                // readable text.
                WinHelper.ShowMessageBoxError(Program.AppActiveLanguage.GetLocalizedString(ex.Message), "");
                Disconnect();
            }
        }
        #endregion

        #region serial port
        /// <summary>
        /// Stores a value big-endian in two bytes, high byte first: 300 becomes 1 and 44. The index
        /// and the next byte must lie inside the array.
        /// </summary>
        private void SetUShortValueToByteArray(ref byte[] ByteArray, int ByteIndex, ushort Value)
        {
            ByteArray[ByteIndex] = (byte)(Value / 256);
            ByteArray[ByteIndex + 1] = (byte)(Value % 256);
        }

        /// <summary>
        /// Fills exactly ValueLength bytes from ByteIndex. Longer text is cut off and shorter text
        /// is padded with zero bytes, so "ABC" with length 16 gives 3 bytes of text and 13 zeros.
        /// Each char is cast to one byte, which keeps only the low 8 bits.
        /// </summary>
        private void SetStringValueToByteArray(ref byte[] ByteArray, int ByteIndex, string Value, int ValueLength)
        {
            for (int i = ByteIndex; i < ByteIndex + ValueLength; i++)
            {
                if (i - ByteIndex < Value.Length)
                {
                    ByteArray[i] = (byte)Value[i - ByteIndex];
                }
                else
                {
                    ByteArray[i] = 0x00;
                }
            }
        }


        /// <summary>
        /// this method writes a profile to serial port
        /// </summary>
        /// <param name="ProfileType">Profile Types:
        /// 1- All
        /// 2- Program 
        /// 3- Location
        /// 4- Prayer
        /// </param>
        private void SerialWrite(string ProfileType)
        {
            // Sections run in the order program, location, prayer. Each runs only when its
            // work-configuration combo has a value and ProfileType is that section's name or
            // "All". A failure in one section stops the later ones, but registers already written
            // stay on the device.
            try
            {
                ShowWaitForm();

                //PROGRAM PROFILE--------------------------------------------------------------------
                if (lue_WC_ProgramProfileComboBox.EditValue != null &&
                    ((ProfileType == "Program") || (ProfileType == "All")))
                {
                    // Uses the same 9-register slot layout that SerialRead parses. 254 sets day
                    // bits 1 to 7, the same bits SerialRead reads.
                    var WriteModbusDataLength = 9;
                    var allDays = 254;

                    byte[] writeBytes;
                    byte[] readBytes;
                    bool isRelayExists;

                    //write profiles
                    for (int i = 0; i < 100; i++)
                    {
                        // A new array for each slot starts all zero, so no bytes from the previous
                        // slot carry over.
                        writeBytes = new byte[WriteModbusDataLength * 2];
                        isRelayExists = false;

                        // Only a profile whose Nr is 1 to 100 can match a slot. If two profiles
                        // share a number, only the first one found is written, because of the
                        // break below.
                        foreach (ProgramProfile profile in ProgramProfileList)
                        {
                            if (profile.Nr == i + 1)
                            {
                                isRelayExists = true;
                                switch (profile.DetailType)
                                {
                                    case 0:
                                        SetUShortValueToByteArray(ref writeBytes, 0, (ushort)profile.DetailType0TimeSpan.Value.Hours);
                                        SetUShortValueToByteArray(ref writeBytes, 2, (ushort)profile.DetailType0TimeSpan.Value.Minutes);
                                        SetUShortValueToByteArray(ref writeBytes, 4, (ushort)profile.DetailType0TimeSpan.Value.Seconds);
                                        break;
                                    case 1:
                                        SetUShortValueToByteArray(ref writeBytes, 0, (ushort)profile.DetailType1);
                                        SetUShortValueToByteArray(ref writeBytes, 2, 0);
                                        SetUShortValueToByteArray(ref writeBytes, 4, 0);
                                        break;
                                    case 2:
                                        SetUShortValueToByteArray(ref writeBytes, 0, (ushort)profile.DetailType2);
                                        SetUShortValueToByteArray(ref writeBytes, 2, 0);
                                        SetUShortValueToByteArray(ref writeBytes, 4, 0);
                                        break;
                                }
                                // Casting the difference to ushort keeps negative values as two's
                                // complement, so -10 is sent as 65526.
                                SetUShortValueToByteArray(ref writeBytes, 6, (ushort)profile.Difference.Value);
                                SetUShortValueToByteArray(ref writeBytes, 8, (ushort)profile.AppliedDays);
                                SetUShortValueToByteArray(ref writeBytes, 10, (ushort)profile.DetailType);
                                SetUShortValueToByteArray(ref writeBytes, 12, (ushort)profile.RelayNr);
                                SetUShortValueToByteArray(ref writeBytes, 14, (ushort)profile.RelayProcess);
                                // Sets the used-slot flag to 1, which is the value SerialRead
                                // checks at offset 16.
                                SetUShortValueToByteArray(ref writeBytes, 16, 1);
                                break;
                            }
                        }

                        // Slots with no profile are still written, with the used flag 0 and all
                        // days set, so every slot left over from an earlier configuration is
                        // cleared.
                        if (!isRelayExists)
                        {
                            SetUShortValueToByteArray(ref writeBytes, 0, 0);
                            SetUShortValueToByteArray(ref writeBytes, 2, 0);
                            SetUShortValueToByteArray(ref writeBytes, 4, 0);
                            SetUShortValueToByteArray(ref writeBytes, 6, 0);
                            SetUShortValueToByteArray(ref writeBytes, 8, (ushort)allDays);
                            SetUShortValueToByteArray(ref writeBytes, 10, 0);
                            SetUShortValueToByteArray(ref writeBytes, 12, 0);
                            SetUShortValueToByteArray(ref writeBytes, 14, 0);
                            SetUShortValueToByteArray(ref writeBytes, 16, 0);
                        }

                        // Slot i goes to register i*9, matching the read, so profile Nr 3 (i = 2)
                        // is written at address 18.
                        readBytes = _astroConnection.SendModbusWriteRequest(i * WriteModbusDataLength, writeBytes, 1);

                        // Byte 5 of the reply is compared with the number of registers sent, 9
                        // here. A mismatch throws a localization key that the catch shows to the
                        // user.
                        if (readBytes[5] != (writeBytes.Length / 2))
                        {
                            throw new Exception("MSG_ERR_ReadRequestResponseDataException");
                        }
                    }
                }

                //LOCATION PROFILE-------------------------------------------------------------------
                if (lue_WC_LocationProfileComboBox.EditValue != null &&
                    ((ProfileType == "Location") || (ProfileType == "All")))
                {
                    var WriteModbusDataLength = 29;
                    var writeBytes = new byte[WriteModbusDataLength * 2];
                    byte[] readBytes;
                    string[] timeParts;

                    // "-0.50" gives sign 1 from parsing the whole text, then integer part 0 and
                    // fraction 50. The sign comes from the full value because "-0" alone would
                    // parse as 0. Text without a '.' has no index 1 and throws into the catch.
                    string[] strLatBuffer = txt_Location_Latitude.Text.Split('.');
                    SetUShortValueToByteArray(ref writeBytes, 0, (ushort)((double.Parse(txt_Location_Latitude.Text).CompareTo(0) < 0) ? 1 : 0));
                    SetUShortValueToByteArray(ref writeBytes, 2, (ushort)(Math.Abs(System.Convert.ToInt16(strLatBuffer[0]))));
                    SetUShortValueToByteArray(ref writeBytes, 4, (ushort)(Math.Abs(System.Convert.ToInt16(strLatBuffer[1]))));

                    string[] strLongBuffer = txt_Location_Longitude.Text.Split('.');
                    SetUShortValueToByteArray(ref writeBytes, 6, (ushort)((double.Parse(txt_Location_Longitude.Text).CompareTo(0) < 0) ? 1 : 0));
                    SetUShortValueToByteArray(ref writeBytes, 8, (ushort)(Math.Abs(System.Convert.ToInt16(strLongBuffer[0]))));
                    SetUShortValueToByteArray(ref writeBytes, 10, (ushort)(Math.Abs(System.Convert.ToInt16(strLongBuffer[1]))));
                    // Sets the register at byte offset 16 to 1; SerialRead reads the same register
                    // into coordinateFormat.
                    SetUShortValueToByteArray(ref writeBytes, 16, 1);
                    SetStringValueToByteArray(ref writeBytes, 26, txt_Location_Region.Text, 16);
                    SetStringValueToByteArray(ref writeBytes, 42, txt_Location_SubRegion.Text, 16);
                    // The unboxing cast needs EditValue to hold a boxed float. Any other boxed
                    // type or null throws here.
                    float value = (float)lue_Location_TimeZone.EditValue;
                    // -3.5 hours gives Hours -3 and Minutes -30, so the sign register is 1 and the
                    // magnitudes are 3 and 30. Seconds are always sent as 0.
                    TimeSpan timeSpan = TimeSpan.FromHours(value);
                    SetUShortValueToByteArray(ref writeBytes, 18, (timeSpan.Hours < 0) ? (ushort)1 : (ushort)0);
                    SetUShortValueToByteArray(ref writeBytes, 20, (ushort)(Math.Abs(timeSpan.Hours)));
                    SetUShortValueToByteArray(ref writeBytes, 22, (ushort)(Math.Abs(timeSpan.Minutes)));
                    SetUShortValueToByteArray(ref writeBytes, 24, 0);

                    // Uses the same 906 block and offsets that SerialRead decodes. Bytes 12-15
                    // stay zero because this code never sets them.
                    readBytes = _astroConnection.SendModbusWriteRequest(906, writeBytes, 1);
                    if (readBytes[5] != (writeBytes.Length / 2))
                    {
                        throw new Exception("MSG_ERR_ReadRequestResponseDataException");
                    }

                    int WriteModbusDataLengthDST = 13;
                    // The new zeroed array means that for any method other than 3, all DST rule
                    // registers are sent as 0.
                    writeBytes = new byte[WriteModbusDataLengthDST * 2];

                    SetUShortValueToByteArray(ref writeBytes, 0, System.Convert.ToUInt16(lue_Location_DSTMethod.EditValue));
                    // The method is compared as text, so EditValue must convert to the string "3"
                    // for the start and end rules to be written.
                    if (lue_Location_DSTMethod.EditValue.ToString() == "3")
                    {
                        // Adds back the 1 that SerialRead subtracted, so list index 2 is sent as
                        // month 3. The same holds for the day values.
                        SetUShortValueToByteArray(ref writeBytes, 2, (ushort)(System.Convert.ToInt16(lue_Location_DSTMonthStart.EditValue) + 1));
                        SetUShortValueToByteArray(ref writeBytes, 4, System.Convert.ToUInt16(lue_Location_DSTWeekStart.EditValue));
                        SetUShortValueToByteArray(ref writeBytes, 6, (ushort)(System.Convert.ToInt16(lue_Location_DSTDayStart.EditValue) + 1));

                        string str = ts_Location_DSTTimeStart.EditValue.ToString();
                        // The time editor's text must split on ':' into at least three numeric
                        // parts, for example "02:00:00". Anything else throws into the catch.
                        timeParts = str.Split(':');

                        SetUShortValueToByteArray(ref writeBytes, 8, System.Convert.ToUInt16(timeParts[0]));
                        SetUShortValueToByteArray(ref writeBytes, 10, System.Convert.ToUInt16(timeParts[1]));
                        SetUShortValueToByteArray(ref writeBytes, 12, System.Convert.ToUInt16(timeParts[2]));

                        SetUShortValueToByteArray(ref writeBytes, 14, (ushort)(System.Convert.ToInt16(lue_Location_DSTMonthEnd.EditValue) + 1));
                        SetUShortValueToByteArray(ref writeBytes, 16, System.Convert.ToUInt16(lue_Location_DSTWeekEnd.EditValue));
                        SetUShortValueToByteArray(ref writeBytes, 18, (ushort)(System.Convert.ToInt16(lue_Location_DSTDayEnd.EditValue) + 1));

                        str = ts_Location_DSTTimeEnd.EditValue.ToString();
                        timeParts = str.Split(':');

                        SetUShortValueToByteArray(ref writeBytes, 20, System.Convert.ToUInt16(timeParts[0]));
                        SetUShortValueToByteArray(ref writeBytes, 22, System.Convert.ToUInt16(timeParts[1]));
                        SetUShortValueToByteArray(ref writeBytes, 24, System.Convert.ToUInt16(timeParts[2]));
                    }

                    readBytes = _astroConnection.SendModbusWriteRequest(935, writeBytes, 1);
                    if (readBytes[5] != (writeBytes.Length / 2))
                    {
                        throw new Exception("MSG_ERR_ReadRequestResponseDataException");
                    }
                }

                //PRAYER PROFILE---------------------------------------------------------------------
                if (lue_WC_PrayerProfileComboBox.EditValue != null &&
                    ((ProfileType == "Prayer") || (ProfileType == "All")))
                {
                    var WriteModbusDataLength = 18;
                    var writeBytes = new byte[WriteModbusDataLength * 2];
                    byte[] readBytes;

                    // Angles are sent only for the custom method. Otherwise bytes 0-11 stay zero,
                    // since the array is new.
                    if (lue_Prayer_CalculationMethod.EditValue.ToString() == PrayTime.Custom.ToString())
                    {
                        string[] strFajrBuffer = txt_Prayer_FajrAngle.Text.Split('.');
                        SetUShortValueToByteArray(ref writeBytes, 0, (ushort)((double.Parse(txt_Prayer_FajrAngle.Text).CompareTo(0) < 0) ? 1 : 0));
                        SetUShortValueToByteArray(ref writeBytes, 2, (ushort)(Math.Abs(System.Convert.ToInt16(strFajrBuffer[0]))));
                        SetUShortValueToByteArray(ref writeBytes, 4, (ushort)(Math.Abs(System.Convert.ToInt16(strFajrBuffer[1]))));

                        string[] strIshaBuffer = txt_Prayer_IshaAngle.Text.Split('.');
                        SetUShortValueToByteArray(ref writeBytes, 6, (ushort)((double.Parse(txt_Prayer_IshaAngle.Text).CompareTo(0) < 0) ? 1 : 0));
                        SetUShortValueToByteArray(ref writeBytes, 8, (ushort)(Math.Abs(System.Convert.ToInt16(strIshaBuffer[0]))));
                        SetUShortValueToByteArray(ref writeBytes, 10, (ushort)(Math.Abs(System.Convert.ToInt16(strIshaBuffer[1]))));
                    }

                    SetUShortValueToByteArray(ref writeBytes, 12, System.Convert.ToUInt16(lue_Prayer_CalculationMethod.EditValue));
                    SetUShortValueToByteArray(ref writeBytes, 14, System.Convert.ToUInt16(lue_Prayer_ShadowAngle.EditValue));

                    // Each offset text must parse as a 16-bit integer. "-5" sends sign 1 and
                    // magnitude 5, which SerialRead turns back into "-5".
                    SetUShortValueToByteArray(ref writeBytes, 16, (ushort)((System.Convert.ToInt16(txt_Prayer_FajrPoiseTime.Text)) < 0 ? 1 : 0));
                    SetUShortValueToByteArray(ref writeBytes, 18, (ushort)(Math.Abs(System.Convert.ToInt16(txt_Prayer_FajrPoiseTime.Text))));

                    SetUShortValueToByteArray(ref writeBytes, 20, (ushort)((System.Convert.ToInt16(txt_Prayer_DhuhrPoiseTime.Text)) < 0 ? 1 : 0));
                    SetUShortValueToByteArray(ref writeBytes, 22, (ushort)(Math.Abs(System.Convert.ToInt16(txt_Prayer_DhuhrPoiseTime.Text))));

                    SetUShortValueToByteArray(ref writeBytes, 24, (ushort)((System.Convert.ToInt16(txt_Prayer_AsrPoiseTime.Text)) < 0 ? 1 : 0));
                    SetUShortValueToByteArray(ref writeBytes, 26, (ushort)(Math.Abs(System.Convert.ToInt16(txt_Prayer_AsrPoiseTime.Text))));

                    SetUShortValueToByteArray(ref writeBytes, 28, (ushort)((System.Convert.ToInt16(txt_Prayer_MaghribPoiseTime.Text)) < 0 ? 1 : 0));
                    SetUShortValueToByteArray(ref writeBytes, 30, (ushort)(Math.Abs(System.Convert.ToInt16(txt_Prayer_MaghribPoiseTime.Text))));

                    SetUShortValueToByteArray(ref writeBytes, 32, (ushort)((System.Convert.ToInt16(txt_Prayer_IshaPoiseTime.Text)) < 0 ? 1 : 0));
                    SetUShortValueToByteArray(ref writeBytes, 34, (ushort)(Math.Abs(System.Convert.ToInt16(txt_Prayer_IshaPoiseTime.Text))));

                    // Uses the same 948 block that SerialRead decodes.
                    readBytes = _astroConnection.SendModbusWriteRequest(948, writeBytes, 1);
                    if (readBytes[5] != (writeBytes.Length / 2))
                    {
                        throw new Exception("MSG_ERR_ReadRequestResponseDataException");
                    }
                }

                HideWaitForm(1000);
            }
            catch (Exception ex)
            {
                // On failure the connection is closed before the wait form is hidden and the
                // localized message is shown. This is the reverse order of SerialRead's catch.
                Disconnect();
                HideWaitForm(1000);
                WinHelper.ShowMessageBoxError(Program.AppActiveLanguage.GetLocalizedString(ex.Message), "");
            }
        }

        /// <summary>
        /// Puts the form into its disconnected start state: no connection type, connection page
        /// selected, configuration group and connected-only buttons disabled. SerialRead enables
        /// them again after a successful read.
        /// </summary>
        private void LoadDefaultGUI()
        {
            _connectionType = EnumConnectionTypes.None;

            tabControlMain.ShowTabHeader = DefaultBoolean.False;
            tabControlConnection.ShowTabHeader = DefaultBoolean.False;

            // Both image files are loaded from the application's base directory. A missing file
            // throws from the Icon constructor or from Image.FromFile.
            Icon = new Icon(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Assets/Image/app.ico"));
            Bitmap appIcon = (Bitmap)Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Assets/Image/icon.png"));
            rcMainRibbon.ApplicationIcon = appIcon;

            tabControlMain.SelectedTabPageIndex = (int)EnumMainTabPages.Connection;
            tabControlConnection.SelectedTabPageIndex = (int)EnumConnectionTabPages.ConnectionType;

            ribbonGroupOperation.Enabled = true;
            ribbonGroupConfiguration.Enabled = false;

            ribbonButtonConnection_Disconnect2.Enabled = false;
            ribbonButtonConnection_Read.Enabled = false;
            ribbonCheckButtonOperation_WriteConfiguration.Enabled = false;

            ribbonCheckButtonOperation_Program.Checked = false;
            ribbonCheckButtonOperation_Location.Checked = false;
            ribbonCheckButtonOperation_Prayer.Checked = false;
            ribbonCheckButtonOperation_DateTime.Checked = false;


            SetConnectionStatusInStatusBar(false);
            LoadComPorts();
            LoadLookUpEditControls();
            ClearControls();

            // Fills the three profile pickers from the .prg, .loc and .pry files under the
            // settings folders.
            string[] fileList = FileHelper.GetFileNames(@"settings\program\", "*.prg");
            LoadLookUpEdit(lue_Program_ProfileComboBox, LookUpEditHelper.SelectProfileList(fileList));

            fileList = FileHelper.GetFileNames(@"settings\location\", "*.loc");
            LoadLookUpEdit(lue_Location_ProfileComboBox, LookUpEditHelper.SelectProfileList(fileList));

            fileList = FileHelper.GetFileNames(@"settings\prayer\", "*.pry");
            LoadLookUpEdit(lue_Prayer_ProfileComboBox, LookUpEditHelper.SelectProfileList(fileList));
        }

        /// <summary>
        /// Empties the program list and detaches the grid's data source, then runs the device-model
        /// compatibility check on the emptied state.
        /// </summary>
        private void ClearControls()
        {
            ProgramProfileList.Clear();
            dgv_Program_ProfileDetail.DataSource = null;
            dgv_Program_ProfileDetail.Refresh();
            CheckProgramDeviceModelCompatibility();
        }

        /// <summary>
        /// The connected caption is set only for a serial connection; other connection types keep
        /// the current caption and only change its colour to green. When disconnected, both the
        /// caption and the colour are always reset.
        /// </summary>
        private void SetConnectionStatusInStatusBar(bool isConnected)
        {
            if (isConnected)
            {
                if (_connectionType == EnumConnectionTypes.Serial)
                {
                    lbl_statusBarLabel_ConnectionStatus.Caption =
                        Program.AppActiveLanguage.GetLocalizedString("lbl_statusBarLabel_ConnectionStatus_Connected_Usb");
                }
                lbl_statusBarLabel_ConnectionStatus.ItemAppearance.Normal.ForeColor = Color.LimeGreen;
            }
            else
            {
                lbl_statusBarLabel_ConnectionStatus.Caption =
                    Program.AppActiveLanguage.GetLocalizedString("lbl_statusBarLabel_ConnectionStatus_NotConnected");
                lbl_statusBarLabel_ConnectionStatus.ItemAppearance.Normal.ForeColor = Color.Tomato;
            }
        }
        private void LoadLookUpEditControls()
        {
        }

        #endregion
    }
}
