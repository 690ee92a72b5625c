namespace QUALAREX
{
    partial class Channel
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.linePlot = new QUALAREX.Plot();
            this.histPlot = new QUALAREX.Plot();
            this.controlPanel = new System.Windows.Forms.Panel();
            this.lineGroup = new System.Windows.Forms.GroupBox();
            this.showLineCheck = new System.Windows.Forms.CheckBox();
            this.deviationCheck = new System.Windows.Forms.CheckBox();
            this.pointsCheck = new System.Windows.Forms.CheckBox();
            this.rmsLabel = new System.Windows.Forms.Label();
            this.rmsText = new System.Windows.Forms.TextBox();
            this.dcLabel = new System.Windows.Forms.Label();
            this.dcText = new System.Windows.Forms.TextBox();
            this.histGroup = new System.Windows.Forms.GroupBox();
            this.showHistCheck = new System.Windows.Forms.CheckBox();
            this.binWidthLabel = new System.Windows.Forms.Label();
            this.binWidthNumeric = new System.Windows.Forms.NumericUpDown();
            this.fixCenterBinCheck = new System.Windows.Forms.CheckBox();
            this.centerBinLabel = new System.Windows.Forms.Label();
            this.centerBinNumeric = new System.Windows.Forms.NumericUpDown();
            this.zoomGroup = new System.Windows.Forms.GroupBox();
            this.zoomOffRadio = new System.Windows.Forms.RadioButton();
            this.zoomInRadio = new System.Windows.Forms.RadioButton();
            this.panRadio = new System.Windows.Forms.RadioButton();
            this.zoomOutRadio = new System.Windows.Forms.RadioButton();
            this.redrawTimer = new System.Windows.Forms.Timer(this.components);
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.controlPanel.SuspendLayout();
            this.lineGroup.SuspendLayout();
            this.histGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.binWidthNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.centerBinNumeric)).BeginInit();
            this.zoomGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.Location = new System.Drawing.Point(176, 0);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.linePlot);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.histPlot);
            this.splitContainer.Size = new System.Drawing.Size(694, 370);
            this.splitContainer.SplitterDistance = 180;
            this.splitContainer.TabIndex = 1;
            // 
            // linePlot
            // 
            this.linePlot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linePlot.Location = new System.Drawing.Point(0, 0);
            this.linePlot.Name = "linePlot";
            this.linePlot.Size = new System.Drawing.Size(694, 180);
            this.linePlot.TabIndex = 0;
            // 
            // histPlot
            // 
            this.histPlot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.histPlot.Location = new System.Drawing.Point(0, 0);
            this.histPlot.Name = "histPlot";
            this.histPlot.Size = new System.Drawing.Size(694, 186);
            this.histPlot.TabIndex = 0;
            // 
            // controlPanel
            // 
            this.controlPanel.AutoScroll = true;
            this.controlPanel.Controls.Add(this.lineGroup);
            this.controlPanel.Controls.Add(this.histGroup);
            this.controlPanel.Controls.Add(this.zoomGroup);
            this.controlPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.controlPanel.Location = new System.Drawing.Point(0, 0);
            this.controlPanel.Name = "controlPanel";
            this.controlPanel.Size = new System.Drawing.Size(176, 370);
            this.controlPanel.TabIndex = 0;
            // 
            // lineGroup
            // 
            this.lineGroup.Controls.Add(this.showLineCheck);
            this.lineGroup.Controls.Add(this.deviationCheck);
            this.lineGroup.Controls.Add(this.pointsCheck);
            this.lineGroup.Controls.Add(this.rmsLabel);
            this.lineGroup.Controls.Add(this.rmsText);
            this.lineGroup.Controls.Add(this.dcLabel);
            this.lineGroup.Controls.Add(this.dcText);
            this.lineGroup.Location = new System.Drawing.Point(3, 3);
            this.lineGroup.Name = "lineGroup";
            this.lineGroup.Size = new System.Drawing.Size(170, 142);
            this.lineGroup.TabIndex = 0;
            this.lineGroup.TabStop = false;
            this.lineGroup.Text = "Line Plot";
            // 
            // showLineCheck
            // 
            this.showLineCheck.AutoSize = true;
            this.showLineCheck.Checked = true;
            this.showLineCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showLineCheck.Location = new System.Drawing.Point(8, 18);
            this.showLineCheck.Name = "showLineCheck";
            this.showLineCheck.Size = new System.Drawing.Size(53, 17);
            this.showLineCheck.TabIndex = 0;
            this.showLineCheck.Text = "Show";
            this.showLineCheck.UseVisualStyleBackColor = true;
            this.showLineCheck.CheckedChanged += new System.EventHandler(this.showPlotCheck_CheckedChanged);
            // 
            // deviationCheck
            // 
            this.deviationCheck.AutoSize = true;
            this.deviationCheck.Checked = true;
            this.deviationCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.deviationCheck.Location = new System.Drawing.Point(8, 40);
            this.deviationCheck.Name = "deviationCheck";
            this.deviationCheck.Size = new System.Drawing.Size(113, 17);
            this.deviationCheck.TabIndex = 1;
            this.deviationCheck.Text = "Deviation from DC";
            this.deviationCheck.UseVisualStyleBackColor = true;
            this.deviationCheck.CheckedChanged += new System.EventHandler(this.deviationCheck_CheckedChanged);
            // 
            // pointsCheck
            // 
            this.pointsCheck.AutoSize = true;
            this.pointsCheck.Location = new System.Drawing.Point(8, 62);
            this.pointsCheck.Name = "pointsCheck";
            this.pointsCheck.Size = new System.Drawing.Size(55, 17);
            this.pointsCheck.TabIndex = 2;
            this.pointsCheck.Text = "Points";
            this.pointsCheck.UseVisualStyleBackColor = true;
            this.pointsCheck.CheckedChanged += new System.EventHandler(this.pointsCheck_CheckedChanged);
            // 
            // rmsLabel
            // 
            this.rmsLabel.AutoSize = true;
            this.rmsLabel.Location = new System.Drawing.Point(6, 89);
            this.rmsLabel.Name = "rmsLabel";
            this.rmsLabel.Size = new System.Drawing.Size(59, 13);
            this.rmsLabel.TabIndex = 3;
            this.rmsLabel.Text = "RMS Noise";
            // 
            // rmsText
            // 
            this.rmsText.Location = new System.Drawing.Point(70, 86);
            this.rmsText.Name = "rmsText";
            this.rmsText.ReadOnly = true;
            this.rmsText.Size = new System.Drawing.Size(94, 20);
            this.rmsText.TabIndex = 4;
            // 
            // dcLabel
            // 
            this.dcLabel.AutoSize = true;
            this.dcLabel.Location = new System.Drawing.Point(6, 115);
            this.dcLabel.Name = "dcLabel";
            this.dcLabel.Size = new System.Drawing.Size(22, 13);
            this.dcLabel.TabIndex = 5;
            this.dcLabel.Text = "DC";
            // 
            // dcText
            // 
            this.dcText.Location = new System.Drawing.Point(32, 112);
            this.dcText.Name = "dcText";
            this.dcText.ReadOnly = true;
            this.dcText.Size = new System.Drawing.Size(132, 20);
            this.dcText.TabIndex = 6;
            // 
            // histGroup
            // 
            this.histGroup.Controls.Add(this.showHistCheck);
            this.histGroup.Controls.Add(this.binWidthLabel);
            this.histGroup.Controls.Add(this.binWidthNumeric);
            this.histGroup.Controls.Add(this.fixCenterBinCheck);
            this.histGroup.Controls.Add(this.centerBinLabel);
            this.histGroup.Controls.Add(this.centerBinNumeric);
            this.histGroup.Location = new System.Drawing.Point(3, 151);
            this.histGroup.Name = "histGroup";
            this.histGroup.Size = new System.Drawing.Size(170, 122);
            this.histGroup.TabIndex = 1;
            this.histGroup.TabStop = false;
            this.histGroup.Text = "Histogram";
            // 
            // showHistCheck
            // 
            this.showHistCheck.AutoSize = true;
            this.showHistCheck.Checked = true;
            this.showHistCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showHistCheck.Location = new System.Drawing.Point(8, 18);
            this.showHistCheck.Name = "showHistCheck";
            this.showHistCheck.Size = new System.Drawing.Size(53, 17);
            this.showHistCheck.TabIndex = 0;
            this.showHistCheck.Text = "Show";
            this.showHistCheck.UseVisualStyleBackColor = true;
            this.showHistCheck.CheckedChanged += new System.EventHandler(this.showPlotCheck_CheckedChanged);
            // 
            // binWidthLabel
            // 
            this.binWidthLabel.AutoSize = true;
            this.binWidthLabel.Location = new System.Drawing.Point(6, 43);
            this.binWidthLabel.Name = "binWidthLabel";
            this.binWidthLabel.Size = new System.Drawing.Size(53, 13);
            this.binWidthLabel.TabIndex = 1;
            this.binWidthLabel.Text = "Bin Width";
            // 
            // binWidthNumeric
            // 
            this.binWidthNumeric.Location = new System.Drawing.Point(70, 41);
            this.binWidthNumeric.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.binWidthNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.binWidthNumeric.Name = "binWidthNumeric";
            this.binWidthNumeric.Size = new System.Drawing.Size(94, 20);
            this.binWidthNumeric.TabIndex = 2;
            this.binWidthNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.binWidthNumeric.ValueChanged += new System.EventHandler(this.binWidthNumeric_ValueChanged);
            // 
            // fixCenterBinCheck
            // 
            this.fixCenterBinCheck.AutoSize = true;
            this.fixCenterBinCheck.Location = new System.Drawing.Point(8, 67);
            this.fixCenterBinCheck.Name = "fixCenterBinCheck";
            this.fixCenterBinCheck.Size = new System.Drawing.Size(92, 17);
            this.fixCenterBinCheck.TabIndex = 3;
            this.fixCenterBinCheck.Text = "Fix Center Bin";
            this.fixCenterBinCheck.UseVisualStyleBackColor = true;
            this.fixCenterBinCheck.CheckedChanged += new System.EventHandler(this.fixCenterBinCheck_CheckedChanged);
            // 
            // centerBinLabel
            // 
            this.centerBinLabel.AutoSize = true;
            this.centerBinLabel.Location = new System.Drawing.Point(6, 93);
            this.centerBinLabel.Name = "centerBinLabel";
            this.centerBinLabel.Size = new System.Drawing.Size(56, 13);
            this.centerBinLabel.TabIndex = 4;
            this.centerBinLabel.Text = "Center Bin";
            // 
            // centerBinNumeric
            // 
            this.centerBinNumeric.Enabled = false;
            this.centerBinNumeric.Location = new System.Drawing.Point(70, 91);
            this.centerBinNumeric.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.centerBinNumeric.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.centerBinNumeric.Name = "centerBinNumeric";
            this.centerBinNumeric.Size = new System.Drawing.Size(94, 20);
            this.centerBinNumeric.TabIndex = 5;
            this.centerBinNumeric.ValueChanged += new System.EventHandler(this.centerBinNumeric_ValueChanged);
            // 
            // zoomGroup
            // 
            this.zoomGroup.Controls.Add(this.zoomOffRadio);
            this.zoomGroup.Controls.Add(this.zoomInRadio);
            this.zoomGroup.Controls.Add(this.panRadio);
            this.zoomGroup.Controls.Add(this.zoomOutRadio);
            this.zoomGroup.Location = new System.Drawing.Point(3, 279);
            this.zoomGroup.Name = "zoomGroup";
            this.zoomGroup.Size = new System.Drawing.Size(170, 66);
            this.zoomGroup.TabIndex = 2;
            this.zoomGroup.TabStop = false;
            this.zoomGroup.Text = "Zoom";
            // 
            // zoomOffRadio
            // 
            this.zoomOffRadio.AutoSize = true;
            this.zoomOffRadio.Checked = true;
            this.zoomOffRadio.Location = new System.Drawing.Point(8, 18);
            this.zoomOffRadio.Name = "zoomOffRadio";
            this.zoomOffRadio.Size = new System.Drawing.Size(39, 17);
            this.zoomOffRadio.TabIndex = 0;
            this.zoomOffRadio.TabStop = true;
            this.zoomOffRadio.Text = "Off";
            this.zoomOffRadio.UseVisualStyleBackColor = true;
            this.zoomOffRadio.CheckedChanged += new System.EventHandler(this.zoomRadio_CheckedChanged);
            // 
            // zoomInRadio
            // 
            this.zoomInRadio.AutoSize = true;
            this.zoomInRadio.Location = new System.Drawing.Point(84, 18);
            this.zoomInRadio.Name = "zoomInRadio";
            this.zoomInRadio.Size = new System.Drawing.Size(62, 17);
            this.zoomInRadio.TabIndex = 1;
            this.zoomInRadio.Text = "Zoom In";
            this.zoomInRadio.UseVisualStyleBackColor = true;
            this.zoomInRadio.CheckedChanged += new System.EventHandler(this.zoomRadio_CheckedChanged);
            // 
            // panRadio
            // 
            this.panRadio.AutoSize = true;
            this.panRadio.Location = new System.Drawing.Point(8, 41);
            this.panRadio.Name = "panRadio";
            this.panRadio.Size = new System.Drawing.Size(44, 17);
            this.panRadio.TabIndex = 2;
            this.panRadio.Text = "Pan";
            this.panRadio.UseVisualStyleBackColor = true;
            this.panRadio.CheckedChanged += new System.EventHandler(this.zoomRadio_CheckedChanged);
            // 
            // zoomOutRadio
            // 
            this.zoomOutRadio.AutoSize = true;
            this.zoomOutRadio.Location = new System.Drawing.Point(84, 41);
            this.zoomOutRadio.Name = "zoomOutRadio";
            this.zoomOutRadio.Size = new System.Drawing.Size(70, 17);
            this.zoomOutRadio.TabIndex = 3;
            this.zoomOutRadio.Text = "Zoom Out";
            this.zoomOutRadio.UseVisualStyleBackColor = true;
            this.zoomOutRadio.CheckedChanged += new System.EventHandler(this.zoomRadio_CheckedChanged);
            // 
            // redrawTimer
            // 
            this.redrawTimer.Interval = 50;
            this.redrawTimer.Tick += new System.EventHandler(this.redrawTimer_Tick);
            // 
            // Channel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.controlPanel);
            this.Name = "Channel";
            this.Size = new System.Drawing.Size(870, 370);
            this.Load += new System.EventHandler(this.Channel_Load);
            this.Resize += new System.EventHandler(this.Channel_Resize);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.controlPanel.ResumeLayout(false);
            this.lineGroup.ResumeLayout(false);
            this.lineGroup.PerformLayout();
            this.histGroup.ResumeLayout(false);
            this.histGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.binWidthNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.centerBinNumeric)).EndInit();
            this.zoomGroup.ResumeLayout(false);
            this.zoomGroup.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer;
        public QUALAREX.Plot linePlot;
        public QUALAREX.Plot histPlot;
        private System.Windows.Forms.Panel controlPanel;
        private System.Windows.Forms.GroupBox lineGroup;
        private System.Windows.Forms.CheckBox showLineCheck;
        private System.Windows.Forms.CheckBox deviationCheck;
        private System.Windows.Forms.CheckBox pointsCheck;
        private System.Windows.Forms.Label rmsLabel;
        public System.Windows.Forms.TextBox rmsText;
        private System.Windows.Forms.Label dcLabel;
        public System.Windows.Forms.TextBox dcText;
        private System.Windows.Forms.GroupBox histGroup;
        private System.Windows.Forms.CheckBox showHistCheck;
        private System.Windows.Forms.Label binWidthLabel;
        public System.Windows.Forms.NumericUpDown binWidthNumeric;
        private System.Windows.Forms.CheckBox fixCenterBinCheck;
        private System.Windows.Forms.Label centerBinLabel;
        public System.Windows.Forms.NumericUpDown centerBinNumeric;
        private System.Windows.Forms.GroupBox zoomGroup;
        private System.Windows.Forms.RadioButton zoomOffRadio;
        private System.Windows.Forms.RadioButton zoomInRadio;
        private System.Windows.Forms.RadioButton panRadio;
        private System.Windows.Forms.RadioButton zoomOutRadio;
        private System.Windows.Forms.Timer redrawTimer;
    }
}
