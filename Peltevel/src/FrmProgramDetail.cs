/*
 * Lets the user create or change one ProgramProfile schedule step, then passes it back to one of
 * two main forms. The constructor builds the controls and applies localized captions. The caller
 * then calls one SetForm overload and SetInfo before the dialog is shown. SetInfo fills the lookup
 * lists and either copies the step into the editors or marks the dialog as an insert, leaving
 * _ProgramProfileDetail and _currentProcessIsInsert for the save handler. Choosing a type shows
 * the one editor that holds that type's value. Saving checks the inputs, writes them into
 * _ProgramProfileDetail along with a weekday bitmask, calls SaveProgramDetail on the main form and
 * closes the dialog.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Peltevel
{
    /// <summary>
    /// Dialog that edits one schedule step: step number, relay, action, trigger type with its own
    /// value, offset in minutes, weekdays and description.
    /// </summary>
    public class FrmProgramDetail : XtraForm
    {
        /// <summary>
        /// Set by SetInfo and read by the save handler, which writes every edited value into it and
        /// passes it to SaveProgramDetail. SetInfo must therefore run before the save button is
        /// clicked.
        /// </summary>
        ProgramProfile _ProgramProfileDetail;
        /// <summary>
        /// Set by SetForm. When it is null, the save handler uses _mainFormRS485 instead.
        /// </summary>
        FrmAstroRemoteControllerApp _mainFormRemoteController;
        /// <summary>
        /// Read only when _mainFormRemoteController is null, so one of the two must be set before
        /// the user saves.
        /// </summary>
        FrmAstroRS485App _mainFormRS485;

        /// <summary>
        /// LocalizeForm replaces the designer captions of these labels, the week-day group box, the
        /// check boxes and the save button in the constructor, so the designer texts show only if a
        /// lookup gives them back.
        /// </summary>
        LabelControl lbl_Program_RelayProcess;
        LabelControl lbl_Program_RelayNr;
        /// <summary>
        /// Its Click handler is the only code here that calls SaveProgramDetail. Closing the dialog
        /// any other way hands nothing back to the main form.
        /// </summary>
        SimpleButton btn_Program_SaveProgramDetail;
        LabelControl lbl_Program_ProgramDetailNr;
        LabelControl lbl_Program_DetailType;
        LabelControl lbl_Program_DetailTypeInfo;
        LabelControl lbl_Program_Difference;
        LabelControl lbl_Program_Description;
        System.ComponentModel.BackgroundWorker backgroundWorker1;
        /// <summary>
        /// Holds the All box and the seven day boxes. Only the day boxes are read when saving, and
        /// the All box itself is never stored.
        /// </summary>
        System.Windows.Forms.GroupBox gb_Program_WeekDays;
        System.Windows.Forms.CheckBox cb_Program_WDSelectDeselectAll;
        System.Windows.Forms.CheckBox cb_Program_WDSu;
        System.Windows.Forms.CheckBox cb_Program_WDSa;
        System.Windows.Forms.CheckBox cb_Program_WDFr;
        System.Windows.Forms.CheckBox cb_Program_WDTh;
        System.Windows.Forms.CheckBox cb_Program_WDWe;
        System.Windows.Forms.CheckBox cb_Program_WDTu;
        /// <summary>
        /// Mo through Su map to AppliedDays1 through AppliedDays7, both when SetInfo loads a step
        /// and when the save handler writes it back.
        /// </summary>
        System.Windows.Forms.CheckBox cb_Program_WDMo;
        /// <summary>
        /// Lists the step numbers that can be picked, built from RowNrSelectedArray and the step's
        /// own Nr. It is disabled when an existing step is edited.
        /// </summary>
        LookUpEdit lue_Program_ProgramDetailNr;
        LookUpEdit lue_Program_ProgramDetailRelayNr;
        LookUpEdit lue_Program_ProgramDetailRelayProcess;
        /// <summary>
        /// Its value "0", "1" or "2" decides which of ts_Program_ProgramDetailType0,
        /// lue_Program_ProgramDetailType1 or lue_Program_ProgramDetailType2 is shown, checked and
        /// saved.
        /// </summary>
        LookUpEdit lue_Program_ProgramDetailType;
        LookUpEdit lue_Program_ProgramDetailType1; // Zaman Dönemindeki Yapilacak Is
        /// <summary>
        /// The three type editors overlap on the row at y=135 in the designer, at x 295, 175 and
        /// 191. This works because the type handler makes at most one of them visible.
        /// </summary>
        LookUpEdit lue_Program_ProgramDetailType2;
        /// <summary>
        /// The designer gives this editor an HH:mm:ss mask, turns off editing of the day part and
        /// sets its starting value to 00:00:00.
        /// </summary>
        DevExpress.XtraEditors.TimeSpanEdit ts_Program_ProgramDetailType0;
        System.Windows.Forms.NumericUpDown nud_Program_ProgramDetailDifference;
        /// <summary>
        /// The designer's regular-expression mask rejects the characters \ / : " * ? &lt; &gt; |
        /// while typing, and MaxLength caps the text at 20 characters.
        /// </summary>
        TextEdit txt_Program_ProgramDetailDescription;

        /// <summary>
        /// Dispose releases this container when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// True when the dialog was opened for a new step, false when editing. The value is passed
        /// on to SaveProgramDetail.
        /// </summary>
        bool _currentProcessIsInsert = false;

        /// <summary>
        /// Creating the form is not enough to use it: SetForm and SetInfo still have to be called
        /// before it is shown.
        /// </summary>
        public FrmProgramDetail()
        {
            InitializeComponent();

            // Captions are looked up by control Name plus "_Text", so renaming a control changes
            // its resource key. This must run after InitializeComponent, which creates the
            // controls.
            LocalizeForm();
        }

        private void FrmProgramDetail_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only one of the two SetForm overloads needs to be called. The save button reports to
        /// whichever main form was set.
        /// </summary>
        public void SetForm(FrmAstroRemoteControllerApp mainForm)
        {
            _mainFormRemoteController = mainForm;
        }

        public void SetForm(FrmAstroRS485App mainForm)
        {
            _mainFormRS485 = mainForm;
        }

        /// <summary>
        /// Call this before showing the form. The step-number list is built from RowNrSelectedArray
        /// and the step's own Nr, and the type list depends on DeviceModelProgramTimeType.
        /// </summary>
        public void SetInfo(int DeviceModelProgramTimeType, ProgramProfile ProgramProfileDetail, bool[] RowNrSelectedArray)
        {
            // Stored first because the step-number list below is built from its Nr, and the save
            // handler later writes the edited values into it.
            _ProgramProfileDetail = ProgramProfileDetail;

            // Combo Box LoadItems

            // Ortak
            FrmAstroRemoteControllerApp.LoadLookUpEdit(lue_Program_ProgramDetailNr, LookUpEditHelper.SelectProgramDetailSelectableNr(RowNrSelectedArray, _ProgramProfileDetail.Nr));
            // An empty NullText makes a lookup with no selection show blank instead of the
            // editor's default placeholder.
            lue_Program_ProgramDetailNr.Properties.NullText = "";

            // The relay, action, type-1 and type-2 lists take no arguments, so they are the same
            // for every step and device model.
            FrmAstroRemoteControllerApp.LoadLookUpEdit(lue_Program_ProgramDetailRelayNr, LookUpEditHelper.SelectProgramDetailRelayNr());
            lue_Program_ProgramDetailRelayNr.Properties.NullText = "";

            FrmAstroRemoteControllerApp.LoadLookUpEdit(lue_Program_ProgramDetailRelayProcess, LookUpEditHelper.SelectProgramDetailRelayProcess());
            lue_Program_ProgramDetailRelayProcess.Properties.NullText = "";

            // The type list is the only one that depends on DeviceModelProgramTimeType, so
            // different device models can offer different trigger types.
            FrmAstroRemoteControllerApp.LoadLookUpEdit(lue_Program_ProgramDetailType, LookUpEditHelper.SelectProgramDetailType(DeviceModelProgramTimeType));
            lue_Program_ProgramDetailType.Properties.NullText = "";

            FrmAstroRemoteControllerApp.LoadLookUpEdit(lue_Program_ProgramDetailType1, LookUpEditHelper.SelectProgramDetailType1());
            lue_Program_ProgramDetailType1.Properties.NullText = "";

            FrmAstroRemoteControllerApp.LoadLookUpEdit(lue_Program_ProgramDetailType2, LookUpEditHelper.SelectProgramDetailType2());
            lue_Program_ProgramDetailType2.Properties.NullText = "";

            // A Nr of -1 or below means a new step. Any other value means an existing step is
            // being edited.
            if (_ProgramProfileDetail.Nr > -1) // Current ProgramDetail is Selected in FrmAstroRemotecontrollerApp
            {
                _currentProcessIsInsert = false;

                // lookUpEdit
                lue_Program_ProgramDetailNr.EditValue = _ProgramProfileDetail.Nr;
                // The step number is locked while editing, so the edited step keeps its Nr.
                lue_Program_ProgramDetailNr.Enabled = false;
                lue_Program_ProgramDetailRelayNr.EditValue = _ProgramProfileDetail.RelayNr;
                lue_Program_ProgramDetailRelayProcess.EditValue = _ProgramProfileDetail.RelayProcess;
                // Setting the type here raises EditValueChanged, which shows the editor for this
                // DetailType.
                lue_Program_ProgramDetailType.EditValue = _ProgramProfileDetail.DetailType;
                // All three type values are loaded whatever DetailType is. Switching the type in
                // the dialog therefore shows the value the step last held for that type.
                ts_Program_ProgramDetailType0.EditValue = _ProgramProfileDetail.DetailType0TimeSpan;
                lue_Program_ProgramDetailType1.EditValue = _ProgramProfileDetail.DetailType1;
                lue_Program_ProgramDetailType2.EditValue = _ProgramProfileDetail.DetailType2;
                // A step with no offset is shown as 0 and is saved back as 0.
                if (_ProgramProfileDetail.Difference != null)
                {
                    // NumericUpDown throws ArgumentOutOfRangeException for a value outside its
                    // Minimum and Maximum, so a stored offset must lie in -720..720 to load.
                    nud_Program_ProgramDetailDifference.Value = (int)_ProgramProfileDetail.Difference;
                }
                else
                {
                    nud_Program_ProgramDetailDifference.Value = 0;
                }

                // When all seven days apply, only the All box is checked, and its CheckedChanged
                // handler ticks every day box.
                if (_ProgramProfileDetail.AppliedDays1 && _ProgramProfileDetail.AppliedDays2 && _ProgramProfileDetail.AppliedDays3 && _ProgramProfileDetail.AppliedDays4 && _ProgramProfileDetail.AppliedDays5 && _ProgramProfileDetail.AppliedDays6 && _ProgramProfileDetail.AppliedDays7)
                {
                    cb_Program_WDSelectDeselectAll.Checked = true;
                }
                else
                {
                    // All is cleared before the single days are set. Clearing it runs the handler,
                    // which unchecks every day, so setting the days first would lose them.
                    cb_Program_WDSelectDeselectAll.Checked = false;

                    // Day 1 is Monday and day 7 is Sunday, the same order the save handler uses
                    // when it builds the bitmask.
                    if (_ProgramProfileDetail.AppliedDays1)
                        cb_Program_WDMo.Checked = true;
                    else
                        cb_Program_WDMo.Checked = false;

                    if (_ProgramProfileDetail.AppliedDays2)
                        cb_Program_WDTu.Checked = true;
                    else
                        cb_Program_WDTu.Checked = false;

                    if (_ProgramProfileDetail.AppliedDays3)
                        cb_Program_WDWe.Checked = true;
                    else
                        cb_Program_WDWe.Checked = false;

                    if (_ProgramProfileDetail.AppliedDays4)
                        cb_Program_WDTh.Checked = true;
                    else
                        cb_Program_WDTh.Checked = false;

                    if (_ProgramProfileDetail.AppliedDays5)
                        cb_Program_WDFr.Checked = true;
                    else
                        cb_Program_WDFr.Checked = false;

                    if (_ProgramProfileDetail.AppliedDays6)
                        cb_Program_WDSa.Checked = true;
                    else
                        cb_Program_WDSa.Checked = false;

                    if (_ProgramProfileDetail.AppliedDays7)
                        cb_Program_WDSu.Checked = true;
                    else
                        cb_Program_WDSu.Checked = false;
                }

                txt_Program_ProgramDetailDescription.Text = _ProgramProfileDetail.Description;
            }
            else // Current ProgramDetail is Not Selected in FrmAstroRemoteControllerApp
            {
                // Nothing is pre-filled for a new step. The lookups stay empty, the time editor
                // keeps 00:00:00 from the designer, the offset stays at 0 and no day box is
                // checked.
                _currentProcessIsInsert = true;

                // With no type chosen yet EditValue is null, so calling the handler directly hides
                // all three type editors. Sender and e are unused, so nulls are fine.
                lue_Program_ProgramDetailType_EditValueChanged(null, null);
            }
        }

        /// <summary>
        /// Form Localized Caption & Text
        /// </summary>
        public void LocalizeForm()
        {
            // FrmProgramDetail
            this.Text = Program.AppActiveLanguage.GetLocalizedString("FrmProgramDetail_Text");

            // lbl_Program_ProgramDetailNr
            lbl_Program_ProgramDetailNr.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Program_ProgramDetailNr.Name + "_Text");

            // lbl_Program_RelayNr
            lbl_Program_RelayNr.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Program_RelayNr.Name + "_Text");

            // lbl_Program_RelayProcess
            lbl_Program_RelayProcess.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Program_RelayProcess.Name + "_Text");

            // lbl_Program_DetailType
            lbl_Program_DetailType.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Program_DetailType.Name + "_Text");

            // lbl_Program_DetailTypeInfo
            lbl_Program_DetailTypeInfo.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Program_DetailTypeInfo.Name + "_Text");

            // lbl_Program_Difference
            lbl_Program_Difference.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Program_Difference.Name + "_Text");

            // gb_Program_WeekDays
            gb_Program_WeekDays.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Program_WeekDays.Name + "_Text");

            // cb_Program_WDSelectDeselectAll
            cb_Program_WDSelectDeselectAll.Text = Program.AppActiveLanguage.GetLocalizedString(cb_Program_WDSelectDeselectAll.Name + "_Text");

            // cb_Program_WDMo
            cb_Program_WDMo.Text = Program.AppActiveLanguage.GetLocalizedString(cb_Program_WDMo.Name + "_Text");

            // cb_Program_WDTu
            cb_Program_WDTu.Text = Program.AppActiveLanguage.GetLocalizedString(cb_Program_WDTu.Name + "_Text");

            // cb_Program_WDWe
            cb_Program_WDWe.Text = Program.AppActiveLanguage.GetLocalizedString(cb_Program_WDWe.Name + "_Text");

            // cb_Program_WDTh
            cb_Program_WDTh.Text = Program.AppActiveLanguage.GetLocalizedString(cb_Program_WDTh.Name + "_Text");

            // cb_Program_WDFr
            cb_Program_WDFr.Text = Program.AppActiveLanguage.GetLocalizedString(cb_Program_WDFr.Name + "_Text");

            // cb_Program_WDSa
            cb_Program_WDSa.Text = Program.AppActiveLanguage.GetLocalizedString(cb_Program_WDSa.Name + "_Text");

            // cb_Program_WDSu
            cb_Program_WDSu.Text = Program.AppActiveLanguage.GetLocalizedString(cb_Program_WDSu.Name + "_Text");

            // lbl_Program_Description
            lbl_Program_Description.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Program_Description.Name + "_Text");

            // btn_Program_SaveProgramDetail
            btn_Program_SaveProgramDetail.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Program_SaveProgramDetail.Name + "_Text");

        }

        /// <summary>
        /// LookUpEdit for TimeSpanEdit
        /// </summary>
        private void lue_Program_ProgramDetailType_EditValueChanged(object sender, EventArgs e)
        {
            // All three type editors are hidden first, so at most one is visible afterwards. An
            // unknown type leaves all of them hidden.
            ts_Program_ProgramDetailType0.Visible = false;
            lue_Program_ProgramDetailType1.Visible = false;
            lue_Program_ProgramDetailType2.Visible = false;

            if (lue_Program_ProgramDetailType.EditValue != null)
            {
                // EditValue is a boxed object, so it is compared through its string form against
                // "0", "1" and "2".
                switch (lue_Program_ProgramDetailType.EditValue.ToString())
                {
                    case "0": // Zaman
                        ts_Program_ProgramDetailType0.Visible = true;
                        break;
                    case "1": // Zaman Dönemindeki Yapilacak Is
                        lue_Program_ProgramDetailType1.Visible = true;
                        break;
                    case "2": // Zaman Dönemindeki Yapilacak Tekrarlama
                        lue_Program_ProgramDetailType2.Visible = true;
                        break;
                    default:
                        break;
                }
            }

        }

        /// <summary>
        /// This overwrites all seven day boxes on every change of All, including changes made from
        /// code in SetInfo.
        /// </summary>
        private void cb_Program_WDSelectDeselectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_Program_WDSelectDeselectAll.Checked)
            {
                // The day boxes have no handler of their own, so clearing one by hand leaves All
                // checked.
                cb_Program_WDMo.Checked = true;
                cb_Program_WDTu.Checked = true;
                cb_Program_WDWe.Checked = true;
                cb_Program_WDTh.Checked = true;
                cb_Program_WDFr.Checked = true;
                cb_Program_WDSa.Checked = true;
                cb_Program_WDSu.Checked = true;
            }
            else
            {
                cb_Program_WDMo.Checked = false;
                cb_Program_WDTu.Checked = false;
                cb_Program_WDWe.Checked = false;
                cb_Program_WDTh.Checked = false;
                cb_Program_WDFr.Checked = false;
                cb_Program_WDSa.Checked = false;
                cb_Program_WDSu.Checked = false;
            }
        }

        /// <summary>
        /// Runs three checks in order: the four required lookups, at least one weekday, and the
        /// value for the chosen type. It stops at the first failure with a warning, and only when
        /// all pass does it copy the inputs into _ProgramProfileDetail.
        /// </summary>
        private void btn_Program_SaveProgramDetail_Click(object sender, EventArgs e)
        {
            // Validations
            if (lue_Program_ProgramDetailNr.EditValue == null || lue_Program_ProgramDetailRelayNr.EditValue == null || lue_Program_ProgramDetailRelayProcess.EditValue == null || lue_Program_ProgramDetailType.EditValue == null)
            {
                // This check and the type checks below share the
                // MSG_Warning_ProgramProfileDetailValidation text. Only the missing-weekday case
                // has a message of its own.
                WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_ProgramProfileDetailValidation"),"");
                // Every failed check returns early, so the dialog stays open with the user's input
                // intact.
                return;
            }

            // At least one weekday is required, so a saved AppliedDays is never below 2.
            if (cb_Program_WDMo.Checked == false && cb_Program_WDTu.Checked == false && cb_Program_WDWe.Checked == false && cb_Program_WDTh.Checked == false && cb_Program_WDFr.Checked == false && cb_Program_WDSa.Checked == false && cb_Program_WDSu.Checked == false)
            {
                WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_ProgramProfileDetailWeekDaysValidation"),"");
                return;
            }

            // Beyond the common checks, only the editor for the chosen type must have a value.
            switch (lue_Program_ProgramDetailType.EditValue.ToString())
            {
                case "0":
                    if (ts_Program_ProgramDetailType0.EditValue == null)
                    {
                        WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_ProgramProfileDetailValidation"), "");
                        return;
                    }
                    break;
                case "1":
                    if (lue_Program_ProgramDetailType1.EditValue == null)
                    {
                        WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_ProgramProfileDetailValidation"),"");
                        return;
                    }
                    break;
                case "2":
                    if (lue_Program_ProgramDetailType2.EditValue == null)
                    {
                        WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_ProgramProfileDetailValidation"), "");
                        return;
                    }
                    break;
                // A type outside 0..2 passes with no value required, and the copy step below then
                // writes no type value for it.
                default:
                    break;
            }



            // Each lookup's value member must hold boxed ints. Unboxing any other type to int
            // throws InvalidCastException.
            _ProgramProfileDetail.Nr = (int)lue_Program_ProgramDetailNr.EditValue;
            // Nr is written back from the lookup even when editing. In that case the disabled
            // lookup still holds the original Nr, so the step keeps it.
            _ProgramProfileDetail.RelayNr = (int)lue_Program_ProgramDetailRelayNr.EditValue;
            _ProgramProfileDetail.RelayProcess = (int)lue_Program_ProgramDetailRelayProcess.EditValue;
            _ProgramProfileDetail.DetailType = (int)lue_Program_ProgramDetailType.EditValue;
            // Only the field for the chosen type is written. The fields of the other two types
            // keep whatever they held before.
            switch (lue_Program_ProgramDetailType.EditValue.ToString())
            {
                case "0":
                    // The validation above returned when this editor was null, so .Value on the
                    // next line finds a value.
                    _ProgramProfileDetail.DetailType0TimeSpan = (TimeSpan?)ts_Program_ProgramDetailType0.EditValue;
                    // TimeSpan.ToString gives the hh:mm:ss form, e.g. 7 h 30 min becomes
                    // "07:30:00".
                    _ProgramProfileDetail.DetailType0Str = _ProgramProfileDetail.DetailType0TimeSpan.Value.ToString();
                    // Type 0 fills three fields from one edited value: the TimeSpan, its string
                    // form and Zaman.
                    _ProgramProfileDetail.Zaman = _ProgramProfileDetail.DetailType0TimeSpan;
                    break;
                case "1":
                    _ProgramProfileDetail.DetailType1 = (int)lue_Program_ProgramDetailType1.EditValue;
                    break;
                case "2":
                    _ProgramProfileDetail.DetailType2 = (int)lue_Program_ProgramDetailType2.EditValue;
                    break;
                default:
                    break;
            }
            // The designer limits the offset to -720..720 minutes, so the cast to short cannot
            // overflow.
            _ProgramProfileDetail.Difference = (short)nud_Program_ProgramDetailDifference.Value;
            // The bitmask below is built from these flags rather than from the boxes, so they must
            // be copied first.
            _ProgramProfileDetail.AppliedDays1 = cb_Program_WDMo.Checked;
            _ProgramProfileDetail.AppliedDays2 = cb_Program_WDTu.Checked;
            _ProgramProfileDetail.AppliedDays3 = cb_Program_WDWe.Checked;
            _ProgramProfileDetail.AppliedDays4 = cb_Program_WDTh.Checked;
            _ProgramProfileDetail.AppliedDays5 = cb_Program_WDFr.Checked;
            _ProgramProfileDetail.AppliedDays6 = cb_Program_WDSa.Checked;
            _ProgramProfileDetail.AppliedDays7 = cb_Program_WDSu.Checked;
            // Reset before summing so a value left from an earlier save is not added onto.
            _ProgramProfileDetail.AppliedDays = 0;
            // AppliedDays is a bitmask with Monday in bit 1 through Sunday in bit 7, and bit 0 is
            // never set. For example, Mo, We and Fr give 2 + 8 + 32 = 42, and all seven days give
            // 254.
            _ProgramProfileDetail.AppliedDays += (_ProgramProfileDetail.AppliedDays1 ? 2 : 0); // Mo
            _ProgramProfileDetail.AppliedDays += (_ProgramProfileDetail.AppliedDays2 ? 4 : 0); // Tu
            _ProgramProfileDetail.AppliedDays += (_ProgramProfileDetail.AppliedDays3 ? 8 : 0); // We
            _ProgramProfileDetail.AppliedDays += (_ProgramProfileDetail.AppliedDays4 ? 16 : 0); // Th
            _ProgramProfileDetail.AppliedDays += (_ProgramProfileDetail.AppliedDays5 ? 32 : 0); // Fr
            _ProgramProfileDetail.AppliedDays += (_ProgramProfileDetail.AppliedDays6 ? 64 : 0); // Sa
            _ProgramProfileDetail.AppliedDays += (_ProgramProfileDetail.AppliedDays7 ? 128 : 0); // Su
            // The text is stored as typed, and an empty box stores an empty string.
            _ProgramProfileDetail.Description = txt_Program_ProgramDetailDescription.Text;

            // _mainFormRemoteController takes precedence when both SetForm overloads were called.
            // The insert flag tells the main form whether to add the step or replace it.
            if (_mainFormRemoteController != null)
                _mainFormRemoteController.SaveProgramDetail(_ProgramProfileDetail, _currentProcessIsInsert);
            else
                _mainFormRS485.SaveProgramDetail(_ProgramProfileDetail, _currentProcessIsInsert);
            
            // The dialog closes only after the step has been handed to the main form.
            this.Close();
        }

        #region Form Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only when Dispose() is called directly, so components is released
            // then and not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProgramDetail));
            this.lbl_Program_RelayProcess = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Program_RelayNr = new DevExpress.XtraEditors.LabelControl();
            this.btn_Program_SaveProgramDetail = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_Program_ProgramDetailNr = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Program_DetailType = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Program_DetailTypeInfo = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Program_Difference = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Program_Description = new DevExpress.XtraEditors.LabelControl();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.gb_Program_WeekDays = new System.Windows.Forms.GroupBox();
            this.cb_Program_WDSelectDeselectAll = new System.Windows.Forms.CheckBox();
            this.cb_Program_WDSu = new System.Windows.Forms.CheckBox();
            this.cb_Program_WDSa = new System.Windows.Forms.CheckBox();
            this.cb_Program_WDFr = new System.Windows.Forms.CheckBox();
            this.cb_Program_WDTh = new System.Windows.Forms.CheckBox();
            this.cb_Program_WDWe = new System.Windows.Forms.CheckBox();
            this.cb_Program_WDTu = new System.Windows.Forms.CheckBox();
            this.cb_Program_WDMo = new System.Windows.Forms.CheckBox();
            this.lue_Program_ProgramDetailNr = new DevExpress.XtraEditors.LookUpEdit();
            this.lue_Program_ProgramDetailRelayNr = new DevExpress.XtraEditors.LookUpEdit();
            this.lue_Program_ProgramDetailRelayProcess = new DevExpress.XtraEditors.LookUpEdit();
            this.lue_Program_ProgramDetailType = new DevExpress.XtraEditors.LookUpEdit();
            this.lue_Program_ProgramDetailType1 = new DevExpress.XtraEditors.LookUpEdit();
            this.lue_Program_ProgramDetailType2 = new DevExpress.XtraEditors.LookUpEdit();
            this.ts_Program_ProgramDetailType0 = new DevExpress.XtraEditors.TimeSpanEdit();
            this.nud_Program_ProgramDetailDifference = new System.Windows.Forms.NumericUpDown();
            this.txt_Program_ProgramDetailDescription = new DevExpress.XtraEditors.TextEdit();
            this.gb_Program_WeekDays.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Program_ProgramDetailNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Program_ProgramDetailRelayNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Program_ProgramDetailRelayProcess.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Program_ProgramDetailType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Program_ProgramDetailType1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Program_ProgramDetailType2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ts_Program_ProgramDetailType0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Program_ProgramDetailDifference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Program_ProgramDetailDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Program_RelayProcess
            // 
            this.lbl_Program_RelayProcess.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_Program_RelayProcess.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl_Program_RelayProcess.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lbl_Program_RelayProcess.Location = new System.Drawing.Point(5, 70);
            this.lbl_Program_RelayProcess.Name = "lbl_Program_RelayProcess";
            this.lbl_Program_RelayProcess.Size = new System.Drawing.Size(150, 25);
            this.lbl_Program_RelayProcess.TabIndex = 12;
            this.lbl_Program_RelayProcess.Text = "Process :";
            // 
            // lbl_Program_RelayNr
            // 
            this.lbl_Program_RelayNr.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_Program_RelayNr.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl_Program_RelayNr.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lbl_Program_RelayNr.Location = new System.Drawing.Point(5, 40);
            this.lbl_Program_RelayNr.Name = "lbl_Program_RelayNr";
            this.lbl_Program_RelayNr.Size = new System.Drawing.Size(150, 25);
            this.lbl_Program_RelayNr.TabIndex = 18;
            this.lbl_Program_RelayNr.Text = "Relay :";
            // 
            // btn_Program_SaveProgramDetail
            // 
            this.btn_Program_SaveProgramDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Program_SaveProgramDetail.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_Program_SaveProgramDetail.Appearance.Options.UseFont = true;
            this.btn_Program_SaveProgramDetail.Location = new System.Drawing.Point(5, 270);
            this.btn_Program_SaveProgramDetail.Name = "btn_Program_SaveProgramDetail";
            this.btn_Program_SaveProgramDetail.Size = new System.Drawing.Size(400, 24);
            this.btn_Program_SaveProgramDetail.TabIndex = 18;
            this.btn_Program_SaveProgramDetail.Text = "Save Program Detail";
            this.btn_Program_SaveProgramDetail.Click += new System.EventHandler(this.btn_Program_SaveProgramDetail_Click);
            // 
            // lbl_Program_ProgramDetailNr
            // 
            this.lbl_Program_ProgramDetailNr.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_Program_ProgramDetailNr.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl_Program_ProgramDetailNr.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lbl_Program_ProgramDetailNr.Location = new System.Drawing.Point(5, 10);
            this.lbl_Program_ProgramDetailNr.Name = "lbl_Program_ProgramDetailNr";
            this.lbl_Program_ProgramDetailNr.Size = new System.Drawing.Size(150, 25);
            this.lbl_Program_ProgramDetailNr.TabIndex = 47;
            this.lbl_Program_ProgramDetailNr.Text = "Nr :";
            // 
            // lbl_Program_DetailType
            // 
            this.lbl_Program_DetailType.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_Program_DetailType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl_Program_DetailType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lbl_Program_DetailType.Location = new System.Drawing.Point(5, 100);
            this.lbl_Program_DetailType.Name = "lbl_Program_DetailType";
            this.lbl_Program_DetailType.Size = new System.Drawing.Size(150, 25);
            this.lbl_Program_DetailType.TabIndex = 49;
            this.lbl_Program_DetailType.Text = "Type : ";
            // 
            // lbl_Program_DetailTypeInfo
            // 
            this.lbl_Program_DetailTypeInfo.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_Program_DetailTypeInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl_Program_DetailTypeInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lbl_Program_DetailTypeInfo.Location = new System.Drawing.Point(5, 130);
            this.lbl_Program_DetailTypeInfo.Name = "lbl_Program_DetailTypeInfo";
            this.lbl_Program_DetailTypeInfo.Size = new System.Drawing.Size(150, 25);
            this.lbl_Program_DetailTypeInfo.TabIndex = 50;
            this.lbl_Program_DetailTypeInfo.Text = "Type Info :";
            // 
            // lbl_Program_Difference
            // 
            this.lbl_Program_Difference.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_Program_Difference.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl_Program_Difference.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lbl_Program_Difference.Location = new System.Drawing.Point(5, 160);
            this.lbl_Program_Difference.Name = "lbl_Program_Difference";
            this.lbl_Program_Difference.Size = new System.Drawing.Size(150, 25);
            this.lbl_Program_Difference.TabIndex = 51;
            this.lbl_Program_Difference.Text = "Offset (min) :";
            // 
            // lbl_Program_Description
            // 
            this.lbl_Program_Description.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_Program_Description.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl_Program_Description.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lbl_Program_Description.Location = new System.Drawing.Point(5, 240);
            this.lbl_Program_Description.Name = "lbl_Program_Description";
            this.lbl_Program_Description.Size = new System.Drawing.Size(150, 25);
            this.lbl_Program_Description.TabIndex = 52;
            this.lbl_Program_Description.Text = "Description :";
            // 
            // gb_Program_WeekDays
            // 
            this.gb_Program_WeekDays.Controls.Add(this.cb_Program_WDSelectDeselectAll);
            this.gb_Program_WeekDays.Controls.Add(this.cb_Program_WDSu);
            this.gb_Program_WeekDays.Controls.Add(this.cb_Program_WDSa);
            this.gb_Program_WeekDays.Controls.Add(this.cb_Program_WDFr);
            this.gb_Program_WeekDays.Controls.Add(this.cb_Program_WDTh);
            this.gb_Program_WeekDays.Controls.Add(this.cb_Program_WDWe);
            this.gb_Program_WeekDays.Controls.Add(this.cb_Program_WDTu);
            this.gb_Program_WeekDays.Controls.Add(this.cb_Program_WDMo);
            this.gb_Program_WeekDays.Location = new System.Drawing.Point(5, 190);
            this.gb_Program_WeekDays.Name = "gb_Program_WeekDays";
            this.gb_Program_WeekDays.Size = new System.Drawing.Size(400, 45);
            this.gb_Program_WeekDays.TabIndex = 53;
            this.gb_Program_WeekDays.TabStop = false;
            this.gb_Program_WeekDays.Text = "Week Days";
            // 
            // cb_Program_WDSelectDeselectAll
            // 
            this.cb_Program_WDSelectDeselectAll.AutoSize = true;
            this.cb_Program_WDSelectDeselectAll.Location = new System.Drawing.Point(5, 20);
            this.cb_Program_WDSelectDeselectAll.Name = "cb_Program_WDSelectDeselectAll";
            this.cb_Program_WDSelectDeselectAll.Size = new System.Drawing.Size(37, 17);
            this.cb_Program_WDSelectDeselectAll.TabIndex = 9;
            this.cb_Program_WDSelectDeselectAll.Text = "All";
            this.cb_Program_WDSelectDeselectAll.UseVisualStyleBackColor = true;
            this.cb_Program_WDSelectDeselectAll.CheckedChanged += new System.EventHandler(this.cb_Program_WDSelectDeselectAll_CheckedChanged);
            // 
            // cb_Program_WDSu
            // 
            this.cb_Program_WDSu.AutoSize = true;
            this.cb_Program_WDSu.Location = new System.Drawing.Point(350, 20);
            this.cb_Program_WDSu.Name = "cb_Program_WDSu";
            this.cb_Program_WDSu.Size = new System.Drawing.Size(38, 17);
            this.cb_Program_WDSu.TabIndex = 16;
            this.cb_Program_WDSu.Text = "Su";
            this.cb_Program_WDSu.UseVisualStyleBackColor = true;
            // 
            // cb_Program_WDSa
            // 
            this.cb_Program_WDSa.AutoSize = true;
            this.cb_Program_WDSa.Location = new System.Drawing.Point(305, 20);
            this.cb_Program_WDSa.Name = "cb_Program_WDSa";
            this.cb_Program_WDSa.Size = new System.Drawing.Size(38, 17);
            this.cb_Program_WDSa.TabIndex = 15;
            this.cb_Program_WDSa.Text = "Sa";
            this.cb_Program_WDSa.UseVisualStyleBackColor = true;
            // 
            // cb_Program_WDFr
            // 
            this.cb_Program_WDFr.AutoSize = true;
            this.cb_Program_WDFr.Location = new System.Drawing.Point(260, 20);
            this.cb_Program_WDFr.Name = "cb_Program_WDFr";
            this.cb_Program_WDFr.Size = new System.Drawing.Size(36, 17);
            this.cb_Program_WDFr.TabIndex = 14;
            this.cb_Program_WDFr.Text = "Fr";
            this.cb_Program_WDFr.UseVisualStyleBackColor = true;
            // 
            // cb_Program_WDTh
            // 
            this.cb_Program_WDTh.AutoSize = true;
            this.cb_Program_WDTh.Location = new System.Drawing.Point(215, 20);
            this.cb_Program_WDTh.Name = "cb_Program_WDTh";
            this.cb_Program_WDTh.Size = new System.Drawing.Size(38, 17);
            this.cb_Program_WDTh.TabIndex = 13;
            this.cb_Program_WDTh.Text = "Th";
            this.cb_Program_WDTh.UseVisualStyleBackColor = true;
            // 
            // cb_Program_WDWe
            // 
            this.cb_Program_WDWe.AutoSize = true;
            this.cb_Program_WDWe.Location = new System.Drawing.Point(170, 20);
            this.cb_Program_WDWe.Name = "cb_Program_WDWe";
            this.cb_Program_WDWe.Size = new System.Drawing.Size(42, 17);
            this.cb_Program_WDWe.TabIndex = 12;
            this.cb_Program_WDWe.Text = "We";
            this.cb_Program_WDWe.UseVisualStyleBackColor = true;
            // 
            // cb_Program_WDTu
            // 
            this.cb_Program_WDTu.AutoSize = true;
            this.cb_Program_WDTu.Location = new System.Drawing.Point(125, 20);
            this.cb_Program_WDTu.Name = "cb_Program_WDTu";
            this.cb_Program_WDTu.Size = new System.Drawing.Size(38, 17);
            this.cb_Program_WDTu.TabIndex = 11;
            this.cb_Program_WDTu.Text = "Tu";
            this.cb_Program_WDTu.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cb_Program_WDTu.UseVisualStyleBackColor = true;
            // 
            // cb_Program_WDMo
            // 
            this.cb_Program_WDMo.AutoSize = true;
            this.cb_Program_WDMo.Location = new System.Drawing.Point(80, 20);
            this.cb_Program_WDMo.Name = "cb_Program_WDMo";
            this.cb_Program_WDMo.Size = new System.Drawing.Size(40, 17);
            this.cb_Program_WDMo.TabIndex = 10;
            this.cb_Program_WDMo.Text = "Mo";
            this.cb_Program_WDMo.UseVisualStyleBackColor = true;
            // 
            // lue_Program_ProgramDetailNr
            // 
            this.lue_Program_ProgramDetailNr.Location = new System.Drawing.Point(175, 10);
            this.lue_Program_ProgramDetailNr.Name = "lue_Program_ProgramDetailNr";
            this.lue_Program_ProgramDetailNr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Program_ProgramDetailNr.Size = new System.Drawing.Size(220, 20);
            this.lue_Program_ProgramDetailNr.TabIndex = 1;
            // 
            // lue_Program_ProgramDetailRelayNr
            // 
            this.lue_Program_ProgramDetailRelayNr.Location = new System.Drawing.Point(175, 40);
            this.lue_Program_ProgramDetailRelayNr.Name = "lue_Program_ProgramDetailRelayNr";
            this.lue_Program_ProgramDetailRelayNr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Program_ProgramDetailRelayNr.Size = new System.Drawing.Size(220, 20);
            this.lue_Program_ProgramDetailRelayNr.TabIndex = 2;
            // 
            // lue_Program_ProgramDetailRelayProcess
            // 
            this.lue_Program_ProgramDetailRelayProcess.Location = new System.Drawing.Point(175, 70);
            this.lue_Program_ProgramDetailRelayProcess.Name = "lue_Program_ProgramDetailRelayProcess";
            this.lue_Program_ProgramDetailRelayProcess.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Program_ProgramDetailRelayProcess.Size = new System.Drawing.Size(220, 20);
            this.lue_Program_ProgramDetailRelayProcess.TabIndex = 3;
            // 
            // lue_Program_ProgramDetailType
            // 
            this.lue_Program_ProgramDetailType.Location = new System.Drawing.Point(175, 100);
            this.lue_Program_ProgramDetailType.Name = "lue_Program_ProgramDetailType";
            this.lue_Program_ProgramDetailType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Program_ProgramDetailType.Size = new System.Drawing.Size(220, 20);
            this.lue_Program_ProgramDetailType.TabIndex = 4;
            this.lue_Program_ProgramDetailType.EditValueChanged += new System.EventHandler(this.lue_Program_ProgramDetailType_EditValueChanged);
            // 
            // lue_Program_ProgramDetailType1
            // 
            this.lue_Program_ProgramDetailType1.Location = new System.Drawing.Point(175, 135);
            this.lue_Program_ProgramDetailType1.Name = "lue_Program_ProgramDetailType1";
            this.lue_Program_ProgramDetailType1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Program_ProgramDetailType1.Size = new System.Drawing.Size(220, 20);
            this.lue_Program_ProgramDetailType1.TabIndex = 5;
            // 
            // lue_Program_ProgramDetailType2
            // 
            this.lue_Program_ProgramDetailType2.Location = new System.Drawing.Point(191, 135);
            this.lue_Program_ProgramDetailType2.Name = "lue_Program_ProgramDetailType2";
            this.lue_Program_ProgramDetailType2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Program_ProgramDetailType2.Size = new System.Drawing.Size(204, 20);
            this.lue_Program_ProgramDetailType2.TabIndex = 6;
            // 
            // ts_Program_ProgramDetailType0
            // 
            this.ts_Program_ProgramDetailType0.EditValue = System.TimeSpan.Parse("00:00:00");
            this.ts_Program_ProgramDetailType0.Location = new System.Drawing.Point(295, 135);
            this.ts_Program_ProgramDetailType0.Name = "ts_Program_ProgramDetailType0";
            this.ts_Program_ProgramDetailType0.Properties.AllowEditDays = false;
            this.ts_Program_ProgramDetailType0.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ts_Program_ProgramDetailType0.Properties.Mask.EditMask = "HH:mm:ss";
            this.ts_Program_ProgramDetailType0.Size = new System.Drawing.Size(100, 20);
            this.ts_Program_ProgramDetailType0.TabIndex = 7;
            // 
            // nud_Program_ProgramDetailDifference
            // 
            this.nud_Program_ProgramDetailDifference.Location = new System.Drawing.Point(295, 163);
            this.nud_Program_ProgramDetailDifference.Maximum = new decimal(new int[] {
            720,
            0,
            0,
            0});
            this.nud_Program_ProgramDetailDifference.Minimum = new decimal(new int[] {
            720,
            0,
            0,
            -2147483648});
            this.nud_Program_ProgramDetailDifference.Name = "nud_Program_ProgramDetailDifference";
            this.nud_Program_ProgramDetailDifference.Size = new System.Drawing.Size(98, 21);
            this.nud_Program_ProgramDetailDifference.TabIndex = 8;
            // 
            // txt_Program_ProgramDetailDescription
            // 
            this.txt_Program_ProgramDetailDescription.Location = new System.Drawing.Point(175, 240);
            this.txt_Program_ProgramDetailDescription.Name = "txt_Program_ProgramDetailDescription";
            this.txt_Program_ProgramDetailDescription.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txt_Program_ProgramDetailDescription.Properties.Appearance.Options.UseFont = true;
            this.txt_Program_ProgramDetailDescription.Properties.Mask.BeepOnError = true;
            this.txt_Program_ProgramDetailDescription.Properties.Mask.EditMask = "[^\\\\/:\"*?<>|]+";
            this.txt_Program_ProgramDetailDescription.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            this.txt_Program_ProgramDetailDescription.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Program_ProgramDetailDescription.Properties.MaxLength = 20;
            this.txt_Program_ProgramDetailDescription.Size = new System.Drawing.Size(220, 24);
            this.txt_Program_ProgramDetailDescription.TabIndex = 17;
            // 
            // FrmProgramDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(414, 298);
            this.Controls.Add(this.txt_Program_ProgramDetailDescription);
            this.Controls.Add(this.nud_Program_ProgramDetailDifference);
            this.Controls.Add(this.ts_Program_ProgramDetailType0);
            this.Controls.Add(this.lue_Program_ProgramDetailType2);
            this.Controls.Add(this.lue_Program_ProgramDetailType1);
            this.Controls.Add(this.lue_Program_ProgramDetailType);
            this.Controls.Add(this.lue_Program_ProgramDetailRelayProcess);
            this.Controls.Add(this.lue_Program_ProgramDetailRelayNr);
            this.Controls.Add(this.lue_Program_ProgramDetailNr);
            this.Controls.Add(this.gb_Program_WeekDays);
            this.Controls.Add(this.lbl_Program_Description);
            this.Controls.Add(this.lbl_Program_Difference);
            this.Controls.Add(this.lbl_Program_DetailTypeInfo);
            this.Controls.Add(this.lbl_Program_DetailType);
            this.Controls.Add(this.lbl_Program_ProgramDetailNr);
            this.Controls.Add(this.btn_Program_SaveProgramDetail);
            this.Controls.Add(this.lbl_Program_RelayProcess);
            this.Controls.Add(this.lbl_Program_RelayNr);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProgramDetail";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Program Detail (New / Edit)";
            this.Load += new System.EventHandler(this.FrmProgramDetail_Load);
            this.gb_Program_WeekDays.ResumeLayout(false);
            this.gb_Program_WeekDays.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Program_ProgramDetailNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Program_ProgramDetailRelayNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Program_ProgramDetailRelayProcess.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Program_ProgramDetailType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Program_ProgramDetailType1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Program_ProgramDetailType2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ts_Program_ProgramDetailType0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Program_ProgramDetailDifference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Program_ProgramDetailDescription.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
