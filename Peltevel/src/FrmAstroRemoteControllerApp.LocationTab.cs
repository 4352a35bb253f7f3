/*
 * Drives the location tab of the form: a profile combo box picks a saved .loc XML file under
 * settings\location, and the New, Edit, Save, Cancel and Delete buttons switch the tab between a
 * view state and an editing state by changing which controls are visible and enabled. The string
 * field locationMode ("new", "edit", "show") and editFileName, the name a profile had when editing
 * began, are shared between the button handlers. Save uses editFileName to decide whether to check
 * the name for duplicates and whether to rename the old file before LocationProfileSave writes it.
 * Latitude and longitude are each held twice, as decimal text and as degree, minute and second
 * editors, and paired handlers guarded by locationTextConverting keep the two in step. The DST
 * method lookup decides which DST fields can be edited and fills preset values, and
 * LoadLocationTabInfo fills LocationList from an embedded XML resource.
 */
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using System.Resources;
using System.Globalization;
using System.IO.Ports;
using System.Net.Sockets;
using System.IO;
using System.Text;
using Microsoft.Win32;
using DevExpress.Utils;
using System.Management;
using System.Text.RegularExpressions;
using System.Xml;


namespace Peltevel
{
    public partial class FrmAstroRemoteControllerApp : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Writes the current tab contents to pathParameter\file as a Profile/Konum XML document
        /// and returns true on success. If the file cannot be created or a write throws, it shows a
        /// message and returns false, and Save then stops before restoring the view. The degree,
        /// minute and second editors are written with the current culture's ToString. LAT and LONG
        /// are parsed from the text boxes in the current culture and written in invariant culture,
        /// so "41,25" under a comma culture is stored as 41.25.
        /// </summary>
        private bool LocationProfileSave(string pathParameter, string file)
        {
            FileHelper.CreateDirectory(pathParameter);
            string filePath = Path.Combine(pathParameter, file);

            // When CreateFile reports failure, the name box is focused and its text selected so
            // the user can type another name.
            if (!FileHelper.CreateFile(filePath))
            {
                WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_EnterValidFileName"), "");
                txt_Location_ProfileName.Focus();
                txt_Location_ProfileName.SelectAll();
                return false;
            }

            // The writer opens the path only after CreateFile has succeeded, and it writes
            // indented UTF-8.
            XmlTextWriter xmlWriter = new XmlTextWriter(filePath, Encoding.UTF8);
            xmlWriter.Formatting = Formatting.Indented;

            try
            {

                xmlWriter.WriteStartDocument();
                xmlWriter.WriteStartElement("Profile");
                xmlWriter.WriteStartElement("Konum");
                // Profiles saved from this tab always have empty SEHIR and ILCE and have CUSTOM
                // set to "True", whatever was picked in the region lookups.
                xmlWriter.WriteElementString("SEHIR", string.Empty);
                xmlWriter.WriteElementString("ILCE", string.Empty);
                xmlWriter.WriteElementString("CUSTOM", "True");
                xmlWriter.WriteElementString("LAT_DEG", nud_Location_LatitudeDegree.Value.ToString());
                xmlWriter.WriteElementString("LAT_DK", nud_Location_LatitudeMinute.Value.ToString());
                xmlWriter.WriteElementString("LAT_SN", nud_Location_LatitudeSecond.Value.ToString());
                xmlWriter.WriteElementString("LONG_DEG", nud_Location_LongitudeDegree.Value.ToString());
                xmlWriter.WriteElementString("LONG_DK", nud_Location_LongitudeMinute.Value.ToString());
                xmlWriter.WriteElementString("LONG_SN", nud_Location_LongitudeSecond.Value.ToString());
                xmlWriter.WriteElementString("LAT", Convert.ToDecimal(txt_Location_Latitude.Text).ToString(CultureInfo.InvariantCulture));
                xmlWriter.WriteElementString("LONG", Convert.ToDecimal(txt_Location_Longitude.Text).ToString(CultureInfo.InvariantCulture));
                xmlWriter.WriteElementString("BOLGE", txt_Location_Region.Text);
                xmlWriter.WriteElementString("ALT_BOLGE", txt_Location_SubRegion.Text);
                xmlWriter.WriteElementString("UTC", lue_Location_TimeZone.EditValue.ToString());
                xmlWriter.WriteElementString("DST", lue_Location_DSTMethod.EditValue.ToString());

                // Only DST method "3" stores the eight custom DST values. For every other method
                // the same elements are written empty, so each saved profile has the same set of
                // elements.
                if (lue_Location_DSTMethod.EditValue.ToString() == "3")
                {
                    xmlWriter.WriteElementString("DST_AY1", lue_Location_DSTMonthStart.EditValue.ToString());
                    xmlWriter.WriteElementString("DST_AY2", lue_Location_DSTMonthEnd.EditValue.ToString());
                    xmlWriter.WriteElementString("DST_HAFTA1", lue_Location_DSTWeekStart.EditValue.ToString());
                    xmlWriter.WriteElementString("DST_HAFTA2", lue_Location_DSTWeekEnd.EditValue.ToString());
                    xmlWriter.WriteElementString("DST_GUN1", lue_Location_DSTDayStart.EditValue.ToString());
                    xmlWriter.WriteElementString("DST_GUN2", lue_Location_DSTDayEnd.EditValue.ToString());
                    xmlWriter.WriteElementString("DST_ZAMAN1", ts_Location_DSTTimeStart.Text);
                    xmlWriter.WriteElementString("DST_ZAMAN2", ts_Location_DSTTimeEnd.Text);
                }
                else
                {
                    xmlWriter.WriteElementString("DST_AY1", string.Empty);
                    xmlWriter.WriteElementString("DST_AY2", string.Empty);
                    xmlWriter.WriteElementString("DST_HAFTA1", string.Empty);
                    xmlWriter.WriteElementString("DST_HAFTA2", string.Empty);
                    xmlWriter.WriteElementString("DST_GUN1", string.Empty);
                    xmlWriter.WriteElementString("DST_GUN2", string.Empty);
                    xmlWriter.WriteElementString("DST_ZAMAN1", string.Empty);
                    xmlWriter.WriteElementString("DST_ZAMAN2", string.Empty);
                }

                // This closes Konum; Profile is closed in the finally block.
                xmlWriter.WriteEndElement();
            }
            catch (Exception ex)
            {
                // Any exception while writing, for example from Convert.ToDecimal or from a null
                // EditValue, is shown to the user and turns into a false result. The finally block
                // still runs before the method returns.
                WinHelper.ShowMessageBoxError(ex.Message, "");
                return false;
            }
            finally
            {
                // This runs on both the success path and the error path: it closes the remaining
                // open element and then the writer, so the file is released.
                xmlWriter.WriteEndElement();
                xmlWriter.Close();
            }

            return true;
        }

        /// <summary>
        /// Starts a new profile with an empty name box. editFileName becomes the empty string,
        /// which Save reads as "no existing file", so Save skips renaming and checks the name
        /// against every stored profile.
        /// </summary>
        private void btn_Location_NewProfile_Click(object sender, EventArgs e)
        {
            lue_Location_ProfileComboBox.Visible = false;
            txt_Location_ProfileName.Visible = true;
            txt_Location_ProfileName.Text = string.Empty;
            txt_Location_ProfileName.Focus();
            txt_Location_ProfileName.SelectAll();
            editFileName = txt_Location_ProfileName.Text;

            // Editing state: the detail group, Save and Cancel are switched on, and New, Edit and
            // Delete are switched off until Save or Cancel restores them.
            gb_Location_ProfileDetail.Enabled = true;
            btn_Location_SaveProfile.Enabled = true;
            btn_Location_Cancel.Enabled = true;

            btn_Location_NewProfile.Enabled = false;
            btn_Location_EditProfile.Enabled = false;
            btn_Location_DeleteProfile.Enabled = false;

            // The four groups are disabled and then enabled again, so they end up enabled.
            gb_Location_SelectFromList.Enabled = false;
            gb_Location_Latitude.Enabled = false;
            gb_Location_Longitude.Enabled = false;
            gb_Location_RegionSubregionTimezone.Enabled = false;
            gb_Location_SelectFromList.Enabled = true;
            gb_Location_Latitude.Enabled = true;
            gb_Location_Longitude.Enabled = true;
            gb_Location_RegionSubregionTimezone.Enabled = true;

            lue_Location_Region.EditValue = null;
            lue_Location_SubRegion.EditValue = null;
            txt_Location_Latitude.Text = string.Empty;
            txt_Location_Longitude.Text = string.Empty;
            txt_Location_Region.Text = string.Empty;
            txt_Location_SubRegion.Text = string.Empty;
            lue_Location_TimeZone.EditValue = null;

            // Called directly with null arguments to apply the manual-entry layout; the handler
            // reads neither argument.
            rb_Location_CheckedChanged(null, null);

            lue_Location_DSTMethod.EditValue = null;
            // Clearing the DST method and then calling its handler disables and empties all DST
            // fields, because that is what the handler does for a null method.
            lue_Location_DSTMethod_EditValueChanged(null, null);

            // Cancel reads this value to decide whether to wipe the fields.
            locationMode = "new";
        }

        /// <summary>
        /// Starts editing the selected profile. The name box is filled with the combo's value, and
        /// editFileName keeps that name so Save can tell an unchanged name from a rename. The combo
        /// must hold a value here, because EditValue.ToString is called on it. The field values
        /// stay as they were loaded.
        /// </summary>
        private void btn_Location_EditProfile_Click(object sender, EventArgs e)
        {
            lue_Location_ProfileComboBox.Visible = false;
            txt_Location_ProfileName.Visible = true;
            txt_Location_ProfileName.Text = lue_Location_ProfileComboBox.EditValue.ToString();
            txt_Location_ProfileName.Focus();
            txt_Location_ProfileName.SelectAll();
            editFileName = txt_Location_ProfileName.Text;

            gb_Location_ProfileDetail.Enabled = true;
            btn_Location_SaveProfile.Enabled = true;
            btn_Location_Cancel.Enabled = true;

            btn_Location_NewProfile.Enabled = false;
            btn_Location_EditProfile.Enabled = false;
            btn_Location_DeleteProfile.Enabled = false;

            rb_Location_CheckedChanged(null, null);

            locationMode = "edit";
        }

        /// <summary>
        /// After the user confirms, removes the selected profile's .loc file, reloads the profile
        /// list and clears the form. Edit and Delete stay disabled until another profile is chosen
        /// in the combo.
        /// </summary>
        private void btn_Location_DeleteProfile_Click(object sender, EventArgs e)
        {
            if (!WinHelper.ShowMessageBoxQuestion(Program.AppActiveLanguage.GetLocalizedString("MSG_ASK_DeleteProfile"), ""))
            { return; }

            // Uses the same folder and extension as Save and the combo change handler, so the file
            // name is the combo value plus ".loc".
            string profilePath = Path.Combine("settings\\location\\", lue_Location_ProfileComboBox.EditValue.ToString() + ".loc");
            FileHelper.DeleteFile(profilePath);
            LoadProfilesLocation(true, "");

            // Setting the combo to null can raise its EditValueChanged handler, which for null
            // calls btn_Location_Cancel_Click to restore the view layout.
            lue_Location_ProfileComboBox.EditValue = null;

            lue_Location_Region.EditValue = null;
            lue_Location_SubRegion.EditValue = null;
            txt_Location_Latitude.Text = string.Empty;
            txt_Location_Longitude.Text = string.Empty;
            txt_Location_Region.Text = string.Empty;
            txt_Location_SubRegion.Text = string.Empty;
            lue_Location_TimeZone.EditValue = null;

            lue_Location_DSTMethod.EditValue = null;

            btn_Location_EditProfile.Enabled = false;
            btn_Location_DeleteProfile.Enabled = false;

            locationMode = "show";

        }


        /// <summary>
        /// Checks the form step by step and returns with a warning at the first check that fails.
        /// It then renames the old file if the name changed, writes the profile, reloads the list
        /// and returns the tab to view mode.
        /// </summary>
        private void btn_Location_SaveProfile_Click(object sender, EventArgs e)
        {
            bool isProfileNameInvalid = false;

            // The name must be one or more letters, digits, underscores or spaces, so an empty
            // name, or one containing '.', '-' or a path separator, fails.
            Regex reg = new Regex(@"^[\w ]+$");
            if (!reg.IsMatch(txt_Location_ProfileName.Text))
            {
                isProfileNameInvalid = true;
            }

            string[] profiles = FileHelper.GetFileNames("settings\\location\\", "*.loc");

            // The duplicate check is skipped when the name equals editFileName, so an edited
            // profile that keeps its name does not collide with its own file. This comparison is
            // case-sensitive but the one inside the loop is not: renaming "Home" to "home" enters
            // the loop, matches the existing Home.loc and is rejected.
            if (txt_Location_ProfileName.Text != editFileName)
            {
                foreach (string profileName in profiles)
                {
                    if (string.Equals(txt_Location_ProfileName.Text, Path.GetFileNameWithoutExtension(profileName), StringComparison.OrdinalIgnoreCase))
                    {
                        isProfileNameInvalid = true;
                    }
                }
            }



            if (isProfileNameInvalid)
            {
                WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_EnterValidFileName"), "");
                return;
            }

            // The decimal text fields are checked as well as the numeric editors, because
            // LocationProfileSave converts them with Convert.ToDecimal after it has emptied the
            // file, which would throw on text that is no number.
            if (nud_Location_LatitudeDegree.Text == "" || nud_Location_LatitudeMinute.Text == "" || nud_Location_LatitudeSecond.Text == "" || nud_Location_LongitudeDegree.Text == "" || nud_Location_LongitudeMinute.Text == "" || nud_Location_LongitudeSecond.Text == "" || !decimal.TryParse(txt_Location_Latitude.Text, out _) || !decimal.TryParse(txt_Location_Longitude.Text, out _))
            {
                WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_EnterValidLatitudeLongitude"), "");
                return;
            }

            // The region text is upper-cased with the current culture, and the dotted 'İ' is then
            // replaced by 'I'. Under a Turkish culture, for example, "istanbul" becomes "ISTANBUL"
            // rather than "İSTANBUL". An empty region is stored as eight underscores. These
            // changes to the text boxes remain even if a later check returns.
            txt_Location_Region.Text = txt_Location_Region.Text.ToUpper();
            txt_Location_Region.Text = txt_Location_Region.Text.Replace('İ', 'I');
            if (txt_Location_Region.Text == "") { txt_Location_Region.Text = "________"; }

            txt_Location_SubRegion.Text = txt_Location_SubRegion.Text.ToUpper();
            txt_Location_SubRegion.Text = txt_Location_SubRegion.Text.Replace('İ', 'I');
            if (txt_Location_SubRegion.Text == "") { txt_Location_SubRegion.Text = "________"; }

            // A time zone must be chosen, because its EditValue.ToString is written as UTC.
            if (lue_Location_TimeZone.EditValue == null)
            {
                WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_EnterValidTimeZone"), "");
                return;
            }

            if (lue_Location_DSTMethod.EditValue == null)
            {
                WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_SelectDSTMethod"), "");
                return;
            }
            else
            {
                // Method "3" needs all six month, week and day lookups to be filled. The two time
                // editors are not checked here; the DST handler sets them to "00:00:00" when the
                // method is picked.
                if (lue_Location_DSTMethod.EditValue.ToString() == "3")
                {
                    if (lue_Location_DSTMonthStart.EditValue == null || lue_Location_DSTMonthEnd.EditValue == null || lue_Location_DSTWeekStart.EditValue == null || lue_Location_DSTWeekEnd.EditValue == null || lue_Location_DSTDayStart.EditValue == null || lue_Location_DSTDayEnd.EditValue == null)
                    {
                        WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_SelectDSTMethodInfo"), "");
                        return;
                    }
                }
            }

            // A rename happens only in edit mode, because new profiles have an empty editFileName.
            // The old file is moved first, so the write below goes to the renamed file rather than
            // leaving the old file behind.
            if (txt_Location_ProfileName.Text != editFileName && editFileName != string.Empty)
            {
                string oldFileName = Path.Combine("settings\\location\\", editFileName + ".loc");
                string newFileName = Path.Combine("settings\\location\\", txt_Location_ProfileName.Text + ".loc");

                if (!FileHelper.RenameFile(oldFileName, newFileName))
                {
                    WinHelper.ShowMessageBoxError(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_EnterValidFileName"), "");
                    txt_Location_ProfileName.Focus();
                    txt_Location_ProfileName.SelectAll();
                    return;
                }
            }

            // On false, LocationProfileSave has already shown its message. The tab stays in the
            // editing state so the user can correct the input and save again.
            if (!LocationProfileSave("settings\\location\\", txt_Location_ProfileName.Text + ".loc"))
            {
                return;
            }

            // Reloads the profile list, passing the saved name.
            LoadProfilesLocation(true, txt_Location_ProfileName.Text);

            lue_Location_ProfileComboBox.Visible = true;
            txt_Location_ProfileName.Visible = false;

            gb_Location_ProfileDetail.Enabled = false;
            btn_Location_SaveProfile.Enabled = false;
            btn_Location_Cancel.Enabled = false;

            btn_Location_NewProfile.Enabled = true;
            btn_Location_EditProfile.Enabled = true;
            btn_Location_DeleteProfile.Enabled = true;

            WinHelper.ShowMessageBoxInformation(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_SaveProfileSuccess"), "");
            // After a successful save the mode returns to "show", so a later Cancel will not wipe
            // the fields.
            locationMode = "show";

        }

        /// <summary>
        /// Restores the view layout and buttons and wipes the fields when tempReading is set or a
        /// new profile was being entered. It then selects the current profile again so its saved
        /// values replace any unsaved edits.
        /// </summary>
        private void btn_Location_Cancel_Click(object sender, EventArgs e)
        {
            lue_Location_ProfileComboBox.Visible = true;
            txt_Location_ProfileName.Visible = false;

            gb_Location_ProfileDetail.Enabled = false;
            btn_Location_SaveProfile.Enabled = false;
            btn_Location_Cancel.Enabled = false;

            btn_Location_NewProfile.Enabled = true;
            btn_Location_EditProfile.Enabled = true;
            btn_Location_DeleteProfile.Enabled = true;

            // When tempReading is true the form is emptied, whatever the mode.
            if (tempReading)
            {
                lue_Location_ProfileComboBox.EditValue = null;
                lue_Location_Region.EditValue = null;
                lue_Location_SubRegion.EditValue = null;
                txt_Location_Latitude.Text = string.Empty;
                txt_Location_Longitude.Text = string.Empty;
                txt_Location_Region.Text = string.Empty;
                txt_Location_SubRegion.Text = string.Empty;
                lue_Location_TimeZone.EditValue = null;
                lue_Location_DSTMethod.EditValue = null;
                btn_Location_EditProfile.Enabled = false;
                btn_Location_DeleteProfile.Enabled = false;
            }

            // A new profile has no file to return to, so the combo and the fields are emptied and
            // Edit and Delete are disabled.
            if (locationMode == "new")
            {
                lue_Location_ProfileComboBox.EditValue = null;
                lue_Location_Region.EditValue = null;
                lue_Location_SubRegion.EditValue = null;
                txt_Location_Latitude.Text = string.Empty;
                txt_Location_Longitude.Text = string.Empty;
                txt_Location_Region.Text = string.Empty;
                txt_Location_SubRegion.Text = string.Empty;
                lue_Location_TimeZone.EditValue = null;
                lue_Location_DSTMethod.EditValue = null;
                btn_Location_EditProfile.Enabled = false;
                btn_Location_DeleteProfile.Enabled = false;
            }

            // This is set before the re-selection below on purpose. Assigning null to the combo
            // can re-enter this method through the combo handler. In that nested call the mode is
            // already "show" and the combo is null, so it skips both the "new" wipe and the
            // re-selection and ends there.
            locationMode = "show";

            if (lue_Location_ProfileComboBox.EditValue != null)
            {
                // Assigning null and then the same name forces a change event even though the name
                // is unchanged. The profile file is then read again through
                // lue_Location_ProfileComboBox_EditValueChanged.
                string ProfileName = lue_Location_ProfileComboBox.EditValue.ToString();
                lue_Location_ProfileComboBox.EditValue = null;
                lue_Location_ProfileComboBox.EditValue = ProfileName;
            }


        }

        /// <summary>
        /// Choosing a profile reads its file into the form and enables New, Edit and Delete;
        /// clearing the choice goes through Cancel.
        /// </summary>
        private void lue_Location_ProfileComboBox_EditValueChanged(object sender, EventArgs e)
        {
            if (lue_Location_ProfileComboBox.EditValue != null)
            {
                LocationProfileRead("settings\\location\\", lue_Location_ProfileComboBox.EditValue.ToString() + ".loc");

                btn_Location_NewProfile.Enabled = true;
                btn_Location_EditProfile.Enabled = true;
                btn_Location_DeleteProfile.Enabled = true;
                // When tempReading is false, the choice is also copied to
                // lue_WC_LocationProfileComboBox so both combos show the same profile.
                if (!tempReading)
                {
                    lue_WC_LocationProfileComboBox.EditValue = lue_Location_ProfileComboBox.EditValue;
                }
            }
            else
            {
                btn_Location_Cancel_Click(null, null);
            }

        }

        /// <summary>
        /// Ignores which radio button changed. Every call disables the list group, clears both
        /// region lookups and enables manual entry of coordinates, region and time zone.
        /// </summary>
        private void rb_Location_CheckedChanged(object sender, EventArgs e)
        {
            gb_Location_SelectFromList.Enabled = false;
            lue_Location_Region.EditValue = null;
            lue_Location_SubRegion.EditValue = null;
            gb_Location_Latitude.Enabled = true;
            gb_Location_Longitude.Enabled = true;
            gb_Location_RegionSubregionTimezone.Enabled = true;
        }

        /// <summary>
        /// Reads lue_Location_Region. A null region returns without touching the sub-region list;
        /// otherwise the sub-region list is loaded for the region's value.
        /// </summary>
        private void lue_Location_City_EditValueChanged(object sender, EventArgs e)
        {
            if (lue_Location_Region.EditValue == null) { return; }
            LoadSubRegion(lue_Location_Region.EditValue.ToString());
        }

        /// <summary>
        /// Clearing the sub-region lookup empties the coordinate, region and time zone fields. A
        /// chosen sub-region fills them through SetLocationLatLongInfo, which needs
        /// lue_Location_Region to be non-null because its EditValue.ToString is called too.
        /// </summary>
        private void lue_Location_District_EditValueChanged(object sender, EventArgs e)
        {
            if (lue_Location_SubRegion.EditValue == null)
            {
                txt_Location_Latitude.Text = string.Empty;
                txt_Location_Longitude.Text = string.Empty;
                txt_Location_Region.Text = string.Empty;
                txt_Location_SubRegion.Text = string.Empty;
                lue_Location_TimeZone.EditValue = null;
            }
            else
            {
                SetLocationLatLongInfo(lue_Location_Region.EditValue.ToString(), lue_Location_SubRegion.EditValue.ToString());
            }
        }

        /// <summary>
        /// Shared by the latitude and longitude handlers. Only the two TextChanged handlers set it,
        /// and they reset it on every path out of the method.
        /// </summary>
        private bool locationTextConverting;

        /// <summary>
        /// Rebuilds the decimal text from the whole-number parts of the three editors. It formats
        /// with "F2" in the current culture, the same culture the text handler uses to parse. If
        /// any editor's text is empty the update stops, so a partly cleared set of editors never
        /// writes a value.
        /// </summary>
        private void nud_Location_Latitude_ValueChanged(object sender, EventArgs e)
        {
            // While the text is being turned into the three editors, their changes are not
            // written back to it.
            if (locationTextConverting || nud_Location_LatitudeDegree.Text == "" || nud_Location_LatitudeMinute.Text == "" || nud_Location_LatitudeSecond.Text == "")
            {
                return;
            }
            // Setting the text raises the text box's TextChanged. If
            // txt_Location_Latitude_TextChanged is attached, it converts the two-decimal text back
            // into the editors, so the editors can be overwritten with the rounded value.
            txt_Location_Latitude.Text = Utility.ConvertDegToDouble((int)nud_Location_LatitudeDegree.Value, (int)nud_Location_LatitudeMinute.Value, (int)nud_Location_LatitudeSecond.Value).ToString("F2");
        }

        /// <summary>
        /// Converts typed decimal text into the three editors. The flag is set first so the
        /// editors' ValueChanged handlers leave the text alone.
        /// </summary>
        private void txt_Location_Latitude_TextChanged(object sender, EventArgs e)
        {
            locationTextConverting = true;
            if (string.IsNullOrEmpty(txt_Location_Latitude.Text))
            {
                // Empty text resets the editors to zero. The flag is cleared before this early
                // return; otherwise it would stay true and stop every later editor change from
                // updating the text.
                nud_Location_LatitudeDegree.Value = 0;
                nud_Location_LatitudeMinute.Value = 0;
                nud_Location_LatitudeSecond.Value = 0;
                locationTextConverting = false;
                return;
            }

            double Lat;
            // Text that does not parse leaves the editors as they were. The (int) casts truncate
            // toward zero, so a fractional second such as 12.9 shows as 12.
            if (double.TryParse(txt_Location_Latitude.Text, out Lat))
            {

                double Deg, Minute, Second;
                Utility.ConvertDoubleToDeg(Lat, out Deg, out Minute, out Second);
                nud_Location_LatitudeDegree.Value = (int)Deg;
                nud_Location_LatitudeMinute.Value = (int)Minute;
                nud_Location_LatitudeSecond.Value = (int)Second;

            }


            locationTextConverting = false;
        }

        /// <summary>
        /// Longitude counterpart of nud_Location_Latitude_ValueChanged, with the same flag and
        /// empty-text guard.
        /// </summary>
        private void nud_Location_Longitude_ValueChanged(object sender, EventArgs e)
        {
            if (locationTextConverting || nud_Location_LongitudeDegree.Text == "" || nud_Location_LongitudeMinute.Text == "" || nud_Location_LongitudeSecond.Text == "")
            {
                return;
            }
            txt_Location_Longitude.Text = Utility.ConvertDegToDouble((int)nud_Location_LongitudeDegree.Value, (int)nud_Location_LongitudeMinute.Value, (int)nud_Location_LongitudeSecond.Value).ToString("F2");



        }
        /// <summary>
        /// Longitude counterpart of txt_Location_Latitude_TextChanged. The flag is cleared on the
        /// empty-text path as well as at the end.
        /// </summary>
        private void txt_Location_Longitude_TextChanged(object sender, EventArgs e)
        {
            locationTextConverting = true;
            if (string.IsNullOrEmpty(txt_Location_Longitude.Text))
            {
                nud_Location_LongitudeDegree.Value = 0;
                nud_Location_LongitudeMinute.Value = 0;
                nud_Location_LongitudeSecond.Value = 0;
                locationTextConverting = false;
                return;
            }
            double Long;
            if (double.TryParse(txt_Location_Longitude.Text, out Long))
            {
                double Deg, Minute, Second;
                Utility.ConvertDoubleToDeg(Long, out Deg, out Minute, out Second);
                nud_Location_LongitudeDegree.Value = (int)Deg;
                nud_Location_LongitudeMinute.Value = (int)Minute;
                nud_Location_LongitudeSecond.Value = (int)Second;
            }
            locationTextConverting = false;
        }

        /// <summary>
        /// Method "3" enables the four DST groups for custom entry, and any other non-null value
        /// disables them. A null method disables the groups and clears every field, which the New
        /// button relies on.
        /// </summary>
        private void lue_Location_DSTMethod_EditValueChanged(object sender, EventArgs e)
        {

            if (lue_Location_DSTMethod.EditValue != null)
            {
                if (lue_Location_DSTMethod.EditValue.ToString() == "3")
                {
                    gb_Location_DSTMonthStartEnd.Enabled = true;
                    gb_Location_DSTWeekStartEnd.Enabled = true;
                    gb_Location_DSTDayStartEnd.Enabled = true;
                    gb_LocationDSTTimeStartEnd.Enabled = true;
                }
                else
                {
                    gb_Location_DSTMonthStartEnd.Enabled = false;
                    gb_Location_DSTWeekStartEnd.Enabled = false;
                    gb_Location_DSTDayStartEnd.Enabled = false;
                    gb_LocationDSTTimeStartEnd.Enabled = false;
                }
                // Methods "0" and "3" clear the six lookups and set both times to "00:00:00", so
                // picking "3" forces the user to choose all six again before Save accepts the
                // form. Methods "1" and "2" fill fixed preset values, and any other value leaves
                // the fields as they were.
                switch (lue_Location_DSTMethod.EditValue.ToString())
                {
                    case "0":
                    case "3":
                        lue_Location_DSTMonthStart.EditValue = null;
                        lue_Location_DSTMonthEnd.EditValue = null;
                        lue_Location_DSTWeekStart.EditValue = null;
                        lue_Location_DSTWeekEnd.EditValue = null;
                        lue_Location_DSTDayStart.EditValue = null;
                        lue_Location_DSTDayEnd.EditValue = null;
                        ts_Location_DSTTimeStart.EditValue = "00:00:00";
                        ts_Location_DSTTimeEnd.EditValue = "00:00:00";
                        break;
                    case "1":

                        lue_Location_DSTMonthStart.EditValue = 2;
                        lue_Location_DSTMonthEnd.EditValue = 9;
                        lue_Location_DSTWeekStart.EditValue = 4;
                        lue_Location_DSTWeekEnd.EditValue = 4;
                        lue_Location_DSTDayStart.EditValue = 6;
                        lue_Location_DSTDayEnd.EditValue = 6;
                        ts_Location_DSTTimeStart.EditValue = "03:00:00";
                        ts_Location_DSTTimeEnd.EditValue = "03:00:00";
                        break;
                    case "2":
                        lue_Location_DSTMonthStart.EditValue = 2;
                        lue_Location_DSTMonthEnd.EditValue = 10;
                        lue_Location_DSTWeekStart.EditValue = 1;
                        lue_Location_DSTWeekEnd.EditValue = 0;
                        lue_Location_DSTDayStart.EditValue = 6;
                        lue_Location_DSTDayEnd.EditValue = 6;
                        ts_Location_DSTTimeStart.EditValue = "02:00:00";
                        ts_Location_DSTTimeEnd.EditValue = "02:00:00";
                        break;
                    default:
                        break;
                }
            }
            else
            {
                gb_Location_DSTMonthStartEnd.Enabled = false;
                gb_Location_DSTWeekStartEnd.Enabled = false;
                gb_Location_DSTDayStartEnd.Enabled = false;
                gb_LocationDSTTimeStartEnd.Enabled = false;
                lue_Location_DSTMonthStart.EditValue = null;
                lue_Location_DSTMonthEnd.EditValue = null;
                lue_Location_DSTWeekStart.EditValue = null;
                lue_Location_DSTWeekEnd.EditValue = null;
                lue_Location_DSTDayStart.EditValue = null;
                lue_Location_DSTDayEnd.EditValue = null;
                ts_Location_DSTTimeStart.EditValue = "00:00:00";
                ts_Location_DSTTimeEnd.EditValue = "00:00:00";
            }
        }

        /// <summary>
        /// Fills LocationList from one of two embedded XML resources and then reloads the region
        /// lookup. The value "0" selects the TR resource and any other value selects the ASIA one.
        /// </summary>
        private void LoadLocationTabInfo(string LocationConfiguration)
        {
            LocationList.Clear();

            // The sub-region lookup is reset with a null source before the list is rebuilt.
            LoadLookUpEdit(lue_Location_SubRegion, null);

            if (LocationConfiguration == "0")
            {
                // TR     
                xml.LoadXml(Properties.Resources.kaynak_konumlar_TR);
            }
            else
            {
                // ASIA 
                xml.LoadXml(Properties.Resources.kaynak_konumlar_ASIA);
            }

            // Each /astro/record node becomes one LocationInfo entry, added in document order.
            xnList = xml.SelectNodes("/astro/record");

            foreach (XmlNode xn in xnList)
            {
                // LAT, LONG and UTC are parsed in invariant culture, so "41.01" reads the same
                // under any UI culture, while the two INDEKS fields use Int32.Parse with the
                // current culture. UTC is parsed as a decimal and then cast to float. A record
                // that lacks any of these child elements makes xn[...] null and throws, which
                // stops the load.
                LocationList.Add(new LocationInfo
                {
                    INDEKS = Int32.Parse(xn["INDEKS"].InnerText),
                    SEHIR_INDEKS = Int32.Parse(xn["SEHIR_INDEKS"].InnerText),
                    SEHIR = xn["SEHIR"].InnerText,
                    ILCE = xn["ILCE"].InnerText,
                    BOLGE = xn["BOLGE"].InnerText,
                    ALT_BOLGE = xn["ALT_BOLGE"].InnerText,
                    LAT = Decimal.Parse(xn["LAT"].InnerText, System.Globalization.CultureInfo.InvariantCulture),
                    LONG = Decimal.Parse(xn["LONG"].InnerText, System.Globalization.CultureInfo.InvariantCulture),
                    UTC = (float)Decimal.Parse(xn["UTC"].InnerText, System.Globalization.CultureInfo.InvariantCulture)
                });
            }

            // Called only after the whole list is built, so the region lookup is loaded from the
            // complete LocationList.
            LoadRegion();

            // An empty NullText makes an empty lookup show blank instead of the control's default
            // prompt.
            lue_Location_Region.Properties.NullText = "";
            lue_Location_SubRegion.Properties.NullText = "";



        }

    }//class

}//namespace
