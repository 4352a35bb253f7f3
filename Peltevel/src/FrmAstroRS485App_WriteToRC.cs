/*
 * Runs the form's write-to-device tab and device clock tools. Each of the three write-tab profile
 * combos (program, location, prayer) copies its choice into the matching editor combo, redraws the
 * weekly relay chart and updates which write buttons are enabled. Write buttons ask for
 * confirmation and then call WriteDevice with a mode string. The shared tempReading flag makes the
 * first write-tab selection after it is set cancel all three editors and clear the flag.
 * PrintChart reads weekFirstDay and weekLastDay, set from the calendar, plus the location and
 * prayer fields. The clock handlers read and write six 16-bit values at Modbus address 900.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Threading;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTab;
using DevExpress.XtraCharts;

namespace Peltevel
{
    public partial class FrmAstroRS485App : RibbonForm
    {
        /// <summary>
        /// Loads the chosen prayer profile from settings\prayer\&lt;name&gt;.pry into the editor
        /// fields and enables the profile buttons; a null selection resets the editor instead.
        /// </summary>
        void lue_Prayer_ProfileComboBox_EditValueChanged(object sender, EventArgs e)
        {
            if (lue_Prayer_ProfileComboBox.EditValue != null)
            {
                PrayerProfileRead("settings\\prayer\\", lue_Prayer_ProfileComboBox.EditValue.ToString() + ".pry");
                btn_Prayer_NewProfile.Enabled = true;
                btn_Prayer_EditProfile.Enabled = true;
                btn_Prayer_DeleteProfile.Enabled = true;

                // While tempReading is set, the value is not pushed to the write tab's prayer
                // combo. Pushing it would run that combo's handler, which cancels all three
                // editors and clears tempReading.
                if (!tempReading)
                {
                    lue_WC_PrayerProfileComboBox.EditValue = lue_Prayer_ProfileComboBox.EditValue;
                }
            }
            else
            {
                // The cancel handler is called with null sender and args, so it must not use
                // either of them.
                btn_Prayer_Cancel_Click(null, null);
            }
        }

        /// <summary>
        /// Builds a fresh PrayTime from the chosen method and shadow factor only to read the
        /// method's two angles into the Fajr and Isha fields. Convert.ToInt32 turns a null shadow
        /// angle into 0.
        /// </summary>
        void lue_Prayer_CalculationMethod_EditValueChanged(object sender, EventArgs e)
        {
            if (lue_Prayer_CalculationMethod.EditValue == null)
                return;

            PrayTime prayers = new PrayTime();

            prayers.setCalcMethod(Convert.ToInt32(lue_Prayer_CalculationMethod.EditValue));
            prayers.setShadowFactor(Convert.ToInt32(lue_Prayer_ShadowAngle.EditValue));

            txt_Prayer_FajrAngle.Text = prayers.getMethodAngles(0);
            txt_Prayer_IshaAngle.Text = prayers.getMethodAngles(1);

            // Compares the string forms, so the check works whether EditValue holds a number or
            // its text. Only the Custom method leaves the two angle fields editable for user
            // values.
            if (lue_Prayer_CalculationMethod.EditValue.ToString() == PrayTime.Custom.ToString())
            {
                txt_Prayer_FajrAngle.Enabled = true;
                txt_Prayer_IshaAngle.Enabled = true;
            }
            else
            {
                txt_Prayer_FajrAngle.Enabled = false;
                txt_Prayer_IshaAngle.Enabled = false;
            }

            // The five poise time fields are enabled for every method.
            txt_Prayer_FajrPoiseTime.Enabled = true;
            txt_Prayer_DhuhrPoiseTime.Enabled = true;
            txt_Prayer_AsrPoiseTime.Enabled = true;
            txt_Prayer_MaghribPoiseTime.Enabled = true;
            txt_Prayer_IshaPoiseTime.Enabled = true;

            // In "show" mode the whole detail group is disabled after the fields above are
            // enabled. A disabled parent control also disables its children, so nothing stays
            // editable.
            if (prayerMode == "show")
            {
                gb_Prayer_ProfileDetail.Enabled = false;
            }
        }

        /// <summary>
        /// Program-profile choice on the write tab. Mirrors it into the program editor combo,
        /// redraws the chart and recomputes which write buttons are usable.
        /// </summary>
        void lue_WC_ProgramProfileComboBox_EditValueChanged(object sender, EventArgs e)
        {
            btn_WC_ClearSelectedComboBox.Enabled = true;

            // A write-tab selection made while tempReading is set first resets all three editors,
            // then clears the flag. Later selections skip this reset.
            if (tempReading)
            {
                btn_Program_Cancel_Click(null, null);
                btn_Location_Cancel_Click(null, null);
                btn_Prayer_Cancel_Click(null, null);

                tempReading = false;
            }

            if (lue_WC_ProgramProfileComboBox.EditValue != null)
            {
                btn_WC_WriteProgramProfile.Enabled = true;
            }
            else
            {
                btn_WC_WriteProgramProfile.Enabled = false;
            }
            // Copying the value runs the editor combo's own handler when the value differs. The
            // chart redraw below then uses the editor's current fields.
            lue_Program_ProfileComboBox.EditValue = lue_WC_ProgramProfileComboBox.EditValue;
            PrintChart();

            // Write-all is enabled when any one of the three editor combos has a value, not only
            // when all three do.
            if (lue_Program_ProfileComboBox.EditValue != null || lue_Location_ProfileComboBox.EditValue != null
                || lue_Prayer_ProfileComboBox.EditValue != null)
            {
                btn_WC_WriteData.Enabled = true; 
            }
            else
            {
                btn_WC_WriteData.Enabled = false;
            }
        }

        /// <summary>
        /// Location counterpart of the program handler above, with the same reset, mirroring,
        /// redraw and button logic.
        /// </summary>
        void lue_WC_LocationProfileComboBox_EditValueChanged(object sender, EventArgs e)
        {
            btn_WC_ClearSelectedComboBox.Enabled = true;

            if (tempReading)
            {
                btn_Program_Cancel_Click(null, null);
                btn_Location_Cancel_Click(null, null);
                btn_Prayer_Cancel_Click(null, null);

                tempReading = false;
            }

            if (lue_WC_LocationProfileComboBox.EditValue != null)
            {
                btn_WC_WriteLocationProfile.Enabled = true;
            }
            else
            {
                btn_WC_WriteLocationProfile.Enabled = false;
            }
            // The location editor's latitude, longitude, time zone and DST fields are what
            // PrintChart reads, so the value is mirrored before redrawing.
            lue_Location_ProfileComboBox.EditValue = lue_WC_LocationProfileComboBox.EditValue;
            PrintChart();

            if (lue_Program_ProfileComboBox.EditValue != null || lue_Location_ProfileComboBox.EditValue != null
                || lue_Prayer_ProfileComboBox.EditValue != null)
            {
                btn_WC_WriteData.Enabled = true;
            }
            else
            {
                btn_WC_WriteData.Enabled = false;
            }   
        }

        /// <summary>
        /// Prayer counterpart of the program handler above.
        /// </summary>
        void lue_WC_PrayerProfileComboBox_EditValueChanged(object sender, EventArgs e)
        {
            btn_WC_ClearSelectedComboBox.Enabled = true;

            if (tempReading)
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
            // When the value differs, this runs lue_Prayer_ProfileComboBox_EditValueChanged, which
            // loads the .pry file. Because tempReading is already false at this point, that
            // handler writes the same value back to this combo.
            lue_Prayer_ProfileComboBox.EditValue = lue_WC_PrayerProfileComboBox.EditValue;
            PrintChart();

            if (lue_Program_ProfileComboBox.EditValue != null || lue_Location_ProfileComboBox.EditValue != null
                || lue_Prayer_ProfileComboBox.EditValue != null)
            {
                btn_WC_WriteData.Enabled = true;
            }
            else
            {
                btn_WC_WriteData.Enabled = false;
            }
        }

        /// <summary>
        /// Asks a localized yes/no question. Only a yes sends the selected program profile through
        /// WriteDevice("Program").
        /// </summary>
        void btn_WC_WriteProgramProfile_Click(object sender, EventArgs e)
        {
            if (lue_WC_ProgramProfileComboBox.EditValue != null)
            {
                if (!WinHelper.ShowMessageBoxQuestion(Program.AppActiveLanguage.GetLocalizedString("MSG_ASK_WriteProgram"), ""))
                {
                    return;
                }
                WriteDevice("Program");
            }
        }

        /// <summary>
        /// Same confirmation flow as the program write, for the location profile.
        /// </summary>
        void btn_WC_WriteLocationProfile_Click(object sender, EventArgs e)
        {
            if (lue_WC_LocationProfileComboBox.EditValue != null)
            {
                if (!WinHelper.ShowMessageBoxQuestion(Program.AppActiveLanguage.GetLocalizedString("MSG_ASK_WriteLocation"), ""))
                {
                    return;
                }
                WriteDevice("Location");
            }
        }

        /// <summary>
        /// Same confirmation flow as the program write, for the prayer profile.
        /// </summary>
        void btn_WC_WritePrayerProfile_Click(object sender, EventArgs e)
        {
            if (lue_WC_PrayerProfileComboBox.EditValue != null)
            {
                if (!WinHelper.ShowMessageBoxQuestion(Program.AppActiveLanguage.GetLocalizedString("MSG_ASK_WritePrayer"), ""))
                {
                    return;
                }
                WriteDevice("Prayer");
            }
        }

        /// <summary>
        /// Write-all needs just one of the three write-tab combos to have a value.
        /// WriteDevice("All") receives whatever combination is selected.
        /// </summary>
        void btn_WC_WriteAllData_Click(object sender, EventArgs e)
        {
            if (lue_WC_ProgramProfileComboBox.EditValue != null || lue_WC_LocationProfileComboBox.EditValue != null
                || lue_WC_PrayerProfileComboBox.EditValue != null)
            {
                if (!WinHelper.ShowMessageBoxQuestion(Program.AppActiveLanguage.GetLocalizedString("MSG_ASK_WriteAll"), ""))
                {
                    return;
                }
                WriteDevice("All");
            }
        }

        /// <summary>
        /// Clears all three write-tab selections, resets the three editors and clears tempReading.
        /// </summary>
        void btn_WC_ClearSelectedComboBox_Click(object sender, EventArgs e)
        {
            lue_WC_ProgramProfileComboBox.EditValue = null;
            lue_WC_LocationProfileComboBox.EditValue = null;
            lue_WC_PrayerProfileComboBox.EditValue = null;

            // Disabled only after the three assignments above, because each assignment runs its
            // combo handler, which re-enables this button.
            btn_WC_ClearSelectedComboBox.Enabled = false;

            btn_Program_Cancel_Click(null, null);
            btn_Location_Cancel_Click(null, null);
            btn_Prayer_Cancel_Click(null, null);

            tempReading = false;
        }

        void dn_WC_Calendar_EditDateModified(object sender, EventArgs e)
        {
            // Snaps weekFirstDay and weekLastDay to the week that contains the picked day before
            // redrawing.
            Utility.FindWeekStartEndDate(dn_WC_Calendar.DateTime, out weekFirstDay, out weekLastDay);
            PrintChart();
        }

        /// <summary>
        /// Draws a step line per relay over the selected week. It first fills each program row's
        /// per-day time arrays. It then finds the state the relay enters the week with, and adds
        /// one point per switching time for each of the seven days. A closing point holds the last
        /// state to the chart's right edge. Relay 1 goes to series 1 and every other relay to
        /// series 0. Errors inside one relay are swallowed, and the remaining relays are still
        /// drawn.
        /// </summary>
        private void PrintChart()
        {
            try
            {
                // The chart must have at least two series. Both are cleared first, so an early
                // return below leaves an empty chart.
                cc_WC_Chart.Series[0].Points.Clear();
                cc_WC_Chart.Series[1].Points.Clear();
                XYDiagram diagram = cc_WC_Chart.Diagram as XYDiagram;
                AxisX xAxis = diagram.AxisX;

                // The X axis is fixed to the selected week, so points are placed against
                // weekFirstDay..weekLastDay instead of auto-scaling.
                xAxis.WholeRange.SetMinMaxValues(weekFirstDay, weekLastDay);
                xAxis.WholeRange.AutoSideMargins = false;

                // Rows with DetailType 1 need latitude and longitude. Without them, the method
                // stops with the chart cleared.
                int profileCountType1 = ProgramProfileList.Where(p => p.DetailType == 1).Count();
                if (profileCountType1 > 0)
                {
                    if (txt_Location_Latitude.Text == string.Empty || txt_Location_Longitude.Text == string.Empty)
                    {
                        return;
                    }   
                }

                int profileCountType2 = ProgramProfileList.Where(p => p.DetailType == 2).Count();
                if (profileCountType2 > 0)
                {
                    // Rows with DetailType 2 additionally need a calculation method, besides the
                    // coordinates.
                    if (lue_Prayer_CalculationMethod.EditValue == null || txt_Location_Latitude.Text == string.Empty || txt_Location_Longitude.Text == string.Empty)
                    {
                        return;
                    }   
                }

                #region Program Saati Ayarlama
                // Fills the per-day time arrays on each row for the week starting at weekFirstDay.
                // Both scan loops below read these arrays by day index.
                foreach (var item in ProgramProfileList)
                {
                    // A null DST method is passed as -1. The DST start and end time editors must
                    // hold values, since ToString is called on them directly; a null there ends in
                    // the outer catch with nothing drawn.
                    Utility.ProgramSetTimes(item, weekFirstDay, txt_Location_Latitude.Text, txt_Location_Longitude.Text,
                        (float)Convert.ToDouble(lue_Location_TimeZone.EditValue),
                        Convert.ToInt32(lue_Prayer_CalculationMethod.EditValue), Convert.ToInt32(lue_Prayer_ShadowAngle.EditValue),
                        txt_Prayer_FajrAngle.Text, txt_Prayer_IshaAngle.Text,
                        txt_Prayer_FajrPoiseTime.Text, txt_Prayer_DhuhrPoiseTime.Text, txt_Prayer_AsrPoiseTime.Text, txt_Prayer_MaghribPoiseTime.Text, txt_Prayer_IshaPoiseTime.Text,
                        (lue_Location_DSTMethod.EditValue != null ? Convert.ToInt32(lue_Location_DSTMethod.EditValue) : -1),
                        Convert.ToInt32(lue_Location_DSTMonthStart.EditValue), Convert.ToInt32(lue_Location_DSTWeekStart.EditValue), Convert.ToInt32(lue_Location_DSTDayStart.EditValue), ts_Location_DSTTimeStart.EditValue.ToString(),
                        Convert.ToInt32(lue_Location_DSTMonthEnd.EditValue), Convert.ToInt32(lue_Location_DSTWeekEnd.EditValue), Convert.ToInt32(lue_Location_DSTDayEnd.EditValue), ts_Location_DSTTimeEnd.EditValue.ToString()
                        );
                } 
                #endregion

                // Keeps one row per distinct RelayNr. Only its RelayNr is used, and each relay
                // gets its own pass below.
                var relayList = ProgramProfileList.GroupBy(p => p.RelayNr).Select(grup => grup.First());

                foreach (var r in relayList)
                {
                    try
                    {
                        // Per-relay state: pointList collects the points before any are added to
                        // the chart. lastRelayStatus starts at 0, so a relay with no timed rows is
                        // drawn at 0.
                        List<AstroPoint> pointList = new List<AstroPoint>();
                        int pos = 0;
                        int lastRelayStatus = 0;
                        TimeSpan? lastTimeOfTheDay = null;

                        #region DateCount-1 den DateCount-6 ya kadar gösterimde bulunmayan aktivitelerin bulunması

                        // i only counts passes. Halving 128 down to 2 gives seven passes, while
                        // findDateCount runs 6 down to 0. The first pass where a row of this relay
                        // has a time supplies the starting state and ends the scan.
                        int findDateCount = 6;
                        for (int i = 128; i > 1; i = i / 2)
                        {
                            // Only DetailType 1 and 2 rows take part in the chart. The query is
                            // deferred, so it is re-evaluated on every pass.
                            var selectProgramDetailList = ProgramProfileList.Where(p => p.RelayNr == r.RelayNr && (p.DetailType == 1 || p.DetailType == 2));

                            #region Güneş Doğu ve Güneş Batı Bilgisinin Day Olarak Atanması

                            foreach (var pd in selectProgramDetailList.Where(p => p.DetailType == 1))
                            {
                                // A DetailType1 of 0 takes the gundogumuDeger entry for the
                                // scanned day; any other value takes gunbatimiDeger.
                                if (pd.DetailType1 == 0)
                                {
                                    pd.Zaman = pd.gundogumuDeger[findDateCount];
                                }
                                else
                                {
                                    pd.Zaman = pd.gunbatimiDeger[findDateCount];
                                } 
                            }

                            #endregion

                            #region Sabah ile Yatsı Namazı Bilgisinin Day Olarak Atanması

                            foreach (var pd in selectProgramDetailList.Where(p => p.DetailType == 2))
                            {
                                // DetailType2 values 0 to 4 each select one array. Any other value
                                // leaves Zaman as it was from an earlier pass or earlier call.
                                if (pd.DetailType2 == 0)
                                {
                                    pd.Zaman = pd.sabahDeger[findDateCount];
                                }
                                else if (pd.DetailType2 == 1)
                                {
                                    pd.Zaman = pd.ogleDeger[findDateCount];
                                }
                                else if (pd.DetailType2 == 2)
                                {
                                    pd.Zaman = pd.ikindiDeger[findDateCount];
                                }
                                else if (pd.DetailType2 == 3)
                                {
                                    pd.Zaman = pd.aksamDeger[findDateCount];
                                }
                                else if (pd.DetailType2 == 4)
                                {
                                    pd.Zaman = pd.yatsiDeger[findDateCount];
                                } 
                            }
                            #endregion

                            // The latest switching time on the scanned day decides the relay state
                            // carried into weekFirstDay at midnight. The later OrderByDescending
                            // replaces the Nr ordering as the primary key, so Nr does not decide
                            // ties between equal times.
                            var lastRow = ProgramProfileList.Where(p => p.RelayNr == r.RelayNr  && (p.DetailType == 1 || p.DetailType == 2) && p.Zaman != null)
                                .OrderBy(pd => pd.Nr).OrderByDescending(pd => pd.Zaman.Value)
                                .Select(pd => new { pd.RelayProcess, pd.Nr }).FirstOrDefault();

                            // No row of this relay had a time on this day, so the scan moves one
                            // day back.
                            if (lastRow != null)
                            {
                                lastRelayStatus = lastRow.RelayProcess;
                                // A point at 00:00 of weekFirstDay carrying that state makes the
                                // line start at the left edge with the correct level.
                                pointList.Add(Utility.AddPoint(r.RelayNr, weekFirstDay, new TimeSpan(0, 0, 0), lastRelayStatus));
                                break;
                            }

                            findDateCount--;
                        }
                        #endregion

                        #region Başlangıç ve Bitiş Aralığındaki Aktivitelerin Bulunması
                        // Forward pass over the displayed week, reusing the same per-row arrays
                        // from day index 0 upward.
                        findDateCount = 0;
                        // Seven passes (i = 2, 4, ... 128) with findDateCount running 0 to 6, one
                        // pass per day of the displayed week starting at weekFirstDay.
                        for (int i = 2; i < 129; i *= 2)
                        {
                            var selectProgramDetailList = ProgramProfileList.Where(p => p.RelayNr == r.RelayNr && (p.DetailType == 1 || p.DetailType == 2));

                            #region Güneş Doğu ve Güneş Batı Bilgisinin Day Olarak Atanması

                            // Same sun-time selection as in the backward scan, now for day
                            // findDateCount of the week.
                            foreach (var pd in selectProgramDetailList.Where(p => p.DetailType == 1))
                            {
                                if (pd.DetailType1 == 0)
                                    pd.Zaman = pd.gundogumuDeger[findDateCount];
                                else
                                    pd.Zaman = pd.gunbatimiDeger[findDateCount];
                            } 
                            #endregion

                            #region Sabah ile Yatsı Namazı Bilgisinin Day Olarak Atanması

                            // Same prayer-time selection as in the backward scan, for day
                            // findDateCount.
                            foreach (var pd in selectProgramDetailList.Where(p => p.DetailType == 2))
                            {
                                if (pd.DetailType2 == 0)
                                {
                                    pd.Zaman = pd.sabahDeger[findDateCount];
                                }
                                else if (pd.DetailType2 == 1)
                                {
                                    pd.Zaman = pd.ogleDeger[findDateCount];
                                }
                                else if (pd.DetailType2 == 2)
                                {
                                    pd.Zaman = pd.ikindiDeger[findDateCount];
                                }
                                else if (pd.DetailType2 == 3)
                                {
                                    pd.Zaman = pd.aksamDeger[findDateCount];
                                }
                                else if (pd.DetailType2 == 4)
                                {
                                    pd.Zaman = pd.yatsiDeger[findDateCount];
                                } 
                            }
                            #endregion

                            // Grouping by time keeps only the first row in list order for each
                            // distinct time. For example, an ON row and an OFF row both at 06:30
                            // draw just the one listed first. The second OrderBy replaces the Nr
                            // order, so points are sorted by time alone.
                            var selectList = ProgramProfileList
                                .Where(p => p.RelayNr == r.RelayNr && (p.DetailType == 1 || p.DetailType == 2) && p.Zaman!=null)
                                .GroupBy(p => new { p.RelayNr, day = p.Zaman.Value }).Select(p => p.First()).OrderBy(p => p.Nr).OrderBy(p => p.Zaman.Value);

                            foreach (var item in selectList)
                            {
                                // Each point is placed at day weekFirstDay plus findDateCount, at
                                // the row's time, with its relay state. For example, index 2 at
                                // 18:45 lands on the third day at 18:45.
                                pointList.Add(Utility.AddPoint(r.RelayNr, weekFirstDay.AddDays(findDateCount), item.Zaman.Value, item.RelayProcess));
                                // pos and lastTimeOfTheDay track the last event drawn.
                                // lastRelayStatus carries that state to the closing point at
                                // weekLastDay.
                                pos = findDateCount;
                                lastTimeOfTheDay = item.Zaman.Value;
                                lastRelayStatus = item.RelayProcess;
                            }
                            // Moves to the next day. After the seventh pass, findDateCount is 7.
                            findDateCount++;
                        }
                        #endregion

                        // The closing point at weekLastDay plus one full day holds the last state
                        // to the right edge of the chart. Without it the step line would stop at
                        // the final event.
                        pointList.Add(Utility.AddPoint(r.RelayNr, weekLastDay, new TimeSpan(1, 0, 0, 0), lastRelayStatus));

                        // Relay 1 is drawn on series 1; every other relay number is drawn on
                        // series 0.
                        int index = 0;
                        if (r.RelayNr == 1)
                        {
                            index = 1;
                        }
                        foreach (var item in pointList)
                        {
                            // Points are added only after the whole list is built, so an exception
                            // while computing this relay adds none of its points.
                            cc_WC_Chart.Series[index].Points.Add(new SeriesPoint(item.Date, new double[] { item.y }));
                        }
                    }
                    catch(Exception ex)
                    {

                    }
                }

                // graphicDrawn is set only when at least one relay existed. An early return above
                // leaves it unchanged.
                if (relayList.Count() > 0)
                {
                    graphicDrawn = true;
                }
            }

            #region Catch - Exception
            catch (Exception ex)
            {

            } 
            #endregion
        }

        /// <summary>
        /// Reads the device clock, shows it next to the PC time with a localized difference, and
        /// enables the two write buttons. In TCP client mode the connection is opened here, then
        /// waits one second before the read request.
        /// </summary>
        void btn_DateTime_ReadRC_Click(object sender, EventArgs e)
        {
            try
            {
                if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                {
                    _astroConnection.Connect();
                }
                Thread.Sleep(1000);
                byte[] retVal = _astroConnection.SendModbusReadRequest(900, 7, Convert.ToByte(Peltevel.Properties.Settings.Default.Connection_SlaveId));

                // Six 16-bit values sit at even byte offsets 0 to 10 in the order hour, minute,
                // second, day, month, year. The year is stored as an offset that is added to 2000.
                ushort hour = GetUShortValueFromByteArray(retVal, 0);
                ushort minute = GetUShortValueFromByteArray(retVal, 2);
                ushort second = GetUShortValueFromByteArray(retVal, 4);
                ushort day = GetUShortValueFromByteArray(retVal, 6);
                ushort month = GetUShortValueFromByteArray(retVal, 8);
                ushort year = (ushort)(GetUShortValueFromByteArray(retVal, 10) + 2000);

                DateTime nowTime = DateTime.Now;
                // Out-of-range values from the device make this constructor throw. The catch below
                // then shows the exception message.
                DateTime deviceDateTime = new DateTime(year, month, day, hour, minute, second);
                TimeSpan difference = deviceDateTime - DateTime.Now;

                // Splits the difference into whole days, hours, minutes and seconds by truncating
                // each running total. For example, a device 1 h 30 min 10 s behind gives 0, -1,
                // -30, -10. The parts always share one sign.
                int totalDays = (int)difference.TotalDays;
                int totalHour = (int)difference.TotalHours - (totalDays * 24);
                int totalMinutes = (int)difference.TotalMinutes - (((totalDays * 24) * 60) + (totalHour * 60));
                int totalSecond = (int)difference.TotalSeconds - (((totalDays * 24) * 60 * 60) + (totalHour * 60 * 60) + (totalMinutes * 60));

                // Only nonzero parts get a placeholder. The format call passes all four values, so
                // the missing indices are simply unused. For example, 0 days and 2 hours gives
                // "{1} Hours ".
                string pattern = string.Empty;
                pattern += (totalDays != 0 ? "{0} " + Program.AppActiveLanguage.GetLocalizedString("Days") + " " : "");
                pattern += (totalHour != 0 ? "{1} " + Program.AppActiveLanguage.GetLocalizedString("Hours") + " " : "");
                pattern += (totalMinutes != 0 ? "{2} " + Program.AppActiveLanguage.GetLocalizedString("Minutes") + " " : "");
                pattern += (totalSecond != 0 ? "{3} " + Program.AppActiveLanguage.GetLocalizedString("Seconds") : "");

                if (totalDays != 0 || totalHour != 0 || totalMinutes != 0 || totalSecond != 0)
                {
                    // Since all parts share one sign, any negative part means the device clock is
                    // behind the PC. The absolute values are then shown in the localized behind
                    // message.
                    if (totalDays < 0 || totalHour < 0 || totalMinutes < 0 || totalSecond < 0)
                    {
                        pattern = string.Format(Program.AppActiveLanguage.GetLocalizedString("DeviceTimeBehind"),
                            string.Format(pattern, new object[] { Math.Abs(totalDays), Math.Abs(totalHour), Math.Abs(totalMinutes), Math.Abs(totalSecond) }));
                    }
                    else
                    {
                        pattern = string.Format(Program.AppActiveLanguage.GetLocalizedString("DeviceTimeAhead"),
                            string.Format(pattern, new object[] { Math.Abs(totalDays), Math.Abs(totalHour), Math.Abs(totalMinutes), Math.Abs(totalSecond) }));
                    }
                }

                // An empty pattern means every part was zero.
                if (pattern == "")
                {
                    pattern = Program.AppActiveLanguage.GetLocalizedString("ThereIsNoTimeDifference"); 
                }

                lbl_DateTime_RCDateTime.Text = deviceDateTime.ToString("dd.MM.yyyy HH:mm:ss");
                lbl_DateTime_SystemDateTime.Text = nowTime.ToString("dd.MM.yyyy HH:mm:ss");
                lbl_DateTime_Difference.Text = pattern;

                btn_DateTime_WriteSystemDateTime.Enabled = true;

                btn_DateTime_WriteCustomDateTime.Enabled = true;

                // Seeds the custom date picker with the current time as a starting point for the
                // custom write.
                dtp_DateTime_CustomDateTime.Value = DateTime.Now;

                // TCP client mode opens a connection per operation. An exception skips this
                // line, and the catch closes the connection instead.
                if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                {
                    _astroConnection.Disconnect();
                }
            }

            #region Catch - Exception
            catch (Exception ex)
            {
                if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                    _astroConnection.Disconnect();
                // The exception message is used as a localization key. Exceptions thrown in this
                // file carry keys such as MSG_ERR_ReadRequestResponseDataException.
                WinHelper.ShowMessageBoxError(Program.AppActiveLanguage.GetLocalizedString(ex.Message), "");
            } 
            #endregion
        }

        /// <summary>
        /// Sends the PC's current time to the device, then re-reads the device clock to refresh the
        /// labels.
        /// </summary>
        void btn_DateTime_WriteSystemDateTime_Click(object sender, EventArgs e)
        {
            try
            {
                if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                {
                    _astroConnection.Connect();
                }

                // Twelve bytes hold six 16-bit values, in the same order and offsets that the read
                // handler parses.
                byte[] toBeWritten = new byte[6 * 2];

                DateTime now = DateTime.Now;
                SetUShortValueToByteArray(ref toBeWritten, 0, Convert.ToUInt16(now.Hour));
                SetUShortValueToByteArray(ref toBeWritten, 2, Convert.ToUInt16(now.Minute));
                SetUShortValueToByteArray(ref toBeWritten, 4, Convert.ToUInt16(now.Second));
                SetUShortValueToByteArray(ref toBeWritten, 6, Convert.ToUInt16(now.Day));
                SetUShortValueToByteArray(ref toBeWritten, 8, Convert.ToUInt16(now.Month));
                // Convert.ToUInt16 throws OverflowException for a year before 2000, and the catch
                // reports it.
                SetUShortValueToByteArray(ref toBeWritten, 10, Convert.ToUInt16(now.Year - 2000));

                byte[] retValData = _astroConnection.SendModbusWriteRequest(900, toBeWritten, Convert.ToByte(Peltevel.Properties.Settings.Default.Connection_SlaveId));

                // The write counts as failed only when neither response byte 5 nor byte 11 equals
                // 6, the number of 16-bit values sent.
                if (retValData[5] != (toBeWritten.Length / 2) && retValData[11] != (toBeWritten.Length / 2))
                    throw new Exception("MSG_ERR_ReadRequestResponseDataException");

                // Closed before the re-read, because the read handler opens its own connection in
                // TCP client mode.
                if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                {
                    _astroConnection.Disconnect();
                }

                btn_DateTime_ReadRC_Click(null, null);
            }

            #region Catch - Exception
            catch (Exception ex)
            {
                if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                    _astroConnection.Disconnect();
                WinHelper.ShowMessageBoxError(Program.AppActiveLanguage.GetLocalizedString(ex.Message), "");
            }
            #endregion
        }

        /// <summary>
        /// Same write sequence as the system-time write, but the values come from the custom date
        /// picker.
        /// </summary>
        void btn_DateTime_WriteCustomDateTime_Click(object sender, EventArgs e)
        {
            try
            {
                if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                {
                    _astroConnection.Connect();
                }

                byte[] toBeWritten = new byte[6 * 2];

                // Every field is taken from the picker's Value, so the hour, minute, second, day,
                // month and year sent all come from one picked moment.
                SetUShortValueToByteArray(ref toBeWritten, 0, Convert.ToUInt16(dtp_DateTime_CustomDateTime.Value.Hour));
                SetUShortValueToByteArray(ref toBeWritten, 2, Convert.ToUInt16(dtp_DateTime_CustomDateTime.Value.Minute));
                SetUShortValueToByteArray(ref toBeWritten, 4, Convert.ToUInt16(dtp_DateTime_CustomDateTime.Value.Second));
                SetUShortValueToByteArray(ref toBeWritten, 6, Convert.ToUInt16(dtp_DateTime_CustomDateTime.Value.Day));
                SetUShortValueToByteArray(ref toBeWritten, 8, Convert.ToUInt16(dtp_DateTime_CustomDateTime.Value.Month));
                SetUShortValueToByteArray(ref toBeWritten, 10, Convert.ToUInt16(dtp_DateTime_CustomDateTime.Value.Year - 2000));

                byte[] retValData = _astroConnection.SendModbusWriteRequest(900, toBeWritten, Convert.ToByte(Peltevel.Properties.Settings.Default.Connection_SlaveId));

                if (retValData[5] != (toBeWritten.Length / 2) && retValData[11] != (toBeWritten.Length / 2))
                    throw new Exception("MSG_ERR_ReadRequestResponseDataException");

                // As in the system-time write, the connection is closed before the read handler
                // reconnects.
                if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                {
                    _astroConnection.Disconnect();
                }

                btn_DateTime_ReadRC_Click(null, null);
            }

            #region Catch - Exception
            catch (Exception ex)
            {
                if (_connectionType == EnumConnectionTypes.TcpIpClientMode)
                    _astroConnection.Disconnect();
                WinHelper.ShowMessageBoxError(Program.AppActiveLanguage.GetLocalizedString(ex.Message), "");
            }
            #endregion
        }

        /// <summary>
        /// Refreshes the live PC clock label on each timer tick, using the same dd.MM.yyyy HH:mm:ss
        /// format as the device labels.
        /// </summary>
        void CurrentTimeTimer_Tick(object sender, EventArgs e)
        {
            txt_DateTime_CurrentSystemDateTime.Text = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss");
        }

        /// <summary>
        /// Sets each log row's description from the localized key "Event" followed by its event
        /// type. For example, event type 3 looks up "Event3".
        /// </summary>
        void LocalizeLogGrid()
        {
            foreach (LogDetail item in LogDetailList)
            {
                item.EventTypeDescription = Program.AppActiveLanguage.GetLocalizedString("Event" + item.EventType.ToString());
            }
        }
    }
}
