namespace Peltevel
{
    partial class FrmSelectLocation
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectLocation));
            this.btn_Location_SaveLocation = new DevExpress.XtraEditors.SimpleButton();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.gb_Location_SelectFromList = new System.Windows.Forms.GroupBox();
            this.lbl_SelectLocation_SubRegion = new System.Windows.Forms.Label();
            this.lbl_SelectLocation_Region = new System.Windows.Forms.Label();
            this.lbl_SelectLocation_Country = new System.Windows.Forms.Label();
            this.lue_Location_Country = new DevExpress.XtraEditors.LookUpEdit();
            this.lue_Location_SubRegion = new DevExpress.XtraEditors.LookUpEdit();
            this.lue_Location_Region = new DevExpress.XtraEditors.LookUpEdit();
            this.gb_Location_SelectFromList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_Country.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_SubRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_Region.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Location_SaveLocation
            // 
            this.btn_Location_SaveLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Location_SaveLocation.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_Location_SaveLocation.Appearance.Options.UseFont = true;
            this.btn_Location_SaveLocation.Location = new System.Drawing.Point(5, 180);
            this.btn_Location_SaveLocation.Name = "btn_Location_SaveLocation";
            this.btn_Location_SaveLocation.Size = new System.Drawing.Size(189, 24);
            this.btn_Location_SaveLocation.TabIndex = 18;
            this.btn_Location_SaveLocation.Text = "Save Program Detail";
            this.btn_Location_SaveLocation.Click += new System.EventHandler(this.btn_Location_SaveLocation_Click);
            // 
            // gb_Location_SelectFromList
            // 
            this.gb_Location_SelectFromList.Controls.Add(this.lbl_SelectLocation_SubRegion);
            this.gb_Location_SelectFromList.Controls.Add(this.lbl_SelectLocation_Region);
            this.gb_Location_SelectFromList.Controls.Add(this.lbl_SelectLocation_Country);
            this.gb_Location_SelectFromList.Controls.Add(this.lue_Location_Country);
            this.gb_Location_SelectFromList.Controls.Add(this.lue_Location_SubRegion);
            this.gb_Location_SelectFromList.Controls.Add(this.btn_Location_SaveLocation);
            this.gb_Location_SelectFromList.Controls.Add(this.lue_Location_Region);
            this.gb_Location_SelectFromList.Location = new System.Drawing.Point(12, 12);
            this.gb_Location_SelectFromList.Name = "gb_Location_SelectFromList";
            this.gb_Location_SelectFromList.Size = new System.Drawing.Size(200, 210);
            this.gb_Location_SelectFromList.TabIndex = 32;
            this.gb_Location_SelectFromList.TabStop = false;
            this.gb_Location_SelectFromList.Text = "Location List";
            // 
            // lbl_SelectLocation_SubRegion
            // 
            this.lbl_SelectLocation_SubRegion.AutoSize = true;
            this.lbl_SelectLocation_SubRegion.Location = new System.Drawing.Point(6, 134);
            this.lbl_SelectLocation_SubRegion.Name = "lbl_SelectLocation_SubRegion";
            this.lbl_SelectLocation_SubRegion.Size = new System.Drawing.Size(58, 13);
            this.lbl_SelectLocation_SubRegion.TabIndex = 22;
            this.lbl_SelectLocation_SubRegion.Text = "SubRegion";
            // 
            // lbl_SelectLocation_Region
            // 
            this.lbl_SelectLocation_Region.AutoSize = true;
            this.lbl_SelectLocation_Region.Location = new System.Drawing.Point(6, 77);
            this.lbl_SelectLocation_Region.Name = "lbl_SelectLocation_Region";
            this.lbl_SelectLocation_Region.Size = new System.Drawing.Size(40, 13);
            this.lbl_SelectLocation_Region.TabIndex = 21;
            this.lbl_SelectLocation_Region.Text = "Region";
            // 
            // lbl_SelectLocation_Country
            // 
            this.lbl_SelectLocation_Country.AutoSize = true;
            this.lbl_SelectLocation_Country.Location = new System.Drawing.Point(6, 17);
            this.lbl_SelectLocation_Country.Name = "lbl_SelectLocation_Country";
            this.lbl_SelectLocation_Country.Size = new System.Drawing.Size(46, 13);
            this.lbl_SelectLocation_Country.TabIndex = 20;
            this.lbl_SelectLocation_Country.Text = "Country";
            // 
            // lue_Location_Country
            // 
            this.lue_Location_Country.Location = new System.Drawing.Point(6, 33);
            this.lue_Location_Country.Name = "lue_Location_Country";
            this.lue_Location_Country.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lue_Location_Country.Properties.Appearance.Options.UseFont = true;
            this.lue_Location_Country.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lue_Location_Country.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lue_Location_Country.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lue_Location_Country.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lue_Location_Country.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lue_Location_Country.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lue_Location_Country.Properties.AppearanceFocused.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lue_Location_Country.Properties.AppearanceFocused.Options.UseFont = true;
            this.lue_Location_Country.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lue_Location_Country.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lue_Location_Country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Location_Country.Properties.DropDownRows = 11;
            this.lue_Location_Country.Size = new System.Drawing.Size(130, 24);
            this.lue_Location_Country.TabIndex = 19;
            this.lue_Location_Country.EditValueChanged += new System.EventHandler(this.lue_Location_Country_EditValueChanged);
            // 
            // lue_Location_SubRegion
            // 
            this.lue_Location_SubRegion.Location = new System.Drawing.Point(6, 150);
            this.lue_Location_SubRegion.Name = "lue_Location_SubRegion";
            this.lue_Location_SubRegion.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lue_Location_SubRegion.Properties.Appearance.Options.UseFont = true;
            this.lue_Location_SubRegion.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lue_Location_SubRegion.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lue_Location_SubRegion.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lue_Location_SubRegion.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lue_Location_SubRegion.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lue_Location_SubRegion.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lue_Location_SubRegion.Properties.AppearanceFocused.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lue_Location_SubRegion.Properties.AppearanceFocused.Options.UseFont = true;
            this.lue_Location_SubRegion.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lue_Location_SubRegion.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lue_Location_SubRegion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Location_SubRegion.Properties.DropDownRows = 11;
            this.lue_Location_SubRegion.Size = new System.Drawing.Size(130, 24);
            this.lue_Location_SubRegion.TabIndex = 11;
            // 
            // lue_Location_Region
            // 
            this.lue_Location_Region.Location = new System.Drawing.Point(7, 93);
            this.lue_Location_Region.Name = "lue_Location_Region";
            this.lue_Location_Region.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lue_Location_Region.Properties.Appearance.Options.UseFont = true;
            this.lue_Location_Region.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lue_Location_Region.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lue_Location_Region.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lue_Location_Region.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lue_Location_Region.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lue_Location_Region.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lue_Location_Region.Properties.AppearanceFocused.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lue_Location_Region.Properties.AppearanceFocused.Options.UseFont = true;
            this.lue_Location_Region.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lue_Location_Region.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lue_Location_Region.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Location_Region.Properties.DropDownRows = 11;
            this.lue_Location_Region.Size = new System.Drawing.Size(129, 24);
            this.lue_Location_Region.TabIndex = 10;
            this.lue_Location_Region.EditValueChanged += new System.EventHandler(this.lue_Location_Region_EditValueChanged);
            // 
            // FrmSelectLocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(225, 236);
            this.Controls.Add(this.gb_Location_SelectFromList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectLocation";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Location (New / Edit)";
            this.Load += new System.EventHandler(this.FrmSelectLocation_Load);
            this.gb_Location_SelectFromList.ResumeLayout(false);
            this.gb_Location_SelectFromList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_Country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_SubRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Location_Region.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btn_Location_SaveLocation;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.GroupBox gb_Location_SelectFromList;
        private System.Windows.Forms.Label lbl_SelectLocation_SubRegion;
        private System.Windows.Forms.Label lbl_SelectLocation_Region;
        private System.Windows.Forms.Label lbl_SelectLocation_Country;
        private DevExpress.XtraEditors.LookUpEdit lue_Location_Country;
        private DevExpress.XtraEditors.LookUpEdit lue_Location_SubRegion;
        private DevExpress.XtraEditors.LookUpEdit lue_Location_Region;
    }
}
