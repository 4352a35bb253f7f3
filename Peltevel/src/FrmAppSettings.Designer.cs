namespace Peltevel
{
    partial class FrmAppSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (FrmAppSettings));
            this.btn_AppSettings_Save = new DevExpress.XtraEditors.SimpleButton();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.lue_AppSettings_Region = new DevExpress.XtraEditors.LookUpEdit();
            this.lbl_AppSettings_RegionSelection = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize) (this.lue_AppSettings_Region.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_AppSettings_Save
            // 
            this.btn_AppSettings_Save.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_AppSettings_Save.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_AppSettings_Save.Appearance.Options.UseFont = true;
            this.btn_AppSettings_Save.Location = new System.Drawing.Point(5, 50);
            this.btn_AppSettings_Save.Name = "btn_AppSettings_Save";
            this.btn_AppSettings_Save.Size = new System.Drawing.Size(320, 24);
            this.btn_AppSettings_Save.TabIndex = 18;
            this.btn_AppSettings_Save.Text = "Save";
            this.btn_AppSettings_Save.Click += new System.EventHandler(this.btn_AppSettings_Save_Click);
            // 
            // lue_AppSettings_Region
            // 
            this.lue_AppSettings_Region.Location = new System.Drawing.Point(175, 10);
            this.lue_AppSettings_Region.Name = "lue_AppSettings_Region";
            this.lue_AppSettings_Region.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_AppSettings_Region.Size = new System.Drawing.Size(150, 20);
            this.lue_AppSettings_Region.TabIndex = 1;
            // 
            // lbl_AppSettings_RegionSelection
            // 
            this.lbl_AppSettings_RegionSelection.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_AppSettings_RegionSelection.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_AppSettings_RegionSelection.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_AppSettings_RegionSelection.Location = new System.Drawing.Point(5, 10);
            this.lbl_AppSettings_RegionSelection.Name = "lbl_AppSettings_RegionSelection";
            this.lbl_AppSettings_RegionSelection.Size = new System.Drawing.Size(150, 25);
            this.lbl_AppSettings_RegionSelection.TabIndex = 47;
            this.lbl_AppSettings_RegionSelection.Text = "Region Selection:";
            // 
            // FrmAppSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(334, 81);
            this.Controls.Add(this.lue_AppSettings_Region);
            this.Controls.Add(this.lbl_AppSettings_RegionSelection);
            this.Controls.Add(this.btn_AppSettings_Save);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAppSettings";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Application Settings";
            this.Load += new System.EventHandler(this.FrmAppSettings_Load);
            ((System.ComponentModel.ISupportInitialize) (this.lue_AppSettings_Region.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton btn_AppSettings_Save;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevExpress.XtraEditors.LookUpEdit lue_AppSettings_Region;
        private DevExpress.XtraEditors.LabelControl lbl_AppSettings_RegionSelection;
    }
}
