namespace QUALAREX
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.Label deviceNumberLabel;
        private System.Windows.Forms.Button colorButton;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem resetPrefsMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loggingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem colorsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Button optionsButton;
        private System.Windows.Forms.Button logButton;
        private System.Windows.Forms.Button collectButton;
        private System.Windows.Forms.Button resetButton;
        private System.Windows.Forms.NumericUpDown refVoltageNumeric;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Button sequenceButton;
        private System.Windows.Forms.ToolStripMenuItem sequenceConfigtoolStripMenuItem;
        private System.Windows.Forms.Timer sampleTimer;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem addToggleCycleCountItemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toggleCycleCountToolStripMenuItem;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.resetPrefsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sequenceConfigtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loggingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToggleCycleCountItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toggleCycleCountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceNumberLabel = new System.Windows.Forms.Label();
            this.collectButton = new System.Windows.Forms.Button();
            this.resetButton = new System.Windows.Forms.Button();
            this.refVoltageNumeric = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.sequenceButton = new System.Windows.Forms.Button();
            this.sampleTimer = new System.Windows.Forms.Timer(this.components);
            this.logButton = new System.Windows.Forms.Button();
            this.optionsButton = new System.Windows.Forms.Button();
            this.colorButton = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.nAvgLabel = new System.Windows.Forms.Label();
            this.nAvgNumeric = new System.Windows.Forms.NumericUpDown();
            this.deviceTimer = new System.Windows.Forms.Timer(this.components);
            this.mainMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.refVoltageNumeric)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nAvgNumeric)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(876, 24);
            this.mainMenu.TabIndex = 0;
            this.mainMenu.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.printToolStripMenuItem,
            this.toolStripSeparator3,
            this.resetPrefsMenuItem,
            this.toolStripSeparator4,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("loadToolStripMenuItem.Image")));
            this.loadToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.loadToolStripMenuItem.Text = "&Load Data...";
            this.loadToolStripMenuItem.Visible = false;
            //
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Enabled = false;
            this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            this.saveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.saveToolStripMenuItem.Text = "&Save Data...";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Enabled = false;
            this.printToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripMenuItem.Image")));
            this.printToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.printToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.printToolStripMenuItem.Text = "&Print...";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(173, 6);
            this.toolStripSeparator3.Visible = false;
            // 
            // resetPrefsMenuItem
            // 
            this.resetPrefsMenuItem.Name = "resetPrefsMenuItem";
            this.resetPrefsMenuItem.Size = new System.Drawing.Size(176, 22);
            this.resetPrefsMenuItem.Text = "&Reset Preferences";
            this.resetPrefsMenuItem.Click += new System.EventHandler(this.resetPrefsMenu_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(173, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sequenceConfigtoolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.loggingToolStripMenuItem,
            this.colorsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // sequenceConfigtoolStripMenuItem
            // 
            this.sequenceConfigtoolStripMenuItem.Name = "sequenceConfigtoolStripMenuItem";
            this.sequenceConfigtoolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.sequenceConfigtoolStripMenuItem.Text = "Sequence &Config...";
            this.sequenceConfigtoolStripMenuItem.Click += new System.EventHandler(this.sequenceButton_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.optionsToolStripMenuItem.Text = "&Options...";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsButton_Click);
            // 
            // loggingToolStripMenuItem
            // 
            this.loggingToolStripMenuItem.Name = "loggingToolStripMenuItem";
            this.loggingToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.loggingToolStripMenuItem.Text = "&Logging...";
            this.loggingToolStripMenuItem.Click += new System.EventHandler(this.logButton_Click);
            // 
            // colorsToolStripMenuItem
            // 
            this.colorsToolStripMenuItem.Name = "colorsToolStripMenuItem";
            this.colorsToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.colorsToolStripMenuItem.Text = "&Colors...";
            this.colorsToolStripMenuItem.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.toolStripSeparator8,
            this.aboutToolStripMenuItem,
            this.addToggleCycleCountItemToolStripMenuItem,
            this.toggleCycleCountToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.contentsToolStripMenuItem.Size = new System.Drawing.Size(332, 22);
            this.contentsToolStripMenuItem.Text = "&Contents...";
            this.contentsToolStripMenuItem.Visible = false;
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(329, 6);
            this.toolStripSeparator8.Visible = false;
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(332, 22);
            this.aboutToolStripMenuItem.Text = "&About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // addToggleCycleCountItemToolStripMenuItem
            // 
            this.addToggleCycleCountItemToolStripMenuItem.Name = "addToggleCycleCountItemToolStripMenuItem";
            this.addToggleCycleCountItemToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.F6)));
            this.addToggleCycleCountItemToolStripMenuItem.Size = new System.Drawing.Size(332, 22);
            this.addToggleCycleCountItemToolStripMenuItem.Text = "Add Toggle Cycle Count Item";
            this.addToggleCycleCountItemToolStripMenuItem.Visible = false;
            this.addToggleCycleCountItemToolStripMenuItem.Click += new System.EventHandler(this.addToggleCycleCountItemToolStripMenuItem_Click);
            // 
            // toggleCycleCountToolStripMenuItem
            // 
            this.toggleCycleCountToolStripMenuItem.CheckOnClick = true;
            this.toggleCycleCountToolStripMenuItem.Name = "toggleCycleCountToolStripMenuItem";
            this.toggleCycleCountToolStripMenuItem.Size = new System.Drawing.Size(332, 22);
            this.toggleCycleCountToolStripMenuItem.Text = "Toggle Cycle Count";
            this.toggleCycleCountToolStripMenuItem.Visible = false;
            this.toggleCycleCountToolStripMenuItem.Click += new System.EventHandler(this.toggleCycleCountToolStripMenuItem_Click);
            // 
            // deviceNumberLabel
            // 
            this.deviceNumberLabel.AutoSize = true;
            this.deviceNumberLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deviceNumberLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(0)))), ((int)(((byte)(22)))));
            this.deviceNumberLabel.Location = new System.Drawing.Point(3, 24);
            this.deviceNumberLabel.Name = "deviceNumberLabel";
            this.deviceNumberLabel.Size = new System.Drawing.Size(107, 24);
            this.deviceNumberLabel.TabIndex = 1;
            this.deviceNumberLabel.Text = "No Device";
            // 
            // collectButton
            // 
            this.collectButton.Location = new System.Drawing.Point(328, 3);
            this.collectButton.Margin = new System.Windows.Forms.Padding(0, 3, 4, 3);
            this.collectButton.Name = "collectButton";
            this.collectButton.Size = new System.Drawing.Size(53, 23);
            this.collectButton.TabIndex = 4;
            this.collectButton.Text = "Collect";
            this.collectButton.UseVisualStyleBackColor = true;
            this.collectButton.Click += new System.EventHandler(this.collectButton_Click);
            // 
            // resetButton
            // 
            this.resetButton.Location = new System.Drawing.Point(282, 3);
            this.resetButton.Margin = new System.Windows.Forms.Padding(0, 3, 2, 3);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new System.Drawing.Size(44, 23);
            this.resetButton.TabIndex = 4;
            this.resetButton.Text = "Reset";
            this.resetButton.UseVisualStyleBackColor = true;
            this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
            // 
            // refVoltageNumeric
            // 
            this.refVoltageNumeric.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.refVoltageNumeric.DecimalPlaces = 5;
            this.refVoltageNumeric.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.refVoltageNumeric.Location = new System.Drawing.Point(533, 6);
            this.refVoltageNumeric.Margin = new System.Windows.Forms.Padding(0, 3, 4, 3);
            this.refVoltageNumeric.Name = "refVoltageNumeric";
            this.refVoltageNumeric.Size = new System.Drawing.Size(74, 18);
            this.refVoltageNumeric.TabIndex = 5;
            this.refVoltageNumeric.ValueChanged += new System.EventHandler(this.refVoltageNumeric_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(465, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 26);
            this.label2.TabIndex = 6;
            this.label2.Text = "Ref. Voltage\r\n(REFBUF)";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Location = new System.Drawing.Point(0, 54);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(878, 397);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Visible = false;
            // 
            // sequenceButton
            // 
            this.sequenceButton.Location = new System.Drawing.Point(177, 3);
            this.sequenceButton.Margin = new System.Windows.Forms.Padding(0, 3, 4, 3);
            this.sequenceButton.Name = "sequenceButton";
            this.sequenceButton.Size = new System.Drawing.Size(101, 23);
            this.sequenceButton.TabIndex = 4;
            this.sequenceButton.Text = "Sequence Config.";
            this.sequenceButton.UseVisualStyleBackColor = true;
            this.sequenceButton.Click += new System.EventHandler(this.sequenceButton_Click);
            // 
            // sampleTimer
            // 
            this.sampleTimer.Interval = 1;
            this.sampleTimer.Tick += new System.EventHandler(this.sampleTimer_Tick);
            // 
            // logButton
            // 
            this.logButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.logButton.Image = global::QUALAREX.Properties.Resources.log;
            this.logButton.Location = new System.Drawing.Point(437, 3);
            this.logButton.Margin = new System.Windows.Forms.Padding(0, 3, 4, 3);
            this.logButton.Name = "logButton";
            this.logButton.Size = new System.Drawing.Size(24, 24);
            this.logButton.TabIndex = 2;
            this.toolTip1.SetToolTip(this.logButton, "Log data to file");
            this.logButton.UseVisualStyleBackColor = true;
            this.logButton.Click += new System.EventHandler(this.logButton_Click);
            // 
            // optionsButton
            // 
            this.optionsButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.optionsButton.Image = global::QUALAREX.Properties.Resources.options;
            this.optionsButton.Location = new System.Drawing.Point(411, 3);
            this.optionsButton.Margin = new System.Windows.Forms.Padding(0, 3, 2, 3);
            this.optionsButton.Name = "optionsButton";
            this.optionsButton.Size = new System.Drawing.Size(24, 24);
            this.optionsButton.TabIndex = 2;
            this.toolTip1.SetToolTip(this.optionsButton, "Change display options");
            this.optionsButton.UseVisualStyleBackColor = true;
            this.optionsButton.Click += new System.EventHandler(this.optionsButton_Click);
            // 
            // colorButton
            // 
            this.colorButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.colorButton.Image = global::QUALAREX.Properties.Resources.color;
            this.colorButton.Location = new System.Drawing.Point(385, 3);
            this.colorButton.Margin = new System.Windows.Forms.Padding(0, 3, 2, 3);
            this.colorButton.Name = "colorButton";
            this.colorButton.Size = new System.Drawing.Size(24, 24);
            this.colorButton.TabIndex = 2;
            this.toolTip1.SetToolTip(this.colorButton, "Change plot colors");
            this.colorButton.UseVisualStyleBackColor = true;
            this.colorButton.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.nAvgLabel);
            this.flowLayoutPanel1.Controls.Add(this.nAvgNumeric);
            this.flowLayoutPanel1.Controls.Add(this.sequenceButton);
            this.flowLayoutPanel1.Controls.Add(this.resetButton);
            this.flowLayoutPanel1.Controls.Add(this.collectButton);
            this.flowLayoutPanel1.Controls.Add(this.colorButton);
            this.flowLayoutPanel1.Controls.Add(this.optionsButton);
            this.flowLayoutPanel1.Controls.Add(this.logButton);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.refVoltageNumeric);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(134, 27);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(742, 27);
            this.flowLayoutPanel1.TabIndex = 10;
            // 
            // nAvgLabel
            // 
            this.nAvgLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nAvgLabel.AutoSize = true;
            this.nAvgLabel.Location = new System.Drawing.Point(0, 8);
            this.nAvgLabel.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.nAvgLabel.Name = "nAvgLabel";
            this.nAvgLabel.Size = new System.Drawing.Size(104, 13);
            this.nAvgLabel.TabIndex = 7;
            this.nAvgLabel.Text = "Number of Averages";
            this.nAvgLabel.Visible = false;
            // 
            // nAvgNumeric
            // 
            this.nAvgNumeric.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nAvgNumeric.Font = new System.Drawing.Font("Lucida Console", 8.25F);
            this.nAvgNumeric.Location = new System.Drawing.Point(106, 6);
            this.nAvgNumeric.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.nAvgNumeric.Maximum = new decimal(new int[] {
            65536,
            0,
            0,
            0});
            this.nAvgNumeric.Name = "nAvgNumeric";
            this.nAvgNumeric.Size = new System.Drawing.Size(67, 18);
            this.nAvgNumeric.TabIndex = 8;
            this.nAvgNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nAvgNumeric.Visible = false;
            this.nAvgNumeric.ValueChanged += new System.EventHandler(this.nAvgNumeric_ValueChanged);
            // 
            // deviceTimer
            // 
            this.deviceTimer.Interval = 300;
            this.deviceTimer.Tick += new System.EventHandler(this.deviceTimer_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(799, 300);
            this.ClientSize = new System.Drawing.Size(876, 450);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.deviceNumberLabel);
            this.Controls.Add(this.mainMenu);
            this.MainMenuStrip = this.mainMenu;
            this.Name = "MainForm";
            this.Text = "No Device - QuikEval";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.refVoltageNumeric)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nAvgNumeric)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label nAvgLabel;
        private System.Windows.Forms.NumericUpDown nAvgNumeric;
        private System.Windows.Forms.Timer deviceTimer;
    }
}
