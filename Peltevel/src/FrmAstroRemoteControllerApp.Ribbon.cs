/*
 * Handles the main form's ribbon and connection-page events. It builds the COM port lookup from a
 * WMI query, switches main tab pages through five check buttons that behave as one choice, and
 * enters offline or serial mode. Serial connect saves the chosen port to user settings, sets the
 * shared _connectionType field and calls Connect. The read button later checks that same field.
 * Offline mode enables profile editing, resets the profile editors through DeviceModelControl and
 * then opens the program page. Longer operations are wrapped in ShowWaitForm and HideWaitForm.
 */
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraScheduler;
using DevExpress.XtraTab;
using Peltevel.Communication;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Timers;
using System.Windows.Forms;

namespace Peltevel
{
    public partial class FrmAstroRemoteControllerApp : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Control Event Handlers
        /// <summary>
        /// Fills the port lookup from plug-and-play devices whose caption contains "(COM". A
        /// ManagementException replaces the list with fixed names, then the editor is rebound and a
        /// selection restored. If the query succeeds but finds nothing, the list stays empty and no
        /// port is selected, so the serial connect button shows its warning.
        /// </summary>
        private void LoadComPorts()
        {
            List<LookUpEditItemInfo<string>> comPortList = new List<LookUpEditItemInfo<string>>();
            try
            {
                // In the WQL LIKE pattern, each % matches any run of characters, so the filter
                // keeps any caption that contains "(COM" anywhere.
                var searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPEntity WHERE Caption like '%(COM%'");
                foreach (ManagementObject queryObj in searcher.Get())
                {
                    // The value is the text after the last "(" with every ")" removed, so a
                    // caption "USB Serial Port (COM3)" gives Name "USB Serial Port (COM3)" and
                    // Value "COM3".
                    comPortList.Add(new LookUpEditItemInfo<string>
                    {
                        Name = queryObj["Caption"].ToString(),
                        Value = queryObj["Caption"].ToString().Substring(queryObj["Caption"].ToString().LastIndexOf("(") + 1).Replace(")", "").Trim()
                    });
                }
            }
            catch (ManagementException)
            {
                // Clearing first drops entries added before the failure, so partial query results
                // are never mixed with the fallback names.
                comPortList.Clear();
                // The loop runs i = 1 to 255, giving 255 entries from "COM1" to "COM255" whose
                // Name and Value are the same.
                for (int i = 1; i < 256; i++) comPortList.Add(new LookUpEditItemInfo<string> { Name = "COM" + i.ToString(), Value = "COM" + i.ToString() });
            }
            // The old selection and data source are removed before the columns are replaced. A
            // stale value therefore can't survive when the new list lacks it.
            lue_Connection_ComPort.EditValue = null;
            lue_Connection_ComPort.Properties.Columns.Clear();
            lue_Connection_ComPort.Properties.DataSource = null;
            lue_Connection_ComPort.Properties.Columns.Add(new LookUpColumnInfo() { FieldName = "Name", Caption = Program.AppActiveLanguage.GetLocalizedString("lue_SelectBox_NameHeader") });
            lue_Connection_ComPort.Properties.Columns.Add(new LookUpColumnInfo() { FieldName = "Value", Caption = Program.AppActiveLanguage.GetLocalizedString("lue_SelectBox_ValueHeader"), Visible = false });
            // Unlike LoadLookUpEdit, the display member here is Value, so the closed editor shows
            // "COM3" while the dropdown lists the full caption. The Value column is hidden.
            lue_Connection_ComPort.Properties.DisplayMember = "Value";
            lue_Connection_ComPort.Properties.ValueMember = "Value";
            lue_Connection_ComPort.Properties.DataSource = comPortList;
            string savedComPort = Properties.Settings.Default.Connection_ComPort;
            // The saved port is restored only if it is still present. For example, if "COM5" was
            // saved but only "COM3" is found, "COM3" is selected.
            if (comPortList.Count > 0 && comPortList.Any(c => c.Value == savedComPort))
            {
                lue_Connection_ComPort.EditValue = savedComPort;
            }
            else if (comPortList.Count > 0)
            {
                lue_Connection_ComPort.EditValue = comPortList[0].Value;
            }
        }
        /// <summary>
        /// Binds any data source whose items expose properties named Name and Value, since the
        /// columns refer to those field names. It shows Name and stores Value. The selection is
        /// left null, so callers set EditValue after this returns.
        /// </summary>
        public static void LoadLookUpEdit(LookUpEdit lue,object dataSource)
        {
            lue.EditValue = null;
            lue.Properties.Columns.Clear();
            lue.Properties.DataSource = null;
            lue.Properties.Columns.Add(new LookUpColumnInfo() { FieldName = "Name", Caption = Program.AppActiveLanguage.GetLocalizedString("lue_SelectBox_NameHeader") });
            lue.Properties.Columns.Add(new LookUpColumnInfo() { FieldName = "Value", Caption = Program.AppActiveLanguage.GetLocalizedString("lue_SelectBox_ValueHeader"), Visible = false });
            lue.Properties.DisplayMember = "Name";
            lue.Properties.ValueMember = "Value";
            lue.Properties.DataSource = dataSource;
        }
        private void ribbonButtonConnection_Disconnect2_ItemClick(object sender, ItemClickEventArgs e)
        {
            Disconnect();
        }

        private void ribbonButtonConnection_Read_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowWaitForm();
            // Reading happens only on a serial connection; the flag is true only when the
            // configuration write tab is open. The wait form is hidden either way.
            if (_connectionType == EnumConnectionTypes.Serial) SerialRead(tabControlMain.SelectedTabPageIndex == (int)EnumMainTabPages.WriteConfiguration);
            HideWaitForm(1000);
        }
        /// <summary>
        /// Each of the five operation click handlers selects its page and unchecks the other four.
        /// The CheckedChanged handlers below keep the clicked button itself checked, so the group
        /// acts like radio buttons.
        /// </summary>
        private void ribbonCheckButtonOperation_WriteConfiguration_ItemClick(object sender, ItemClickEventArgs e)
        {
            tabControlMain.SelectedTabPageIndex = (int)EnumMainTabPages.WriteConfiguration;
            ribbonCheckButtonOperation_Program.Checked = false;
            ribbonCheckButtonOperation_Location.Checked = false;
            ribbonCheckButtonOperation_Prayer.Checked = false;
            ribbonCheckButtonOperation_DateTime.Checked = false;
        }

        private void ribbonCheckButtonOperation_Program_ItemClick(object sender, ItemClickEventArgs e)
        {
            tabControlMain.SelectedTabPageIndex = (int)EnumMainTabPages.Program;
            ribbonCheckButtonOperation_WriteConfiguration.Checked = false;
            ribbonCheckButtonOperation_Location.Checked = false;
            ribbonCheckButtonOperation_Prayer.Checked = false;
            ribbonCheckButtonOperation_DateTime.Checked = false;
        }

        private void ribbonCheckButtonOperation_Location_ItemClick(object sender, ItemClickEventArgs e)
        {
            tabControlMain.SelectedTabPageIndex = (int)EnumMainTabPages.Location;
            ribbonCheckButtonOperation_WriteConfiguration.Checked = false;
            ribbonCheckButtonOperation_Program.Checked = false;
            ribbonCheckButtonOperation_Prayer.Checked = false;
            ribbonCheckButtonOperation_DateTime.Checked = false;
        }

        private void ribbonCheckButtonOperation_Prayer_ItemClick(object sender, ItemClickEventArgs e)
        {
            tabControlMain.SelectedTabPageIndex = (int)EnumMainTabPages.Prayer;
            ribbonCheckButtonOperation_WriteConfiguration.Checked = false;
            ribbonCheckButtonOperation_Program.Checked = false;
            ribbonCheckButtonOperation_Location.Checked = false;
            ribbonCheckButtonOperation_DateTime.Checked = false;
        }
        private void ribbonCheckButtonOperation_DateTime_ItemClick(object sender, ItemClickEventArgs e)
        {
            tabControlMain.SelectedTabPageIndex = (int)EnumMainTabPages.DateTime;
            ribbonCheckButtonOperation_WriteConfiguration.Checked = false;
            ribbonCheckButtonOperation_Program.Checked = false;
            ribbonCheckButtonOperation_Location.Checked = false;
            ribbonCheckButtonOperation_Prayer.Checked = false;
        }

        private void ribbonButtonAbout_About_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A form shown with ShowDialog is not disposed when it closes, so Dispose is called
            // once the dialog returns.
            FrmAbout aForm = new FrmAbout();
            aForm.ShowDialog();
            aForm.Dispose();
        }

        #endregion

        #region Event Functions, Event Receivers
        /// <summary>
        /// If this button's page is already selected, its check state is forced back to true.
        /// Clicking the active button again therefore can't leave the group with nothing checked.
        /// </summary>
        private void ribbonCheckButtonOperation_WriteConfiguration_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (tabControlMain.SelectedTabPageIndex == (int)EnumMainTabPages.WriteConfiguration)
            {
                BarCheckItem checkItem = (e.Item as BarCheckItem);
                checkItem.Checked = true;
            }
        }

        private void ribbonCheckButtonOperation_Program_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (tabControlMain.SelectedTabPageIndex == (int)EnumMainTabPages.Program)
            {
                BarCheckItem checkItem = (e.Item as BarCheckItem);
                checkItem.Checked = true;
            }
        }

        private void ribbonCheckButtonOperation_Location_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (tabControlMain.SelectedTabPageIndex == (int)EnumMainTabPages.Location)
            {
                BarCheckItem checkItem = (e.Item as BarCheckItem);
                checkItem.Checked = true;
            }
        }

        private void ribbonCheckButtonOperation_Prayer_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (tabControlMain.SelectedTabPageIndex == (int)EnumMainTabPages.Prayer)
            {
                BarCheckItem checkItem = (e.Item as BarCheckItem);
                checkItem.Checked = true;
            }
        }

        private void ribbonCheckButtonOperation_DateTime_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (tabControlMain.SelectedTabPageIndex == (int)EnumMainTabPages.DateTime)
            {
                BarCheckItem checkItem = (e.Item as BarCheckItem);
                checkItem.Checked = true;
            }
        }

        /// <summary>
        /// The connection tab pages act as steps: this opens the serial page, and the serial page's
        /// go-back button returns to the connection type page.
        /// </summary>
        private void btn_Connection_ConnectWithSerial_Click(object sender, EventArgs e)
        {
            tabControlConnection.SelectedTabPageIndex = (int)EnumConnectionTabPages.Serial;
        }

        private void btn_Connection_Offline_Click(object sender, EventArgs e)
        {
            ConnectionSelection = 1;
            ribbonGroupOperation.Enabled = true;
            ribbonGroupConfiguration.Enabled = true;
            ribbonButtonConnection_Disconnect2.Enabled = true;
            // With no device attached, reading, writing configuration and the date/time page are
            // disabled. The prayer button's enabled state is left as it was.
            ribbonButtonConnection_Read.Enabled = false;
            ribbonCheckButtonOperation_WriteConfiguration.Enabled = false;
            ribbonCheckButtonOperation_Program.Enabled = true;
            ribbonCheckButtonOperation_Location.Enabled = true;
            ribbonCheckButtonOperation_DateTime.Enabled = false;
            // The tab index must be set before PerformClick. The click handler also selects the
            // program page, and the checked-changed handler only re-checks the button when that
            // page is already shown.
            DeviceModelControl();
            //select operation tab page
            tabControlMain.SelectedTabPageIndex = (int)EnumMainTabPages.Program;
            ribbonCheckButtonOperation_Program.PerformClick();
            SetConnectionStatusInStatusBar(false);
        }

        /// <summary>
        /// The WMI query can take a moment, so the port reload runs while the wait form is shown.
        /// </summary>
        private void btn_Connection_RefreshComPorts_Click(object sender, EventArgs e)
        {
            ShowWaitForm();
            LoadComPorts();
            HideWaitForm(1000);
        }

        private void btn_Connection_SerialConnect_Click(object sender, EventArgs e)
        {
            // With no port selected, the handler warns and returns before the wait form is shown,
            // so there is nothing to hide.
            if (lue_Connection_ComPort.EditValue == null)
            {
                WinHelper.ShowMessageBoxWarning(Program.AppActiveLanguage.GetLocalizedString("MSG_ERR_SelectComPort"), "");
                return;
            }
            ShowWaitForm();
            // The port is saved before Connect runs, so LoadComPorts can restore it next time even
            // if the connection attempt fails.
            Properties.Settings.Default.Connection_ComPort = lue_Connection_ComPort.EditValue.ToString();
            Properties.Settings.Default.Save();
            // The type is set before Connect is called. The read button checks this field to
            // decide whether it may read at all.
            _connectionType = EnumConnectionTypes.Serial;
            Connect();
            HideWaitForm(1000);
        }

        private void btn_Connection_SerialGoBack_Click(object sender, EventArgs e)
        {
            tabControlConnection.SelectedTabPageIndex = (int)EnumConnectionTabPages.ConnectionType;
        }

        /// <summary>
        /// Resets the program, location and prayer editors, disables edit and delete for all three
        /// profile kinds, then reloads profiles. LoadProfiles runs last, so nothing before it can
        /// override what it sets.
        /// </summary>
        private void DeviceModelControl()
        {
            // The cancel handlers are called directly with null sender and arguments, so they must
            // not depend on either.
            btn_Program_Cancel_Click(null, null);
            btn_Location_Cancel_Click(null, null);
            btn_Prayer_Cancel_Click(null, null);

            btn_Program_EditProfile.Enabled = false;
            btn_Program_DeleteProfile.Enabled = false;

            btn_Location_EditProfile.Enabled = false;
            btn_Location_DeleteProfile.Enabled = false;

            btn_Prayer_EditProfile.Enabled = false;
            btn_Prayer_DeleteProfile.Enabled = false;

            //load available profiles for selected model!
            LoadProfiles();
        }

        /// <summary>
        /// Rebuilds the language dropdown with one button per language from LanguageHelper.
        /// Existing links are cleared first so a repeated call doesn't list languages twice. Each
        /// button is added to the ribbon's item collection, attached to the dropdown and recorded
        /// in its persisted links.
        /// </summary>
        private void LoadLanguageBox()
        {
            btn_statusBarDropDown_SelectLanguage.LinksPersistInfo.Clear();
            var cList = new List<LinkPersistInfo>();
            foreach (Language item in LanguageHelper.GetLanguageList())
            {
                var aBarButton = new BarButtonItem();
                aBarButton.Caption = item.GetLanguageName();
                // The hint carries the language code, and every language button shares one click
                // handler.
                aBarButton.Hint = item.GetLanguageCode();
                aBarButton.ItemClick += btn_statusBarButton_LanguageButton_ItemClick;
                rcMainRibbon.Items.Add(aBarButton);
                btn_statusBarDropDown_SelectLanguage.AddItems(new[] { aBarButton });
                this.btn_statusBarDropDown_SelectLanguage.LinksPersistInfo.Add(new LinkPersistInfo(aBarButton));
            }
            
        }
        #endregion
    }
}
