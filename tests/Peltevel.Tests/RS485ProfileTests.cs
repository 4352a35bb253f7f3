/*
 * Drives the Astro RS485 window through its program, location and prayer profile pages and checks
 * both the screen and the XML files that saving writes under settings. Each test gets a fresh form
 * and a random lower-case name, and Dispose removes every file whose name starts with it. Most
 * tests switch the form to offline mode first, then fill controls through the App helpers and read
 * back the messages App records. Detail and Fill handle the modal step dialog by registering a
 * handler before the button that opens it is clicked. NewLocation and NewPrayer put a page into a
 * valid new-profile state, so that each validation test only has to clear one value.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using Xunit;

namespace Peltevel.Tests
{
    /// <summary>
    /// Program, location and prayer profiles of the Astro RS485 window, worked offline (PELTEVEL-322
    /// unless stated) or after a read; the files land in settings/... of the working directory.
    /// </summary>
    [Collection("Forms")]
    public class RS485ProfileTests : IDisposable
    {
        /// <summary>
        /// The six DST lookups share the prefix lue_Location_DST, and the same order serves for the
        /// preset string in DstMethodFillsItsPreset and for the values in
        /// LocationFileHoldsTheMethod3DstAndIsReadBack.
        /// </summary>
        private static readonly string[] DstParts = { "MonthStart", "MonthEnd", "WeekStart", "WeekEnd", "DayStart", "DayEnd" };
        private readonly FrmAstroRS485App form;
        /// <summary>
        /// Eight hex digits of a new Guid, all lower case; every file or folder the test creates
        /// starts with this value, which is how Dispose finds them.
        /// </summary>
        private readonly string name = "rsprof_" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public RS485ProfileTests()
        {
            form = App.Open<FrmAstroRS485App>();
        }

        /// <summary>
        /// Restores the working directory before deleting anything, because the first test moves it
        /// into a folder named after the profile and that folder cannot be removed while it is
        /// current.
        /// </summary>
        public void Dispose()
        {
            form.Dispose();
            Directory.SetCurrentDirectory(Device.Here);
            if (Directory.Exists(name))
                Directory.Delete(name, true);
            foreach (string folder in new[] { "program", "location", "prayer" })
            {
                // Both spellings are searched, since LocationSaveRefusesMissingValues writes an
                // upper-case file; when one file turns up under both patterns, the second
                // File.Delete finds nothing and does not throw.
                foreach (string file in FileHelper.GetFileNames("settings\\" + folder + "\\", name + "*").Concat(FileHelper.GetFileNames("settings\\" + folder + "\\", name.ToUpperInvariant() + "*")))
                    File.Delete(file);
            }
        }

        /// <summary>
        /// The model must be chosen before the offline button; the default 3 is the model that
        /// lists every program file in
        /// ProgramFilesAreListedOnlyForModelsThatRunTheirStepsAndReadBack.
        /// </summary>
        private void Offline(int model = 3)
        {
            Lue("lue_Connection_DeviceModel").EditValue = model;
            Click("btn_Connection_Offline");
        }

        private T Get<T>(string control) { return App.Get<T>(form, control); }
        private LookUpEdit Lue(string control) { return App.Lookup(form, control); }
        private void Click(string button) { App.Click(form, button); }
        private void Text(string control, string text) { App.SetText(form, control, text); }
        private string[] Texts(params string[] controls) { return controls.Select(c => App.ControlText(form, c)).ToArray(); }
        private DataGridView Grid { get { return Get<DataGridView>("dgv_Program_ProfileDetail"); } }
        /// <summary>
        /// Returns the degree, minute and second boxes of one axis in that order, for example 41,
        /// 2, 23 for the latitude text 41.04.
        /// </summary>
        private decimal[] Degrees(string axis) { return new[] { "Degree", "Minute", "Second" }.Select(p => Get<NumericUpDown>("nud_Location_" + axis + p).Value).ToArray(); }
        private void Page(string page) { App.Ribbon(form, "ribbonCheckButtonOperation_" + page); }
        private static string Prf(string folder, string profile, string ext) { return Path.Combine("settings", folder, profile + ext); }
        private static XElement Load(string folder, string profile, string ext, string element) { return XDocument.Load(Prf(folder, profile, ext)).Root.Element(element); }
        private static string[] Values(XElement e, params string[] names) { return names.Select(n => e.Element(n).Value).ToArray(); }
        /// <summary>
        /// Gives every child value of the index-th Program element, in file order: number, relay,
        /// relay state, type, three time fields, minute offset, week days and comment.
        /// </summary>
        private static string[] Row(string profile, int index) { return XDocument.Load(Prf("program", profile, ".prg")).Root.Elements("Program").ElementAt(index).Elements().Select(e => e.Value).ToArray(); }

        /// <summary>
        /// A type of 0 takes a TimeSpan in the time box, while types 1 and 2 take a lookup value in
        /// lue_Program_ProgramDetailType1 or Type2; a null nr, typeValue or empty days leaves that
        /// field blank for the validation tests.
        /// </summary>
        private static void Fill(FrmProgramDetail d, int? nr, int type, object typeValue, int offset, params string[] days)
        {
            Func<string, LookUpEdit> lue = n => App.Get<LookUpEdit>(d, "lue_Program_ProgramDetail" + n);
            lue("Nr").EditValue = nr;
            lue("RelayNr").EditValue = 1;
            lue("RelayProcess").EditValue = 1;
            lue("Type").EditValue = type;
            if (type == 0)
                App.Get<TimeSpanEdit>(d, "ts_Program_ProgramDetailType0").EditValue = typeValue;
            else
                lue("Type" + type).EditValue = typeValue;
            App.Get<NumericUpDown>(d, "nud_Program_ProgramDetailDifference").Value = offset;
            foreach (string day in days)
                App.Get<CheckBox>(d, "cb_Program_WD" + day).Checked = true;
            // With a null nr the description is just "step ", which no assertion reads.
            App.Get<Control>(d, "txt_Program_ProgramDetailDescription").Text = "step " + nr;
        }

        /// <summary>Opens FrmProgramDetail with the button, fills it and saves; returns the messages shown.</summary>
        private string[] Detail(string button, Action<FrmProgramDetail> fill)
        {
            // Only messages added after this point are returned, so messages left over from
            // earlier steps in the same test are not counted.
            int before = App.Messages.Count;
            App.OnDialog<FrmProgramDetail>(d =>
            {
                fill(d);
                App.Click(d, "btn_Program_SaveProgramDetail");
                // When saving is refused, the dialog is still open after the click, and closing it
                // here lets the modal call started by the button return.
                if (!d.IsDisposed && d.Visible) d.Close();
            });
            Click(button);
            return App.Messages.Skip(before).ToArray();
        }

        [Fact]
        public void ProgramProfileIsCreatedEditedRenamedCancelledAndDeleted()
        {
            // The profiles are kept under the working directory, wherever the program was started from.
            Directory.SetCurrentDirectory(Directory.CreateDirectory(name).FullName);
            // Rows go into the saved file sorted by number, so step 2 comes before step 5 even
            // though it was added second. The offset -5 is written as -005 and 15 as 0015, both
            // four characters wide, and the days Mo plus Fr come out as 034 while Su alone is 128.
            Offline();
            Click("btn_Program_NewProfile");
            Text("txt_Program_ProfileName", name);
            Detail("btn_Program_AddRow", d => Fill(d, 5, 0, new TimeSpan(7, 30, 0), -5, "Mo", "Fr"));
            Detail("btn_Program_AddRow", d => Fill(d, 2, 1, 1, 0, "Su"));
            Click("btn_Program_SaveProfile");

            Assert.Equal(App.Text("MSG_Warning_SaveProfileSuccess"), App.Messages.Last());
            Assert.Equal(name, Lue("lue_Program_ProfileComboBox").EditValue);
            Assert.Equal(new[] { "02", "01", "01", "01", "01", "00", "00", "000", "128", "step 2" }, Row(name, 0));
            Assert.Equal(new[] { "05", "01", "01", "00", "07", "30", "00", "-005", "034", "step 5" }, Row(name, 1));

            Click("btn_Program_EditProfile");
            Grid.CurrentCell = Grid.Rows[1].Cells[0];
            Detail("btn_Program_UpdateRow", d => App.Get<NumericUpDown>(d, "nud_Program_ProgramDetailDifference").Value = 15);
            Grid.CurrentCell = Grid.Rows[0].Cells[0];
            Click("btn_Program_DeleteRow");
            // Saving under a new name removes the file with the old name, which the next assert
            // checks.
            Text("txt_Program_ProfileName", name + "b");
            Click("btn_Program_SaveProfile");
            Assert.False(File.Exists(Prf("program", name, ".prg")));
            Assert.Equal(new[] { "05", "01", "01", "00", "07", "30", "00", "0015", "034", "step 5" }, Row(name + "b", 0));

            // The row deleted in edit mode is restored by Cancel, so one row remains.
            Click("btn_Program_EditProfile");
            Grid.CurrentCell = Grid.Rows[0].Cells[0];
            Click("btn_Program_DeleteRow");
            Click("btn_Program_Cancel");
            Assert.Equal(1, Grid.Rows.Count);

            // Deleting clears the combo and grid and disables both edit and delete, since no
            // profile is selected any more.
            Click("btn_Program_DeleteProfile");
            Assert.False(File.Exists(Prf("program", name + "b", ".prg")));
            Assert.Null(Lue("lue_Program_ProfileComboBox").EditValue);
            Assert.Equal(0, Grid.Rows.Count);
            Assert.False(Get<Control>("btn_Program_EditProfile").Enabled || Get<Control>("btn_Program_DeleteProfile").Enabled);
        }

        [Fact]
        public void CancellingANewProgramDropsItsRowsAndLeavesThePrayerSelection()
        {
            // A saved prayer profile is selected first, so the test can check that cancelling a
            // new program does not reset the selection on another page.
            Offline();
            NewPrayer();
            Click("btn_Prayer_SaveProfile");
            Page("Program");
            Click("btn_Program_NewProfile");
            Detail("btn_Program_AddRow", d => Fill(d, 1, 0, TimeSpan.Zero, 0, "Mo"));
            Click("btn_Program_Cancel");

            Assert.Equal(name, Lue("lue_Prayer_ProfileComboBox").EditValue);
            Assert.Equal(0, Grid.Rows.Count);
            Assert.False(Get<Control>("btn_Program_EditProfile").Enabled);
        }

        [Fact]
        public void LocationProfileIsFilledFromSelectLocationSavedRenamedCancelledAndDeleted()
        {
            Offline();
            Page("Location");
            Click("btn_Location_NewProfile");
            Text("txt_Location_ProfileName", name);
            App.OnDialog<FrmSelectLocation>(d =>
            {
                // The three lookups choose the entries whose latitude, longitude, names and time
                // zone the asserts below expect.
                App.Get<LookUpEdit>(d, "lue_Location_Country").EditValue = 1;
                App.Get<LookUpEdit>(d, "lue_Location_Region").EditValue = 34;
                App.Get<LookUpEdit>(d, "lue_Location_SubRegion").EditValue = 2;
                App.Click(d, "btn_Location_SaveLocation");
            });
            Click("btn_Location_SelectLocation");

            Assert.Equal(new[] { "41.04", "29.01", "ISTANBUL", "BESIKTAS" }, Texts("txt_Location_Latitude", "txt_Location_Longitude", "txt_Location_Region", "txt_Location_SubRegion"));
            Assert.Equal(3f, Lue("lue_Location_TimeZone").EditValue);
            Assert.Equal(new[] { 41m, 2m, 23m }, Degrees("Latitude"));

            // DST method 1 is a preset, so the file's DST_AY1 stays empty; only method 3 writes
            // its own month values, as LocationFileHoldsTheMethod3DstAndIsReadBack shows.
            Lue("lue_Location_DSTMethod").EditValue = 1;
            Click("btn_Location_SaveProfile");
            Assert.Equal(App.Text("MSG_Warning_SaveProfileSuccess"), App.Messages.Last());
            Assert.Equal(new[] { "41", "2", "23", "41.04", "29.01", "ISTANBUL", "BESIKTAS", "3", "1", "" },
                Values(Load("location", name, ".loc", "Konum"), "LAT_DEG", "LAT_DK", "LAT_SN", "LAT", "LONG", "BOLGE", "ALT_BOLGE", "UTC", "DST", "DST_AY1"));

            Click("btn_Location_EditProfile");
            Text("txt_Location_ProfileName", name + "b");
            Click("btn_Location_SaveProfile");
            Assert.False(File.Exists(Prf("location", name, ".loc")));
            Assert.Equal(name + "b", Lue("lue_Location_ProfileComboBox").EditValue);

            Click("btn_Location_EditProfile");
            // A latitude that is not a number is refused with a message, and the file on disk
            // keeps 41.04.
            Text("txt_Location_Latitude", "north");
            Click("btn_Location_SaveProfile");
            Assert.Equal(App.Text("MSG_Warning_EnterValidLatitudeLongitude"), App.Messages.Last());
            Assert.Equal("41.04", Values(Load("location", name + "b", ".loc", "Konum"), "LAT")[0]);
            // Cancel throws away both the refused text and this valid 10, and the screen shows the
            // stored 41.04 again.
            Text("txt_Location_Latitude", "10");
            Click("btn_Location_Cancel");
            Assert.Equal("41.04", Get<Control>("txt_Location_Latitude").Text);

            Click("btn_Location_DeleteProfile");
            Assert.False(File.Exists(Prf("location", name + "b", ".loc")));
            Assert.Null(Lue("lue_Location_ProfileComboBox").EditValue);
            Assert.Equal("", Get<Control>("txt_Location_Latitude").Text);
        }

        [Fact]
        public void PrayerProfileIsCreatedEditedRenamedCancelledAndDeleted()
        {
            Offline();
            NewPrayer();
            // Method 7 is the one that leaves both angle boxes open for editing, as
            // CalculationMethodFillsItsAngles shows, so the custom angles are stored as typed.
            Lue("lue_Prayer_CalculationMethod").EditValue = 7;
            Lue("lue_Prayer_ShadowAngle").EditValue = 1;
            Text("txt_Prayer_FajrAngle", "18.5");
            Text("txt_Prayer_IshaAngle", "16");
            Text("txt_Prayer_DhuhrPoiseTime", "3");
            Click("btn_Prayer_SaveProfile");

            Assert.Equal(App.Text("MSG_Warning_SaveProfileSuccess"), App.Messages.Last());
            XElement pry = Load("prayer", name, ".pry", "Namaz");
            Assert.Equal(new[] { "7", "1", "0", "3", "0", "0", "0" }, Values(pry, "METOD", "GOLGE", "TEM_IMSAK", "TEM_OGLE", "TEM_IKINDI", "TEM_AKSAM", "TEM_YATSI"));
            // The angles are parsed instead of compared as text, so 18.5 matches whatever number
            // format the file uses; the screen later shows the same values as 18.50 and 16.00.
            Assert.Equal(new[] { 18.5m, 16m }, Values(pry, "ANG_IMSAK", "ANG_YATSI").Select(v => decimal.Parse(v, CultureInfo.InvariantCulture)));
            // New followed by Cancel clears the page, so choosing the profile again has to reload
            // it from the file.
            Click("btn_Prayer_NewProfile");
            Click("btn_Prayer_Cancel");
            Lue("lue_Prayer_ProfileComboBox").EditValue = name;
            Assert.Equal(new object[] { 7, 1 }, new[] { Lue("lue_Prayer_CalculationMethod").EditValue, Lue("lue_Prayer_ShadowAngle").EditValue });
            Assert.Equal(new[] { "18.50", "16.00", "3" }, Texts("txt_Prayer_FajrAngle", "txt_Prayer_IshaAngle", "txt_Prayer_DhuhrPoiseTime"));

            Click("btn_Prayer_EditProfile");
            Lue("lue_Prayer_CalculationMethod").EditValue = 3;
            Text("txt_Prayer_ProfileName", name + "b");
            Click("btn_Prayer_SaveProfile");
            Assert.False(File.Exists(Prf("prayer", name, ".pry")));
            // With method 3 the angles are written empty, unlike the values typed for method 7.
            Assert.Equal(new[] { "3", "", "" }, Values(Load("prayer", name + "b", ".pry", "Namaz"), "METOD", "ANG_IMSAK", "ANG_YATSI"));

            Click("btn_Prayer_EditProfile");
            Lue("lue_Prayer_CalculationMethod").EditValue = 0;
            Click("btn_Prayer_Cancel");
            Assert.Equal(3, Lue("lue_Prayer_CalculationMethod").EditValue);

            Click("btn_Prayer_DeleteProfile");
            Assert.False(File.Exists(Prf("prayer", name + "b", ".pry")));
            Assert.Null(Lue("lue_Prayer_ProfileComboBox").EditValue);
            Assert.Null(Lue("lue_Prayer_CalculationMethod").EditValue);
        }

        [Fact]
        public void ProfilesReadFromTheDeviceAreSavedUnderTheReadName()
        {
            // The device is disposed right after the connect and its read, so the saves below only
            // touch local files.
            using (var device = new Device())
            {
                App.ConnectTcp(form, device.Port);
            }
            // The read fills the profile name box; that name, and not the test's own name, decides
            // which files are created, so the finally block deletes them by hand.
            string read = Get<Control>("txt_Program_ProfileName").Text;
            try
            {
                Assert.Equal(3, Grid.Rows.Count);
                foreach (string page in new[] { "Program", "Location", "Prayer" })
                {
                    Page(page);
                    Click("btn_" + page + "_SaveProfile");
                }

                Assert.Equal(Enumerable.Repeat(App.Text("MSG_Warning_SaveProfileSuccess"), 3), App.Messages);
                // The read leaves copies under the temp folders, and the saved program file must
                // match its copy exactly; for the location only the listed elements are compared.
                Assert.Equal(File.ReadAllText(Prf("program/temp", read, ".prg")), File.ReadAllText(Prf("program", read, ".prg")));
                string[] loc = { "LAT_DEG", "LAT_DK", "LONG_DEG", "UTC", "DST" };
                Assert.Equal(Values(Load("location/temp", read, ".loc", "Konum"), loc), Values(Load("location", read, ".loc", "Konum"), loc));
            }
            finally
            {
                foreach (string file in new[] { Prf("program", read, ".prg"), Prf("location", read, ".loc"), Prf("prayer", read, ".pry") })
                    File.Delete(file);
            }
        }

        [Theory]
        [InlineData("bad.name")]
        [InlineData("taken")]
        [InlineData("long")]
        public void ProgramSaveRefusesAnInvalidOrTakenName(string profile)
        {
            Offline();
            Directory.CreateDirectory(Path.Combine("settings", "program"));
            // A file already uses the name tried by the taken case, and it must still hold this
            // text after the refused save.
            File.WriteAllText(Prf("program", name + "taken", ".prg"), "<Profile/>");
            Click("btn_Program_NewProfile");
            // The three cases are a name with a dot, an existing profile name and a 300-character
            // name.
            Text("txt_Program_ProfileName", profile == "taken" ? name + profile : profile == "long" ? new string('a', 300) : profile);
            Click("btn_Program_SaveProfile");

            Assert.Equal(new[] { App.Text("MSG_Warning_EnterValidFileName") }, App.Messages);
            Assert.Equal("<Profile/>", File.ReadAllText(Prf("program", name + "taken", ".prg")));
            Assert.True(Get<Control>("btn_Program_SaveProfile").Enabled);
            // A name that is too long is selected in full, all 300 characters, so the user can
            // type over it.
            if (profile == "long") Assert.Equal(300, Get<TextEdit>("txt_Program_ProfileName").SelectionLength);
        }

        [Theory]
        [InlineData(null, 0, "Mo", "MSG_Warning_ProgramProfileDetailValidation")]
        [InlineData(3, 0, null, "MSG_Warning_ProgramProfileDetailWeekDaysValidation")]
        [InlineData(3, 1, "Tu", "MSG_Warning_ProgramProfileDetailValidation")]
        [InlineData(3, 2, "Tu", "MSG_Warning_ProgramProfileDetailValidation")]
        [InlineData(3, 0, "Tu", "MSG_Warning_ProgramProfileDetailValidation")]
        public void ProgramDetailRefusesAnIncompleteStep(int? nr, int type, string day, string message)
        {
            Offline();
            Click("btn_Program_NewProfile");
            string[] messages = Detail("btn_Program_AddRow", d => Fill(d, nr, type, null, 0, day == null ? new string[0] : new[] { day }));

            Assert.Equal(new[] { App.Text(message) }, messages);
            Assert.Equal(0, Grid.Rows.Count);
        }

        [Theory]
        [InlineData(0, true, true)]
        [InlineData(1, false, true)]
        [InlineData(2, false, false)]
        public void CompatibilityLabelsFollowTheStepTypes(int type, bool astro121, bool astro221)
        {
            Offline();
            Click("btn_Program_NewProfile");
            // Type 0 takes a TimeSpan and the other types the lookup value 1. The 321 label is
            // orange in every case, 221 only for types 0 and 1, and 121 only for type 0.
            Detail("btn_Program_AddRow", d => Fill(d, 1, type, type == 0 ? (object)TimeSpan.Zero : 1, 0, "Mo"));

            var orange = System.Drawing.Color.FromArgb(255, 128, 0);
            Assert.Equal(new[] { astro121 ? orange : System.Drawing.Color.Gray, astro221 ? orange : System.Drawing.Color.Gray, orange },
                new[] { "121", "221", "321" }.Select(m => Get<Control>("lbl_Program_Astro" + m + "Compatibility").ForeColor));
        }

        [Theory]
        [InlineData(3, true, true)]
        [InlineData(2, true, false)]
        [InlineData(1, false, false)]
        public void ProgramFilesAreListedOnlyForModelsThatRunTheirStepsAndReadBack(int model, bool sunListed, bool prayerListed)
        {
            Directory.CreateDirectory(Path.Combine("settings", "program"));
            // The child elements follow the order that Row reads back, and the placeholders fill
            // number, type, first time field, minute offset and week days.
            string step = "<Program><programNo>{0}</programNo><relayNumber>00</relayNumber><relayState>01</relayState><type>{1}</type><time0>{2}</time0><time1>00</time1><time2>00</time2><minuteOffset>{3}</minuteOffset><weekDays>{4}</weekDays><comment>c</comment></Program>";
            // The sun file has a type 1 step and a type 0 step, and the prayer file a single type
            // 2 step; the models list them as the InlineData say, with model 1 listing neither.
            File.WriteAllText(Prf("program", name + "sun", ".prg"), "<Profile>" + string.Format(step, "07", "01", "01", "0015", "254") + string.Format(step, "02", "00", "21", "-005", "006") + "</Profile>");
            File.WriteAllText(Prf("program", name + "prayer", ".prg"), "<Profile>" + string.Format(step, "01", "02", "02", "000", "128") + "</Profile>");
            // The files must exist before the model is chosen, since going offline is when the
            // program combo gets its list.
            Offline(model);
            var listed = ((System.Collections.IEnumerable)Lue("lue_Program_ProfileComboBox").Properties.DataSource).Cast<LookUpEditItemInfo<string>>().Select(i => i.Value).ToList();

            Assert.Equal(sunListed, listed.Contains(name + "sun"));
            Assert.Equal(prayerListed, listed.Contains(name + "prayer"));
            if (!sunListed)
                return;
            Lue("lue_Program_ProfileComboBox").EditValue = name + "sun";
            // The grid is sorted by number, so row 0 is step 02 at 21:00:00 with offset -5, and
            // its days 006 tick cells 7 and 8 but not 9. Row 1 is step 07 whose type 1 value 01
            // shows as Sunset, and its days 254 tick cells 7, 12 and 13.
            Assert.Equal(new object[] { 2, "21:00:00", true, true, false, (short)-5 }, new[] { 0, 4, 7, 8, 9, 14 }.Select(c => Grid.Rows[0].Cells[c].Value));
            Assert.Equal(new object[] { 7, App.Text("Sunset"), true, true, true, (short)15 }, new[] { 0, 5, 7, 12, 13, 14 }.Select(c => Grid.Rows[1].Cells[c].Value));
        }

        /// <summary>
        /// Leaves every location value valid except the DST month fields, which the callers fill or
        /// check according to the method passed in.
        /// </summary>
        private void NewLocation(int dst)
        {
            Page("Location");
            Click("btn_Location_NewProfile");
            Text("txt_Location_ProfileName", name);
            Text("txt_Location_Latitude", "39.92");
            // A negative longitude, so the written file shows how the negative degree splits:
            // -32.85 becomes -33 degrees, 8 minutes and 59 seconds.
            Text("txt_Location_Longitude", "-32.85");
            Lue("lue_Location_TimeZone").EditValue = 3.5f;
            Lue("lue_Location_DSTMethod").EditValue = dst;
        }

        [Theory]
        [InlineData("name", "MSG_Warning_EnterValidFileName")]
        [InlineData("NAME", "MSG_Warning_EnterValidFileName")]
        [InlineData("txt_Location_Latitude", "MSG_Warning_EnterValidLatitudeLongitude")]
        [InlineData("lue_Location_TimeZone", "MSG_Warning_EnterValidTimeZone")]
        [InlineData("lue_Location_DSTMethod", "MSG_Warning_SelectDSTMethod")]
        [InlineData("lue_Location_DSTWeekEnd", "MSG_Warning_SelectDSTMethodInfo")]
        public void LocationSaveRefusesMissingValues(string missing, string message)
        {
            Offline();
            NewLocation(3);
            // Method 3 needs all six parts, so each is set to 1 here, and then each case clears
            // exactly one value.
            foreach (string part in DstParts)
                Lue("lue_Location_DST" + part).EditValue = 1;
            if (missing == "name")
                Text("txt_Location_ProfileName", "a/b");
            else if (missing == "NAME")
            {
                Directory.CreateDirectory(Path.Combine("settings", "location"));
                // An existing file whose name differs only in case is enough to have the
                // lower-case name refused.
                File.WriteAllText(Prf("location", name.ToUpperInvariant(), ".loc"), "<Profile/>");
            }
            else if (missing.StartsWith("txt"))
                Text(missing, "");
            else
                Lue(missing).EditValue = null;
            Click("btn_Location_SaveProfile");

            Assert.Equal(new[] { App.Text(message) }, App.Messages);
            Assert.Empty(FileHelper.GetFileNames("settings\\location\\", name + "*"));
        }

        [Theory]
        [InlineData("Latitude", "41.04", 41, 2, 23, true)]
        [InlineData("Longitude", "-12.5", -13, 30, 0, true)]
        [InlineData("Latitude", "", 0, 0, 0, true)]
        [InlineData("Latitude", "39.92", 39, 55, 15, false)]
        [InlineData("Longitude", "-119.50", -120, 30, 0, false)]
        public void CoordinateBoxesFillEachOther(string axis, string text, int degree, int minute, int second, bool typedText)
        {
            Offline();
            NewLocation(1);
            // The first three cases type the decimal text and read the boxes; the last two set the
            // boxes and read the text. Typing -12.5 gives -13 degrees and 30 minutes, so the
            // degree rounds down and the minutes stay positive, and an empty text gives 0, 0, 0.
            // Going the other way, 39, 55 and 15 give 39.92, and -120, 30 and 0 give -119.50.
            if (typedText)
                Text("txt_Location_" + axis, text);
            else
                for (int i = 0; i < 3; i++)
                    Get<NumericUpDown>("nud_Location_" + axis + new[] { "Degree", "Minute", "Second" }[i]).Value = new[] { degree, minute, second }[i];

            Assert.Equal(new decimal[] { degree, minute, second }, Degrees(axis));
            Assert.Equal(text, Get<Control>("txt_Location_" + axis).Text);
        }

        [Theory]
        [InlineData(0, ",,,,,", "00:00:00", false)]
        [InlineData(1, "2,9,4,4,6,6", "03:00:00", false)]
        [InlineData(2, "2,10,1,0,6,6", "02:00:00", false)]
        [InlineData(3, ",,,,,", "00:00:00", true)]
        public void DstMethodFillsItsPreset(int method, string preset, string time, bool editable)
        {
            Offline();
            // Method 0 starts from 1 and the others from 0, so setting the method is always a real
            // change.
            NewLocation(method == 0 ? 1 : 0);
            Lue("lue_Location_DSTMethod").EditValue = method;

            // Methods 1 and 2 fill fixed presets with their own start and end times and lock the
            // month box; methods 0 and 3 leave the parts empty, and only method 3 unlocks them.
            Assert.Equal(preset, string.Join(",", DstParts.Select(p => Lue("lue_Location_DST" + p).EditValue)));
            Assert.Equal(new[] { time, time }, Texts("ts_Location_DSTTimeStart", "ts_Location_DSTTimeEnd"));
            Assert.Equal(editable, Get<Control>("gb_Location_DSTMonthStartEnd").Enabled);
        }

        [Fact]
        public void LocationFileHoldsTheMethod3DstAndIsReadBack()
        {
            Offline();
            NewLocation(3);
            // The region is written upper case, and the empty sub-region is written as eight
            // underscores; both are read back that way after the reload.
            Text("txt_Location_Region", "ankara");
            int[] dst = { 2, 9, 4, 3, 6, 0 };
            for (int i = 0; i < 6; i++)
                Lue("lue_Location_DST" + DstParts[i]).EditValue = dst[i];
            Get<TimeSpanEdit>("ts_Location_DSTTimeStart").EditValue = new TimeSpan(1, 30, 0);
            Click("btn_Location_SaveProfile");

            // SEHIR, ILCE, CUSTOM, LAT_DEG/DK/SN, LONG_DEG/DK/SN, LAT, LONG, BOLGE, ALT_BOLGE, UTC, DST, DST_AY1/2, _HAFTA1/2, _GUN1/2, _ZAMAN1/2
            Assert.Equal(new[] { "", "", "True", "39", "55", "12", "-33", "8", "59", "39.92", "-32.85", "ANKARA", "________", "3.5", "3", "2", "9", "4", "3", "6", "0", "01:30:00", "00:00:00" },
                Load("location", name, ".loc", "Konum").Elements().Select(e => e.Value));

            // New and Cancel clear the page, so the values below can only come from reading the
            // file again.
            Click("btn_Location_NewProfile");
            Click("btn_Location_Cancel");
            Lue("lue_Location_ProfileComboBox").EditValue = name;
            Assert.Equal(new[] { "39.92", "-32.85", "ANKARA", "________", "01:30:00" }, Texts("txt_Location_Latitude", "txt_Location_Longitude", "txt_Location_Region", "txt_Location_SubRegion", "ts_Location_DSTTimeStart"));
            // The time zone comes back as the float 3.5 and the other lookups as ints.
            Assert.Equal(new object[] { 3.5f, 3, 2, 9, 4, 3, 6, 0 }, new[] { "TimeZone", "DSTMethod" }.Concat(DstParts.Select(p => "DST" + p)).Select(p => Lue("lue_Location_" + p).EditValue));
        }

        /// <summary>
        /// Method 1 and shadow angle 0 make a new prayer profile valid enough to save, which the
        /// test for missing values relies on.
        /// </summary>
        private void NewPrayer()
        {
            Page("Prayer");
            Click("btn_Prayer_NewProfile");
            Text("txt_Prayer_ProfileName", name);
            Lue("lue_Prayer_CalculationMethod").EditValue = 1;
            Lue("lue_Prayer_ShadowAngle").EditValue = 0;
        }

        [Theory]
        [InlineData("txt_Prayer_ProfileName", "MSG_Warning_EnterValidFileName")]
        [InlineData("lue_Prayer_CalculationMethod", "MSG_Warning_EnterValidCalculationMethod")]
        [InlineData("lue_Prayer_ShadowAngle", "MSG_Warning_EnterValidShadowAngle")]
        [InlineData("txt_Prayer_AsrPoiseTime", "MSG_Warning_EnterValidPoiseTime")]
        public void PrayerSaveRefusesMissingValues(string missing, string message)
        {
            Offline();
            NewPrayer();
            // Clearing the Asr poise time text is refused with its own message, just as the name
            // and the two lookups are.
            if (missing.StartsWith("txt"))
                Text(missing, "");
            else
                Lue(missing).EditValue = null;
            Click("btn_Prayer_SaveProfile");

            Assert.Equal(new[] { App.Text(message) }, App.Messages);
            Assert.Empty(FileHelper.GetFileNames("settings\\prayer\\", name + "*"));
        }

        [Theory]
        [InlineData(0, 18, 17, false)]
        [InlineData(5, 17.4, 14, false)]
        [InlineData(7, 0, 0, true)]
        public void CalculationMethodFillsItsAngles(int method, double fajr, double isha, bool editable)
        {
            Offline();
            NewPrayer();
            Lue("lue_Prayer_CalculationMethod").EditValue = method;

            // The angle boxes' Text is what the code reads and writes (Mono's NumericUpDown.Value can lag it).
            Assert.Equal(new[] { (decimal)fajr, (decimal)isha }, Texts("txt_Prayer_FajrAngle", "txt_Prayer_IshaAngle").Select(t => decimal.Parse(t, CultureInfo.InvariantCulture)));
            // Methods 0 and 5 fill fixed angles and lock both boxes; method 7 clears them to 0 and
            // unlocks them. Either way the poise time box stays enabled.
            Assert.Equal(new[] { editable, editable }, new[] { "Fajr", "Isha" }.Select(p => Get<Control>("txt_Prayer_" + p + "Angle").Enabled));
            Assert.True(Get<Control>("txt_Prayer_FajrPoiseTime").Enabled);
        }
    }
}
