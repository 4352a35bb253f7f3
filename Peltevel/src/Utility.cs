/*
 * Static helpers for a weekly time program: coordinate and week arithmetic, chart point levels,
 * day bit masks, a daylight-saving test, minute shifting within a day, and a baud rate lookup.
 * ProgramSetTimes ties them together. For each of seven days it asks DST_Durum whether daylight
 * saving applies, gets that day's times from PrayTime, and shifts the chosen time with
 * CalculateTimeDifference into the program's arrays.
 */
using System;
using System.Runtime.InteropServices;

namespace Peltevel
{
    class Utility
    {
        [DllImport("User32.dll")]
        public static extern int SetForegroundWindow(int hWnd); 
        #region Coordinate Calculations

        /// <summary>
        /// Converts degrees, minutes and seconds to decimal degrees: 41°30'36" gives 41 + 0.5 +
        /// 0.01 = 41.51.
        /// </summary>
        public static double ConvertDegToDouble(double degrees, double minutes, double seconds)
        {
            return degrees + (minutes / 60) + (seconds / 3600);
        }
        /// <summary>
        /// Reverses ConvertDegToDouble by flooring: 41.51 gives 41, then floor(30.6) = 30, then
        /// 3600 × 0.01 = 36, and the seconds can carry floating-point residue.
        /// </summary>
        public static void ConvertDoubleToDeg(double coord, out double deg, out double min, out double sec)
        {
            deg = Math.Floor(coord);
            min = Math.Floor(60 * (coord - deg));
            sec = 3600 * (coord - deg - (min / 60));
        }
        #endregion
        /// <summary>
        /// Uses a Monday-first week: Sunday's 0 becomes 7, so a Sunday maps back six days to the
        /// Monday before it. Unlike StartOfWeek, this keeps the time of day.
        /// </summary>
        public static void FindWeekStartEndDate(DateTime date,out DateTime firstDay,out DateTime lastDay)
        {
            int dayOfWeek=(int)date.DayOfWeek;
            if(dayOfWeek == 0)
                            dayOfWeek=7;   
             firstDay = date.AddDays(-1 * (dayOfWeek - 1));  
             lastDay=firstDay.AddDays(6);
        }
        
        /// <summary>
        /// Maps role and state to a chart level. Role 0 gives 3 when on and 2 otherwise, and any
        /// other role gives 1 or 0; any onOff other than 1 counts as off.
        /// </summary>
        public static AstroPoint AddPoint(int role,DateTime date,TimeSpan time,int onOff)
        {            
            if(role == 0)
            {
                if(onOff == 1)
                {
                    return new AstroPoint { Date = date.Add(time), y = 3 }; 
                }
                else return new AstroPoint { Date = date.Add(time), y = 2 };
            }
            else
            {
                if(onOff == 1)
                {
                    return new AstroPoint { Date = date.Add(time), y = 1 };
                }
                else return new AstroPoint { Date = date.Add(time), y = 0 };
            }
        }
        
        public static bool IsDaySelected(int gunler,byte gunDegeri)
        {
                // True only when every bit of gunDegeri is set in gunler: gunler 5 (0101) with
                // gunDegeri 4 gives true, with 2 gives false, and a gunDegeri of 0 always gives
                // true.
                if((gunler & gunDegeri) == gunDegeri)
                    return true;
               else return false;
        }
        /// <summary>
        /// Returns false outright when DSTMethod is below 1. Otherwise it rebuilds dt as a weekday
        /// occurrence in its month and builds start and end moments in dt's year from month, week,
        /// day and "H:M:S" values. It then tests whether the rebuilt date lies in that inclusive
        /// range; because both bounds are in one year, no date falls inside when the start comes
        /// later than the end.
        /// </summary>
        public static bool DST_Durum(DateTime dt, int DSTMethod, int DSTMonthStart, int DSTWeekStart, int DSTDayStart, string DSTTimeStart, int DSTMonthEnd, int DSTWeekEnd, int DSTDayEnd, string DSTTimeEnd)
        {
            if (DSTMethod < 1)
                return false;
            int ay = dt.Month;                                   
            int kacinciHafta = dt.GetWeekOfMonth();
            int kacinciGun = (int)dt.DayOfWeek;
            // Sunday becomes 7, so days here run from Monday 1 to Sunday 7.
            kacinciGun = kacinciGun == 0 ? 7 : kacinciGun;
            int saat = dt.Hour;
            int dakika = dt.Minute;
            int saniye = dt.Second;
            // Starts from the Monday on or before the 1st and moves forward to the date's weekday;
            // if that lands in the month before, a week is added. The % 12 turns December into 0,
            // so a day in the previous December counts as earlier than January.
            DateTime baslaGunu = new DateTime(dt.Year, ay, 1).StartOfWeek(DayOfWeek.Monday);
            baslaGunu = baslaGunu.AddDays(-1 + kacinciGun);
            if ((baslaGunu.Month % 12) < ay)
                baslaGunu = baslaGunu.AddDays(7);
            // Steps to the occurrence given by GetWeekOfMonth and, if that runs past the month
            // end, back one week to the last occurrence.
            DateTime onInci = baslaGunu.AddDays((kacinciHafta-1) * 7);
            if (onInci.Month > ay)
                onInci = onInci.AddDays(-7);
            int gun = onInci.Day;
            DateTime dtt = new DateTime(dt.Year, ay, gun, saat, dakika, saniye);           

            // Month, week and day indexes are zero-based. The month is shifted by one, the day
            // index is added to Monday directly so 0 is Monday and 6 is Sunday, and week 0 is the
            // first occurrence.
            int baslangicAy = DSTMonthStart+1;
            int baslangicKacinciHafta = DSTWeekStart;
            int baslangicKacinciGun = DSTDayStart;
            string baslangicSaat = DSTTimeStart;
            // The time string must hold three numeric parts separated by ':'; otherwise the
            // indexing or Convert.ToInt32 throws.
            string[] hhssBaslangic = baslangicSaat.Split(':');
            int baslangicSaatH = Convert.ToInt32(hhssBaslangic[0]);
            int baslangicSaatK = Convert.ToInt32(hhssBaslangic[1]);
            int baslangicSaatS = Convert.ToInt32(hhssBaslangic[2]);
            DateTime baslangicBaslaGunu = new DateTime(dt.Year, baslangicAy, 1).StartOfWeek(DayOfWeek.Monday);
            baslangicBaslaGunu = baslangicBaslaGunu.AddDays(baslangicKacinciGun);
            if ((baslangicBaslaGunu.Month % 12) < baslangicAy)
                baslangicBaslaGunu = baslangicBaslaGunu.AddDays(7);
            // A week index past the month's last occurrence is pulled back a week, so 4 always
            // means the last one: month 2, week 4, day 6 gives the last Sunday of March.
            DateTime onInciBaslangic = baslangicBaslaGunu.AddDays(baslangicKacinciHafta * 7);
            if (onInciBaslangic.Month > baslangicAy)
                onInciBaslangic = onInciBaslangic.AddDays(-7);
            int baslangicGun = onInciBaslangic.Day;
            DateTime dttBaslangic = new DateTime(dt.Year, baslangicAy, baslangicGun, baslangicSaatH, baslangicSaatK, baslangicSaatS);

            int bitisAy = DSTMonthEnd+1;
            int bitisKacinciHafta = DSTWeekEnd;
            int bitisKacinciGun = DSTDayEnd;
            string bitisSaat = DSTTimeEnd;
            string[] hhssBitis = bitisSaat.Split(':');
            int bitisSaatH = Convert.ToInt32(hhssBitis[0]);
            int bitisSaatK = Convert.ToInt32(hhssBitis[1]);
            int bitisSaatS = Convert.ToInt32(hhssBitis[2]);
            DateTime bitisBaslaGunu = new DateTime(dt.Year, bitisAy, 1).StartOfWeek(DayOfWeek.Monday);
            bitisBaslaGunu = bitisBaslaGunu.AddDays(bitisKacinciGun);
            if ((bitisBaslaGunu.Month % 12) < bitisAy)
                bitisBaslaGunu = bitisBaslaGunu.AddDays(7);
            DateTime onInciBitis = bitisBaslaGunu.AddDays(bitisKacinciHafta * 7);
            if (onInciBitis.Month > bitisAy)
                onInciBitis = onInciBitis.AddDays(-7);
            int bitisGun = onInciBitis.Day;
            DateTime dttBitis = new DateTime(dt.Year, bitisAy, bitisGun, bitisSaatH, bitisSaatK, bitisSaatS);

            // Both ends are inclusive, so the exact start and end seconds count as daylight
            // saving.
            if (dtt >= dttBaslangic && dtt <= dttBitis)
                return true;
            else return false;
        }

        /// <summary>
        /// Shifts t2 by fark minutes, with a negative fark moving it earlier, and keeps the result
        /// within one day. Example: 23:30 + 60 gives 00:30, 00:20 - 30 gives 23:50. A result of
        /// zero becomes 1.00:00:00, so zero is never returned.
        /// </summary>
        public static TimeSpan CalculateTimeDifference(TimeSpan t2, int fark)
        {
            TimeSpan t3;
            TimeSpan tim=TimeSpan.FromMinutes(fark);          

            // A fark of zero takes the subtraction branch and leaves t2 unchanged before the wrap
            // steps. Duration gives only the magnitude, so the sign comes from the branch alone.
            if (fark > 0)
                t3 = t2 + tim.Duration();
            else t3 = t2 - tim.Duration();

            // Strips whole days after a forward overflow; a negative sum wraps to the day before.
            t3 = t3 + TimeSpan.FromDays(-1 * t3.Days);
            if (t3 < TimeSpan.Zero)
      		    t3 = t3 + TimeSpan.FromDays(1);
            if (t3 == TimeSpan.Zero)
      		    t3 = new TimeSpan(1,0,0,0);
                  
            return t3;
        }

        /// <summary>
        /// Fills seven daily slots starting at weekFirstDay. DetailType 0 shifts the fixed Zaman by
        /// Difference, 1 uses sunrise or sunset, and 2 uses one prayer time. Difference must have a
        /// value whenever a slot gets filled.
        /// </summary>
        public static void ProgramSetTimes(ProgramProfile prg,DateTime weekFirstDay,string Latitude,string Longitude,float TimeZoneValue,int CalculationMethod,int ShadowAngle,string FajrAngle,string IshaAngle,string FajrPoiseTime,string DhuhrPoiseTime,string AsrPoiseTime,string MaghribPoiseTime,string IshaPoiseTime,int DSTMethod,int DSTMonthStart,int DSTWeekStart,int DSTDayStart,string DSTTimeStart,int DSTMonthEnd,int DSTWeekEnd,int DSTDayEnd,string DSTTimeEnd)
        {
            PrayTime pt = new PrayTime();          
            int year = 0, month = 0, day = 0;
            double latitude = 0, longitude = 0;
            float timeZone = TimeZoneValue;

            if(prg.DetailType > 0)
                {
                    latitude = Convert.ToDouble(Latitude);
                    longitude = Convert.ToDouble(Longitude);
                }

                // Calculation method, shadow factor, angles and poise minutes are set only for
                // type 2; sunrise and sunset for type 1 use PrayTime's own settings.
                if (prg.DetailType == 2)
                {
                    pt.setCalcMethod(CalculationMethod);
                    pt.setShadowFactor(ShadowAngle);
                    pt.setCustomParams(new double[] { Convert.ToDouble(FajrAngle), Convert.ToDouble(IshaAngle) });
                    pt.setTemkinParams(new int[] { Convert.ToInt32(FajrPoiseTime), Convert.ToInt32(DhuhrPoiseTime), Convert.ToInt32(AsrPoiseTime), Convert.ToInt32(MaghribPoiseTime), Convert.ToInt32(IshaPoiseTime) });
                }

                if (prg.DetailType == 0)
                {
                    // Zaman is computed from the stored time, so a repeated call does not shift it again.
                    prg.Zaman = CalculateTimeDifference(prg.DetailType0TimeSpan.Value, prg.Difference.Value);
                }

               
                // j is the slot index in the program's seven-entry arrays, counted from
                // weekFirstDay. Times are calculated for every day even for type 0, which reads
                // none of them.
                for (int j = 0; j < 7; j++)
                {
                    DateTime tarih = weekFirstDay.AddDays(j);
                    year = tarih.Year;
                    month = tarih.Month;
                    day = tarih.Day;

                    // Daylight saving is decided separately for each day, using tarih with
                    // weekFirstDay's time of day.
                    pt.setDaylight(Utility.DST_Durum(tarih, DSTMethod, DSTMonthStart, DSTWeekStart, DSTDayStart, DSTTimeStart, DSTMonthEnd, DSTWeekEnd, DSTDayEnd, DSTTimeEnd));
                    // The cases below use index 1 for sunrise, 4 for sunset, and 0, 2, 3, 5 and 6
                    // for the five DetailType2 cases; "----" means there is no time that day.
                    string[] times = pt.getDatePrayerTimes(year, month, day, latitude, longitude, timeZone);
                   
                    if (prg.DetailType == 1)
                    {
                        // Only the array for the selected case gets slot j; any other DetailType1
                        // value leaves every array untouched.
                        switch (prg.DetailType1)
                        {
                            case 0:
                                // A missing time is stored as null and skips the shift. Otherwise
                                // it is parsed and moved by Difference, and a result of exactly
                                // midnight comes back as 1.00:00:00.
                                if (times[1] == "----")
                                    prg.gundogumuDeger[j] = null;
                                else prg.gundogumuDeger[j] = TimeSpan.Parse(times[1]);
                                if (prg.gundogumuDeger[j] != null) prg.gundogumuDeger[j] = CalculateTimeDifference(prg.gundogumuDeger[j].Value, prg.Difference.Value);
                                break;

                            case 1:
                                if (times[4] == "----")
                                    prg.gunbatimiDeger[j] = null;
                                else prg.gunbatimiDeger[j] = TimeSpan.Parse(times[4]);
                                if (prg.gunbatimiDeger[j] != null) prg.gunbatimiDeger[j] = CalculateTimeDifference(prg.gunbatimiDeger[j].Value, prg.Difference.Value);
                                break;                                            
                        }
                    }
                    else if (prg.DetailType == 2)
                    {
                        switch (prg.DetailType2)
                        {
                            case 0:
                                if (times[0] == "----")
                                    prg.sabahDeger[j] = null;
                                else prg.sabahDeger[j] = TimeSpan.Parse(times[0]);
                                if (prg.sabahDeger[j] != null) prg.sabahDeger[j] = CalculateTimeDifference(prg.sabahDeger[j].Value, prg.Difference.Value);
                                break;
                            case 1:                                
                                if (times[2] == "----")
                                    prg.ogleDeger[j] = null;
                                else prg.ogleDeger[j] = TimeSpan.Parse(times[2]);
                                if (prg.ogleDeger[j] != null) prg.ogleDeger[j] = CalculateTimeDifference(prg.ogleDeger[j].Value, prg.Difference.Value);
                                break;
                            case 2:
                                if (times[3] == "----")
                                    prg.ikindiDeger[j] = null;
                                else prg.ikindiDeger[j] = TimeSpan.Parse(times[3]);
                                if (prg.ikindiDeger[j] != null) prg.ikindiDeger[j] = CalculateTimeDifference(prg.ikindiDeger[j].Value, prg.Difference.Value);
                                break;
                            case 3:
                                if (times[5] == "----")
                                    prg.aksamDeger[j] = null;
                                else prg.aksamDeger[j] = TimeSpan.Parse(times[5]);
                                if (prg.aksamDeger[j] != null) prg.aksamDeger[j] = CalculateTimeDifference(prg.aksamDeger[j].Value, prg.Difference.Value);
                                break;
                            case 4:
                                if (times[6] == "----")
                                    prg.yatsiDeger[j] = null;
                                else prg.yatsiDeger[j] = TimeSpan.Parse(times[6]);
                                if (prg.yatsiDeger[j] != null) prg.yatsiDeger[j] = CalculateTimeDifference(prg.yatsiDeger[j].Value, prg.Difference.Value);
                                break;
                        }                        
                    }
                }         
        }

        /// <summary>
        /// Maps ids "0" to "7" to 1200, 2400, 4800, 9600, 19200, 38400, 57600 and 115200 baud. Any
        /// other id, null included, keeps 38400, the same as "5".
        /// </summary>
        public static int GetBaudRate(string BaudRateId)
        {
            int BaudRate = 38400;
            switch (BaudRateId)
            {
                case "0":
                    BaudRate = 1200;
                    break;
                case "1":
                    BaudRate = 2400;
                    break;
                case "2":
                    BaudRate = 4800;
                    break;
                case "3":
                    BaudRate = 9600;
                    break;
                case "4":
                    BaudRate = 19200;
                    break;
                case "5":
                    BaudRate = 38400;
                    break;
                case "6":
                    BaudRate = 57600;
                    break;
                case "7":
                    BaudRate = 115200;
                    break;
            }
            return BaudRate;
        }
        
    }
}
