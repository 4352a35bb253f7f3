// Stand-in for the DevExpress editors (DevExpress.XtraEditors), each built on a plain Windows Forms control.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Maps each editor's EditValue and Properties onto a plain Windows Forms control. The
    /// Properties appearance is applied whenever its Changed event fires, and EditValueChanged is
    /// raised when the shown value changes.
    /// </summary>
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public static class XtraMessageBox
    {
        /// <summary>When set, Show returns its answer and opens no window (for test runs).</summary>
        public static Func<string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> ShowHandler;

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            if (ShowHandler != null)
                return ShowHandler(text, caption, buttons, icon);
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;
        BorderStyles borderStyle;

        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += ApplyAppearance;
            ApplyAppearance();
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            // Vertical turns AutoSize off here, whereas in DevExpress it keeps the width and grows
            // the height to fit wrapped text.
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = ToBorderStyle(value, System.Windows.Forms.BorderStyle.None); }
        }

        void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            TextAlign = Appearance.TextOptions.ToContentAlignment();
        }

        internal static BorderStyle ToBorderStyle(BorderStyles value, BorderStyle defaultStyle)
        {
            switch (value)
            {
                case BorderStyles.Default:
                    return defaultStyle;
                case BorderStyles.NoBorder:
                    return System.Windows.Forms.BorderStyle.None;
                case BorderStyles.Style3D:
                    return System.Windows.Forms.BorderStyle.Fixed3D;
                default:
                    return System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance.Changed += () => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>A TextBox; EditValue is its Text.</summary>
    public class TextEdit : TextBox
    {
        readonly RepositoryItemTextEdit properties;

        public TextEdit()
        {
            properties = CreateProperties();
            properties.Changed += ApplyProperties;
        }

        public RepositoryItemTextEdit Properties { get { return properties; } }

        public virtual object EditValue
        {
            get { return Text; }
            set { Text = value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture); }
        }

        public event EventHandler EditValueChanged;

        protected virtual RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemTextEdit();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            OnTextEdited();
        }

        protected virtual void OnTextEdited()
        {
            RaiseEditValueChanged();
        }

        protected void RaiseEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        void ApplyProperties()
        {
            properties.Appearance.ApplyTo(this);
            TextAlign = properties.Appearance.TextOptions.ToHorizontalAlignment();
            MaxLength = properties.MaxLength > 0 ? properties.MaxLength : 32767;
            ReadOnly = properties.ReadOnly;
        }
    }

    /// <summary>A TextEdit holding a TimeSpan; EditValue takes a TimeSpan or an "h:m:s" string.</summary>
    public class TimeSpanEdit : TextEdit
    {
        TimeSpan? value;
        bool setting;

        public TimeSpanEdit()
        {
            SetValue(TimeSpan.Zero);
        }

        public new RepositoryItemTimeSpanEdit Properties { get { return (RepositoryItemTimeSpanEdit)base.Properties; } }

        public override object EditValue
        {
            get { return value; }
            set { SetValue(ToTimeSpan(value)); }
        }

        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemTimeSpanEdit();
        }

        protected override void OnTextEdited()
        {
            TimeSpan? typed = ToTimeSpan(Text);
            if (setting || typed == null || typed == value)
                return;
            value = typed;
            RaiseEditValueChanged();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            ShowValue();
        }

        void SetValue(TimeSpan? newValue)
        {
            bool changed = newValue != value;
            value = newValue;
            ShowValue();
            if (changed)
                RaiseEditValueChanged();
        }

        void ShowValue()
        {
            setting = true;
            Text = value.HasValue ? value.Value.ToString() : "";
            setting = false;
        }

        static TimeSpan? ToTimeSpan(object v)
        {
            if (v == null)
                return null;
            if (v is TimeSpan)
                return (TimeSpan)v;
            if (v is DateTime)
                return ((DateTime)v).TimeOfDay;
            string s = v.ToString().Trim();
            TimeSpan t;
            if (s.Contains(":") && TimeSpan.TryParse(s, CultureInfo.InvariantCulture, out t) && t >= TimeSpan.Zero)
                return t;
            return null;
        }
    }

    /// <summary>
    /// A drop-down list (ComboBox) showing Properties.DataSource by DisplayMember; EditValue is the
    /// chosen row's ValueMember value.
    /// </summary>
    public class LookUpEdit : ComboBox
    {
        sealed class Row
        {
            public object Value;
            public string Display;

            public override string ToString()
            {
                return Display;
            }
        }

        readonly RepositoryItemLookUpEdit properties = new RepositoryItemLookUpEdit();
        object editValue;
        bool updating;

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            properties.Changed += ApplyProperties;
            properties.DataChanged += LoadRows;
        }

        public RepositoryItemLookUpEdit Properties { get { return properties; } }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                int index = FindIndex(value);
                object v = index >= 0 ? ((Row)Items[index]).Value : value;
                ShowIndex(index);
                if (Equals(editValue, v))
                    return;
                editValue = v;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public override string Text
        {
            get
            {
                string text = base.Text;
                return SelectedIndex < 0 && string.IsNullOrEmpty(text) && properties != null ? properties.NullText : text;
            }
            set { base.Text = value; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (updating)
                return;
            if (properties.ReadOnly)
            {
                ShowIndex(FindIndex(editValue));
                return;
            }
            object v = SelectedIndex >= 0 ? ((Row)Items[SelectedIndex]).Value : null;
            if (Equals(editValue, v))
                return;
            editValue = v;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        void ShowIndex(int index)
        {
            updating = true;
            try
            {
                if (SelectedIndex != index)
                    SelectedIndex = index;
            }
            finally
            {
                updating = false;
            }
        }

        void LoadRows()
        {
            updating = true;
            try
            {
                BeginUpdate();
                Items.Clear();
                IEnumerable rows = properties.DataSource as IEnumerable;
                if (rows != null && !(rows is string))
                {
                    foreach (object row in rows)
                        Items.Add(new Row { Value = Member(row, properties.ValueMember), Display = Convert.ToString(Member(row, properties.DisplayMember), CultureInfo.CurrentCulture) ?? "" });
                }
                EndUpdate();
                int index = FindIndex(editValue);
                SelectedIndex = index;
                if (index >= 0)
                    editValue = ((Row)Items[index]).Value;
            }
            finally
            {
                updating = false;
            }
        }

        int FindIndex(object value)
        {
            if (value == null)
                return -1;
            for (int i = 0; i < Items.Count; i++)
            {
                if (ValuesEqual(((Row)Items[i]).Value, value))
                    return i;
            }
            return -1;
        }

        static object Member(object row, string name)
        {
            if (row == null || string.IsNullOrEmpty(name))
                return row;
            PropertyDescriptor p = TypeDescriptor.GetProperties(row)[name];
            if (p != null)
                return p.GetValue(row);
            return row.GetType().GetField(name)?.GetValue(row);
        }

        internal static bool ValuesEqual(object a, object b)
        {
            if (Equals(a, b))
                return true;
            if (a == null || b == null)
                return false;
            if (IsNumber(a) && IsNumber(b))
            {
                try
                {
                    return Convert.ToDecimal(a, CultureInfo.InvariantCulture) == Convert.ToDecimal(b, CultureInfo.InvariantCulture);
                }
                catch (OverflowException)
                {
                    return false;
                }
            }
            if (a is string || b is string)
                return Convert.ToString(a, CultureInfo.InvariantCulture) == Convert.ToString(b, CultureInfo.InvariantCulture);
            return false;
        }

        static bool IsNumber(object o)
        {
            TypeCode code = Type.GetTypeCode(o.GetType());
            return code >= TypeCode.SByte && code <= TypeCode.Decimal;
        }

        void ApplyProperties()
        {
            properties.Appearance.ApplyTo(this);
            MaxDropDownItems = Math.Max(1, Math.Min(100, properties.DropDownRows));
        }
    }

    /// <summary>An on/off switch (a CheckBox); EditValue is a bool.</summary>
    public class ToggleSwitch : CheckBox
    {
        readonly RepositoryItemToggleSwitch properties = new RepositoryItemToggleSwitch();

        public ToggleSwitch()
        {
            properties.Changed += ApplyProperties;
            ApplyProperties();
        }

        public RepositoryItemToggleSwitch Properties { get { return properties; } }

        public bool IsOn { get { return Checked; } set { Checked = value; } }

        public object EditValue
        {
            get { return Checked; }
            set { Checked = value != null && Convert.ToBoolean(value, CultureInfo.InvariantCulture); }
        }

        public event EventHandler EditValueChanged;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            ApplyProperties();
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        void ApplyProperties()
        {
            properties.Appearance.ApplyTo(this);
            Text = Checked ? properties.OnText : properties.OffText;
            AutoCheck = !properties.ReadOnly;
        }
    }

    public class GroupControl : GroupBox
    {
        /// <summary>
        /// BorderStyle is only stored here and does not change how the box is drawn, unlike
        /// DevExpress.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
    }

    public class PanelControl : Panel
    {
        BorderStyles borderStyle;

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = LabelControl.ToBorderStyle(value, System.Windows.Forms.BorderStyle.FixedSingle); }
        }
    }

    public class PictureEdit : PictureBox
    {
        readonly RepositoryItemPictureEdit properties = new RepositoryItemPictureEdit();

        public PictureEdit()
        {
            properties.Changed += ApplyProperties;
            ApplyProperties();
        }

        public RepositoryItemPictureEdit Properties { get { return properties; } }

        public object EditValue
        {
            get { return Image; }
            set
            {
                byte[] bytes = value as byte[];
                Image = bytes != null ? Image.FromStream(new MemoryStream(bytes)) : value as Image;
            }
        }

        void ApplyProperties()
        {
            properties.Appearance.ApplyTo(this);
            BorderStyle = LabelControl.ToBorderStyle(properties.BorderStyle, System.Windows.Forms.BorderStyle.FixedSingle);
            switch (properties.SizeMode)
            {
                case PictureSizeMode.Stretch:
                // StretchHorizontal and StretchVertical stretch both ways here, while DevExpress
                // stretches only along the named direction.
                case PictureSizeMode.StretchHorizontal:
                case PictureSizeMode.StretchVertical:
                    SizeMode = PictureBoxSizeMode.StretchImage;
                    break;
                case PictureSizeMode.Zoom:
                // Squeeze enlarges small images here too. In DevExpress it shows an image at its
                // own size and only shrinks one that does not fit.
                case PictureSizeMode.Squeeze:
                    SizeMode = PictureBoxSizeMode.Zoom;
                    break;
                default:
                    SizeMode = PictureBoxSizeMode.Normal;
                    break;
            }
        }
    }

    /// <summary>A link label; EditValue is its Text.</summary>
    public class HyperLinkEdit : LinkLabel
    {
        readonly RepositoryItemHyperLinkEdit properties = new RepositoryItemHyperLinkEdit();

        public HyperLinkEdit()
        {
            properties.Changed += () => properties.Appearance.ApplyTo(this);
        }

        public RepositoryItemHyperLinkEdit Properties { get { return properties; } }

        /// <summary>
        /// Clicking the link opens nothing in this stub, unlike DevExpress, which starts the link's
        /// target when it is clicked.
        /// </summary>
        public object EditValue
        {
            get { return Text; }
            set { Text = value == null ? "" : value.ToString(); }
        }
    }
}
