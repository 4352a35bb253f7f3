// Stand-in for the DevExpress date navigator, wait form and grid column.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    /// <summary>A month calendar; EditDateModified is raised when the user picks a day.</summary>
    public class DateNavigator : MonthCalendar
    {
        bool setting;

        public DateNavigator()
        {
            MaxSelectionCount = 1;
        }

        public event EventHandler EditDateModified;

        public DateTime DateTime
        {
            get { return SelectionStart.Date; }
            set
            {
                setting = true;
                try
                {
                    SetDate(value);
                }
                finally
                {
                    setting = false;
                }
            }
        }

        protected override void OnDateChanged(DateRangeEventArgs drevent)
        {
            base.OnDateChanged(drevent);
            if (!setting)
                EditDateModified?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows a small borderless "Please wait..." window.</summary>
    public class SplashScreenManager : Component
    {
        readonly Form parent;
        Form waitForm;

        /// <summary>
        /// waitFormType, useFadeIn and useFadeOut are ignored in this stub. DevExpress shows a wait
        /// form of the given type, fading it in and out as asked. Here, ShowWaitForm always builds
        /// a plain label window.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type waitFormType, bool useFadeIn, bool useFadeOut)
        {
            parent = parentForm;
        }

        public bool IsSplashFormVisible { get { return waitForm != null && !waitForm.IsDisposed && waitForm.Visible; } }

        public void ShowWaitForm()
        {
            if (IsSplashFormVisible)
                return;
            waitForm = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                ShowInTaskbar = false,
                TopMost = true,
                StartPosition = FormStartPosition.Manual,
                Size = new Size(220, 60),
                BackColor = Color.White
            };
            waitForm.Controls.Add(new Label { Text = "Please wait...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, BorderStyle = BorderStyle.FixedSingle });
            Rectangle area = parent != null && parent.Visible ? parent.Bounds : Screen.PrimaryScreen.WorkingArea;
            waitForm.Location = new Point(area.Left + (area.Width - waitForm.Width) / 2, area.Top + (area.Height - waitForm.Height) / 2);
            waitForm.Show();
            waitForm.Refresh();
        }

        public void CloseWaitForm()
        {
            if (waitForm == null)
                return;
            waitForm.Close();
            waitForm.Dispose();
            waitForm = null;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public bool Visible { get; set; } = true;
    }
}
