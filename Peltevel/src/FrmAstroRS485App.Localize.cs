/*
 * Relabels the main ribbon form in the application's active language and refills its pick lists
 * without losing the user's current choices. LocalizeForm first sets the calling thread's culture
 * and UI culture from Program.AppCultureInfo. It then assigns each caption from
 * Program.AppActiveLanguage, mostly under a key made of the control's Name plus "_Text" or
 * "_Caption". Each look-up editor has its EditValue saved, its list reloaded and the saved value
 * written back. The profile and log grids get new header texts and are rebound when they hold
 * rows. DeviceSettingIsReading is held true across almost the whole run and cleared just before
 * the last caption is set.
 */
using DevExpress.XtraBars.Ribbon;
using System;
using System.Linq;
using System.Threading;

namespace Peltevel
{
    public partial class FrmAstroRS485App : RibbonForm
    {
        #region Localize

        /// <summary>
        /// Localizes the form.
        /// </summary>
        private void LocalizeForm()
        {
            // The flag is raised before any editor is reloaded or any EditValue is reassigned
            // below. It stays true through all of those steps until it is cleared near the end, so
            // any code elsewhere that checks it sees this method as still running while the values
            // change.
            DeviceSettingIsReading = true;
            // Both thread cultures are set from the same object. CurrentCulture governs how dates
            // and numbers are formatted and parsed on this thread, and CurrentUICulture governs
            // culture-based resource lookup. Only the calling thread is changed; other threads
            // keep their own cultures.
            Thread.CurrentThread.CurrentCulture = Program.AppCultureInfo;
            Thread.CurrentThread.CurrentUICulture = Program.AppCultureInfo;

            // The window title uses a fixed key rather than Name plus a suffix, so renaming the
            // form does not change which string is looked up.
            Text = Program.AppActiveLanguage.GetLocalizedString("FrmAstroRS485App_Text");

            // Ribbon page groups follow the Name + "_Text" key rule. Renaming a control in the
            // designer changes its key, and the language data must then carry a string under the
            // new name.
            ribbonGroupOperation.Text = Program.AppActiveLanguage.GetLocalizedString(ribbonGroupOperation.Name + "_Text");
            ribbonGroupConfiguration.Text = Program.AppActiveLanguage.GetLocalizedString(ribbonGroupConfiguration.Name + "_Text");
            ribbonGroupInformation.Text = Program.AppActiveLanguage.GetLocalizedString(ribbonGroupInformation.Name + "_Text");

            // Ribbon bar items expose Caption rather than Text, so their keys end in "_Caption"
            // instead of "_Text".
            ribbonButtonConnection_Disconnect2.Caption = Program.AppActiveLanguage.GetLocalizedString(ribbonButtonConnection_Disconnect2.Name + "_Caption");
            ribbonButtonConnection_Read.Caption = Program.AppActiveLanguage.GetLocalizedString(ribbonButtonConnection_Read.Name + "_Caption");
            ribbonCheckButtonOperation_WriteConfiguration.Caption = Program.AppActiveLanguage.GetLocalizedString(ribbonCheckButtonOperation_WriteConfiguration.Name + "_Caption");
            ribbonCheckButtonOperation_Program.Caption = Program.AppActiveLanguage.GetLocalizedString(ribbonCheckButtonOperation_Program.Name + "_Caption");
            ribbonCheckButtonOperation_Prayer.Caption = Program.AppActiveLanguage.GetLocalizedString(ribbonCheckButtonOperation_Prayer.Name + "_Caption");
            ribbonCheckButtonOperation_DateTime.Caption = Program.AppActiveLanguage.GetLocalizedString(ribbonCheckButtonOperation_DateTime.Name + "_Caption");
            ribbonCheckButtonOperation_Location.Caption = Program.AppActiveLanguage.GetLocalizedString(ribbonCheckButtonOperation_Location.Name + "_Caption");
            ribbonCheckButtonOperation_DeviceSettings.Caption = Program.AppActiveLanguage.GetLocalizedString(ribbonCheckButtonOperation_DeviceSettings.Name + "_Caption");
            ribbonCheckButtonOperation_Log.Caption = Program.AppActiveLanguage.GetLocalizedString(ribbonCheckButtonOperation_Log.Name + "_Caption");
            ribbonCheckButtonOperation_DeviceInfo.Caption = Program.AppActiveLanguage.GetLocalizedString(ribbonCheckButtonOperation_DeviceInfo.Name + "_Caption");
            ribbonButtonAbout_About.Caption = Program.AppActiveLanguage.GetLocalizedString(ribbonButtonAbout_About.Name + "_Caption");

            // The connection selection page uses the Name + "_Text" rule, with the exceptions
            // noted on the following lines.
            lbl_Connection_ConnectionTypeSelectionDescription.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Connection_ConnectionTypeSelectionDescription.Name + "_Text");
            btn_Connection_ConnectWithSerial.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Connection_ConnectWithSerial.Name + "_Text");
            btn_Connection_ConnectWithClientMode.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Connection_ConnectWithClientMode.Name + "_Text");
            // This key is written out as a literal instead of being built from the control's Name.
            // It only stays in step with the control if the name is not changed.
            btn_Connection_Offline.Text = Program.AppActiveLanguage.GetLocalizedString("btn_Connection_Offline_Text");
            // This label's key is not its Name plus "_Text". It drops "Description" and the
            // underscore before Text, so the language data must hold exactly
            // "lbl_Connection_DeviceModelText".
            lbl_Connection_DeviceModelDescription.Text = Program.AppActiveLanguage.GetLocalizedString("lbl_Connection_DeviceModelText");
            // Both connection tab pages read the same literal key, so they always show the same
            // title. Changing one string changes both tabs.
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

            #region Connection_SerialConnection
            // These are the labels and buttons of the serial connection page. Each key is the
            // control's Name plus "_Text", so renaming any of them needs a matching entry in the
            // language data.
            lbl_Connection_SerialConnectionDescription.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Connection_SerialConnectionDescription.Name + "_Text");
            lbl_Connection_ComPort.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Connection_ComPort.Name + "_Text");
            lbl_Connection_SlaveId1.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Connection_SlaveId1.Name + "_Text");
            lbl_Connection_BaudRate.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Connection_BaudRate.Name + "_Text");

            btn_Connection_SerialConnect.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Connection_SerialConnect.Name + "_Text");
            btn_Connection_SerialGoBack.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Connection_SerialGoBack.Name + "_Text");
            #endregion

            #region Connection_ClientMode
            // These are the client mode page's labels and buttons. They follow the same Name +
            // "_Text" rule as the serial page.
            lbl_Connection_ClientModeDescription.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Connection_ClientModeDescription.Name + "_Text");
            lbl_Connection_IPAddressClientMode.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Connection_IPAddressClientMode.Name + "_Text");
            lbl_Connection_PortClientMode.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Connection_PortClientMode.Name + "_Text");
            lbl_Connection_SlaveId2.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Connection_SlaveId2.Name + "_Text");
            lbl_Connection_TimeoutClientMode.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Connection_TimeoutClientMode.Name + "_Text");

            btn_Connection_GoBackClientMode.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Connection_GoBackClientMode.Name + "_Text");
            btn_Connection_ClientModeConnect.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Connection_ClientModeConnect.Name + "_Text");
            #endregion

            // Status bar items are bar items, so they take Caption and "_Caption" keys like the
            // ribbon buttons.
            btn_statusBarDropDown_SelectLanguage.Caption = Program.AppActiveLanguage.GetLocalizedString(btn_statusBarDropDown_SelectLanguage.Name + "_Caption");
            lbl_statusBarLabel_ConnectionStatusLabel.Caption = Program.AppActiveLanguage.GetLocalizedString(lbl_statusBarLabel_ConnectionStatusLabel.Name + "_Caption");
            // This call comes after the status label's caption is replaced and is passed the
            // stored readDeviceStatus field, not the result of a fresh device read.
            SetConnectionStatusInStatusBar(readDeviceStatus);

            // lue_Connection_ComPort
            lue_Connection_ComPort.Properties.NullText = Program.AppActiveLanguage.GetLocalizedString("lue_SelectBox_NullValueText");

            // lue_Prayer_CalculationMethod
            object prayerCalculationMethod = lue_Prayer_CalculationMethod.EditValue;
            // The current selection was captured on the line above. It is written back on the next
            // line, so whatever this reload does to EditValue, the user's chosen method survives
            // the language change.
            LoadLookUpEdit(lue_Prayer_CalculationMethod, LookUpEditHelper.SelectPrayerCalculationMethod());
            lue_Prayer_CalculationMethod.EditValue = prayerCalculationMethod;

            // Region and sub-region are both captured before either list is touched, because
            // reloading the region list can change the region value that the sub-region list
            // depends on.
            object region = lue_Location_Region.EditValue;
            object subRegion = lue_Location_SubRegion.EditValue;
            LoadRegion();
            // The null check reads the region editor as it stands after LoadRegion, not the saved
            // value. When it is null, no sub-region list is loaded, yet both saved values are
            // still written back on the next two lines.
            if (lue_Location_Region.EditValue != null) LoadSubRegion(lue_Location_Region.EditValue.ToString());
            // The region is restored after the sub-region list has been loaded, and the sub-region
            // last, so the sub-region value is written into whatever list the previous step left.
            lue_Location_Region.EditValue = region;
            lue_Location_SubRegion.EditValue = subRegion;

            // DayLightSavingTime
            object dstMethod = lue_Location_DSTMethod.EditValue;
            // All seven daylight saving editors are captured before any of them is reloaded. The
            // reloads then go one editor at a time, each followed at once by writing its own saved
            // value back.
            object dstMonthStart = lue_Location_DSTMonthStart.EditValue;
            object dstMonthEnd = lue_Location_DSTMonthEnd.EditValue;
            object dstWeekStart = lue_Location_DSTWeekStart.EditValue;
            object dstWeekEnd = lue_Location_DSTWeekEnd.EditValue;
            object dstDayStart = lue_Location_DSTDayStart.EditValue;
            object dstDayEnd = lue_Location_DSTDayEnd.EditValue;

            LoadLookUpEdit(lue_Location_DSTMethod, LookUpEditHelper.SelectAllDSTMethod());
            lue_Location_DSTMethod.EditValue = dstMethod;
            // Start and end editors draw from the same helper, but each gets its own call and its
            // own LoadLookUpEdit.
            LoadLookUpEdit(lue_Location_DSTMonthStart, LookUpEditHelper.SelectMonthList());
            lue_Location_DSTMonthStart.EditValue = dstMonthStart;
            LoadLookUpEdit(lue_Location_DSTMonthEnd, LookUpEditHelper.SelectMonthList());
            lue_Location_DSTMonthEnd.EditValue = dstMonthEnd;
            // Week start and end follow the same reload-then-restore pair as the month editors
            // above.
            LoadLookUpEdit(lue_Location_DSTWeekStart, LookUpEditHelper.SelectAllWeekNr());
            lue_Location_DSTWeekStart.EditValue = dstWeekStart;
            LoadLookUpEdit(lue_Location_DSTWeekEnd, LookUpEditHelper.SelectAllWeekNr());
            lue_Location_DSTWeekEnd.EditValue = dstWeekEnd;
            // Day start and end also each take their own helper call and restore their own saved
            // value.
            LoadLookUpEdit(lue_Location_DSTDayStart, LookUpEditHelper.SelectWeekDayList());
            lue_Location_DSTDayStart.EditValue = dstDayStart;
            LoadLookUpEdit(lue_Location_DSTDayEnd, LookUpEditHelper.SelectWeekDayList());
            lue_Location_DSTDayEnd.EditValue = dstDayEnd;

            // dgv_Program_ProfileDetail
            dgv_Program_ProfileDetail.Columns[0].HeaderText = Program.AppActiveLanguage.GetLocalizedString("Nr");
            dgv_Program_ProfileDetail.Columns[1].HeaderText = Program.AppActiveLanguage.GetLocalizedString("Relay");
            dgv_Program_ProfileDetail.Columns[2].HeaderText = Program.AppActiveLanguage.GetLocalizedString("Process");
            dgv_Program_ProfileDetail.Columns[3].HeaderText = Program.AppActiveLanguage.GetLocalizedString("Type");
            dgv_Program_ProfileDetail.Columns[4].HeaderText = Program.AppActiveLanguage.GetLocalizedString("Time");
            dgv_Program_ProfileDetail.Columns[5].HeaderText = Program.AppActiveLanguage.GetLocalizedString("Astronomical");
            dgv_Program_ProfileDetail.Columns[6].HeaderText = Program.AppActiveLanguage.GetLocalizedString("Prayer");
            // Columns 7 to 13 are the weekday columns, Monday through Sunday in that order. Their
            // short keys "Mo" to "Su" map one to one onto indexes 7 to 13.
            dgv_Program_ProfileDetail.Columns[7].HeaderText = Program.AppActiveLanguage.GetLocalizedString("Mo");
            dgv_Program_ProfileDetail.Columns[8].HeaderText = Program.AppActiveLanguage.GetLocalizedString("Tu");
            dgv_Program_ProfileDetail.Columns[9].HeaderText = Program.AppActiveLanguage.GetLocalizedString("We");
            dgv_Program_ProfileDetail.Columns[10].HeaderText = Program.AppActiveLanguage.GetLocalizedString("Th");
            dgv_Program_ProfileDetail.Columns[11].HeaderText = Program.AppActiveLanguage.GetLocalizedString("Fr");
            dgv_Program_ProfileDetail.Columns[12].HeaderText = Program.AppActiveLanguage.GetLocalizedString("Sa");
            dgv_Program_ProfileDetail.Columns[13].HeaderText = Program.AppActiveLanguage.GetLocalizedString("Su");
            // The last two columns, 14 and 15, take the "Offset" and "Description" keys.
            dgv_Program_ProfileDetail.Columns[14].HeaderText = Program.AppActiveLanguage.GetLocalizedString("Offset");
            dgv_Program_ProfileDetail.Columns[15].HeaderText = Program.AppActiveLanguage.GetLocalizedString("Description");
            // Count() throws if ProgramProfileList is null. When the list is empty, only the
            // header texts above change and the grid is not rebound.
            if (ProgramProfileList.Count() > 0)
            {
                // LocalizeGrid runs before the rebinding below, so the grid is rebound only after
                // it has been called.
                LocalizeGrid();
                // Clearing DataSource first unbinds the grid before the sorted list is attached.
                // The next assignment is then a change from null even if the grid held a list
                // before.
                dgv_Program_ProfileDetail.DataSource = null;
                // OrderBy builds a new sorted list and stores it back into the field, so
                // ProgramProfileList itself ends up in ascending Nr order, not just the displayed
                // copy. For example, rows with Nr 3, 1, 2 become 1, 2, 3. The sort is stable, so
                // rows with equal Nr keep their earlier relative order.
                ProgramProfileList = ProgramProfileList.OrderBy(r => r.Nr).ToList<ProgramProfile>();
                dgv_Program_ProfileDetail.DataSource = ProgramProfileList;
                dgv_Program_ProfileDetail.Refresh();
            }
            // The compatibility check runs whether or not the profile list is empty, unlike the
            // rebinding above.
            CheckProgramDeviceModelCompatibility();

            // dgv_Log_LogDetail
            dgv_Log_LogDetail.Columns[0].HeaderText = Program.AppActiveLanguage.GetLocalizedString("Nr");
            dgv_Log_LogDetail.Columns[1].HeaderText = Program.AppActiveLanguage.GetLocalizedString("DateTime");
            dgv_Log_LogDetail.Columns[2].HeaderText = Program.AppActiveLanguage.GetLocalizedString("EventDescription");
            // As with the profile grid, an empty log list leaves the binding alone and only the
            // headers change. Count() throws if LogDetailList is null.
            if (LogDetailList.Count() > 0)
            {
                LocalizeLogGrid();
                // The same list instance is bound again here, with no sorting. Setting DataSource
                // to null first makes the second assignment a real change of value, even though
                // the list reference is unchanged.
                dgv_Log_LogDetail.DataSource = null;
                dgv_Log_LogDetail.DataSource = LogDetailList;
                dgv_Log_LogDetail.Refresh();
            }

            // DeviceSettings
            object deviceSettings_BacklightTime = lue_DeviceSettings_BacklightTime.EditValue;
            object deviceSettings_PasswordProtection = lue_DeviceSettings_PasswordProtection.EditValue;
            object deviceSettings_H1RelayStateAtStart = lue_DeviceSettings_H1RelayStateAtStart.EditValue;
            object deviceSettings_H1ProgramState = lue_DeviceSettings_H1ProgramState.EditValue;
            object deviceSettings_H2RelayStateAtStart = lue_DeviceSettings_H2RelayStateAtStart.EditValue;
            object deviceSettings_H2ProgramState = lue_DeviceSettings_H2ProgramState.EditValue;
            object deviceSettings_OperationMode = lue_DeviceSettings_OperationMode.EditValue;

            LoadLookUpEdit(lue_DeviceSettings_BacklightTime, LookUpEditHelper.SelectBacklightTime());
            lue_DeviceSettings_BacklightTime.EditValue = deviceSettings_BacklightTime;
            LoadLookUpEdit(lue_DeviceSettings_PasswordProtection, LookUpEditHelper.SelectPasswordProtection());
            lue_DeviceSettings_PasswordProtection.EditValue = deviceSettings_PasswordProtection;
            // The holiday 1 and holiday 2 editors share the SelectRelayAtStart and
            // SelectProgramState helpers, but each editor gets its own call and restores only its
            // own saved value.
            LoadLookUpEdit(lue_DeviceSettings_H1RelayStateAtStart, LookUpEditHelper.SelectRelayAtStart());
            lue_DeviceSettings_H1RelayStateAtStart.EditValue = deviceSettings_H1RelayStateAtStart;
            LoadLookUpEdit(lue_DeviceSettings_H1ProgramState, LookUpEditHelper.SelectProgramState());
            lue_DeviceSettings_H1ProgramState.EditValue = deviceSettings_H1ProgramState;
            LoadLookUpEdit(lue_DeviceSettings_H2RelayStateAtStart, LookUpEditHelper.SelectRelayAtStart());
            lue_DeviceSettings_H2RelayStateAtStart.EditValue = deviceSettings_H2RelayStateAtStart;
            LoadLookUpEdit(lue_DeviceSettings_H2ProgramState, LookUpEditHelper.SelectProgramState());
            lue_DeviceSettings_H2ProgramState.EditValue = deviceSettings_H2ProgramState;
            LoadLookUpEdit(lue_DeviceSettings_OperationMode, LookUpEditHelper.SelectOperationMode());
            lue_DeviceSettings_OperationMode.EditValue = deviceSettings_OperationMode;

            #region WriteConfiguration_Buttons
            // Each write configuration group box is followed by its button. Both take Name +
            // "_Text" keys.
            gb_WC_Program.Text = Program.AppActiveLanguage.GetLocalizedString(gb_WC_Program.Name + "_Text");
            btn_WC_WriteProgramProfile.Text = Program.AppActiveLanguage.GetLocalizedString(btn_WC_WriteProgramProfile.Name + "_Text");

            gb_WC_Location.Text = Program.AppActiveLanguage.GetLocalizedString(gb_WC_Location.Name + "_Text");
            btn_WC_WriteLocationProfile.Text = Program.AppActiveLanguage.GetLocalizedString(btn_WC_WriteLocationProfile.Name + "_Text");

            gb_WC_Prayer.Text = Program.AppActiveLanguage.GetLocalizedString(gb_WC_Prayer.Name + "_Text");
            btn_WC_WritePrayerProfile.Text = Program.AppActiveLanguage.GetLocalizedString(btn_WC_WritePrayerProfile.Name + "_Text");

            gb_WC_General.Text = Program.AppActiveLanguage.GetLocalizedString(gb_WC_General.Name + "_Text");
            btn_WC_ClearSelectedComboBox.Text = Program.AppActiveLanguage.GetLocalizedString(btn_WC_ClearSelectedComboBox.Name + "_Text");

            // The write data button sits outside the group boxes above but follows the same key
            // rule.
            btn_WC_WriteData.Text = Program.AppActiveLanguage.GetLocalizedString(btn_WC_WriteData.Name + "_Text");
            #endregion

            #region Program_Buttons
            // The program page has two sets of controls. Profile buttons come first, then the
            // detail group and its row buttons.
            gb_Program_Profile.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Program_Profile.Name + "_Text");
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
            #endregion

            #region Location_Buttons
            // The location page follows the same profile button layout as the program page.
            gb_Location_Profile.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Location_Profile.Name + "_Text");
            btn_Location_NewProfile.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Location_NewProfile.Name + "_Text");
            btn_Location_EditProfile.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Location_EditProfile.Name + "_Text");
            btn_Location_DeleteProfile.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Location_DeleteProfile.Name + "_Text");
            btn_Location_SaveProfile.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Location_SaveProfile.Name + "_Text");
            btn_Location_Cancel.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Location_Cancel.Name + "_Text");

            // These are the detail group boxes for the location page, including the daylight
            // saving sub-groups whose editors were reloaded earlier in this method.
            gb_Location_ProfileDetail.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Location_ProfileDetail.Name + "_Text");
            gb_Location_SelectFromList.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Location_SelectFromList.Name + "_Text");
            gb_Location_Latitude.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Location_Latitude.Name + "_Text");
            gb_Location_Longitude.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Location_Longitude.Name + "_Text");
            gb_Location_RegionSubregionTimezone.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Location_RegionSubregionTimezone.Name + "_Text");
            gb_Location_DayLightSavingTime.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Location_DayLightSavingTime.Name + "_Text");
            lbl_Location_DSTMethod.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Location_DSTMethod.Name + "_Text");
            gb_Location_DSTMonthStartEnd.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Location_DSTMonthStartEnd.Name + "_Text");
            gb_Location_DSTWeekStartEnd.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Location_DSTWeekStartEnd.Name + "_Text");
            gb_Location_DSTDayStartEnd.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Location_DSTDayStartEnd.Name + "_Text");
            // This group box name has no underscore between Location and DST, unlike the names
            // above it. Its key follows the name exactly as written.
            gb_LocationDSTTimeStartEnd.Text = Program.AppActiveLanguage.GetLocalizedString(gb_LocationDSTTimeStartEnd.Name + "_Text");
            #endregion

            #region Prayer_Buttons
            // The prayer page uses the same profile button layout as the program and location
            // pages.
            gb_Prayer_Profile.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Prayer_Profile.Name + "_Text");
            btn_Prayer_NewProfile.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Prayer_NewProfile.Name + "_Text");
            btn_Prayer_EditProfile.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Prayer_EditProfile.Name + "_Text");
            btn_Prayer_DeleteProfile.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Prayer_DeleteProfile.Name + "_Text");
            btn_Prayer_SaveProfile.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Prayer_SaveProfile.Name + "_Text");
            btn_Prayer_Cancel.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Prayer_Cancel.Name + "_Text");

            gb_Prayer_ProfileDetail.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Prayer_ProfileDetail.Name + "_Text");
            gb_Prayer_CalcMethodShadowAngle.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Prayer_CalcMethodShadowAngle.Name + "_Text");
            // This label's name has no "Prayer_" part, unlike its neighbours. Because the key
            // comes from the name, the language data needs "lbl_FajrAngle_Text".
            lbl_FajrAngle.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_FajrAngle.Name + "_Text");
            lbl_Prayer_IshaAngle.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_Prayer_IshaAngle.Name + "_Text");
            gb_Prayer_Poise.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Prayer_Poise.Name + "_Text");
            // There is one poise time label and one unit label for each of the five prayers. Each
            // takes its own key, so the unit strings can differ per prayer even if they usually
            // match.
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
            #endregion

            #region DateTime_Buttons
            // On the date and time page, some group boxes hold a button and some do not.
            gb_Datetime_DeviceDateTime.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Datetime_DeviceDateTime.Name + "_Text");
            btn_DateTime_ReadRC.Text = Program.AppActiveLanguage.GetLocalizedString(btn_DateTime_ReadRC.Name + "_Text");

            // The system date time and difference groups get titles only. They have no button
            // captions here.
            gb_DateTime_SystemDateTime.Text = Program.AppActiveLanguage.GetLocalizedString(gb_DateTime_SystemDateTime.Name + "_Text");

            gb_DateTime_Difference.Text = Program.AppActiveLanguage.GetLocalizedString(gb_DateTime_Difference.Name + "_Text");

            gb_Datetime_WriteSystemDateTime.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Datetime_WriteSystemDateTime.Name + "_Text");
            btn_DateTime_WriteSystemDateTime.Text = Program.AppActiveLanguage.GetLocalizedString(btn_DateTime_WriteSystemDateTime.Name + "_Text");

            gb_DateTime_WriteCustomDateTime.Text = Program.AppActiveLanguage.GetLocalizedString(gb_DateTime_WriteCustomDateTime.Name + "_Text");
            btn_DateTime_WriteCustomDateTime.Text = Program.AppActiveLanguage.GetLocalizedString(btn_DateTime_WriteCustomDateTime.Name + "_Text");
            #endregion

            #region DeviceSettings_Buttons
            // The device settings page has one group box for each area, and each group is followed
            // by its own labels and its save button.
            gb_DeviceSettings_General.Text = Program.AppActiveLanguage.GetLocalizedString(gb_DeviceSettings_General.Name + "_Text");
            lbl_DeviceSettings_Language.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceSettings_Language.Name + "_Text");
            lbl_DeviceSettings_Contrast.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceSettings_Contrast.Name + "_Text");
            lbl_DeviceSettings_BacklightTime.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceSettings_BacklightTime.Name + "_Text");
            lbl_DeviceSettings_Password.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceSettings_Password.Name + "_Text");
            lbl_DeviceSettings_PasswordProtection.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceSettings_PasswordProtection.Name + "_Text");
            btn_DeviceSettings_GeneralSave.Text = Program.AppActiveLanguage.GetLocalizedString(btn_DeviceSettings_GeneralSave.Name + "_Text");

            gb_DeviceSettings_Communication.Text = Program.AppActiveLanguage.GetLocalizedString(gb_DeviceSettings_Communication.Name + "_Text");
            lbl_DeviceSettings_SlaveId.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceSettings_SlaveId.Name + "_Text");
            lbl_DeviceSettings_BaudRate.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceSettings_BaudRate.Name + "_Text");
            btn_DeviceSettings_CommunicationSave.Text = Program.AppActiveLanguage.GetLocalizedString(btn_DeviceSettings_CommunicationSave.Name + "_Text");

            // The holiday 1 and holiday 2 blocks mirror each other control for control. Each takes
            // its own keys from its own control names.
            gb_DeviceSettings_Holiday1.Text = Program.AppActiveLanguage.GetLocalizedString(gb_DeviceSettings_Holiday1.Name + "_Text");
            lbl_DeviceSettings_H1StartDateTime.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceSettings_H1StartDateTime.Name + "_Text");
            lbl_DeviceSettings_H1EndDateTime.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceSettings_H1EndDateTime.Name + "_Text");
            lbl_DeviceSettings_H1RelayStateAtStart.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceSettings_H1RelayStateAtStart.Name + "_Text");
            lbl_DeviceSettings_H1ProgramState.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceSettings_H1ProgramState.Name + "_Text");
            btn_DeviceSettings_Holiday1Save.Text = Program.AppActiveLanguage.GetLocalizedString(btn_DeviceSettings_Holiday1Save.Name + "_Text");

            gb_DeviceSettings_Holiday2.Text = Program.AppActiveLanguage.GetLocalizedString(gb_DeviceSettings_Holiday2.Name + "_Text");
            lbl_DeviceSettings_H2StartDateTime.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceSettings_H2StartDateTime.Name + "_Text");
            lbl_DeviceSettings_H2EndDateTime.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceSettings_H2EndDateTime.Name + "_Text");
            lbl_DeviceSettings_H2RelayStateAtStart.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceSettings_H2RelayStateAtStart.Name + "_Text");
            lbl_DeviceSettings_H2ProgramState.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceSettings_H2ProgramState.Name + "_Text");
            btn_DeviceSettings_Holiday2Save.Text = Program.AppActiveLanguage.GetLocalizedString(btn_DeviceSettings_Holiday2Save.Name + "_Text");

            // The commands group has labels only, with no save button.
            gb_DeviceSettings_Commands.Text = Program.AppActiveLanguage.GetLocalizedString(gb_DeviceSettings_Commands.Name + "_Text");
            lbl_DeviceSettings_OperationMode.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceSettings_OperationMode.Name + "_Text");
            lbl_DeviceSettings_Relay1.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceSettings_Relay1.Name + "_Text");
            lbl_DeviceSettings_Relay2.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceSettings_Relay2.Name + "_Text");

            // The log page buttons are relabeled inside the device settings block, but they use
            // the same Name + "_Text" key rule.
            btn_Log_Read.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Log_Read.Name + "_Text");
            btn_Log_ExportExcel.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Log_ExportExcel.Name + "_Text");
            #endregion

            #region DeviceInfo_Buttons
            // The device information page has five titled sections, and each title label is
            // followed by its field labels.
            lbl_DeviceInformation_ProductInfoTitle.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceInformation_ProductInfoTitle.Name + "_Text");
            lbl_DeviceInformation_SerialNumber.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceInformation_SerialNumber.Name + "_Text");
            lbl_DeviceInformation_OrderNumber.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceInformation_OrderNumber.Name + "_Text");
            lbl_DeviceInformation_ProductionDate.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceInformation_ProductionDate.Name + "_Text");

            lbl_DeviceInformation_ProductionInfoTitle.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceInformation_ProductionInfoTitle.Name + "_Text");
            lbl_DeviceInformation_FirmwareVersion.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceInformation_FirmwareVersion.Name + "_Text");
            lbl_DeviceInformation_HardwareVersion.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceInformation_HardwareVersion.Name + "_Text");

            lbl_DeviceInformation_SunriseSunsetTimesTitle.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceInformation_SunriseSunsetTimesTitle.Name + "_Text");
            lbl_DeviceInformation_Sunrise.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceInformation_Sunrise.Name + "_Text");
            lbl_DeviceInformation_Sunset.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceInformation_Sunset.Name + "_Text");

            lbl_DeviceInformation_RelayStatisticsTitle.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceInformation_RelayStatisticsTitle.Name + "_Text");
            lbl_DeviceInformation_RelaySwitchingCount.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceInformation_RelaySwitchingCount.Name + "_Text");
            lbl_DeviceInformation_RelayOnTime.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceInformation_RelayOnTime.Name + "_Text");
            lbl_DeviceInformation_RelayOffTime.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceInformation_RelayOffTime.Name + "_Text");
            lbl_DeviceInformation_Relay1.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceInformation_Relay1.Name + "_Text");
            lbl_DeviceInformation_Relay2.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceInformation_Relay2.Name + "_Text");

            lbl_DeviceInformation_PrayerTimesTitle.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceInformation_PrayerTimesTitle.Name + "_Text");
            lbl_DeviceInformation_PrayerTimesFajr.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceInformation_PrayerTimesFajr.Name + "_Text");
            lbl_DeviceInformation_PrayerTimesDhuhr.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceInformation_PrayerTimesDhuhr.Name + "_Text");
            lbl_DeviceInformation_PrayerTimesAsr.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceInformation_PrayerTimesAsr.Name + "_Text");
            lbl_DeviceInformation_PrayerTimesMaghrib.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceInformation_PrayerTimesMaghrib.Name + "_Text");
            lbl_DeviceInformation_PrayerTimesIsha.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_DeviceInformation_PrayerTimesIsha.Name + "_Text");
            #endregion

            // The chart and the calendar are redrawn after every caption and culture change above,
            // so they are drawn under the newly set culture.
            PrintChart();
            dn_WC_Calendar.Refresh();
            // The flag is cleared here, one step before the method ends. The select location
            // caption below is therefore set while the flag is already false.
            DeviceSettingIsReading = false;
            // This is the last caption assigned, and it uses the same Name + "_Text" key rule as
            // the other location buttons.
            btn_Location_SelectLocation.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Location_SelectLocation.Name + "_Text");
        }
        #endregion
    }
}
