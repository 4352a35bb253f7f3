// Stand-in for the DevExpress tab control: a stack of panels with an optional row of header buttons.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : Panel
    {
        internal XtraTabControl Owner;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Owner?.RefreshHeader();
        }
    }

    public class XtraTabPageCollection : NotifyCollection<XtraTabPage>
    {
    }

    /// <summary>Shows the selected page only; ShowTabHeader = False hides the header row.</summary>
    public class XtraTabControl : Control
    {
        readonly FlowLayoutPanel header = new FlowLayoutPanel { WrapContents = false, Height = 28 };
        XtraTabPage selected, pending;
        DefaultBoolean showTabHeader = DefaultBoolean.Default;

        public XtraTabControl()
        {
            Controls.Add(header);
            TabPages.Added += AddPage;
            TabPages.Changed += OnPagesChanged;
        }

        public XtraTabPageCollection TabPages { get; } = new XtraTabPageCollection();

        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set
            {
                showTabHeader = value;
                header.Visible = value != DefaultBoolean.False;
                PerformLayout();
            }
        }

        public int SelectedTabPageIndex
        {
            get { return selected == null ? -1 : TabPages.IndexOf(selected); }
            set
            {
                if (value >= 0 && value < TabPages.Count)
                    Select(TabPages[value]);
            }
        }

        public XtraTabPage SelectedTabPage
        {
            get { return selected; }
            set
            {
                if (value != null && !TabPages.Contains(value))
                    pending = value;
                else
                    Select(value);
            }
        }

        void AddPage(XtraTabPage page)
        {
            page.Owner = this;
            page.Visible = false;
            Controls.Add(page);
            if (selected == null || page == pending)
                Select(page);
        }

        void OnPagesChanged()
        {
            foreach (Control c in Controls)
            {
                var page = c as XtraTabPage;
                if (page != null && !TabPages.Contains(page))
                {
                    Controls.Remove(page);
                    break;
                }
            }
            if (selected != null && !TabPages.Contains(selected))
                Select(TabPages.Count > 0 ? TabPages[0] : null);
            RefreshHeader();
        }

        void Select(XtraTabPage page)
        {
            selected = page;
            foreach (XtraTabPage p in TabPages)
                p.Visible = p == page;
            RefreshHeader();
            PerformLayout();
        }

        internal void RefreshHeader()
        {
            header.SuspendLayout();
            foreach (Control c in header.Controls)
                c.Dispose();
            header.Controls.Clear();
            foreach (XtraTabPage page in TabPages)
            {
                XtraTabPage target = page;
                var tab = new RadioButton { Appearance = Appearance.Button, AutoSize = true, AutoCheck = false, Text = page.Text, Checked = page == selected };
                tab.Click += (s, e) => Select(target);
                header.Controls.Add(tab);
            }
            header.ResumeLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int top = header.Visible ? header.Height : 0;
            header.SetBounds(0, 0, Width, header.Height);
            foreach (XtraTabPage page in TabPages)
                page.SetBounds(0, top, Width, Math.Max(0, Height - top));
        }
    }
}
