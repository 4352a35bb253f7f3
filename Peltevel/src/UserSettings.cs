using System;
using System.Linq;

namespace Peltevel
{
    // container for user settings that are saved externally in a file
    // this class is used because the FCL does not support directly saving settings to a file

    public class UserSettings
    {
        #region properties
        /// <summary>
        /// The setters are private; values change only through the Set methods or the file-lines
        /// constructor.
        /// </summary>
        public string UserLanguageCode { get; private set; }
        public int SerialReadTimeout { get; private set; }
        public int TCPReadTimeout { get; private set; }
        public int QueryRetryCount { get; private set; }
        #endregion properties

        #region methods
        /// <summary>
        /// set the user language code
        /// </summary>
        /// <param name="newUserLanguageCode">the new user language code</param>
        public void SetUserLanguageCode(string newUserLanguageCode)
        {
            this.UserLanguageCode = newUserLanguageCode;
        }

        /// <summary>
        /// set the serial port read timeout
        /// </summary>
        /// <param name="newSerialReadTimeout">the new serial read timeout</param>
        public void SetSerialReadTimeout(int newSerialReadTimeout)
        {
            this.SerialReadTimeout = newSerialReadTimeout;
        }

        /// <summary>
        /// set the TCP\IP port read timeout
        /// </summary>
        /// <param name="newTCPReadTimeout">the new TCP\IP read timeout</param>
        public void SetTCPReadTimeout(int newTCPReadTimeout)
        {
            this.TCPReadTimeout = newTCPReadTimeout;
        }

        /// <summary>
        /// set the query retry count
        /// </summary>
        /// <param name="newQueryRetryCount">the new query retry count</param>
        public void SetQueryRetryCount(int newQueryRetryCount)
        {
            this.QueryRetryCount = newQueryRetryCount;
        }
        #endregion methods

        #region constructors
        /// <summary>
        /// default constructor - creates a settings instance that represents the default settings
        /// </summary>
        public UserSettings()
        {
            this.UserLanguageCode = "en-US";
            this.SerialReadTimeout = 100;
            this.TCPReadTimeout = 500;
            this.QueryRetryCount = 5;
        }

        /// <summary>
        /// constructor for a settings instance from the lines of a file
        /// </summary>
        /// <param name="fileLines">the lines of the settings file</param>
        public UserSettings(string[] fileLines) : this()
        {
            // null check
            if (fileLines != null)
            {
                // One out variable is reused for every numeric key. A failed TryParse leaves the
                // property unassigned rather than setting it from val. Keys are matched with
                // StartsWith, so any key that begins with one of these names is taken as that
                // setting, and a later duplicate line overrides an earlier one. Settings missing
                // from the file, or all of them when the array is null, keep the values of the
                // parameterless constructor.
                int val;
                // go over all the lines and process them
                foreach (string line in fileLines)
                {
                    // line cannot be empty
                    if (string.IsNullOrWhiteSpace(line))
                        continue;
                    // check there is the '=' character - otherwise could not find pair (skip this line)
                    if (line.IndexOf('=') < 0)
                        continue;
                    // check which data the line has and process it
                    if (line.StartsWith("UserLanguageCode"))
                        this.UserLanguageCode = line.Split('=')[1].Trim();
                    else if (line.StartsWith("SerialReadTimeout"))
                    {
                        // Split keeps only the text between the first and second '=', so a value
                        // containing '=' is cut short. For example, the line "SerialReadTimeout =
                        // 250 " yields " 250 ", which is trimmed to "250" and parsed as 250.
                        if (int.TryParse(line.Split('=')[1].Trim(), out val))
                            this.SetSerialReadTimeout(val);
                    }
                    else if (line.StartsWith("TCPReadTimeout"))
                    {
                        if (int.TryParse(line.Split('=')[1].Trim(), out val))
                            this.SetTCPReadTimeout(val);
                    }
                    else if (line.StartsWith("QueryRetryCount"))
                    {
                        if (int.TryParse(line.Split('=')[1].Trim(), out val))
                            this.SetQueryRetryCount(val);
                    }
                }
            }
        }
        #endregion constructors
    }
}
