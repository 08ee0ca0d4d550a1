namespace colorclassic
{
    partial class FormSettings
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.pbCustomTestColor = new System.Windows.Forms.PictureBox();
            this.lbCustomTestColor = new System.Windows.Forms.Label();
            this.gbCloseMode = new System.Windows.Forms.GroupBox();
            this.rbNone = new System.Windows.Forms.RadioButton();
            this.rbDefault = new System.Windows.Forms.RadioButton();
            this.rbRegistry = new System.Windows.Forms.RadioButton();
            this.gbHotkey = new System.Windows.Forms.GroupBox();
            this.rbNumpad = new System.Windows.Forms.RadioButton();
            this.cbWin = new System.Windows.Forms.CheckBox();
            this.rbNumber = new System.Windows.Forms.RadioButton();
            this.cbEnableHotkey = new System.Windows.Forms.CheckBox();
            this.rbFunction = new System.Windows.Forms.RadioButton();
            this.cbShift = new System.Windows.Forms.CheckBox();
            this.cbControl = new System.Windows.Forms.CheckBox();
            this.cbAlt = new System.Windows.Forms.CheckBox();
            this.cbAutostart = new System.Windows.Forms.CheckBox();
            this.tabAutoApps = new System.Windows.Forms.TabPage();
            this.autoAppsPanel = new System.Windows.Forms.Panel();
            this.menuStripAutoApps = new System.Windows.Forms.MenuStrip();
            this.selectMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.deselectAllMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.invertMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteSelectedMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.addMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.exportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.importMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tabAdvanced = new System.Windows.Forms.TabPage();
            this.gbAutoAppsMode = new System.Windows.Forms.GroupBox();
            this.lbRestartRequired = new System.Windows.Forms.Label();
            this.rbEventDriven = new System.Windows.Forms.RadioButton();
            this.rbPolling = new System.Windows.Forms.RadioButton();
            this.gbSpecial = new System.Windows.Forms.GroupBox();
            this.pbOpen = new System.Windows.Forms.PictureBox();
            this.btnOpen = new System.Windows.Forms.Button();
            this.pbUpgrade = new System.Windows.Forms.PictureBox();
            this.pbResetAll = new System.Windows.Forms.PictureBox();
            this.btnUpgrade = new System.Windows.Forms.Button();
            this.btnResetAll = new System.Windows.Forms.Button();
            this.tabSave = new System.Windows.Forms.TabPage();
            this.tabCancel = new System.Windows.Forms.TabPage();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tabControl1.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCustomTestColor)).BeginInit();
            this.gbCloseMode.SuspendLayout();
            this.gbHotkey.SuspendLayout();
            this.tabAutoApps.SuspendLayout();
            this.menuStripAutoApps.SuspendLayout();
            this.tabAdvanced.SuspendLayout();
            this.gbAutoAppsMode.SuspendLayout();
            this.gbSpecial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpgrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbResetAll)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabGeneral);
            this.tabControl1.Controls.Add(this.tabAutoApps);
            this.tabControl1.Controls.Add(this.tabAdvanced);
            this.tabControl1.Controls.Add(this.tabSave);
            this.tabControl1.Controls.Add(this.tabCancel);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(716, 346);
            this.tabControl1.TabIndex = 0;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.pbCustomTestColor);
            this.tabGeneral.Controls.Add(this.lbCustomTestColor);
            this.tabGeneral.Controls.Add(this.gbCloseMode);
            this.tabGeneral.Controls.Add(this.gbHotkey);
            this.tabGeneral.Controls.Add(this.cbAutostart);
            this.tabGeneral.Location = new System.Drawing.Point(4, 25);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(708, 317);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "General";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // pbCustomTestColor
            // 
            this.pbCustomTestColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbCustomTestColor.Location = new System.Drawing.Point(45, 252);
            this.pbCustomTestColor.Name = "pbCustomTestColor";
            this.pbCustomTestColor.Size = new System.Drawing.Size(65, 27);
            this.pbCustomTestColor.TabIndex = 1;
            this.pbCustomTestColor.TabStop = false;
            this.pbCustomTestColor.Click += new System.EventHandler(this.pbCustomTestColor_Click);
            // 
            // lbCustomTestColor
            // 
            this.lbCustomTestColor.AutoSize = true;
            this.lbCustomTestColor.Location = new System.Drawing.Point(116, 259);
            this.lbCustomTestColor.Name = "lbCustomTestColor";
            this.lbCustomTestColor.Size = new System.Drawing.Size(88, 13);
            this.lbCustomTestColor.TabIndex = 2;
            this.lbCustomTestColor.Text = "Custom test color";
            // 
            // gbCloseMode
            // 
            this.gbCloseMode.Controls.Add(this.rbNone);
            this.gbCloseMode.Controls.Add(this.rbDefault);
            this.gbCloseMode.Controls.Add(this.rbRegistry);
            this.gbCloseMode.Location = new System.Drawing.Point(34, 29);
            this.gbCloseMode.Name = "gbCloseMode";
            this.gbCloseMode.Size = new System.Drawing.Size(304, 141);
            this.gbCloseMode.TabIndex = 3;
            this.gbCloseMode.TabStop = false;
            this.gbCloseMode.Text = "Close mode [Icon]";
            // 
            // rbNone
            // 
            this.rbNone.AutoSize = true;
            this.rbNone.Location = new System.Drawing.Point(17, 88);
            this.rbNone.Name = "rbNone";
            this.rbNone.Size = new System.Drawing.Size(51, 17);
            this.rbNone.TabIndex = 2;
            this.rbNone.TabStop = true;
            this.rbNone.Text = "None";
            this.rbNone.UseVisualStyleBackColor = true;
            // 
            // rbDefault
            // 
            this.rbDefault.AutoSize = true;
            this.rbDefault.Location = new System.Drawing.Point(17, 61);
            this.rbDefault.Name = "rbDefault";
            this.rbDefault.Size = new System.Drawing.Size(94, 17);
            this.rbDefault.TabIndex = 1;
            this.rbDefault.TabStop = true;
            this.rbDefault.Text = "Reload default";
            this.rbDefault.UseVisualStyleBackColor = true;
            // 
            // rbRegistry
            // 
            this.rbRegistry.AutoSize = true;
            this.rbRegistry.Location = new System.Drawing.Point(17, 34);
            this.rbRegistry.Name = "rbRegistry";
            this.rbRegistry.Size = new System.Drawing.Size(95, 17);
            this.rbRegistry.TabIndex = 0;
            this.rbRegistry.TabStop = true;
            this.rbRegistry.Text = "Reload registry";
            this.rbRegistry.UseVisualStyleBackColor = true;
            // 
            // gbHotkey
            // 
            this.gbHotkey.Controls.Add(this.rbNumpad);
            this.gbHotkey.Controls.Add(this.cbWin);
            this.gbHotkey.Controls.Add(this.rbNumber);
            this.gbHotkey.Controls.Add(this.cbEnableHotkey);
            this.gbHotkey.Controls.Add(this.rbFunction);
            this.gbHotkey.Controls.Add(this.cbShift);
            this.gbHotkey.Controls.Add(this.cbControl);
            this.gbHotkey.Controls.Add(this.cbAlt);
            this.gbHotkey.Location = new System.Drawing.Point(366, 29);
            this.gbHotkey.Name = "gbHotkey";
            this.gbHotkey.Size = new System.Drawing.Size(305, 208);
            this.gbHotkey.TabIndex = 2;
            this.gbHotkey.TabStop = false;
            this.gbHotkey.Text = "Hotkey";
            // 
            // rbNumpad
            // 
            this.rbNumpad.AutoSize = true;
            this.rbNumpad.Location = new System.Drawing.Point(19, 58);
            this.rbNumpad.Name = "rbNumpad";
            this.rbNumpad.Size = new System.Drawing.Size(96, 17);
            this.rbNumpad.TabIndex = 5;
            this.rbNumpad.TabStop = true;
            this.rbNumpad.Text = "[Num1 - Num6]";
            this.rbNumpad.UseVisualStyleBackColor = true;
            // 
            // cbWin
            // 
            this.cbWin.AutoSize = true;
            this.cbWin.Location = new System.Drawing.Point(118, 128);
            this.cbWin.Name = "cbWin";
            this.cbWin.Size = new System.Drawing.Size(45, 17);
            this.cbWin.TabIndex = 4;
            this.cbWin.Text = "Win";
            this.cbWin.UseVisualStyleBackColor = true;
            // 
            // rbNumber
            // 
            this.rbNumber.AutoSize = true;
            this.rbNumber.Location = new System.Drawing.Point(122, 28);
            this.rbNumber.Name = "rbNumber";
            this.rbNumber.Size = new System.Drawing.Size(52, 17);
            this.rbNumber.TabIndex = 4;
            this.rbNumber.TabStop = true;
            this.rbNumber.Text = "[1 - 6]";
            this.rbNumber.UseVisualStyleBackColor = true;
            // 
            // cbEnableHotkey
            // 
            this.cbEnableHotkey.AutoSize = true;
            this.cbEnableHotkey.Location = new System.Drawing.Point(19, 168);
            this.cbEnableHotkey.Name = "cbEnableHotkey";
            this.cbEnableHotkey.Size = new System.Drawing.Size(94, 17);
            this.cbEnableHotkey.TabIndex = 1;
            this.cbEnableHotkey.Text = "Enable hotkey";
            this.cbEnableHotkey.UseVisualStyleBackColor = true;
            // 
            // rbFunction
            // 
            this.rbFunction.AutoSize = true;
            this.rbFunction.Location = new System.Drawing.Point(19, 28);
            this.rbFunction.Name = "rbFunction";
            this.rbFunction.Size = new System.Drawing.Size(64, 17);
            this.rbFunction.TabIndex = 3;
            this.rbFunction.TabStop = true;
            this.rbFunction.Text = "[F1 - F6]";
            this.rbFunction.UseVisualStyleBackColor = true;
            // 
            // cbShift
            // 
            this.cbShift.AutoSize = true;
            this.cbShift.Location = new System.Drawing.Point(19, 128);
            this.cbShift.Name = "cbShift";
            this.cbShift.Size = new System.Drawing.Size(47, 17);
            this.cbShift.TabIndex = 3;
            this.cbShift.Text = "Shift";
            this.cbShift.UseVisualStyleBackColor = true;
            // 
            // cbControl
            // 
            this.cbControl.AutoSize = true;
            this.cbControl.Location = new System.Drawing.Point(118, 98);
            this.cbControl.Name = "cbControl";
            this.cbControl.Size = new System.Drawing.Size(59, 17);
            this.cbControl.TabIndex = 2;
            this.cbControl.Text = "Control";
            this.cbControl.UseVisualStyleBackColor = true;
            // 
            // cbAlt
            // 
            this.cbAlt.AutoSize = true;
            this.cbAlt.Location = new System.Drawing.Point(19, 98);
            this.cbAlt.Name = "cbAlt";
            this.cbAlt.Size = new System.Drawing.Size(38, 17);
            this.cbAlt.TabIndex = 1;
            this.cbAlt.Text = "Alt";
            this.cbAlt.UseVisualStyleBackColor = true;
            // 
            // cbAutostart
            // 
            this.cbAutostart.AutoSize = true;
            this.cbAutostart.Location = new System.Drawing.Point(45, 206);
            this.cbAutostart.Name = "cbAutostart";
            this.cbAutostart.Size = new System.Drawing.Size(68, 17);
            this.cbAutostart.TabIndex = 0;
            this.cbAutostart.Text = "Autostart";
            this.cbAutostart.UseVisualStyleBackColor = true;
            // 
            // tabAutoApps
            // 
            this.tabAutoApps.Controls.Add(this.autoAppsPanel);
            this.tabAutoApps.Controls.Add(this.menuStripAutoApps);
            this.tabAutoApps.Location = new System.Drawing.Point(4, 25);
            this.tabAutoApps.Name = "tabAutoApps";
            this.tabAutoApps.Padding = new System.Windows.Forms.Padding(3);
            this.tabAutoApps.Size = new System.Drawing.Size(708, 317);
            this.tabAutoApps.TabIndex = 3;
            this.tabAutoApps.Text = "Auto Apps";
            this.tabAutoApps.UseVisualStyleBackColor = true;
            this.tabAutoApps.Enter += new System.EventHandler(this.tabAutoApps_Enter);
            // 
            // autoAppsPanel
            // 
            this.autoAppsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoAppsPanel.Location = new System.Drawing.Point(3, 38);
            this.autoAppsPanel.Name = "autoAppsPanel";
            this.autoAppsPanel.Size = new System.Drawing.Size(702, 276);
            this.autoAppsPanel.TabIndex = 1;
            // 
            // menuStripAutoApps
            // 
            this.menuStripAutoApps.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectMenu,
            this.deleteSelectedMenu,
            this.addMenu,
            this.exportMenu,
            this.importMenu});
            this.menuStripAutoApps.Location = new System.Drawing.Point(3, 3);
            this.menuStripAutoApps.Name = "menuStripAutoApps";
            this.menuStripAutoApps.Padding = new System.Windows.Forms.Padding(6, 2, 0, 8);
            this.menuStripAutoApps.Size = new System.Drawing.Size(702, 35);
            this.menuStripAutoApps.TabIndex = 0;
            this.menuStripAutoApps.Text = "menuStrip1";
            this.menuStripAutoApps.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStripAutoApps_ItemClicked);
            // 
            // selectMenu
            // 
            this.selectMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllMenu,
            this.deselectAllMenu,
            this.invertMenu});
            this.selectMenu.Name = "selectMenu";
            this.selectMenu.Size = new System.Drawing.Size(68, 25);
            this.selectMenu.Text = "Select";
            this.selectMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.selectMenu_DropDownItemClicked);
            // 
            // selectAllMenu
            // 
            this.selectAllMenu.Name = "selectAllMenu";
            this.selectAllMenu.Size = new System.Drawing.Size(170, 26);
            this.selectAllMenu.Text = "Select All";
            // 
            // deselectAllMenu
            // 
            this.deselectAllMenu.Name = "deselectAllMenu";
            this.deselectAllMenu.Size = new System.Drawing.Size(170, 26);
            this.deselectAllMenu.Text = "Deselect All";
            // 
            // invertMenu
            // 
            this.invertMenu.Name = "invertMenu";
            this.invertMenu.Size = new System.Drawing.Size(170, 26);
            this.invertMenu.Text = "Invert";
            // 
            // deleteSelectedMenu
            // 
            this.deleteSelectedMenu.Name = "deleteSelectedMenu";
            this.deleteSelectedMenu.Size = new System.Drawing.Size(141, 25);
            this.deleteSelectedMenu.Text = "Delete Selected";
            // 
            // addMenu
            // 
            this.addMenu.Name = "addMenu";
            this.addMenu.Size = new System.Drawing.Size(53, 25);
            this.addMenu.Text = "Add";
            this.addMenu.DropDownOpening += new System.EventHandler(this.addMenu_DropDownOpening);
            this.addMenu.DropDownOpened += new System.EventHandler(this.addMenu_DropDownOpened);
            this.addMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.addMenu_DropDownItemClicked);
            // 
            // exportMenu
            // 
            this.exportMenu.Name = "exportMenu";
            this.exportMenu.Size = new System.Drawing.Size(72, 25);
            this.exportMenu.Text = "Export";
            this.exportMenu.Click += new System.EventHandler(this.exportMenu_Click);
            // 
            // importMenu
            // 
            this.importMenu.Name = "importMenu";
            this.importMenu.Size = new System.Drawing.Size(74, 25);
            this.importMenu.Text = "Import";
            this.importMenu.Click += new System.EventHandler(this.importMenu_Click);
            // 
            // tabAdvanced
            // 
            this.tabAdvanced.Controls.Add(this.gbAutoAppsMode);
            this.tabAdvanced.Controls.Add(this.gbSpecial);
            this.tabAdvanced.Location = new System.Drawing.Point(4, 25);
            this.tabAdvanced.Name = "tabAdvanced";
            this.tabAdvanced.Padding = new System.Windows.Forms.Padding(3);
            this.tabAdvanced.Size = new System.Drawing.Size(708, 317);
            this.tabAdvanced.TabIndex = 4;
            this.tabAdvanced.Text = "Advanced";
            this.tabAdvanced.UseVisualStyleBackColor = true;
            // 
            // gbAutoAppsMode
            // 
            this.gbAutoAppsMode.Controls.Add(this.lbRestartRequired);
            this.gbAutoAppsMode.Controls.Add(this.rbEventDriven);
            this.gbAutoAppsMode.Controls.Add(this.rbPolling);
            this.gbAutoAppsMode.Location = new System.Drawing.Point(268, 46);
            this.gbAutoAppsMode.Name = "gbAutoAppsMode";
            this.gbAutoAppsMode.Size = new System.Drawing.Size(310, 168);
            this.gbAutoAppsMode.TabIndex = 8;
            this.gbAutoAppsMode.TabStop = false;
            this.gbAutoAppsMode.Text = "Auto Apps Mode";
            // 
            // lbRestartRequired
            // 
            this.lbRestartRequired.AutoSize = true;
            this.lbRestartRequired.Location = new System.Drawing.Point(12, 121);
            this.lbRestartRequired.Name = "lbRestartRequired";
            this.lbRestartRequired.Size = new System.Drawing.Size(85, 13);
            this.lbRestartRequired.TabIndex = 2;
            this.lbRestartRequired.Text = "Restart required!";
            // 
            // rbEventDriven
            // 
            this.rbEventDriven.AutoSize = true;
            this.rbEventDriven.Location = new System.Drawing.Point(15, 68);
            this.rbEventDriven.Name = "rbEventDriven";
            this.rbEventDriven.Size = new System.Drawing.Size(85, 17);
            this.rbEventDriven.TabIndex = 1;
            this.rbEventDriven.TabStop = true;
            this.rbEventDriven.Text = "Event-driven";
            this.rbEventDriven.UseVisualStyleBackColor = true;
            // 
            // rbPolling
            // 
            this.rbPolling.AutoSize = true;
            this.rbPolling.Location = new System.Drawing.Point(15, 33);
            this.rbPolling.Name = "rbPolling";
            this.rbPolling.Size = new System.Drawing.Size(56, 17);
            this.rbPolling.TabIndex = 0;
            this.rbPolling.TabStop = true;
            this.rbPolling.Text = "Polling";
            this.rbPolling.UseVisualStyleBackColor = true;
            // 
            // gbSpecial
            // 
            this.gbSpecial.Controls.Add(this.pbOpen);
            this.gbSpecial.Controls.Add(this.btnOpen);
            this.gbSpecial.Controls.Add(this.pbUpgrade);
            this.gbSpecial.Controls.Add(this.pbResetAll);
            this.gbSpecial.Controls.Add(this.btnUpgrade);
            this.gbSpecial.Controls.Add(this.btnResetAll);
            this.gbSpecial.Location = new System.Drawing.Point(50, 46);
            this.gbSpecial.Name = "gbSpecial";
            this.gbSpecial.Size = new System.Drawing.Size(180, 168);
            this.gbSpecial.TabIndex = 7;
            this.gbSpecial.TabStop = false;
            this.gbSpecial.Text = "Special";
            // 
            // pbOpen
            // 
            this.pbOpen.Location = new System.Drawing.Point(130, 113);
            this.pbOpen.Name = "pbOpen";
            this.pbOpen.Size = new System.Drawing.Size(28, 28);
            this.pbOpen.TabIndex = 5;
            this.pbOpen.TabStop = false;
            // 
            // btnOpen
            // 
            this.btnOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpen.Location = new System.Drawing.Point(30, 113);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(75, 28);
            this.btnOpen.TabIndex = 4;
            this.btnOpen.Text = "Open";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // pbUpgrade
            // 
            this.pbUpgrade.Location = new System.Drawing.Point(130, 73);
            this.pbUpgrade.Name = "pbUpgrade";
            this.pbUpgrade.Size = new System.Drawing.Size(28, 28);
            this.pbUpgrade.TabIndex = 3;
            this.pbUpgrade.TabStop = false;
            // 
            // pbResetAll
            // 
            this.pbResetAll.Location = new System.Drawing.Point(130, 33);
            this.pbResetAll.Name = "pbResetAll";
            this.pbResetAll.Size = new System.Drawing.Size(28, 28);
            this.pbResetAll.TabIndex = 2;
            this.pbResetAll.TabStop = false;
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpgrade.Location = new System.Drawing.Point(30, 73);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Size = new System.Drawing.Size(75, 28);
            this.btnUpgrade.TabIndex = 1;
            this.btnUpgrade.Text = "Upgrade";
            this.btnUpgrade.UseVisualStyleBackColor = true;
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // btnResetAll
            // 
            this.btnResetAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetAll.Location = new System.Drawing.Point(30, 33);
            this.btnResetAll.Name = "btnResetAll";
            this.btnResetAll.Size = new System.Drawing.Size(75, 28);
            this.btnResetAll.TabIndex = 0;
            this.btnResetAll.Text = "Reset All";
            this.btnResetAll.UseVisualStyleBackColor = true;
            this.btnResetAll.Click += new System.EventHandler(this.btnResetAll_Click);
            // 
            // tabSave
            // 
            this.tabSave.Location = new System.Drawing.Point(4, 25);
            this.tabSave.Name = "tabSave";
            this.tabSave.Padding = new System.Windows.Forms.Padding(3);
            this.tabSave.Size = new System.Drawing.Size(708, 317);
            this.tabSave.TabIndex = 1;
            this.tabSave.Text = "Save";
            this.tabSave.UseVisualStyleBackColor = true;
            this.tabSave.Enter += new System.EventHandler(this.tabSave_Enter);
            // 
            // tabCancel
            // 
            this.tabCancel.Location = new System.Drawing.Point(4, 25);
            this.tabCancel.Name = "tabCancel";
            this.tabCancel.Padding = new System.Windows.Forms.Padding(3);
            this.tabCancel.Size = new System.Drawing.Size(708, 317);
            this.tabCancel.TabIndex = 2;
            this.tabCancel.Text = "Cancel";
            this.tabCancel.UseVisualStyleBackColor = true;
            this.tabCancel.Enter += new System.EventHandler(this.tabCancel_Enter);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // FormSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(716, 346);
            this.Controls.Add(this.tabControl1);
            this.MainMenuStrip = this.menuStripAutoApps;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormSettings";
            this.Load += new System.EventHandler(this.FormSettings_Load);
            this.Shown += new System.EventHandler(this.FormSettings_Shown);
            this.tabControl1.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCustomTestColor)).EndInit();
            this.gbCloseMode.ResumeLayout(false);
            this.gbCloseMode.PerformLayout();
            this.gbHotkey.ResumeLayout(false);
            this.gbHotkey.PerformLayout();
            this.tabAutoApps.ResumeLayout(false);
            this.tabAutoApps.PerformLayout();
            this.menuStripAutoApps.ResumeLayout(false);
            this.menuStripAutoApps.PerformLayout();
            this.tabAdvanced.ResumeLayout(false);
            this.gbAutoAppsMode.ResumeLayout(false);
            this.gbAutoAppsMode.PerformLayout();
            this.gbSpecial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpgrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbResetAll)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.TabPage tabSave;
        private System.Windows.Forms.TabPage tabCancel;
        private System.Windows.Forms.CheckBox cbAutostart;
        private System.Windows.Forms.CheckBox cbEnableHotkey;
        private System.Windows.Forms.GroupBox gbHotkey;
        private System.Windows.Forms.CheckBox cbWin;
        private System.Windows.Forms.CheckBox cbShift;
        private System.Windows.Forms.CheckBox cbControl;
        private System.Windows.Forms.CheckBox cbAlt;
        private System.Windows.Forms.RadioButton rbNumpad;
        private System.Windows.Forms.RadioButton rbNumber;
        private System.Windows.Forms.RadioButton rbFunction;
        private System.Windows.Forms.GroupBox gbCloseMode;
        private System.Windows.Forms.RadioButton rbNone;
        private System.Windows.Forms.RadioButton rbDefault;
        private System.Windows.Forms.RadioButton rbRegistry;
        private System.Windows.Forms.PictureBox pbCustomTestColor;
        private System.Windows.Forms.Label lbCustomTestColor;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.TabPage tabAutoApps;
        private System.Windows.Forms.MenuStrip menuStripAutoApps;
        private System.Windows.Forms.ToolStripMenuItem deleteSelectedMenu;
        private System.Windows.Forms.Panel autoAppsPanel;
        private System.Windows.Forms.ToolStripMenuItem addMenu;
        private System.Windows.Forms.TabPage tabAdvanced;
        private System.Windows.Forms.GroupBox gbSpecial;
        private System.Windows.Forms.PictureBox pbOpen;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.PictureBox pbUpgrade;
        private System.Windows.Forms.PictureBox pbResetAll;
        private System.Windows.Forms.Button btnUpgrade;
        private System.Windows.Forms.Button btnResetAll;
        private System.Windows.Forms.GroupBox gbAutoAppsMode;
        private System.Windows.Forms.RadioButton rbEventDriven;
        private System.Windows.Forms.RadioButton rbPolling;
        private System.Windows.Forms.Label lbRestartRequired;
        private System.Windows.Forms.ToolStripMenuItem selectMenu;
        private System.Windows.Forms.ToolStripMenuItem selectAllMenu;
        private System.Windows.Forms.ToolStripMenuItem deselectAllMenu;
        private System.Windows.Forms.ToolStripMenuItem invertMenu;
        private System.Windows.Forms.ToolStripMenuItem exportMenu;
        private System.Windows.Forms.ToolStripMenuItem importMenu;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
