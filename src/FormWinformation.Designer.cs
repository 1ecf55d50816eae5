namespace Winformation
{
    partial class FormWinformation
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWinformation));
            this.labelTitlebar = new System.Windows.Forms.Label();
            this.contextMainMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCopyAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuWebsite = new System.Windows.Forms.ToolStripMenuItem();
            this.menuUpdates = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuMinimize = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonMenu = new Winformation.Components.WhiteButton();
            this.buttonMinimize = new Winformation.Components.WhiteButton();
            this.buttonClose = new Winformation.Components.WhiteButton();
            this.panelInformation = new Winformation.Components.BlackPanel();
            this.listViewWMI = new System.Windows.Forms.ListView();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderValue = new System.Windows.Forms.ColumnHeader();
            this.panelTitle = new Winformation.Components.BlackPanel();
            this.labelCategory = new System.Windows.Forms.Label();
            this.panelList = new Winformation.Components.BlackPanel();
            this.buttonDisplay = new Winformation.Components.WhiteButton();
            this.listBoxCategory = new System.Windows.Forms.ListBox();
            this.contextMainMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelInformation.SuspendLayout();
            this.panelTitle.SuspendLayout();
            this.panelList.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTitlebar
            // 
            this.labelTitlebar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTitlebar.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.labelTitlebar.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitlebar.ForeColor = System.Drawing.Color.White;
            this.labelTitlebar.Location = new System.Drawing.Point(38, 9);
            this.labelTitlebar.Name = "labelTitlebar";
            this.labelTitlebar.Size = new System.Drawing.Size(449, 21);
            this.labelTitlebar.TabIndex = 0;
            this.labelTitlebar.Text = "Winformation";
            this.labelTitlebar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelTitlebar_MouseMove);
            this.labelTitlebar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelTitlebar_MouseDown);
            this.labelTitlebar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelTitlebar_MouseUp);
            // 
            // contextMainMenu
            // 
            this.contextMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCopy,
            this.menuCopyAll,
            this.toolStripSeparator1,
            this.menuOptions,
            this.toolStripSeparator2,
            this.menuHelp,
            this.menuWebsite,
            this.menuUpdates,
            this.menuAbout,
            this.toolStripSeparator3,
            this.menuMinimize,
            this.menuExit});
            this.contextMainMenu.Name = "contextMainMenu";
            this.contextMainMenu.Size = new System.Drawing.Size(172, 220);
            // 
            // menuCopy
            // 
            this.menuCopy.Name = "menuCopy";
            this.menuCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.menuCopy.Size = new System.Drawing.Size(171, 22);
            this.menuCopy.Text = "&Copy";
            this.menuCopy.Click += new System.EventHandler(this.menuCopy_Click);
            // 
            // menuCopyAll
            // 
            this.menuCopyAll.Name = "menuCopyAll";
            this.menuCopyAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.menuCopyAll.Size = new System.Drawing.Size(171, 22);
            this.menuCopyAll.Text = "Copy &All";
            this.menuCopyAll.Click += new System.EventHandler(this.menuCopyAll_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(168, 6);
            // 
            // menuOptions
            // 
            this.menuOptions.Name = "menuOptions";
            this.menuOptions.Size = new System.Drawing.Size(171, 22);
            this.menuOptions.Text = "&Options...";
            this.menuOptions.Click += new System.EventHandler(this.menuOptions_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(168, 6);
            // 
            // menuHelp
            // 
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.menuHelp.Size = new System.Drawing.Size(171, 22);
            this.menuHelp.Text = "&Help...";
            this.menuHelp.Click += new System.EventHandler(this.menuHelp_Click);
            // 
            // menuWebsite
            // 
            this.menuWebsite.Name = "menuWebsite";
            this.menuWebsite.Size = new System.Drawing.Size(171, 22);
            this.menuWebsite.Text = "&Web Site";
            this.menuWebsite.Click += new System.EventHandler(this.menuWebsite_Click);
            // 
            // menuUpdates
            // 
            this.menuUpdates.Name = "menuUpdates";
            this.menuUpdates.Size = new System.Drawing.Size(171, 22);
            this.menuUpdates.Text = "Check for &Updates";
            this.menuUpdates.Click += new System.EventHandler(this.menuUpdates_Click);
            // 
            // menuAbout
            // 
            this.menuAbout.Name = "menuAbout";
            this.menuAbout.Size = new System.Drawing.Size(171, 22);
            this.menuAbout.Text = "&About...";
            this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(168, 6);
            // 
            // menuMinimize
            // 
            this.menuMinimize.Name = "menuMinimize";
            this.menuMinimize.Size = new System.Drawing.Size(171, 22);
            this.menuMinimize.Text = "&Minimize";
            this.menuMinimize.Click += new System.EventHandler(this.buttonMinimize_Click);
            // 
            // menuExit
            // 
            this.menuExit.Name = "menuExit";
            this.menuExit.Size = new System.Drawing.Size(171, 22);
            this.menuExit.Text = "E&xit";
            this.menuExit.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Winformation.Properties.Resources.MiniIcon;
            this.pictureBox1.Location = new System.Drawing.Point(15, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // buttonMenu
            // 
            this.buttonMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMenu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonMenu.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMenu.Location = new System.Drawing.Point(510, 11);
            this.buttonMenu.Name = "buttonMenu";
            this.buttonMenu.Size = new System.Drawing.Size(71, 21);
            this.buttonMenu.TabIndex = 3;
            this.buttonMenu.Text = "Menu";
            this.buttonMenu.UseVisualStyleBackColor = false;
            this.buttonMenu.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // buttonMinimize
            // 
            this.buttonMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMinimize.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonMinimize.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMinimize.Location = new System.Drawing.Point(597, 11);
            this.buttonMinimize.Name = "buttonMinimize";
            this.buttonMinimize.Size = new System.Drawing.Size(24, 21);
            this.buttonMinimize.TabIndex = 4;
            this.buttonMinimize.Text = "_";
            this.buttonMinimize.UseVisualStyleBackColor = true;
            this.buttonMinimize.Click += new System.EventHandler(this.buttonMinimize_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonClose.ForeColor = System.Drawing.Color.Black;
            this.buttonClose.Location = new System.Drawing.Point(627, 11);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(24, 21);
            this.buttonClose.TabIndex = 5;
            this.buttonClose.Text = "X";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // panelInformation
            // 
            this.panelInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelInformation.BackColor = System.Drawing.Color.Black;
            this.panelInformation.Controls.Add(this.listViewWMI);
            this.panelInformation.Controls.Add(this.panelTitle);
            this.panelInformation.Location = new System.Drawing.Point(194, 39);
            this.panelInformation.Name = "panelInformation";
            this.panelInformation.Size = new System.Drawing.Size(457, 361);
            this.panelInformation.TabIndex = 2;
            // 
            // listViewWMI
            // 
            this.listViewWMI.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewWMI.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderName,
            this.columnHeaderValue});
            this.listViewWMI.FullRowSelect = true;
            this.listViewWMI.GridLines = true;
            this.listViewWMI.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewWMI.HideSelection = false;
            this.listViewWMI.Location = new System.Drawing.Point(3, 34);
            this.listViewWMI.MultiSelect = false;
            this.listViewWMI.Name = "listViewWMI";
            this.listViewWMI.Size = new System.Drawing.Size(451, 324);
            this.listViewWMI.TabIndex = 1;
            this.listViewWMI.UseCompatibleStateImageBehavior = false;
            this.listViewWMI.View = System.Windows.Forms.View.Details;
            this.listViewWMI.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listViewWMI_MouseMove);
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "Name";
            this.columnHeaderName.Width = 113;
            // 
            // columnHeaderValue
            // 
            this.columnHeaderValue.Text = "Value";
            this.columnHeaderValue.Width = 311;
            // 
            // panelTitle
            // 
            this.panelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTitle.BackColor = System.Drawing.Color.Black;
            this.panelTitle.Controls.Add(this.labelCategory);
            this.panelTitle.Location = new System.Drawing.Point(3, 3);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(451, 31);
            this.panelTitle.TabIndex = 0;
            // 
            // labelCategory
            // 
            this.labelCategory.AutoSize = true;
            this.labelCategory.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelCategory.Location = new System.Drawing.Point(9, 7);
            this.labelCategory.Name = "labelCategory";
            this.labelCategory.Size = new System.Drawing.Size(0, 16);
            this.labelCategory.TabIndex = 0;
            // 
            // panelList
            // 
            this.panelList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelList.Controls.Add(this.buttonDisplay);
            this.panelList.Controls.Add(this.listBoxCategory);
            this.panelList.Location = new System.Drawing.Point(12, 39);
            this.panelList.Name = "panelList";
            this.panelList.Size = new System.Drawing.Size(176, 361);
            this.panelList.TabIndex = 1;
            // 
            // buttonDisplay
            // 
            this.buttonDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDisplay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonDisplay.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDisplay.Location = new System.Drawing.Point(9, 332);
            this.buttonDisplay.Name = "buttonDisplay";
            this.buttonDisplay.Size = new System.Drawing.Size(157, 21);
            this.buttonDisplay.TabIndex = 1;
            this.buttonDisplay.Text = "Display";
            this.buttonDisplay.UseVisualStyleBackColor = true;
            this.buttonDisplay.Click += new System.EventHandler(this.buttonDisplay_Click);
            // 
            // listBoxCategory
            // 
            this.listBoxCategory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listBoxCategory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.listBoxCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxCategory.ForeColor = System.Drawing.Color.Black;
            this.listBoxCategory.FormattingEnabled = true;
            this.listBoxCategory.HorizontalScrollbar = true;
            this.listBoxCategory.IntegralHeight = false;
            this.listBoxCategory.ItemHeight = 16;
            this.listBoxCategory.Items.AddRange(new object[] {
            "Account",
            "Associated Processor Memory",
            "Base Board",
            "Battery",
            "Bios",
            "Boot Configuration",
            "Cache Memory",
            "CDROM Drive",
            "Computer System",
            "Computer System Product",
            "Desktop",
            "Desktop Monitor",
            "Disk Drive",
            "Disk Partition",
            "Display Configuration",
            "Display Controller Configuration",
            "DMA Channel",
            "Environment",
            "Fan",
            "Floppy Controller",
            "Floppy Drive",
            "Group",
            "IDE Controller",
            "Infrared Device",
            "IRQ Resource",
            "Keyboard",
            "Logical Disk",
            "Memory Device",
            "Motherboard Device",
            "Network Adapter",
            "Network Adapter Configuration",
            "Network Client",
            "Network Connection",
            "Network Protocol",
            "OnBoard Device",
            "Operating System",
            "OS Recovery Configuration",
            "Page File Usage",
            "Parallel Port",
            "Patch",
            "Patch File",
            "PCMCIA Controller",
            "Physical Memory",
            "Physical MemoryArray",
            "Pointing Device",
            "Portable Battery",
            "Port Connector",
            "Port Resource",
            "POST Modem",
            "Printer",
            "Printer Configuration",
            "Printer Controller",
            "Printer Setting",
            "Print Job",
            "Process",
            "Processor",
            "Product",
            "Registry",
            "SCSI Controller",
            "Serial Port",
            "Serial Port Configuration",
            "Serial Port Setting",
            "Service",
            "Share",
            "SMBIOS Memory",
            "Sound Device",
            "Startup Command",
            "System Account",
            "Time Zone",
            "Uninterruptible Power Supply",
            "USB Controller",
            "User Account",
            "Video Configuration",
            "Video Controller",
            "Video Settings",
            "1394 Controller"});
            this.listBoxCategory.Location = new System.Drawing.Point(3, 3);
            this.listBoxCategory.Name = "listBoxCategory";
            this.listBoxCategory.Size = new System.Drawing.Size(170, 324);
            this.listBoxCategory.TabIndex = 0;
            this.listBoxCategory.DoubleClick += new System.EventHandler(this.listBoxCategory_DoubleClick);
            // 
            // FormWinformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(663, 415);
            this.Controls.Add(this.buttonMenu);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.buttonMinimize);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.panelInformation);
            this.Controls.Add(this.labelTitlebar);
            this.Controls.Add(this.panelList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(663, 415);
            this.Name = "FormWinformation";
            this.Text = "Winformation";
            this.Load += new System.EventHandler(this.FormWinformation_Load);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormWinformation_MouseUp);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormWinformation_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormWinformation_MouseDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormWinformation_FormClosing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormWinformation_MouseMove);
            this.contextMainMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelInformation.ResumeLayout(false);
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.panelList.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Winformation.Components.BlackPanel panelList;
        private Winformation.Components.BlackPanel panelTitle;
        private Winformation.Components.BlackPanel panelInformation;
        private System.Windows.Forms.Label labelTitlebar;
        private System.Windows.Forms.ListBox listBoxCategory;
        private Winformation.Components.WhiteButton buttonDisplay;
        private Winformation.Components.WhiteButton buttonClose;
        private Winformation.Components.WhiteButton buttonMinimize;
        private Winformation.Components.WhiteButton buttonMenu;
        private System.Windows.Forms.ListView listViewWMI;
        private System.Windows.Forms.Label labelCategory;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderValue;
        private System.Windows.Forms.ContextMenuStrip contextMainMenu;
        private System.Windows.Forms.ToolStripMenuItem menuCopy;
        private System.Windows.Forms.ToolStripMenuItem menuCopyAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuOptions;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem menuWebsite;
        private System.Windows.Forms.ToolStripMenuItem menuAbout;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menuMinimize;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripMenuItem menuUpdates;
    }
}
