/*
 * Computes one day's prayer and sun times for a given position and time zone. It does this from
 * the sun's declination and the equation of time, and returns the times as "HH:mm" strings in the
 * order of timeNames. Because the calculation reads instance state, the setters must run before
 * computing. setCalcMethod must come before setCustomParams and setTemkinParams, since both write
 * into the row of the method selected at that moment. getDatePrayerTimes stores the latitude,
 * longitude, zone and Julian date in fields. It then calls computeDayTimes, which runs
 * computeTimes and formats each hour value with floatToTime24.
 */
using System;

namespace Peltevel
{
    public class PrayTime
    {
        /// <summary>
        /// These IDs index the rows of methodParams and temkinParams. None has the same value as
        /// MWL.
        /// </summary>
        public static int MWL = 0,
                     ISNA = 1,
                     Egypt = 2,
                     Makkah = 3,
                     Karachi = 4,
                     Tehran = 5,
                     Jafari = 6,
                     Custom = 7,
                     None = 0;

        public static int Time24 = 0;

        /// <summary>
        /// This is returned in place of a time whenever a computed hour is negative or NaN.
        /// </summary>
        private static string InvalidTime = "----";

        public static string[] timeNames = { "Fajr", "Sunrise", "Dhuhr", "Asr", "Sunset", "Maghrib", "Isha" };






        private int calcMethod = 0;
        private bool daylight = false;
        private int timeFormat = 0;
        private int shadowFactor;

        private int numIterations = 1;

        private double lat, lng;
        private float timeZone;

        private double JDate;
        private int[] times;
        /// <summary>
        /// Row layout: [0] is the Fajr depression angle and [1] is the Isha angle in degrees.
        /// Makkah's [1] is never read, because its Isha is a fixed offset.
        /// </summary>
        private double[][] methodParams;
        /// <summary>
        /// Holds per-method offsets in minutes, added in order to Fajr, Dhuhr, Asr, Maghrib and
        /// Isha.
        /// </summary>
        private double[][] temkinParams;


        public PrayTime()
        {
            times = new int[7];

            // Method Angles

            methodParams = new double[8][];
            temkinParams = new double[8][];

            methodParams[MWL] = new double[] { 18, 17 };
            temkinParams[MWL] = new double[] { 0, 0, 0, 0, 0 };

            methodParams[ISNA] = new double[] { 15, 15 };
            temkinParams[ISNA] = new double[] { 0, 0, 0, 0, 0 };

            methodParams[Egypt] = new double[] { 19.5, 17.5 };
            temkinParams[Egypt] = new double[] { 0, 0, 0, 0, 0 };

            methodParams[Makkah] = new double[] { 18.5, 0 };
            temkinParams[Makkah] = new double[] { 0, 0, 0, 0, 0 };

            methodParams[Karachi] = new double[] { 18, 18 };
            temkinParams[Karachi] = new double[] { 0, 0, 0, 0, 0 };

            methodParams[Tehran] = new double[] { 17.4, 14 };
            temkinParams[Tehran] = new double[] { 0, 0, 0, 0, 0 };

            methodParams[Jafari] = new double[] { 16, 14 };
            temkinParams[Jafari] = new double[] { 0, 0, 0, 0, 0 };

            methodParams[Custom] = new double[] { 0, 0 };
            temkinParams[Custom] = new double[] { 0, 0, 0, 0, 0 };
        }









        public string getMethodAngles(int i)
        {//MW, ISNA, EG, MAK, KR, IR, JA, CS
           // Reads from the current method's row, so i must be 0 or 1.
           return methodParams[calcMethod][i].ToString();
        }

        public string[] getPrayerTimes(int year, int month, int day,
            double latitude, double longitude, int timeZone)
        {
            // The month is shifted up by one, so this entry point expects a zero-based month (0 =
            // January), while getDatePrayerTimes and JulianDate take 1 to 12.
            return getDatePrayerTimes(year, month + 1, day, latitude, longitude, timeZone);
        }

        public void setCalcMethod(int methodID)
        {
            calcMethod = methodID;
        }
        public void setShadowFactor(int derece)
        {
            // 0 gives a shadow factor of 1, and any other value gives 2. The Asr formula adds this
            // factor to the noon shadow ratio.
            shadowFactor = (derece == 0) ? 1 : 2;
        }
        public void setCustomParams(double[] param)
        {
            // This call is ignored unless Custom is already selected, and only param[0] and
            // param[1] are read.
            if (calcMethod == Custom)
            {
                for (int i = 0; i < 2; i++)
                    methodParams[Custom][i] = param[i];
            }
        }

        public void setTemkinParams(int[] param)
        {
            // param must hold at least five values. They stay in this method's row for all later
            // computations with that method.
            for (int i = 0; i < 5; i++)
                temkinParams[calcMethod][i] = param[i];
        }



        public void setDaylight(bool durum)
        {
            daylight = durum;
        }

        public void setTimeFormat(int timeFormat)
        {
            this.timeFormat = timeFormat;
        }


        public string floatToTime24(double time)
        {
            if (time < 0 || Double.IsNaN(time))
                return InvalidTime;

            // Adding half a minute before truncating rounds to the nearest minute. For example,
            // 12.4925 h becomes 12.5008, which prints as "12:30". A value of 23.995 wraps through
            // FixHour and prints as "00:00".
            time = FixHour(time + 0.5 / 60.0);
            double hour = Math.Floor(time);
            double minutes = Math.Floor((time - hour) * 60.0);
            return twoDigitsFormat((int)hour) + ":" + twoDigitsFormat((int)minutes);
        }

        public string[] getDatePrayerTimes(int year, int month, int day,
            double latitude, double longitude, float timeZone)
        {
            lat = latitude;
            lng = longitude;
            this.timeZone = timeZone;
            // The date is converted to a Julian day at midnight, and this value is used for the
            // sun's position.
            JDate = JulianDate(year, month, day);
            return computeDayTimes();
        }

        double Astronomical_GetAsrTime(double schoolAngle, double declinationOfSun)
        {
            // This is the hour angle at which an object's shadow equals the factor plus the noon
            // shadow ratio, divided by 15 to turn degrees into hours. If the acos argument falls
            // outside -1..1, Math.Acos returns NaN, and the time prints as "----".
            return darccos((dsin(darccot(schoolAngle + dtan(Math.Abs(lat - declinationOfSun)))) - dsin(lat) * dsin(declinationOfSun)) / (dcos(lat) * dcos(declinationOfSun))) / 15;
        }

        double Astronomical_GetTimeDifference(double angle, double declinationOfSun)
        {
            // This is the hour angle at which the sun is the given angle below the horizon, in
            // hours (15° per hour). At latitudes where the sun never reaches that angle, the
            // result is NaN.
            return darccos((-dsin(angle) - dsin(lat) * dsin(declinationOfSun)) / (dcos(lat) * dcos(declinationOfSun))) / 15;
        }

        private void Astronomical_GetDeclinationAndEquationOfTime(double julianDate, out double pDeclinationOfSun, out double pEquationOfTime)
        {
            // d counts the days since the J2000.0 epoch. g is the mean anomaly, q the mean
            // longitude, L the ecliptic longitude and e the obliquity, all in degrees.
            double d = julianDate - 2451545;
            double g = FixAngle(357.529f + 0.98560028f * d);
            double q = FixAngle(280.459f + 0.98564736f * d);
            double L = FixAngle(q + 1.915f * dsin(g) + 0.02f * dsin(2 * g));
            double r = 1.00014f - 0.01671f * dcos(g) - 0.00014 * dcos(2 * g);
            double e = 23.439f - 0.00000036f * d;
            double RA = FixHour((darctan2(dcos(e) * dsin(L), dcos(L))) / 15f);

            pDeclinationOfSun = darcsin(dsin(e) * dsin(L));
            // Equation of time in hours: mean longitude in hours minus right ascension in hours,
            // brought into -12..12 hours.
            pEquationOfTime = FixHour(q / 15 - RA + 12) - 12;
        }

        private double[] computeTimes(double[] times)
        {
            // convert to day portions
            times = dayPortion(times);

            double dc, eq;
            Astronomical_GetDeclinationAndEquationOfTime(JDate, out dc, out eq);
            int daylight = (this.daylight) ? 1 : 0;

            // 0.833° below the horizon allows for refraction and the sun's radius.
            double rise = Astronomical_GetTimeDifference(0.833f, dc);

            // Solar noon in local clock hours. For example, lng 30, timeZone 3, no daylight and eq
            // 0 give 12 + 3 - 2 = 13, printed as "13:00".
            double noon = 12 + timeZone + daylight - (lng / 15) - eq;

            double Sunrise = noon - rise;
            double Sunset = noon + rise;

            double Fajr = noon - Astronomical_GetTimeDifference(methodParams[calcMethod][0], dc);
            double Asar = noon + Astronomical_GetAsrTime(shadowFactor, dc);
            double Maghrib = Sunset;
            double Isha;

            // For Makkah, Isha is a fixed 90 minutes after Maghrib, not computed from an angle.
            if (calcMethod == Makkah)
                Isha = Maghrib + 1.5;//90min
            else
                Isha = noon + Astronomical_GetTimeDifference(methodParams[calcMethod][1], dc);
            

            

            // Minute offsets become hours: 5 minutes adds 0.0833 h.
            Fajr += temkinParams[calcMethod][0] / 60;
            noon += temkinParams[calcMethod][1] / 60;
            Asar += temkinParams[calcMethod][2] / 60;
            Maghrib += temkinParams[calcMethod][3] / 60;
            Isha += temkinParams[calcMethod][4] / 60;




            return new double[] { Fajr, Sunrise, noon, Asar, Sunset, Maghrib, Isha };
        }


        // convert hours to day portions
        public double[] dayPortion(double[] times)
        {
            for (int i = 0; i < times.Length; i++)
            {
                times[i] = times[i] / 24;
            }
            return times;
        }

        // compute prayer times at given julian date
        public string[] computeDayTimes()
        {
            double[] times = { 5, 6, 12, 13, 18, 18, 18 }; //default times

            // numIterations is 1, so this loop makes a single pass.
            for (int i = 1; i <= numIterations; i++)
            {
                times = computeTimes(times);
            }
            return adjustTimesFormat(times);
        }

        // ---------------------- Misc Functions -----------------------

        // adjust times format
        public string[] adjustTimesFormat(double[] times)
        {
            string[] result = new string[times.Length];

            // The loop is fixed at seven, so times must have at least seven entries.
            for (int i = 0; i < 7; i++)
                result[i] = floatToTime24(times[i]);

            return result;
        }

        public double GetTimeDifference(double c1, double c2)
        {
            // The difference wraps into 0..24, so c1 = 23 and c2 = 1 give 2.
            return FixHour(c2 - c1);
        }

        // add a leading 0 if necessary
        public string twoDigitsFormat(int num)
        {
            // 7 becomes "07", while 12 stays "12".
            return (num < 10) ? "0" + num : num + "";
        }

        // Calculate Julian Date
        public double JulianDate(int year, int month, int day)
        {
            // January and February are treated as months 13 and 14 of the previous year, and b is
            // the Gregorian correction. For example, 2000-01-01 gives year 1999, month 13, a = 19
            // and b = -13. The sum is then 2452653 + 428 + 1 - 13 - 1524.5 = 2451544.5.
            if (month <= 2)
            {
                year -= 1;
                month += 12;
            }

            double a = (Math.Floor(year / 100.0));
            double b = 2 - a + Math.Floor(a / 4.0);
            double jd = Math.Floor(365.25 * (year + 4716)) + Math.Floor(30.6001 * (month + 1)) + day + b - 1524.5;
            return jd;
        }

        // is DLS enabled on this system?
        public bool UseDayLightSaving(int year, int month, int day)
        {
            // This uses the local machine's time zone rather than the timeZone field, and
            // computeDayTimes never calls it. An invalid date throws in the DateTime constructor.
            System.TimeZone tz = System.TimeZone.CurrentTimeZone;
            DateTime dt = new DateTime(year, month, day);
            return tz.IsDaylightSavingTime(dt);
        }




        // sin in degree
        public double dsin(double d)
        {
            return Math.Sin(DegreeToRadian(d));
        }

        // cos in degree
        public double dcos(double d)
        {
            return Math.Cos(DegreeToRadian(d));
        }

        // tan in degree
        public double dtan(double d)
        {
            return Math.Tan(DegreeToRadian(d));
        }

        // asin in degree
        public double darcsin(double x)
        {
            return RadianToDegree(Math.Asin(x));
        }

        // acos in degree
        public double darccos(double x)
        {
            return RadianToDegree(Math.Acos(x));
        }

        // atan in degree
        public double darctan(double x)
        {
            return RadianToDegree(Math.Atan(x));
        }

        // atan2 in degree
        public double darctan2(double y, double x)
        {
            return RadianToDegree(Math.Atan2(y, x));
        }

        // arccot in degree
        public double darccot(double x)
        {
            // x = 0 gives 1/0 = infinity, so the result is 90°.
            return RadianToDegree(Math.Atan(1 / x));
        }

        // radian to degree
        public double RadianToDegree(double radian)
        {
            return (radian * 180.0) / Math.PI;
        }

        // degree to radian
        public double DegreeToRadian(double degree)
        {
            return (degree * Math.PI) / 180.0;
        }







        // range reduce angle in degrees.
        public double FixAngle(double angle)
        {

            // For example, -30 becomes -30 - 360 × (-1) = 330, and 725 becomes 5.
            angle = angle - 360.0 * (Math.Floor(angle / 360.0));

            angle = angle < 0 ? angle + 360.0 : angle;

            return angle;
        }


        // range reduce hours to 0..23
        public double FixHour(double hour)
        {
            // For example, 25.5 becomes 1.5, and -1 becomes 23.
            hour = hour - 24.0 * Math.Floor(hour / 24.0);
            hour = hour < 0 ? hour + 24.0 : hour;
            return hour;
        }

    }
}
