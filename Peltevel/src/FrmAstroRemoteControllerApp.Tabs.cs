/*
 * Runs the location, prayer and write-configuration tabs of the main form. Location lookups are
 * built from LocationList: one region entry per distinct SEHIR, and the districts of the chosen
 * city, which then fill in coordinates, region codes and time zone. Prayer profiles are XML .pry
 * files under settings\prayer, edited through a small mode machine: prayerMode ("new", "edit",
 * "show") and editFileName, which holds the name being edited. Write-configuration combos copy
 * their selection into the matching tab combos, and the tab combos hold the state that enables the
 * write buttons. The tempReading flag marks values that came from a device read: each
 * write-configuration change first cancels all three tabs and then clears the flag.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using System.Timers;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Peltevel.Communication;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using System.Linq.Expressions;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace Peltevel
{
    public partial class FrmAstroRemoteControllerApp
    {
        #region Tab Location Functions

        /// <summary>
        /// Fills the time-zone and DST editors. The month, week-number and weekday lists are each
        /// loaded twice, once for the DST start editor and once for the DST end editor.
        /// </summary>
        private void LoadTimeZoneAndDSTLookUps()
        {
            LoadLookUpEdit(lue_Location_TimeZone, LookUpEditHelper.SelectAllTimeZone());
            LoadLookUpEdit(lue_Location_DSTMethod, LookUpEditHelper.SelectAllDSTMethod());
            LoadLookUpEdit(lue_Location_DSTMonthStart, LookUpEditHelper.SelectMonthList());
            LoadLookUpEdit(lue_Location_DSTMonthEnd, LookUpEditHelper.SelectMonthList());
            LoadLookUpEdit(lue_Location_DSTWeekStart, LookUpEditHelper.SelectAllWeekNr());
            LoadLookUpEdit(lue_Location_DSTWeekEnd, LookUpEditHelper.SelectAllWeekNr());
            LoadLookUpEdit(lue_Location_DSTDayStart, LookUpEditHelper.SelectWeekDayList());
            LoadLookUpEdit(lue_Location_DSTDayEnd, LookUpEditHelper.SelectWeekDayList());

            // With NullText cleared, an editor whose EditValue is null shows a blank box instead
            // of the DevExpress placeholder text.
            lue_Location_TimeZone.Properties.NullText = "";
            lue_Location_DSTMethod.Properties.NullText = "";
            lue_Location_DSTMonthStart.Properties.NullText = "";
            lue_Location_DSTMonthEnd.Properties.NullText = "";
            lue_Location_DSTWeekStart.Properties.NullText = "";
            lue_Location_DSTWeekEnd.Properties.NullText = "";
            lue_Location_DSTDayStart.Properties.NullText = "";
            lue_Location_DSTDayEnd.Properties.NullText = "";


        }



        /// <summary>
        /// The query groups by city name and keeps the first row of each group, so a name appears
        /// once and its key is that first row's SEHIR_INDEKS. The display text is localized, while
        /// the key stays the numeric index.
        /// </summary>
        private void LoadRegion()
        {
            //region
            IOrderedEnumerable<LocationInfo> resultRegions = LocationList
                .GroupBy(p => p.SEHIR)
                .Select(p => p.First())
                .OrderBy(p => p.SEHIR);

            // Count() runs the deferred query, and the foreach runs it again. The arrays and the
            // loop agree only while LocationList does not change between those two passes.
            int[] rIndex = new int[resultRegions.Count()];
            string[] rValue = new string[resultRegions.Count()];

            int iRegion = 0;
            foreach (LocationInfo element in resultRegions)
            {
                rIndex[iRegion] = element.SEHIR_INDEKS;
                rValue[iRegion] = Program.AppActiveLanguage.GetLocalizedString(element.SEHIR);
                iRegion++;
            }
            LoadLookUpEdit(lue_Location_Region, LookUpEditHelper.SelectList2D(rIndex, rValue));
        }

        /// <summary>
        /// cityId is matched against SEHIR_INDEKS formatted with the invariant culture, so city 34
        /// matches the string "34". Districts are keyed by their own INDEKS, and
        /// SetLocationLatLongInfo later receives that value as districtId.
        /// </summary>
        private void LoadSubRegion(string cityId)
        {
            //sub-region
            IOrderedEnumerable<LocationInfo> resultSubRegions = LocationList
                .Where(p => p.SEHIR_INDEKS.ToString(CultureInfo.InvariantCulture) == cityId)
                .OrderBy(p => p.ILCE);

            int[] rIndex = new int[resultSubRegions.Count()];
            string[] rValue = new string[resultSubRegions.Count()];

            int iRegion = 0;
            foreach (LocationInfo element in resultSubRegions)
            {
                rIndex[iRegion] = element.INDEKS;
                rValue[iRegion] = Program.AppActiveLanguage.GetLocalizedString(element.ILCE);
                iRegion++;
            }
            LoadLookUpEdit(lue_Location_SubRegion, LookUpEditHelper.SelectList2D(rIndex, rValue));
        }

        /// <summary>
        /// Finds the row whose city and district indexes match both strings. If no row matches,
        /// nothing on the form changes.
        /// </summary>
        public void SetLocationLatLongInfo(string cityId, string districtId)
        {
            var loc = LocationList
                    .Where(p => p.SEHIR_INDEKS.ToString(CultureInfo.InvariantCulture) == cityId && p.INDEKS.ToString(CultureInfo.InvariantCulture) == districtId)
                    .FirstOrDefault();

            if (loc != null)
            {
                // A latitude of 0 counts as "not set". Otherwise Tag keeps the full value as an
                // invariant string and Text shows two decimals: LAT 41.0082 gives Tag "41.0082"
                // and Text "41.01" (decimal separator from the current culture). When LAT is 0,
                // the text already in the box is copied into Tag.
                if (loc.LAT != 0)
                {
                    txt_Location_Latitude.Tag = loc.LAT.ToString(CultureInfo.InvariantCulture);
                    txt_Location_Latitude.Text = loc.LAT.ToString("F2");
                }
                else
                {
                    txt_Location_Latitude.Tag = txt_Location_Latitude.Text.ToString(CultureInfo.InvariantCulture);
                    txt_Location_Latitude.Text = string.Format(Program.AppCultureInfo, "{0:F2}", txt_Location_Latitude.Text);
                }

                // Same rule as latitude. A LONG of 0 keeps whatever longitude is already typed in
                // the box.
                if (loc.LONG != 0)
                {
                    txt_Location_Longitude.Tag = loc.LONG.ToString(CultureInfo.InvariantCulture);
                    txt_Location_Longitude.Text = loc.LONG.ToString("F2");
                }
                else
                {
                    txt_Location_Longitude.Tag = txt_Location_Longitude.Text.ToString(CultureInfo.InvariantCulture);
                    txt_Location_Longitude.Text = string.Format(Program.AppCultureInfo, "{0:F2}", txt_Location_Longitude.Text);
                }

                // Padding to 16 characters first makes Substring(0, 8) safe for short names. The
                // result is the first eight characters, trimmed: "ANKARA" stays "ANKARA", and a
                // 15-character name is cut to its first eight.
                txt_Location_Region.Text = loc.BOLGE.PadRight(16).Substring(0, 8).Trim();
                txt_Location_SubRegion.Text = loc.ALT_BOLGE.PadRight(16).Substring(0, 8).Trim();
                // Selects the time-zone lookup row whose key equals the district's UTC value.
                lue_Location_TimeZone.EditValue = loc.UTC;
            }

        }


        #endregion

        #region Tab Prayer Functions

        /// <summary>
        /// Returns false and shows the exception text if the file is missing, malformed, lacks an
        /// expected element (the indexer returns null) or holds a non-numeric value. Controls
        /// filled before the failure keep their new values.
        /// </summary>
        private bool PrayerProfileRead(string path, string file)
        {
            //işlemi gerçekleştir
            //dosyayı aç ve detayları al...
            try
            {
                XmlDocument xDoc = new XmlDocument();
                // Relative paths are resolved against the working directory, where the profiles
                // are saved, listed and deleted.
                string currentPath = Directory.GetCurrentDirectory();
                // Path.Combine returns path unchanged when path is already rooted, so absolute
                // folders bypass the working directory.
                path = Path.Combine(currentPath, path);

                var fullpath = Path.Combine(path, file);
                xDoc.Load(fullpath);

                // Every Namaz node is applied in turn. If a file held several, the last one would
                // decide the controls.
                XmlNodeList rootnodes = xDoc.SelectNodes("/Profile/Namaz");
                foreach (XmlNode element in rootnodes)
                {
                    // Setting the method fires lue_Prayer_CalculationMethod_EditValueChanged,
                    // which overwrites both angle boxes with that method's defaults. The custom
                    // angles are therefore loaded after this line, so they win.
                    lue_Prayer_CalculationMethod.EditValue = Convert.ToInt32(element["METOD"].InnerText);
                    lue_Prayer_ShadowAngle.EditValue = Convert.ToInt32(element["GOLGE"].InnerText);

                    // Stored angles are read only for the custom method. For other methods the
                    // file holds empty angle elements, and parsing those would throw.
                    if (lue_Prayer_CalculationMethod.EditValue.ToString() == PrayTime.Custom.ToString())
                    {
                        // Angles are stored with the invariant culture (see PrayerProfileSave), so
                        // they are parsed the same way and then shown with two decimals in the
                        // current culture.
                        txt_Prayer_FajrAngle.Text = Decimal.Parse(element["ANG_IMSAK"].InnerText, CultureInfo.InvariantCulture).ToString("F2");
                        txt_Prayer_IshaAngle.Text = Decimal.Parse(element["ANG_YATSI"].InnerText, CultureInfo.InvariantCulture).ToString("F2");
                    }

                    txt_Prayer_FajrPoiseTime.Text = element["TEM_IMSAK"].InnerText;
                    txt_Prayer_DhuhrPoiseTime.Text = element["TEM_OGLE"].InnerText;
                    txt_Prayer_AsrPoiseTime.Text = element["TEM_IKINDI"].InnerText;
                    txt_Prayer_MaghribPoiseTime.Text = element["TEM_AKSAM"].InnerText;
                    txt_Prayer_IshaPoiseTime.Text = element["TEM_YATSI"].InnerText;
                }
            }
            catch (Exception ex)
            {
                WinHelper.ShowMessageBoxError(ex.Message, "");
                return false;
            }
            finally
            {
            }

            return true;
        }

        /// <summary>
        /// The element names written here must stay in step with the ones PrayerProfileRead looks
        /// up. A false result means either the file could not be created or writing threw.
        /// </summary>
        private bool PrayerProfileSave(string pathParameter, string file)
        {

            FileHelper.CreateDirectory(pathParameter);

            //Save afterwards
            var xmlFileName = Path.Combine(pathParameter, file);

            // A failed create is reported as an invalid file name. The name box gets focus again
            // so the user can correct it.
            if (!FileHelper.CreateFile(xmlFileName))
            {
                //Wrong char in name                  
                WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_EnterValidFileName"), "");
                txt_Prayer_ProfileName.Focus();
                txt_Prayer_ProfileName.SelectAll();
                return false;
            }


            // XmlTextWriter creates or overwrites the file at xmlFileName.
            XmlTextWriter xmlTextWriter = new XmlTextWriter(xmlFileName, Encoding.UTF8);
            xmlTextWriter.Formatting = Formatting.Indented;

            try
            {
                //Write file
                xmlTextWriter.WriteStartDocument();
                // The root element opened here is closed by the WriteEndElement in finally. Only
                // the Namaz element is closed inside try.
                xmlTextWriter.WriteStartElement("Profile");

                xmlTextWriter.WriteStartElement("Namaz");
                xmlTextWriter.WriteElementString("METOD", lue_Prayer_CalculationMethod.EditValue.ToString());
                xmlTextWriter.WriteElementString("GOLGE", lue_Prayer_ShadowAngle.EditValue.ToString());

                // Non-custom methods save empty angle elements. Their angles come from PrayTime
                // whenever the method is selected again.
                if (lue_Prayer_CalculationMethod.EditValue.ToString() == PrayTime.Custom.ToString())
                {
                    // Convert.ToDecimal reads the text with the current culture, and the value is
                    // written with the invariant culture. Under a comma-decimal culture, "18,50"
                    // is saved as "18.5".
                    xmlTextWriter.WriteElementString("ANG_IMSAK", Convert.ToDecimal(txt_Prayer_FajrAngle.Text).ToString(CultureInfo.InvariantCulture));
                    xmlTextWriter.WriteElementString("ANG_YATSI", Convert.ToDecimal(txt_Prayer_IshaAngle.Text).ToString(CultureInfo.InvariantCulture));
                }
                else
                {
                    xmlTextWriter.WriteElementString("ANG_IMSAK", string.Empty);
                    xmlTextWriter.WriteElementString("ANG_YATSI", string.Empty);
                }

                xmlTextWriter.WriteElementString("TEM_IMSAK", txt_Prayer_FajrPoiseTime.Text);
                xmlTextWriter.WriteElementString("TEM_OGLE", txt_Prayer_DhuhrPoiseTime.Text);
                xmlTextWriter.WriteElementString("TEM_IKINDI", txt_Prayer_AsrPoiseTime.Text);
                xmlTextWriter.WriteElementString("TEM_AKSAM", txt_Prayer_MaghribPoiseTime.Text);
                xmlTextWriter.WriteElementString("TEM_YATSI", txt_Prayer_IshaPoiseTime.Text);

                xmlTextWriter.WriteEndElement();
            }

            catch (Exception ex)
            {
                WinHelper.ShowMessageBoxError(ex.Message, "");
                return false;
            }
            finally
            {
                // finally also runs after the catch has returned false, so the writer is closed on
                // both paths.
                xmlTextWriter.WriteEndElement();
                xmlTextWriter.Close();
            }

            return true;
        }


        /// <summary>
        /// editFileName becomes empty here. That is how btn_Prayer_SaveProfile_Click tells a new
        /// profile from an edit that renames a file. Poise and angle boxes start at "0" and stay
        /// disabled until a calculation method is chosen: the method handler enables the poise
        /// boxes.
        /// </summary>
        private void btn_Prayer_NewProfile_Click(object sender, EventArgs e)
        {
            lue_Prayer_ProfileComboBox.Visible = false;
            txt_Prayer_ProfileName.Visible = true;
            txt_Prayer_ProfileName.Text = string.Empty;
            txt_Prayer_ProfileName.Focus();
            txt_Prayer_ProfileName.SelectAll();
            editFileName = txt_Prayer_ProfileName.Text;
            gb_Prayer_ProfileDetail.Enabled = true;
            btn_Prayer_SaveProfile.Enabled = true;
            btn_Prayer_Cancel.Enabled = true;
            btn_Prayer_NewProfile.Enabled = false;
            btn_Prayer_EditProfile.Enabled = false;
            btn_Prayer_DeleteProfile.Enabled = false;
            lue_Prayer_CalculationMethod.Enabled = true;
            lue_Prayer_CalculationMethod.EditValue = null;
            lue_Prayer_ShadowAngle.Enabled = true;
            lue_Prayer_ShadowAngle.EditValue = null;
            txt_Prayer_FajrAngle.Enabled = false;
            txt_Prayer_FajrAngle.Text = "0";
            txt_Prayer_IshaAngle.Enabled = false;
            txt_Prayer_IshaAngle.Text = "0";
            txt_Prayer_FajrPoiseTime.Enabled = false;
            txt_Prayer_FajrPoiseTime.Text = "0";
            txt_Prayer_DhuhrPoiseTime.Enabled = false;
            txt_Prayer_DhuhrPoiseTime.Text = "0";
            txt_Prayer_AsrPoiseTime.Enabled = false;
            txt_Prayer_AsrPoiseTime.Text = "0";
            txt_Prayer_MaghribPoiseTime.Enabled = false;
            txt_Prayer_MaghribPoiseTime.Text = "0";
            txt_Prayer_IshaPoiseTime.Enabled = false;
            txt_Prayer_IshaPoiseTime.Text = "0";
            prayerMode = "new";
        }

        /// <summary>
        /// Expects a profile to be selected, because EditValue.ToString() is called on the combo.
        /// editFileName keeps the original name so that saving under a different name renames the
        /// file instead of creating another.
        /// </summary>
        private void btn_Prayer_EditProfile_Click(object sender, EventArgs e)
        {
            lue_Prayer_ProfileComboBox.Visible = false;
            txt_Prayer_ProfileName.Visible = true;
            txt_Prayer_ProfileName.Text = lue_Prayer_ProfileComboBox.EditValue.ToString();
            txt_Prayer_ProfileName.Focus();
            txt_Prayer_ProfileName.SelectAll();
            editFileName = txt_Prayer_ProfileName.Text;
            gb_Prayer_ProfileDetail.Enabled = true;
            btn_Prayer_SaveProfile.Enabled = true;
            btn_Prayer_Cancel.Enabled = true;
            btn_Prayer_NewProfile.Enabled = false;
            btn_Prayer_EditProfile.Enabled = false;
            btn_Prayer_DeleteProfile.Enabled = false;
            // The angle boxes are not touched here. Their enabled state stays as the
            // calculation-method handler set it: editable only for the custom method.
            lue_Prayer_CalculationMethod.Enabled = true;
            lue_Prayer_ShadowAngle.Enabled = true;
            txt_Prayer_FajrPoiseTime.Enabled = true;
            txt_Prayer_DhuhrPoiseTime.Enabled = true;
            txt_Prayer_AsrPoiseTime.Enabled = true;
            txt_Prayer_MaghribPoiseTime.Enabled = true;
            txt_Prayer_IshaPoiseTime.Enabled = true;
            prayerMode = "edit";
        }

        /// <summary>
        /// Runs only after the user confirms. The file name is the selected profile name plus
        /// ".pry".
        /// </summary>
        private void btn_Prayer_DeleteProfile_Click(object sender, EventArgs e)
        {
            if (WinHelper.ShowMessageBoxQuestion(Program.AppActiveLanguage.GetLocalizedString("MSG_ASK_DeleteProfile"), ""))
            {
                var path = Path.Combine("settings\\prayer\\", lue_Prayer_ProfileComboBox.EditValue.ToString() + ".pry");
                FileHelper.DeleteFile(path);
                LoadProfilesPrayer(true, "");
                // Setting the combo to null can fire its change handler, which routes to
                // btn_Prayer_Cancel_Click. The fields are still cleared explicitly below.
                lue_Prayer_ProfileComboBox.EditValue = null;
                lue_Prayer_CalculationMethod.EditValue = null;
                lue_Prayer_ShadowAngle.EditValue = null;
                txt_Prayer_FajrAngle.Enabled = false;
                txt_Prayer_FajrAngle.Text = "";
                txt_Prayer_IshaAngle.Enabled = false;
                txt_Prayer_IshaAngle.Text = "";
                txt_Prayer_FajrPoiseTime.Enabled = false;
                txt_Prayer_FajrPoiseTime.Text = "";
                txt_Prayer_DhuhrPoiseTime.Enabled = false;
                txt_Prayer_DhuhrPoiseTime.Text = "";
                txt_Prayer_AsrPoiseTime.Enabled = false;
                txt_Prayer_AsrPoiseTime.Text = "";
                txt_Prayer_MaghribPoiseTime.Enabled = false;
                txt_Prayer_MaghribPoiseTime.Text = "";
                txt_Prayer_IshaPoiseTime.Enabled = false;
                txt_Prayer_IshaPoiseTime.Text = "";
                btn_Prayer_EditProfile.Enabled = false;
                btn_Prayer_DeleteProfile.Enabled = false;
                prayerMode = "show";
            }
        }

        /// <summary>
        /// Checks run in this order and stop at the first problem: name, calculation method, shadow
        /// angle, then the five poise times. Only after all pass is a file renamed or written.
        /// </summary>
        private void btn_Prayer_SaveProfile_Click(object sender, EventArgs e)
        {
            bool isWrongFormat = false;
            // The pattern also rejects an empty name, because + needs at least one character.
            Regex r = new Regex("^[\\w ]+$");    //sadece harf, rakam, _ ve boşluk karakterlerini kabul ediyor   

            if (!r.IsMatch(txt_Prayer_ProfileName.Text))
            {
                isWrongFormat = true;
            }

            string[] files = FileHelper.GetFileNames("settings\\prayer\\", "*.pry");
            // The duplicate check is skipped when the name is unchanged, so an edit can save over
            // its own file. The check ignores case: renaming "Summer" to "summer" differs from
            // editFileName, then matches the existing Summer.pry, and is rejected.
            if (txt_Prayer_ProfileName.Text != editFileName)
            {
                foreach (var element in files)
                {
                    if (string.Equals(txt_Prayer_ProfileName.Text, Path.GetFileNameWithoutExtension(element), StringComparison.OrdinalIgnoreCase))
                    {
                        isWrongFormat = true;
                    }
                }
            }

            #region check fields

            if (isWrongFormat)
            {
                //Wrong char in name                  
                WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_EnterValidFileName"), "");
                return;
            }

            if (lue_Prayer_CalculationMethod.EditValue == null)
            {
                WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_EnterValidCalculationMethod"), "");
                return;
            }

            if (lue_Prayer_ShadowAngle.EditValue == null)
            {
                WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_EnterValidShadowAngle"), "");
                return;
            }

            // Only emptiness is checked here. Any other text is saved as typed.
            if (txt_Prayer_FajrPoiseTime.Text == "" || txt_Prayer_DhuhrPoiseTime.Text == ""
                || txt_Prayer_AsrPoiseTime.Text == "" || txt_Prayer_MaghribPoiseTime.Text == ""
                || txt_Prayer_IshaPoiseTime.Text == "")
            {
                WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_EnterValidPoiseTime"), "");
                return;
            }

            #endregion

            //edit then
            if (txt_Prayer_ProfileName.Text != editFileName && editFileName != string.Empty)
            {
                // Edit mode with a changed name: the old file is renamed first, then overwritten
                // below with the current values under the new name. In new mode editFileName is
                // empty, so this block is skipped.
                var originFileName = Path.Combine("settings\\prayer\\", editFileName + ".pry");
                var newFileName = Path.Combine("settings\\prayer\\", txt_Prayer_ProfileName.Text + ".pry");

                if (!FileHelper.RenameFile(originFileName, newFileName))
                {
                    //Wrong char in name                  
                    WinHelper.ShowMessageBoxError(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_EnterValidFileName"), "");
                    txt_Prayer_ProfileName.Focus();
                    txt_Prayer_ProfileName.SelectAll();
                    return;
                }
            }

            if (!PrayerProfileSave("settings\\prayer\\", txt_Prayer_ProfileName.Text + ".pry"))
            {
                return;
            }


            // The list is reloaded with the saved name, and the form returns to the read-only
            // "show" layout.
            LoadProfilesPrayer(true, txt_Prayer_ProfileName.Text);
            lue_Prayer_ProfileComboBox.Visible = true;
            txt_Prayer_ProfileName.Visible = false;
            gb_Prayer_ProfileDetail.Enabled = false;
            btn_Prayer_SaveProfile.Enabled = false;
            btn_Prayer_Cancel.Enabled = false;
            btn_Prayer_NewProfile.Enabled = true;
            btn_Prayer_EditProfile.Enabled = true;
            btn_Prayer_DeleteProfile.Enabled = true;
            WinHelper.ShowMessageBoxInformation(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_SaveProfileSuccess"), "");
            prayerMode = "show";
        }

        private void btn_Prayer_Cancel_Click(object sender, EventArgs e)
        {
            lue_Prayer_ProfileComboBox.Visible = true;
            txt_Prayer_ProfileName.Visible = false;
            gb_Prayer_ProfileDetail.Enabled = false;
            btn_Prayer_SaveProfile.Enabled = false;
            btn_Prayer_Cancel.Enabled = false;
            btn_Prayer_NewProfile.Enabled = true;
            btn_Prayer_EditProfile.Enabled = true;
            btn_Prayer_DeleteProfile.Enabled = true;

            // After a device read, or when a new profile is abandoned, there is no file to
            // restore, so the fields are cleared and the edit and delete buttons are disabled.
            if (tempReading || prayerMode == "new")
            {
                lue_Prayer_ProfileComboBox.EditValue = null;
                lue_Prayer_CalculationMethod.EditValue = null;
                lue_Prayer_ShadowAngle.EditValue = null;
                txt_Prayer_FajrAngle.Text = "";
                txt_Prayer_IshaAngle.Text = "";
                txt_Prayer_FajrPoiseTime.Text = "";
                txt_Prayer_DhuhrPoiseTime.Text = "";
                txt_Prayer_AsrPoiseTime.Text = "";
                txt_Prayer_MaghribPoiseTime.Text = "";
                txt_Prayer_IshaPoiseTime.Text = "";
                btn_Prayer_EditProfile.Enabled = false;
                btn_Prayer_DeleteProfile.Enabled = false;
            }

            // Must be set before the re-selection below. The calculation-method handler then
            // disables the detail group again, and a re-entry into this method does not clear the
            // fields.
            prayerMode = "show";

            // Setting null and then the same name again forces two change events, so the profile
            // is reread from disk and unsaved edits are thrown away. The null step re-enters this
            // method once; by then the combo is null, so the recursion stops.
            if (lue_Prayer_ProfileComboBox.EditValue != null)
            {
                string profileFilePrayer = lue_Prayer_ProfileComboBox.EditValue.ToString();
                lue_Prayer_ProfileComboBox.EditValue = null;
                lue_Prayer_ProfileComboBox.EditValue = profileFilePrayer;
            }
        }

        /// <summary>
        /// The return value of PrayerProfileRead is ignored. On a read error the message box has
        /// already been shown, and the buttons are enabled anyway.
        /// </summary>
        private void lue_Prayer_ProfileComboBox_EditValueChanged(object sender, EventArgs e)
        {
            if (lue_Prayer_ProfileComboBox.EditValue != null)
            {
                PrayerProfileRead("settings\\prayer\\", lue_Prayer_ProfileComboBox.EditValue.ToString() + ".pry");
                btn_Prayer_NewProfile.Enabled = true;
                btn_Prayer_EditProfile.Enabled = true;
                btn_Prayer_DeleteProfile.Enabled = true;

                // During a device read, the write-configuration selection is not mirrored, so the
                // write-configuration handler cannot trigger its own cancel cascade.
                if (!tempReading)
                {
                    lue_WC_PrayerProfileComboBox.EditValue = lue_Prayer_ProfileComboBox.EditValue;
                }
            }
            else
            {
                // Clearing the selection is treated like cancelling the current edit.
                btn_Prayer_Cancel_Click(null, null);
            }
        }

        /// <summary>
        /// Runs both when the user picks a method and when a profile is loaded. The angle boxes are
        /// refreshed from PrayTime in both cases.
        /// </summary>
        private void lue_Prayer_CalculationMethod_EditValueChanged(object sender, EventArgs e)
        {
            if (lue_Prayer_CalculationMethod.EditValue == null)
                return;

            PrayTime calendar = new PrayTime();
            calendar.setCalcMethod(Convert.ToInt32(lue_Prayer_CalculationMethod.EditValue)); // istenen hesaplama türünü belirt
            // Convert.ToInt32 turns a null shadow-angle value into 0, so choosing a method before
            // a shadow angle uses factor 0.
            calendar.setShadowFactor(Convert.ToInt32(lue_Prayer_ShadowAngle.EditValue)); // ikindi vaktini hesapla

            // Index 0 is shown in the Fajr box and index 1 in the Isha box.
            txt_Prayer_FajrAngle.Text = calendar.getMethodAngles(0);
            txt_Prayer_IshaAngle.Text = calendar.getMethodAngles(1);

            if (lue_Prayer_CalculationMethod.EditValue.ToString() == PrayTime.Custom.ToString())
            {
                txt_Prayer_FajrAngle.Enabled = true;
                txt_Prayer_IshaAngle.Enabled = true;
            }
            else
            {
                txt_Prayer_FajrAngle.Enabled = false;
                txt_Prayer_IshaAngle.Enabled = false;

            }

            // This is the point where a new profile's poise-time boxes become editable.
            txt_Prayer_FajrPoiseTime.Enabled = true;
            txt_Prayer_DhuhrPoiseTime.Enabled = true;
            txt_Prayer_AsrPoiseTime.Enabled = true;
            txt_Prayer_MaghribPoiseTime.Enabled = true;
            txt_Prayer_IshaPoiseTime.Enabled = true;

            // While only showing a profile, the detail group is disabled again, so enabling fields
            // above does not make a loaded profile editable.
            if (prayerMode == "show")
            {
                gb_Prayer_ProfileDetail.Enabled = false;
            }

        }

        #endregion

        #region Tab Write Configuration Functions

        /// <summary>
        /// When the tabs still hold values from a device read, all three tabs are cancelled while
        /// tempReading is still true, so each cancel clears its fields instead of rereading a file.
        /// The flag is cleared only afterwards.
        /// </summary>
        private void lue_WC_ProgramProfileComboBox_EditValueChanged(object sender, EventArgs e)
        {
            btn_WC_ClearSelectedComboBox.Enabled = true;

            if (tempReading)
            {

                btn_Program_Cancel_Click(null, null);
                btn_Location_Cancel_Click(null, null);
                btn_Prayer_Cancel_Click(null, null);
                tempReading = false;
            }

            if (lue_WC_ProgramProfileComboBox.EditValue != null)
            {
                btn_WC_WriteProgramProfile.Enabled = true;
            }
            else
            {
                btn_WC_WriteProgramProfile.Enabled = false;
            }

            // Copies the selection so the program tab shows the same profile. The chart is then
            // redrawn.
            lue_Program_ProfileComboBox.EditValue = lue_WC_ProgramProfileComboBox.EditValue;
            PrintChart();

            // The write-all button depends on the tab combos, not the write-configuration combos.
            // A prayer profile copied across in lue_Prayer_ProfileComboBox_EditValueChanged
            // therefore counts too.
            if (lue_Program_ProfileComboBox.EditValue != null ||
                lue_Location_ProfileComboBox.EditValue != null ||
                lue_Prayer_ProfileComboBox.EditValue != null)
            {
                btn_WC_WriteData.Enabled = true;
            }
            else
            {
                btn_WC_WriteData.Enabled = false;
            }
        }

        /// <summary>
        /// Same sequence as the program handler: cancel after a device read, enable this profile's
        /// write button, copy into the location tab, redraw the chart and recompute the write-all
        /// button.
        /// </summary>
        private void lue_WC_LocationProfileComboBox_EditValueChanged(object sender, EventArgs e)
        {
            btn_WC_ClearSelectedComboBox.Enabled = true;

            if (tempReading)
            {

                btn_Program_Cancel_Click(null, null);
                btn_Location_Cancel_Click(null, null);
                btn_Prayer_Cancel_Click(null, null);
                tempReading = false;
            }

            if (lue_WC_LocationProfileComboBox.EditValue != null)
            {
                btn_WC_WriteLocationProfile.Enabled = true;
            }
            else
            {
                btn_WC_WriteLocationProfile.Enabled = false;
            }

            lue_Location_ProfileComboBox.EditValue = lue_WC_LocationProfileComboBox.EditValue;
            PrintChart();

            if (lue_Program_ProfileComboBox.EditValue != null ||
                lue_Location_ProfileComboBox.EditValue != null ||
                lue_Prayer_ProfileComboBox.EditValue != null)
            {
                btn_WC_WriteData.Enabled = true;
            }
            else
            {
                btn_WC_WriteData.Enabled = false;
            }
        }


        #endregion

    }
}
