using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Peltevel.Communication;

namespace Peltevel.Tests
{
    /// <summary>
    /// Starts the program's state as Program.Main does (settings, languages), answers message boxes
    /// without opening them, and reaches a form's controls and handlers by their names.
    /// </summary>
    public static class App
    {
        public static readonly List<string> Messages = new List<string>();
        /// <summary>The answer every message box gets (Yes to questions by default).</summary>
        public static DialogResult Answer = DialogResult.Yes;

        public static void Start(string language = "en-US")
        {
            UserSettingsHelper.LoadUserSettings();
            Program.AppUserSettings = UserSettingsHelper.GetUserSettings();
            LanguageHelper.LoadLanguageFiles();
            Program.SetLanguage(language);
            Messages.Clear();
            Answer = DialogResult.Yes;
            XtraMessageBox.ShowHandler = (text, caption, buttons, icon) => { Messages.Add(text); return Answer; };
        }

        public static string Text(string key)
        {
            return Program.AppActiveLanguage.GetLocalizedString(key);
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)Field(owner.GetType(), name).GetValue(owner);
        }

        public static void Set(object owner, string name, object value)
        {
            Field(owner.GetType(), name).SetValue(owner, value);
        }

        private static FieldInfo Field(Type type, string name)
        {
            for (; type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return field;
            }
            throw new MissingFieldException(name);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            try
            {
                return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
            }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>Clicks a button (or any control) of the form as the user does.</summary>
        public static void Click(Form form, string button)
        {
            Get<Control>(form, button).PerformClick();
            Application.DoEvents();
        }

        private static void PerformClick(this Control control)
        {
            var button = control as IButtonControl;
            if (button != null) button.PerformClick();
            else Call(control, "OnClick", EventArgs.Empty);
        }

        /// <summary>Starts the program's state and shows a new form of type T.</summary>
        public static T Open<T>() where T : Form, new()
        {
            Start();
            var form = new T();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Closes the form (Yes to the exit question) and disposes it.</summary>
        public static void Close(Form form)
        {
            Answer = DialogResult.Yes;
            form.Close();
            form.Dispose();
        }

        /// <summary>Connects the Astro RS485 window over TCP with the address, port and slave id typed in.</summary>
        public static FrmAstroRS485App ConnectTcp(FrmAstroRS485App form, object port, string ip = "127.0.0.1", int slave = 1)
        {
            Click(form, "btn_Connection_ConnectWithClientMode");
            SetText(form, "txt_Connection_IPAddressClientMode", ip);
            SetText(form, "txt_Connection_PortClientMode", port.ToString());
            Lookup(form, "lue_Connection_SlaveId2").EditValue = slave;
            Click(form, "btn_Connection_ClientModeConnect");
            return form;
        }

        /// <summary>Connects a device window serially on the COM port (the other serial settings as they are).</summary>
        public static T ConnectSerial<T>(T form, string comPort) where T : Form
        {
            Click(form, "btn_Connection_ConnectWithSerial");
            Lookup(form, "lue_Connection_ComPort").EditValue = comPort;
            Click(form, "btn_Connection_SerialConnect");
            return form;
        }

        /// <summary>Clicks a ribbon item as the user does.</summary>
        public static void Ribbon(Form form, string item)
        {
            Get<BarItem>(form, item).PerformClick();
            Application.DoEvents();
        }

        public static string ControlText(Form form, string name) => Get<Control>(form, name).Text;
        public static void SetText(Form form, string name, string text) => Get<Control>(form, name).Text = text;
        public static LookUpEdit Lookup(Form form, string name) => Get<LookUpEdit>(form, name);
        public static object Value(Form form, string name) => Lookup(form, name).EditValue;
        public static int TabPage(Form form, string tabs = "tabControlMain") => Get<XtraTabControl>(form, tabs).SelectedTabPageIndex;
        public static string Status(Form form) => Get<BarStaticItem>(form, "lbl_statusBarLabel_ConnectionStatus").Caption;

        /// <summary>Clicks the ribbon Read with the thread in another culture, then puts the culture back.</summary>
        public static void ReadIn(Form form, string culture)
        {
            var before = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(culture);
            try { Ribbon(form, "ribbonButtonConnection_Read"); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = before; }
        }

        /// <summary>Reads (or with values, first writes) registers of the stand-in past the window.</summary>
        public static ushort[] Registers(Device device, int address, int count, params ushort[] values)
        {
            var layer = new PeltevelAccessLayer(IPAddress.Loopback, device.Port, 3) { AccessLayer = (byte)EnumAccessLayer.TcpIpViaSerial, Protocol = (byte)EnumProtocol.Peltevel2 };
            layer.Connect();
            if (values.Length > 0) layer.SendModbusWriteRequest((ushort)address, values.SelectMany(v => new[] { (byte)(v >> 8), (byte)v }).ToArray());
            byte[] data = layer.SendModbusReadRequest((ushort)address, (ushort)count);
            layer.Disconnect();
            return Enumerable.Range(0, count).Select(i => (ushort)(data[2 * i] << 8 | data[2 * i + 1])).ToArray();
        }

        /// <summary>Runs action on the first open form of type T as soon as it is shown (for ShowDialog).</summary>
        public static void OnDialog<T>(Action<T> action) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is T && f.Visible)
                    {
                        timer.Stop();
                        timer.Dispose();
                        action((T)f);
                        return;
                    }
                }
            };
            timer.Start();
        }
    }
}
