/*
 * Shows an about dialog with the version, web, mail and address fields. The constructor builds the
 * designer controls, replaces the caption and label texts with strings from the active language,
 * and loads a logo bitmap from the application folder if that file exists. The version label is
 * filled only when the form loads, and the close button just closes the form.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using Peltevel.Communication;
using System.Drawing;
 


namespace Peltevel
{
    public partial class FrmAbout : DevExpress.XtraEditors.XtraForm
    {
        //*****************************************//

        public FrmAbout()
        {
            InitializeComponent();

            // Runs after InitializeComponent so the localized texts overwrite the designer
            // defaults; each key is the control's Name plus "_Text", e.g. "lbl_VersionLabel_Text".
            LocalizeForm();
            LoadImage();
        }

        //*****************************************//

        private void FrmAbout_Load(object sender, EventArgs e)
        {
            lbl_Version.Text = Program.GetVersion();
        }

        //*****************************************//

        public void LocalizeForm()
        {
            this.Text = Program.AppActiveLanguage.GetLocalizedString("FrmAbout_Text");
            lbl_VersionLabel.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_VersionLabel.Name + "_Text");
            lbl_WebAddressLabel.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_WebAddressLabel.Name + "_Text");
            lbl_EmailAddressLabel.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_EmailAddressLabel.Name + "_Text");
            lblAddressLabel.Text = Program.AppActiveLanguage.GetLocalizedString(lblAddressLabel.Name + "_Text");
            btn_Close.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Close.Name + "_Text");
        }

        //*****************************************//

        private void LoadImage()
        {
            if (File.Exists(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Assets/Image/Splash/firm_logo.png")))
            {
                // The bitmap stays attached to the picture control and is disposed with the form
                // in Dispose; a missing file leaves the logo area blank.
                var firmLogo = (Bitmap)Image.FromFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Assets/Image/Splash/firm_logo.png"));
                pbFirmLogo.Image = firmLogo;
            }
        }

        //*****************************************//

        private void btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }


    }
}
