/*
 * Holds one log entry for data binding, with a number, an event type code, that type's description
 * and the event time as text. Each setter stores the value and raises PropertyChanged with the
 * property's own name only when the value differs from the stored one. Assigning the same value
 * again therefore notifies no listener. Nr starts at -1; the other fields start at 0 or null.
 */
using System.Runtime.Versioning;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;

namespace Peltevel
{
    public class LogDetail : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The null-conditional call means that raising the event with no subscribers does nothing.
        /// When no name is passed, listeners get an empty property name.
        /// </summary>
        protected void OnPropertyChanged(string propertyName = "") { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }


        /// <summary>
        /// -1 is kept until a real entry number is assigned, so it stays apart from the valid value
        /// 0.
        /// </summary>
        private int _Nr = -1;
        public int Nr
        {
            get { return this._Nr; }
            set
            {
                if (this._Nr != value)
                {
                    this._Nr = value;
                    this.OnPropertyChanged("Nr");
                }
            }
        }

        private int _EventType;
        public int EventType
        {
            get { return this._EventType; }
            set
            {
                if (this._EventType != value)
                {
                    this._EventType = value;
                    this.OnPropertyChanged("EventType");
                }
            }
        }

        private string _EventTypeDescription ;
        public string EventTypeDescription
        {
            get { return this._EventTypeDescription; }
            set
            {
                // For strings, != compares contents, so assigning an equal string held in a
                // different instance raises no notification.
                if (this._EventTypeDescription != value)
                {
                    this._EventTypeDescription = value;
                    this.OnPropertyChanged("EventTypeDescription");
                }
            }
        }

        private string _EventDateTimeStr;
        public string EventDateTimeStr
        {
            get { return this._EventDateTimeStr; }
            set
            {
                if (this._EventDateTimeStr != value)
                {
                    this._EventDateTimeStr = value;
                    this.OnPropertyChanged("EventDateTimeStr");
                }
            }
        }
    }
}
