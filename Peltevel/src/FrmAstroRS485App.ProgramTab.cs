/*
 * Manages the program-profile tab of the main form: it lists profile files found on disk, loads
 * one into an in-memory list of ProgramProfile rows bound to a grid, lets the user add, update and
 * delete rows, and writes the list back as XML. ProgramProfileList is the shared state:
 * ProgramProfileRead fills it, the row handlers and SaveProgramDetail change it, and after each
 * change LocalizeGrid, a re-sort by Nr, a grid rebind and CheckProgramDeviceModelCompatibility are
 * run in that order. The string field programMode ("new", "edit" or "show") decides which buttons
 * are enabled. Profile files are filtered against DeviceModelProgramTimeType before they are
 * offered for selection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Peltevel.Communication;
using DomainLib;

namespace Peltevel
{
    public partial class FrmAstroRS485App : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Evets
        private void btn_statusBarButton_LanguageButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The chosen language code is carried in the clicked bar item's Hint.
            DevExpress.XtraBars.BarButtonItem btn = e.Item as DevExpress.XtraBars.BarButtonItem;

            Program.SetLanguage(btn.Hint);

            // After switching, the form texts and the lookup contents are rebuilt so they show the
            // new language.
            LocalizeForm();
            LoadLookUpEditControls();
        }
        #endregion Evets

        #region Private Methods
        /// <summary>
        /// Shows the wait screen only if it is not already visible, so repeated calls do not open a
        /// second one.
        /// </summary>
        private void ShowWaitForm()
        {
            if (!waitScreenManager.IsSplashFormVisible)
            {
                waitScreenManager.ShowWaitForm();
            }
        }
        /// <summary>
        /// Blocks the calling thread for delay milliseconds (1000 by default) before closing the
        /// wait screen; nothing is done if the screen is not visible.
        /// </summary>
        private void HideWaitForm(int delay = 1000)
        {
            if (waitScreenManager.IsSplashFormVisible)
            {
                Thread.Sleep(delay);
                waitScreenManager.CloseWaitForm();
            }
        }

        /// <summary>
        /// Returns the user's answer to the localized exit question, or true without asking when
        /// exitWithoutAsk is set.
        /// </summary>
        private bool ExitApplication(bool exitWithoutAsk = false)
        {
            if (exitWithoutAsk == false)
            {
                return WinHelper.ShowMessageBoxQuestion(Program.AppActiveLanguage.GetLocalizedString("MSG_ASK_Exit"));
            }
            return true;
        }

        private void tabControlMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Left and Right are marked handled so the tab control does not act on the arrow keys.
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only a changed region type is stored in the user settings and causes the location tab to
        /// be reloaded; the same value again does nothing.
        /// </summary>
        public void SaveRegion(string RegionType)
        {
            if (RegionType != Peltevel.Properties.Settings.Default.DeviceRegionType)
            {
                Peltevel.Properties.Settings.Default.DeviceRegionType = RegionType;

                LoadLocationTabInfo(Peltevel.Properties.Settings.Default.DeviceRegionType);
            }
        }

        private void FrmAstroRS485App_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                }
            }
        }

        /// <summary>
        /// Returns false when any Program entry needs a time type the current device model lacks:
        /// type 1 needs DeviceModelProgramTimeType of at least 1, type 2 at least PRAYER, type 0 is
        /// always accepted and other values are ignored. An unreadable file or a missing or
        /// non-numeric type element also yields false, so such files are hidden from the lists.
        /// </summary>
        private bool XmlProgramDetailControl(string fileName)
        {
            try
            {
                XmlDocument xd = new XmlDocument();
                xd.Load(fileName);
                var nl = xd.SelectNodes("/Profile/Program");

                foreach (XmlNode n in nl)
                {
                    switch (Convert.ToInt32(n["type"].InnerText))
                    {
                        case 0:
                            // zamanlı
                            break;
                        case 1:
                            // güneş
                            if (DeviceModelProgramTimeType < 1)
                                return false;
                            break;
                        case 2:
                            // namaz
                            if (DeviceModelProgramTimeType < DeviceModelProgramTimeTypes.PRAYER)
                                return false;
                            break;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// When the device time type is not STATIC, every Konum node must have a CUSTOM child or
        /// the file is rejected; for a STATIC device any well-formed file passes, and a load error
        /// yields false.
        /// </summary>
        private bool XmlLocationDetailControl(string fileName)
        {
            try
            {
                XmlDocument xd = new XmlDocument();
                xd.Load(fileName);
                var nl = xd.SelectNodes("/Profile/Konum");

                foreach (XmlNode n in nl)
                {
                    if (DeviceModelProgramTimeType != DeviceModelProgramTimeTypes.STATIC)
                    {
                        if (n["CUSTOM"] == null)
                            return false;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Each call passes true, so both the tab's own lookup and the matching write-configuration
        /// lookup are refilled.
        /// </summary>
        private void LoadProfiles()
        {
            // programs
            LoadProfilesProgram(true);

            // location
            LoadProfilesLocation(true);

            // Prayer time
            LoadProfilesPrayer(true);
        }

        /// <summary>
        /// Lists the .prg files in the relative settings\program folder, keeps only those that pass
        /// XmlProgramDetailControl, and uses the file name without extension as both display name
        /// and value; for example settings\program\Night.prg becomes "Night".
        /// </summary>
        private void LoadProfilesProgram(bool LoadWriteConfCombo, string SelectedItem = "")
        {
            string[] FileList = FileHelper.GetFileNames("settings\\program\\", "*.prg");

            List<LookUpEditItemInfo<string>> LookUpEditList = new List<LookUpEditItemInfo<string>>();

            string temp = "";
            foreach (var f in FileList)
            {
                if (XmlProgramDetailControl(f) == false)
                    continue;

                temp = Path.GetFileNameWithoutExtension(f);
                LookUpEditList.Add(new LookUpEditItemInfo<string>() { Name = temp, Value = temp });
            }

            // The write-configuration lookup is refilled only on request, while the tab's own
            // lookup is always refilled.
            if (LoadWriteConfCombo)
                LoadLookUpEdit(lue_WC_ProgramProfileComboBox, LookUpEditList);
            LoadLookUpEdit(lue_Program_ProfileComboBox, LookUpEditList);

            // A non-empty SelectedItem selects that profile after the list is rebuilt, which lets
            // the value-change handler read it from disk.
            if (SelectedItem != "")
            {
                lue_Program_ProfileComboBox.EditValue = SelectedItem;
            }
        }

        /// <summary>
        /// Same flow as LoadProfilesProgram for .loc files, filtered with XmlLocationDetailControl
        /// and filling the two location lookups.
        /// </summary>
        private void LoadProfilesLocation(bool LoadWriteConfCombo, string SelectedItem = "")
        {
            string[] FileList = FileHelper.GetFileNames("settings\\location\\", "*.loc");

            List<LookUpEditItemInfo<string>> LookUpEditList = new List<LookUpEditItemInfo<string>>();

            string temp = "";
            foreach (var f in FileList)
            {
                if (XmlLocationDetailControl(f) == false)
                    continue;

                temp = Path.GetFileNameWithoutExtension(f);
                LookUpEditList.Add(new LookUpEditItemInfo<string>() { Name = temp, Value = temp });
            }

            if (LoadWriteConfCombo)
                LoadLookUpEdit(lue_WC_LocationProfileComboBox, LookUpEditList);
            LoadLookUpEdit(lue_Location_ProfileComboBox, LookUpEditList);

            if (SelectedItem != "")
            {
                lue_Location_ProfileComboBox.EditValue = SelectedItem;
            }
        }

        /// <summary>
        /// Same flow for .pry files, but every file is listed without any content check.
        /// </summary>
        private void LoadProfilesPrayer(bool LoadWriteConfCombo, string SelectedItem = "")
        {
            string[] FileList = FileHelper.GetFileNames("settings\\prayer\\", "*.pry");

            List<LookUpEditItemInfo<string>> LookUpEditList = new List<LookUpEditItemInfo<string>>();

            string temp = "";
            foreach (var f in FileList)
            {
                temp = Path.GetFileNameWithoutExtension(f);
                LookUpEditList.Add(new LookUpEditItemInfo<string>() { Name = temp, Value = temp });
            }

            if (LoadWriteConfCombo)
                LoadLookUpEdit(lue_WC_PrayerProfileComboBox, LookUpEditList);
            LoadLookUpEdit(lue_Prayer_ProfileComboBox, LookUpEditList);

            if (SelectedItem != "")
            {
                lue_Prayer_ProfileComboBox.EditValue = SelectedItem;
            }
        }

        /// <summary>
        /// Astro121 stays highlighted only when every row is a type 0 (timed) row, Astro221 when no
        /// row is type 2, and Astro321 is always highlighted. Example: one type 1 row turns only
        /// Astro121 gray; an empty list leaves all three highlighted.
        /// </summary>
        private void CheckProgramDeviceModelCompatibility()
        {
            bool Astro121Compatibility = true;
            bool Astro221Compatibility = true;

            foreach (var p in ProgramProfileList)
            {
                if (p.DetailType == 1)
                {
                    // güneş programı
                    Astro121Compatibility = false;
                }
                if (p.DetailType == 2)
                {
                    // namaz programı
                    Astro121Compatibility = false;
                    Astro221Compatibility = false;
                }
            }
            // Orange marks a compatible model and gray an incompatible one.
            if (Astro121Compatibility)
                lbl_Program_Astro121Compatibility.ForeColor = Color.FromArgb(255, 128, 0);
            else
                lbl_Program_Astro121Compatibility.ForeColor = Color.Gray;

            if (Astro221Compatibility)
                lbl_Program_Astro221Compatibility.ForeColor = Color.FromArgb(255, 128, 0);
            else
                lbl_Program_Astro221Compatibility.ForeColor = Color.Gray;

            lbl_Program_Astro321Compatibility.ForeColor = Color.FromArgb(255, 128, 0);
        }

        /// <summary>
        /// Fills the display strings of each row from its numeric codes in the active language; a
        /// code outside the listed cases leaves that string as it was.
        /// </summary>
        private void LocalizeGrid()
        {
            foreach (var p in ProgramProfileList)
            {
                switch (p.RelayNr)
                {
                    // Relay numbers are stored from 0, so relay 0 is shown as "Relay1".
                    case 0:
                        p.RelayNrStr = Program.AppActiveLanguage.GetLocalizedString("Relay1");
                        break;

                    case 1:
                        p.RelayNrStr = Program.AppActiveLanguage.GetLocalizedString("Relay2");
                        break;

                    default:
                        break;
                }

                switch (p.RelayProcess)
                {
                    case 0:
                        p.RelayProcessStr = Program.AppActiveLanguage.GetLocalizedString("Deactivate");
                        break;

                    case 1:
                        p.RelayProcessStr = Program.AppActiveLanguage.GetLocalizedString("Activate");
                        break;

                    default:
                        break;
                }

                switch (p.DetailType)
                {
                    case 0:
                        p.DetailTypeStr = Program.AppActiveLanguage.GetLocalizedString("Standart");
                        break;

                    case 1:
                        p.DetailTypeStr = Program.AppActiveLanguage.GetLocalizedString("Astronomical");
                        // Only astronomical rows get a sunrise or sunset label, and only prayer
                        // rows get a prayer-time label.
                        switch (p.DetailType1)
                        {
                            case 0:
                                p.DetailType1Str = Program.AppActiveLanguage.GetLocalizedString("Sunrise");
                                break;

                            case 1:
                                p.DetailType1Str = Program.AppActiveLanguage.GetLocalizedString("Sunset");
                                break;

                            default:
                                break;
                        }
                        break;

                    case 2:
                        p.DetailTypeStr = Program.AppActiveLanguage.GetLocalizedString("Prayer");
                        switch (p.DetailType2)
                        {
                            case 0:
                                p.DetailType2Str = Program.AppActiveLanguage.GetLocalizedString("Fajr");
                                break;

                            case 1:
                                p.DetailType2Str = Program.AppActiveLanguage.GetLocalizedString("Dhuhr");
                                break;

                            case 2:
                                p.DetailType2Str = Program.AppActiveLanguage.GetLocalizedString("Asr");
                                break;

                            case 3:
                                p.DetailType2Str = Program.AppActiveLanguage.GetLocalizedString("Maghrib");
                                break;

                            case 4:
                                p.DetailType2Str = Program.AppActiveLanguage.GetLocalizedString("Isha");
                                break;

                            default:
                                break;
                        }
                        break;

                    default:
                        break;
                }
            }
        }
        #endregion Private Methods

        #region Methods
        /// <summary>
        /// Program parametreleri okuması yapılan method
        /// </summary>
        private bool ProgramProfileRead(string path, string file)
        {

            // Any missing element or non-numeric value throws, is reported in a message box and
            // makes the method return false.
            try
            {
                // The list is emptied before loading, so a failed read leaves no rows from an
                // earlier profile in it.
                ProgramProfileList.Clear();

                XmlDocument xmlDoc = new XmlDocument();

                // The relative folder is resolved against the current directory, where the
                // profiles are saved, listed and deleted.
                string appPath = System.IO.Directory.GetCurrentDirectory();

                path = System.IO.Path.Combine(appPath, path);

                string fullPath = System.IO.Path.Combine(path, file);

                xmlDoc.Load(fullPath);

                var nl = xmlDoc.SelectNodes("/Profile/Program");
                ProgramProfile p;

                foreach (XmlNode n in nl)
                {
                    p = new ProgramProfile();

                    // Each Program node must contain programNo, relayNumber, relayState, type,
                    // time0, minuteOffset, weekDays and comment; a type 0 node also needs time1
                    // and time2.
                    p.Nr = Convert.ToInt32(n["programNo"].InnerText);
                    p.RelayNr = Convert.ToInt32(n["relayNumber"].InnerText);
                    p.RelayProcess = Convert.ToInt32(n["relayState"].InnerText);
                    p.DetailType = Convert.ToInt32(n["type"].InnerText);
                    switch (p.DetailType)
                    {
                        case 0:
                            // zamanlı
                            p.DetailType0TimeSpan = new TimeSpan(Convert.ToInt32(n["time0"].InnerText), Convert.ToInt32(n["time1"].InnerText), Convert.ToInt32(n["time2"].InnerText));
                            p.DetailType0Str = p.DetailType0TimeSpan.Value.ToString();
                            p.Zaman = p.DetailType0TimeSpan;
                            break;

                        case 1:
                            // güneş
                            p.DetailType1 = Convert.ToInt32(n["time0"].InnerText);
                            break;

                        case 2:
                            // namaz
                            p.DetailType2 = Convert.ToInt32(n["time0"].InnerText);
                            break;
                    }
                    p.Difference = Convert.ToInt16(n["minuteOffset"].InnerText);
                    p.AppliedDays = Convert.ToInt32(n["weekDays"].InnerText);
                    // weekDays is a bit mask whose bits 1 to 7 set AppliedDays1 to AppliedDays7
                    // and whose bit 0 is not read. Example: 62 (binary 0111110) has bits 1 to 5
                    // set, so days 1 to 5 are true and days 6 and 7 are false.
                    p.AppliedDays1 = (p.AppliedDays & (int)Math.Pow(2, 1)) > 0 ? true : false;
                    p.AppliedDays2 = (p.AppliedDays & (int)Math.Pow(2, 2)) > 0 ? true : false;
                    p.AppliedDays3 = (p.AppliedDays & (int)Math.Pow(2, 3)) > 0 ? true : false;
                    p.AppliedDays4 = (p.AppliedDays & (int)Math.Pow(2, 4)) > 0 ? true : false;
                    p.AppliedDays5 = (p.AppliedDays & (int)Math.Pow(2, 5)) > 0 ? true : false;
                    p.AppliedDays6 = (p.AppliedDays & (int)Math.Pow(2, 6)) > 0 ? true : false;
                    p.AppliedDays7 = (p.AppliedDays & (int)Math.Pow(2, 7)) > 0 ? true : false;
                    p.Description = n["comment"].InnerText;

                    ProgramProfileList.Add(p);
                }

                if (ProgramProfileList.Count() > 0)
                {
                    // Labels are filled before binding so the grid shows them at once.
                    LocalizeGrid();
                    // The data source is cleared first so the grid rebinds to the newly sorted
                    // list, which is a new list object that replaces the field.
                    dgv_Program_ProfileDetail.DataSource = null;
                    ProgramProfileList = ProgramProfileList.OrderBy(r => r.Nr).ToList<ProgramProfile>();
                    dgv_Program_ProfileDetail.DataSource = ProgramProfileList;

                }
                else
                {
                    dgv_Program_ProfileDetail.DataSource = null;
                }

                dgv_Program_ProfileDetail.Refresh();
                // The model labels are refreshed on success and on an empty profile alike.
                CheckProgramDeviceModelCompatibility();
            }
            catch (Exception ex)
            {
                WinHelper.ShowMessageBoxError(ex.Message);
                return false;
            }
            finally
            { }


            return true;

        }

        /// <summary>
        /// Program parametreleri kaydedilen method
        /// </summary>
        private bool ProgramProfileSave(string pathParameter, string file)
        {
            // Creates the folder before the file, so a first save also works on a fresh
            // installation.
            FileHelper.CreateDirectory(pathParameter);

            string fullPath = Path.Combine(pathParameter, file);

            // A file that cannot be created is reported as an invalid name, and focus returns to
            // the name box so it can be corrected.
            if (FileHelper.CreateFile(fullPath) == false)
            {
                WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_EnterValidFileName"));
                txt_Program_ProfileName.Focus();
                txt_Program_ProfileName.SelectAll();
                return false;
            }

            XmlTextWriter xmlTxtWriter = new XmlTextWriter(fullPath, System.Text.Encoding.UTF8); // <?xml version="1.0" encoding="utf-8"?>
            xmlTxtWriter.Formatting = Formatting.Indented;
            try
            {
                #region File

                xmlTxtWriter.WriteStartDocument();
                xmlTxtWriter.WriteStartElement("Profile");


                #endregion File
                #region Program
                foreach (var p in ProgramProfileList)
                {

                    xmlTxtWriter.WriteStartElement("Program");
                    // Numbers are written zero-padded to two digits, for example program 5 as
                    // "05"; ProgramProfileRead parses them back with Convert.ToInt32.
                    xmlTxtWriter.WriteElementString("programNo", p.Nr.ToString("D2"));
                    xmlTxtWriter.WriteElementString("relayNumber", p.RelayNr.ToString("D2"));
                    xmlTxtWriter.WriteElementString("relayState", p.RelayProcess.ToString("D2"));
                    xmlTxtWriter.WriteElementString("type", p.DetailType.ToString("D2"));
                    switch (p.DetailType)
                    {
                        case 0:
                            // zamanlı
                            xmlTxtWriter.WriteElementString("time0", p.DetailType0TimeSpan.Value.Hours.ToString("D2"));
                            xmlTxtWriter.WriteElementString("time1", p.DetailType0TimeSpan.Value.Minutes.ToString("D2"));
                            xmlTxtWriter.WriteElementString("time2", p.DetailType0TimeSpan.Value.Seconds.ToString("D2"));
                            break;

                        case 1:
                            // güneş
                            xmlTxtWriter.WriteElementString("time0", p.DetailType1.ToString("D2"));
                            // Sun and prayer rows still write time1 and time2 as "00", so every
                            // Program node has the same set of elements.
                            xmlTxtWriter.WriteElementString("time1", 0.ToString("D2"));
                            xmlTxtWriter.WriteElementString("time2", 0.ToString("D2"));
                            break;

                        case 2:
                            // namaz
                            xmlTxtWriter.WriteElementString("time0", p.DetailType2.ToString("D2"));
                            xmlTxtWriter.WriteElementString("time1", 0.ToString("D2"));
                            xmlTxtWriter.WriteElementString("time2", 0.ToString("D2"));
                            break;
                    }
                    // D3 pads negative offsets and D4 positive ones, so the sign is counted in the
                    // width: -5 becomes "-005" and 5 becomes "0005", both four characters long.
                    xmlTxtWriter.WriteElementString("minuteOffset", (p.Difference <= 0) ? p.Difference.Value.ToString("D3") : p.Difference.Value.ToString("D4"));
                    // weekDays holds the same bit mask that ProgramProfileRead splits into the
                    // seven day flags, padded to three digits, for example 62 as "062".
                    xmlTxtWriter.WriteElementString("weekDays", p.AppliedDays.ToString("D3"));
                    xmlTxtWriter.WriteElementString("comment", p.Description);
                    xmlTxtWriter.WriteEndElement();
                }
                #endregion Program
            }
            catch (Exception ex)
            {
                WinHelper.ShowMessageBoxError(ex.Message);
                return false;
            }
            finally
            {
                // The finally block closes the Profile element and the writer on both the success
                // path and the error path, so the file handle is released.
                xmlTxtWriter.WriteEndElement();
                xmlTxtWriter.Close();
            }

            return true;
        }



        /// <summary>
        /// Starts a new profile: the lookup is replaced by an empty name box, and an empty
        /// editFileName tells the save handler there is no existing file to rename.
        /// </summary>
        private void btn_Program_NewProfile_Click(object sender, EventArgs e)
        {
            lue_Program_ProfileComboBox.Visible = false;
            txt_Program_ProfileName.Visible = true;
            txt_Program_ProfileName.Text = String.Empty;
            txt_Program_ProfileName.Focus();
            txt_Program_ProfileName.SelectAll();
            editFileName = txt_Program_ProfileName.Text;

            btn_Program_SaveProfile.Enabled = true;
            btn_Program_Cancel.Enabled = true;

            btn_Program_NewProfile.Enabled = false;
            btn_Program_EditProfile.Enabled = false;
            btn_Program_DeleteProfile.Enabled = false;

            btn_Program_AddRow.Enabled = true;
            btn_Program_UpdateRow.Enabled = false;
            btn_Program_DeleteRow.Enabled = false;


            // The rows of the previously shown profile are dropped so the new profile starts
            // empty.
            ProgramProfileList.Clear();
            dgv_Program_ProfileDetail.DataSource = null;
            dgv_Program_ProfileDetail.Refresh();
            CheckProgramDeviceModelCompatibility();

            // ekranın modu
            programMode = "new";
        }

        /// <summary>
        /// Starts editing the selected profile; editFileName keeps its current name so the save
        /// handler can tell whether the file must be renamed. A profile must be selected, since
        /// EditValue is converted to text here.
        /// </summary>
        private void btn_Program_EditProfile_Click(object sender, EventArgs e)
        {
            lue_Program_ProfileComboBox.Visible = false;
            txt_Program_ProfileName.Visible = true;
            txt_Program_ProfileName.Text = lue_Program_ProfileComboBox.EditValue.ToString();
            txt_Program_ProfileName.Focus();
            txt_Program_ProfileName.SelectAll();
            editFileName = txt_Program_ProfileName.Text;

            btn_Program_SaveProfile.Enabled = true;
            btn_Program_Cancel.Enabled = true;

            btn_Program_NewProfile.Enabled = false;
            btn_Program_EditProfile.Enabled = false;
            btn_Program_DeleteProfile.Enabled = false;

            btn_Program_AddRow.Enabled = true;

            // ekranın modu
            programMode = "edit";

            // detayları kontrol et.
            dgv_Program_ProfileDetail_SelectionChanged(null, null);
        }

        /// <summary>
        /// Asks for confirmation, deletes the selected .prg file, refills both program lookups and
        /// returns the tab to the empty show state.
        /// </summary>
        private void btn_Program_DeleteProfile_Click(object sender, EventArgs e)
        {
            if (WinHelper.ShowMessageBoxQuestion(Program.AppActiveLanguage.GetLocalizedString("MSG_ASK_DeleteProfile")) == false)
                return;

            string file = Path.Combine("settings\\program\\", lue_Program_ProfileComboBox.EditValue.ToString() + ".prg");
            FileHelper.DeleteFile(file);

            LoadProfilesProgram(true);
            // Clearing the selection can run the value-change handler, whose call to
            // btn_Program_Cancel_Click may enable Edit and Delete again, so they are disabled
            // after this line.
            lue_Program_ProfileComboBox.EditValue = null;
            btn_Program_EditProfile.Enabled = false;
            btn_Program_DeleteProfile.Enabled = false;

            btn_Program_UpdateRow.Enabled = false;
            btn_Program_DeleteRow.Enabled = false;

            ProgramProfileList.Clear();
            dgv_Program_ProfileDetail.DataSource = null;
            dgv_Program_ProfileDetail.Refresh();
            CheckProgramDeviceModelCompatibility();

            // ekranın modu
            programMode = "show";
        }

        /// <summary>
        /// Saves the profile typed in the name box, then reloads the lists and selects the saved
        /// profile.
        /// </summary>
        private void btn_Program_SaveProfile_Click(object sender, EventArgs e)
        {

            bool isFileWarning = false;
            // Only letters, digits, underscores and spaces are accepted, and an empty name also
            // fails.
            Regex rgx = new Regex(@"^[\w ]+$");
            if (!rgx.IsMatch(txt_Program_ProfileName.Text))
            {
                isFileWarning = true;
            }

            //yeni dosya oluşturuyorsak adı kaydedilmiş dosyalar içinde var mı diye bakalım
            string[] FileList = FileHelper.GetFileNames("settings\\program\\", "*.prg");
            // The duplicate check runs only when the name differs from the one being edited, and
            // it ignores case, so saving under the same name is allowed but "night" is refused
            // when Night.prg exists.
            if (txt_Program_ProfileName.Text != editFileName)
            {
                foreach (var f in FileList)
                {
                    if (string.Equals(txt_Program_ProfileName.Text, Path.GetFileNameWithoutExtension(f), StringComparison.OrdinalIgnoreCase))
                    {
                        isFileWarning = true;
                    }
                }
            }

            if (isFileWarning == true)
            {
                WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_EnterValidFileName"));
            }
            else
            {
                // When an existing profile was renamed, its file is renamed first, so the rows are
                // then saved under the new name and no file with the old name is left.
                if (txt_Program_ProfileName.Text != editFileName && editFileName != string.Empty)
                {
                    string editFileNamePath = Path.Combine("settings\\program\\", editFileName + ".prg");
                    string fileNamePath = Path.Combine("settings\\program\\", txt_Program_ProfileName.Text + ".prg");
                    if (FileHelper.RenameFile(editFileNamePath, fileNamePath) == false)
                    {
                        WinHelper.ShowMessageBoxError(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_EnterValidFileName"));
                        txt_Program_ProfileName.Focus();
                        txt_Program_ProfileName.SelectAll();
                        return;
                    }
                }
                if (ProgramProfileSave("settings\\program\\", txt_Program_ProfileName.Text + ".prg") == false)
                {
                    return;
                }

                // Passing the name selects the saved profile, which reads it back from disk into
                // the grid.
                LoadProfilesProgram(true, txt_Program_ProfileName.Text);

                lue_Program_ProfileComboBox.Visible = true;
                txt_Program_ProfileName.Visible = false;

                btn_Program_SaveProfile.Enabled = false;
                btn_Program_Cancel.Enabled = false;

                btn_Program_NewProfile.Enabled = true;
                btn_Program_EditProfile.Enabled = true;
                btn_Program_DeleteProfile.Enabled = true;

                btn_Program_AddRow.Enabled = false;
                btn_Program_UpdateRow.Enabled = false;
                btn_Program_DeleteRow.Enabled = false;

                WinHelper.ShowMessageBoxInformation(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_SaveProfileSuccess"));

                // ekranın modu
                programMode = "show";
            }
        }

        /// <summary>
        /// Leaves new or edit mode and restores the lookup and buttons of the show state.
        /// </summary>
        private void btn_Program_Cancel_Click(object sender, EventArgs e)
        {
            lue_Program_ProfileComboBox.Visible = true;
            txt_Program_ProfileName.Visible = false;

            btn_Program_SaveProfile.Enabled = false;
            btn_Program_Cancel.Enabled = false;

            btn_Program_NewProfile.Enabled = true;
            btn_Program_EditProfile.Enabled = true;
            btn_Program_DeleteProfile.Enabled = true;

            btn_Program_AddRow.Enabled = false;
            btn_Program_UpdateRow.Enabled = false;
            btn_Program_DeleteRow.Enabled = false;

            // ekran üzerindeki bilgiler okunmuş ise ve program satırı yok 
            // veya yeni program eklenmesi isteniyor ise 
            if (tempReading == true || programMode == "new")
            {
                lue_Program_ProfileComboBox.EditValue = null;
                ProgramProfileList.Clear();
                dgv_Program_ProfileDetail.DataSource = null;
                dgv_Program_ProfileDetail.Refresh();
                CheckProgramDeviceModelCompatibility();

                btn_Program_EditProfile.Enabled = false;
                btn_Program_DeleteProfile.Enabled = false;
            }
            // ekranın modu
            programMode = "show";

            // Clearing and restoring the selection makes the lookup report a change, so the saved
            // file is read again and any unsaved row edits are discarded.
            if (lue_Program_ProfileComboBox.EditValue != null)
            {
                string fileName = lue_Program_ProfileComboBox.EditValue.ToString();
                lue_Program_ProfileComboBox.EditValue = null;
                lue_Program_ProfileComboBox.EditValue = fileName;
            }
        }

        /// <summary>
        /// When a profile is selected, it is read into the grid and the profile buttons are
        /// enabled; clearing the selection resets the tab through the cancel handler and empties
        /// the grid.
        /// </summary>
        private void lue_Program_ProfileComboBox_EditValueChanged(object sender, EventArgs e)
        {
            if (lue_Program_ProfileComboBox.EditValue != null)
            {
                ProgramProfileRead("settings\\program\\", lue_Program_ProfileComboBox.EditValue.ToString() + ".prg");

                btn_Program_NewProfile.Enabled = true;
                btn_Program_EditProfile.Enabled = true;
                btn_Program_DeleteProfile.Enabled = true;

                // config ekranındaki nihai seçeneğimiz bu olacak.
                if (tempReading == false)
                {
                    lue_WC_ProgramProfileComboBox.EditValue = lue_Program_ProfileComboBox.EditValue;
                }
            }
            else
            {
                btn_Program_Cancel_Click(null, null);
                ProgramProfileList.Clear();
                dgv_Program_ProfileDetail.DataSource = null;
                dgv_Program_ProfileDetail.Refresh();
                CheckProgramDeviceModelCompatibility();

            }
        }

        /// <summary>
        /// Row buttons are enabled only outside show mode and only when the grid has a current row;
        /// with no current row their state stays unchanged.
        /// </summary>
        private void dgv_Program_ProfileDetail_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_Program_ProfileDetail.CurrentRow != null)
            {
                if (programMode != "show")
                {
                    btn_Program_UpdateRow.Enabled = true;
                    btn_Program_DeleteRow.Enabled = true;
                }
                else
                {
                    btn_Program_UpdateRow.Enabled = false;
                    btn_Program_DeleteRow.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Adds the given row when CurrentProcessIsInsert is true; otherwise it replaces the first
        /// row with the same Nr, and if none matches nothing is replaced. Either way the grid is
        /// rebuilt and the model labels are refreshed.
        /// </summary>
        public void SaveProgramDetail(ProgramProfile ProgramProfileDetail, bool CurrentProcessIsInsert)
        {
            if (CurrentProcessIsInsert)
            {
                ProgramProfileList.Add(ProgramProfileDetail);
            }
            else
            {
                for (int i = 0; i < ProgramProfileList.Count; i++)
                {
                    if (ProgramProfileDetail.Nr == ProgramProfileList[i].Nr)
                    {
                        ProgramProfileList[i] = ProgramProfileDetail;
                        break;
                    }
                }
            }
            LocalizeGrid();
            // The same label, sort, rebind and compatibility sequence as in ProgramProfileRead, so
            // the grid stays ordered by Nr after any change.
            dgv_Program_ProfileDetail.DataSource = null;
            ProgramProfileList = ProgramProfileList.OrderBy(r => r.Nr).ToList<ProgramProfile>();
            dgv_Program_ProfileDetail.DataSource = ProgramProfileList;
            dgv_Program_ProfileDetail.Refresh();
            CheckProgramDeviceModelCompatibility();
        }


        /// <summary>
        /// programdetay ekranına verilmek üzere 
        /// kullanılan nrlerin bool 'Seçili' haline çeviriyor.
        /// </summary>
        private bool[] GetRowNrSelectedArray()
        {
            // Has 101 entries, so program numbers must lie between 0 and 100 or indexing throws.
            // Example: rows numbered 3 and 7 set only entries 3 and 7 to true.
            bool[] rowNrSelectedArray = new bool[101];
            foreach (ProgramProfile p in ProgramProfileList)
            {
                rowNrSelectedArray[p.Nr] = true;
            }

            return rowNrSelectedArray;
        }

        private void btn_Program_AddRow_Click(object sender, EventArgs e)
        {
            // A profile holds at most 100 rows; at that count no dialog is opened.
            if (ProgramProfileList.Count() >= 100)
            {
                WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_ProgramProfileCountLimit"));
                return;
            }
            FrmProgramDetail frmProgramDetail = new FrmProgramDetail();
            ProgramProfile newProgramProfile = new ProgramProfile();
            // The dialog gets this form, the device time type, an empty profile and the table of
            // used numbers.
            frmProgramDetail.SetForm(this);
            frmProgramDetail.SetInfo(DeviceModelProgramTimeType, newProgramProfile, GetRowNrSelectedArray());
            frmProgramDetail.ShowDialog();

        }

        private void btn_Program_UpdateRow_Click(object sender, EventArgs e)
        {

            if (dgv_Program_ProfileDetail.CurrentRow != null)
            {
                FrmProgramDetail frmProgramDetail = new FrmProgramDetail();
                ProgramProfile programProfile = new ProgramProfile();
                foreach (ProgramProfile p in ProgramProfileList)
                {
                    // The row is found by comparing the text of the first grid cell with each Nr,
                    // so that column must hold the program number; if none matches, an empty
                    // profile is passed.
                    if (dgv_Program_ProfileDetail.CurrentRow.Cells[0].Value.ToString() == p.Nr.ToString())
                    {
                        programProfile = p;
                        break;
                    }
                }
                frmProgramDetail.SetForm(this);
                frmProgramDetail.SetInfo(DeviceModelProgramTimeType, programProfile, GetRowNrSelectedArray());
                frmProgramDetail.ShowDialog();
            }
        }

        /// <summary>
        /// Removes the row whose program number matches the first cell of the current row, then
        /// rebuilds the grid and the model labels.
        /// </summary>
        private void btn_Program_DeleteRow_Click(object sender, EventArgs e)
        {
            if (dgv_Program_ProfileDetail.CurrentRow != null)
            {

                foreach (ProgramProfile p in ProgramProfileList)
                {
                    if (dgv_Program_ProfileDetail.CurrentRow.Cells[0].Value.ToString() == p.Nr.ToString())
                    {
                        // The break right after Remove matters: a List must not be changed while a
                        // foreach is still enumerating it, and the field is also replaced by a new
                        // sorted list here.
                        ProgramProfileList.Remove(p);
                        LocalizeGrid();
                        dgv_Program_ProfileDetail.DataSource = null;
                        ProgramProfileList = ProgramProfileList.OrderBy(r => r.Nr).ToList<ProgramProfile>();
                        dgv_Program_ProfileDetail.DataSource = ProgramProfileList;
                        dgv_Program_ProfileDetail.Refresh();
                        break;
                    }
                }
                CheckProgramDeviceModelCompatibility();
            }
        }

        private void btn_Program_ClearGridFilter_Click(object sender, EventArgs e)
        {

        }



        #endregion Methods




    }
}
