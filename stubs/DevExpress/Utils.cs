// Stand-in for the DevExpress utility, look-and-feel and skin types: plain values, nothing is drawn.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public enum WordWrap { Default, Wrap, NoWrap }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        HorzAlignment hAlignment;
        VertAlignment vAlignment;
        WordWrap wordWrap;
        internal event Action Changed;

        public HorzAlignment HAlignment { get { return hAlignment; } set { hAlignment = value; Changed?.Invoke(); } }
        public VertAlignment VAlignment { get { return vAlignment; } set { vAlignment = value; Changed?.Invoke(); } }
        public WordWrap WordWrap { get { return wordWrap; } set { wordWrap = value; Changed?.Invoke(); } }

        internal ContentAlignment ToContentAlignment()
        {
            int col = hAlignment == HorzAlignment.Center ? 1 : hAlignment == HorzAlignment.Far ? 2 : 0;
            int row = vAlignment == VertAlignment.Top ? 0 : vAlignment == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (row * 4 + col));
        }

        internal HorizontalAlignment ToHorizontalAlignment()
        {
            return hAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : hAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }
    }

    /// <summary>Font and colours of a control part; the owner applies what is set.</summary>
    public class AppearanceObject
    {
        Font font;
        Color foreColor, backColor;
        internal event Action Changed;

        public AppearanceObject()
        {
            TextOptions.Changed += () => Changed?.Invoke();
        }

        public Font Font { get { return font; } set { font = value; Changed?.Invoke(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Changed?.Invoke(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; Changed?.Invoke(); } }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        internal void ApplyTo(Control c)
        {
            if (font != null)
                c.Font = font;
            if (!foreColor.IsEmpty)
                c.ForeColor = foreColor;
            if (!backColor.IsEmpty)
            {
                try
                {
                    c.BackColor = backColor;
                }
                catch (ArgumentException)
                {
                    // Controls such as TextBox refuse a transparent background.
                }
            }
        }
    }

    /// <summary>A list that tells its owner when it changes.</summary>
    public class NotifyCollection<T> : Collection<T>
    {
        internal event Action<T> Added;
        internal event Action Changed;

        public void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items)
                Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Added?.Invoke(item);
            Changed?.Invoke();
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            Added?.Invoke(item);
            Changed?.Invoke();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke();
        }
    }

    public class ImageCollection : Component
    {
        public ImageCollection()
        {
        }

        public ImageCollection(IContainer container)
        {
            container?.Add(this);
        }

        public Size ImageSize { get; set; } = new Size(16, 16);
        public List<Image> Images { get; } = new List<Image>();
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel()
        {
        }

        public DefaultLookAndFeel(IContainer container)
        {
            container?.Add(this);
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        /// <summary>
        /// Both methods are empty in this stub. In DevExpress they make forms and MDI forms draw
        /// their title bars and borders with the current skin.
        /// </summary>
        public static void EnableFormSkins()
        {
        }

        public static void EnableMdiFormSkins()
        {
        }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        /// <summary>
        /// Register is empty here. DevExpress registers the bonus skins so their names can be used
        /// as a SkinName. In this stub, setting SkinName on a look-and-feel only stores the text.
        /// </summary>
        public static void Register()
        {
        }
    }
}
