using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Peltevel.Tests
{
    /// <summary>
    /// Starts the program's state as Program.Main does (settings, languages), answers message boxes
    /// without opening them, and reaches a form's controls and handlers by their names.
    /// </summary>
    public static class App
    {
        public static readonly List<string> Messages = new List<string>();
        /// <summary>The answer every message box gets (Yes to questions by default).</summary>
        public static DialogResult Answer = DialogResult.Yes;

        public static void Start(string language = "en-US")
        {
            UserSettingsHelper.LoadUserSettings();
            Program.AppUserSettings = UserSettingsHelper.GetUserSettings();
            LanguageHelper.LoadLanguageFiles();
            Program.SetLanguage(language);
            Messages.Clear();
            Answer = DialogResult.Yes;
            XtraMessageBox.ShowHandler = (text, caption, buttons, icon) => { Messages.Add(text); return Answer; };
        }

        public static string Text(string key)
        {
            return Program.AppActiveLanguage.GetLocalizedString(key);
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)Field(owner.GetType(), name).GetValue(owner);
        }

        public static void Set(object owner, string name, object value)
        {
            Field(owner.GetType(), name).SetValue(owner, value);
        }

        private static FieldInfo Field(Type type, string name)
        {
            for (; type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return field;
            }
            throw new MissingFieldException(name);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            try
            {
                return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
            }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>Clicks a button (or any control) of the form as the user does.</summary>
        public static void Click(Form form, string button)
        {
            Get<Control>(form, button).PerformClick();
            Application.DoEvents();
        }

        private static void PerformClick(this Control control)
        {
            var button = control as IButtonControl;
            if (button != null) button.PerformClick();
            else Call(control, "OnClick", EventArgs.Empty);
        }

        /// <summary>Runs action on the first open form of type T as soon as it is shown (for ShowDialog).</summary>
        public static void OnDialog<T>(Action<T> action) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is T && f.Visible)
                    {
                        timer.Stop();
                        timer.Dispose();
                        action((T)f);
                        return;
                    }
                }
            };
            timer.Start();
        }
    }
}
