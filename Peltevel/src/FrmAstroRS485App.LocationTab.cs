/*
 * Manages the location tab, where profiles are XML files with a .loc extension under a
 * settings\location folder, each holding one Profile/Konum element with coordinates, region names,
 * UTC offset and a DST rule. The tab moves between modes kept in locationMode: New and Edit unlock
 * the detail group and swap the profile combo for a name box, Save validates and writes the file,
 * and Cancel and Delete return to "show". Picking a profile in the combo loads it through
 * LocationProfileRead. When the device's program time type is STATIC, coordinates, region and time
 * zone are not read, written or required; only the DST settings are. Latitude and longitude are
 * held both as degree/minute/second spinners and as decimal text, which paired handlers keep in
 * step under the locationTextConverting guard.
 */
#region Using Directives
using System;
using System.Globalization;
using System.IO.Ports;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraScheduler;
using DevExpress.XtraBars.Ribbon;
using Peltevel.Communication;
using System.IO;
using System.Xml;
using System.Text;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Security.Principal;
using DomainLib;
#endregion

namespace Peltevel
{
	public partial class FrmAstroRS485App : RibbonForm
	{
		#region Location Settings

		/// <summary>
		/// Loads one profile file into the location controls and returns false only after an error
		/// message has been shown. The folder is resolved against the current directory, where the
		/// profiles are saved, listed and deleted.
		/// </summary>
		private bool LocationProfileRead(string path, string file)
		{
			try
			{
				XmlDocument xmlDoc = new XmlDocument();
				// With no resolver, loading does not fetch external DTDs or entities that a
				// profile file might reference.
				xmlDoc.XmlResolver = null;

				string assemblyFolder = Directory.GetCurrentDirectory();

				// Path.Combine returns the second argument unchanged when it is rooted, so an
				// absolute path bypasses the current directory.
				path = Path.Combine(assemblyFolder, path);
				string fileIn = Path.Combine(path, file);
				xmlDoc.Load(fileIn);

				// Each Profile/Konum node is applied in turn, so with several the last one wins;
				// with none the controls stay as they were and the method still returns true.
				XmlNodeList xmlNodeList = xmlDoc.SelectNodes("/Profile/Konum");
				foreach (XmlNode xmlNode in xmlNodeList)
				{
					if (DeviceModelProgramTimeType != DeviceModelProgramTimeTypes.STATIC)
					{
						// This clears the region and subregion lookups and enables the manual
						// coordinate groups, so it runs before the fields are filled rather than
						// after them.
						rb_Location_CheckedChanged(null, null);
						// A missing element makes the indexer return null and a non-numeric value
						// makes Convert throw; the catch below shows the error and leaves any
						// fields already set in place.
						nud_Location_LatitudeDegree.Value = Convert.ToInt32(xmlNode["LAT_DEG"].InnerText);
						nud_Location_LatitudeMinute.Value = Convert.ToInt32(xmlNode["LAT_DK"].InnerText);
						nud_Location_LatitudeSecond.Value = Convert.ToInt32(xmlNode["LAT_SN"].InnerText);
						nud_Location_LongitudeDegree.Value = Convert.ToInt32(xmlNode["LONG_DEG"].InnerText);
						nud_Location_LongitudeMinute.Value = Convert.ToInt32(xmlNode["LONG_DK"].InnerText);
						nud_Location_LongitudeSecond.Value = Convert.ToInt32(xmlNode["LONG_SN"].InnerText);
						// LAT is parsed with the invariant culture because LocationProfileSave
						// writes it that way, then shown with two decimals in the current culture,
						// e.g. 41.0082 becomes "41.01". If the text handlers are attached, this
						// text is converted back into the spinners.
						txt_Location_Latitude.Text = decimal.Parse(xmlNode["LAT"].InnerText, System.Globalization.CultureInfo.InvariantCulture).ToString("F2");
						txt_Location_Longitude.Text = decimal.Parse(xmlNode["LONG"].InnerText, System.Globalization.CultureInfo.InvariantCulture).ToString("F2");
						txt_Location_Region.Text = xmlNode["BOLGE"].InnerText;
						txt_Location_SubRegion.Text = xmlNode["ALT_BOLGE"].InnerText;
						// Unlike LAT, UTC is parsed with the current culture, which matches the
						// culture-dependent ToString used when saving it.
						lue_Location_TimeZone.EditValue = (float)decimal.Parse(xmlNode["UTC"].InnerText);
					}
					// DST is read even in STATIC mode. Only method "3" has a custom rule, and its
					// detail elements are read only then, because files saved with other methods
					// hold empty strings there and Convert.ToInt32("") would throw.
					lue_Location_DSTMethod.EditValue = Convert.ToInt32(xmlNode["DST"].InnerText);
					if (lue_Location_DSTMethod.EditValue != null && lue_Location_DSTMethod.EditValue.ToString() == "3")
					{
						lue_Location_DSTMonthStart.EditValue = Convert.ToInt32(xmlNode["DST_AY1"].InnerText);
						lue_Location_DSTMonthEnd.EditValue = Convert.ToInt32(xmlNode["DST_AY2"].InnerText);
						lue_Location_DSTWeekStart.EditValue = Convert.ToInt32(xmlNode["DST_HAFTA1"].InnerText);
						lue_Location_DSTWeekEnd.EditValue = Convert.ToInt32(xmlNode["DST_HAFTA2"].InnerText);
						lue_Location_DSTDayStart.EditValue = Convert.ToInt32(xmlNode["DST_GUN1"].InnerText);
						lue_Location_DSTDayEnd.EditValue = Convert.ToInt32(xmlNode["DST_GUN2"].InnerText);
						ts_Location_DSTTimeStart.EditValue = xmlNode["DST_ZAMAN1"].InnerText;
						ts_Location_DSTTimeEnd.EditValue = xmlNode["DST_ZAMAN2"].InnerText;
					}
				}
			}
			catch (Exception e)
			{
				// The only caller shown, the combo's change handler, ignores this false result.
				WinHelper.ShowMessageBoxError(e.Message, "");
				return false;
			}
			finally
			{ }

			return true;
		}

		/// <summary>
		/// Writes the current location controls to pathParameter\file as Profile/Konum XML,
		/// creating the folder first. Returns false after showing a message if the file cannot be
		/// created or writing throws. SEHIR and ILCE are written empty and CUSTOM as "True".
		/// </summary>
		private bool LocationProfileSave(string pathParameter, string file)
		{
			FileHelper.CreateDirectory(pathParameter);
			string path = Path.Combine(pathParameter, file);
			// A failure to create the file is reported as an invalid name, and focus goes back to
			// the name box so it can be retyped.
			if (!FileHelper.CreateFile(path))
			{
				WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_EnterValidFileName"), "");
				txt_Location_ProfileName.Focus(); txt_Location_ProfileName.SelectAll();
				return false;
			}

			// Opening XmlTextWriter on a path truncates an existing file, so a saved profile is
			// replaced in full.
			XmlTextWriter xmlWriter = new XmlTextWriter(path, Encoding.UTF8);
			xmlWriter.Formatting = Formatting.Indented;

			try
			{
				xmlWriter.WriteStartDocument();
				xmlWriter.WriteStartElement("Profile");
				xmlWriter.WriteStartElement("Konum");

				if (DeviceModelProgramTimeType != DeviceModelProgramTimeTypes.STATIC)
				{
					xmlWriter.WriteElementString("SEHIR", String.Empty);
					xmlWriter.WriteElementString("ILCE", String.Empty);
					xmlWriter.WriteElementString("CUSTOM", "True");
					xmlWriter.WriteElementString("LAT_DEG", nud_Location_LatitudeDegree.Value.ToString());
					xmlWriter.WriteElementString("LAT_DK", nud_Location_LatitudeMinute.Value.ToString());
					xmlWriter.WriteElementString("LAT_SN", nud_Location_LatitudeSecond.Value.ToString());
					xmlWriter.WriteElementString("LONG_DEG", nud_Location_LongitudeDegree.Value.ToString());
					xmlWriter.WriteElementString("LONG_DK", nud_Location_LongitudeMinute.Value.ToString());
					xmlWriter.WriteElementString("LONG_SN", nud_Location_LongitudeSecond.Value.ToString());
					// Convert.ToDecimal reads the box in the current culture and the value is
					// written in the invariant one, so "41,01" under a comma culture is stored as
					// "41.01", the form LocationProfileRead parses.
					xmlWriter.WriteElementString("LAT", Convert.ToDecimal(txt_Location_Latitude.Text).ToString(System.Globalization.CultureInfo.InvariantCulture));
					xmlWriter.WriteElementString("LONG", Convert.ToDecimal(txt_Location_Longitude.Text).ToString(System.Globalization.CultureInfo.InvariantCulture));

					xmlWriter.WriteElementString("BOLGE", txt_Location_Region.Text);
					xmlWriter.WriteElementString("ALT_BOLGE", txt_Location_SubRegion.Text);

					// EditValue must not be null here; the save handler rejects a missing time
					// zone before calling this method.
					xmlWriter.WriteElementString("UTC", lue_Location_TimeZone.EditValue.ToString());
				}
				xmlWriter.WriteElementString("DST", lue_Location_DSTMethod.EditValue.ToString());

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
					xmlWriter.WriteElementString("DST_AY1", String.Empty);
					xmlWriter.WriteElementString("DST_AY2", String.Empty);
					xmlWriter.WriteElementString("DST_HAFTA1", String.Empty);
					xmlWriter.WriteElementString("DST_HAFTA2", String.Empty);
					xmlWriter.WriteElementString("DST_GUN1", String.Empty);
					xmlWriter.WriteElementString("DST_GUN2", String.Empty);
					xmlWriter.WriteElementString("DST_ZAMAN1", String.Empty);
					xmlWriter.WriteElementString("DST_ZAMAN2", String.Empty);
				}

				// This closes Konum; the Profile end element and Close run in finally, which
				// flushes and releases the file.
				xmlWriter.WriteEndElement();
			}
			catch (Exception e)
			{
				WinHelper.ShowMessageBoxError(e.Message, "");
				return false;
			}
			finally
			{
				xmlWriter.WriteEndElement();
				xmlWriter.Close();
			}
			return true;
		}

		/// <summary>
		/// Empties editFileName, so Save treats the profile as new: it skips the rename step and
		/// checks the name against every existing file. The coordinate groups are enabled only
		/// outside STATIC mode.
		/// </summary>
		private void btn_Location_NewProfile_Click(object sender, EventArgs e)
		{
			lue_Location_ProfileComboBox.Visible = false;
			txt_Location_ProfileName.Visible = true; txt_Location_ProfileName.Text = String.Empty;
			txt_Location_ProfileName.Focus(); txt_Location_ProfileName.SelectAll();
			editFileName = txt_Location_ProfileName.Text;
			gb_Location_ProfileDetail.Enabled = true;
			btn_Location_SaveProfile.Enabled = true;
			btn_Location_Cancel.Enabled = true;
			btn_Location_NewProfile.Enabled = false;
			btn_Location_EditProfile.Enabled = false;
			btn_Location_DeleteProfile.Enabled = false;

			gb_Location_SelectFromList.Enabled = false;
			gb_Location_Latitude.Enabled = false;
			gb_Location_Longitude.Enabled = false;
			gb_Location_RegionSubregionTimezone.Enabled = false;

			if (DeviceModelProgramTimeType != DeviceModelProgramTimeTypes.STATIC)
			{
				gb_Location_SelectFromList.Enabled = true;
				gb_Location_Latitude.Enabled = true;
				gb_Location_Longitude.Enabled = true;
				gb_Location_RegionSubregionTimezone.Enabled = true;
			}

			lue_Location_Region.EditValue = null;
			lue_Location_SubRegion.EditValue = null;
			txt_Location_Latitude.Text = String.Empty;
			txt_Location_Longitude.Text = String.Empty;
			txt_Location_Region.Text = String.Empty;
			txt_Location_SubRegion.Text = String.Empty;
			lue_Location_TimeZone.EditValue = null;

			// Outside STATIC mode this disables the select-from-list group just enabled above,
			// leaving manual coordinate entry as the active input.
			rb_Location_CheckedChanged(null, null);

			lue_Location_DSTMethod.EditValue = null;
			lue_Location_DSTMethod_EditValueChanged(null, null);
			locationMode = "new";
		}

		/// <summary>
		/// Copies the selected profile name into the name box and into editFileName, so that Save
		/// can tell a rename from a plain overwrite. This handler relies on a profile being
		/// selected in the combo.
		/// </summary>
		private void btn_Location_EditProfile_Click(object sender, EventArgs e)
		{
			lue_Location_ProfileComboBox.Visible = false;
			txt_Location_ProfileName.Visible = true; txt_Location_ProfileName.Text = lue_Location_ProfileComboBox.EditValue.ToString();
			txt_Location_ProfileName.Focus(); txt_Location_ProfileName.SelectAll();
			editFileName = txt_Location_ProfileName.Text;
			gb_Location_ProfileDetail.Enabled = true;
			btn_Location_SaveProfile.Enabled = true;
			btn_Location_Cancel.Enabled = true;
			btn_Location_NewProfile.Enabled = false;
			btn_Location_EditProfile.Enabled = false;
			btn_Location_DeleteProfile.Enabled = false;

			if (DeviceModelProgramTimeType != DeviceModelProgramTimeTypes.STATIC)
			{
				rb_Location_CheckedChanged(null, null);
			}
			locationMode = "edit";
		}

		private void btn_Location_DeleteProfile_Click(object sender, EventArgs e)
		{
			if (!WinHelper.ShowMessageBoxQuestion(Program.AppActiveLanguage.GetLocalizedString("MSG_ASK_DeleteProfile"), ""))
			{
				return;
			}

			// The file name comes from the selected profile, e.g. "Home" gives
			// settings\location\Home.loc.
			string settingFileName = Path.Combine("settings\\location\\", lue_Location_ProfileComboBox.EditValue.ToString() + ".loc");
			FileHelper.DeleteFile(settingFileName);
			LoadProfilesLocation(true, "");

			lue_Location_ProfileComboBox.EditValue = null;

			lue_Location_Region.EditValue = null;
			lue_Location_SubRegion.EditValue = null;
			txt_Location_Latitude.Text = String.Empty;
			txt_Location_Longitude.Text = String.Empty;
			txt_Location_Region.Text = String.Empty;
			txt_Location_SubRegion.Text = String.Empty;
			lue_Location_TimeZone.EditValue = null;

			lue_Location_DSTMethod.EditValue = null;

			btn_Location_EditProfile.Enabled = false;
			btn_Location_DeleteProfile.Enabled = false;
			// Edit and Delete stay disabled until another profile is picked, since nothing is
			// selected after the reload.
			locationMode = "show";
		}

		/// <summary>
		/// Checks run in a fixed order and the first failure shows a message and returns without
		/// saving. The order is name format and uniqueness, then coordinates, region text and time
		/// zone outside STATIC mode, then the DST rule, and only then the rename and the write.
		/// </summary>
		private void btn_Location_SaveProfile_Click(object sender, EventArgs e)
		{
			bool flagError = false;
			// The name must be one or more word characters or spaces, e.g. "Home 2" passes while
			// "Home-2" or an empty name fails; .NET's \w also accepts non-ASCII letters.
			Regex reg = new Regex("^[\\w ]+$");
			if (!reg.IsMatch(txt_Location_ProfileName.Text))
				flagError = true;

			string[] availableFiles = FileHelper.GetFileNames("settings\\location\\", "*.loc");
			// Uniqueness is skipped only when the name is unchanged during an edit. The comparison
			// ignores case, so "home" clashes with Home.loc, and renaming "Home" to "HOME" is also
			// rejected.
			if (txt_Location_ProfileName.Text != editFileName)
				foreach (string fileItem in availableFiles)
				{
					if (string.Equals(txt_Location_ProfileName.Text, Path.GetFileNameWithoutExtension(fileItem), StringComparison.OrdinalIgnoreCase))
						flagError = true;
				}

			if (flagError)
			{
				WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_EnterValidFileName"), "");
				return;
			}

			if (DeviceModelProgramTimeType != DeviceModelProgramTimeTypes.STATIC)
			{
				// An empty spinner text means the field was blanked by the user, and the decimal
				// boxes must parse in the current culture for the save to convert them.
				if (nud_Location_LatitudeDegree.Text == "" || nud_Location_LatitudeMinute.Text == "" || nud_Location_LatitudeSecond.Text == ""
				|| nud_Location_LongitudeDegree.Text == "" || nud_Location_LongitudeMinute.Text == "" || nud_Location_LongitudeSecond.Text == ""
				|| !decimal.TryParse(txt_Location_Latitude.Text, out _) || !decimal.TryParse(txt_Location_Longitude.Text, out _))
				{
					WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_EnterValidLatitudeLongitude"), "");
					return;
				}

				// ToUpper uses the current culture, and under Turkish rules "izmir" becomes
				// "İZMİR", so dotted capital İ is mapped to I, giving "IZMIR". An empty name is
				// stored as eight underscores.
				txt_Location_Region.Text = txt_Location_Region.Text.ToUpper();
				txt_Location_Region.Text = txt_Location_Region.Text.Replace('İ', 'I');
				if (txt_Location_Region.Text == "")
					txt_Location_Region.Text = "________";
				txt_Location_SubRegion.Text = txt_Location_SubRegion.Text.ToUpper();
				txt_Location_SubRegion.Text = txt_Location_SubRegion.Text.Replace('İ', 'I');
				if (txt_Location_SubRegion.Text == "")
					txt_Location_SubRegion.Text = "________";

				if (lue_Location_TimeZone.EditValue == null)
				{
					WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_EnterValidTimeZone"), "");
					return;
				}
			}

			if (lue_Location_DSTMethod.EditValue == null)
			{

				WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_SelectDSTMethod"), "");
				return;
			}
			// The custom rule needs all six month, week and day lookups; the start and end time
			// editors are not checked.
			if (lue_Location_DSTMethod.EditValue.ToString() == "3")
			{

				if (lue_Location_DSTMonthStart.EditValue == null || lue_Location_DSTMonthEnd.EditValue == null
				|| lue_Location_DSTWeekStart.EditValue == null || lue_Location_DSTWeekEnd.EditValue == null
					|| lue_Location_DSTDayStart.EditValue == null || lue_Location_DSTDayEnd.EditValue == null)
				{

					WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_SelectDSTMethodInfo"), "");
					return;
				}
			}

			// An edited profile with a changed name is moved to its new file first, and
			// LocationProfileSave then overwrites that file with the current values. If the rename
			// fails nothing is written.
			if (txt_Location_ProfileName.Text != editFileName && editFileName != string.Empty)
			{
				string sFrom = Path.Combine("settings\\location\\", editFileName + ".loc");
				string sTo = Path.Combine("settings\\location\\",  txt_Location_ProfileName.Text + ".loc");
                if (!FileHelper.RenameFile(sFrom, sTo))
				{
					WinHelper.ShowMessageBoxError(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_EnterValidFileName"), "");
					txt_Location_ProfileName.Focus(); txt_Location_ProfileName.SelectAll();
					return;
				}
			}

			// A failed write leaves the tab in edit mode with its inputs intact so the save can be
			// retried.
			if (!LocationProfileSave("settings\\location\\", txt_Location_ProfileName.Text + ".loc"))
				return;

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
			locationMode = "show";
		}

		/// <summary>
		/// Returns the buttons to show mode. After a new profile, or when tempReading is set, it
		/// also clears the selection and every field.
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
			if (tempReading || locationMode == "new")
			{
				lue_Location_ProfileComboBox.EditValue = null;

				lue_Location_Region.EditValue = null;
				lue_Location_SubRegion.EditValue = null;
				txt_Location_Latitude.Text = String.Empty;
				txt_Location_Longitude.Text = String.Empty;
				txt_Location_Region.Text = String.Empty;
				txt_Location_SubRegion.Text = String.Empty;
				lue_Location_TimeZone.EditValue = null;

				lue_Location_DSTMethod.EditValue = null;

				btn_Location_EditProfile.Enabled = false;
				btn_Location_DeleteProfile.Enabled = false;
			}
			locationMode = "show";
			// Setting null and then the same name makes the combo value really change. With the
			// combo handler attached this reloads the saved file and drops unsaved edits. The
			// intermediate null sends that handler into its else branch, which calls this method
			// again, and that nested call stops here because the value is null.
			if (lue_Location_ProfileComboBox.EditValue != null)
			{
				string profileName = lue_Location_ProfileComboBox.EditValue.ToString();
				lue_Location_ProfileComboBox.EditValue = null;
				lue_Location_ProfileComboBox.EditValue = profileName;
			}
		}

		private void lue_Location_ProfileComboBox_EditValueChanged(object sender, EventArgs e)
		{
			if (lue_Location_ProfileComboBox.EditValue != null)
			{
				// A failed read has already shown its error, and the buttons are enabled anyway.
				LocationProfileRead("settings\\location\\", lue_Location_ProfileComboBox.EditValue.ToString() + ".loc");

				btn_Location_NewProfile.Enabled = true;
				btn_Location_EditProfile.Enabled = true;
				btn_Location_DeleteProfile.Enabled = true;

				// The selection is copied to the WC tab's profile combo except while tempReading
				// is set.
				if (!tempReading)
					lue_WC_LocationProfileComboBox.EditValue = lue_Location_ProfileComboBox.EditValue;
			}
			else
			{
				// Clearing the selection goes through Cancel, which leaves the tab in show mode.
				btn_Location_Cancel_Click(null, null);
			}
		}

		/// <summary>
		/// Neither argument is used, so other methods call this directly with nulls. In STATIC mode
		/// it does nothing.
		/// </summary>
		private void rb_Location_CheckedChanged(object sender, EventArgs e)
		{
			if (DeviceModelProgramTimeType != DeviceModelProgramTimeTypes.STATIC)
			{
				gb_Location_SelectFromList.Enabled = false;
				lue_Location_Region.EditValue = null;
				lue_Location_SubRegion.EditValue = null;
				gb_Location_Latitude.Enabled = true;
				gb_Location_Longitude.Enabled = true;
				gb_Location_RegionSubregionTimezone.Enabled = true;
			}
		}

		/// <summary>
		/// A cleared region is ignored; otherwise the subregion list is reloaded for the chosen
		/// region.
		/// </summary>
		private void lue_Location_City_EditValueChanged(object sender, EventArgs e)
		{
			if (lue_Location_Region.EditValue == null) 
				return;
			LoadSubRegion(lue_Location_Region.EditValue.ToString());
		}

		private void lue_Location_District_EditValueChanged(object sender, EventArgs e)
		{
			// Clearing the subregion empties the coordinate and region texts and the time zone.
			if (lue_Location_SubRegion.EditValue == null)
			{
				txt_Location_Latitude.Text = String.Empty;
				txt_Location_Longitude.Text = String.Empty;
				txt_Location_Region.Text = String.Empty;
				txt_Location_SubRegion.Text = String.Empty;
				lue_Location_TimeZone.EditValue = null;
			}
			else
			{
				
					SetLocationLatLongInfo(lue_Location_Region.EditValue.ToString(), lue_Location_SubRegion.EditValue.ToString());
			}
		}

		/// <summary>
		/// True only while a TextChanged handler below is pushing the parsed text into the
		/// spinners. It stops their ValueChanged handlers from rewriting the text the user is
		/// typing with a rounded two-decimal form.
		/// </summary>
		private bool locationTextConverting;

		/// <summary>
		/// The spinners and the decimal text update each other through their change handlers. An
		/// empty spinner text means the user is mid-edit, so no conversion is done. While the text
		/// is being turned into the spinners, their changes are not written back to it.
		/// </summary>
		private void nud_Location_Latitude_ValueChanged(object sender, EventArgs e)
		{
			if (locationTextConverting || nud_Location_LatitudeDegree.Text == "" || nud_Location_LatitudeMinute.Text == "" || nud_Location_LatitudeSecond.Text == "")
				return;

			// The spinners' integer values are combined and shown with two decimals in the current
			// culture.
			txt_Location_Latitude.Text = Utility.ConvertDegToDouble((int)nud_Location_LatitudeDegree.Value, (int)nud_Location_LatitudeMinute.Value, (int)nud_Location_LatitudeSecond.Value).ToString("F2");
		}

		private void txt_Location_Latitude_TextChanged(object sender, EventArgs e)
		{
			locationTextConverting = true;
			// Empty text zeroes all three spinners. Text that does not parse as a double in the
			// current culture leaves them unchanged.
			if (String.IsNullOrEmpty(txt_Location_Latitude.Text))
			{
				nud_Location_LatitudeDegree.Value = 0;
				nud_Location_LatitudeMinute.Value = 0;
				nud_Location_LatitudeSecond.Value = 0;
			}
			else
			{
				double dLatitude;
				if (double.TryParse(txt_Location_Latitude.Text, out dLatitude))
				{
					double degree, minutes, seconds;
					Utility.ConvertDoubleToDeg(dLatitude, out degree, out minutes, out seconds);
					// Casting to int truncates toward zero, e.g. 12.9 seconds becomes 12.
					nud_Location_LatitudeDegree.Value = (int)degree;
					nud_Location_LatitudeMinute.Value = (int)minutes;
					nud_Location_LatitudeSecond.Value = (int)seconds;
				}
			}
			// Clearing the flag lets later spinner edits write back to the text again.
			locationTextConverting = false;
		}

		/// <summary>
		/// This is the longitude twin of the latitude handler, with the same empty-text and guard
		/// rules.
		/// </summary>
		private void nud_Location_Longitude_ValueChanged(object sender, EventArgs e)
		{
			if (locationTextConverting || nud_Location_LongitudeDegree.Text == "" || nud_Location_LongitudeMinute.Text == "" || nud_Location_LongitudeSecond.Text == "")
				return;
			txt_Location_Longitude.Text = Utility.ConvertDegToDouble((int)nud_Location_LongitudeDegree.Value, (int)nud_Location_LongitudeMinute.Value, (int)nud_Location_LongitudeSecond.Value).ToString("F2");
		}

		/// <summary>
		/// This mirrors txt_Location_Latitude_TextChanged for longitude, using the same flag.
		/// </summary>
		private void txt_Location_Longitude_TextChanged(object sender, EventArgs e)
		{
			locationTextConverting = true;
			if (String.IsNullOrEmpty(txt_Location_Longitude.Text))
			{
				nud_Location_LongitudeDegree.Value = 0;
				nud_Location_LongitudeMinute.Value = 0;
				nud_Location_LongitudeSecond.Value = 0;
			}
			else
			{
				double dLongitude;
				if (double.TryParse(txt_Location_Longitude.Text, out dLongitude))
				{
					double degree, minutes, seconds;
					Utility.ConvertDoubleToDeg(dLongitude, out degree, out minutes, out seconds);
					nud_Location_LongitudeDegree.Value = (int)degree;
					nud_Location_LongitudeMinute.Value = (int)minutes;
					nud_Location_LongitudeSecond.Value = (int)seconds;
				}
			}
			locationTextConverting = false;
		}
		#endregion
	}
}
