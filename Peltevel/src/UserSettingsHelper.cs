using System;
using System.IO;
using System.Text;

namespace Peltevel
{
    /// <summary>
    /// Holds one shared UserSettings instance and manages the file it is read from, which sits in
    /// the application's base directory.
    /// </summary>
    public static class UserSettingsHelper
    {
        #region static variables
        /// <summary>
        /// Stays null until LoadUserSettings runs, so GetUserSettings returns null before that.
        /// </summary>
        private static UserSettings _userSettings = null;
        private static readonly string _settingsFileName = "UserSettings.ini";
        #endregion static variables

        #region static methods
        /// <summary>
        /// gets the user settings
        /// </summary>
        /// <returns>the user settings</returns>
        public static UserSettings GetUserSettings()
        {
            return _userSettings;
        }

        /// <summary>
        /// loads the user settings from the hard drive file
        /// </summary>
        public static void LoadUserSettings()
        {
            // check if the user settings file does not exist - create the file with default values
            if (!File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _settingsFileName)))
                CreateUserSettingsFile();
            // read the lines from the file
            string[] fileLines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _settingsFileName), Encoding.UTF8);
            // create the settings base on the lines
            _userSettings = new UserSettings(fileLines);
        }

        /// <summary>
        /// updates the user settings file
        /// </summary>
        /// <param name="newSettings">the new settings to save to the file</param>
        public static void UpdateUserSettingsFile(UserSettings newSettings)
        {
            // create the stream writer (with no append - overwrite the file)
            StreamWriter writer = new StreamWriter(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _settingsFileName),
                false, Encoding.UTF8);
            // write the settings
            writer.WriteLine("UserLanguageCode=" + newSettings.UserLanguageCode);
            // Keys are written one per line as Key=value. The reader matches them by prefix, so
            // line order does not matter, but the key spellings must match those checked in
            // UserSettings.
            writer.WriteLine("SerialReadTimeout=" + newSettings.SerialReadTimeout.ToString());
            writer.WriteLine("TCPReadTimeout=" + newSettings.TCPReadTimeout.ToString());
            writer.WriteLine("QueryRetryCount=" + newSettings.QueryRetryCount.ToString());
            // close the file
            writer.Close();
        }

        /// <summary>
        /// creates a user settings file with default data
        /// </summary>
        private static void CreateUserSettingsFile()
        {
            // create the stream writer (with no append - overwrite the file)
            StreamWriter writer = new StreamWriter(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _settingsFileName),
                false, Encoding.UTF8);
            // write the default settings
            writer.WriteLine("UserLanguageCode=en-US");
            // These defaults must match the parameterless UserSettings constructor, or a newly
            // created file and a default instance will disagree.
            writer.WriteLine("SerialReadTimeout=100");
            writer.WriteLine("TCPReadTimeout=500");
            writer.WriteLine("QueryRetryCount=5");
            // close the file
            writer.Close();
        }

        /// <summary>
        /// removes the user settings file
        /// </summary>
        public static void RemoveUserSettingsFile()
        {
            // check if the file exists, if it does delete it
            if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _settingsFileName)))
                File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _settingsFileName));
        }
        #endregion static methods
    }
}
