/*
 * Starts the application as a single instance, loads user settings and then the language files
 * into static fields, and runs one main form picked by AppDeviceVersiyon. Settings must load
 * before the language, because SetLanguage reads the stored language code and writes the chosen
 * one back to the settings file. A failure in these steps shows a message box and ends the process
 * before any form opens.
 */
using System;
using System.Windows.Forms;
using Peltevel.Properties;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.Skins;
using System.Threading;
using System.Globalization;
using System.Reflection;

namespace Peltevel
{
    static class Program
    {
        private static readonly string _AppGuid = "741db5c4-1727-4e8e-bc27-0147f176b6d9";
        
        /// <summary>
        /// Only 1, 2 and 3 select a form; any other value makes Main return without running one.
        /// </summary>
        private static readonly int AppDeviceVersiyon = 3;
        public static Language AppActiveLanguage = null;
        public static UserSettings AppUserSettings = null;
        public static CultureInfo AppCultureInfo = null;

        /// <summary>
        /// Uygulamanın ana girdi noktası.
        /// </summary>
        [STAThread]
        static void Main()
        {           
  
            // The Global\\ prefix makes the mutex visible across all sessions on the machine.
            // WaitOne(0) only tests it, and the using block holds it for as long as
            // Application.Run lasts.
            using (var mutex = new Mutex(false, "Global\\" + _AppGuid))
            {
                if (!mutex.WaitOne(0, false))
                {
                    MessageBox.Show("This application is already running.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
               
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

                BonusSkins.Register();
            SkinManager.EnableFormSkins();
            SkinManager.EnableMdiFormSkins();

            // UserSettings
            LoadUserSettings();
            if (AppUserSettings == null)
            {
                MessageBox.Show("User settings could not be found or created!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(0);
            }
            // Language Files
            try
            {
                LoadDefaultLanguage();
                // A null language is turned into an exception so that it goes through the same
                // catch below, which removes the user settings file before exiting.
                if (AppActiveLanguage == null)
                {
                    throw new Exception();
                }
            }
            catch (Exception)
            {
                UserSettingsHelper.RemoveUserSettingsFile();

                MessageBox.Show("Localization files could not be found or corrupted! "
                                + "Please restart the program. If this error occurs more than once reinstall the application!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(0);
            }
            // Application
            if (AppDeviceVersiyon == 1)
            {
                Application.Run(new FrmAstroRemoteControllerApp());
            }
            else if (AppDeviceVersiyon == 2)
                {
                    Application.Run(new FrmAstroRS485App());
                }
            else if (AppDeviceVersiyon == 3)
                {
                    Application.Run(new FrmSelectDeviceType3());
                }
            }
        }
        private static void LoadUserSettings()
        {
            UserSettingsHelper.LoadUserSettings();
            AppUserSettings = UserSettingsHelper.GetUserSettings();
        }
        private static void LoadDefaultLanguage()
        {
            LanguageHelper.LoadLanguageFiles();
            SetLanguage(AppUserSettings.UserLanguageCode);
        }
        /// <summary>
        /// This is public, so it can switch language after startup. AppUserSettings must already be
        /// set, and the code that was asked for is saved, not the selected language's own code.
        /// </summary>
        public static void SetLanguage(string languageCode)
        {

            AppActiveLanguage = LanguageHelper.SelectLanguage(languageCode);

            if (AppActiveLanguage == null)
            {
                MessageBox.Show("Could not find any language file to run the application. User setings may be corrupted in UserSettings.ini file. "
                                + "Please go to your installation directory to remove UserSettings.ini file.\n\nIf you are still getting this error message please reinstall the software.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(0);
            }


            AppCultureInfo = new CultureInfo(AppActiveLanguage.GetLanguageCode());
            // Forces a dot decimal separator whatever the language, so numbers formatted with
            // AppCultureInfo use '.'.
            AppCultureInfo.NumberFormat.NumberDecimalSeparator = ".";

            AppUserSettings.SetUserLanguageCode(languageCode);
            UserSettingsHelper.UpdateUserSettingsFile(AppUserSettings);
        }
        public static string GetVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.Major
                   + "." + Assembly.GetExecutingAssembly().GetName().Version.Minor
                   + "." + Assembly.GetExecutingAssembly().GetName().Version.Build;
        }

        
    }
}
