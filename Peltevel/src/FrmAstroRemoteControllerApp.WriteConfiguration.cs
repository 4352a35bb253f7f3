/*
 * Handles the write-configuration, date-time and location actions of the main ribbon form. Profile
 * selections enable or disable the write buttons, and each write asks for confirmation before
 * passing a section name to SerialWrite; program data also gets a model-compatibility check first.
 * PrintChart turns ProgramProfileList into a weekly step chart of relay states between the shared
 * weekFirstDay and weekLastDay, and it overwrites each row's Zaman as it walks through the days.
 * The date-time handlers read and write the controller clock as six 16-bit registers starting at
 * Modbus address 900, and every write ends with a read so the shown difference is refreshed.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Peltevel
{
    public partial class FrmAstroRemoteControllerApp : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Runs when the prayer profile chosen for writing changes. It keeps the write buttons in
        /// step with the selections and redraws the chart.
        /// </summary>
        private void lue_WC_PrayerProfileComboBox_EditValueChanged(object sender, EventArgs e)
        {
            btn_WC_ClearSelectedComboBox.Enabled = true;
            // When tempReading is set, the Cancel handlers of the program, location and prayer
            // editors run first. The flag is then cleared so they run only once.
            if (tempReading == true)
            {
                btn_Program_Cancel_Click(null, null);
                btn_Location_Cancel_Click(null, null);
                btn_Prayer_Cancel_Click(null, null);
                tempReading = false;
            }

            if (lue_WC_PrayerProfileComboBox.EditValue != null)
            {
                btn_WC_WritePrayerProfile.Enabled = true;
            }
            else
            {
                btn_WC_WritePrayerProfile.Enabled = false;
            }
            // The selection is copied into the prayer editor's combo before PrintChart runs, so
            // the chart is redrawn only after the copy.
            lue_Prayer_ProfileComboBox.EditValue = lue_WC_PrayerProfileComboBox.EditValue;

            PrintChart();

            // This test reads the editor combos, not the lue_WC_ ones, so Write Data stays enabled
            // while any editor still holds a profile.
            if (lue_Program_ProfileComboBox.EditValue != null || lue_Location_ProfileComboBox.EditValue != null || lue_Prayer_ProfileComboBox.EditValue != null)
                btn_WC_WriteData.Enabled = true;
            else
                btn_WC_WriteData.Enabled = false;
        }

        /// <summary>
        /// Returns false only when the profile list contains type 1 or type 2 rows and the user
        /// declines the warning. An empty list, or one with no type 1 or 2 rows, returns true
        /// without asking.
        /// </summary>
        private bool CheckProgramDetail()
        {
            // A type 1 row clears only the first flag, and a type 2 row clears both. For example,
            // rows of types {0, 1} leave 121 false and 221 true.
            bool Astro121Compatibility = true, Astro221Compatibility = true;
            foreach (ProgramProfile pp in ProgramProfileList)
            {
                if (pp.DetailType == 1)
                {
                    Astro121Compatibility = false;
                }
                if (pp.DetailType == 2)
                {
                    Astro121Compatibility = false;
                    Astro221Compatibility = false;
                }
            }

            // The 221 flag is never false while the 121 flag is true, so these two branches cover
            // every case that shows the question. The message names both models or just the first.
            string msg = Program.AppActiveLanguage.GetLocalizedString("MSG_ASK_WriteProgramCompatibility");
            if (!Astro121Compatibility && !Astro221Compatibility)
                msg += "\n\n Peltevel 121 - Peltevel 221";
            else if (!Astro121Compatibility)
                msg += "\n\n Peltevel 121";
            if (!Astro121Compatibility || !Astro221Compatibility)
            {
                if (WinHelper.ShowMessageBoxQuestion(msg, "") == false)
                    return false;               
            }

            return true;
        }

        /// <summary>
        /// The compatibility question comes before the write confirmation, and declining either one
        /// stops the write.
        /// </summary>
        private void btn_WC_WriteProgramProfile_Click(object sender, EventArgs e)
        {
            if (lue_WC_ProgramProfileComboBox.EditValue != null)
            {
                if (CheckProgramDetail() == true)
                {
                    if (WinHelper.ShowMessageBoxQuestion(Program.AppActiveLanguage.GetLocalizedString("MSG_ASK_WriteProgram"), "") == false) return;
                    SerialWrite("Program");
                }
            }
        }

        /// <summary>
        /// Nothing happens when no location profile is selected. Otherwise one confirmation leads
        /// to SerialWrite("Location").
        /// </summary>
        private void btn_WC_WriteLocationProfile_Click(object sender, EventArgs e)
        {
            if (lue_WC_LocationProfileComboBox.EditValue != null)
            {
                if (WinHelper.ShowMessageBoxQuestion(Program.AppActiveLanguage.GetLocalizedString("MSG_ASK_WriteLocation"), "") == false) return;
                SerialWrite("Location");
            }
        }

        private void btn_WC_WritePrayerProfile_Click(object sender, EventArgs e)
        {
            if (lue_WC_PrayerProfileComboBox.EditValue != null)
            {
                if (WinHelper.ShowMessageBoxQuestion(Program.AppActiveLanguage.GetLocalizedString("MSG_ASK_WritePrayer"), "") == false) return;
                SerialWrite("Prayer");
            }
        }

        /// <summary>
        /// At least one of the three selections must be set. The compatibility check runs only when
        /// a program profile is selected, and then one confirmation covers the whole "All" write.
        /// </summary>
        private void btn_WC_WriteAllData_Click(object sender, EventArgs e)
        {
            if (lue_WC_ProgramProfileComboBox.EditValue != null || lue_WC_LocationProfileComboBox.EditValue != null || lue_WC_PrayerProfileComboBox.EditValue != null)
            {
                if (lue_WC_ProgramProfileComboBox.EditValue != null)
                {
                    if (CheckProgramDetail() == false) return;
                }
                if (WinHelper.ShowMessageBoxQuestion(Program.AppActiveLanguage.GetLocalizedString("MSG_ASK_WriteAll"), "") == false) return;
                SerialWrite("All");
            }
        }

        /// <summary>
        /// The Clear button is disabled after the three assignments, so that stays its final state
        /// even if a change handler enables it while they run. The editors are then cancelled and
        /// tempReading is reset, as in the selection handler.
        /// </summary>
        private void btn_WC_ClearSelectedComboBox_Click(object sender, EventArgs e)
        {
            lue_WC_ProgramProfileComboBox.EditValue = null;
            lue_WC_LocationProfileComboBox.EditValue = null;
            lue_WC_PrayerProfileComboBox.EditValue = null;
            btn_WC_ClearSelectedComboBox.Enabled = false;

            btn_Program_Cancel_Click(null, null);
            btn_Location_Cancel_Click(null, null);
            btn_Prayer_Cancel_Click(null, null);
            tempReading = false;
        }

        private void dn_WC_Calendar_EditDateModified(object sender, EventArgs e)
        {
            // weekFirstDay and weekLastDay are the week bounds that PrintChart uses for the axis
            // and the per-day offsets.
            Utility.FindWeekStartEndDate(dn_WC_Calendar.DateTime, out weekFirstDay, out weekLastDay);
            PrintChart();
        }

        /// <summary>
        /// Redraws the weekly step chart for every relay in ProgramProfileList over
        /// weekFirstDay..weekLastDay. Any exception is swallowed, so a failed redraw leaves
        /// whatever points were already added.
        /// </summary>
        private void PrintChart()
        {
            // Both series are cleared first, so an early return or exception below leaves an empty
            // chart rather than stale points.
            try
            {
                cc_WC_Chart.Series[0].Points.Clear();
                cc_WC_Chart.Series[1].Points.Clear();

                var graphicAxis = (cc_WC_Chart.Diagram as DevExpress.XtraCharts.XYDiagram).AxisX;

                // Side margins are turned off so the range ends exactly at the week bounds. That
                // lets the 00:00 and 24:00 points below sit on the axis edges.
                graphicAxis.WholeRange.SetMinMaxValues(weekFirstDay, weekLastDay);
                graphicAxis.WholeRange.AutoSideMargins = false;

                // Sunrise/sunset rows need latitude and longitude, and prayer rows below also need
                // a calculation method. Without them the method returns with the chart cleared and
                // graphicDrawn unchanged.
                int SunTimesOutCount = ProgramProfileList.Where(p => p.DetailType == 1).Count();
                if (SunTimesOutCount > 0)
                {
                    if (txt_Location_Latitude.Text == "" || txt_Location_Longitude.Text == "")
                        return;
                }

                int PrayTimesOutCount = ProgramProfileList.Where(p => p.DetailType == 2).Count();
                if(PrayTimesOutCount > 0)
                {
                    if (lue_Prayer_CalculationMethod.EditValue == null || txt_Location_Latitude.Text == "" || txt_Location_Longitude.Text == "")
                        return;
                }

                // Each profile is given weekFirstDay and the location, prayer and DST inputs; the
                // loops below read per-day arrays at indexes 0 to 6. The DST method becomes -1
                // when none is selected. The time zone uses an unboxing cast, so a null or
                // non-float value throws, and the outer catch ends the redraw.
                foreach (ProgramProfile p in ProgramProfileList)
                {
                    Utility.ProgramSetTimes(p, weekFirstDay,
                   txt_Location_Latitude.Text, txt_Location_Longitude.Text, (float)lue_Location_TimeZone.EditValue, Convert.ToInt32(lue_Prayer_CalculationMethod.EditValue), Convert.ToInt32(lue_Prayer_ShadowAngle.EditValue),
                   txt_Prayer_FajrAngle.Text, txt_Prayer_IshaAngle.Text,
                   txt_Prayer_FajrPoiseTime.Text, txt_Prayer_DhuhrPoiseTime.Text, txt_Prayer_AsrPoiseTime.Text, txt_Prayer_MaghribPoiseTime.Text, txt_Prayer_IshaPoiseTime.Text,
                   lue_Location_DSTMethod.EditValue != null ? Convert.ToInt32(lue_Location_DSTMethod.EditValue) : -1, Convert.ToInt32(lue_Location_DSTMonthStart.EditValue), Convert.ToInt32(lue_Location_DSTWeekStart.EditValue), Convert.ToInt32(lue_Location_DSTDayStart.EditValue), ts_Location_DSTTimeStart.EditValue.ToString(), Convert.ToInt32(lue_Location_DSTMonthEnd.EditValue), Convert.ToInt32(lue_Location_DSTWeekEnd.EditValue), Convert.ToInt32(lue_Location_DSTDayEnd.EditValue), ts_Location_DSTTimeEnd.EditValue.ToString()

                   );
                }

                // One representative per relay number is kept: the first in list order. This query
                // is deferred and is evaluated again by Count() at the end.
                var programsOnChart = ProgramProfileList.GroupBy(p => p.RelayNr).Select(grup => grup.First());

                foreach (var p in programsOnChart)
                {
                    try
                    {
                        List<AstroPoint> chartTimePoints = new List<AstroPoint>();

                        int i = 0, lastDay = 0;
                        TimeSpan? lastTime = null;
                        // Scans backwards from the last day of the week to find the state the relay
                        // is left in. That state is used as its state at 00:00 on weekFirstDay.
                        int day = 6;
                        int relayLastProcess = 0;
                        while (day >= 0)
                        {                          
                            // gundogumu
                            var astronomicalRows = ProgramProfileList.Where(pd => pd.RelayNr == p.RelayNr && pd.DetailType == 1);
                            foreach (ProgramProfile pp in astronomicalRows)
                            {
                                if(pp.DetailType1 == 0)
                                    pp.Zaman = pp.gundogumuDeger[day];
                                else
                                    pp.Zaman = pp.gunbatimiDeger[day];
                            }

                            var prayerRows = ProgramProfileList.Where(pd => pd.RelayNr == p.RelayNr && pd.DetailType == 2);
                            foreach (ProgramProfile pp in prayerRows)
                            {
                                if (pp.DetailType2 == 0)
                                    pp.Zaman = pp.sabahDeger[day];
                                else if (pp.DetailType2 == 1)
                                    pp.Zaman = pp.ogleDeger[day];
                                else if (pp.DetailType2 == 2)
                                    pp.Zaman = pp.ikindiDeger[day];
                                else if (pp.DetailType2 == 3)
                                    pp.Zaman = pp.aksamDeger[day];
                                else if (pp.DetailType2 == 4)
                                    pp.Zaman = pp.yatsiDeger[day];
                            }

                            // The later OrderByDescending becomes the main sort key. LINQ sorts
                            // are stable, so rows with equal Zaman stay in Nr order, and the
                            // lowest Nr wins a tie. For example, Nr 3 ON and Nr 5 OFF both at
                            // 18:00 give state 1.
                            var lastRelayPoint = ProgramProfileList.Where(pd => pd.RelayNr == p.RelayNr).OrderBy(pd => pd.Nr).OrderByDescending(pd => pd.Zaman.Value).Select(pd => new { RelayProcess = pd.RelayProcess, Nr = pd.Nr }).FirstOrDefault();
                            if (lastRelayPoint != null)
                            {                               
                                relayLastProcess = lastRelayPoint.RelayProcess;
                                // Opening point at 00:00 on weekFirstDay, carrying the state from
                                // the end of the week.
                                chartTimePoints.Add(Utility.AddPoint(p.RelayNr, weekFirstDay, new TimeSpan(0, 0, 0), relayLastProcess));
                                break;
                            }                       
          
                            day--;
                        }
                        day = 0;
                        i = 0;
                        // Forward pass over the seven days, adding one point for each distinct
                        // switching time of the relay on each day.
                        while (i < 7)
                        {
                            // gundogumu                 
                            var astronomicalRows = ProgramProfileList.Where(pd => pd.RelayNr == p.RelayNr && pd.DetailType == 1); 
                            foreach (ProgramProfile pp in astronomicalRows)
                                if (pp.DetailType1 == 0) pp.Zaman = pp.gundogumuDeger[day]; else pp.Zaman = pp.gunbatimiDeger[day];


                            var prayerRows = ProgramProfileList.Where(pd => pd.RelayNr == p.RelayNr && pd.DetailType == 2);
                            foreach (ProgramProfile pp in prayerRows)
                            {
                                if (pp.DetailType2 == 0)
                                    pp.Zaman = pp.sabahDeger[day];
                                else if (pp.DetailType2 == 1)
                                    pp.Zaman = pp.ogleDeger[day];
                                else if (pp.DetailType2 == 2)
                                    pp.Zaman = pp.ikindiDeger[day];
                                else if (pp.DetailType2 == 3)
                                    pp.Zaman = pp.aksamDeger[day];
                                else if (pp.DetailType2 == 4)
                                    pp.Zaman = pp.yatsiDeger[day];
                            }

                            // Rows with the same time collapse to the first one in list order, and
                            // this grouping happens before any sort by Nr. For example, if Nr 4
                            // comes before Nr 2 in the list and both are at 07:00, Nr 4's state is
                            // plotted. The points are then ordered by time.
                            var zamanTablosu = ProgramProfileList.Where(pd => pd.RelayNr == p.RelayNr).GroupBy(pt => new { RelayNr = pt.RelayNr, Zaman = pt.Zaman.Value }).Select(pt => pt.First()).OrderBy(pd => pd.Nr).OrderBy(pd => pd.Zaman.Value);

                            foreach (ProgramProfile pd in zamanTablosu)
                            {
                                // relayLastProcess ends up holding the state of the last point on
                                // day 6, and the closing point at 24:00 reuses it.
                                chartTimePoints.Add(Utility.AddPoint(p.RelayNr, weekFirstDay.AddDays(day), (TimeSpan)pd.Zaman, pd.RelayProcess));
                                lastDay = day;
                                lastTime = pd.Zaman;
                                relayLastProcess = pd.RelayProcess;
                            }
                            day++;
                            i++;
                        }

                        // Closing point at 24:00 on weekLastDay holds the last state, so the step
                        // line reaches the end of the axis.
                        chartTimePoints.Add(Utility.AddPoint(p.RelayNr, weekLastDay, new TimeSpan(24, 0, 0), relayLastProcess));

                        int chartSeriesNo = 0;
                        // Relay 1 goes to series 1, and every other relay number shares series 0.
                        // For example, relays 2 and 3 both draw into series 0.
                        if (p.RelayNr == 1) chartSeriesNo = 1;
                        // Points reach the series only after the whole list is built. A relay that
                        // fails while its list is being built therefore adds nothing to the chart.
                        foreach (AstroPoint timePoint in chartTimePoints)
                            cc_WC_Chart.Series[chartSeriesNo].Points.Add(new DevExpress.XtraCharts.SeriesPoint(timePoint.Date, timePoint.y));
                    }
                    catch (Exception)
                    {

                    }                  
                }
                // graphicDrawn is only ever set here, and only when at least one relay was
                // processed.
                if (programsOnChart.Count() > 0)
                    graphicDrawn = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads six registers from address 900 in the order day, month, year, hour, minute,
        /// second, two bytes each. The year register holds the year minus 2000. An invalid
        /// combination makes the DateTime constructor throw, and the catch shows ex.Message through
        /// the localizer.
        /// </summary>
        private void btn_DateTime_ReadRC_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] myData = _astroConnection.SendModbusReadRequest(900, 6, 1);
                ushort day = GetUShortValueFromByteArray(myData, 0);
                ushort month = GetUShortValueFromByteArray(myData, 2);
                ushort year = (ushort)(GetUShortValueFromByteArray(myData, 4) + 2000);
                ushort hour = GetUShortValueFromByteArray(myData, 6);
                ushort minute = GetUShortValueFromByteArray(myData, 8);
                ushort second = GetUShortValueFromByteArray(myData, 10);



                DateTime currentDateTime = DateTime.Now;
                DateTime controllerDateTime = new DateTime(year, month, day, hour, minute, second);
                TimeSpan fark = controllerDateTime - DateTime.Now;
                // The int casts truncate toward zero, so every part takes the sign of the
                // difference. For example, -26.05 total hours gives Tgun -1 and Tsaat -26 + 24 =
                // -2. A 90.7 s difference gives Tdakika 1 and Tsaniye 30.
                int Tgun = (int)fark.TotalDays;
                int Tsaat = (int)fark.TotalHours - Tgun * 24;
                int Tdakika = (int)fark.TotalMinutes - (Tgun * 24 * 60 + Tsaat * 60);
                int Tsaniye = (int)fark.TotalSeconds - (Tgun * 24 * 60 * 60 + Tsaat * 60 * 60 + Tdakika * 60);
                string timeDif = string.Empty;

                // Only the non-zero parts get placeholders {0} to {3}. The inner Format fills them
                // with absolute values, and the outer Format puts the result into the localized
                // ahead or behind sentence.
                timeDif += Tgun != 0 ? "{0} " + Program.AppActiveLanguage.GetLocalizedString("Days") + " " : "";
                timeDif += Tsaat != 0 ? "{1} " + Program.AppActiveLanguage.GetLocalizedString("Hours") + " " : "";
                timeDif += Tdakika != 0 ? "{2} " + Program.AppActiveLanguage.GetLocalizedString("Minutes") + " " : "";
                timeDif += Tsaniye != 0 ? "{3} " + Program.AppActiveLanguage.GetLocalizedString("Seconds") : "";

                if (Tgun != 0 || Tsaat != 0 || Tdakika != 0 || Tsaniye != 0)
                {
                    // The difference is controller time minus PC time, so a negative part means
                    // the controller clock is behind.
                    if (Tgun < 0 || Tsaat < 0 || Tdakika < 0 || Tsaniye < 0)
                        timeDif = string.Format(Program.AppActiveLanguage.GetLocalizedString("DeviceTimeBehind"), string.Format(timeDif, Math.Abs(Tgun), Math.Abs(Tsaat), Math.Abs(Tdakika), Math.Abs(Tsaniye)));
                    else
                        timeDif = string.Format(Program.AppActiveLanguage.GetLocalizedString("DeviceTimeAhead"), string.Format(timeDif, Math.Abs(Tgun), Math.Abs(Tsaat), Math.Abs(Tdakika), Math.Abs(Tsaniye)));
                }
                // The string stays empty only when every part is zero, which is when the
                // difference is under one second.
                if (timeDif == "")
                {
                    timeDif = Program.AppActiveLanguage.GetLocalizedString("ThereIsNoTimeDifference");
                }
                lbl_DateTime_RCDateTime.Text = controllerDateTime.ToString("dd.MM.yyyy HH:mm:ss");
                lbl_DateTime_SystemDateTime.Text = currentDateTime.ToString("dd.MM.yyyy HH:mm:ss");
                lbl_DateTime_Difference.Text = timeDif;

                // The write buttons are enabled only after a successful read. The custom picker is
                // reset to the current PC time.
                btn_DateTime_WriteSystemDateTime.Enabled = true;
                btn_DateTime_WriteCustomDateTime.Enabled = true;
                dtp_DateTime_CustomDateTime.Value = DateTime.Now;
            }
            catch (Exception ex)
            {
                WinHelper.ShowMessageBoxError(Program.AppActiveLanguage.GetLocalizedString(ex.Message), "");
            }
        }

        private void btn_DateTime_WriteSystemDateTime_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] request;
                byte[] response;

                // The layout is the same six registers as the read, 12 bytes, with the year stored
                // minus 2000. Convert.ToUInt16 throws for a year before 2000, and the catch
                // reports it.
                int registerCount = 6;

                request = new byte[registerCount * 2];

                DateTime currentDateTime = DateTime.Now;
                SetUShortValueToByteArray(ref request, 0, Convert.ToUInt16(currentDateTime.Day));
                SetUShortValueToByteArray(ref request, 2, Convert.ToUInt16(currentDateTime.Month));
                SetUShortValueToByteArray(ref request, 4, Convert.ToUInt16(currentDateTime.Year - 2000));
                SetUShortValueToByteArray(ref request, 6, Convert.ToUInt16(currentDateTime.Hour));
                SetUShortValueToByteArray(ref request, 8, Convert.ToUInt16(currentDateTime.Minute));
                SetUShortValueToByteArray(ref request, 10, Convert.ToUInt16(currentDateTime.Second));

                response = _astroConnection.SendModbusWriteRequest(900, request, 1);

                // The byte at index 5 of the reply must equal the register count, 6. Otherwise the
                // localization key is thrown and shown by the catch.
                if (response[5] != (request.Length / 2))
                {
                    throw new Exception("MSG_ERR_ReadRequestResponseDataException");
                }

                // Reading back refreshes both clock labels and the difference after the write.
                btn_DateTime_ReadRC_Click(null, null);

            }
            catch (Exception ex)
            {
                WinHelper.ShowMessageBoxError(Program.AppActiveLanguage.GetLocalizedString(ex.Message), "");
            }
        }

        private void btn_DateTime_WriteCustomDateTime_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] request;
                byte[] response;

                int registerCount = 6;

                request = new byte[registerCount * 2];

                // Same register layout as the system-time write, but taken from the picker. A
                // picker year before 2000 overflows the conversion and is reported by the catch.
                SetUShortValueToByteArray(ref request, 0, Convert.ToUInt16(dtp_DateTime_CustomDateTime.Value.Day));
                SetUShortValueToByteArray(ref request, 2, Convert.ToUInt16(dtp_DateTime_CustomDateTime.Value.Month));
                SetUShortValueToByteArray(ref request, 4, Convert.ToUInt16(dtp_DateTime_CustomDateTime.Value.Year - 2000));
                SetUShortValueToByteArray(ref request, 6, Convert.ToUInt16(dtp_DateTime_CustomDateTime.Value.Hour));
                SetUShortValueToByteArray(ref request, 8, Convert.ToUInt16(dtp_DateTime_CustomDateTime.Value.Minute));
                SetUShortValueToByteArray(ref request, 10, Convert.ToUInt16(dtp_DateTime_CustomDateTime.Value.Second));

                response = _astroConnection.SendModbusWriteRequest(900, request, 1);

                if (response[5] != (request.Length / 2))
                {
                    throw new Exception("MSG_ERR_ReadRequestResponseDataException");
                }

                btn_DateTime_ReadRC_Click(null, null);
            }
            catch (Exception ex)
            {
                WinHelper.ShowMessageBoxError(Program.AppActiveLanguage.GetLocalizedString(ex.Message), "");
            }
        }

        private void CurrentTimeTimer_Tick(object sender, EventArgs e)
        {
            // Uses the same format as the clock labels so the live PC time can be compared with
            // them directly.
            txt_DateTime_CurrentSystemDateTime.Text = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss");
        }

        private void btn_Location_SelectLocation_Click(object sender, EventArgs e)
        {
            Peltevel.FrmSelectLocation frm = new Peltevel.FrmSelectLocation();
            // The dialog gets a reference to this form before it is shown modally. It is disposed
            // afterwards, because WinForms does not dispose a form shown with ShowDialog when it
            // closes.
            frm.SetForm(this);
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only when disposing is true, not on
            // the finalizer path. The base class then disposes the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
