/*
 * ProgramProfile holds one program entry as bindable data: whole-number codes, matching display
 * strings, nullable times, a short difference, and eight applied-day values. Each notifying
 * property stores a new value only when it differs from the current one, then raises
 * PropertyChanged with its own name, so a bound view refreshes only on real changes. Zaman and the
 * seven public TimeSpan? arrays sit outside that path, and writing to them notifies nobody. The
 * constructor starts Nr at -1 and fills each array with seven non-null times taken from the clock
 * when the instance is built.
 */
using System;
using System.ComponentModel;

namespace Peltevel
{
    public class ProgramProfile : INotifyPropertyChanged
    {
        #region backing variables for class properties
        /// <summary>
        /// Backs Nr. The constructor starts it at -1 rather than the int default of 0, so a fresh
        /// instance has that value until Nr is set.
        /// </summary>
        private int _Nr;
        private int _RelayNr;
        private int _RelayProcess;
        private int _DetailType;
        /// <summary>
        /// For a nullable field the setter's != is lifted: null against null counts as equal, so
        /// clearing an already-null value raises no event, while null against any time raises one.
        /// </summary>
        private TimeSpan? _DetailType0TimeSpan;
        private int _DetailType1;
        private int _DetailType2;
        private int _AppliedDays;
        /// <summary>
        /// Nullable like the TimeSpan field, so assigning null to a null Difference also raises no
        /// notification.
        /// </summary>
        private short? _Difference;
        /// <summary>
        /// The string fields are compared by value with !=, so assigning an equal string held in
        /// another instance raises no event.
        /// </summary>
        private string _Description;
        private string _RelayNrStr;
        private string _RelayProcessStr;
        private string _DetailTypeStr;
        private string _DetailType0Str;
        private string _DetailType1Str;
        private string _DetailType2Str;
        /// <summary>
        /// Backs Zaman, whose accessors neither compare nor notify, so bound views are not told
        /// when it changes.
        /// </summary>
        private TimeSpan? zaman;
        /// <summary>
        /// These seven flags are independent of _AppliedDays: no code here derives one from the
        /// other, so whoever sets them must keep them consistent.
        /// </summary>
        private bool _AppliedDays1;
        private bool _AppliedDays2;
        private bool _AppliedDays3;
        private bool _AppliedDays4;
        private bool _AppliedDays5;
        private bool _AppliedDays6;
        private bool _AppliedDays7;

        /// <summary>
        /// Public array fields rather than properties. Replacing an element or a whole array raises
        /// no PropertyChanged, so a view bound to them must be refreshed some other way.
        /// </summary>
        public TimeSpan?[] gundogumuDeger;
        public TimeSpan?[] gunbatimiDeger;
        public TimeSpan?[] sabahDeger;
        public TimeSpan?[] ogleDeger;
        public TimeSpan?[] ikindiDeger;
        public TimeSpan?[] aksamDeger;
        public TimeSpan?[] yatsiDeger;
        #endregion

        // event raised when a property on class has changed
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The optional empty name is the INotifyPropertyChanged convention for saying that every
        /// property may have changed. With no subscribers the event field is null, so the check
        /// prevents a NullReferenceException on the first assignment.
        /// </summary>
        protected void OnPropertyChanged(string propertyName = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        // properties for program profile data
        public int Nr
        {
            get { return _Nr; }
            // Every notifying setter follows this pattern. Comparing before assigning means that
            // writing back the value already held, as a two-way binding may do, fires nothing.
            set
            {
                if (_Nr != value)
                {
                    _Nr = value;
                    // The name passed here is a plain string and must match the property name
                    // exactly. If a property is renamed without updating its literal, bound views
                    // silently stop receiving its updates.
                    OnPropertyChanged("Nr");
                }
            }
        }
        /// <summary>
        /// RelayNr has a string counterpart in RelayNrStr. Setting either one leaves the other
        /// unchanged, so a caller must update both when they should agree.
        /// </summary>
        public int RelayNr
        {
            get { return _RelayNr; }
            set
            {
                if (_RelayNr != value)
                {
                    _RelayNr = value;
                    OnPropertyChanged("RelayNr");
                }
            }
        }
        public int RelayProcess
        {
            get { return _RelayProcess; }
            set
            {
                if (_RelayProcess != value)
                {
                    _RelayProcess = value;
                    OnPropertyChanged("RelayProcess");
                }
            }
        }
        /// <summary>
        /// DetailType, DetailType0TimeSpan, DetailType1 and DetailType2 are separate properties,
        /// each with its own Str partner. Nothing here makes the choice of DetailType clear or
        /// validate the other three.
        /// </summary>
        public int DetailType
        {
            get { return _DetailType; }
            set
            {
                if (_DetailType != value)
                {
                    _DetailType = value;
                    OnPropertyChanged("DetailType");
                }
            }
        }
        public TimeSpan? DetailType0TimeSpan
        {
            get { return _DetailType0TimeSpan; }
            set
            {
                if (_DetailType0TimeSpan != value)
                {
                    _DetailType0TimeSpan = value;
                    OnPropertyChanged("DetailType0TimeSpan");
                }
            }
        }
        public int DetailType1
        {
            get { return _DetailType1; }
            set
            {
                if (_DetailType1 != value)
                {
                    _DetailType1 = value;
                    OnPropertyChanged("DetailType1");
                }
            }
        }
        public int DetailType2
        {
            get { return _DetailType2; }
            set
            {
                if (_DetailType2 != value)
                {
                    _DetailType2 = value;
                    OnPropertyChanged("DetailType2");
                }
            }
        }
        /// <summary>
        /// AppliedDays holds a whole number alongside the seven AppliedDays1 to AppliedDays7 flags.
        /// Changing it raises only its own notification and leaves the flags untouched.
        /// </summary>
        public int AppliedDays
        {
            get { return _AppliedDays; }
            set
            {
                if (_AppliedDays != value)
                {
                    _AppliedDays = value;
                    OnPropertyChanged("AppliedDays");
                }
            }
        }
        public short? Difference
        {
            get { return _Difference; }
            set
            {
                if (_Difference != value)
                {
                    _Difference = value;
                    OnPropertyChanged("Difference");
                }
            }
        }
        public string Description
        {
            get { return _Description; }
            set
            {
                if (_Description != value)
                {
                    _Description = value;
                    OnPropertyChanged("Description");
                }
            }
        }
        /// <summary>
        /// The Str properties are independent string copies of the numeric values. None of them is
        /// computed from its number, so they can drift apart if only one side is set.
        /// </summary>
        public string RelayNrStr
        {
            get { return _RelayNrStr; }
            set
            {
                if (_RelayNrStr != value)
                {
                    _RelayNrStr = value;
                    OnPropertyChanged("RelayNrStr");
                }
            }
        }
        public string RelayProcessStr
        {
            get { return _RelayProcessStr; }
            set
            {
                if (_RelayProcessStr != value)
                {
                    _RelayProcessStr = value;
                    OnPropertyChanged("RelayProcessStr");
                }
            }
        }
        public string DetailTypeStr
        {
            get { return _DetailTypeStr; }
            set
            {
                if (_DetailTypeStr != value)
                {
                    _DetailTypeStr = value;
                    OnPropertyChanged("DetailTypeStr");
                }
            }
        }
        public string DetailType0Str
        {
            get { return _DetailType0Str; }
            set
            {
                if (_DetailType0Str != value)
                {
                    _DetailType0Str = value;
                    OnPropertyChanged("DetailType0Str");
                }
            }
        }
        public string DetailType1Str
        {
            get { return _DetailType1Str; }
            set
            {
                if (_DetailType1Str != value)
                {
                    _DetailType1Str = value;
                    OnPropertyChanged("DetailType1Str");
                }
            }
        }
        public string DetailType2Str
        {
            get { return _DetailType2Str; }
            set
            {
                if (_DetailType2Str != value)
                {
                    _DetailType2Str = value;
                    OnPropertyChanged("DetailType2Str");
                }
            }
        }
        /// <summary>
        /// Each AppliedDaysN flag notifies only under its own name. Listeners watching AppliedDays
        /// will not see changes made here.
        /// </summary>
        public bool AppliedDays1
        {
            get { return _AppliedDays1; }
            set
            {
                if (_AppliedDays1 != value)
                {
                    _AppliedDays1 = value;
                    OnPropertyChanged("AppliedDays1");
                }
            }
        }
        public bool AppliedDays2
        {
            get { return _AppliedDays2; }
            set
            {
                if (_AppliedDays2 != value)
                {
                    _AppliedDays2 = value;
                    OnPropertyChanged("AppliedDays2");
                }
            }
        }
        public bool AppliedDays3
        {
            get { return _AppliedDays3; }
            set
            {
                if (_AppliedDays3 != value)
                {
                    _AppliedDays3 = value;
                    OnPropertyChanged("AppliedDays3");
                }
            }
        }
        public bool AppliedDays4
        {
            get { return _AppliedDays4; }
            set
            {
                if (_AppliedDays4 != value)
                {
                    _AppliedDays4 = value;
                    OnPropertyChanged("AppliedDays4");
                }
            }
        }
        public bool AppliedDays5
        {
            get { return _AppliedDays5; }
            set
            {
                if (_AppliedDays5 != value)
                {
                    _AppliedDays5 = value;
                    OnPropertyChanged("AppliedDays5");
                }
            }
        }
        public bool AppliedDays6
        {
            get { return _AppliedDays6; }
            set
            {
                if (_AppliedDays6 != value)
                {
                    _AppliedDays6 = value;
                    OnPropertyChanged("AppliedDays6");
                }
            }
        }
        public bool AppliedDays7
        {
            get { return _AppliedDays7; }
            set
            {
                if (_AppliedDays7 != value)
                {
                    _AppliedDays7 = value;
                    OnPropertyChanged("AppliedDays7");
                }
            }
        }
        /// <summary>
        /// Zaman uses plain accessors with no equality check and no event. A binding will show its
        /// value once and will not track later changes.
        /// </summary>
        public TimeSpan? Zaman { get => zaman; set => zaman = value; }


        /// <summary>
        /// The constructor writes _Nr directly instead of going through Nr. A newly built instance
        /// has no subscribers yet, so no event could be raised anyway.
        /// </summary>
        public ProgramProfile()
        {
            _Nr = -1; // set default value for the contruct
            // Each element reads DateTime.Now twice and adds the two TimeOfDay values, so the
            // result can exceed one day. For example, at 15:00 each element is about 30:00:00,
            // which is 1.06:00:00. Every read is a separate call, so elements can differ by a few
            // ticks, and none of them starts as null.
            this.gundogumuDeger = new TimeSpan?[7]
                {
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                };
            // Built the same way as gundogumuDeger, with seven clock-derived elements. Every other
            // array in this constructor also uses that construction.
            this.gunbatimiDeger = new TimeSpan?[7]
                {
                   DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                };
            this.sabahDeger = new TimeSpan?[7]
                {
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                };
            this.ogleDeger = new TimeSpan?[7]
                {
                      DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                };
            this.ikindiDeger = new TimeSpan?[7]
                {
                      DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                };
            this.aksamDeger = new TimeSpan?[7]
                {
                      DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                };
            this.yatsiDeger = new TimeSpan?[7]
                {
                      DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                    DateTime.Now.TimeOfDay+DateTime.Now.TimeOfDay,
                };
        }
    }
}
