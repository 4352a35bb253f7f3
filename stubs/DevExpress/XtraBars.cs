// Stand-in for the DevExpress ribbon and bar items: the ribbon is a strip of captioned boxes of
// buttons, the status bar a strip of labels and buttons.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class BarAndDockingController : Component
    {
        public BarAndDockingController()
        {
        }

        public BarAndDockingController(IContainer container)
        {
            container?.Add(this);
        }
    }

    /// <summary>A ribbon or status-bar command; each place that shows it holds a view control.</summary>
    public abstract class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        internal readonly List<Control> Views = new List<Control>();

        public string Name { get; set; }
        /// <summary>
        /// Hint is stored but shown nowhere in this stub, unlike DevExpress, which shows it as the
        /// item's tooltip.
        /// </summary>
        public string Hint { get; set; }
        public int Id { get; set; }
        /// <summary>
        /// ImageIndex is kept but never drawn here, unlike DevExpress, where it picks the item's
        /// glyph from the ribbon's Images.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
        public string Caption { get { return caption; } set { caption = value ?? ""; UpdateViews(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; UpdateViews(); } }

        public event ItemClickEventHandler ItemClick;

        public virtual void PerformClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        internal Control CreateView()
        {
            Control view = NewView();
            view.Tag = this;
            Views.Add(view);
            UpdateView(view);
            return view;
        }

        internal virtual Control NewView()
        {
            var button = new Button { Margin = new Padding(2) };
            button.Click += (s, e) => PerformClick();
            return button;
        }

        internal virtual void UpdateView(Control view)
        {
            view.Text = caption;
            view.Enabled = enabled;
            if (view is ButtonBase)
                view.Size = new Size(TextRenderer.MeasureText(caption, view.Font).Width + 14, 40);
        }

        internal void UpdateViews()
        {
            foreach (Control view in Views)
                UpdateView(view);
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    /// <summary>A toggle button: a click flips Checked (raising CheckedChanged) and then raises ItemClick.</summary>
    public class BarCheckItem : BarItem
    {
        bool isChecked;

        /// <summary>
        /// GroupIndex is ignored here. In DevExpress, check items that share a nonzero GroupIndex
        /// act as a radio group, so checking one unchecks the others.
        /// </summary>
        public int GroupIndex { get; set; }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                UpdateViews();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this));
            }
        }

        public event ItemClickEventHandler CheckedChanged;

        public override void PerformClick()
        {
            Checked = !Checked;
            base.PerformClick();
        }

        internal override Control NewView()
        {
            var box = new CheckBox { Appearance = Appearance.Button, AutoCheck = false, Margin = new Padding(2), TextAlign = ContentAlignment.MiddleCenter };
            box.Click += (s, e) => PerformClick();
            return box;
        }

        internal override void UpdateView(Control view)
        {
            base.UpdateView(view);
            ((CheckBox)view).Checked = isChecked;
        }
    }

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItem()
        {
            ItemAppearance.Normal.Changed += UpdateViews;
        }

        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();

        internal override Control NewView()
        {
            var label = new Label { AutoSize = true, Padding = new Padding(0, 5, 0, 0) };
            label.Click += (s, e) => PerformClick();
            return label;
        }

        internal override void UpdateView(Control view)
        {
            base.UpdateView(view);
            ItemAppearance.Normal.ApplyTo(view);
        }
    }

    public class LinksInfo : NotifyCollection<LinkPersistInfo>
    {
    }

    /// <summary>A drop-down button listing the items given by AddItems or LinksPersistInfo.</summary>
    public class BarSubItem : BarItem
    {
        readonly List<BarItem> links = new List<BarItem>();

        public BarSubItem()
        {
            LinksPersistInfo.Added += info => AddItems(new[] { info.Item });
            LinksPersistInfo.Changed += () =>
            {
                if (LinksPersistInfo.Count == 0)
                    links.Clear();
            };
        }

        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        public void AddItems(BarItem[] items)
        {
            foreach (BarItem item in items)
            {
                if (!links.Contains(item))
                    links.Add(item);
            }
        }

        internal override Control NewView()
        {
            var button = new Button { Margin = new Padding(2, 0, 2, 0) };
            button.Click += (s, e) =>
            {
                var menu = new ContextMenuStrip();
                foreach (BarItem item in links)
                {
                    BarItem target = item;
                    menu.Items.Add(new ToolStripMenuItem(item.Caption, null, (s2, e2) => target.PerformClick()) { Enabled = item.Enabled });
                }
                menu.Show(button, new Point(0, button.Height));
            };
            return button;
        }

        internal override void UpdateView(Control view)
        {
            base.UpdateView(view);
            view.Text = Caption + " \u25BE";
            view.Size = new Size(TextRenderer.MeasureText(view.Text, view.Font).Width + 14, 24);
        }
    }

    /// <summary>Shared code of the ribbon and the status bar: lays item views out in a row.</summary>
    public abstract class BarStrip : Control
    {
        readonly List<Control> views = new List<Control>();
        readonly int fixedHeight;
        protected readonly FlowLayoutPanel Strip = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };

        protected BarStrip(DockStyle dock, int height)
        {
            fixedHeight = height;
            Dock = dock;
            Height = height;
            Controls.Add(Strip);
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // The height is the strip's own, whatever size the designer asks for.
            base.SetBoundsCore(x, y, width, fixedHeight, specified);
        }

        protected Control NewView(BarItem item)
        {
            Control view = item.CreateView();
            views.Add(view);
            return view;
        }

        protected void ClearViews()
        {
            foreach (Control view in views)
                ((BarItem)view.Tag).Views.Remove(view);
            views.Clear();
            foreach (Control c in Strip.Controls.Cast<Control>().ToList())
                c.Dispose();
            Strip.Controls.Clear();
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : XtraForm
    {
    }

    public class RibbonPageGroup : Component
    {
        string text = "";
        bool enabled = true;
        internal RibbonPage Page;
        internal Control Box;

        public RibbonPageGroup()
        {
            ItemLinks.Changed += () => Page?.Ribbon?.Rebuild();
        }

        public string Name { get; set; }
        public NotifyCollection<BarItem> ItemLinks { get; } = new NotifyCollection<BarItem>();

        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? "";
                if (Box != null)
                {
                    Box.Text = text;
                    Box.MinimumSize = new Size(TextRenderer.MeasureText(text, Box.Font).Width + 12, 0);
                }
            }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                if (Box != null)
                    Box.Enabled = value;
            }
        }
    }

    public class RibbonPage : Component
    {
        internal RibbonControl Ribbon;

        public RibbonPage()
        {
            Groups.Added += g => g.Page = this;
            Groups.Changed += () => Ribbon?.Rebuild();
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public NotifyCollection<RibbonPageGroup> Groups { get; } = new NotifyCollection<RibbonPageGroup>();
    }

    /// <summary>Docks at the top and shows every group of its pages as a captioned box of buttons.</summary>
    public class RibbonControl : BarStrip
    {
        public RibbonControl()
            : base(DockStyle.Top, 84)
        {
            Pages.Added += p => p.Ribbon = this;
            Pages.Changed += Rebuild;
        }

        public NotifyCollection<BarItem> Items { get; } = new NotifyCollection<BarItem>();
        public NotifyCollection<RibbonPage> Pages { get; } = new NotifyCollection<RibbonPage>();
        public RibbonStatusBar StatusBar { get; set; }
        public Bitmap ApplicationIcon { get; set; }
        public BarAndDockingController Controller { get; set; }
        public object Images { get; set; }

        /// <summary>
        /// The groups of every page go into one row here, unlike DevExpress, which shows page tabs
        /// and only the selected page's groups.
        /// </summary>
        internal void Rebuild()
        {
            Strip.SuspendLayout();
            ClearViews();
            foreach (RibbonPage page in Pages)
            {
                foreach (RibbonPageGroup group in page.Groups)
                {
                    var row = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Location = new Point(2, 14) };
                    foreach (BarItem item in group.ItemLinks)
                        row.Controls.Add(NewView(item));
                    var box = new GroupBox { Text = group.Text, Enabled = group.Enabled, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Padding = new Padding(1) };
                    box.Controls.Add(row);
                    group.Box = box;
                    group.Text = group.Text;
                    Strip.Controls.Add(box);
                }
            }
            Strip.ResumeLayout();
        }
    }

    /// <summary>Docks at the bottom and shows its item links in a row.</summary>
    public class RibbonStatusBar : BarStrip
    {
        public RibbonStatusBar()
            : base(DockStyle.Bottom, 28)
        {
            ItemLinks.Changed += Rebuild;
        }

        public RibbonControl Ribbon { get; set; }
        public NotifyCollection<BarItem> ItemLinks { get; } = new NotifyCollection<BarItem>();

        void Rebuild()
        {
            Strip.SuspendLayout();
            ClearViews();
            foreach (BarItem item in ItemLinks)
                Strip.Controls.Add(NewView(item));
            Strip.ResumeLayout();
        }
    }
}
