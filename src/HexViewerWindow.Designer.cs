using System.ComponentModel;

namespace HexViewer
{
    partial class HexViewerWindow
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;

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
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HexViewerWindow));
            this.mnsHexViewer = new System.Windows.Forms.MenuStrip();
            this.menFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.menExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menView = new System.Windows.Forms.ToolStripMenuItem();
            this.menFontBigger = new System.Windows.Forms.ToolStripMenuItem();
            this.menFontSmaller = new System.Windows.Forms.ToolStripMenuItem();
            this.menExtra = new System.Windows.Forms.ToolStripMenuItem();
            this.menOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.menHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menHelpIndex = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsHexViewer = new System.Windows.Forms.ToolStrip();
            this.tsbOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbFontBigger = new System.Windows.Forms.ToolStripButton();
            this.tsbFontSmaller = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbOptions = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbClose = new System.Windows.Forms.ToolStripButton();
            this.stsHexViewer = new System.Windows.Forms.StatusStrip();
            this.tslInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.vsbRight = new System.Windows.Forms.VScrollBar();
            this.panMain = new System.Windows.Forms.Panel();
            this.panHexViewer = new HexViewer.BPanel();
            this.panHeader = new System.Windows.Forms.Panel();
            this.mnsHexViewer.SuspendLayout();
            this.tlsHexViewer.SuspendLayout();
            this.stsHexViewer.SuspendLayout();
            this.panMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnsHexViewer
            // 
            this.mnsHexViewer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menFile,
            this.menView,
            this.menExtra,
            this.menHelp});
            resources.ApplyResources(this.mnsHexViewer, "mnsHexViewer");
            this.mnsHexViewer.Name = "mnsHexViewer";
            // 
            // menFile
            // 
            this.menFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menOpen,
            this.toolStripMenuItem1,
            this.menExit});
            this.menFile.Name = "menFile";
            resources.ApplyResources(this.menFile, "menFile");
            // 
            // menOpen
            // 
            this.menOpen.Image = global::HexViewer.Properties.Resources.Open_16x16;
            this.menOpen.Name = "menOpen";
            resources.ApplyResources(this.menOpen, "menOpen");
            this.menOpen.Click += new System.EventHandler(this.menOpen_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // menExit
            // 
            this.menExit.Image = global::HexViewer.Properties.Resources.Close_16x16;
            this.menExit.Name = "menExit";
            resources.ApplyResources(this.menExit, "menExit");
            this.menExit.Click += new System.EventHandler(this.menExit_Click);
            // 
            // menView
            // 
            this.menView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menFontBigger,
            this.menFontSmaller});
            this.menView.Name = "menView";
            resources.ApplyResources(this.menView, "menView");
            // 
            // menFontBigger
            // 
            this.menFontBigger.Image = global::HexViewer.Properties.Resources.FontBigger_16x16;
            this.menFontBigger.Name = "menFontBigger";
            resources.ApplyResources(this.menFontBigger, "menFontBigger");
            this.menFontBigger.Click += new System.EventHandler(this.menFontBigger_Click);
            // 
            // menFontSmaller
            // 
            this.menFontSmaller.Image = global::HexViewer.Properties.Resources.FontSmaller_16x16;
            this.menFontSmaller.Name = "menFontSmaller";
            resources.ApplyResources(this.menFontSmaller, "menFontSmaller");
            this.menFontSmaller.Click += new System.EventHandler(this.menFontSmaller_Click);
            // 
            // menExtra
            // 
            this.menExtra.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menOptions});
            this.menExtra.Name = "menExtra";
            resources.ApplyResources(this.menExtra, "menExtra");
            // 
            // menOptions
            // 
            this.menOptions.Image = global::HexViewer.Properties.Resources.Options_16x16;
            this.menOptions.Name = "menOptions";
            resources.ApplyResources(this.menOptions, "menOptions");
            this.menOptions.Click += new System.EventHandler(this.menOptions_Click);
            // 
            // menHelp
            // 
            this.menHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menHelpIndex,
            this.toolStripMenuItem3});
            this.menHelp.Name = "menHelp";
            resources.ApplyResources(this.menHelp, "menHelp");
            // 
            // menHelpIndex
            // 
            this.menHelpIndex.Image = global::HexViewer.Properties.Resources.Help_16x16;
            this.menHelpIndex.Name = "menHelpIndex";
            resources.ApplyResources(this.menHelpIndex, "menHelpIndex");
            this.menHelpIndex.Click += new System.EventHandler(this.menHelpIndex_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            // 
            // tlsHexViewer
            // 
            this.tlsHexViewer.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlsHexViewer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbOpen,
            this.toolStripSeparator1,
            this.tsbFontBigger,
            this.tsbFontSmaller,
            this.toolStripSeparator2,
            this.tsbOptions,
            this.toolStripSeparator3,
            this.tsbClose});
            resources.ApplyResources(this.tlsHexViewer, "tlsHexViewer");
            this.tlsHexViewer.Name = "tlsHexViewer";
            // 
            // tsbOpen
            // 
            this.tsbOpen.Image = global::HexViewer.Properties.Resources.Open_16x16;
            resources.ApplyResources(this.tsbOpen, "tsbOpen");
            this.tsbOpen.Name = "tsbOpen";
            this.tsbOpen.Click += new System.EventHandler(this.menOpen_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // tsbFontBigger
            // 
            this.tsbFontBigger.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFontBigger.Image = global::HexViewer.Properties.Resources.FontBigger_16x16;
            resources.ApplyResources(this.tsbFontBigger, "tsbFontBigger");
            this.tsbFontBigger.Name = "tsbFontBigger";
            this.tsbFontBigger.Click += new System.EventHandler(this.menFontBigger_Click);
            // 
            // tsbFontSmaller
            // 
            this.tsbFontSmaller.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFontSmaller.Image = global::HexViewer.Properties.Resources.FontSmaller_16x16;
            resources.ApplyResources(this.tsbFontSmaller, "tsbFontSmaller");
            this.tsbFontSmaller.Name = "tsbFontSmaller";
            this.tsbFontSmaller.Click += new System.EventHandler(this.menFontSmaller_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // tsbOptions
            // 
            this.tsbOptions.Image = global::HexViewer.Properties.Resources.Options_16x16;
            resources.ApplyResources(this.tsbOptions, "tsbOptions");
            this.tsbOptions.Name = "tsbOptions";
            this.tsbOptions.Click += new System.EventHandler(this.menOptions_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // tsbClose
            // 
            this.tsbClose.Image = global::HexViewer.Properties.Resources.Close_16x16;
            resources.ApplyResources(this.tsbClose, "tsbClose");
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Click += new System.EventHandler(this.menExit_Click);
            // 
            // stsHexViewer
            // 
            this.stsHexViewer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslInfo});
            resources.ApplyResources(this.stsHexViewer, "stsHexViewer");
            this.stsHexViewer.Name = "stsHexViewer";
            // 
            // tslInfo
            // 
            this.tslInfo.Name = "tslInfo";
            resources.ApplyResources(this.tslInfo, "tslInfo");
            // 
            // vsbRight
            // 
            resources.ApplyResources(this.vsbRight, "vsbRight");
            this.vsbRight.Name = "vsbRight";
            this.vsbRight.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbRight_Scroll);
            // 
            // panMain
            // 
            this.panMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panMain.Controls.Add(this.panHexViewer);
            this.panMain.Controls.Add(this.vsbRight);
            this.panMain.Controls.Add(this.panHeader);
            resources.ApplyResources(this.panMain, "panMain");
            this.panMain.Name = "panMain";
            // 
            // panHexViewer
            // 
            this.panHexViewer.AllowDrop = true;
            this.panHexViewer.BackColor = HexViewer.Properties.Settings.Default.ColorBackground;
            this.panHexViewer.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::HexViewer.Properties.Settings.Default, "ColorBackground", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.panHexViewer, "panHexViewer");
            this.panHexViewer.Name = "panHexViewer";
            this.panHexViewer.DragDrop += new System.Windows.Forms.DragEventHandler(panHexViewer_DragDrop);
            this.panHexViewer.DragEnter += new System.Windows.Forms.DragEventHandler(panHexViewer_DragEnter);
            this.panHexViewer.Paint += new System.Windows.Forms.PaintEventHandler(panHexViewer_Paint);
            this.panHexViewer.Resize += new System.EventHandler(panHexViewer_Resize);
            // 
            // panHeader
            // 
            resources.ApplyResources(this.panHeader, "panHeader");
            this.panHeader.Name = "panHeader";
            this.panHeader.Paint += new System.Windows.Forms.PaintEventHandler(panHexViewer_Paint);
            // 
            // HexViewerWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panMain);
            this.Controls.Add(this.stsHexViewer);
            this.Controls.Add(this.tlsHexViewer);
            this.Controls.Add(this.mnsHexViewer);
            this.MainMenuStrip = this.mnsHexViewer;
            this.Name = "HexViewerWindow";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmHexViewer_FormClosing);
            this.Load += new System.EventHandler(frmHexViewer_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(frmHexViewer_KeyDown);
            this.mnsHexViewer.ResumeLayout(false);
            this.mnsHexViewer.PerformLayout();
            this.tlsHexViewer.ResumeLayout(false);
            this.tlsHexViewer.PerformLayout();
            this.stsHexViewer.ResumeLayout(false);
            this.stsHexViewer.PerformLayout();
            this.panMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mnsHexViewer;
        private System.Windows.Forms.ToolStrip tlsHexViewer;
        private System.Windows.Forms.StatusStrip stsHexViewer;
        private BPanel panHexViewer;
        private System.Windows.Forms.ToolStripMenuItem menFile;
        private System.Windows.Forms.ToolStripMenuItem menOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem menExit;
        private System.Windows.Forms.ToolStripMenuItem menHelp;
        private System.Windows.Forms.ToolStripMenuItem menHelpIndex;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripButton tsbOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbOptions;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbClose;
        private System.Windows.Forms.VScrollBar vsbRight;

        public float[] FontSizes = new float[] { 8f, 9f, 10f, 11f, 12f, 14f, 16f, 18f };
        public float FontSize = Properties.Settings.Default.FontSize;
        public bool SaveFontSize = Properties.Settings.Default.SaveFontSize;
        public bool SaveAppRect = Properties.Settings.Default.SaveAppRect;
        public System.Drawing.Brush Address = new System.Drawing.SolidBrush(Properties.Settings.Default.ColorAddress);
        public System.Drawing.Brush Hexadecimal = new System.Drawing.SolidBrush(Properties.Settings.Default.ColorHexadecimal);
        public System.Drawing.Brush Character = new System.Drawing.SolidBrush(Properties.Settings.Default.ColorCharacter);

        private System.Windows.Forms.ToolStripStatusLabel tslInfo;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.Panel panHeader;
        private System.Windows.Forms.ToolStripMenuItem menView;
        private System.Windows.Forms.ToolStripMenuItem menFontBigger;
        private System.Windows.Forms.ToolStripMenuItem menFontSmaller;
        private System.Windows.Forms.ToolStripButton tsbFontBigger;
        private System.Windows.Forms.ToolStripButton tsbFontSmaller;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menExtra;
        private System.Windows.Forms.ToolStripMenuItem menOptions;

        enum FontSizeType { Standard, Bigger, Smaller, Resized }
        enum ScrollDirectionType { Up, Down }

        byte[] _buffer;
        uint _firstOffset;
        readonly string _fileSizeText;
        System.Drawing.Font _font;
        uint _lineCharCount;
        float _fontCharWidth;
    }
}
