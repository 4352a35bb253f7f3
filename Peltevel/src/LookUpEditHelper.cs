/*
 * Builds the name/value option lists that the settings and program screens bind to their drop-down
 * editors. Each method returns a newly built list on every call, so a caller may change or keep it
 * without touching other callers. Some lists use literal names. The rest take their names from
 * Program.AppActiveLanguage.GetLocalizedString when the method runs, so a list built before a
 * language change keeps its old names. Value is usually the item's zero-based position, so a
 * screen can store it as an index. Device models, slave IDs and program numbers use 1-based
 * numbers instead, and time zones use hour offsets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using DomainLib;

namespace Peltevel
{
    public static class LookUpEditHelper
    {
        /// <summary>
        /// Model. Astronomical, RS485
        /// </summary>
        /// <returns></returns>
        public static List<LookUpEditItemInfo> SelectDeviceModelAstroRS485()
        {
            // Model values run 1 to 3 rather than from 0, so they cannot double as list indexes.
            List<LookUpEditItemInfo> x = new List<LookUpEditItemInfo>()
            {
                new LookUpEditItemInfo {Name = "PELTEVEL-122", Value = 1},
                new LookUpEditItemInfo {Name = "PELTEVEL-222", Value = 2},
                new LookUpEditItemInfo {Name = "PELTEVEL-322", Value = 3}
            };

            return x;
        }

        /// <summary>
        /// Profile list built from the file names.
        /// </summary>
        /// <returns></returns>
        public static List<LookUpEditItemInfo> SelectProfileList(string[] fileNames)
        {
            // An empty array gives an empty list, and a null array throws when Count is called.
            List<LookUpEditItemInfo> x = new List<LookUpEditItemInfo>();


            for (int i = 0; i < fileNames.Count(); i++)
            {
                // Value is the file's index in the array passed in, so the caller can map a
                // selection back to its full path. For example, "...\Night.xml" at index 0 is
                // listed as Name "Night", Value 0. Two files with the same base name in different
                // folders or with different extensions show identical names.
                x.Add(new LookUpEditItemInfo { Name = Path.GetFileNameWithoutExtension(fileNames[i]), Value = i });
            }

            return x;
        }
        /// <summary>
        /// Prayer. Calculation method for prayer times.
        /// </summary>
        /// <returns></returns>
        public static List<LookUpEditItemInfo> SelectPrayerCalculationMethod()
        {
            // Values 0 to 7 equal PrayTime's method constants MWL through Custom, so a selected
            // Value can be passed straight to PrayTime.setCalcMethod. Only the Custom entry's name
            // is localized.
            List<LookUpEditItemInfo> x = new List<LookUpEditItemInfo>()
            {
                new LookUpEditItemInfo {Name = "MWL", Value = 0},
                new LookUpEditItemInfo {Name = "ISNA", Value = 1},
                new LookUpEditItemInfo {Name = "Egypt", Value = 2},
                new LookUpEditItemInfo {Name = "Makkah", Value = 3},
                new LookUpEditItemInfo {Name = "Karachi", Value = 4},
                new LookUpEditItemInfo {Name = "Tehran", Value = 5},
                new LookUpEditItemInfo {Name = "Jafari", Value = 6},
                new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("Custom"), Value = 7},
            };

            return x;
        }

        /// <summary>
        ///  Prayer. Shading angle selection
        /// </summary>
        /// <returns></returns>
        public static List<LookUpEditItemInfo> SelectPrayerShadowAngle()
        {
            // PrayTime.setShadowFactor turns Value 0 into a shadow factor of 1 and any other value
            // into 2. The stored Value is therefore the position here, not the number shown.
            List<LookUpEditItemInfo> x = new List<LookUpEditItemInfo>()
            {
                new LookUpEditItemInfo {Name = "1°", Value = 0},
                new LookUpEditItemInfo {Name = "2°", Value = 1}
            };

            return x;
        }
        /// <summary>
        /// Number
        /// </summary>
        /// <param name="Value"></param>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static List<LookUpEditItemInfo<int>> SelectList2D(int[] Value, string[] Text)
        {
            // Value and Text are parallel arrays, and the loop length comes from Value. Text must
            // have at least as many entries, or indexing throws IndexOutOfRangeException; extra
            // Text entries are ignored. For example, Value {5, 10} with Text {"Five", "Ten"} gives
            // ("Five", 5) and ("Ten", 10).
            List<LookUpEditItemInfo<int>> x = new List<LookUpEditItemInfo<int>>();


            for (int i = 0; i < Value.Count(); i++)
            {
                x.Add(new LookUpEditItemInfo<int> { Name = Text[i], Value = Value[i] });
            }

            return x;
        }
        /// <summary>
        /// String
        /// </summary>
        /// <param name="Value"></param>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static List<LookUpEditItemInfo<string>> SelectList2D(string[] Value, string[] Text)
        {
            // Same pairing rule as the int overload: Value sets the count, Text must be at least
            // as long, and each item's Value is the string itself, not its position.
            List<LookUpEditItemInfo<string>> x = new List<LookUpEditItemInfo<string>>();


            for (int i = 0; i < Value.Count(); i++)
            {
                x.Add(new LookUpEditItemInfo<string> { Name = Text[i], Value = Value[i] });
            }

            return x;
        }

        /// <summary>
        /// Zaman Dilimi Yönetimi.
        /// </summary>
        /// <returns></returns>
        public static List<LookUpEditItemInfo<float>> SelectAllTimeZone()
        {
            // Value is the offset from UTC in hours as a float, with quarter and half hours as
            // fractions. For example, "UTC+05:45" becomes 5 + 45/60 = 5.75, and "UTC-09:30"
            // becomes -9.5. Entries are ordered from west to east, so the list position does not
            // equal the offset.
            List<LookUpEditItemInfo<float>> TimeZoneList = new List<LookUpEditItemInfo<float>>
            {
                new LookUpEditItemInfo <float>{Name = "UTC-12:00", Value = -12f},
                new LookUpEditItemInfo <float>{Name = "UTC-11:00", Value = -11f},
                new LookUpEditItemInfo <float>{Name = "UTC-10:00", Value = -10f},
                new LookUpEditItemInfo <float>{Name = "UTC-09:30", Value = -9.5f},
                new LookUpEditItemInfo <float>{Name = "UTC-09:00", Value = -9f},
                new LookUpEditItemInfo <float>{Name = "UTC-08:00", Value = -8f},
                new LookUpEditItemInfo <float>{Name = "UTC-07:00", Value = -7f},
                new LookUpEditItemInfo <float>{Name = "UTC-06:00", Value = -6f},
                new LookUpEditItemInfo <float>{Name = "UTC-05:00", Value = -5f},
                new LookUpEditItemInfo <float>{Name = "UTC-04:30", Value = -4.5f},
                new LookUpEditItemInfo <float>{Name = "UTC-04:00", Value = -4f},
                new LookUpEditItemInfo <float>{Name = "UTC-03:30", Value = -3.5f},
                new LookUpEditItemInfo <float>{Name = "UTC-03:00", Value = -3},
                new LookUpEditItemInfo <float>{Name = "UTC-02:00", Value = -2},
                new LookUpEditItemInfo <float>{Name = "UTC-01:00", Value = -1},
                new LookUpEditItemInfo <float>{Name = "UTC+00:00", Value = 0},
                new LookUpEditItemInfo <float>{Name = "UTC+01:00", Value = 1},
                new LookUpEditItemInfo <float>{Name = "UTC+02:00", Value = 2},
                new LookUpEditItemInfo <float>{Name = "UTC+03:00", Value = 3},
                new LookUpEditItemInfo <float>{Name = "UTC+03:30", Value = 3.5f},
                new LookUpEditItemInfo <float>{Name = "UTC+04:00", Value = 4},
                new LookUpEditItemInfo <float>{Name = "UTC+04:30", Value = 4.5f},
                new LookUpEditItemInfo <float>{Name = "UTC+05:00", Value = 5},
                new LookUpEditItemInfo <float>{Name = "UTC+05:30", Value = 5.5f},
                new LookUpEditItemInfo <float>{Name = "UTC+05:45", Value = 5.75f},
                new LookUpEditItemInfo <float>{Name = "UTC+06:00", Value = 6},
                new LookUpEditItemInfo <float>{Name = "UTC+06:30", Value = 6.5f},
                new LookUpEditItemInfo <float>{Name = "UTC+07:00", Value = 7},
                new LookUpEditItemInfo <float>{Name = "UTC+08:00", Value = 8},
                new LookUpEditItemInfo <float>{Name = "UTC+08:30", Value = 8.5f},
                new LookUpEditItemInfo <float>{Name = "UTC+08:45", Value = 8.75f},
                new LookUpEditItemInfo <float>{Name = "UTC+09:00", Value = 9},
                new LookUpEditItemInfo <float>{Name = "UTC+09:30", Value = 9.5f},
                new LookUpEditItemInfo <float>{Name = "UTC+10:00", Value = 10},
                new LookUpEditItemInfo <float>{Name = "UTC+10:30", Value = 10.5f},
                new LookUpEditItemInfo <float>{Name = "UTC+11:00", Value = 11},
                new LookUpEditItemInfo <float>{Name = "UTC+12:00", Value = 12},
                new LookUpEditItemInfo <float>{Name = "UTC+12:45", Value = 12.75f},
                new LookUpEditItemInfo <float>{Name = "UTC+13:00", Value = 13},
                new LookUpEditItemInfo <float>{Name = "UTC+14:00", Value = 14}
            };
            return TimeZoneList;
        }
        /// <summary>
        /// Yaz saati yöntemi seçimi
        /// </summary>
        /// <returns></returns>
        public static List<LookUpEditItemInfo> SelectAllDSTMethod()
        {
            // The four methods are named by keys DST_0 to DST_3, and each Value matches the key's
            // digit.
            List<LookUpEditItemInfo> x = new List<LookUpEditItemInfo>
            {
                new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("DST_0"), Value = 0},
                new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("DST_1"), Value = 1},
                new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("DST_2"), Value = 2},
                new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("DST_3"), Value = 3}
            };
            return x;
        }



        /// <summary>
        /// Yaz-kış ayı seçimi
        /// </summary>
        /// <returns></returns>
        public static List<LookUpEditItemInfo> SelectMonthList()
        {
            // Keys run from "Month_0" to "Month_11", so Value is a zero-based month index, not the
            // calendar month number.
            List<LookUpEditItemInfo> x = new List<LookUpEditItemInfo>();
            for (int i = 0; i < 12; i++)
            {
                x.Add(new LookUpEditItemInfo { Name = Program.AppActiveLanguage.GetLocalizedString("Month_" + i), Value = i });
            }
            return x;
        }
        /// <summary>
        /// Yaz-kış haftası seçimi
        /// </summary>
        /// <returns></returns>
        public static List<LookUpEditItemInfo> SelectAllWeekNr()
        {
            // The names show 1 to 4, but Values are 0 to 3, and Value 4 stands for the last week,
            // labelled with the localized "Last" key.
            List<LookUpEditItemInfo> x = new List<LookUpEditItemInfo>
            {
                new LookUpEditItemInfo {Name = "1", Value = 0},
                new LookUpEditItemInfo {Name = "2", Value = 1},
                new LookUpEditItemInfo {Name = "3", Value = 2},
                new LookUpEditItemInfo {Name = "4", Value = 3},
                new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("Last"), Value = 4}
            };
            return x;
        }
        /// <summary>
        /// Yaz-kış haftasının gün seçimi
        /// </summary>
        /// <returns></returns>
        public static List<LookUpEditItemInfo> SelectWeekDayList()
        {
            List<LookUpEditItemInfo> x = new List<LookUpEditItemInfo>();
            // Keys run from "WeekDay_0" to "WeekDay_6", and each Value matches the key's digit.
            for (int i = 0; i < 7; i++)
            {
                x.Add(new LookUpEditItemInfo  { Name = Program.AppActiveLanguage.GetLocalizedString("WeekDay_" + i), Value = i  }   );
            }
            return x;
        }
        /// <summary>
        /// Program Detayı. Seçilebilir durum (öneklendikçe kullanılamaz, öneklenmemişse kullanılabilir)
        /// </summary>
        /// <param name="UnselectableList"></param>
        /// <returns></returns>
        public static List<LookUpEditItemInfo> SelectProgramDetailSelectableNr(bool[] UnselectableList, int ProgramProfileIndexNr)
        {
            // The loop reads UnselectableList[1] to UnselectableList[100], so the array needs at
            // least 101 entries. Index 0 is never read.
            List<LookUpEditItemInfo> x = new List<LookUpEditItemInfo>();
            for (int i = 1; i <= 100; i++)
            {
                // A number already marked true is left out, except the entry's own current number,
                // so an entry being edited still shows itself. For example, with [3] and [4] both
                // true and ProgramProfileIndexNr = 3, number 3 is offered but number 4 is not.
                // Passing 0 keeps no taken number.
                if (UnselectableList[i] == false || i == ProgramProfileIndexNr)
                {
                    x.Add(new LookUpEditItemInfo { Name = i.ToString(), Value = i });
                }
            }
            return x;
        }
        /// <summary>
        /// Program Detayı. Römle sayısı
        /// </summary>
        /// <returns></returns>
        public static List<LookUpEditItemInfo> SelectProgramDetailRelayNr()
        {
            // Relays are numbered from 0 in Value, although their labels come from keys "Relay1"
            // and "Relay2".
            List<LookUpEditItemInfo> x = new List<LookUpEditItemInfo>
            {
                new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("Relay1"), Value = 0},
                new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("Relay2"), Value = 1}
            };
            return x;
        }
        /// <summary>
        /// Program Detayı. Röle a/d
        /// </summary>
        /// <returns></returns>
        public static List<LookUpEditItemInfo> SelectProgramDetailRelayProcess()
        {
            // 0 means deactivate and 1 means activate the relay for this program step.
            List<LookUpEditItemInfo> x = new List<LookUpEditItemInfo>
            {
                new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("Deactivate"), Value = 0},
                new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("Activate"), Value = 1}
            };
            return x;
        }
        /// <summary>
        /// Program Detayı. Program Çalışma Tipi
        /// </summary>
        /// <returns></returns>
        public static List<LookUpEditItemInfo> SelectProgramDetailType(int DeviceModelProgramTimeType)
        {
            // The STATIC check from DomainLib runs first, and the other branch tests the literal
            // 1. The STATIC branch offers only Standard. Value 1 adds Astronomical, and any other
            // value also adds Prayer. A given type keeps the same Value in every branch, so a
            // stored selection stays valid when the list grows.
            if (DeviceModelProgramTimeType == DeviceModelProgramTimeTypes.STATIC)
            {
                return new List<LookUpEditItemInfo>
                {
                    new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("Standart"), Value = 0}
                };
            }
            else if (DeviceModelProgramTimeType == 1)
            {
                return new List<LookUpEditItemInfo>
                {
                    new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("Standart"), Value = 0},
                    new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("Astronomical"), Value = 1}
                };
            }
            else
            {
                return new List<LookUpEditItemInfo>
                {
                   new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("Standart"), Value = 0},
                   new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("Astronomical"), Value = 1},
                   new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("Prayer"), Value = 2}
                };
            }
        }
        /// <summary>
        /// Program Detayı. Program Çalışma Tip1
        /// </summary>
        /// <returns></returns>
        public static List<LookUpEditItemInfo> SelectProgramDetailType1()
        {
            // Sunrise is 0 and Sunset is 1.
            return new List<LookUpEditItemInfo>
            {
                new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("Sunrise"), Value = 0},
                new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("Sunset"), Value = 1}
            };
        }
        /// <summary>
        /// Program Detayı. Program Çalışma Tip2
        /// </summary>
        /// <returns></returns>
        public static List<LookUpEditItemInfo> SelectProgramDetailType2()
        {
            // These five Values (0 to 4) do not index PrayTime.timeNames. That array has seven
            // entries, including Sunrise and Sunset, so Asr is at index 3 there, not 2.
            return new List<LookUpEditItemInfo>
            {
                new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("Fajr"), Value = 0},
                new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("Dhuhr"), Value = 1},
                new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("Asr"), Value = 2},
                new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("Maghrib"), Value = 3},
                new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("Isha"), Value = 4}
            };
        }
        /// <summary>
        /// Cihaz Parametresi.
        /// </summary>
        /// <returns></returns>
        public static List<LookUpEditItemInfo<string>> SelectAppSettingsRegion()
        {
            // Unlike most lists here, Values are the strings "0" and "1", so this binds to a
            // string field.
            var x = new List<LookUpEditItemInfo<string>>();
            x.Add(new LookUpEditItemInfo<string> { Name = Program.AppActiveLanguage.GetLocalizedString("Turkiye"), Value = "0" });
            x.Add(new LookUpEditItemInfo<string> { Name = Program.AppActiveLanguage.GetLocalizedString("AsiaCountries"), Value = "1" });



            return x;
        }
        /// <summary>
        /// Cihaz Parametresi
        /// </summary>
        /// <returns></returns>
        public static List<LookUpEditItemInfo> SelectBaudRate()
        {
            // Value is the rate's position, not the rate itself: 9600 is stored as 3. To get the
            // real speed, parse Name.
            List<LookUpEditItemInfo> x = new List<LookUpEditItemInfo>
            {
                new LookUpEditItemInfo {Name = "1200", Value = 0},
                new LookUpEditItemInfo {Name = "2400", Value = 1},
                new LookUpEditItemInfo {Name = "4800", Value = 2},
                new LookUpEditItemInfo {Name = "9600", Value = 3},
                new LookUpEditItemInfo {Name = "19200", Value = 4},
                new LookUpEditItemInfo {Name = "38400", Value = 5},
                new LookUpEditItemInfo {Name = "57600", Value = 6},
                new LookUpEditItemInfo {Name = "115200", Value = 7}
            };
            return x;
        }
        /// <summary>
        /// Cihaz Parametresi 
        /// </summary>
        /// <returns></returns>
        public static List<LookUpEditItemInfo> SelectSlaveId()
        {
            List<LookUpEditItemInfo> x = new List<LookUpEditItemInfo>();
            // The list offers IDs 1 to 247, and each Value equals the number shown, so no index
            // translation is needed.
            for (int i = 1; i <= 247; i++)
            {
                x.Add(new LookUpEditItemInfo { Name = i.ToString(), Value = i });
            }
            return x;
        }
        /// <summary>
        /// Cihaz Parametresi. Dil Seçimi
        /// </summary>
        /// <returns></returns>
        public static List<LookUpEditItemInfo> SelectLanguage()
        {
            // Language names are fixed English words and are not passed through localization.
            List<LookUpEditItemInfo> x = new List<LookUpEditItemInfo>
            {
                new LookUpEditItemInfo {Name = "Turkish", Value = 0},
                new LookUpEditItemInfo {Name = "English", Value = 1}
            };

            return x;
        }
        /// <summary>
        /// Cihaz Parametresi. Kontrast Seviyesi Seçimi
        /// </summary>
        /// <returns></returns>
        public static List<LookUpEditItemInfo> SelectContrastLevel()
        {
            List<LookUpEditItemInfo> x = new List<LookUpEditItemInfo>();
            // The names show levels 1 to 8 while Values store 0 to 7. For example, Name "1" has
            // Value 0, and Name "8" has Value 7.
            for (int i = 0; i <= 7; i++)
            {
                x.Add(new LookUpEditItemInfo { Name = (i + 1).ToString(), Value = i });
            }
            return x;
        }
        /// <summary>
        /// Cihaz Parametresi. Aydınlanma Zamanı Seçimi
        /// </summary>
        /// <returns></returns>
        public static List<LookUpEditItemInfo> SelectBacklightTime()
        {
            // The five backlight choices map to 0 to 4 in the order listed, with the two "always"
            // modes first.
            List<LookUpEditItemInfo> x = new List<LookUpEditItemInfo>()
            {
                new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("AlwaysOn"), Value = 0},
                new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("AlwaysOff"), Value = 1},
                new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("10seconds"), Value = 2},
                new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("60seconds"), Value = 3},
                new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("600seconds"), Value = 4}
            };

            return x;
        }
        /// <summary>
        /// Cihaz koruması aktif/pasif
        /// </summary>
        /// <returns></returns>
        public static List<LookUpEditItemInfo> SelectPasswordProtection()
        {
            // 0 means protection is off and 1 means it is on.
            List<LookUpEditItemInfo> x = new List<LookUpEditItemInfo>()
            {
                new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("ProtectionDeactive"), Value = 0},
                new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("ProtectionActive"), Value = 1}
            };

            return x;
        }

        /// <summary>
        /// Açılışta röle davranışı
        /// </summary>
        /// <returns></returns>
        public static List<LookUpEditItemInfo> SelectRelayAtStart()
        {
            // 0 means the relay is off at start-up and 1 means it is on.
            List<LookUpEditItemInfo> x = new List<LookUpEditItemInfo>()
            {
                new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("RelayOffAtStart"), Value = 0},
                new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("RelayOnAtStart"), Value = 1}
            };

            return x;
        }
        /// <summary>
        /// Cihaz Parametresi. Program Geçerlilik
        /// </summary>
        /// <returns></returns>
        public static List<LookUpEditItemInfo> SelectProgramState()
        {
            // 0 means the program is inactive and 1 means it is active.
            List<LookUpEditItemInfo> x = new List<LookUpEditItemInfo>()
            {
                new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("ProgramDeactive"), Value = 0},
                new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("ProgramActive"), Value = 1}
            };

            return x;
        }
        /// <summary>
        /// Cihaz Parametresi. Manuel/ Otomatik Modu 
        /// </summary>
        /// <returns></returns>
        public static List<LookUpEditItemInfo> SelectOperationMode()
        {
            // 0 means manual mode and 1 means automatic mode.
            List<LookUpEditItemInfo> x = new List<LookUpEditItemInfo>()
            {
                new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("Manual"), Value = 0},
                new LookUpEditItemInfo {Name = Program.AppActiveLanguage.GetLocalizedString("Automatic"), Value = 1}
            };

            return x;
        }
    }
}
