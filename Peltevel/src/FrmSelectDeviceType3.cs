/*
 * Shows a start-up window with two clickable pictures, one for each device, and opens the window
 * for the device the user picks. The constructor loads a normal and a hovered bitmap for each
 * device from the application folder. Load shows the normal pictures, and the hover handlers swap
 * in the hovered picture and show or hide the matching description. A click hides this form, opens
 * the device window and closes this form once that window closes. Dispose frees the four bitmaps.
 */
namespace Peltevel
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Start-up window that lets the user pick the device to configure, then hands over to that
    /// device's window.
    /// </summary>
    public class FrmSelectDeviceType3 : XtraForm
    {
        /// <summary>
        /// Each device has one normal and one hovered bitmap; the constructor, Load, the hover
        /// handlers and Dispose all use these four fields.
        /// </summary>
        private Bitmap imgAstroRemoteControllerNormal;
        private Bitmap imgAstroRemoteControllerSelected;
        private Bitmap imgAstroRS485Normal;
        private Bitmap imgAstroRS485Selected;
        private IContainer components = null;
        private Panel pnlAstroRS485;
        private Panel pnlAstroRemoteController;
        private LabelControl lblSelectDeviceType;
        private LabelControl lblAstroRemoteControllerDescription;
        private LabelControl lblAstroRS485Description;

        public FrmSelectDeviceType3()
        {
            // The panels are created here, but they get no pictures until Load runs.
            this.InitializeComponent();
            // A missing image file leaves its field null, and the panel then shows no picture.
            if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Assets/Image/Devices/AstroRemoteController_normal.png")))
            {
                // Image.FromFile keeps the file locked while the bitmap exists.
                this.imgAstroRemoteControllerNormal = (Bitmap) Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Assets/Image/Devices/AstroRemoteController_normal.png"));
            }
            // The hovered file goes into the Selected field, which the MouseEnter handler shows.
            if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Assets/Image/Devices/AstroRemoteController_hovered.png")))
            {
                this.imgAstroRemoteControllerSelected = (Bitmap) Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Assets/Image/Devices/AstroRemoteController_hovered.png"));
            }
            if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Assets/Image/Devices/AstroRS485_normal.png")))
            {
                this.imgAstroRS485Normal = (Bitmap) Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Assets/Image/Devices/AstroRS485_normal.png"));
            }
            if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Assets/Image/Devices/AstroRS485_hovered.png")))
            {
                this.imgAstroRS485Selected = (Bitmap) Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Assets/Image/Devices/AstroRS485_hovered.png"));
            }
        }

        /// <summary>
        /// Runs before the form is first shown, after the constructor has loaded whichever image
        /// files exist.
        /// </summary>
        private void FrmSelectDeviceType_Load(object sender, EventArgs e)
        {
            // The descriptions stay hidden until the mouse is over their picture.
            this.lblAstroRemoteControllerDescription.Visible = false;
            this.lblAstroRS485Description.Visible = false;
            // If a normal picture's file was missing, this sets a null image and the panel stays
            // blank until it is hovered.
            this.pnlAstroRS485.BackgroundImage = this.imgAstroRS485Normal;
            this.pnlAstroRemoteController.BackgroundImage = this.imgAstroRemoteControllerNormal;
            // Runs after InitializeComponent, so the language strings replace the designer's
            // English texts.
            this.LocalizeForm();
        }

        /// <summary>
        /// Each text comes from whatever Program.AppActiveLanguage.GetLocalizedString returns for
        /// its key.
        /// </summary>
        private void LocalizeForm()
        {
            // The title uses a fixed key, not this form's Name.
            this.Text = Program.AppActiveLanguage.GetLocalizedString("FrmSelectDeviceType_Text");
            // Each key is the control's Name plus "_Text", so renaming a label changes which
            // string it gets.
            this.lblSelectDeviceType.Text = Program.AppActiveLanguage.GetLocalizedString(this.lblSelectDeviceType.Name + "_Text");
            // For example, this label looks up the key "lblAstroRemoteControllerDescription_Text".
            this.lblAstroRemoteControllerDescription.Text = Program.AppActiveLanguage.GetLocalizedString(this.lblAstroRemoteControllerDescription.Name + "_Text");
            this.lblAstroRS485Description.Text = Program.AppActiveLanguage.GetLocalizedString(this.lblAstroRS485Description.Name + "_Text");
        }

        private void FrmSelectDeviceType_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Environment.Exit(0);
        }

        /// <summary>
        /// If the hovered file was missing, the panel shows no picture while the mouse is over it.
        /// </summary>
        private void pnlAstroRemoteController_MouseEnter(object sender, EventArgs e)
        {
            this.pnlAstroRemoteController.BackgroundImage = this.imgAstroRemoteControllerSelected;
            this.lblAstroRemoteControllerDescription.Visible = true;
        }

        private void pnlAstroRemoteController_MouseLeave(object sender, EventArgs e)
        {
            // Undoes the MouseEnter change, so only the hovered device is highlighted.
            this.pnlAstroRemoteController.BackgroundImage = this.imgAstroRemoteControllerNormal;
            this.lblAstroRemoteControllerDescription.Visible = false;
        }

        /// <summary>
        /// Picking a device hands control to that device's window.
        /// </summary>
        private void pnlAstroRemoteController_Click(object sender, EventArgs e)
        {
            // Hide rather than Close, so this form stays open while the device window is shown and
            // closes only with it.
            base.Hide();
            FrmAstroRemoteControllerApp app = new FrmAstroRemoteControllerApp();
            // Closing the device window also closes this hidden form, so both go away together.
            app.FormClosed += (s, args) => this.Close();
            // Show does not block, so this handler returns at once; the FormClosed handler added
            // above closes this form later.
            app.Show();
        }

        /// <summary>
        /// Does the same as the remote controller handlers, but for the RS485 panel and its
        /// description.
        /// </summary>
        private void pnlAstroRS485_MouseEnter(object sender, EventArgs e)
        {
            this.pnlAstroRS485.BackgroundImage = this.imgAstroRS485Selected;
            this.lblAstroRS485Description.Visible = true;
        }

        private void pnlAstroRS485_MouseLeave(object sender, EventArgs e)
        {
            this.pnlAstroRS485.BackgroundImage = this.imgAstroRS485Normal;
            this.lblAstroRS485Description.Visible = false;
        }

        /// <summary>
        /// Hands over to the RS485 window in the same way as the remote controller click.
        /// </summary>
        private void pnlAstroRS485_Click(object sender, EventArgs e)
        {
            base.Hide();
            FrmAstroRS485App app = new FrmAstroRS485App();
            // Closing the device window also closes this hidden form, so both go away together.
            app.FormClosed += (s, args) => this.Close();
            app.Show();
        }

        /// <summary>
        /// Frees the components container first, then the loaded bitmaps, and then lets the base
        /// form dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The four device pictures loaded from file are released with the form.
            if (disposing)
            {
                // The array is built from the current field values, and a field left null by a
                // missing file is skipped by the check below.
                foreach (Bitmap image in new[] { imgAstroRemoteControllerNormal, imgAstroRemoteControllerSelected, imgAstroRS485Normal, imgAstroRS485Selected })
                {
                    if (image != null)
                        image.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two 130×220 panels with the hand cursor and wires their click, enter and
        /// leave handlers. The panels sit side by side at x 87 and x 325 (0x57 and 0x145), both at
        /// y 76, so their bottoms are at y 296. The description labels sit just below, at y 302
        /// (0x12e), and the client area is 542×346. The English label texts here are only defaults
        /// that LocalizeForm replaces.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlAstroRS485 = new Panel();
            this.pnlAstroRemoteController = new Panel();
            this.lblSelectDeviceType = new LabelControl();
            this.lblAstroRemoteControllerDescription = new LabelControl();
            this.lblAstroRS485Description = new LabelControl();
            base.SuspendLayout();
            this.pnlAstroRS485.BackColor = Color.Transparent;
            this.pnlAstroRS485.Cursor = Cursors.Hand;
            this.pnlAstroRS485.Location = new Point(0x145, 0x4c);
            this.pnlAstroRS485.Name = "pnlAstroRS485";
            this.pnlAstroRS485.Size = new Size(130, 220);
            this.pnlAstroRS485.TabIndex = 0x2a;
            this.pnlAstroRS485.Click += new EventHandler(this.pnlAstroRS485_Click);
            this.pnlAstroRS485.MouseEnter += new EventHandler(this.pnlAstroRS485_MouseEnter);
            this.pnlAstroRS485.MouseLeave += new EventHandler(this.pnlAstroRS485_MouseLeave);
            this.pnlAstroRemoteController.BackColor = Color.Transparent;
            this.pnlAstroRemoteController.Cursor = Cursors.Hand;
            this.pnlAstroRemoteController.Location = new Point(0x57, 0x4c);
            this.pnlAstroRemoteController.Name = "pnlAstroRemoteController";
            this.pnlAstroRemoteController.Size = new Size(130, 220);
            this.pnlAstroRemoteController.TabIndex = 0x29;
            this.pnlAstroRemoteController.Click += new EventHandler(this.pnlAstroRemoteController_Click);
            this.pnlAstroRemoteController.MouseEnter += new EventHandler(this.pnlAstroRemoteController_MouseEnter);
            this.pnlAstroRemoteController.MouseLeave += new EventHandler(this.pnlAstroRemoteController_MouseLeave);
            this.lblSelectDeviceType.Appearance.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold);
            this.lblSelectDeviceType.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblSelectDeviceType.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            this.lblSelectDeviceType.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblSelectDeviceType.BorderStyle = BorderStyles.NoBorder;
            this.lblSelectDeviceType.Location = new Point(12, 0x23);
            this.lblSelectDeviceType.Name = "lblSelectDeviceType";
            this.lblSelectDeviceType.Size = new Size(0x206, 0x11);
            this.lblSelectDeviceType.TabIndex = 0x29;
            this.lblSelectDeviceType.Text = "Please select your device below";
            this.lblAstroRemoteControllerDescription.Location = new Point(0x52, 0x12e);
            this.lblAstroRemoteControllerDescription.Name = "lblAstroRemoteControllerDescription";
            this.lblAstroRemoteControllerDescription.Size = new Size(0xdd, 13);
            this.lblAstroRemoteControllerDescription.TabIndex = 0x2b;
            this.lblAstroRemoteControllerDescription.Text = "You will configure your AstroRemoteController";
            this.lblAstroRS485Description.Location = new Point(0x13f, 0x12e);
            this.lblAstroRS485Description.Name = "lblAstroRS485Description";
            this.lblAstroRS485Description.Size = new Size(0xa8, 13);
            this.lblAstroRS485Description.TabIndex = 0x2b;
            this.lblAstroRS485Description.Text = "You will configure your AstroRS485";
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.ClientSize = new Size(0x21e, 0x15a);
            base.Controls.Add(this.lblAstroRS485Description);
            base.Controls.Add(this.lblAstroRemoteControllerDescription);
            base.Controls.Add(this.pnlAstroRS485);
            base.Controls.Add(this.lblSelectDeviceType);
            base.Controls.Add(this.pnlAstroRemoteController);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.LookAndFeel.SkinName = "Office 2010 Silver";
            base.LookAndFeel.UseDefaultLookAndFeel = false;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmSelectDeviceType3";
            base.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Select Device";
            this.Load += new EventHandler(this.FrmSelectDeviceType_Load);
            this.MouseDown += new MouseEventHandler(this.FrmSelectDeviceType_MouseDown);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
