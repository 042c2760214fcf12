namespace HexViewer
{
    partial class OptionsDialog
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                foreach (FontSizeItem Item in cmbFontSize.Items)
                    Item.Font.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsDialog));
            this.chbSaveWinRect = new System.Windows.Forms.CheckBox();
            this.ckbSaveFontSize = new System.Windows.Forms.CheckBox();
            this.cmbFontSize = new System.Windows.Forms.ComboBox();
            this.hlpOptions = new System.Windows.Forms.HelpProvider();
            this.grbLanguage = new System.Windows.Forms.GroupBox();
            this.cmbCulture = new System.Windows.Forms.ComboBox();
            this.grbFontSize = new System.Windows.Forms.GroupBox();
            this.tbcOptions = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.tabColor = new System.Windows.Forms.TabPage();
            this.cmbCharacter = new System.Windows.Forms.ComboBox();
            this.lblCharacter = new System.Windows.Forms.Label();
            this.cmbHexadecimal = new System.Windows.Forms.ComboBox();
            this.lblHexadecimal = new System.Windows.Forms.Label();
            this.cmbAddress = new System.Windows.Forms.ComboBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.cmbBackground = new System.Windows.Forms.ComboBox();
            this.lblBackground = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.imlCulture = new System.Windows.Forms.ImageList(this.components);
            this.grbLanguage.SuspendLayout();
            this.grbFontSize.SuspendLayout();
            this.tbcOptions.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabColor.SuspendLayout();
            this.SuspendLayout();
            // 
            // chbSaveWinRect
            // 
            resources.ApplyResources(this.chbSaveWinRect, "chbSaveWinRect");
            this.hlpOptions.SetHelpString(this.chbSaveWinRect, resources.GetString("chbSaveWinRect.HelpString"));
            this.chbSaveWinRect.Name = "chbSaveWinRect";
            this.hlpOptions.SetShowHelp(this.chbSaveWinRect, ((bool)(resources.GetObject("chbSaveWinRect.ShowHelp"))));
            this.chbSaveWinRect.UseVisualStyleBackColor = true;
            this.chbSaveWinRect.CheckedChanged += new System.EventHandler(this.Item_Change);
            // 
            // ckbSaveFontSize
            // 
            resources.ApplyResources(this.ckbSaveFontSize, "ckbSaveFontSize");
            this.hlpOptions.SetHelpString(this.ckbSaveFontSize, resources.GetString("ckbSaveFontSize.HelpString"));
            this.ckbSaveFontSize.Name = "ckbSaveFontSize";
            this.hlpOptions.SetShowHelp(this.ckbSaveFontSize, ((bool)(resources.GetObject("ckbSaveFontSize.ShowHelp"))));
            this.ckbSaveFontSize.UseVisualStyleBackColor = true;
            this.ckbSaveFontSize.CheckedChanged += new System.EventHandler(this.Item_Change);
            // 
            // cmbFontSize
            // 
            this.cmbFontSize.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFontSize.FormattingEnabled = true;
            this.hlpOptions.SetHelpString(this.cmbFontSize, resources.GetString("cmbFontSize.HelpString"));
            resources.ApplyResources(this.cmbFontSize, "cmbFontSize");
            this.cmbFontSize.Name = "cmbFontSize";
            this.hlpOptions.SetShowHelp(this.cmbFontSize, ((bool)(resources.GetObject("cmbFontSize.ShowHelp"))));
            this.cmbFontSize.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbFontSize_DrawItem);
            this.cmbFontSize.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.cmbFontSize_MeasureItem);
            this.cmbFontSize.SelectedIndexChanged += new System.EventHandler(this.Item_Change);
            // 
            // grbLanguage
            // 
            this.grbLanguage.Controls.Add(this.cmbCulture);
            resources.ApplyResources(this.grbLanguage, "grbLanguage");
            this.grbLanguage.Name = "grbLanguage";
            this.hlpOptions.SetShowHelp(this.grbLanguage, ((bool)(resources.GetObject("grbLanguage.ShowHelp"))));
            this.grbLanguage.TabStop = false;
            // 
            // cmbCulture
            // 
            this.cmbCulture.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCulture.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCulture.FormattingEnabled = true;
            this.hlpOptions.SetHelpString(this.cmbCulture, resources.GetString("cmbCulture.HelpString"));
            resources.ApplyResources(this.cmbCulture, "cmbCulture");
            this.cmbCulture.Name = "cmbCulture";
            this.hlpOptions.SetShowHelp(this.cmbCulture, ((bool)(resources.GetObject("cmbCulture.ShowHelp"))));
            this.cmbCulture.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbCulture_DrawItem);
            this.cmbCulture.SelectedIndexChanged += new System.EventHandler(this.Item_Change);
            // 
            // grbFontSize
            // 
            this.grbFontSize.Controls.Add(this.cmbFontSize);
            this.grbFontSize.Controls.Add(this.ckbSaveFontSize);
            resources.ApplyResources(this.grbFontSize, "grbFontSize");
            this.grbFontSize.Name = "grbFontSize";
            this.hlpOptions.SetShowHelp(this.grbFontSize, ((bool)(resources.GetObject("grbFontSize.ShowHelp"))));
            this.grbFontSize.TabStop = false;
            // 
            // tbcOptions
            // 
            this.tbcOptions.Controls.Add(this.tabGeneral);
            this.tbcOptions.Controls.Add(this.tabColor);
            this.tbcOptions.ImageList = this.imlCulture;
            resources.ApplyResources(this.tbcOptions, "tbcOptions");
            this.tbcOptions.Name = "tbcOptions";
            this.tbcOptions.SelectedIndex = 0;
            this.hlpOptions.SetShowHelp(this.tbcOptions, ((bool)(resources.GetObject("tbcOptions.ShowHelp"))));
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.chbSaveWinRect);
            this.tabGeneral.Controls.Add(this.grbLanguage);
            this.tabGeneral.Controls.Add(this.grbFontSize);
            resources.ApplyResources(this.tabGeneral, "tabGeneral");
            this.tabGeneral.Name = "tabGeneral";
            this.hlpOptions.SetShowHelp(this.tabGeneral, ((bool)(resources.GetObject("tabGeneral.ShowHelp"))));
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // tabColor
            // 
            this.tabColor.Controls.Add(this.cmbCharacter);
            this.tabColor.Controls.Add(this.lblCharacter);
            this.tabColor.Controls.Add(this.cmbHexadecimal);
            this.tabColor.Controls.Add(this.lblHexadecimal);
            this.tabColor.Controls.Add(this.cmbAddress);
            this.tabColor.Controls.Add(this.lblAddress);
            this.tabColor.Controls.Add(this.cmbBackground);
            this.tabColor.Controls.Add(this.lblBackground);
            resources.ApplyResources(this.tabColor, "tabColor");
            this.tabColor.Name = "tabColor";
            this.hlpOptions.SetShowHelp(this.tabColor, ((bool)(resources.GetObject("tabColor.ShowHelp"))));
            this.tabColor.UseVisualStyleBackColor = true;
            // 
            // cmbCharacter
            // 
            this.cmbCharacter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCharacter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCharacter.FormattingEnabled = true;
            this.hlpOptions.SetHelpString(this.cmbCharacter, resources.GetString("cmbCharacter.HelpString"));
            resources.ApplyResources(this.cmbCharacter, "cmbCharacter");
            this.cmbCharacter.Name = "cmbCharacter";
            this.hlpOptions.SetShowHelp(this.cmbCharacter, ((bool)(resources.GetObject("cmbCharacter.ShowHelp"))));
            this.cmbCharacter.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComboBox_DrawItem);
            // 
            // lblCharacter
            // 
            resources.ApplyResources(this.lblCharacter, "lblCharacter");
            this.lblCharacter.Name = "lblCharacter";
            this.hlpOptions.SetShowHelp(this.lblCharacter, ((bool)(resources.GetObject("lblCharacter.ShowHelp"))));
            // 
            // cmbHexadecimal
            // 
            this.cmbHexadecimal.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbHexadecimal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHexadecimal.FormattingEnabled = true;
            this.hlpOptions.SetHelpString(this.cmbHexadecimal, resources.GetString("cmbHexadecimal.HelpString"));
            resources.ApplyResources(this.cmbHexadecimal, "cmbHexadecimal");
            this.cmbHexadecimal.Name = "cmbHexadecimal";
            this.hlpOptions.SetShowHelp(this.cmbHexadecimal, ((bool)(resources.GetObject("cmbHexadecimal.ShowHelp"))));
            this.cmbHexadecimal.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComboBox_DrawItem);
            // 
            // lblHexadecimal
            // 
            resources.ApplyResources(this.lblHexadecimal, "lblHexadecimal");
            this.lblHexadecimal.Name = "lblHexadecimal";
            this.hlpOptions.SetShowHelp(this.lblHexadecimal, ((bool)(resources.GetObject("lblHexadecimal.ShowHelp"))));
            // 
            // cmbAddress
            // 
            this.cmbAddress.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAddress.FormattingEnabled = true;
            this.hlpOptions.SetHelpString(this.cmbAddress, resources.GetString("cmbAddress.HelpString"));
            resources.ApplyResources(this.cmbAddress, "cmbAddress");
            this.cmbAddress.Name = "cmbAddress";
            this.hlpOptions.SetShowHelp(this.cmbAddress, ((bool)(resources.GetObject("cmbAddress.ShowHelp"))));
            this.cmbAddress.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComboBox_DrawItem);
            // 
            // lblAddress
            // 
            resources.ApplyResources(this.lblAddress, "lblAddress");
            this.lblAddress.Name = "lblAddress";
            this.hlpOptions.SetShowHelp(this.lblAddress, ((bool)(resources.GetObject("lblAddress.ShowHelp"))));
            // 
            // cmbBackground
            // 
            this.cmbBackground.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBackground.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBackground.FormattingEnabled = true;
            this.hlpOptions.SetHelpString(this.cmbBackground, resources.GetString("cmbBackground.HelpString"));
            resources.ApplyResources(this.cmbBackground, "cmbBackground");
            this.cmbBackground.Name = "cmbBackground";
            this.hlpOptions.SetShowHelp(this.cmbBackground, ((bool)(resources.GetObject("cmbBackground.ShowHelp"))));
            this.cmbBackground.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComboBox_DrawItem);
            // 
            // lblBackground
            // 
            resources.ApplyResources(this.lblBackground, "lblBackground");
            this.lblBackground.Name = "lblBackground";
            this.hlpOptions.SetShowHelp(this.lblBackground, ((bool)(resources.GetObject("lblBackground.ShowHelp"))));
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.hlpOptions.SetHelpString(this.btnOK, resources.GetString("btnOK.HelpString"));
            this.btnOK.Image = global::HexViewer.Properties.Resources.OK_16x16;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.hlpOptions.SetShowHelp(this.btnOK, ((bool)(resources.GetObject("btnOK.ShowHelp"))));
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.hlpOptions.SetHelpString(this.btnCancel, resources.GetString("btnCancel.HelpString"));
            this.btnCancel.Image = global::HexViewer.Properties.Resources.Cancel_16x16;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.hlpOptions.SetShowHelp(this.btnCancel, ((bool)(resources.GetObject("btnCancel.ShowHelp"))));
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // imlCulture
            // 
            this.imlCulture.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlCulture.ImageStream")));
            this.imlCulture.TransparentColor = System.Drawing.Color.Transparent;
            this.imlCulture.Images.SetKeyName(0, "");
            this.imlCulture.Images.SetKeyName(1, "");
            // 
            // OptionsDialog
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tbcOptions);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsDialog";
            this.hlpOptions.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmOptions_Load);
            this.grbLanguage.ResumeLayout(false);
            this.grbFontSize.ResumeLayout(false);
            this.grbFontSize.PerformLayout();
            this.tbcOptions.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            this.tabColor.ResumeLayout(false);
            this.tabColor.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ComboBox cmbFontSize;
        private System.Windows.Forms.CheckBox chbSaveWinRect;
        private System.Windows.Forms.CheckBox ckbSaveFontSize;
        private System.Windows.Forms.HelpProvider hlpOptions;
        private System.Windows.Forms.GroupBox grbLanguage;
        private System.Windows.Forms.ComboBox cmbCulture;
        private System.Windows.Forms.GroupBox grbFontSize;
        private System.Windows.Forms.TabControl tbcOptions;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.ImageList imlCulture;
        private System.Windows.Forms.TabPage tabColor;
        private System.Windows.Forms.ComboBox cmbBackground;
        private System.Windows.Forms.Label lblBackground;
        private System.Windows.Forms.ComboBox cmbCharacter;
        private System.Windows.Forms.Label lblCharacter;
        private System.Windows.Forms.ComboBox cmbHexadecimal;
        private System.Windows.Forms.Label lblHexadecimal;
        private System.Windows.Forms.ComboBox cmbAddress;
        private System.Windows.Forms.Label lblAddress;
    }
}
