/*
 * Lets the user pick an application region and hands the choice back to the main form that opened
 * it. A caller must call one of the SetInfo overloads before showing the form: it records the main
 * form, fills the region lookup from LookUpEditHelper and preselects the current region. Saving
 * passes the selected value as a string to that main form's SaveRegion, then closes the dialog.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Peltevel.Communication;
using System.Data.SqlClient;


namespace Peltevel
{
    public partial class FrmAppSettings : DevExpress.XtraEditors.XtraForm
    {
        //*****************************************//

        #region Ctor.

        public FrmAppSettings()
        {
            InitializeComponent();
            LocalizeForm();
        }

        #endregion

        //*****************************************//

        private void FrmAppSettings_Load(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Only the field for the main-form type passed to SetInfo gets set; saving sends the
        /// region to whichever one is set, checking _mainFormRemoteController first.
        /// </summary>
        private FrmAstroRemoteControllerApp _mainFormRemoteController;
        private FrmAstroRS485App _mainFormRS485;
        public void SetInfo(FrmAstroRemoteControllerApp mainForm, string CurrentAppRegionSelection)
        {
            _mainFormRemoteController = mainForm;

            FrmAstroRemoteControllerApp.LoadLookUpEdit(lue_AppSettings_Region,
                LookUpEditHelper.SelectAppSettingsRegion());
            // An empty NullText shows a blank box instead of placeholder text when the current
            // region is null or matches no lookup entry.
            lue_AppSettings_Region.Properties.NullText = "";
            lue_AppSettings_Region.EditValue = CurrentAppRegionSelection;
        }

        public void SetInfo(FrmAstroRS485App mainForm, string CurrentAppRegionSelection)
        {
            _mainFormRS485 = mainForm;

            FrmAstroRS485App.LoadLookUpEdit(lue_AppSettings_Region,
                LookUpEditHelper.SelectAppSettingsRegion());
            lue_AppSettings_Region.Properties.NullText = "";
            lue_AppSettings_Region.EditValue = CurrentAppRegionSelection;
        }

        //*****************************************//

        public void LocalizeForm()
        {
            // The caption key is fixed, while the other keys are built from each control's Name
            // plus "_Text".
            this.Text = Program.AppActiveLanguage.GetLocalizedString("FrmAppSettings_Text");
            lbl_AppSettings_RegionSelection.Text =
                Program.AppActiveLanguage.GetLocalizedString(lbl_AppSettings_RegionSelection.Name + "_Text");

            btn_AppSettings_Save.Text =
                Program.AppActiveLanguage.GetLocalizedString(btn_AppSettings_Save.Name + "_Text");
        }

        //*****************************************//

        #region Save Button

        private void btn_AppSettings_Save_Click(object sender, EventArgs e)
        {
            if (_mainFormRemoteController != null)
            {
                // EditValue needs a selection here, since calling ToString on a null value throws.
                _mainFormRemoteController.SaveRegion(lue_AppSettings_Region.EditValue.ToString());
            }
            else
            {
                // Reached when the RS485 overload of SetInfo supplied the main form.
                _mainFormRS485.SaveRegion(lue_AppSettings_Region.EditValue.ToString());
            }
            Close();
        }

        #endregion
    }
}
