/*
 * Runs the location and prayer tabs of the main form. The location side parses the embedded
 * location XML into LocationList, then fills the city lookup, the district lookup and finally the
 * coordinate, region and time-zone fields. The DST method lookup switches the manual DST inputs
 * between fixed presets and free entry. Prayer profiles are XML files with a .pry extension in a
 * relative settings folder, written by PrayerProfileSave and read back by PrayerProfileRead. The
 * New, Edit, Save, Delete and Cancel buttons share prayerMode and editFileName to know whether a
 * save is a create or a rename and what Cancel must clear.
 */
using System;
using System.Text;
using System.Linq;
using System.IO;
using System.IO.Ports;
using System.Security.Cryptography;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using System.Xml;
using System.Windows.Forms;
using System.Reflection;
using System.Management;
using DevExpress.XtraScheduler;
using Peltevel.Properties;
using Peltevel.Communication;

namespace Peltevel
{
	public partial class FrmAstroRS485App : RibbonForm
	{
		/// <summary>
		/// The code "3" unlocks the four manual DST groups with cleared fields. "0" clears and
		/// locks them. "1" and "2" lock them and load fixed month, week, day and time presets. A
		/// null value locks and clears them like "0". Any other code only locks the groups and
		/// leaves the field values as they were.
		/// </summary>
		private void lue_Location_DSTMethod_EditValueChanged(object sender, EventArgs e)
		{
			if (lue_Location_DSTMethod.EditValue != null) {
				if (lue_Location_DSTMethod.EditValue.ToString() == "3") {
					gb_Location_DSTMonthStartEnd.Enabled = true;
					gb_Location_DSTWeekStartEnd.Enabled = true;
					gb_Location_DSTDayStartEnd.Enabled = true;
					gb_LocationDSTTimeStartEnd.Enabled = true;
				} else {
					gb_Location_DSTMonthStartEnd.Enabled = false;
					gb_Location_DSTWeekStartEnd.Enabled = false;
					gb_Location_DSTDayStartEnd.Enabled = false;
					gb_LocationDSTTimeStartEnd.Enabled = false;
				}
				switch (lue_Location_DSTMethod.EditValue.ToString()) {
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
				}
			} else {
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
		/// Rebuilds LocationList from scratch, so calling it again does not duplicate records.
		/// Every record must contain all eleven child elements with parseable numbers; a missing
		/// node or bad number throws out of this method with the list partly filled.
		/// </summary>
		private void LoadLocationTabInfo(string LocationConfiguration)
		{
			LocationList.Clear();
			// Empties the district lookup first, because its rows belong to a city and the city
			// list is about to be rebuilt.
			LoadLookUpEdit(lue_Location_SubRegion, null);

			// Reuses the shared xml document; LoadXml replaces whatever it held before.
			xml.LoadXml(Resources.kaynak_konumlar_TR);

			xnList = xml.SelectNodes("/astro/record");

			foreach (XmlNode node in xnList) {
				LocationList.Add(new LocationInfo {
					INDEKS = Int32.Parse(node["INDEKS"].InnerText),
					SEHIR_INDEKS = Int32.Parse(node["SEHIR_INDEKS"].InnerText),
					ULKE = node["ULKE"].InnerText,
					SEHIR = node["SEHIR"].InnerText,
					ILCE = node["ILCE"].InnerText,
					BOLGE = node["BOLGE"].InnerText,
					ALT_BOLGE = node["ALT_BOLGE"].InnerText,
					LAT = Decimal.Parse(node["LAT"].InnerText, System.Globalization.CultureInfo.InvariantCulture),
					LONG = Decimal.Parse(node["LONG"].InnerText, System.Globalization.CultureInfo.InvariantCulture),
					UTC = (Single)Decimal.Parse(node["UTC"].InnerText, System.Globalization.CultureInfo.InvariantCulture),
					ILCE_INDEKS = Int32.Parse(node["ILCE_INDEKS"].InnerText)
				});
			}

			// Only the city lookup is filled here; districts are loaded later per selected city
			// through LoadSubRegion.
			LoadRegion();

			lue_Location_Region.Properties.NullText = "";
			lue_Location_SubRegion.Properties.NullText = "";
		}

		/// <summary>
		/// Empty NullText makes a cleared lookup show blank instead of the editor's default
		/// placeholder.
		/// </summary>
		private void LoadTimeZoneAndDSTLookUps()
		{
			LoadLookUpEdit(lue_Location_TimeZone, LookUpEditHelper.SelectAllTimeZone());
			lue_Location_TimeZone.Properties.NullText = "";
			lue_Location_DSTMethod.Properties.NullText = "";
			lue_Location_DSTMonthStart.Properties.NullText = "";
			lue_Location_DSTMonthEnd.Properties.NullText = "";
			lue_Location_DSTWeekStart.Properties.NullText = "";
			lue_Location_DSTWeekEnd.Properties.NullText = "";
			lue_Location_DSTDayStart.Properties.NullText = "";
			lue_Location_DSTDayEnd.Properties.NullText = "";
		}

		private void LoadRegion()
		{
			// Groups by city name and keeps the first record of each group, so a city with many
			// district records yields one row carrying that first record's SEHIR_INDEKS. Sorting
			// is on the stored name, not the localized display text.
			System.Linq.IOrderedEnumerable<LocationInfo> query = from p in LocationList
																 group p by p.SEHIR into g
																 select g.First() into p
																 orderby p.SEHIR
																 select p;


			// The query is lazy and is evaluated again by each Count() and by the foreach;
			// LocationList does not change in between, so both arrays stay the same length and
			// line up by position.
			int[] rIndex = new int[query.Count()];
			string[] rValue = new string[query.Count()];

			int iRegion = 0;

			foreach (LocationInfo element in query) {
				rIndex[iRegion] = element.SEHIR_INDEKS;
				// Index and localized name are written at the same position, giving SelectList2D
				// parallel key/value arrays.
				rValue[iRegion] = Program.AppActiveLanguage.GetLocalizedString(element.SEHIR);
				iRegion = iRegion + 1;
			}
			LoadLookUpEdit(lue_Location_Region, LookUpEditHelper.SelectList2D(rIndex, rValue));
		}

		/// <summary>
		/// cityId is matched as text against SEHIR_INDEKS, so it must be the plain integer string,
		/// e.g. "34". The district key stored is INDEKS, the value SetLocationLatLongInfo later
		/// expects as districtId.
		/// </summary>
		private void LoadSubRegion(string cityId)
		{
			System.Linq.IOrderedEnumerable<LocationInfo> query = from p in LocationList
																 where (p.SEHIR_INDEKS.ToString() == cityId)
																 orderby p.ILCE
																 select p;
			int[] rIndex = new int[query.Count()];
			string[] rValue = new string[query.Count()];

			int iRegion = 0;
			foreach (LocationInfo element in query) {
				rIndex[iRegion] = element.INDEKS;
				rValue[iRegion] = Program.AppActiveLanguage.GetLocalizedString(element.ILCE);
				iRegion = iRegion + 1;
			}

			LoadLookUpEdit(lue_Location_SubRegion, LookUpEditHelper.SelectList2D(rIndex, rValue));
		}

		/// <summary>
		/// Looks up the record matching both the city and district keys as text; if none matches,
		/// no field changes. Tag keeps the full-precision invariant string and Text shows two
		/// decimals. For example, LAT 41.0082 gives Tag "41.0082" and Text "41.01" under a culture
		/// with a dot separator. A zero coordinate keeps what the user already typed instead.
		/// </summary>
		public void SetLocationLatLongInfo(string cityId, string districtId)
		{
			LocationInfo loc = LocationList.Where(p => p.SEHIR_INDEKS.ToString() == cityId && p.INDEKS.ToString() == districtId).FirstOrDefault();
			if (loc != null) {
				if (loc.LAT != 0) {
					txt_Location_Latitude.Tag = loc.LAT.ToString(System.Globalization.CultureInfo.InvariantCulture);
					txt_Location_Latitude.Text = loc.LAT.ToString("F2");
				} else {
					txt_Location_Latitude.Tag = txt_Location_Latitude.Text.ToString(System.Globalization.CultureInfo.InvariantCulture);
					txt_Location_Latitude.Text = string.Format(Program.AppCultureInfo, "{0:F2}", txt_Location_Latitude.Text);
				}

				if (loc.LONG != 0) {
					txt_Location_Longitude.Tag = loc.LONG.ToString(System.Globalization.CultureInfo.InvariantCulture);
					txt_Location_Longitude.Text = loc.LONG.ToString("F2");
				} else {
					txt_Location_Longitude.Tag = txt_Location_Longitude.Text.ToString(System.Globalization.CultureInfo.InvariantCulture);
					txt_Location_Longitude.Text = string.Format(Program.AppCultureInfo, "{0:F2}", txt_Location_Longitude.Text);
				}

				// Padding to 16 first lets Substring(0, 8) never run past a short name. The result
				// is at most eight characters: "ABCDEFGHIJ" becomes "ABCDEFGH", and "ABC" pads
				// then trims back to "ABC".
				txt_Location_Region.Text = loc.BOLGE.PadRight(16).Substring(0, 8).Trim();
				txt_Location_SubRegion.Text = loc.ALT_BOLGE.PadRight(16).Substring(0, 8).Trim();
				// Selects the time-zone row whose key equals the record's UTC offset as a Single;
				// a value with no matching row leaves nothing selected.
				lue_Location_TimeZone.EditValue = loc.UTC;
			}
		}

		/// <summary>
		/// Loads one profile into the prayer controls and returns false after showing the error
		/// text if the file is missing, malformed or lacks an expected element. A null XmlResolver
		/// stops the loader from fetching external DTDs or entities. If several Namaz nodes exist,
		/// each overwrites the controls, so the last one wins.
		/// </summary>
		private bool PrayerProfileRead(string path, string file)
		{
			try {
				XmlDocument xDoc = new XmlDocument();
				xDoc.XmlResolver = null;

				// The relative profile folder is resolved against the current working directory,
				// where the profiles are saved, listed and deleted.
				string currentPath = Directory.GetCurrentDirectory();
				path = Path.Combine(currentPath, path);

				string pFilePath = Path.Combine(path, file);

				xDoc.Load(pFilePath);

				XmlNodeList rootnodes = xDoc.SelectNodes("/Profile/Namaz");
				foreach (XmlNode element in rootnodes) {
					lue_Prayer_CalculationMethod.EditValue = Convert.ToInt32(element["METOD"].InnerText);
					lue_Prayer_ShadowAngle.EditValue = Convert.ToInt32(element["GOLGE"].InnerText);
					// The comparison is done on string forms. For non-custom methods the angle
					// boxes are not touched and keep whatever text they had.
					if (lue_Prayer_CalculationMethod.EditValue.ToString() == PrayTime.Custom.ToString()) {
						txt_Prayer_FajrAngle.Text = Decimal.Parse(element["ANG_IMSAK"].InnerText, System.Globalization.CultureInfo.InvariantCulture).ToString("F2");
						txt_Prayer_IshaAngle.Text = Decimal.Parse(element["ANG_YATSI"].InnerText, System.Globalization.CultureInfo.InvariantCulture).ToString("F2");
					}
					txt_Prayer_FajrPoiseTime.Text = element["TEM_IMSAK"].InnerText;
					txt_Prayer_DhuhrPoiseTime.Text = element["TEM_OGLE"].InnerText;
					txt_Prayer_AsrPoiseTime.Text = element["TEM_IKINDI"].InnerText;
					txt_Prayer_MaghribPoiseTime.Text = element["TEM_AKSAM"].InnerText;
					txt_Prayer_IshaPoiseTime.Text = element["TEM_YATSI"].InnerText;
				}

			} catch (Exception ex) {
				WinHelper.ShowMessageBoxError(ex.Message, "");
				return false;
			} finally {
			}

			return true;
		}

		/// <summary>
		/// Creates the folder if needed, then writes the profile. Returns false, focusing the name
		/// box, when the file cannot be created. Angles are written with invariant formatting so
		/// PrayerProfileRead's invariant parse reads them back under any UI culture.
		/// </summary>
		private bool PrayerProfileSave(string pathParameter, string file)
		{
			FileHelper.CreateDirectory(pathParameter);
			string pathFile = Path.Combine(pathParameter, file);

			if (FileHelper.CreateFile(pathFile) == false) {
				WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_EnterValidFileName"), "");
				txt_Prayer_ProfileName.Focus();
				txt_Prayer_ProfileName.SelectAll();

				return false;
			}

			// XmlTextWriter creates or overwrites the file itself.
			XmlTextWriter writer = new XmlTextWriter(pathFile, System.Text.Encoding.UTF8);
			writer.Formatting = Formatting.Indented;

			try {
				writer.WriteStartDocument();
				writer.WriteStartElement("Profile");

				writer.WriteStartElement("Namaz");
				writer.WriteElementString("METOD", lue_Prayer_CalculationMethod.EditValue.ToString());
				writer.WriteElementString("GOLGE", lue_Prayer_ShadowAngle.EditValue.ToString());
				if (lue_Prayer_CalculationMethod.EditValue.ToString() == PrayTime.Custom.ToString()) {
					// Convert.ToDecimal parses with the current culture, so "18,5" typed under a
					// comma-decimal culture is stored as "18.5". Text that does not parse throws
					// and lands in the catch.
					writer.WriteElementString("ANG_IMSAK", Convert.ToDecimal(txt_Prayer_FajrAngle.Text).ToString(System.Globalization.CultureInfo.InvariantCulture));
					writer.WriteElementString("ANG_YATSI", Convert.ToDecimal(txt_Prayer_IshaAngle.Text).ToString(System.Globalization.CultureInfo.InvariantCulture));
				} else {
					// Non-custom methods still write empty angle elements so the file keeps the
					// same set of elements every time.
					writer.WriteElementString("ANG_IMSAK", string.Empty);
					writer.WriteElementString("ANG_YATSI", string.Empty);
				}
				writer.WriteElementString("TEM_IMSAK", txt_Prayer_FajrPoiseTime.Text);
				writer.WriteElementString("TEM_OGLE", txt_Prayer_DhuhrPoiseTime.Text);
				writer.WriteElementString("TEM_IKINDI", txt_Prayer_AsrPoiseTime.Text);
				writer.WriteElementString("TEM_AKSAM", txt_Prayer_MaghribPoiseTime.Text);
				writer.WriteElementString("TEM_YATSI", txt_Prayer_IshaPoiseTime.Text);
				writer.WriteEndElement();

			} catch (Exception ex) {
				WinHelper.ShowMessageBoxError(ex.Message, "");
				return false;
			} finally {
				// Closes the Profile root; the Namaz end inside the try runs only on success.
				// Because finally runs even after the catch returns false, the file is always
				// closed.
				writer.WriteEndElement();
				writer.Close();
			}

			return true;
		}

		/// <summary>
		/// Switches to new-profile entry. editFileName becomes empty, which SaveProfile reads as
		/// "nothing to rename". Numeric fields reset to "0" and prayerMode "new" tells Cancel to
		/// clear the form afterwards.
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
		/// A profile must be selected in the combo, since its value seeds the name box.
		/// editFileName keeps the original name so SaveProfile can tell a rename from a plain
		/// overwrite.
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
		/// Asks for confirmation, deletes the selected profile from the relative settings folder,
		/// reloads the list with no selection, and blanks and locks the detail fields.
		/// </summary>
		private void btn_Prayer_DeleteProfile_Click(object sender, EventArgs e)
		{
			if (!WinHelper.ShowMessageBoxQuestion(Program.AppActiveLanguage.GetLocalizedString("MSG_ASK_DeleteProfile"), "")) {
				return;
			}

			string pFilePath = Path.Combine("settings\\prayer\\", lue_Prayer_ProfileComboBox.EditValue.ToString() + ".pry");

			FileHelper.DeleteFile(pFilePath);

			LoadProfilesPrayer(true, "");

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

		/// <summary>
		/// Validates the name and inputs, renames the old file when an existing profile's name
		/// changed, writes the profile, then reloads the list selecting it and returns to view
		/// mode. Each failed check shows a warning and leaves edit mode active.
		/// </summary>
		private void btn_Prayer_SaveProfile_Click(object sender, EventArgs e)
		{
			bool flagError = false;

			// Accepts only word characters and spaces; an empty name fails, and so does "a.b".
			System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"^[\w ]+$");
			if (!reg.IsMatch(txt_Prayer_ProfileName.Text)) {
				flagError = true;
			}

			string[] availableFiles = FileHelper.GetFileNames("settings\\prayer\\", "*.pry");

			// The duplicate check runs only for a changed name and ignores case. Editing "Ankara"
			// into "ankara" is rejected, because it differs from editFileName yet matches the
			// existing file.
			if (txt_Prayer_ProfileName.Text != editFileName) {
				foreach (string file in availableFiles) {
					if (string.Equals(txt_Prayer_ProfileName.Text, Path.GetFileNameWithoutExtension(file), StringComparison.OrdinalIgnoreCase)) {
						flagError = true;
					}
				}
			}

			if (flagError) {
				WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_EnterValidFileName"), "");
				return;
			}

			if (lue_Prayer_CalculationMethod.EditValue == null) {
				WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_EnterValidCalculationMethod"), "");
				return;
			}

			if (lue_Prayer_ShadowAngle.EditValue == null) {
				WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_EnterValidShadowAngle"), "");
				return;
			}

			if (txt_Prayer_FajrPoiseTime.Text == "" || txt_Prayer_DhuhrPoiseTime.Text == "" || txt_Prayer_AsrPoiseTime.Text == "" || txt_Prayer_MaghribPoiseTime.Text == "" || txt_Prayer_IshaPoiseTime.Text == "") {
				WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_EnterValidPoiseTime"), "");
				return;
			}

			string pFilePath = null;
			string nFilePath = null;
			// Only an edited profile with a new name is renamed; new profiles have an empty
			// editFileName and skip this. The save below then rewrites the contents at the new
			// path.
			if (txt_Prayer_ProfileName.Text != editFileName && editFileName != string.Empty) {
				pFilePath = Path.Combine("settings\\prayer\\", editFileName + ".pry");
				nFilePath = Path.Combine("settings\\prayer\\", txt_Prayer_ProfileName.Text + ".pry");
				if (FileHelper.RenameFile(pFilePath, nFilePath) == false) {
					WinHelper.ShowMessageBoxError(Program.AppActiveLanguage.GetLocalizedString("MSG_Warning_EnterValidFileName"), "");
					txt_Prayer_ProfileName.Focus();
					txt_Prayer_ProfileName.SelectAll();
					return;
				}

			}

			if (PrayerProfileSave("settings\\prayer\\", txt_Prayer_ProfileName.Text + ".pry") == false) {
				return;
			}

			// Reloads the profile list and selects the just-saved name.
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

		/// <summary>
		/// Restores view mode. After a new profile, or when tempReading is set, the unsaved fields
		/// are cleared along with the selection. Otherwise the current selection is kept.
		/// </summary>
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

			if (tempReading || prayerMode == "new") {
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

			prayerMode = "show";

			// Setting null and then the same value makes the combo raise its value-change event
			// again even though the selection is unchanged, so the selected profile is reapplied
			// over the cancelled edits.
			if (lue_Prayer_ProfileComboBox.EditValue != null) {
				string seciliEdit = lue_Prayer_ProfileComboBox.EditValue.ToString();
				lue_Prayer_ProfileComboBox.EditValue = null;
				lue_Prayer_ProfileComboBox.EditValue = seciliEdit;
			}
		}
	}
}
