/*
 * Checks what the Write configuration page sends to a device by reading the device again
 * afterwards, and checks the weekly relay chart. A test builds a register image from a base file
 * in the repository, starts a Device on it and connects the form. It then saves the profiles the
 * read produced through SaveProfiles, picks them on the Write configuration page with Choose and
 * writes them. Rows turns the form's ProgramProfileList into a single string so that whole
 * programs can be compared. AssertWeek and At compare chart series against the Sunrise, Sunset and
 * Fajr tables, and SlipTests reuses these helpers and this class's file cleanup for the remote
 * controller window.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Xunit;

namespace Peltevel.Tests
{
    /// <summary>Astro RS485 window, Write configuration: profiles written to the stand-in and the weekly chart.</summary>
    [Collection("Forms")]
    public class RS485WriteTests : IDisposable
    {
        /// <summary>
        /// Every name handed out by Name, so that Dispose can delete the program, location and
        /// prayer files saved under it.
        /// </summary>
        readonly List<string> names = new List<string>();

        /// <summary>A unique profile name; its files are deleted after the test.</summary>
        internal string Name(string prefix)
        {
            // The tick count makes each name unique within a run, and the prefix shows which test
            // made the files.
            names.Add(prefix + DateTime.Now.Ticks);
            return names.Last();
        }

        public void Dispose()
        {
            // File.Delete does not throw for a path that does not exist, so a name used for only
            // some of the three kinds is fine.
            foreach (string name in names)
                foreach (string file in new[] { "program/" + name + ".prg", "location/" + name + ".loc", "prayer/" + name + ".pry" })
                    File.Delete(Path.Combine("settings", file));
        }

        // Register image lines: the stand-in image plus a sunset row (relay 0 on) and a fajr row (relay 1 off).
        static readonly string[] ExtraRows = { "2027: 1 0 0 0 254 1 0 1 1", "2036: 0 0 0 0 254 2 1 0 1" };

        /// <summary>Writes a register image made from a stand-in image without the lines starting with drop, plus add.</summary>
        internal static string Image(string name, string from, string[] drop, params string[] add)
        {
            // The image is written to the working directory under the given name and the path
            // returned to Device; a line is dropped when it starts with any prefix in drop, so
            // "906:" removes only the line for that register.
            string path = Path.GetFullPath(name + ".txt");
            File.WriteAllLines(path, File.ReadAllLines(Path.Combine(Device.Repo, "stubs/DeviceStandIn", from))
                .Where(l => !drop.Any(l.StartsWith)).Concat(add));
            return path;
        }

        /// <summary>Saves the profiles the Read put on the program, location and prayer tabs under one name.</summary>
        static void SaveProfiles(Form f, string name, Action editLocation = null)
        {
            foreach (string tab in new[] { "Program", "Location", "Prayer" })
            {
                App.Ribbon(f, "ribbonCheckButtonOperation_" + tab);
                App.Get<Control>(f, "txt_" + tab + "_ProfileName").Text = name;
                if (tab == "Location" && editLocation != null)
                    editLocation();
                App.Click(f, "btn_" + tab + "_SaveProfile");
            }
            // Counts every success message recorded so far, so exactly three means each of the
            // three saves went through and no earlier save added one.
            Assert.Equal(3, App.Messages.Count(m => m == App.Text("MSG_Warning_SaveProfileSuccess")));
            App.Ribbon(f, "ribbonCheckButtonOperation_WriteConfiguration");
        }

        static void Choose(Form f, string name, params string[] kinds)
        {
            foreach (string kind in kinds)
                App.Get<LookUpEdit>(f, "lue_WC_" + kind + "ProfileComboBox").EditValue = name;
        }

        static string Rows(Form f)
        {
            // Each step becomes number:type, then its time for type 0, s and the sun value for
            // type 1 or p and the prayer value for type 2, then the offset, the day mask and r
            // relay=process. For example, 3:2 p3 -5 62 r1=1 is a type 2 step with prayer value 3,
            // offset -5 and days 62 on relay 1.
            return string.Join(" | ", App.Get<List<ProgramProfile>>(f, "ProgramProfileList").Select(p => p.Nr + ":" + p.DetailType + " "
                + (p.DetailType == 0 ? p.DetailType0TimeSpan.ToString() : p.DetailType == 1 ? "s" + p.DetailType1 : "p" + p.DetailType2)
                + " " + p.Difference + " " + p.AppliedDays + " r" + p.RelayNr + "=" + p.RelayProcess));
        }

        /// <summary>
        /// The program the source image holds with ExtraRows appended, as Rows shows it: the first
        /// three rows come from the base image and rows 4 and 5 from ExtraRows.
        /// </summary>
        const string ImageRows = "1:0 18:30:00 0 254 r0=1 | 2:1 s0 15 254 r0=0 | 3:2 p3 -5 62 r1=1 | 4:1 s1 0 254 r0=1 | 5:2 p0 0 254 r1=0";

        [Fact]
        public void WriteAll_IsReadBackByANewRead()
        {
            string name = Name("rsw_all_");
            // The target has no location or prayer and one stray program in slot 50, which the write must clear.
            string blank = Image("rswrite-blank", "registers-rs485.txt", new[] { "907:", "920:", "928:", "949:", "2000:", "2009:", "2018:" }, "2441: 5 0 0 0 254 0 1 1 1");
            using (var source = new Device(Image("rswrite-source", "registers-rs485.txt", new string[0], ExtraRows)))
            using (var target = new Device(blank))
            using (var f = App.ConnectTcp(App.Open<FrmAstroRS485App>(), source.Port))
            {
                // Names longer than 8 characters show that the sub-region is read from its own bytes.
                SaveProfiles(f, name, () =>
                {
                    App.Get<Control>(f, "txt_Location_Region").Text = "MARMARA BOLGESI";
                    App.Get<Control>(f, "txt_Location_SubRegion").Text = "KADIKOY MERKEZ";
                });
                // The form disconnects from the source and connects to the target while keeping
                // the saved profile files, so the write goes to a different device than the read
                // came from.
                App.Ribbon(f, "ribbonButtonConnection_Disconnect2");
                App.ConnectTcp(f, target.Port);
                Assert.Equal("0.00", App.ControlText(f, "txt_Location_Latitude"));
                Assert.Equal("50:0 05:00:00 0 254 r1=1", Rows(f));

                App.Ribbon(f, "ribbonCheckButtonOperation_WriteConfiguration");
                Choose(f, name, "Program", "Location", "Prayer");
                // Cleared so the assert sees only the confirm question and the success message of
                // this write.
                App.Messages.Clear();
                App.Click(f, "btn_WC_WriteData");
                Assert.Equal(new[] { App.Text("MSG_ASK_WriteAll"), App.Text("MSG_Info_WriteProfileSuccess") }, App.Messages);

                App.Ribbon(f, "ribbonButtonConnection_Read");
                // Reading the target back gives exactly the source's rows, so the stray slot 50
                // row was cleared by the write.
                Assert.Equal(ImageRows, Rows(f));
                Assert.Equal("39.93 32.86 MARMARA BOLGESI KADIKOY MERKEZ 3", string.Join(" ", App.ControlText(f, "txt_Location_Latitude"), App.ControlText(f, "txt_Location_Longitude"),
                    App.ControlText(f, "txt_Location_Region"), App.ControlText(f, "txt_Location_SubRegion"), App.Value(f, "lue_Location_TimeZone")));
                Assert.Equal("7 18.00 17.00 0 5 4 7 0", string.Join(" ", App.Value(f, "lue_Prayer_CalculationMethod"), App.ControlText(f, "txt_Prayer_FajrAngle"), App.ControlText(f, "txt_Prayer_IshaAngle"),
                    App.ControlText(f, "txt_Prayer_FajrPoiseTime"), App.ControlText(f, "txt_Prayer_DhuhrPoiseTime"), App.ControlText(f, "txt_Prayer_AsrPoiseTime"),
                    App.ControlText(f, "txt_Prayer_MaghribPoiseTime"), App.ControlText(f, "txt_Prayer_IshaPoiseTime")));
            }
        }

        // Ankara (39.93 N, 32.86 E, UTC+3), 17-23 March 2025, from an independent solar-position calculation.
        internal static readonly string[] Sunrise = { "06:57", "06:55", "06:54", "06:52", "06:50", "06:49", "06:47" };
        internal static readonly string[] Sunset = { "18:58", "18:59", "19:00", "19:01", "19:02", "19:03", "19:04" };
        internal static readonly string[] Fajr = { "05:27", "05:25", "05:23", "05:21", "05:20", "05:18", "05:16" };

        /// <summary>
        /// Checks a weekly step series from Monday 17 March 2025: an opening point at 00:00 and a closing one at the
        /// end of Sunday, both with the given state, and each day the events (time, state) within two minutes.
        /// </summary>
        internal static void AssertWeek(Series series, double edge, Func<int, IEnumerable<Tuple<string, double>>> day)
        {
            var monday = new DateTime(2025, 3, 17);
            var expected = new List<Tuple<DateTime, double>> { Tuple.Create(monday, edge) };
            // Events within a day are sorted by time, so the delegate may list them in any order.
            for (int d = 0; d < 7; d++)
                expected.AddRange(day(d).Select(e => Tuple.Create(monday.AddDays(d) + TimeSpan.Parse(e.Item1), e.Item2)).OrderBy(e => e.Item1));
            expected.Add(Tuple.Create(monday.AddDays(7), edge));
            // Each chart point's argument is cast to DateTime, and its first value is the relay
            // level.
            var actual = series.Points.Select(p => Tuple.Create((DateTime)p.Argument, p.Values[0])).ToList();
            string text = string.Join(", ", actual.Select(p => p.Item1.ToString("dd HH:mm") + "=" + p.Item2));
            // The message on failure lists every actual point as day, time and level, so a
            // mismatch shows the whole series.
            Assert.True(expected.Count == actual.Count, text);
            for (int i = 0; i < expected.Count; i++)
                Assert.True(expected[i].Item2 == actual[i].Item2 && Math.Abs((expected[i].Item1 - actual[i].Item1).TotalMinutes) <= 2, text);
        }

        internal static Tuple<string, double> At(string time, int minutes, double state)
        {
            // Adds the offset and formats as hours and minutes, so At("06:57", 15, 2) gives
            // ("07:12", 2).
            return Tuple.Create(TimeSpan.Parse(time).Add(TimeSpan.FromMinutes(minutes)).ToString(@"hh\:mm"), state);
        }

        [Fact]
        public void Chart_ShowsTheRelayStepsOfTheWeekPickedInTheCalendar()
        {
            string name = Name("rsw_chart_");
            using (var device = new Device(Image("rswrite-source", "registers-rs485.txt", new string[0], ExtraRows)))
            using (var f = App.ConnectTcp(App.Open<FrmAstroRS485App>(), device.Port))
            {
                SaveProfiles(f, name);
                Choose(f, name, "Program", "Location", "Prayer");
                // Picking a Wednesday in the calendar makes the chart show the Monday-to-Sunday
                // week around it, and DoEvents lets the chart redraw before it is read.
                App.Get<DevExpress.XtraScheduler.DateNavigator>(f, "dn_WC_Calendar").SetDate(new DateTime(2025, 3, 19));
                Application.DoEvents();

                var chart = App.Get<ChartControl>(f, "cc_WC_Chart");
                var range = ((XYDiagram)chart.Diagram).AxisX.WholeRange;
                Assert.Equal(new DateTime(2025, 3, 17), range.MinValue);
                Assert.Equal(new DateTime(2025, 3, 23), range.MaxValue);
                // Sun and prayer rows only: relay 0 off at sunrise + 15 and on at sunset (levels 2/3), relay 1 off
                // at fajr and on at maghrib (sunset + 7 - 5) (levels 0/1).
                AssertWeek(chart.Series[0], 3, d => new[] { At(Sunrise[d], 15, 2), At(Sunset[d], 0, 3) });
                // Relay 1 comes back on two minutes after sunset, from the sunset + 7 - 5 in the
                // comment above.
                AssertWeek(chart.Series[1], 1, d => new[] { At(Fajr[d], 0, 0), At(Sunset[d], 2, 1) });
            }
        }

        [Theory]
        [InlineData("-33.87", "151.21", 10f, 0)]
        [InlineData("41.05", "-0.50", -3.5f, 3)]
        [InlineData("-41.29", "174.78", 12f, 0)]
        public void Location_SignsZoneAndDaylightRulesAreReadBack(string lat, string lng, float zone, int dst)
        {
            string name = Name("rsw_loc_");
            using (var device = new Device())
            using (var f = App.ConnectTcp(App.Open<FrmAstroRS485App>(), device.Port))
            {
                SaveProfiles(f, name, () =>
                {
                    App.Get<Control>(f, "txt_Location_Latitude").Text = lat;
                    App.Get<Control>(f, "txt_Location_Longitude").Text = lng;
                    // The zone is picked from the list by its name, as the user does.
                    var zones = App.Get<LookUpEdit>(f, "lue_Location_TimeZone");
                    // For 10 the text is UTC+10:00; for -3.5 the int part gives -03 and the
                    // remainder gives 30 minutes, so the text is UTC-03:30.
                    zones.SelectedIndex = zones.FindStringExact(string.Format("UTC{0:+00;-00}:{1:00}", (int)zone, Math.Abs(zone % 1) * 60));
                    App.Get<LookUpEdit>(f, "lue_Location_DSTMethod").EditValue = dst;
                    if (dst == 3)
                    {
                        foreach (var v in new[] { "MonthStart=2", "WeekStart=4", "DayStart=6", "MonthEnd=9", "WeekEnd=4", "DayEnd=6" })
                            App.Get<LookUpEdit>(f, "lue_Location_DST" + v.Split('=')[0]).EditValue = int.Parse(v.Split('=')[1]);
                        App.Get<TimeSpanEdit>(f, "ts_Location_DSTTimeStart").EditValue = "03:00:00";
                        App.Get<TimeSpanEdit>(f, "ts_Location_DSTTimeEnd").EditValue = "04:00:00";
                    }
                });
                Choose(f, name, "Location");
                App.Messages.Clear();
                App.Click(f, "btn_WC_WriteLocationProfile");
                // Only the first message is checked, which is the confirm question for a location
                // write.
                Assert.Equal(App.Text("MSG_ASK_WriteLocation"), App.Messages.First());
                App.Ribbon(f, "ribbonButtonConnection_Read");

                // Each value must come back as it was typed, with its sign, so south latitudes,
                // west longitudes and negative zones survive the write and the read.
                Assert.Equal(lat + " " + lng + " " + zone + " " + dst, string.Join(" ", App.ControlText(f, "txt_Location_Latitude"), App.ControlText(f, "txt_Location_Longitude"),
                    App.Value(f, "lue_Location_TimeZone"), App.Value(f, "lue_Location_DSTMethod")));
                if (dst == 3)
                    Assert.Equal("2 4 6 03:00:00 9 4 6 04:00:00", string.Join(" ", App.Value(f, "lue_Location_DSTMonthStart"), App.Value(f, "lue_Location_DSTWeekStart"),
                        App.Value(f, "lue_Location_DSTDayStart"), App.Get<TimeSpanEdit>(f, "ts_Location_DSTTimeStart").EditValue,
                        App.Value(f, "lue_Location_DSTMonthEnd"), App.Value(f, "lue_Location_DSTWeekEnd"), App.Value(f, "lue_Location_DSTDayEnd"),
                        App.Get<TimeSpanEdit>(f, "ts_Location_DSTTimeEnd").EditValue));
            }
        }

        [Fact]
        public void WriteAll_AnsweredNo_WritesNothing()
        {
            string name = Name("rsw_no_");
            using (var source = new Device(Image("rswrite-source", "registers-rs485.txt", new string[0], ExtraRows)))
            using (var target = new Device())
            using (var f = App.ConnectTcp(App.Open<FrmAstroRS485App>(), source.Port))
            {
                SaveProfiles(f, name, () => App.Get<Control>(f, "txt_Location_Region").Text = "IZMIR");
                App.Ribbon(f, "ribbonButtonConnection_Disconnect2");
                App.ConnectTcp(f, target.Port);
                App.Ribbon(f, "ribbonCheckButtonOperation_WriteConfiguration");
                Choose(f, name, "Program", "Location", "Prayer");
                // Makes the confirm question return No, so nothing is written.
                App.Answer = DialogResult.No;
                App.Messages.Clear();
                App.Click(f, "btn_WC_WriteData");
                Assert.Equal(new[] { App.Text("MSG_ASK_WriteAll") }, App.Messages);

                App.Ribbon(f, "ribbonButtonConnection_Read");
                // The target was connected after the profiles were saved, so after the read it
                // still shows its own region and its own three program rows instead of the region
                // typed here.
                Assert.Equal("ANKARA", App.ControlText(f, "txt_Location_Region"));
                Assert.Equal(3, App.Get<List<ProgramProfile>>(f, "ProgramProfileList").Count);
            }
        }

        [Fact]
        public void Write_DeviceGone_ShowsTheErrorAndDisconnects()
        {
            string name = Name("rsw_gone_");
            var device = new Device();
            using (var f = App.ConnectTcp(App.Open<FrmAstroRS485App>(), device.Port))
            {
                SaveProfiles(f, name);
                Choose(f, name, "Program");
                // The device goes away after the profiles are saved but before the write, so the
                // write hits a dead connection.
                device.Dispose();
                App.Messages.Clear();
                App.Click(f, "btn_WC_WriteProgramProfile");
                Assert.Equal(new[] { App.Text("MSG_ASK_WriteProgram"), App.Text("MSG_ERR_SocketException") }, App.Messages);
                // Once the error shows, the form disconnects, which leaves the Write configuration
                // button disabled.
                Assert.False(App.Get<BarItem>(f, "ribbonCheckButtonOperation_WriteConfiguration").Enabled);
            }
        }
    }

    /// <summary>Plain slips of the first commit, each seen in a job of the two device windows.</summary>
    [Collection("Forms")]
    public class SlipTests : IDisposable
    {
        /// <summary>
        /// Borrows Name and Dispose from RS485WriteTests so that the profiles saved here are
        /// deleted the same way.
        /// </summary>
        readonly RS485WriteTests files = new RS485WriteTests();

        public void Dispose()
        {
            files.Dispose();
        }

        static FrmAstroRemoteControllerApp ConnectRC(Device device)
        {
            // The remote controller window connects over the device's serial port instead of TCP.
            return App.ConnectSerial(App.Open<FrmAstroRemoteControllerApp>(), device.ComPort);
        }

        [Fact]
        public void RC_CancellingANewProgram_KeepsThePrayerProfile()
        {
            string name = files.Name("slip_pray_");
            using (var device = new Device("registers-rc.txt", serial: true))
            using (Form f = ConnectRC(device))
            {
                App.Ribbon(f, "ribbonCheckButtonOperation_Prayer");
                App.Get<Control>(f, "txt_Prayer_ProfileName").Text = name;
                // Only the name is set, so the save uses the prayer values the connect read.
                App.Click(f, "btn_Prayer_SaveProfile");
                Assert.Equal(name, App.Value(f, "lue_Prayer_ProfileComboBox"));
                App.Ribbon(f, "ribbonCheckButtonOperation_Program");
                App.Click(f, "btn_Program_NewProfile");
                App.Click(f, "btn_Program_Cancel");
                Assert.Equal(name, App.Value(f, "lue_Prayer_ProfileComboBox"));
            }
        }

        [Fact]
        public void RC_Chart_DrawsFixedSunAndPrayerRowsAtTheirTimes()
        {
            // The stand-in's three programs plus a sunset row (relay 1 off) in slot 4.
            string image = RS485WriteTests.Image("slip-rc-chart", "registers-rc.txt", new string[0], "27: 1 0 0 0 254 1 1 0 1");
            using (var device = new Device(image, serial: true))
            using (var f = ConnectRC(device))
            {
                App.Ribbon(f, "ribbonCheckButtonOperation_WriteConfiguration");
                App.Get<DevExpress.XtraScheduler.DateNavigator>(f, "dn_WC_Calendar").SetDate(new DateTime(2025, 3, 20));
                Application.DoEvents();
                var chart = App.Get<ChartControl>(f, "cc_WC_Chart");
                // Relay 0: off at sunrise + 15, on at 18:30; relay 1: off at sunset, on at maghrib (sunset + 7 - 5).
                RS485WriteTests.AssertWeek(chart.Series[0], 3, d => new[] { RS485WriteTests.At(RS485WriteTests.Sunrise[d], 15, 2), RS485WriteTests.At("18:30", 0, 3) });
                RS485WriteTests.AssertWeek(chart.Series[1], 1, d => new[] { RS485WriteTests.At(RS485WriteTests.Sunset[d], 0, 0), RS485WriteTests.At(RS485WriteTests.Sunset[d], 2, 1) });
            }
        }

        [Fact]
        public void RC_Read_KeepsTheLeadingZeroOfFractions()
        {
            // Latitude 41.05, longitude 28.97 and a custom fajr angle 18.05: fraction registers 5, 97 and 5.
            string image = RS485WriteTests.Image("slip-rc-fraction", "registers-rc.txt", new[] { "906:", "948:" },
                "906: 0 41 5 0 28 97 0 0 1 0 3 0 0", "948: 0 18 5 0 17 0 7 0 0 0 0 5 0 4 0 7 0 0");
            using (var device = new Device(image, serial: true))
            using (var f = ConnectRC(device))
            {
                Assert.Equal("41.05 28.97 18.05", string.Join(" ", App.ControlText(f, "txt_Location_Latitude"),
                    App.ControlText(f, "txt_Location_Longitude"), App.ControlText(f, "txt_Prayer_FajrAngle")));
            }
        }
    }
}
