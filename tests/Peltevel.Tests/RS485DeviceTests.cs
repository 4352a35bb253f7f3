using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Xunit;

namespace Peltevel.Tests
{
    /// <summary>
    /// The Astro RS485 window against the device stand-in: connect, read, date-time, device settings,
    /// log, device information, language, About and exit.
    /// </summary>
    [Collection("Forms")]
    public class RS485DeviceTests
    {
        /// <summary>
        /// The expected text is the localized status label whose resource key ends with the status
        /// name. The comparison therefore holds in any active language.
        /// </summary>
        private static void AssertStatus(Form form, string status)
        {
            Assert.Equal(App.Text("lbl_statusBarLabel_ConnectionStatus_" + status), App.Status(form));
        }

        /// <summary>
        /// Relay switches are named by number, so 1 and 2 give ts_DeviceSettings_Relay1 and
        /// ts_DeviceSettings_Relay2.
        /// </summary>
        private static ToggleSwitch Relay(Form form, int relay)
        {
            return App.Get<ToggleSwitch>(form, "ts_DeviceSettings_Relay" + relay);
        }

        /// <summary>Clicks a save button and checks the block it wrote and the commit value in register 3000.</summary>
        private static void Saves(FrmAstroRS485App form, Device device, string button, int address, ushort[] block, int commit)
        {
            App.Click(form, button);
            // The read covers exactly block.Length registers from address, so a save that writes
            // too few or too many registers fails here.
            Assert.Equal(block, App.Registers(device, address, block.Length));
            Assert.Equal(commit, App.Registers(device, 3000, 1)[0]);
        }

        /// <summary>Runs the test on the window connected over TCP to a stand-in started with these options.</summary>
        private static void Connected(Action<FrmAstroRS485App, Device> test, string extra = "")
        {
            using (var device = new Device(extra: extra))
            {
                var form = App.Open<FrmAstroRS485App>();
                try
                {
                    // The form is opened before connecting so that App.Close in the finally block
                    // always runs. The device is disposed only after the form is closed, because
                    // the using block wraps the try.
                    App.ConnectTcp(form, device.Port);
                    test(form, device);
                }
                finally { App.Close(form); }
            }
        }

        [Fact]
        public void ConnectsSeriallyOnTheChosenComPort()
        {
            using (var device = new Device(serial: true))
            {
                var form = App.Open<FrmAstroRS485App>();
                try
                {
                    // The serial panel is opened and the port list refreshed before a port is
                    // chosen. After the refresh the list holds 255 entries.
                    App.Click(form, "btn_Connection_ConnectWithSerial");
                    App.Click(form, "btn_Connection_RefreshComPorts");
                    var ports = (System.Collections.IList)App.Lookup(form, "lue_Connection_ComPort").Properties.DataSource;
                    Assert.Equal(255, ports.Count);
                    App.Lookup(form, "lue_Connection_ComPort").EditValue = device.ComPort;
                    App.Lookup(form, "lue_Connection_BaudRate").EditValue = 7;
                    App.Lookup(form, "lue_Connection_SlaveId1").EditValue = 1;
                    App.Click(form, "btn_Connection_SerialConnect");
                    Assert.Empty(App.Messages);
                    AssertStatus(form, "Connected_Usb");
                    Assert.Equal("270707", App.ControlText(form, "txt_DeviceInformation_OrderNumber"));
                    // A successful serial connection stores the port in the user settings.
                    Assert.Equal(device.ComPort, Properties.Settings.Default.Connection_ComPort);
                    App.Ribbon(form, "ribbonButtonConnection_Disconnect2");
                    AssertStatus(form, "NotConnected");
                }
                finally { App.Close(form); }
            }
        }

        [Fact]
        public void ConnectsOverTcpOnlyWithAValidAddressAndPort()
        {
            using (var device = new Device())
            {
                var form = App.Open<FrmAstroRS485App>();
                try
                {
                    // Each pair is address then port: an empty address, a non-IP address, an empty
                    // port and a non-numeric port. Any one of them must give only the
                    // connection-info error.
                    foreach (var entry in new[] { new[] { "", "502" }, new[] { "not-an-ip", "502" }, new[] { "127.0.0.1", "" }, new[] { "127.0.0.1", "port" } })
                    {
                        App.Messages.Clear();
                        // ConnectTcp takes the port first and the address second, so entry[1] and
                        // entry[0] are passed in reverse order.
                        App.ConnectTcp(form, entry[1], entry[0]);
                        Assert.Equal(new[] { App.Text("MSG_ERR_EnterConnectionInfo") }, App.Messages);
                    }
                    App.Messages.Clear();
                    App.ConnectTcp(form, device.Port);
                    Assert.Empty(App.Messages);
                    AssertStatus(form, "Connected_TcpIp");
                    // Only the valid connection is stored in the settings, so the rejected entries
                    // before it must not overwrite them.
                    Assert.Equal("127.0.0.1", Properties.Settings.Default.Connection_IPAddress);
                    Assert.Equal(device.Port.ToString(), Properties.Settings.Default.Connection_Port);
                }
                finally { App.Close(form); }
            }
        }

        [Theory]
        [InlineData(1, false, 0)]
        [InlineData(2, false, 1)]
        [InlineData(3, true, 2)]
        public void OfflineModeOpensTheProfilesForTheChosenModel(int model, bool prayer, int timeType)
        {
            // A program profile with a prayer row is listed only for the model that knows prayer times.
            Directory.CreateDirectory("settings/program");
            // The profile holds a program row of type 2. With model 3 it appears in the profile
            // list, and with models 1 and 2 it does not.
            File.WriteAllText("settings/program/rs485_offline_prayer.prg", "<Profile><Program><type>2</type></Program></Profile>");
            var form = App.Open<FrmAstroRS485App>();
            try
            {
                // Only the model 1 case also checks the empty choice: the Offline button then asks
                // for a model and leaves the window on tab page 1.
                if (model == 1)
                {
                    App.Lookup(form, "lue_Connection_DeviceModel").EditValue = null;
                    App.Click(form, "btn_Connection_Offline");
                    Assert.Equal(new[] { App.Text("MSG_ERR_SelectDeviceModel") }, App.Messages);
                    Assert.Equal(1, App.TabPage(form));
                }
                App.Lookup(form, "lue_Connection_DeviceModel").EditValue = model;
                App.Click(form, "btn_Connection_Offline");
                // Offline mode jumps to tab page 4. The ribbon Read button stays disabled because
                // there is no connection.
                Assert.Equal(4, App.TabPage(form));
                Assert.True(App.Get<BarItem>(form, "ribbonCheckButtonOperation_Location").Enabled);
                Assert.Equal(prayer, App.Get<BarItem>(form, "ribbonCheckButtonOperation_Prayer").Enabled);
                Assert.False(App.Get<BarItem>(form, "ribbonButtonConnection_Read").Enabled);
                // Across the three cases the program time type equals model minus one: 1 gives 0,
                // 2 gives 1 and 3 gives 2.
                Assert.Equal(timeType, form.DeviceModelProgramTimeType);
                Assert.Equal(model.ToString(), Properties.Settings.Default.Connection_DeviceModel_RS485);
                var profiles = (System.Collections.IEnumerable)App.Lookup(form, "lue_Program_ProfileComboBox").Properties.DataSource;
                Assert.Equal(model == 3, profiles.Cast<LookUpEditItemInfo<string>>().Any(p => p.Name == "rs485_offline_prayer"));
                AssertStatus(form, "NotConnected");
                App.Ribbon(form, "ribbonCheckButtonOperation_Location");
                App.Click(form, "btn_Location_NewProfile");
                // The latitude group of a new location profile is enabled for models 2 and 3, and
                // disabled for model 1.
                Assert.Equal(model != 1, App.Get<GroupBox>(form, "gb_Location_Latitude").Enabled);
            }
            finally
            {
                App.Close(form);
                // The profile file is removed even when an assertion fails, so that it does not
                // show up in other tests' profile lists.
                File.Delete("settings/program/rs485_offline_prayer.prg");
            }
        }

        [Fact]
        public void ReadFillsEveryTabAndTheTempProfiles()
        {
            Connected((form, device) =>
            {
                Assert.Empty(App.Messages);
                // The Read done on connect fills the controls and leaves the window on tab page 3.
                Assert.Equal(3, App.TabPage(form));
                Assert.Equal(4, App.Value(form, "lue_DeviceSettings_Contrast"));
                Assert.Equal("1234", App.ControlText(form, "txt_DeviceSettings_Password"));
                Assert.Equal(7, App.Value(form, "lue_DeviceSettings_BaudRate"));
                Assert.Equal(new DateTime(2025, 10, 29, 0, 0, 0), App.Get<DateTimePicker>(form, "dtp_DeviceSettings_H2StartDateTime").Value);
                Assert.Equal(1, App.Value(form, "lue_DeviceSettings_OperationMode"));
                Assert.True(Relay(form, 2).IsOn);
                // Relay 2 is switched on but disabled, since the operation mode read back is 1.
                // Relays become editable under mode 0, as the settings test shows.
                Assert.False(Relay(form, 2).Enabled);

                // The Read writes exactly one temporary program, location and prayer profile. The
                // program profile's file name, without extension, is the name shown in the profile
                // box.
                string[] programs = Directory.GetFiles("settings/program/temp", "*.prg");
                Assert.Equal(Path.GetFileNameWithoutExtension(Assert.Single(programs)), App.ControlText(form, "txt_Program_ProfileName"));
                Assert.Equal(3, App.Get<DataGridView>(form, "dgv_Program_ProfileDetail").Rows.Count);
                Assert.Single(Directory.GetFiles("settings/location/temp", "*.loc"));
                Assert.Equal("39.93", App.ControlText(form, "txt_Location_Latitude"));
                Assert.Equal("ANKARA", App.ControlText(form, "txt_Location_Region"));
                Assert.Equal(0, App.Value(form, "lue_Location_DSTMethod"));
                string prayer = File.ReadAllText(Assert.Single(Directory.GetFiles("settings/prayer/temp", "*.pry")));
                // The prayer calculation method 7 is both in the temp file and in the lookup, so
                // the file and the form agree.
                Assert.Contains("<METOD>7</METOD>", prayer);
                Assert.Equal(7, App.Value(form, "lue_Prayer_CalculationMethod"));
                Assert.Equal("18.00", App.ControlText(form, "txt_Prayer_FajrAngle"));
                Assert.Equal("5", App.ControlText(form, "txt_Prayer_DhuhrPoiseTime"));

                // The ribbon Read takes what changed on the device since: here a holiday never set
                // (all zero), read on a machine whose culture writes decimal commas.
                App.Registers(device, 701, 1, 2);
                // Register 701 is the contrast entry of the general block at 700 and is set to 2.
                // Zeroing register 2026 drops the program grid from 3 rows to 2, and the 14 zeros
                // overwrite the whole holiday 1 block at 500.
                App.Registers(device, 2026, 1, 0);
                App.Registers(device, 500, 14, new ushort[14]);
                // The culture is switched for this Read alone, and decimal commas must not break
                // the parse.
                App.ReadIn(form, "de-DE");
                Assert.Empty(App.Messages);
                Assert.Equal(2, App.Value(form, "lue_DeviceSettings_Contrast"));
                Assert.Equal(2, App.Get<DataGridView>(form, "dgv_Program_ProfileDetail").Rows.Count);
                // The all-zero holiday block reads back as 1 January 2000, because its zero year
                // field is counted from 2000.
                Assert.Equal(new DateTime(2000, 1, 1), App.Get<DateTimePicker>(form, "dtp_DeviceSettings_H1StartDateTime").Value);
                string location = File.ReadAllText(Assert.Single(Directory.GetFiles("settings/location/temp", "*.loc")));
                // The location file still holds whole degrees 39 and 32 after the de-DE Read.
                // These match the latitude 39.93 read earlier.
                Assert.Contains("<LAT_DEG>39</LAT_DEG>", location);
                Assert.Contains("<LONG_DEG>32</LONG_DEG>", location);

                device.Dispose();
                App.Ribbon(form, "ribbonButtonConnection_Read");
                Assert.Equal(new[] { App.Text("MSG_ERR_SocketException") }, App.Messages);

                App.Ribbon(form, "ribbonButtonConnection_Disconnect2");
                // Disconnecting returns to tab page 1 with the connection subpage at 0, and the
                // Read button is disabled again.
                Assert.Equal(1, App.TabPage(form));
                Assert.Equal(0, App.TabPage(form, "tabControlConnection"));
                Assert.False(App.Get<BarItem>(form, "ribbonButtonConnection_Read").Enabled);
                AssertStatus(form, "NotConnected");
            });
        }

        [Fact]
        public void DateTimeIsReadAndWrittenFromThePcAndACustomValue()
        {
            Connected((form, device) =>
            {
                Assert.Equal("15.03.2025 10:30:00", App.ControlText(form, "lbl_DateTime_RCDateTime"));
                // Split('{')[0] keeps only the fixed text before the first placeholder. The check
                // therefore does not depend on the computed difference.
                Assert.StartsWith(App.Text("DeviceTimeBehind").Split('{')[0], App.ControlText(form, "lbl_DateTime_Difference"));

                App.Click(form, "btn_DateTime_WriteSystemDateTime");
                DateTime written = DateTime.ParseExact(App.ControlText(form, "lbl_DateTime_RCDateTime"), "dd.MM.yyyy HH:mm:ss", null);
                // The written system time must lie within 10 seconds before the moment of the
                // check.
                Assert.InRange((DateTime.Now - written).TotalSeconds, 0, 10);

                App.Get<DateTimePicker>(form, "dtp_DateTime_CustomDateTime").Value = new DateTime(2030, 1, 2, 3, 4, 5);
                App.Click(form, "btn_DateTime_WriteCustomDateTime");
                // 2030 lies in the future, so the difference text switches to the device-ahead
                // wording.
                Assert.Equal("02.01.2030 03:04:05", App.ControlText(form, "lbl_DateTime_RCDateTime"));
                Assert.StartsWith(App.Text("DeviceTimeAhead").Split('{')[0], App.ControlText(form, "lbl_DateTime_Difference"));
                // The six registers at 900 hold hour, minute, second, day, month and two-digit
                // year. For 2030-01-02 03:04:05 that gives 3, 4, 5, 2, 1, 30.
                Assert.Equal(new ushort[] { 3, 4, 5, 2, 1, 30 }, App.Registers(device, 900, 6));
                Assert.Empty(App.Messages);
            });
        }

        [Fact]
        public void DeviceSettingsAreWrittenInTheirRegistersAndReadBack()
        {
            Connected((form, device) =>
            {
                App.Ribbon(form, "ribbonCheckButtonOperation_DeviceSettings");
                App.Lookup(form, "lue_DeviceSettings_Language").EditValue = 1;
                App.Lookup(form, "lue_DeviceSettings_Contrast").EditValue = 2;
                App.Lookup(form, "lue_DeviceSettings_BacklightTime").EditValue = 4;
                App.Get<TextEdit>(form, "txt_DeviceSettings_Password").Text = "79";
                App.Lookup(form, "lue_DeviceSettings_PasswordProtection").EditValue = 1;
                // The general block at 700 holds language 1, contrast 2 and backlight 4, then the
                // password digits from the units up (79 becomes 9, 7, 0, 0), then protection 1.
                // The commit value 13574 is 0x3506.
                Saves(form, device, "btn_DeviceSettings_GeneralSave", 700, new ushort[] { 1, 2, 4, 9, 7, 0, 0, 1 }, 13574);
                // After saving, the password is shown padded to four digits.
                Assert.Equal("0079", App.ControlText(form, "txt_DeviceSettings_Password"));

                App.Lookup(form, "lue_DeviceSettings_BaudRate").EditValue = 5;
                // The communication block at 800 is two registers, ending with baud index 5. Its
                // commit value 13575 is 0x3507.
                Saves(form, device, "btn_DeviceSettings_CommunicationSave", 800, new ushort[] { 1, 5 }, 13575);

                App.Get<DateTimePicker>(form, "dtp_DeviceSettings_H1StartDateTime").Value = new DateTime(2026, 5, 1, 8, 15, 30);
                App.Get<DateTimePicker>(form, "dtp_DeviceSettings_H1EndDateTime").Value = new DateTime(2026, 5, 3, 20, 0, 0);
                App.Lookup(form, "lue_DeviceSettings_H1RelayStateAtStart").EditValue = 1;
                App.Lookup(form, "lue_DeviceSettings_H1ProgramState").EditValue = 0;
                // Holiday 1 is written as start hour, minute, second, day, month, year minus 2000,
                // then the same for the end, then relay state 1 and program state 0. Its commit
                // value 13572 is 0x3504.
                Saves(form, device, "btn_DeviceSettings_Holiday1Save", 500, new ushort[] { 8, 15, 30, 1, 5, 26, 20, 0, 0, 3, 5, 26, 1, 0 }, 13572);

                App.Get<DateTimePicker>(form, "dtp_DeviceSettings_H2EndDateTime").Value = new DateTime(2027, 12, 31, 22, 0, 0);
                // Only the end was changed, and the save writes the six end registers at 606 in
                // the same hour to year order. Its commit value 13573 is 0x3505.
                Saves(form, device, "btn_DeviceSettings_Holiday2Save", 606, new ushort[] { 22, 0, 0, 31, 12, 27 }, 13573);

                App.Lookup(form, "lue_DeviceSettings_OperationMode").EditValue = 0;
                // A change of operation mode is written at once, with no save button, into
                // register 4000 as 0x3500 for mode 0.
                Assert.Equal(0x3500, App.Registers(device, 4000, 1)[0]);
                Assert.True(Relay(form, 1).Enabled);
                Relay(form, 1).EditValue = true;
                // In manual mode relay 1 is editable, and switching it on writes 1, 1 into
                // registers 8 and 9.
                Assert.Equal(new ushort[] { 1, 1 }, App.Registers(device, 8, 2));
                // Both changes asked first, and both writes still happened.
                Assert.Equal(new[] { App.Text("MSG_ASK_ChangingOprationMode"), App.Text("MSG_ASK_ChangingRelay") }, App.Messages);

                // A new Read shows what the device now holds.
                App.Ribbon(form, "ribbonButtonConnection_Read");
                // The values read back match what was saved, so the saves reached the registers
                // that the Read takes them from.
                Assert.Equal("0079", App.ControlText(form, "txt_DeviceSettings_Password"));
                Assert.Equal(5, App.Value(form, "lue_DeviceSettings_BaudRate"));
                Assert.Equal(new DateTime(2026, 5, 1, 8, 15, 30), App.Get<DateTimePicker>(form, "dtp_DeviceSettings_H1StartDateTime").Value);
                Assert.True(Relay(form, 1).IsOn);
            });
        }

        [Fact]
        public void LogReadsTwentyEventsWithTheirTexts()
        {
            Connected((form, device) =>
            {
                App.Ribbon(form, "ribbonCheckButtonOperation_Log");
                // The log page is tab page 8, and Read fills the grid with 20 events.
                Assert.Equal(8, App.TabPage(form));
                App.Click(form, "btn_Log_Read");
                var rows = App.Get<DataGridView>(form, "dgv_Log_LogDetail").Rows;
                Assert.Equal(20, rows.Count);
                // Each row holds the event number, the time as dd.MM.yyyy HH:mm:ss and the
                // localized text for the event code.
                Assert.Equal(new object[] { 1, "01.03.2025 08:00:05", App.Text("Event1") }, rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                Assert.Equal(App.Text("Event15"), rows[1].Cells[2].Value);
                Assert.Equal("14.03.2025 18:30:00", rows[19].Cells[1].Value);
                // Export becomes possible only once the log has rows.
                Assert.True(App.Get<Control>(form, "btn_Log_ExportExcel").Enabled);
                Assert.Empty(App.Messages);
            });
        }

        [Theory]
        [InlineData("270705", 1)]
        [InlineData("270706", 2)]
        [InlineData("270707", 3)]
        public void DeviceInformationShowsIdentityStatisticsAndTheModelsTimes(string order, int model)
        {
            Connected((form, device) =>
            {
                App.Ribbon(form, "ribbonCheckButtonOperation_DeviceInfo");
                Assert.Equal(9, App.TabPage(form));
                // The model lookup is set from the order number: 270705, 270706 and 270707 give
                // models 1, 2 and 3.
                Assert.Equal(model, App.Value(form, "lue_Connection_DeviceModel"));
                Assert.Equal(new[] { order, "250115000017", "1.05", "1.02", "15.01.2025" },
                    new[] { "OrderNumber", "SerialNumber", "FirmwareVersion", "HardwareVersion", "ProductionDate" }.Select(n => App.ControlText(form, "txt_DeviceInformation_" + n)));
                Assert.Equal(new[] { "1234", "15872", "20104", "856", "9120", "26856" },
                    new[] { "Relay1SwitchingCount", "Relay1OnTime", "Relay1OffTime", "Relay2SwitchingCount", "Relay2OnTime", "Relay2OffTime" }.Select(n => App.ControlText(form, "lbl_DeviceInformation_" + n)));
                // Sun times are shown for models 2 and 3, and prayer times for model 3 only. The
                // values are compared only where the labels are visible.
                Assert.Equal(model >= 2, App.Get<Control>(form, "lbl_DeviceInformation_SunsetTime").Visible);
                Assert.Equal(model == 3, App.Get<Control>(form, "lbl_DeviceInformation_PrayerTimesIshaTime").Visible);
                if (model >= 2) Assert.Equal("18:26:48", App.ControlText(form, "lbl_DeviceInformation_SunsetTime"));
                if (model == 3) Assert.Equal("19:44:00", App.ControlText(form, "lbl_DeviceInformation_PrayerTimesIshaTime"));
                Assert.Empty(App.Messages);
            }, "--order " + order);
        }

        /// <summary>The stand-in refuses the relay block (registers 8, 9) that the mode change reads back.</summary>
        [Fact]
        public void OperationModeIsWrittenOnlyAfterYesAndAFailedRelayReadLeavesTheRelaysAsking()
        {
            Connected((form, device) =>
            {
                App.Ribbon(form, "ribbonCheckButtonOperation_DeviceSettings");
                // With No, nothing is written: register 0 keeps mode 1, register 4000 stays 0 and
                // relay 1 stays disabled.
                App.Answer = DialogResult.No;
                App.Lookup(form, "lue_DeviceSettings_OperationMode").EditValue = 0;
                Assert.Equal(new[] { App.Text("MSG_ASK_ChangingOprationMode") }, App.Messages);
                Assert.Equal(new ushort[] { 1 }, App.Registers(device, 0, 1));
                Assert.Equal(new ushort[] { 0 }, App.Registers(device, 4000, 1));
                Assert.False(Relay(form, 1).Enabled);

                App.Messages.Clear();
                App.Answer = DialogResult.Yes;
                // With Yes, 0x3501 lands in register 4000. The following read of registers 8 and 9
                // is refused, which shows the data exception message after the question.
                App.Lookup(form, "lue_DeviceSettings_OperationMode").EditValue = 1;
                Assert.Equal(new[] { App.Text("MSG_ASK_ChangingOprationMode"), App.Text("MSG_ERR_ReadRequestResponseDataException") }, App.Messages);
                Assert.Equal(0x3501, App.Registers(device, 4000, 1)[0]);
                App.Messages.Clear();
                App.Answer = DialogResult.No;
                // After the failed read, a relay change still asks before writing.
                Relay(form, 2).EditValue = false;
                Assert.Equal(new[] { App.Text("MSG_ASK_ChangingRelay") }, App.Messages);
            }, "--refuse 8");
        }

        /// <summary>No device: a closed port or a missing COM port; a silent device: one that serves another slave id.</summary>
        [Theory]
        [InlineData(false, false, "MSG_ERR_SocketException")]
        [InlineData(false, true, "MSG_ERR_SocketException")]
        [InlineData(true, false, "MSG_ERR_SerialPortException")]
        [InlineData(true, true, "MSG_ERR_SerialPortException")]
        public void WhenNoDeviceAnswersTheMessageIsShownAndTheConnectionPageStays(bool serial, bool silentDevice, string message)
        {
            using (var device = new Device(serial: serial))
            {
                var form = App.Open<FrmAstroRS485App>();
                try
                {
                    if (!silentDevice && !serial) device.Dispose();
                    if (serial)
                    {
                        App.Click(form, "btn_Connection_ConnectWithSerial");
                        // Without a silent device the serial case uses COM255, which the fixture
                        // never creates. With one it uses the real link, but slave id 2 is asked
                        // for.
                        App.Lookup(form, "lue_Connection_ComPort").EditValue = silentDevice ? device.ComPort : "COM255";
                        App.Lookup(form, "lue_Connection_SlaveId1").EditValue = 2;
                        App.Click(form, "btn_Connection_SerialConnect");
                    }
                    else
                    {
                        App.ConnectTcp(form, device.Port, slave: 2);
                    }
                    Assert.Equal(new[] { App.Text(message) }, App.Messages);
                    // A failed connect leaves the window on tab page 1 with the connection subpage
                    // at 0, Read disabled and the status at not connected.
                    Assert.Equal(1, App.TabPage(form));
                    Assert.Equal(0, App.TabPage(form, "tabControlConnection"));
                    Assert.False(App.Get<BarItem>(form, "ribbonButtonConnection_Read").Enabled);
                    AssertStatus(form, "NotConnected");
                }
                finally { App.Close(form); }
            }
        }

        [Fact]
        public void LanguageSwitchAboutAndExit()
        {
            var form = App.Open<FrmAstroRS485App>();
            try
            {
                // The Turkish ribbon button is found by its hint, and there must be exactly one.
                var turkish = App.Get<RibbonControl>(form, "rcMainRibbon").Items.OfType<BarButtonItem>().Single(i => i.Hint == "tr-TR");
                turkish.PerformClick();
                Assert.Equal("tr-TR", Program.AppActiveLanguage.GetLanguageCode());
                // The title, button texts, status, grid headers and lookup items must all be
                // reloaded in the new language.
                Assert.Equal(App.Text("FrmAstroRS485App_Text"), form.Text);
                Assert.Equal(App.Text("btn_Connection_Offline_Text"), App.ControlText(form, "btn_Connection_Offline"));
                AssertStatus(form, "NotConnected");
                Assert.Equal(App.Text("DateTime"), App.Get<DataGridView>(form, "dgv_Log_LogDetail").Columns[1].HeaderText);
                var modes = (System.Collections.IEnumerable)App.Lookup(form, "lue_DeviceSettings_OperationMode").Properties.DataSource;
                Assert.Equal(new[] { App.Text("Manual"), App.Text("Automatic") }, modes.Cast<LookUpEditItemInfo>().Select(m => m.Name));
                // The language choice is saved to UserSettings.ini in the program directory.
                Assert.Contains("UserLanguageCode=tr-TR", File.ReadAllText(Path.Combine(Device.Here, "UserSettings.ini")));

                string version = null;
                // The dialog handler is registered before the ribbon click that opens About. It
                // reads the version label and closes the dialog.
                App.OnDialog<FrmAbout>(about => { version = App.ControlText(about, "lbl_Version"); about.Close(); });
                App.Ribbon(form, "ribbonButtonAbout_About");
                Assert.Equal(Program.GetVersion(), version);

                // Answering No to the exit question keeps the window open. Answering Yes then
                // closes it.
                App.Answer = DialogResult.No;
                form.Close();
                Assert.Equal(App.Text("MSG_ASK_Exit"), App.Messages.Last());
                Assert.True(form.Visible);
                App.Answer = DialogResult.Yes;
                form.Close();
                Assert.False(form.Visible);
            }
            finally { App.Close(form); }
        }
    }
}
