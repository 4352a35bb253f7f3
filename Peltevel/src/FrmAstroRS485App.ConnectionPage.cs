/*
 * Drives the main form's connection page and keeps the ribbon in step with the chosen tabs and
 * device model. Buttons on the connection page move a nested tab control between the
 * connection-type choice, the serial page and the TCP/IP client page. The connect buttons check
 * their input, record the connection type, and call Connect inside a wait form. The offline path
 * instead unlocks a reduced set of ribbon operations and applies the selected device model through
 * DeviceModelControl. It then saves the model in user settings and opens the Program tab.
 * LoadLanguageBox fills the status bar's language drop-down from LanguageHelper.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DomainLib;

namespace Peltevel
{
    public partial class FrmAstroRS485App : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region EventHandlers

        /// <summary>
        /// Keeps the Program button checked while its page is already showing, so clicking it
        /// again cannot leave the ribbon with no operation selected. The sibling handlers below
        /// follow the same rule for their own page.
        /// </summary>
        private void ribbonCheckButtonOperation_Program_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (tabControlMain.SelectedTabPageIndex == (int)EnumMainTabPages.Program)
            {
                var b = e.Item as DevExpress.XtraBars.BarCheckItem;
                b.Checked = true;
            }
        }

        private void ribbonCheckButtonOperation_Location_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the current page's button is forced back on. A click on a button whose page is
            // not showing keeps whatever check state the click produced.
            if (tabControlMain.SelectedTabPageIndex == (int)EnumMainTabPages.Location)
            {
                var b = e.Item as DevExpress.XtraBars.BarCheckItem;
                b.Checked = true;
            }
        }

        private void ribbonCheckButtonOperation_Prayer_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (tabControlMain.SelectedTabPageIndex == (int)EnumMainTabPages.Prayer)
            {
                var b = e.Item as DevExpress.XtraBars.BarCheckItem;
                b.Checked = true;
            }
        }

        private void ribbonCheckButtonOperation_DeviceSettings_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (tabControlMain.SelectedTabPageIndex == (int)EnumMainTabPages.DeviceSettings)
            {
                var b = e.Item as DevExpress.XtraBars.BarCheckItem;
                b.Checked = true;
            }
        }

        private void ribbonCheckButtonOperation_DeviceInfo_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (tabControlMain.SelectedTabPageIndex == (int)EnumMainTabPages.DeviceInfo)
            {
                var b = e.Item as DevExpress.XtraBars.BarCheckItem;
                b.Checked = true;
            }
        }

        private void ribbonCheckButtonOperation_Log_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (tabControlMain.SelectedTabPageIndex == (int)EnumMainTabPages.Log)
            {
                var b = e.Item as DevExpress.XtraBars.BarCheckItem;
                b.Checked = true;
            }
        }

        private void btn_Connection_ConnectWithSerial_Click(object sender, EventArgs e)
        {
            // Only the nested connection tab changes here; no port is opened until the Serial
            // Connect button is pressed.
            tabControlConnection.SelectedTabPageIndex = (int)EnumConnectionTabPages.Serial;
        }

        private void btn_Connection_RefreshComPorts_Click(object sender, EventArgs e)
        {
            // The wait form covers the COM port rescan, which replaces the list the serial page
            // offers.
            ShowWaitForm();
            LoadComPorts();
            HideWaitForm(1000);
        }

        private void btn_Connection_SerialConnect_Click(object sender, EventArgs e)
        {
            // A null EditValue means no port was picked. The handler returns before ShowWaitForm,
            // so no wait form is left open on this path.
            if (lue_Connection_ComPort.EditValue == null)
            {
                WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_ERR_SelectComPort"), "");
                return;
            }
            ShowWaitForm();
            // The serial and client-mode connect handlers differ only in the type they record
            // before the shared Connect call.
            _connectionType = EnumConnectionTypes.Serial;
            Connect();
            HideWaitForm(1000);
        }

        private void btn_Connection_SerialGoBack_Click(object sender, EventArgs e)
        {
            tabControlConnection.SelectedTabPageIndex = (int)EnumConnectionTabPages.ConnectionType;
        }

        private void btn_Connection_ConnectWithClientMode_Click(object sender, EventArgs e)
        {
            tabControlConnection.SelectedTabPageIndex = (int)EnumConnectionTabPages.TcpIpClientMode;
        }

        private void btn_Connection_ClientModeConnect_Click(object sender, EventArgs e)
        {
            System.Net.IPAddress ipAddress;
            int port;
            if (string.IsNullOrWhiteSpace(txt_Connection_IPAddressClientMode.Text) ||
                string.IsNullOrWhiteSpace(txt_Connection_PortClientMode.Text) ||
                !System.Net.IPAddress.TryParse(txt_Connection_IPAddressClientMode.Text, out ipAddress) ||
                !int.TryParse(txt_Connection_PortClientMode.Text, out port))
            {
                WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_ERR_EnterConnectionInfo"), "");
                return;
            }
            ShowWaitForm();
            _connectionType = EnumConnectionTypes.TcpIpClientMode;
            Connect();
            HideWaitForm(1000);
        }

        private void btn_Connection_GoBackClientMode_Click(object sender, EventArgs e)
        {
            // Returns to the connection-type choice, matching the serial page's back button.
            tabControlConnection.SelectedTabPageIndex = (int)EnumConnectionTabPages.ConnectionType;
        }

        private void btn_Connection_Offline_Click(object sender, EventArgs e)
        {
            // DeviceModelControl below calls EditValue.ToString(), so a missing model has to be
            // stopped here before it can throw.
            if (lue_Connection_DeviceModel.EditValue == null)
            {
                WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_ERR_SelectDeviceModel"), "");
                return;
            }
            ConnectionSelection = 1;
            ribbonGroupOperation.Enabled = true;
            ribbonGroupConfiguration.Enabled = true;
            ribbonButtonConnection_Disconnect2.Enabled = true;
            // Offline, only Program and Location are switched on. Read, Write Configuration,
            // DateTime, Device Settings, Log and Device Info are switched off. Prayer is left for
            // DeviceModelControl to decide per model.
            ribbonButtonConnection_Read.Enabled = false;
            ribbonCheckButtonOperation_WriteConfiguration.Enabled = false;
            ribbonCheckButtonOperation_Program.Enabled = true;
            ribbonCheckButtonOperation_Location.Enabled = true;
            ribbonCheckButtonOperation_DateTime.Enabled = false;
            ribbonCheckButtonOperation_DeviceSettings.Enabled = false;
            ribbonCheckButtonOperation_Log.Enabled = false;
            ribbonCheckButtonOperation_DeviceInfo.Enabled = false;
            // Called after the ribbon flags so its per-model settings for the Prayer button take
            // precedence over the offline defaults.
            DeviceModelControl();
            // The model is saved so it can be restored at the next start.
            Peltevel.Properties.Settings.Default.Connection_DeviceModel_RS485 = lue_Connection_DeviceModel.EditValue.ToString();
            Peltevel.Properties.Settings.Default.Save();
            // The tab is selected before PerformClick so that the Program handler sees its page and
            // keeps its button checked.
            tabControlMain.SelectedTabPageIndex = (int)EnumMainTabPages.Program;
            ribbonCheckButtonOperation_Program.PerformClick();
            // The status bar is given false, matching the offline state set above.
            readDeviceStatus = false;
            SetConnectionStatusInStatusBar(readDeviceStatus);
        }

        /// <summary>
        /// The sunrise/sunset title and both name/time label pairs are shown or hidden together.
        /// </summary>
        private void ControlDeviceInformationSunriseSunsetElement(Boolean IsVisible)
        {
            this.lbl_DeviceInformation_SunriseSunsetTimesTitle.Visible = IsVisible;
            this.lbl_DeviceInformation_Sunrise.Visible = IsVisible;
            this.lbl_DeviceInformation_SunriseTime.Visible = IsVisible;
            this.lbl_DeviceInformation_Sunset.Visible = IsVisible;
            this.lbl_DeviceInformation_SunsetTime.Visible = IsVisible;
        }

        /// <summary>
        /// The prayer title and the five name/time label pairs are toggled as one block, so they
        /// never show partly.
        /// </summary>
        private void ControlDeviceInformationPrayerElement(Boolean IsVisible)
        {
            this.lbl_DeviceInformation_PrayerTimesTitle.Visible = IsVisible;
            this.lbl_DeviceInformation_PrayerTimesFajr.Visible = IsVisible;
            this.lbl_DeviceInformation_PrayerTimesFajrTime.Visible = IsVisible;
            this.lbl_DeviceInformation_PrayerTimesDhuhr.Visible = IsVisible;
            this.lbl_DeviceInformation_PrayerTimesDhuhrTime.Visible = IsVisible;
            this.lbl_DeviceInformation_PrayerTimesAsr.Visible = IsVisible;
            this.lbl_DeviceInformation_PrayerTimesAsrTime.Visible = IsVisible;
            this.lbl_DeviceInformation_PrayerTimesMaghrib.Visible = IsVisible;
            this.lbl_DeviceInformation_PrayerTimesMaghribTime.Visible = IsVisible;
            this.lbl_DeviceInformation_PrayerTimesIsha.Visible = IsVisible;
            this.lbl_DeviceInformation_PrayerTimesIshaTime.Visible = IsVisible;
        }

        /// <summary>
        /// Every model starts from the same defaults: location groups and Prayer enabled, the
        /// select-from-list group hidden, and the extra device-information labels hidden. The
        /// switch then narrows this per model. A value other than "1", "2" or "3" keeps those
        /// defaults and leaves DeviceModelProgramTimeType unchanged. The caller must ensure
        /// EditValue is not null.
        /// </summary>
        private void DeviceModelControl()
        {
            gb_Location_SelectFromList.Visible = false;
            gb_Location_SelectFromList.Enabled = true;
            gb_Location_Latitude.Enabled = true;
            gb_Location_Longitude.Enabled = true;
            gb_Location_RegionSubregionTimezone.Enabled = true;
            ribbonCheckButtonOperation_Prayer.Enabled = true;
            gb_WC_Prayer.Enabled = true;
            ControlDeviceInformationSunriseSunsetElement(false);
            ControlDeviceInformationPrayerElement(false);
            switch (lue_Connection_DeviceModel.EditValue.ToString())
            {
                // Model "1" turns off Prayer and every location group and uses STATIC program
                // times. Neither label block is shown.
                case "1":
                    ribbonCheckButtonOperation_Prayer.Enabled = false;
                    gb_WC_Prayer.Enabled = false;
                    gb_Location_SelectFromList.Enabled = false;
                    gb_Location_Latitude.Enabled = false;
                    gb_Location_Longitude.Enabled = false;
                    gb_Location_RegionSubregionTimezone.Enabled = false;
                    DeviceModelProgramTimeType = DeviceModelProgramTimeTypes.STATIC;
                    break;
                // Model "2" keeps location editing but turns off Prayer and shows only the
                // sunrise/sunset labels.
                case "2":
                    ribbonCheckButtonOperation_Prayer.Enabled = false;
                    gb_WC_Prayer.Enabled = false;
                    ControlDeviceInformationSunriseSunsetElement(true);
                    DeviceModelProgramTimeType = 1;
                    break;
                // Model "3" keeps all defaults enabled and shows both label blocks, with PRAYER
                // program times.
                case "3":
                    ControlDeviceInformationSunriseSunsetElement(true);
                    ControlDeviceInformationPrayerElement(true);
                    DeviceModelProgramTimeType = DeviceModelProgramTimeTypes.PRAYER;
                    break;
            }
            // The cancel handlers are invoked directly with null sender and args to drop any
            // half-edited profile. They must therefore not rely on those arguments.
            btn_Program_Cancel_Click(null, null);
            btn_Location_Cancel_Click(null, null);
            btn_Prayer_Cancel_Click(null, null);
            // After the reset, the edit and delete buttons on all three profile pages start
            // disabled; nothing in this method turns them back on.
            btn_Program_EditProfile.Enabled = false;
            btn_Program_DeleteProfile.Enabled = false;
            btn_Location_EditProfile.Enabled = false;
            btn_Location_DeleteProfile.Enabled = false;
            btn_Prayer_EditProfile.Enabled = false;
            btn_Prayer_DeleteProfile.Enabled = false;
            // Profiles are reloaded only after the cancels and button resets, so the lists are
            // refilled under the new model's settings.
            LoadProfiles();
            // The prayer tab may have just been disabled for this model, so the view moves to
            // the write configuration tab and the Write Configuration button is clicked to keep the ribbon
            // in step.
            if (tabControlMain.SelectedTabPageIndex == (int)EnumMainTabPages.Prayer)
            {
                tabControlMain.SelectedTabPageIndex = (int)EnumMainTabPages.WriteConfiguration;
                ribbonCheckButtonOperation_WriteConfiguration.PerformClick();
            }
        }

        #endregion

        #region DevExpress

        /// <summary>
        /// Rebuilds the language drop-down from scratch. Clearing LinksPersistInfo first stops
        /// repeated calls from stacking duplicate links in the menu.
        /// </summary>
        private void LoadLanguageBox()
        {
            btn_statusBarDropDown_SelectLanguage.LinksPersistInfo.Clear();
            List<DevExpress.XtraBars.LinkPersistInfo> linkPersistInfos = new List<DevExpress.XtraBars.LinkPersistInfo>();
            DevExpress.XtraBars.BarButtonItem barItem;
            foreach (Language l in LanguageHelper.GetLanguageList())
            {
                // Each item shows the language name and keeps its language code in Hint.
                barItem = new DevExpress.XtraBars.BarButtonItem
                {
                    Caption = l.GetLanguageName(),
                    Hint = l.GetLanguageCode()
                };
                // All language items share this one click handler.
                barItem.ItemClick += btn_statusBarButton_LanguageButton_ItemClick;
                // Each item is registered with the ribbon's item collection as well as added to
                // the drop-down, and its link is recorded in LinksPersistInfo.
                rcMainRibbon.Items.Add(barItem);
                btn_statusBarDropDown_SelectLanguage.AddItems(new DevExpress.XtraBars.BarItem[] { barItem });
                btn_statusBarDropDown_SelectLanguage.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(barItem));
            }
        }

        #endregion
    }
}
