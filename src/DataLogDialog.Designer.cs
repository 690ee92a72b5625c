namespace QUALAREX
{
    partial class DataLogDialog
    {
        private System.ComponentModel.IContainer components;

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
            this.label1 = new System.Windows.Forms.Label();
            this.pathText = new System.Windows.Forms.TextBox();
            this.pathBrowseButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.secondsNumeric = new System.Windows.Forms.NumericUpDown();
            this.minutesNumeric = new System.Windows.Forms.NumericUpDown();
            this.hoursNumeric = new System.Windows.Forms.NumericUpDown();
            this.numPointsNumeric = new System.Windows.Forms.NumericUpDown();
            this.timeRadio = new System.Windows.Forms.RadioButton();
            this.pointsRadio = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.samplePeriodNumeric = new System.Windows.Forms.NumericUpDown();
            this.startButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.maxSampleRateCheck = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.secondsNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minutesNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hoursNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPointsNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.samplePeriodNumeric)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Log File Location";
            // 
            // pathText
            // 
            this.pathText.Location = new System.Drawing.Point(12, 29);
            this.pathText.Name = "pathText";
            this.pathText.Size = new System.Drawing.Size(316, 20);
            this.pathText.TabIndex = 1;
            this.pathText.TextChanged += new System.EventHandler(this.pathText_TextChanged);
            // 
            // pathBrowseButton
            // 
            this.pathBrowseButton.AutoSize = true;
            this.pathBrowseButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pathBrowseButton.Location = new System.Drawing.Point(338, 27);
            this.pathBrowseButton.Name = "pathBrowseButton";
            this.pathBrowseButton.Size = new System.Drawing.Size(26, 23);
            this.pathBrowseButton.TabIndex = 2;
            this.pathBrowseButton.Text = "...";
            this.pathBrowseButton.UseVisualStyleBackColor = true;
            this.pathBrowseButton.Click += new System.EventHandler(this.pathBrowseButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.secondsNumeric);
            this.groupBox1.Controls.Add(this.minutesNumeric);
            this.groupBox1.Controls.Add(this.hoursNumeric);
            this.groupBox1.Controls.Add(this.numPointsNumeric);
            this.groupBox1.Controls.Add(this.timeRadio);
            this.groupBox1.Controls.Add(this.pointsRadio);
            this.groupBox1.Location = new System.Drawing.Point(132, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(232, 86);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Logging Duration";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(177, 69);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Sec.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(133, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Min.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(87, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Hr.";
            // 
            // secondsNumeric
            // 
            this.secondsNumeric.Location = new System.Drawing.Point(180, 45);
            this.secondsNumeric.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.secondsNumeric.Name = "secondsNumeric";
            this.secondsNumeric.Size = new System.Drawing.Size(41, 20);
            this.secondsNumeric.TabIndex = 2;
            this.secondsNumeric.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // minutesNumeric
            // 
            this.minutesNumeric.Location = new System.Drawing.Point(136, 45);
            this.minutesNumeric.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.minutesNumeric.Name = "minutesNumeric";
            this.minutesNumeric.Size = new System.Drawing.Size(41, 20);
            this.minutesNumeric.TabIndex = 2;
            // 
            // hoursNumeric
            // 
            this.hoursNumeric.Location = new System.Drawing.Point(89, 46);
            this.hoursNumeric.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            this.hoursNumeric.Name = "hoursNumeric";
            this.hoursNumeric.Size = new System.Drawing.Size(41, 20);
            this.hoursNumeric.TabIndex = 2;
            // 
            // numPointsNumeric
            // 
            this.numPointsNumeric.Location = new System.Drawing.Point(90, 20);
            this.numPointsNumeric.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.numPointsNumeric.Name = "numPointsNumeric";
            this.numPointsNumeric.Size = new System.Drawing.Size(69, 20);
            this.numPointsNumeric.TabIndex = 1;
            this.numPointsNumeric.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // timeRadio
            // 
            this.timeRadio.AutoSize = true;
            this.timeRadio.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.timeRadio.Location = new System.Drawing.Point(35, 43);
            this.timeRadio.Name = "timeRadio";
            this.timeRadio.Size = new System.Drawing.Size(48, 17);
            this.timeRadio.TabIndex = 0;
            this.timeRadio.Text = "Time";
            this.timeRadio.UseVisualStyleBackColor = true;
            // 
            // pointsRadio
            // 
            this.pointsRadio.AutoSize = true;
            this.pointsRadio.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pointsRadio.Checked = true;
            this.pointsRadio.Location = new System.Drawing.Point(7, 20);
            this.pointsRadio.Name = "pointsRadio";
            this.pointsRadio.Size = new System.Drawing.Size(76, 17);
            this.pointsRadio.TabIndex = 0;
            this.pointsRadio.TabStop = true;
            this.pointsRadio.Text = "# of Points";
            this.pointsRadio.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(114, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Sample Period (msecs)";
            // 
            // samplePeriodNumeric
            // 
            this.samplePeriodNumeric.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.samplePeriodNumeric.Location = new System.Drawing.Point(13, 99);
            this.samplePeriodNumeric.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.samplePeriodNumeric.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.samplePeriodNumeric.Name = "samplePeriodNumeric";
            this.samplePeriodNumeric.Size = new System.Drawing.Size(85, 20);
            this.samplePeriodNumeric.TabIndex = 1;
            this.samplePeriodNumeric.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.samplePeriodNumeric.ValueChanged += new System.EventHandler(this.samplePeriodNumeric_ValueChanged);
            // 
            // startButton
            // 
            this.startButton.Location = new System.Drawing.Point(276, 156);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(88, 23);
            this.startButton.TabIndex = 4;
            this.startButton.Text = "Start Logging";
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(199, 156);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(71, 23);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // maxSampleRateCheck
            // 
            this.maxSampleRateCheck.AutoSize = true;
            this.maxSampleRateCheck.Location = new System.Drawing.Point(13, 63);
            this.maxSampleRateCheck.Name = "maxSampleRateCheck";
            this.maxSampleRateCheck.Size = new System.Drawing.Size(113, 17);
            this.maxSampleRateCheck.TabIndex = 5;
            this.maxSampleRateCheck.Text = "Max. Sample Rate";
            this.maxSampleRateCheck.UseVisualStyleBackColor = true;
            this.maxSampleRateCheck.CheckedChanged += new System.EventHandler(this.maxSampleRateCheck_CheckedChanged);
            // 
            // DataLogDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(376, 191);
            this.Controls.Add(this.maxSampleRateCheck);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.startButton);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pathBrowseButton);
            this.Controls.Add(this.samplePeriodNumeric);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pathText);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DataLogDialog";
            this.Text = "Data Logging";
            this.Load += new System.EventHandler(this.DataLogDialog_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.secondsNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minutesNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hoursNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPointsNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.samplePeriodNumeric)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox pathText;
        private System.Windows.Forms.Button pathBrowseButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown numPointsNumeric;
        private System.Windows.Forms.RadioButton timeRadio;
        private System.Windows.Forms.RadioButton pointsRadio;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown samplePeriodNumeric;
        private System.Windows.Forms.Button startButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown secondsNumeric;
        private System.Windows.Forms.NumericUpDown minutesNumeric;
        private System.Windows.Forms.NumericUpDown hoursNumeric;
        private System.Windows.Forms.CheckBox maxSampleRateCheck;
    }
}
