/*
 * Drives the remote-controller form end to end through the App helpers, using a register-file
 * Device on a serial pty wherever a test needs hardware. Every test goes through Run, which opens
 * the form in a chosen start state and runs the test body. In finally, Run closes the form,
 * disposes the device and deletes the profile files named for that test. Offline tests edit
 * program, location and prayer profiles and check the XML files they save under
 * Device.Here/settings; connected tests read registers onto the tabs, or write profiles and the
 * clock and compare device registers at fixed addresses. Answers to questions come from
 * App.Answer, and every message shown is collected in App.Messages, which tests clear before the
 * step they check. xUnit runs tests of the Forms collection one at a time, so these tests never
 * share Properties.Settings.Default or App's static state concurrently.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Xunit;

namespace Peltevel.Tests
{
    /// <summary>The Astro Remote Controller window, its jobs against the stand-in on a serial pty (registers-rc.txt).</summary>
    [Collection("Forms")]
    public class RemoteControllerTests
    {
        /// <summary>Opens the window, "connect"ed to a new stand-in, with a "device" not connected, "offline" or ""; runs test; cleans up.</summary>
        private static void Run(string start, Action<FrmAstroRemoteControllerApp, Device> test, params string[] files)
        {
            // Files are deleted before the test as well as after, so a profile left behind by an
            // aborted run does not change what a save accepts or what a read lists.
            Delete(files);
            // Only "connect" and "device" start a Device; for "offline", "" or any other value the
            // test body receives null and must not touch device.
            Device device = start == "connect" || start == "device" ? new Device("registers-rc.txt", serial: true) : null;
            // Mono saves settings left at their defaults as empty text, so the region is set here.
            Properties.Settings.Default.DeviceRegionType = "0";
            var form = App.Open<FrmAstroRemoteControllerApp>();
            try
            {
                // ConnectSerial leaves the tabs already filled from the device's registers, as the
                // read test asserts straight away without pressing Read.
                if (start == "connect") App.ConnectSerial(form, device.ComPort);
                if (start == "offline") App.Click(form, "btn_Connection_Offline");
                test(form, device);
            }
            finally
            {
                // The form is closed before the device is disposed, and the region is put back to
                // "0" afterwards because RegionSettingReloadsTheLocationList switches it and the
                // location tests expect the first place of region "0".
                App.Close(form);
                device?.Dispose();
                Delete(files);
                Properties.Settings.Default.DeviceRegionType = "0";
            }
        }

        /// <summary>
        /// Looks up a ribbon BarItem by its name and reports whether it can be clicked.
        /// </summary>
        private static bool Enabled(Form form, string item) => App.Get<BarItem>(form, item).Enabled;
        /// <summary>
        /// Returns the form's ProgramProfileList found by name; Steps picks the detail column by
        /// using DetailType as an index, so 0 takes the time string DetailType0Str, and 1 or 2 take
        /// DetailType1 or DetailType2. For example, "1 0 1 0 18:30:00 0 254" is a type-0 row at
        /// 18:30. A DetailType outside 0 to 2 throws from the array index.
        /// </summary>
        private static List<ProgramProfile> Rows(Form form) => App.Get<List<ProgramProfile>>(form, "ProgramProfileList");

        /// <summary>The program rows as "Nr relay process type time-or-event offset days".</summary>
        private static IEnumerable<string> Steps(Form form) => Rows(form).Select(r => string.Join(" ", r.Nr, r.RelayNr, r.RelayProcess, r.DetailType,
            new object[] { r.DetailType0Str, r.DetailType1, r.DetailType2 }[r.DetailType], r.Difference, r.AppliedDays));
        /// <summary>
        /// SettingsFile builds paths under Device.Here/settings/&lt;folder&gt;; Profiles returns
        /// the program, location and prayer files for one name in that order, which Choose writes
        /// by index.
        /// </summary>
        private static string SettingsFile(string folder, string name) => Path.Combine(Device.Here, "settings", folder, name);
        private static string[] Profiles(string name) => new[] { SettingsFile("program", name + ".prg"), SettingsFile("location", name + ".loc"), SettingsFile("prayer", name + ".pry") };

        /// <summary>
        /// Loads a saved profile and returns the inner text of each parent + element path, in the
        /// order given. The two parts are joined with nothing between them, so either the parent
        /// ends in "/" or each element starts with a predicate, as in "/Profile/Program" +
        /// "[3]/minuteOffset". A path that matches nothing throws NullReferenceException on
        /// InnerText.
        /// </summary>
        private static string[] Xml(string file, string parent, params string[] elements)
        {
            var xml = new XmlDocument();
            xml.Load(file);
            return elements.Select(n => xml.SelectSingleNode(parent + n).InnerText).ToArray();
        }

        /// <summary>Adds a row (nr > 0) or updates the selected one (nr 0) through FrmProgramDetail, every day.</summary>
        private static void EditRow(Form form, int nr, int relay, int process, int type, object when, int offset)
        {
            // The dialog handler is registered first and the add or update button is clicked last,
            // because that click is what opens FrmProgramDetail. With nr 0 the number lookup is
            // left untouched, so the updated row keeps the selected row's number.
            App.OnDialog<FrmProgramDetail>(d =>
            {
                if (nr > 0) App.Lookup(d, "lue_Program_ProgramDetailNr").EditValue = nr;
                App.Lookup(d, "lue_Program_ProgramDetailRelayNr").EditValue = relay;
                App.Lookup(d, "lue_Program_ProgramDetailRelayProcess").EditValue = process;
                App.Lookup(d, "lue_Program_ProgramDetailType").EditValue = type;
                // Type 0 takes a TimeSpan in the time editor, while types 1 and 2 take a lookup
                // value from the matching Type1 or Type2 lookup, so when must be a TimeSpan for
                // type 0 and an int otherwise.
                if (type == 0) App.Get<TimeSpanEdit>(d, "ts_Program_ProgramDetailType0").EditValue = when;
                else App.Lookup(d, "lue_Program_ProgramDetailType" + type).EditValue = when;
                App.Get<NumericUpDown>(d, "nud_Program_ProgramDetailDifference").Value = offset;
                // Selecting all weekdays is what makes every row added here show 254 in the days
                // column of Steps.
                App.Get<CheckBox>(d, "cb_Program_WDSelectDeselectAll").Checked = true;
                App.Click(d, "btn_Program_SaveProgramDetail");
                // The dialog is closed here only if saving left it open.
                if (d.Visible) d.Close();
            });
            App.Click(form, nr > 0 ? "btn_Program_AddRow" : "btn_Program_UpdateRow");
        }

        /// <summary>The registers the profiles of Choose are written to (program slots 1-2, location with DST, prayer).</summary>
        private static readonly Dictionary<int, int[]> Layout = new Dictionary<int, int[]>
        {
            { 0, new[] { 5, 10, 20, 0xFFF6, 6, 0, 1, 0, 1, 3, 0, 0, 5, 254, 2, 0, 1, 1 } },
            { 906, new[] { 0, 10, 50, 0, 20, 25, 0, 0, 1, 0, 5, 45, 0, 0x4142, 0, 0, 0, 0, 0, 0, 0, 0x4344, 0, 0, 0, 0, 0, 0, 0, 3, 3, 1, 7, 2, 30, 0, 10, 0, 1, 3, 0, 0 } },
            { 948, new[] { 0, 16, 50, 0, 15, 0, 7, 1, 1, 2, 0, 0, 0, 0, 0, 0, 0, 9 } },
        };

        /// <summary>One profile element: the names and values are lists split at spaces ("-" is empty).</summary>
        private static string Profile(string element, string names, string values)
        {
            // Names and values are paired by position. A values list shorter than the names throws
            // IndexOutOfRangeException, and no value can contain a space. Example:
            // Profile("Namaz", "METOD GOLGE", "7 -") gives
            // "<Namaz><METOD>7</METOD><GOLGE></GOLGE></Namaz>".
            var value = values.Split(' ');
            return "<" + element + ">" + string.Concat(names.Split(' ').Select((n, i) => "<" + n + ">" + (value[i] == "-" ? "" : value[i]) + "</" + n + ">")) + "</" + element + ">";
        }

        /// <summary>Writes the three profile files, connects and picks them on the write-configuration page.</summary>
        private static void Choose(Form form, Device device, string name)
        {
            // Each Program element lists these ten fields in this order. Row 1 is type 0 with 05,
            // 10 and 20 in time0 to time2 and offset -010; row 2 is type 2 with 03 in time0 and
            // offset 0005. After writing and reading back, these rows show in Steps as "05:10:20
            // -10" and "3 5".
            const string program = "programNo relayNumber relayState type time0 time1 time2 minuteOffset weekDays comment";
            string[] files = Profiles(name);
            File.WriteAllText(files[0], "<Profile>" + Profile("Program", program, "01 01 00 00 05 10 20 -010 006 -") + Profile("Program", program, "02 00 01 02 03 00 00 0005 254 -") + "</Profile>");
            File.WriteAllText(files[1], "<Profile>" + Profile("Konum", "CUSTOM LAT_DEG LAT_DK LAT_SN LONG_DEG LONG_DK LONG_SN LAT LONG BOLGE ALT_BOLGE UTC DST DST_AY1 DST_AY2 DST_HAFTA1 DST_HAFTA2 "
                + "DST_GUN1 DST_GUN2 DST_ZAMAN1 DST_ZAMAN2", "True 10 30 0 20 15 0 10.50 20.25 AB CD 5.75 3 2 9 1 0 6 0 02:30:00 03:00:00") + "</Profile>");
            File.WriteAllText(files[2], "<Profile>" + Profile("Namaz", "METOD GOLGE ANG_IMSAK ANG_YATSI TEM_IMSAK TEM_OGLE TEM_IKINDI TEM_AKSAM TEM_YATSI", "7 1 16.5 15 -2 0 0 0 9") + "</Profile>");
            // The files exist before the write page is opened and the same name is chosen in all
            // three lookups; App.Messages is cleared last so the caller sees only the messages
            // from its own write.
            App.ConnectSerial(form, device.ComPort);
            App.Ribbon(form, "ribbonCheckButtonOperation_WriteConfiguration");
            foreach (var page in new[] { "Program", "Location", "Prayer" }) App.Lookup(form, "lue_WC_" + page + "ProfileComboBox").EditValue = name;
            App.Messages.Clear();
        }

        private static void NewLocationProfile(Form form)
        {
            App.Ribbon(form, "ribbonCheckButtonOperation_Location");
            App.Click(form, "btn_Location_NewProfile");
        }

        /// <summary>"Select from List": picks the first country, region and sub-region the picker lists.</summary>
        private static void PickFirstPlace(Form form)
        {
            // The lookups are set in the order country, region, sub-region, and each DataSource is
            // read only after the one before it has been set.
            App.OnDialog<FrmSelectLocation>(d =>
            {
                foreach (var n in new[] { "Country", "Region", "SubRegion" })
                    App.Lookup(d, "lue_Location_" + n).EditValue = ((List<LookUpEditItemInfo<int>>)App.Lookup(d, "lue_Location_" + n).Properties.DataSource)[0].Value;
                App.Click(d, "btn_Location_SaveLocation");
                if (d.Visible) d.Close();
            });
            // The handler is registered before this click, which opens FrmSelectLocation.
            App.Click(form, "btn_Location_SelectLocation");
        }

        private static void SaveProfile(Form form, string page, string name)
        {
            // page is "Program", "Location" or "Prayer", which builds control names such as
            // txt_Program_ProfileName and btn_Program_SaveProfile.
            App.SetText(form, "txt_" + page + "_ProfileName", name);
            App.Click(form, "btn_" + page + "_SaveProfile");
        }

        private static void Delete(params string[] files)
        {
            // File.Delete does nothing when the file is absent, so Run can call this both before
            // and after a test, whatever state the test left.
            foreach (string file in files) File.Delete(file);
        }

        [Fact]
        public void ConnectsSeriallyAndDisconnectsToTheConnectionPage()
        {
            Run("device", (form, device) =>
            {
                // The port lookup lists 255 entries. Clearing it and connecting must show only the
                // select-port error, and the later valid connect must show no message at all.
                App.Click(form, "btn_Connection_ConnectWithSerial");
                Assert.Equal(255, ((System.Collections.IList)App.Lookup(form, "lue_Connection_ComPort").Properties.DataSource).Count);
                App.Lookup(form, "lue_Connection_ComPort").EditValue = null;
                App.Click(form, "btn_Connection_SerialConnect");
                Assert.Equal(new[] { App.Text("MSG_ERR_SelectComPort") }, App.Messages);
                App.Messages.Clear();
                App.ConnectSerial(form, device.ComPort);
                Assert.Empty(App.Messages);
                Assert.Equal(App.Text("lbl_statusBarLabel_ConnectionStatus_Connected_Usb"), App.Status(form));
                // A successful connect stores the port in Connection_ComPort and lands on tab page
                // 4 with Read enabled.
                Assert.Equal(device.ComPort, Properties.Settings.Default.Connection_ComPort);
                Assert.Equal(4, App.TabPage(form));
                Assert.True(Enabled(form, "ribbonButtonConnection_Read"));
                // Disconnect2 returns to page 1, with the connection tab control on its first page
                // and Read disabled.
                App.Ribbon(form, "ribbonButtonConnection_Disconnect2");
                Assert.Equal(App.Text("lbl_statusBarLabel_ConnectionStatus_NotConnected"), App.Status(form));
                Assert.Equal(new[] { 1, 0 }, new[] { App.TabPage(form), App.TabPage(form, "tabControlConnection") });
                Assert.False(Enabled(form, "ribbonButtonConnection_Read"));
            });
        }

        [Fact]
        public void WorksOfflineOnTheProfilePagesOnly()
        {
            Run("offline", (form, device) =>
            {
                // Offline mode also lands on page 4, but read, write-configuration and date-time
                // stay disabled. Location remains usable and opens page 5, while the status still
                // reads not connected.
                Assert.Equal(4, App.TabPage(form));
                Assert.True(Enabled(form, "ribbonCheckButtonOperation_Location"));
                Assert.Equal(new[] { false, false, false }, new[] { "ribbonButtonConnection_Read", "ribbonCheckButtonOperation_WriteConfiguration", "ribbonCheckButtonOperation_DateTime" }.Select(n => Enabled(form, n)));
                App.Ribbon(form, "ribbonCheckButtonOperation_Location");
                Assert.Equal(5, App.TabPage(form));
                Assert.Equal(App.Text("lbl_statusBarLabel_ConnectionStatus_NotConnected"), App.Status(form));
            });
        }

        [Fact]
        public void ReadsProgramsLocationDstAndPrayerOntoTheTabs()
        {
            Run("connect", (form, device) =>
            {
                // The connect has already read the device. The time zone is expected as a boxed
                // 3f, because Assert.Equal compares each object with Equals, so an int 3 would not
                // match a float.
                Assert.Equal(new[] { "1 0 1 0 18:30:00 0 254", "2 0 0 1 0 15 254", "3 1 1 2 3 -5 62" }, Steps(form));
                Assert.Equal(3, App.Get<DataGridView>(form, "dgv_Program_ProfileDetail").Rows.Count);
                Assert.Equal(new[] { "39.93", "32.86", "ANKARA", "CANKAYA" }, new[] { "txt_Location_Latitude", "txt_Location_Longitude", "txt_Location_Region", "txt_Location_SubRegion" }.Select(n => App.ControlText(form, n)));
                Assert.Equal(new object[] { 3f, 0, 7 }, new[] { "lue_Location_TimeZone", "lue_Location_DSTMethod", "lue_Prayer_CalculationMethod" }.Select(n => App.Lookup(form, n).EditValue));
                Assert.Equal(new[] { "18.00", "17.00", "0", "5", "4", "7", "0" }, new[] { "FajrAngle", "IshaAngle", "FajrPoiseTime", "DhuhrPoiseTime", "AsrPoiseTime", "MaghribPoiseTime", "IshaPoiseTime" }.Select(n => App.ControlText(form, "txt_Prayer_" + n)));
                var chart = App.Get<ChartControl>(form, "cc_WC_Chart");
                Assert.True(chart.Series[0].Points.Count > 2 && chart.Series[1].Points.Count > 2);
                Assert.Empty(App.Messages);

                // Read again on a machine whose culture writes decimal commas.
                App.ReadIn(form, "de-DE");
                // Reading again under de-DE must still store the whole degrees 39 and 32 in the
                // temp .loc file; Single() also fails if the read left more than one file there.
                Assert.Equal(new[] { "39", "32" }, Xml(Directory.GetFiles(SettingsFile("location", "temp"), "*.loc").Single(), "/Profile/Konum/", "LAT_DEG", "LONG_DEG"));
                Assert.Empty(App.Messages);

                // A device that refuses the location or the prayer block: the read stops with the error.
                foreach (int block in new[] { 906, 948 })
                {
                    // Each pass disconnects first, then connects a second Device that refuses the
                    // block at 906 or 948. The read inside the connect fails with the serial-port
                    // error and leaves the form not connected, and using disposes that device
                    // before the next pass.
                    App.Ribbon(form, "ribbonButtonConnection_Disconnect2");
                    using (var refusing = new Device("registers-rc.txt", serial: true, extra: "--refuse " + block))
                    {
                        App.Messages.Clear();
                        App.ConnectSerial(form, refusing.ComPort);
                        Assert.Equal(new[] { App.Text("MSG_ERR_SerialPortException") }, App.Messages);
                        Assert.Equal(App.Text("lbl_statusBarLabel_ConnectionStatus_NotConnected"), App.Status(form));
                    }
                }
            });
        }

        [Fact]
        public void EditsSavesAndDeletesAProgramProfile()
        {
            string file = SettingsFile("program", "rcProgram.prg"), renamed = SettingsFile("program", "rcProgram2.prg");
            Run("offline", (form, device) =>
            {
                // models reads the fore colour of the 121, 221 and 321 compatibility labels, where
                // on is orange and off is gray.
                Func<Color[]> models = () => new[] { "121", "221", "321" }.Select(m => App.Get<Control>(form, "lbl_Program_Astro" + m + "Compatibility").ForeColor).ToArray();
                Color on = Color.FromArgb(255, 128, 0), off = Color.Gray;
                App.Click(form, "btn_Program_NewProfile");
                // A type-0 row keeps all three labels on. Adding a type-1 row turns 121 off, and a
                // type-2 row turns 221 off as well, matching the models named by the question in
                // AsksBeforeWritingStepsOlderModelsCannotRun.
                EditRow(form, 2, 0, 1, 0, new TimeSpan(6, 45, 0), 0);
                Assert.Equal(new[] { on, on, on }, models());
                EditRow(form, 1, 0, 0, 1, 1, 10);
                Assert.Equal(new[] { off, on, on }, models());
                EditRow(form, 3, 1, 1, 2, 4, -20);
                Assert.Equal(new[] { off, off, on }, models());
                SaveProfile(form, "Program", "rcProgram");
                Assert.Equal(new[] { App.Text("MSG_Warning_SaveProfileSuccess") }, App.Messages);
                // Rows added as 2, 1, 3 are saved as 01, 02, 03. Row 3's offset of -20 is written
                // as "-020", and its event 4 is written as "04" in time0.
                Assert.Equal(new[] { "01", "02", "03", "-020", "04" }, Xml(file, "/Profile/Program", "[1]/programNo", "[2]/programNo", "[3]/programNo", "[3]/minuteOffset", "[3]/time0"));

                App.Click(form, "btn_Program_EditProfile");
                var grid = App.Get<DataGridView>(form, "dgv_Program_ProfileDetail");
                // Grid row 1 is number 2 after the sort; it is updated to relay 1, 07:00 and
                // offset 5. Row 0, number 1, is then deleted, which leaves the two rows asserted
                // below.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                EditRow(form, 0, 1, 0, 0, new TimeSpan(7, 0, 0), 5);
                grid.CurrentCell = grid.Rows[0].Cells[0];
                App.Click(form, "btn_Program_DeleteRow");
                Assert.Equal(new[] { "2 1 0 0 07:00:00 5 254", "3 1 1 2 4 -20 254" }, Steps(form));
                SaveProfile(form, "Program", "rcProgram2");
                // Saving the edited profile under a new name removes the old file, so only
                // rcProgram2.prg remains, holding 07 as the first row's time0.
                Assert.False(File.Exists(file));
                Assert.Equal(new[] { "07" }, Xml(renamed, "/Profile/Program[1]/", "time0"));

                App.Click(form, "btn_Program_EditProfile");
                App.Click(form, "btn_Program_DeleteRow");
                // Cancel undoes the row deletion, giving back two rows; DeleteProfile removes the
                // file, clears the lookup and empties the rows.
                App.Click(form, "btn_Program_Cancel");
                Assert.Equal(2, Rows(form).Count);
                App.Click(form, "btn_Program_DeleteProfile");
                Assert.False(File.Exists(renamed) || App.Lookup(form, "lue_Program_ProfileComboBox").EditValue != null || Rows(form).Count > 0);
            }, file, renamed);
        }

        [Fact]
        public void EditsSavesAndDeletesALocationProfile()
        {
            string file = SettingsFile("location", "rcLocation.loc");
            Run("offline", (form, device) =>
            {
                NewLocationProfile(form);
                PickFirstPlace(form);
                // With region "0", the picker's first place fills latitude 39.92 and the region
                // and sub-region names.
                Assert.Equal(new[] { "39.92", "ANKARA", "CANKAYA" }, new[] { "Latitude", "Region", "SubRegion" }.Select(n => App.ControlText(form, "txt_Location_" + n)));

                // Degree, minute and second rebuild the decimal text: 41 + 30/60 gives 41.50.
                // Typing 28.25 into longitude works the other way, since 0.25 × 60 gives 15
                // minutes.
                foreach (var part in new[] { "Degree 41", "Minute 30", "Second 0" }) App.Get<NumericUpDown>(form, "nud_Location_Latitude" + part.Split(' ')[0]).Value = int.Parse(part.Split(' ')[1]);
                Assert.Equal("41.50", App.ControlText(form, "txt_Location_Latitude"));
                App.SetText(form, "txt_Location_Longitude", "28.25");
                Assert.Equal(15, App.Get<NumericUpDown>(form, "nud_Location_LongitudeMinute").Value);
                App.SetText(form, "txt_Location_Region", "istanbul");
                // DST method 1 fills the DST lookups with preset values (2, 9, 4, 6); method 3
                // leaves them to be set by hand, here all to 1 with a 02:30 start.
                App.Lookup(form, "lue_Location_DSTMethod").EditValue = 1;
                Assert.Equal(new object[] { 2, 9, 4, 6 }, new[] { "MonthStart", "MonthEnd", "WeekStart", "DayStart" }.Select(n => App.Lookup(form, "lue_Location_DST" + n).EditValue));
                App.Lookup(form, "lue_Location_DSTMethod").EditValue = 3;
                foreach (var n in new[] { "MonthStart", "MonthEnd", "WeekStart", "WeekEnd", "DayStart", "DayEnd" }) App.Lookup(form, "lue_Location_DST" + n).EditValue = 1;
                App.Get<TimeSpanEdit>(form, "ts_Location_DSTTimeStart").EditValue = new TimeSpan(2, 30, 0);
                SaveProfile(form, "Location", "rcLocation");
                Assert.Equal(new[] { App.Text("MSG_Warning_SaveProfileSuccess") }, App.Messages);
                // The region is saved upper-cased ("istanbul" becomes "ISTANBUL"), DST is saved as
                // the method number, and DST_ZAMAN1 as the start time.
                Assert.Equal(new[] { "41.50", "28.25", "ISTANBUL", "3", "02:30:00" }, Xml(file, "/Profile/Konum/", "LAT", "LONG", "BOLGE", "DST", "DST_ZAMAN1"));

                App.Click(form, "btn_Location_EditProfile");
                // A latitude that is not a number is refused with the latitude/longitude warning,
                // and the file keeps 41.50. Cancel then drops the unsaved 10.00 and shows the
                // saved value again.
                App.SetText(form, "txt_Location_Latitude", "north");
                SaveProfile(form, "Location", "rcLocation");
                Assert.Equal(App.Text("MSG_Warning_EnterValidLatitudeLongitude"), App.Messages.Last());
                Assert.Equal(new[] { "41.50" }, Xml(file, "/Profile/Konum/", "LAT"));
                App.SetText(form, "txt_Location_Latitude", "10.00");
                App.Click(form, "btn_Location_Cancel");
                Assert.Equal("41.50", App.ControlText(form, "txt_Location_Latitude"));
                App.Click(form, "btn_Location_DeleteProfile");
                Assert.False(File.Exists(file) || App.Lookup(form, "lue_Location_ProfileComboBox").EditValue != null);
            }, file);
        }

        [Fact]
        public void EditsSavesAndDeletesAPrayerProfile()
        {
            string file = SettingsFile("prayer", "rcPrayer.pry");
            Run("offline", (form, device) =>
            {
                App.Ribbon(form, "ribbonCheckButtonOperation_Prayer");
                App.Click(form, "btn_Prayer_NewProfile");
                App.Lookup(form, "lue_Prayer_ShadowAngle").EditValue = 1;
                App.Lookup(form, "lue_Prayer_CalculationMethod").EditValue = 1;
                // Calculation method 1 sets both angles to 15 and disables the Fajr angle, and
                // method 7 enables it again. Only the part before the dot is compared, so the
                // decimal digits in the text do not matter.
                Assert.Equal(new[] { "15", "15" }, new[] { App.ControlText(form, "txt_Prayer_FajrAngle"), App.ControlText(form, "txt_Prayer_IshaAngle") }.Select(t => t.Split('.')[0]));
                Assert.False(App.Get<Control>(form, "txt_Prayer_FajrAngle").Enabled);
                App.Lookup(form, "lue_Prayer_CalculationMethod").EditValue = 7;
                Assert.True(App.Get<Control>(form, "txt_Prayer_FajrAngle").Enabled);
                // These txt_-named controls are NumericUpDowns. The file stores the angle with two
                // decimals as "19.50" and the Asr poise time as "-3".
                App.Get<NumericUpDown>(form, "txt_Prayer_FajrAngle").Value = 19.5m;
                App.Get<NumericUpDown>(form, "txt_Prayer_AsrPoiseTime").Value = -3;
                SaveProfile(form, "Prayer", "rcPrayer");
                Assert.Equal(new[] { App.Text("MSG_Warning_SaveProfileSuccess") }, App.Messages);
                Assert.Equal(new[] { "7", "1", "19.50", "-3" }, Xml(file, "/Profile/Namaz/", "METOD", "GOLGE", "ANG_IMSAK", "TEM_IKINDI"));

                App.Click(form, "btn_Prayer_EditProfile");
                App.Get<NumericUpDown>(form, "txt_Prayer_AsrPoiseTime").Value = 9;
                // Cancel drops the edit to 9 and restores the saved -3; DeleteProfile removes the
                // file and clears the method lookup.
                App.Click(form, "btn_Prayer_Cancel");
                Assert.Equal("-3", App.ControlText(form, "txt_Prayer_AsrPoiseTime"));
                App.Click(form, "btn_Prayer_DeleteProfile");
                Assert.False(File.Exists(file) || App.Lookup(form, "lue_Prayer_CalculationMethod").EditValue != null);
            }, file);
        }

        [Fact]
        public void WritesAllProfilesAfterTheQuestionsAndReadsThemBack()
        {
            Run("device", (form, device) =>
            {
                Choose(form, device, "rcAll");
                App.Click(form, "btn_WC_WriteData");
                // Write all asks two questions in order. The first is the compatibility question
                // naming 121 and 221, because row 2 is type 2; the second is the write-all
                // question.
                Assert.Equal(new[] { App.Text("MSG_ASK_WriteProgramCompatibility") + "\n\n Peltevel 121 - Peltevel 221", App.Text("MSG_ASK_WriteAll") }, App.Messages);
                // Layout keys are start addresses and its arrays are the expected register values
                // from each address on, compared after widening each ushort to int.
                foreach (var block in Layout) Assert.Equal(block.Value, App.Registers(device, block.Key, block.Value.Length).Select(v => (int)v));
                App.Ribbon(form, "ribbonButtonConnection_Read");
                // Reading back shows the written profiles on the tabs: row 1's 05, 10 and 20
                // fields become 05:10:20, and the time zone 5.75 comes back as a float.
                Assert.Equal(new[] { "1 1 0 0 05:10:20 -10 6", "2 0 1 2 3 5 254" }, Steps(form));
                Assert.Equal(new[] { "10.50", "20.25", "AB", "CD" }, new[] { "Latitude", "Longitude", "Region", "SubRegion" }.Select(n => App.ControlText(form, "txt_Location_" + n)));
                Assert.Equal(new object[] { 5.75f, 3, 2, 1, 6, 9, 0, 0 }, new[] { "TimeZone", "DSTMethod", "DSTMonthStart", "DSTWeekStart", "DSTDayStart", "DSTMonthEnd", "DSTWeekEnd", "DSTDayEnd" }.Select(n => App.Lookup(form, "lue_Location_" + n).EditValue));
                Assert.Equal(new[] { "16.50", "15.00", "-2", "9" }, new[] { "FajrAngle", "IshaAngle", "FajrPoiseTime", "IshaPoiseTime" }.Select(n => App.ControlText(form, "txt_Prayer_" + n)));
                Assert.Equal(new object[] { 7, 1 }, new[] { App.Lookup(form, "lue_Prayer_CalculationMethod").EditValue, App.Lookup(form, "lue_Prayer_ShadowAngle").EditValue });

                var chart = App.Get<ChartControl>(form, "cc_WC_Chart");
                Assert.True(chart.Series[0].Points.Count > 2 && chart.Series[1].Points.Count > 2);
                // Picking a day in the calendar redraws the chart, and its first point then falls
                // two days before the picked day.
                App.Get<DevExpress.XtraScheduler.DateNavigator>(form, "dn_WC_Calendar").SetDate(new DateTime(2025, 3, 12));
                Assert.Equal(new DateTime(2025, 3, 10), ((DateTime)chart.Series[0].Points[0].Argument).Date);
            }, Profiles("rcAll"));
        }

        [Fact]
        public void ReadsTheClockAndWritesThePcOrACustomTime()
        {
            Run("connect", (form, device) =>
            {
                App.Ribbon(form, "ribbonCheckButtonOperation_DateTime");
                App.Click(form, "btn_DateTime_ReadRC");
                // The device's starting clock is shown in day.month.year form. Only the text
                // before the first "{" of the behind or ahead resource is compared, because the
                // rest is filled in with the difference.
                Assert.Equal("15.03.2025 10:30:00", App.ControlText(form, "lbl_DateTime_RCDateTime"));
                Assert.StartsWith(App.Text("DeviceTimeBehind").Split('{')[0], App.ControlText(form, "lbl_DateTime_Difference"));
                App.Click(form, "btn_DateTime_WriteSystemDateTime");
                ushort[] clock = App.Registers(device, 900, 6);
                // Registers 900 to 905 hold day, month, year minus 2000, hour, minute and second,
                // as the DateTime built here shows. The written PC time must lie between 5 seconds
                // before and 1 second after now.
                var written = new DateTime(clock[2] + 2000, clock[1], clock[0], clock[3], clock[4], clock[5]);
                Assert.InRange((DateTime.Now - written).TotalSeconds, -1, 5);
                App.Get<DateTimePicker>(form, "dtp_DateTime_CustomDateTime").Value = new DateTime(2030, 1, 2, 3, 4, 5);
                App.Click(form, "btn_DateTime_WriteCustomDateTime");
                // The custom time lands in the same order, so 2030-1-2 3:04:05 becomes 2, 1, 30,
                // 3, 4, 5. The label then shows that time and, being later than the PC clock,
                // reads as ahead.
                Assert.Equal(new ushort[] { 2, 1, 30, 3, 4, 5 }, App.Registers(device, 900, 6));
                Assert.Equal("02.01.2030 03:04:05", App.ControlText(form, "lbl_DateTime_RCDateTime"));
                Assert.StartsWith(App.Text("DeviceTimeAhead").Split('{')[0], App.ControlText(form, "lbl_DateTime_Difference"));
                Assert.Empty(App.Messages);
            });
        }

        [Fact]
        public void RegionSettingReloadsTheLocationList()
        {
            Run("offline", (form, device) =>
            {
                NewLocationProfile(form);
                // Each pass gives a region code, then the latitude, longitude, region, sub-region
                // and time-zone text of that region's first place. The handler records the region
                // shown before changing it, so the first pass sees the label for "0" (Turkiye) and
                // the second pass the label for "1". The "1" then "0" order also leaves the
                // setting at "0".
                foreach (var region in new[] { new[] { "1", "35.69", "139.75", "TOKYO", "CHIYODA", "UTC+09:00" }, new[] { "0", "39.92", "32.85", "ANKARA", "CANKAYA", "UTC+03:00" } })
                {
                    string shown = null;
                    App.OnDialog<FrmAppSettings>(d =>
                    {
                        shown = App.Lookup(d, "lue_AppSettings_Region").Text;
                        App.Lookup(d, "lue_AppSettings_Region").EditValue = region[0];
                        App.Click(d, "btn_AppSettings_Save");
                        if (d.Visible) d.Close();
                    });
                    // Ctrl+S sent through OnKeyDown opens FrmAppSettings; saving there stores
                    // DeviceRegionType and reloads the picker's lists for the next PickFirstPlace.
                    App.Call(form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.S));
                    Assert.Equal(App.Text(region[0] == "1" ? "Turkiye" : "AsiaCountries"), shown);
                    Assert.Equal(region[0], Properties.Settings.Default.DeviceRegionType);
                    PickFirstPlace(form);
                    Assert.Equal(region.Skip(1), new[] { "Latitude", "Longitude", "Region", "SubRegion" }.Select(n => App.ControlText(form, "txt_Location_" + n)).Concat(new[] { App.Lookup(form, "lue_Location_TimeZone").Text }));
                }
            });
        }

        [Fact]
        public void TypedDecimalCoordinatesStayAsTypedAndAreSaved()
        {
            string file = SettingsFile("location", "rcTyped.loc");
            Run("offline", (form, device) =>
            {
                NewLocationProfile(form);
                PickFirstPlace(form);
                foreach (var typed in new[] { "Latitude 36.89", "Longitude 30.71" })
                {
                    var box = App.Get<TextBox>(form, "txt_Location_" + typed.Split(' ')[0]);
                    // Selecting all and then typing each character through SelectedText replaces
                    // the text one key at a time; the box must still hold exactly what was typed.
                    box.SelectAll();
                    foreach (char key in typed.Split(' ')[1]) box.SelectedText = key.ToString();
                    Assert.Equal(typed.Split(' ')[1], box.Text);
                }
                // The parts follow from the decimal. For 36.89: 36°, then 0.89 × 60 = 53.4 gives
                // 53', then 0.4 × 60 gives 24". For 30.71: 30°, then 42.6 gives 42', then 0.6 × 60
                // gives 36". The save keeps the typed 36.89 and 30.71.
                Assert.Equal(new[] { 36, 53, 24, 30, 42, 36 }, new[] { "LatitudeDegree", "LatitudeMinute", "LatitudeSecond", "LongitudeDegree", "LongitudeMinute", "LongitudeSecond" }.Select(n => (int)App.Get<NumericUpDown>(form, "nud_Location_" + n).Value));
                App.Lookup(form, "lue_Location_DSTMethod").EditValue = 1;
                SaveProfile(form, "Location", "rcTyped");
                Assert.Equal(new[] { App.Text("MSG_Warning_SaveProfileSuccess") }, App.Messages);
                Assert.Equal(new[] { "36.89", "30.71" }, Xml(file, "/Profile/Konum/", "LAT", "LONG"));
            }, file);
        }

        [Fact]
        public void SwitchesLanguageShowsAboutAndAsksBeforeExit()
        {
            Run("", (form, device) =>
            {
                // The language is switched by the first ribbon button whose hint is "tr-TR".
                // Afterwards, the form title and the offline button text must equal their App.Text
                // resources.
                App.Get<DevExpress.XtraBars.Ribbon.RibbonControl>(form, "rcMainRibbon").Items.OfType<BarButtonItem>().First(b => b.Hint == "tr-TR").PerformClick();
                Assert.Equal("tr-TR", Program.AppActiveLanguage.GetLanguageCode());
                Assert.Equal(App.Text("FrmAstroRemoteControllerApp_Text"), form.Text);
                Assert.Equal(App.Text("btn_Connection_Offline_Text"), App.ControlText(form, "btn_Connection_Offline"));
                bool about = false;
                // about is set only inside the handler, so it being true proves FrmAbout was
                // shown.
                App.OnDialog<FrmAbout>(d => { about = true; App.Click(d, "btn_Close"); if (d.Visible) d.Close(); });
                App.Ribbon(form, "ribbonButtonAbout_About");
                Assert.True(about);
                // Answering No to the exit question keeps the form visible and records
                // MSG_ASK_Exit; answering Yes closes it.
                App.Answer = DialogResult.No;
                form.Close();
                Assert.True(form.Visible);
                Assert.Equal(App.Text("MSG_ASK_Exit"), App.Messages.Last());
                App.Answer = DialogResult.Yes;
                form.Close();
                Assert.False(form.Visible);
            });
        }

        [Theory]
        [InlineData(new[] { 0 }, null)]
        [InlineData(new[] { 0, 1 }, "\n\n Peltevel 121")]
        [InlineData(new[] { 1, 2 }, "\n\n Peltevel 121 - Peltevel 221")]
        public void AsksBeforeWritingStepsOlderModelsCannotRun(int[] types, string models)
        {
            Run("", (form, device) =>
            {
                // Replaces the row list with one row per type, numbered from 1, and calls
                // CheckProgramDetail directly. With only type-0 rows it returns true and asks
                // nothing. Otherwise it asks once, naming 121 for type 1, or 121 and 221 for type
                // 2, and the No answer makes it return false.
                App.Set(form, "ProgramProfileList", types.Select((t, i) => new ProgramProfile { Nr = i + 1, DetailType = t }).ToList());
                App.Answer = DialogResult.No;
                Assert.Equal(models == null, (bool)App.Call(form, "CheckProgramDetail"));
                Assert.Equal(models == null ? new string[0] : new[] { App.Text("MSG_ASK_WriteProgramCompatibility") + models }, App.Messages);
            });
        }

        [Theory]
        [InlineData("btn_WC_WriteProgramProfile", "MSG_ASK_WriteProgram", 0)]
        [InlineData("btn_WC_WriteLocationProfile", "MSG_ASK_WriteLocation", 906)]
        [InlineData("btn_WC_WritePrayerProfile", "MSG_ASK_WritePrayer", 948)]
        public void WritesOnlyTheChosenProfile(string button, string question, int address)
        {
            Run("device", (form, device) =>
            {
                Choose(form, device, "rcOne");
                App.Click(form, button);
                Assert.Equal(App.Text(question), App.Messages.Last());
                Assert.Equal(Layout[address], App.Registers(device, address, Layout[address].Length).Select(v => (int)v));
                // Only the chosen block matches Layout, and the single registers at 0, 907 and 949
                // show which blocks changed. For the location button (906), 907 reads
                // Layout[906][1] = 10, while 0 and 949 keep the 18 and 18 they held before the
                // write.
                Assert.Equal(new[] { address == 0 ? 5 : 18, address == 906 ? 10 : 39, address == 948 ? 16 : 18 }, new[] { 0, 907, 949 }.Select(a => (int)App.Registers(device, a, 1)[0]));
            }, Profiles("rcOne"));
        }

        [Theory]
        [InlineData("bad.name", "1.00", 3f, 0, "MSG_Warning_EnterValidFileName")]
        [InlineData("rcTaken", "1.00", 3f, 0, "MSG_Warning_EnterValidFileName")]
        [InlineData("rcLoc", "", 3f, 0, "MSG_Warning_EnterValidLatitudeLongitude")]
        [InlineData("rcLoc", "1.00", null, 0, "MSG_Warning_EnterValidTimeZone")]
        [InlineData("rcLoc", "1.00", 3f, null, "MSG_Warning_SelectDSTMethod")]
        [InlineData("rcLoc", "1.00", 3f, 3, "MSG_Warning_SelectDSTMethodInfo")]
        public void LocationSaveNamesWhatIsMissing(string name, string latitude, object timeZone, object dst, string message)
        {
            // rcTaken.loc exists before saving, so the name rcTaken must be refused just like
            // bad.name, and the file must still read "<Profile />". Every other case must leave no
            // file under its name.
            string taken = SettingsFile("location", "rcTaken.loc");
            Run("offline", (form, device) =>
            {
                File.WriteAllText(taken, "<Profile />");
                NewLocationProfile(form);
                // Each case makes one input invalid: an empty latitude, a null time zone, a null
                // DST method, or DST method 3 with its DST lookups not set here. Exactly one
                // warning must appear.
                App.SetText(form, "txt_Location_Latitude", latitude);
                App.SetText(form, "txt_Location_Longitude", "2.00");
                App.Lookup(form, "lue_Location_TimeZone").EditValue = timeZone;
                App.Lookup(form, "lue_Location_DSTMethod").EditValue = dst;
                SaveProfile(form, "Location", name);
                Assert.Equal(new[] { App.Text(message) }, App.Messages);
                Assert.Equal(name == "rcTaken" ? "<Profile />" : null, File.Exists(SettingsFile("location", name + ".loc")) ? File.ReadAllText(SettingsFile("location", name + ".loc")) : null);
            }, taken);
        }

        [Theory]
        [InlineData("", 7, 0, "0", "MSG_Warning_EnterValidFileName")]
        [InlineData("rcPry", null, 0, "0", "MSG_Warning_EnterValidCalculationMethod")]
        [InlineData("rcPry", 7, null, "0", "MSG_Warning_EnterValidShadowAngle")]
        [InlineData("rcPry", 7, 0, "", "MSG_Warning_EnterValidPoiseTime")]
        public void PrayerSaveNamesWhatIsMissing(string name, object method, object shadow, string poise, string message)
        {
            Run("offline", (form, device) =>
            {
                // Each case leaves one required input blank: the name, the calculation method, the
                // shadow angle or the Isha poise time. One warning is shown and no .pry file is
                // written, including ".pry" for the empty name.
                App.Ribbon(form, "ribbonCheckButtonOperation_Prayer");
                App.Click(form, "btn_Prayer_NewProfile");
                App.Lookup(form, "lue_Prayer_CalculationMethod").EditValue = method;
                App.Lookup(form, "lue_Prayer_ShadowAngle").EditValue = shadow;
                App.SetText(form, "txt_Prayer_IshaPoiseTime", poise);
                SaveProfile(form, "Prayer", name);
                Assert.Equal(new[] { App.Text(message) }, App.Messages);
                Assert.False(File.Exists(SettingsFile("prayer", name + ".pry")));
            });
        }
    }
}
