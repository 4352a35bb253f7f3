/*
 * Wraps XtraMessageBox in four fixed styles: information, warning, error and a yes/no question.
 * When no title is given, each looks up a localized default title through
 * Program.AppActiveLanguage under its own resource key. The question variant turns the dialog
 * result into a bool.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Peltevel
{
    public static class WinHelper
    {
        public static void ShowMessageBoxInformation(string message, string title = "")
        {
            // A null, empty or whitespace-only title counts as missing, so a title of " " is
            // replaced by the localized default.
            if (string.IsNullOrWhiteSpace(title)) { title = Program.AppActiveLanguage.GetLocalizedString("MSG_Information"); }
            XtraMessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        public static void ShowMessageBoxWarning(string message, string title = "")
        {
            if (string.IsNullOrWhiteSpace(title)) { title = Program.AppActiveLanguage.GetLocalizedString("MSG_Warning"); }
            XtraMessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        public static void ShowMessageBoxError(string message, string title = "")
        {
            if (string.IsNullOrWhiteSpace(title)) { title = Program.AppActiveLanguage.GetLocalizedString("MSG_Error"); }
            XtraMessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        public static bool ShowMessageBoxQuestion(string message, string title = "")
        {
            if (string.IsNullOrWhiteSpace(title)) { title = Program.AppActiveLanguage.GetLocalizedString("MSG_Question"); }
            // The result is true only for Yes; any other DialogResult yields false.
            return XtraMessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
