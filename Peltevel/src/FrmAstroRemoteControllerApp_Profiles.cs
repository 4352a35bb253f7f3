/*
 * Lists the saved location and prayer profiles, and loads and saves program profiles as XML files
 * with a grid for editing them. A location profile file is also read back into the location input
 * controls. Program profile rows live in the shared ProgramProfileList. Each change to that list
 * goes through the same steps: LocalizeGrid, then sort by program number and rebind the grid, then
 * CheckProgramDeviceModelCompatibility. The buttons move between the modes held in programMode
 * ("new", "edit", "show"). editFileName holds the profile name at the moment editing starts, so
 * saving can tell a rename or a new file from an overwrite.
 */
using System;
using System.IO;
using System.Xml;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Reflection;
using Peltevel.Communication;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Peltevel
{
    public partial class FrmAstroRemoteControllerApp : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void LoadProfilesLocation(bool LoadWriteConfCombo, string SelectedItem = "")
        {
            // Only location files that pass XmlLocationDetailControl appear in the lists, so a
            // malformed .loc file is left out rather than shown.
            string[] files = FileHelper.GetFileNames(@"settings\location\", "*.loc");

            List<LookUpEditItemInfo<string>> Objects = new List<LookUpEditItemInfo<string>>();

            string itemName = "";
            foreach (var file in files)
            {
                if (XmlLocationDetailControl(file))
                {
                    // Each entry's display name and value are both the bare file name, such as
                    // "Home" for "Home.loc". Selecting an entry later rebuilds the path by adding
                    // the folder and extension again.
                    itemName = Path.GetFileNameWithoutExtension(file);
                    Objects.Add(new LookUpEditItemInfo<string>() { Name = itemName, Value = itemName });
                }
            }

            // The write-configuration combo is refilled only on request, while the location tab
            // combo is refilled every time.
            if (LoadWriteConfCombo)
                LoadLookUpEdit(lue_WC_LocationProfileComboBox, Objects);
            LoadLookUpEdit(lue_Location_ProfileComboBox, Objects);

            // The preselection applies only to the location tab combo. An empty string means no
            // selection is made.
            if (SelectedItem != "")
            {
                lue_Location_ProfileComboBox.EditValue = SelectedItem;
            }
        }

        private void LoadProfilesPrayer(bool LoadWriteConfCombo, string SelectedItem = "")
        {
            // Unlike the location list, every .pry file is listed without any content check.
            string[] files = FileHelper.GetFileNames(@"settings\prayer\", "*.pry");
            List<LookUpEditItemInfo<string>> Objects = new List<LookUpEditItemInfo<string>>();

            string itemName = "";
            foreach (var file in files)
            {
                itemName = Path.GetFileNameWithoutExtension(file);
                Objects.Add(new LookUpEditItemInfo<string>() { Name = itemName, Value = itemName });
            }

            if (LoadWriteConfCombo)
                LoadLookUpEdit(lue_WC_PrayerProfileComboBox, Objects);
            LoadLookUpEdit(lue_Prayer_ProfileComboBox, Objects);

            if (SelectedItem != "")
            {
                lue_Prayer_ProfileComboBox.EditValue = SelectedItem;
            }

        }

        /// <summary>
        /// Updates the colour of the device-model labels from the current rows: orange means the
        /// model supports the profile and gray means it does not. A type 1 (astronomical) row rules
        /// out Astro121, and a type 2 (prayer) row rules out both Astro121 and Astro221. For
        /// example, rows of types {0, 1} give Astro121 gray and Astro221 orange. An empty list
        /// leaves both orange.
        /// </summary>
        private void CheckProgramDeviceModelCompatibility()
        {
            bool Astro121Flag = true;
            bool Astro221Flag = true;
            foreach (ProgramProfile RowItem in ProgramProfileList)
            {
                if (RowItem.DetailType == 1)
                    Astro121Flag = false;
                if (RowItem.DetailType == 2)
                {
                    Astro121Flag = false;
                    Astro221Flag = false;
                }
            }
            if (Astro121Flag)
                lbl_Program_Astro121Compatibility.ForeColor = Color.FromArgb(255, 128, 0);
            else
                lbl_Program_Astro121Compatibility.ForeColor = Color.Gray;
            if (Astro221Flag)
                lbl_Program_Astro221Compatibility.ForeColor = Color.FromArgb(255, 128, 0);
            else
                lbl_Program_Astro221Compatibility.ForeColor = Color.Gray;
            // Astro321 is highlighted whatever row types are present.
            lbl_Program_Astro321Compatibility.ForeColor = Color.FromArgb(255, 128, 0);
        }

        /// <summary>
        /// Fills the display strings of every row from its numeric codes through the active
        /// language. A code outside the listed cases leaves the matching string as it was. The
        /// sub-type strings are set only for the detail type they belong to.
        /// </summary>
        private void LocalizeGrid()
        {
            foreach (ProgramProfile RowItem in ProgramProfileList)
            {
                switch (RowItem.RelayNr)
                {
                    case 0:
                        RowItem.RelayNrStr = Program.AppActiveLanguage.GetLocalizedString("Relay1");
                        break;
                    case 1:
                        RowItem.RelayNrStr = Program.AppActiveLanguage.GetLocalizedString("Relay2");
                        break;
                }

                switch (RowItem.RelayProcess)
                {
                    case 0:
                        RowItem.RelayProcessStr = Program.AppActiveLanguage.GetLocalizedString("Deactivate");
                        break;
                    case 1:
                        RowItem.RelayProcessStr = Program.AppActiveLanguage.GetLocalizedString("Activate");
                        break;
                }

                switch (RowItem.DetailType)
                {
                    case 0:
                        RowItem.DetailTypeStr = Program.AppActiveLanguage.GetLocalizedString("Standart");
                        break;
                    case 1:
                        RowItem.DetailTypeStr = Program.AppActiveLanguage.GetLocalizedString("Astronomical");
                        switch (RowItem.DetailType1)
                        {
                            case 0:
                                RowItem.DetailType1Str = Program.AppActiveLanguage.GetLocalizedString("Sunrise");
                                break;
                            case 1:
                                RowItem.DetailType1Str = Program.AppActiveLanguage.GetLocalizedString("Sunset");
                                break;
                        }
                        break;
                    case 2:
                        RowItem.DetailTypeStr = Program.AppActiveLanguage.GetLocalizedString("Prayer");
                        switch (RowItem.DetailType2)
                        {
                            case 0:
                                RowItem.DetailType2Str = Program.AppActiveLanguage.GetLocalizedString("Fajr");
                                break;
                            case 1:
                                RowItem.DetailType2Str = Program.AppActiveLanguage.GetLocalizedString("Dhuhr");
                                break;
                            case 2:
                                RowItem.DetailType2Str = Program.AppActiveLanguage.GetLocalizedString("Asr");
                                break;
                            case 3:
                                RowItem.DetailType2Str = Program.AppActiveLanguage.GetLocalizedString("Maghrib");
                                break;
                            case 4:
                                RowItem.DetailType2Str = Program.AppActiveLanguage.GetLocalizedString("Isha");
                                break;
                        }
                        break;
                }
            }
        }

        private bool ProgramProfileRead(string path, string file) // Profile read from File
        {
            try
            {
                // The list is emptied first so it holds only the rows of the file being read.
                ProgramProfileList.Clear();

                XmlDocument xdoc = new XmlDocument();
                // The folder is resolved against the current working directory, where the
                // profiles are saved, listed and deleted.
                string currentPath = Directory.GetCurrentDirectory();
                path = Path.Combine(currentPath, path);
                string filePath = Path.Combine(path, file);
                xdoc.Load(filePath);
                // Each Program element becomes one row. A missing child element makes the indexer
                // return null, which throws and ends in the catch below with false.
                XmlNodeList xlist = xdoc.SelectNodes("/Profile/Program");
                foreach (XmlNode node in xlist)
                {
                    ProgramProfile profile = new ProgramProfile();
                    profile.Nr = Convert.ToInt32(node["programNo"].InnerText);
                    profile.RelayNr = Convert.ToInt32(node["relayNumber"].InnerText);
                    profile.RelayProcess = Convert.ToInt32(node["relayState"].InnerText);
                    profile.DetailType = Convert.ToInt32(node["type"].InnerText);
                    switch (profile.DetailType)
                    {
                        case 0:
                            // A standard row stores hours, minutes and seconds in time0, time1 and
                            // time2. For example, 07, 30 and 00 give 07:30:00.
                            profile.DetailType0TimeSpan = new TimeSpan(Convert.ToInt32(node["time0"].InnerText), Convert.ToInt32(node["time1"].InnerText), Convert.ToInt32(node["time2"].InnerText));
                            profile.DetailType0Str = profile.DetailType0TimeSpan.Value.ToString();

                            profile.Zaman = profile.DetailType0TimeSpan;
                            break;
                        case 1:
                            // Astronomical and prayer rows keep only the event index in time0;
                            // time1 and time2 are ignored here.
                            profile.DetailType1 = Convert.ToInt32(node["time0"].InnerText);
                            break;
                        case 2:
                            profile.DetailType2 = Convert.ToInt32(node["time0"].InnerText);
                            break;
                    }
                    profile.Difference = Convert.ToInt16(node["minuteOffset"].InnerText);
                    profile.AppliedDays = Convert.ToInt32(node["weekDays"].InnerText);
                    // weekDays is a bit mask where bits 1 to 7 set AppliedDays1 to AppliedDays7
                    // and bit 0 is not read. For example, 006 (2 + 4) sets AppliedDays1 and
                    // AppliedDays2 only.
                    profile.AppliedDays1 = (profile.AppliedDays & (int)Math.Pow(2, 1)) > 0;
                    profile.AppliedDays2 = (profile.AppliedDays & (int)Math.Pow(2, 2)) > 0;
                    profile.AppliedDays3 = (profile.AppliedDays & (int)Math.Pow(2, 3)) > 0;
                    profile.AppliedDays4 = (profile.AppliedDays & (int)Math.Pow(2, 4)) > 0;
                    profile.AppliedDays5 = (profile.AppliedDays & (int)Math.Pow(2, 5)) > 0;
                    profile.AppliedDays6 = (profile.AppliedDays & (int)Math.Pow(2, 6)) > 0;
                    profile.AppliedDays7 = (profile.AppliedDays & (int)Math.Pow(2, 7)) > 0;
                    profile.Description = node["comment"].InnerText;
                    ProgramProfileList.Add(profile);
                }

                // Localizing and sorting are done only when there are rows. An empty file just
                // unbinds the grid.
                if (ProgramProfileList.Count() > 0)
                {
                    LocalizeGrid();
                    // The grid is unbound before the field is replaced, because
                    // OrderBy(...).ToList() produces a new list instance. The grid is then bound
                    // to that new instance.
                    dgv_Program_ProfileDetail.DataSource = null;
                    ProgramProfileList = ProgramProfileList.OrderBy(r => r.Nr).ToList();
                    dgv_Program_ProfileDetail.DataSource = ProgramProfileList;
                }
                else
                    dgv_Program_ProfileDetail.DataSource = null;

                dgv_Program_ProfileDetail.Refresh();
                // Runs for both empty and filled results, so the labels never show the previous
                // profile's state.
                CheckProgramDeviceModelCompatibility();
            }
            catch (Exception ex)
            {
                WinHelper.ShowMessageBoxError(ex.Message);
                return false;
            }
            finally
            {
            }
            return true;
        }

        private bool ProgramProfileSave(string pathParameter, string file) // Profile Save the file
        {
            // The target folder is created if needed. A false from CreateFile is reported as an
            // invalid name, and focus returns to the name box.
            FileHelper.CreateDirectory(pathParameter);
            string path = Path.Combine(pathParameter, file);
            if (!FileHelper.CreateFile(path))
            {
                WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_EnterValidFileName"));
                txt_Program_ProfileName.Focus();
                txt_Program_ProfileName.SelectAll();
                return false;
            }

            // The writer is created outside the try, so the finally block can always close the
            // root element and the file, even when a row fails to write.
            XmlTextWriter tw = new XmlTextWriter(path, System.Text.Encoding.UTF8);
            tw.Formatting = System.Xml.Formatting.Indented;
            try
            {
                tw.WriteStartDocument();
                tw.WriteStartElement("Profile");
                foreach (ProgramProfile RowItem in ProgramProfileList)
                {
                    tw.WriteStartElement("Program");
                    // Numbers are zero-padded, such as 3 as "03". The reader parses them with
                    // Convert.ToInt32, so the padding does not matter on reload.
                    tw.WriteElementString("programNo", RowItem.Nr.ToString("D2"));
                    tw.WriteElementString("relayNumber", RowItem.RelayNr.ToString("D2"));
                    tw.WriteElementString("relayState", RowItem.RelayProcess.ToString("D2"));
                    tw.WriteElementString("type", RowItem.DetailType.ToString("D2"));
                    switch (RowItem.DetailType)
                    {
                        case 0:
                            tw.WriteElementString("time0", RowItem.DetailType0TimeSpan.Value.Hours.ToString("D2"));
                            tw.WriteElementString("time1", RowItem.DetailType0TimeSpan.Value.Minutes.ToString("D2"));
                            tw.WriteElementString("time2", RowItem.DetailType0TimeSpan.Value.Seconds.ToString("D2"));
                            break;
                        case 1:
                            tw.WriteElementString("time0", RowItem.DetailType1.ToString("D2"));
                            // Astronomical and prayer rows also get time1 and time2 as "00", so
                            // every Program element has the same set of children.
                            tw.WriteElementString("time1", 0.ToString("D2"));
                            tw.WriteElementString("time2", 0.ToString("D2"));
                            break;
                        case 2:
                            tw.WriteElementString("time0", RowItem.DetailType2.ToString("D2"));
                            tw.WriteElementString("time1", 0.ToString("D2"));
                            tw.WriteElementString("time2", 0.ToString("D2"));
                            break;
                    }
                    // A positive offset is written with four digits and anything else with three.
                    // For example, 5 becomes "0005", -5 becomes "-005" and 0 becomes "000".
                    tw.WriteElementString("minuteOffset", RowItem.Difference > 0 ? RowItem.Difference.Value.ToString("D4") : RowItem.Difference.Value.ToString("D3"));
                    // The day bit mask is written as at least three digits, such as 6 as "006".
                    tw.WriteElementString("weekDays", RowItem.AppliedDays.ToString("D3"));
                    tw.WriteElementString("comment", RowItem.Description);
                    tw.WriteEndElement();
                }
            }
            catch (Exception ex)
            {
                WinHelper.ShowMessageBoxError(ex.Message);
                return false;
            }
            finally
            {
                // This closes the Profile root element, whichever way the try block ended.
                tw.WriteEndElement();
                tw.Close();
            }
            return true;
        }

        #region Program Profile Prime Buttons
        private void btn_Program_NewProfile_Click(object sender, EventArgs e)
        {
            // The combo is swapped for an empty name box, and the grid is switched to insert-only
            // editing.
            lue_Program_ProfileComboBox.Visible = false;
            txt_Program_ProfileName.Visible = true;
            txt_Program_ProfileName.Text = string.Empty;
            txt_Program_ProfileName.Focus();
            txt_Program_ProfileName.SelectAll();
            // editFileName becomes empty here, which tells the save handler there is no existing
            // file to rename.
            editFileName = txt_Program_ProfileName.Text;
            btn_Program_SaveProfile.Enabled = true;
            btn_Program_Cancel.Enabled = true;
            btn_Program_NewProfile.Enabled = false;
            btn_Program_EditProfile.Enabled = false;
            btn_Program_DeleteProfile.Enabled = false;
            btn_Program_AddRow.Enabled = true;
            btn_Program_UpdateRow.Enabled = false;
            btn_Program_DeleteRow.Enabled = false;
            ProgramProfileList.Clear();
            dgv_Program_ProfileDetail.DataSource = null;
            dgv_Program_ProfileDetail.Refresh();
            CheckProgramDeviceModelCompatibility();
            // In "new" mode, cancelling clears the selection and the grid, and row selection
            // enables the row buttons.
            programMode = "new";
        }

        private void btn_Program_EditProfile_Click(object sender, EventArgs e)
        {
            lue_Program_ProfileComboBox.Visible = false;
            txt_Program_ProfileName.Visible = true;
            txt_Program_ProfileName.Text = lue_Program_ProfileComboBox.EditValue.ToString();
            txt_Program_ProfileName.Focus();
            txt_Program_ProfileName.SelectAll();
            // The current profile name is kept, so the save handler can detect a rename and move
            // the old file first.
            editFileName = txt_Program_ProfileName.Text;
            btn_Program_SaveProfile.Enabled = true;
            btn_Program_Cancel.Enabled = true;
            btn_Program_NewProfile.Enabled = false;
            btn_Program_EditProfile.Enabled = false;
            btn_Program_DeleteProfile.Enabled = false;
            btn_Program_AddRow.Enabled = true;
            // The mode is set before the selection handler is called, so that handler sees "edit"
            // and enables the update and delete row buttons for the current row.
            programMode = "edit";
            dgv_Program_ProfileDetail_SelectionChanged(null, null);
        }

        private void btn_Program_DeleteProfile_Click(object sender, EventArgs e)
        {
            if (!WinHelper.ShowMessageBoxQuestion(Program.AppActiveLanguage.GetLocalizedString("MSG_ASK_DeleteProfile")))
                return;

            // The path is rebuilt from the selected name by adding the folder and the .prg
            // extension.
            string profilePath = Path.Combine(@"settings\program\", lue_Program_ProfileComboBox.EditValue + ".prg");
            FileHelper.DeleteFile(profilePath);
            // The profile lists are reloaded so the deleted file disappears from both program
            // combos.
            LoadProfilesProgram(true);
            lue_Program_ProfileComboBox.EditValue = null;
            btn_Program_EditProfile.Enabled = false;
            btn_Program_DeleteProfile.Enabled = false;
            btn_Program_UpdateRow.Enabled = false;
            btn_Program_DeleteRow.Enabled = false;
            ProgramProfileList.Clear();
            dgv_Program_ProfileDetail.DataSource = null;
            dgv_Program_ProfileDetail.Refresh();
            CheckProgramDeviceModelCompatibility();
            programMode = "show";
        }

        private void btn_Program_SaveProfile_Click(object sender, EventArgs e)
        {
            bool isProfileNameInvalid = false;

            // The name must be one or more letters, digits, underscores or spaces. This rejects an
            // empty name and any path characters.
            var regex = new Regex(@"^[\w ]+$");
            if (!regex.IsMatch(txt_Program_ProfileName.Text)) isProfileNameInvalid = true;

            string[] files = FileHelper.GetFileNames(@"settings\program\", "*.prg");
            // The duplicate check is skipped when the name is unchanged, so an edited profile can
            // overwrite its own file. The comparison ignores case. For example, a new "home" is
            // rejected when Home.prg exists.
            if (txt_Program_ProfileName.Text != editFileName)
            {
                foreach (var file in files)
                {
                    if (string.Equals(txt_Program_ProfileName.Text, Path.GetFileNameWithoutExtension(file), StringComparison.OrdinalIgnoreCase))
                    {
                        isProfileNameInvalid = true;
                    }
                }
            }

            if (isProfileNameInvalid)
            {
                WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_EnterValidFileName"));
                return;
            }

            // A renamed existing profile is moved first, and the save below then overwrites the
            // moved file with the current rows. A new profile (empty editFileName) skips this
            // step.
            if (txt_Program_ProfileName.Text != editFileName && editFileName != string.Empty)
            {
                string currentName = Path.Combine(@"settings\program\", editFileName + ".prg");
                string newName = Path.Combine(@"settings\program\", txt_Program_ProfileName.Text + ".prg");
                if (!FileHelper.RenameFile(currentName, newName))
                {
                    WinHelper.ShowMessageBoxError(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_EnterValidFileName"));
                    txt_Program_ProfileName.Focus();
                    txt_Program_ProfileName.SelectAll();
                    return;
                }
            }

            if (!ProgramProfileSave(@"settings\program\", txt_Program_ProfileName.Text + ".prg"))
            {
                return;
            }

            // The lists are reloaded with the saved name selected, and the tab returns to view
            // mode.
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
            programMode = "show";
        }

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

            // A new, unsaved profile, or a tempReading state, has no file to fall back to, so the
            // selection and grid are cleared instead of reloaded.
            if (tempReading || programMode == "new")
            {
                lue_Program_ProfileComboBox.EditValue = null;
                ProgramProfileList.Clear();
                dgv_Program_ProfileDetail.DataSource = null;
                dgv_Program_ProfileDetail.Refresh();
                CheckProgramDeviceModelCompatibility();
                btn_Program_EditProfile.Enabled = false;
                btn_Program_DeleteProfile.Enabled = false;
            }

            // Mode is reset before the reselect below, so any handler that runs during it sees
            // "show".
            programMode = "show";
            if (lue_Program_ProfileComboBox.EditValue != null)
            {
                // Assigning null and then the same name makes the value actually change twice,
                // where assigning the same name alone would not be a change. If this reenters
                // through the combo's change handler, the value is null at that moment, so the
                // inner call skips this block.
                string item = lue_Program_ProfileComboBox.EditValue.ToString();
                lue_Program_ProfileComboBox.EditValue = null;
                lue_Program_ProfileComboBox.EditValue = item;
            }
        }

        private void lue_Program_ProfileComboBox_EditValueChanged(object sender, EventArgs e)
        {
            if (lue_Program_ProfileComboBox.EditValue != null)
            {
                // Selecting a profile reloads its rows from disk, replacing whatever the grid
                // held.
                ProgramProfileRead(@"settings\program\", lue_Program_ProfileComboBox.EditValue + ".prg");
                btn_Program_NewProfile.Enabled = true;
                btn_Program_EditProfile.Enabled = true;
                btn_Program_DeleteProfile.Enabled = true;
                // The write-configuration combo follows the selection unless tempReading is set.
                if (!tempReading) lue_WC_ProgramProfileComboBox.EditValue = lue_Program_ProfileComboBox.EditValue;
            }
            else
            {
                // With no selection, editing is cancelled and the grid is emptied.
                btn_Program_Cancel_Click(null, null);
                ProgramProfileList.Clear();
                dgv_Program_ProfileDetail.DataSource = null;
                dgv_Program_ProfileDetail.Refresh();
                CheckProgramDeviceModelCompatibility();
            }
        }

        private void dgv_Program_ProfileDetail_SelectionChanged(object sender, EventArgs e)
        {
            // The row buttons are only enabled outside "show" mode. When there is no current row,
            // their state is left as it is.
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
        /// Adds a row, or replaces an existing one, then reruns the same localize, sort, rebind and
        /// compatibility steps as a file read.
        /// </summary>
        public void SaveProgramDetail(ProgramProfile ProgramProfileDetail, bool CurrentProcessIsInsert)
        {
            if (CurrentProcessIsInsert)
            {
                ProgramProfileList.Add(ProgramProfileDetail);
            }
            else
            {
                // An update replaces the first row with the same program number. If no row
                // matches, the list is left unchanged.
                int counter = 0;
                foreach (ProgramProfile RowItem in ProgramProfileList)
                {
                    if (ProgramProfileDetail.Nr == RowItem.Nr)
                    {
                        ProgramProfileList[counter] = ProgramProfileDetail;
                        break;
                    }
                    counter += 1;
                }
            }

            LocalizeGrid();
            dgv_Program_ProfileDetail.DataSource = null;
            ProgramProfileList = ProgramProfileList.OrderBy(r => r.Nr).ToList();
            dgv_Program_ProfileDetail.DataSource = ProgramProfileList;
            dgv_Program_ProfileDetail.Refresh();
            CheckProgramDeviceModelCompatibility();
        }

        /// <summary>
        /// Builds a table of program numbers in use, indexed 0 to 100. For example, rows numbered 1
        /// and 5 set entries 1 and 5 to true. A number outside 0 to 100 throws
        /// IndexOutOfRangeException.
        /// </summary>
        private bool[] GetRowNrSelectedArray()
        {
            bool[] list = new bool[101];
            foreach (ProgramProfile RowItem in ProgramProfileList)
            {
                list[RowItem.Nr] = true;
            }
            return list;
        }

        private void btn_Program_AddRow_Click(object sender, EventArgs e)
        {
            // A profile holds at most 100 rows.
            if (ProgramProfileList.Count() >= 100)
            {
                WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_ProgramProfileCountLimit"));
                return;
            }
            FrmProgramDetail frmProgramDetail = new FrmProgramDetail();
            ProgramProfile profileTemp = new ProgramProfile();
            frmProgramDetail.SetForm(this);
            // The detail dialog gets a blank profile plus the used-number table, and the call is
            // modal.
            frmProgramDetail.SetInfo(3, profileTemp, GetRowNrSelectedArray());
            frmProgramDetail.ShowDialog();
        }

        private void btn_Program_UpdateRow_Click(object sender, EventArgs e)
        {
            if (dgv_Program_ProfileDetail.CurrentRow != null)
            {
                FrmProgramDetail frmProgramDetail = new FrmProgramDetail();
                ProgramProfile profileTemp = new ProgramProfile();
                foreach (ProgramProfile RowItem in ProgramProfileList)
                {
                    // The grid row is matched to a list entry by comparing its first cell with
                    // each Nr as text.
                    if (dgv_Program_ProfileDetail.CurrentRow.Cells[0].Value.ToString() == RowItem.Nr.ToString())
                    {
                        // The list entry itself is passed, not a copy. If no entry matches, the
                        // dialog gets the blank profile made above.
                        profileTemp = RowItem;
                        break;
                    }
                }
                frmProgramDetail.SetForm(this);
                frmProgramDetail.SetInfo(3, profileTemp, GetRowNrSelectedArray());
                frmProgramDetail.ShowDialog();
            }
        }

        private void btn_Program_DeleteRow_Click(object sender, EventArgs e)
        {
            if (dgv_Program_ProfileDetail.CurrentRow != null)
            {
                int counter = 0;
                foreach (ProgramProfile RowItem in ProgramProfileList)
                {
                    if (dgv_Program_ProfileDetail.CurrentRow.Cells[0].Value.ToString() == RowItem.Nr.ToString())
                    {
                        // The loop breaks right after Remove, because continuing a foreach over a
                        // modified List would throw on the next step.
                        ProgramProfileList.Remove(RowItem);
                        LocalizeGrid();
                        dgv_Program_ProfileDetail.DataSource = null;
                        ProgramProfileList = ProgramProfileList.OrderBy(r => r.Nr).ToList();
                        dgv_Program_ProfileDetail.DataSource = ProgramProfileList;
                        dgv_Program_ProfileDetail.Refresh();
                        break;
                    }
                    counter += 1;
                }
                CheckProgramDeviceModelCompatibility();
            }
        }

        private void btn_Program_ClearGridFilter_Click(object sender, EventArgs e)
        {
        }
        #endregion

        private bool LocationProfileRead(string path, string file) // Profile read from File
        {
            try
            {
                XmlDocument xdoc = new XmlDocument();
                string currentPath = Directory.GetCurrentDirectory();
                path = Path.Combine(currentPath, path);
                string filePath = Path.Combine(path, file);
                xdoc.Load(filePath);
                // For each Konum element, the location controls are overwritten. With several
                // elements, the last one wins.
                XmlNodeList xlist = xdoc.SelectNodes("/Profile/Konum");
                foreach (XmlNode node in xlist)
                {
                    // The location radio-button handler runs before the fields are filled.
                    rb_Location_CheckedChanged(null, null);

                    // Degree, minute and second parts go into the numeric editors as integers.
                    nud_Location_LatitudeDegree.Value = Convert.ToInt32(node["LAT_DEG"].InnerText);
                    nud_Location_LatitudeMinute.Value = Convert.ToInt32(node["LAT_DK"].InnerText);
                    nud_Location_LatitudeSecond.Value = Convert.ToInt32(node["LAT_SN"].InnerText);
                    nud_Location_LongitudeDegree.Value = Convert.ToInt32(node["LONG_DEG"].InnerText);
                    nud_Location_LongitudeMinute.Value = Convert.ToInt32(node["LONG_DK"].InnerText);
                    nud_Location_LongitudeSecond.Value = Convert.ToInt32(node["LONG_SN"].InnerText);

                    // The decimal coordinates are parsed with the invariant culture, where the
                    // decimal separator is '.', and shown with two decimals. For example,
                    // "41.0082" is shown as "41.01" in the display culture's format.
                    txt_Location_Latitude.Text = decimal.Parse(node["LAT"].InnerText, CultureInfo.InvariantCulture).ToString("F2");
                    txt_Location_Longitude.Text = decimal.Parse(node["LONG"].InnerText, CultureInfo.InvariantCulture).ToString("F2");

                    txt_Location_Region.Text = node["BOLGE"].InnerText;
                    txt_Location_SubRegion.Text = node["ALT_BOLGE"].InnerText;
                    lue_Location_TimeZone.EditValue = (float)decimal.Parse(node["UTC"].InnerText);
                    lue_Location_DSTMethod.EditValue = Convert.ToInt32(node["DST"].InnerText);
                    // The start and end fields of the DST rule are read only when the DST method
                    // is 3. For other methods these elements are not read, so they may be absent.
                    if (lue_Location_DSTMethod.EditValue != null && lue_Location_DSTMethod.EditValue.ToString() == "3")
                    {
                        lue_Location_DSTMonthStart.EditValue = Convert.ToInt32(node["DST_AY1"].InnerText);
                        lue_Location_DSTMonthEnd.EditValue = Convert.ToInt32(node["DST_AY2"].InnerText);
                        lue_Location_DSTWeekStart.EditValue = Convert.ToInt32(node["DST_HAFTA1"].InnerText);
                        lue_Location_DSTWeekEnd.EditValue = Convert.ToInt32(node["DST_HAFTA2"].InnerText);
                        lue_Location_DSTDayStart.EditValue = Convert.ToInt32(node["DST_GUN1"].InnerText);
                        lue_Location_DSTDayEnd.EditValue = Convert.ToInt32(node["DST_GUN2"].InnerText);
                        ts_Location_DSTTimeStart.EditValue = node["DST_ZAMAN1"].InnerText;
                        ts_Location_DSTTimeEnd.EditValue = node["DST_ZAMAN2"].InnerText;
                    }
                }

            }
            catch (Exception ex)
            {
                WinHelper.ShowMessageBoxError(ex.Message);
                return false;
            }
            finally
            {

            }
            return true;
        }
    }
}
