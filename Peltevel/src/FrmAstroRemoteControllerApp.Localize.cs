/*
 * Re-applies the active language to the main ribbon form and reloads its lookup lists, and holds
 * smaller form helpers: wait-form handling, exit confirmation, key handling, a region setting
 * change, an XML profile check and loading of program profile names. A language change flows from
 * the status-bar language button through Program.SetLanguage to LocalizeForm, and then to
 * LoadLookUpEditControls. Most texts are looked up by the control's Name plus a "_Text" or
 * "_Caption" suffix, so a control's name is also its translation key. The code shares state with
 * the rest of the form through Program.AppActiveLanguage, Program.AppCultureInfo, _connectionType,
 * _astroConnection, ProgramProfileList and Settings.Default.DeviceRegionType.
 */
namespace Peltevel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Management;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml;

    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors.Controls;

    using Peltevel.Communication;

    public partial class FrmAstroRemoteControllerApp : RibbonForm
    {
        /// <summary>
        /// Rewrites every visible text in the current language and rebuilds the lookup lists whose
        /// item names are language dependent. The selection in each rebuilt lookup is read first
        /// and written back afterwards. It can run any number of times, both at startup and after
        /// the user picks another language.
        /// </summary>
        private void LocalizeForm()
        {
            // The culture is set on the calling thread before anything is rebuilt, so number and
            // date formatting in the lists and grid below follow the application culture. Only
            // this thread is affected.
            System.Threading.Thread.CurrentThread.CurrentCulture = Program.AppCultureInfo;
            System.Threading.Thread.CurrentThread.CurrentUICulture = Program.AppCultureInfo;

            //  Main Form
            this.Text = Program.AppActiveLanguage.GetLocalizedString("FrmAstroRemoteControllerApp_Text");

            //  Menu Items
            //  Operation
            ribbonGroupOperation.Text = Program.AppActiveLanguage.GetLocalizedString(ribbonGroupOperation.Name + "_Text");
            // The key is the control's Name plus "_Text". For example, ribbonGroupConfiguration
            // looks up "ribbonGroupConfiguration_Text", so renaming a control in the designer
            // changes which key it reads.
            ribbonGroupConfiguration.Text = Program.AppActiveLanguage.GetLocalizedString(ribbonGroupConfiguration.Name + "_Text");
            ribbonGroupAbout.Text = Program.AppActiveLanguage.GetLocalizedString(ribbonGroupAbout.Name + "_Text");

            // Ribbon bar items show Caption rather than Text, so their keys end in "_Caption".
            ribbonButtonConnection_Disconnect2.Caption = Program.AppActiveLanguage.GetLocalizedString(ribbonButtonConnection_Disconnect2.Name + "_Caption");
            ribbonButtonConnection_Read.Caption = Program.AppActiveLanguage.GetLocalizedString(ribbonButtonConnection_Read.Name + "_Caption");
            ribbonCheckButtonOperation_WriteConfiguration.Caption = Program.AppActiveLanguage.GetLocalizedString(ribbonCheckButtonOperation_WriteConfiguration.Name + "_Caption");
            ribbonCheckButtonOperation_Program.Caption = Program.AppActiveLanguage.GetLocalizedString(ribbonCheckButtonOperation_Program.Name + "_Caption");
            ribbonCheckButtonOperation_Prayer.Caption = Program.AppActiveLanguage.GetLocalizedString(ribbonCheckButtonOperation_Prayer.Name + "_Caption");
            ribbonCheckButtonOperation_DateTime.Caption = Program.AppActiveLanguage.GetLocalizedString(ribbonCheckButtonOperation_DateTime.Name + "_Caption");
            ribbonCheckButtonOperation_Location.Caption = Program.AppActiveLanguage.GetLocalizedString(ribbonCheckButtonOperation_Location.Name + "_Caption");

            ribbonButtonAbout_About.Caption = Program.AppActiveLanguage.GetLocalizedString(ribbonButtonAbout_About.Name + "_Caption");

            //  Connection Tab
            lbl_Connection_ConnectionTypeSelectionDescription.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Connection_ConnectionTypeSelectionDescription.Name + "_Text");
            btn_Connection_ConnectWithSerial.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Connection_ConnectWithSerial.Name + "_Text");
            // This line uses a fixed key instead of the control's Name, so renaming this button
            // does not change the key it reads.
            btn_Connection_Offline.Text = Program.AppActiveLanguage.GetLocalizedString("btn_Connection_Offline_Text");
            // Both connection tab pages read the same key, so they always show identical text.
            tabPageGroupControl_Connection1.Text = Program.AppActiveLanguage.GetLocalizedString("tabPageGroupControl_Connection_Text");
            tabPageGroupControl_Connection2.Text = Program.AppActiveLanguage.GetLocalizedString("tabPageGroupControl_Connection_Text");

            tabPageGroupControl_WriteConfiguration.Text = Program.AppActiveLanguage.GetLocalizedString(tabPageGroupControl_WriteConfiguration.Name + "_Text");
            tabPageGroupControl_DateTime.Text = Program.AppActiveLanguage.GetLocalizedString(tabPageGroupControl_DateTime.Name + "_Text");
            tabPageGroupControl_Program.Text = Program.AppActiveLanguage.GetLocalizedString(tabPageGroupControl_Program.Name + "_Text");
            tabPageGroupControl_Location.Text = Program.AppActiveLanguage.GetLocalizedString(tabPageGroupControl_Location.Name + "_Text");
            tabPageGroupControl_Prayer.Text = Program.AppActiveLanguage.GetLocalizedString(tabPageGroupControl_Prayer.Name + "_Text");
            tabPageGroupControl_DeviceSettings.Text = Program.AppActiveLanguage.GetLocalizedString(tabPageGroupControl_DeviceSettings.Name + "_Text");
            tabPageGroupControl_Log.Text = Program.AppActiveLanguage.GetLocalizedString(tabPageGroupControl_Log.Name + "_Text");
            tabPageGroupControl_DeviceInfo.Text = Program.AppActiveLanguage.GetLocalizedString(tabPageGroupControl_DeviceInfo.Name + "_Text");

            lbl_Connection_SerialConnectionDescription.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Connection_SerialConnectionDescription.Name + "_Text");
            lbl_Connection_ComPort.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Connection_ComPort.Name + "_Text");
            btn_Connection_SerialConnect.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Connection_SerialConnect.Name + "_Text");
            btn_Connection_SerialGoBack.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Connection_SerialGoBack.Name + "_Text");

            //  Status Bar
            btn_statusBarDropDown_SelectLanguage.Caption = Program.AppActiveLanguage.GetLocalizedString(btn_statusBarDropDown_SelectLanguage.Name + "_Caption");
            lbl_statusBarLabel_ConnectionStatusLabel.Caption = Program.AppActiveLanguage.GetLocalizedString(lbl_statusBarLabel_ConnectionStatusLabel.Name + "_Caption");

            // Rebuilds the status-bar connection text in the new language. Only a serial
            // connection asks _astroConnection for its live state; every other connection type is
            // shown as not connected.
            if (_connectionType == EnumConnectionTypes.Serial)
            {
                SetConnectionStatusInStatusBar(_astroConnection.IsConnected());
            }
            else
            {
                SetConnectionStatusInStatusBar(false);
            }

            // This localized placeholder appears in the COM port lookup while no port is selected.
            lue_Connection_ComPort.Properties.NullText = Program.AppActiveLanguage.GetLocalizedString("lue_SelectBox_NullValueText");

            //  Load Prayer Tab Looup Edit Controls
            var selectedCalculationMethod = lue_Prayer_CalculationMethod.EditValue;
            // The calculation method was read just above and is written back right after the list
            // is reloaded with localized names. This keeps the user's choice across a language
            // change.
            LoadLookUpEdit(lue_Prayer_CalculationMethod, LookUpEditHelper.SelectPrayerCalculationMethod());
            lue_Prayer_CalculationMethod.EditValue = selectedCalculationMethod;

            //  Load Location Tab Lookup Edit Controls
            var selectedRegion = lue_Location_Region.EditValue;
            // Both values are captured before LoadRegion runs, because the region and sub-region
            // lookups are rebuilt below and would otherwise lose the current selection.
            var selectedSubRegion = lue_Location_SubRegion.EditValue;
            LoadRegion();

            // The sub-region list can only be built when a region was selected. With no region,
            // the sub-region lookup keeps its old items.
            if (selectedRegion != null)
            {
                LoadSubRegion(selectedRegion.ToString());
            }

            // Region is restored before sub-region, and the sub-region list was built from that
            // same saved region, so the pair stays consistent.
            lue_Location_Region.EditValue = selectedRegion;
            lue_Location_SubRegion.EditValue = selectedSubRegion;

            // Each daylight saving lookup is captured here and restored right after its own
            // reload. Start and end lookups get separate lists from the same helper call.
            var selectedDST = lue_Location_DSTMethod.EditValue;
            var selectedDSTMonthStart = lue_Location_DSTMonthStart.EditValue;
            var selectedDSTMonthEnd = lue_Location_DSTMonthEnd.EditValue;
            var selectedDSTWeekStart = lue_Location_DSTWeekStart.EditValue;
            var selectedDSTWeekEnd = lue_Location_DSTWeekEnd.EditValue;
            var selectedDSTDayStart = lue_Location_DSTDayStart.EditValue;
            var selectedDSTDayEnd = lue_Location_DSTDayEnd.EditValue;

            LoadLookUpEdit(lue_Location_DSTMethod, LookUpEditHelper.SelectAllDSTMethod());
            lue_Location_DSTMethod.EditValue = selectedDST;
            LoadLookUpEdit(lue_Location_DSTMonthStart, LookUpEditHelper.SelectMonthList());
            lue_Location_DSTMonthStart.EditValue = selectedDSTMonthStart;
            LoadLookUpEdit(lue_Location_DSTMonthEnd, LookUpEditHelper.SelectMonthList());
            lue_Location_DSTMonthEnd.EditValue = selectedDSTMonthEnd;
            LoadLookUpEdit(lue_Location_DSTWeekStart, LookUpEditHelper.SelectAllWeekNr());
            lue_Location_DSTWeekStart.EditValue = selectedDSTWeekStart;
            LoadLookUpEdit(lue_Location_DSTWeekEnd, LookUpEditHelper.SelectAllWeekNr());
            lue_Location_DSTWeekEnd.EditValue = selectedDSTWeekEnd;
            LoadLookUpEdit(lue_Location_DSTDayStart, LookUpEditHelper.SelectWeekDayList());
            lue_Location_DSTDayStart.EditValue = selectedDSTDayStart;
            LoadLookUpEdit(lue_Location_DSTDayEnd, LookUpEditHelper.SelectWeekDayList());
            lue_Location_DSTDayEnd.EditValue = selectedDSTDayEnd;

            //  Localize Program Tab grid
            dgv_Program_ProfileDetail.Columns[0].HeaderText = Program.AppActiveLanguage.GetLocalizedString("Nr");
            // Headers are assigned by column position 0 to 15, so this order must match the grid's
            // column order. Inserting or reordering a column shifts every header after it.
            dgv_Program_ProfileDetail.Columns[1].HeaderText = Program.AppActiveLanguage.GetLocalizedString("Relay");
            dgv_Program_ProfileDetail.Columns[2].HeaderText = Program.AppActiveLanguage.GetLocalizedString("Process");
            dgv_Program_ProfileDetail.Columns[3].HeaderText = Program.AppActiveLanguage.GetLocalizedString("Type");
            dgv_Program_ProfileDetail.Columns[4].HeaderText = Program.AppActiveLanguage.GetLocalizedString("Time");
            dgv_Program_ProfileDetail.Columns[5].HeaderText = Program.AppActiveLanguage.GetLocalizedString("Astronomical");
            dgv_Program_ProfileDetail.Columns[6].HeaderText = Program.AppActiveLanguage.GetLocalizedString("Prayer");
            dgv_Program_ProfileDetail.Columns[7].HeaderText = Program.AppActiveLanguage.GetLocalizedString("Mo");
            dgv_Program_ProfileDetail.Columns[8].HeaderText = Program.AppActiveLanguage.GetLocalizedString("Tu");
            dgv_Program_ProfileDetail.Columns[9].HeaderText = Program.AppActiveLanguage.GetLocalizedString("We");
            dgv_Program_ProfileDetail.Columns[10].HeaderText = Program.AppActiveLanguage.GetLocalizedString("Th");
            dgv_Program_ProfileDetail.Columns[11].HeaderText = Program.AppActiveLanguage.GetLocalizedString("Fr");
            dgv_Program_ProfileDetail.Columns[12].HeaderText = Program.AppActiveLanguage.GetLocalizedString("Sa");
            dgv_Program_ProfileDetail.Columns[13].HeaderText = Program.AppActiveLanguage.GetLocalizedString("Su");
            dgv_Program_ProfileDetail.Columns[14].HeaderText = Program.AppActiveLanguage.GetLocalizedString("Offset");
            dgv_Program_ProfileDetail.Columns[15].HeaderText = Program.AppActiveLanguage.GetLocalizedString("Description");

            // The grid is rebound only when there are rows. It is detached, the list is replaced
            // by a copy sorted by Nr, and the copy is bound again; for example, rows with Nr 3, 1,
            // 2 are shown as 1, 2, 3.
            if (ProgramProfileList.Count() > 0)
            {
                LocalizeGrid();
                dgv_Program_ProfileDetail.DataSource = null;
                ProgramProfileList = ProgramProfileList.OrderBy(r => r.Nr).ToList();
                dgv_Program_ProfileDetail.DataSource = ProgramProfileList;
                dgv_Program_ProfileDetail.Refresh();
            }

            // Runs whether or not any program rows exist.
            CheckProgramDeviceModelCompatibility();

            //  WriteConfiguration Tab
            gb_WC_Program.Text = Program.AppActiveLanguage.GetLocalizedString(gb_WC_Program.Name + "_Text");
            // Write Configuration tab: the group box and its write button for each profile type
            // follow the same Name plus "_Text" rule.
            btn_WC_WriteProgramProfile.Text = Program.AppActiveLanguage.GetLocalizedString(btn_WC_WriteProgramProfile.Name + "_Text");

            gb_WC_Location.Text = Program.AppActiveLanguage.GetLocalizedString(gb_WC_Location.Name + "_Text");
            btn_WC_WriteLocationProfile.Text = Program.AppActiveLanguage.GetLocalizedString(btn_WC_WriteLocationProfile.Name + "_Text");

            gb_WC_Prayer.Text = Program.AppActiveLanguage.GetLocalizedString(gb_WC_Prayer.Name + "_Text");
            btn_WC_WritePrayerProfile.Text = Program.AppActiveLanguage.GetLocalizedString(btn_WC_WritePrayerProfile.Name + "_Text");

            gb_WC_General.Text = Program.AppActiveLanguage.GetLocalizedString(gb_WC_General.Name + "_Text");
            btn_WC_ClearSelectedComboBox.Text = Program.AppActiveLanguage.GetLocalizedString(btn_WC_ClearSelectedComboBox.Name + "_Text");
            btn_WC_WriteData.Text = Program.AppActiveLanguage.GetLocalizedString(btn_WC_WriteData.Name + "_Text");

            //  Program Tab
            gb_Program_Profile.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Program_Profile.Name + "_Text");
            // The five profile buttons on the Program, Location and Prayer tabs share the same set
            // of roles (new, edit, delete, save, cancel), each with its own key.
            btn_Program_NewProfile.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Program_NewProfile.Name + "_Text");
            btn_Program_EditProfile.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Program_EditProfile.Name + "_Text");
            btn_Program_DeleteProfile.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Program_DeleteProfile.Name + "_Text");
            btn_Program_SaveProfile.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Program_SaveProfile.Name + "_Text");
            btn_Program_Cancel.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Program_Cancel.Name + "_Text");

            gb_Program_ProfileDetail.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Program_ProfileDetail.Name + "_Text");
            btn_Program_AddRow.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Program_AddRow.Name + "_Text");
            btn_Program_UpdateRow.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Program_UpdateRow.Name + "_Text");
            btn_Program_DeleteRow.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Program_DeleteRow.Name + "_Text");
            btn_Program_ClearGridFilter.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Program_ClearGridFilter.Name + "_Text");

            //  Location Tab
            gb_Location_Profile.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Location_Profile.Name + "_Text");
            btn_Location_NewProfile.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Location_NewProfile.Name + "_Text");
            btn_Location_EditProfile.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Location_EditProfile.Name + "_Text");
            btn_Location_DeleteProfile.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Location_DeleteProfile.Name + "_Text");
            btn_Location_SaveProfile.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Location_SaveProfile.Name + "_Text");
            btn_Location_Cancel.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Location_Cancel.Name + "_Text");

            gb_Location_ProfileDetail.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Location_ProfileDetail.Name + "_Text");
            gb_Location_SelectFromList.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Location_SelectFromList.Name + "_Text");
            // Latitude and longitude group captions are translated, while the value fields inside
            // them have no text set here.
            gb_Location_Latitude.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Location_Latitude.Name + "_Text");
            gb_Location_Longitude.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Location_Longitude.Name + "_Text");
            gb_Location_RegionSubregionTimezone.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Location_RegionSubregionTimezone.Name + "_Text");
            gb_Location_DayLightSavingTime.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Location_DayLightSavingTime.Name + "_Text");
            lbl_Location_DSTMethod.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Location_DSTMethod.Name + "_Text");
            gb_Location_DSTMonthStartEnd.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Location_DSTMonthStartEnd.Name + "_Text");
            gb_Location_DSTWeekStartEnd.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Location_DSTWeekStartEnd.Name + "_Text");
            gb_Location_DSTDayStartEnd.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Location_DSTDayStartEnd.Name + "_Text");
            gb_LocationDSTTimeStartEnd.Text = Program.AppActiveLanguage.GetLocalizedString(gb_LocationDSTTimeStartEnd.Name + "_Text");

            //  Prayer Tab
            gb_Prayer_Profile.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Prayer_Profile.Name + "_Text");
            btn_Prayer_NewProfile.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Prayer_NewProfile.Name + "_Text");
            btn_Prayer_EditProfile.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Prayer_EditProfile.Name + "_Text");
            btn_Prayer_DeleteProfile.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Prayer_DeleteProfile.Name + "_Text");
            btn_Prayer_SaveProfile.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Prayer_SaveProfile.Name + "_Text");
            btn_Prayer_Cancel.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Prayer_Cancel.Name + "_Text");

            gb_Prayer_ProfileDetail.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Prayer_ProfileDetail.Name + "_Text");
            gb_Prayer_CalcMethodShadowAngle.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Prayer_CalcMethodShadowAngle.Name + "_Text");
            // This label's name has no "_Prayer_" part, so its key is "lbl_FajrAngle_Text", unlike
            // the neighbouring prayer labels.
            lbl_FajrAngle.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_FajrAngle.Name + "_Text");
            lbl_Prayer_IshaAngle.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Prayer_IshaAngle.Name + "_Text");

            gb_Prayer_Poise.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Prayer_Poise.Name + "_Text");
            lbl_Prayer_FajrPoiseTime.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Prayer_FajrPoiseTime.Name + "_Text");
            lbl_Prayer_DhuhrPoiseTime.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Prayer_DhuhrPoiseTime.Name + "_Text");
            lbl_Prayer_AsrPoiseTime.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Prayer_AsrPoiseTime.Name + "_Text");
            lbl_Prayer_MaghribPoiseTime.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Prayer_MaghribPoiseTime.Name + "_Text");
            lbl_Prayer_IshaPoiseTime.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Prayer_IshaPoiseTime.Name + "_Text");
            lbl_Prayer_FajrPoiseTimeUnit.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Prayer_FajrPoiseTimeUnit.Name + "_Text");
            lbl_Prayer_DhuhrPoiseTimeUnit.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Prayer_DhuhrPoiseTimeUnit.Name + "_Text");
            lbl_Prayer_AsrPoiseTimeUnit.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Prayer_AsrPoiseTimeUnit.Name + "_Text");
            lbl_Prayer_MaghribPoiseTimeUnit.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Prayer_MaghribPoiseTimeUnit.Name + "_Text");
            lbl_Prayer_IshaPoiseTimeUnit.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Prayer_IshaPoiseTimeUnit.Name + "_Text");

            //  DateTime Tab
            gb_Datetime_RCDateTime.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Datetime_RCDateTime.Name + "_Text");
            // DateTime tab: captions for reading the device clock and for writing the system time
            // or a custom time.
            btn_DateTime_ReadRC.Text = Program.AppActiveLanguage.GetLocalizedString(btn_DateTime_ReadRC.Name + "_Text");
            gb_DateTime_SystemDateTime.Text = Program.AppActiveLanguage.GetLocalizedString(gb_DateTime_SystemDateTime.Name + "_Text");
            gb_DateTime_Difference.Text = Program.AppActiveLanguage.GetLocalizedString(gb_DateTime_Difference.Name + "_Text");
            gb_Datetime_WriteSystemDateTime.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Datetime_WriteSystemDateTime.Name + "_Text");
            btn_DateTime_WriteSystemDateTime.Text = Program.AppActiveLanguage.GetLocalizedString(btn_DateTime_WriteSystemDateTime.Name + "_Text");
            gb_DateTime_WriteCustomDateTime.Text = Program.AppActiveLanguage.GetLocalizedString(gb_DateTime_WriteCustomDateTime.Name + "_Text");
            btn_DateTime_WriteCustomDateTime.Text = Program.AppActiveLanguage.GetLocalizedString(btn_DateTime_WriteCustomDateTime.Name + "_Text");

            //  Log
            PrintChart();

            //  Device Info
            dn_WC_Calendar.Refresh();

            //  Locatoin Select
            btn_Location_SelectLocation.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Location_SelectLocation.Name + "_Text");
        }

        /// <summary>
        /// Handles a language button in the status bar. The clicked item's Hint holds the language
        /// identifier given to Program.SetLanguage. SetLanguage runs first so that LocalizeForm and
        /// LoadLookUpEditControls both read the new language.
        /// </summary>
        private void btn_statusBarButton_LanguageButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraBars.BarButtonItem bb = e.Item as DevExpress.XtraBars.BarButtonItem;
            Program.SetLanguage(bb.Hint);
            LocalizeForm();
            LoadLookUpEditControls();
        }

        /// <summary>
        /// Shows the wait form only when it is not already visible, so repeated calls do not try to
        /// open a second one.
        /// </summary>
        private void ShowWaitForm()
        {
            if (waitScreenManager.IsSplashFormVisible == false)
            {
                waitScreenManager.ShowWaitForm();
            }
        }

        /// <summary>
        /// Waits delay milliseconds (1000 by default) and then closes the wait form. The sleep
        /// blocks the calling thread for that time. When no wait form is visible, the method
        /// returns at once without sleeping.
        /// </summary>
        private void HideWaitForm(int delay = 1000)
        {
            if (waitScreenManager.IsSplashFormVisible == true)
            {
                Thread.Sleep(delay);
                waitScreenManager.CloseWaitForm();
            }
        }

        /// <summary>
        /// Returns true when the application may close. With exitWithoutAsk false, it returns the
        /// answer to a localized yes/no question shown with an empty title; with exitWithoutAsk
        /// true, it returns true without asking.
        /// </summary>
        private bool ExitApplication(bool exitWithoutAsk = false)
        {
            if (exitWithoutAsk == false)
            {
                return WinHelper.ShowMessageBoxQuestion(Program.AppActiveLanguage.GetLocalizedString("MSG_ASK_Exit"), "");
            }

            return true;
        }

        /// <summary>
        /// Marks the Left and Right arrow keys as handled so they do not switch the main tab page.
        /// All other keys pass through unchanged.
        /// </summary>
        private void tabControlMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Disable change tab page 
            if (e.KeyCode == System.Windows.Forms.Keys.Left || e.KeyCode == System.Windows.Forms.Keys.Right)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Acts only when the region type differs from the stored one. It then updates the setting
        /// and reloads the Location tab for the new region; passing the current value does nothing.
        /// This method only assigns the setting in memory, and writing it to disk takes a separate
        /// Save call.
        /// </summary>
        public void SaveRegion(string RegionType)
        {
            if (RegionType != Peltevel.Properties.Settings.Default.DeviceRegionType)
            {
                Peltevel.Properties.Settings.Default.DeviceRegionType = RegionType;
                LoadLocationTabInfo(Peltevel.Properties.Settings.Default.DeviceRegionType);
            }
        }

        /// <summary>
        /// Ctrl+S opens the settings dialog modally, passing this form and the current region type.
        /// The dialog is disposed explicitly because a form shown with ShowDialog is not disposed
        /// when it closes.
        /// </summary>
        private void FrmAstroRemoteControllerApp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S)
            {
                FrmAppSettings frmSettings = new FrmAppSettings();
                frmSettings.SetInfo(this, Peltevel.Properties.Settings.Default.DeviceRegionType);
                frmSettings.ShowDialog();
                frmSettings.Dispose();
            }
        }

        /// <summary>
        /// Returns true when the file loads and every /Profile/Konum element has a CUSTOM child.
        /// Any load or parse exception, or the first Konum without CUSTOM, gives false. For
        /// example, with two Konum nodes where the second lacks CUSTOM, the loop returns false at
        /// the second. A file with no Konum nodes returns true.
        /// </summary>
        private bool XmlLocationDetailControl(String fileName)
        {
            try
            {
                XmlDocument myXml = new XmlDocument();
                // With no resolver, the XML loader does not fetch external resources such as DTDs
                // referenced by the file.
                myXml.XmlResolver = null;

                myXml.Load(fileName);
                XmlNodeList locationNodes = myXml.SelectNodes("/Profile/Konum");

                foreach (XmlNode node in locationNodes)
                {
                    if (node["CUSTOM"] == null)
                    {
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
        /// Loads all three profile kinds, including the lookups on the Write Configuration tab.
        /// </summary>
        private void LoadProfiles()
        {
            LoadProfilesProgram(true);
            LoadProfilesLocation(true);
            LoadProfilesPrayer(true);
        }

        /// <summary>
        /// Lists the .prg files under settings\program\ and uses each file name without extension
        /// as both the item name and the value. For example, "settings\program\Summer.prg" becomes
        /// "Summer". The Program tab lookup is always reloaded; the Write Configuration lookup is
        /// reloaded only when LoadWriteConfCombo is true.
        /// </summary>
        private void LoadProfilesProgram(Boolean LoadWriteConfCombo, String SelectedItem = "")
        {
            String[] programList = FileHelper.GetFileNames("settings\\program\\", "*.prg");

            List<LookUpEditItemInfo<String>> litems = new List<LookUpEditItemInfo<String>>();
            String itemName = "";

            foreach (String file in programList)
            {
                itemName = Path.GetFileNameWithoutExtension(file);
                litems.Add(new LookUpEditItemInfo<String>() { Name = itemName, Value = itemName });
            }

            // When false, the Write Configuration lookup keeps its current items and selection.
            if (LoadWriteConfCombo == true)
            {
                LoadLookUpEdit(lue_WC_ProgramProfileComboBox, litems);
            }

            // Both lookups receive the same list instance.
            LoadLookUpEdit(lue_Program_ProfileComboBox, litems);

            // An empty SelectedItem leaves the Program tab selection as the reload left it. Any
            // other value selects the profile with that name, for example after a profile is saved
            // under a new name.
            if (SelectedItem != "")
            {
                lue_Program_ProfileComboBox.EditValue = SelectedItem;
            }
        }
    }
}
