namespace QUALAREX {
  partial class OptionsDialog {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.label1 = new System.Windows.Forms.Label();
      this.numSampsRMSNumeric = new System.Windows.Forms.NumericUpDown();
      this.label2 = new System.Windows.Forms.Label();
      this.numSampsDisplayNumeric = new System.Windows.Forms.NumericUpDown();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.ppmRadio = new System.Windows.Forms.RadioButton();
      this.countsRadio = new System.Windows.Forms.RadioButton();
      this.voltsRadio = new System.Windows.Forms.RadioButton();
      this.okButton = new System.Windows.Forms.Button();
      this.cancelButton = new System.Windows.Forms.Button();
      this.maxSampleRateRadio = new System.Windows.Forms.CheckBox();
      this.samplePeriodLabel = new System.Windows.Forms.Label();
      this.samplePeriodNumeric = new System.Windows.Forms.NumericUpDown();
      ((System.ComponentModel.ISupportInitialize)(this.numSampsRMSNumeric)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numSampsDisplayNumeric)).BeginInit();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.samplePeriodNumeric)).BeginInit();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(13, 13);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(149, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "# Samples in RMS noise calc.";
      // 
      // numSampsRMSNumeric
      // 
      this.numSampsRMSNumeric.Location = new System.Drawing.Point(16, 30);
      this.numSampsRMSNumeric.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this.numSampsRMSNumeric.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
      this.numSampsRMSNumeric.Name = "numSampsRMSNumeric";
      this.numSampsRMSNumeric.Size = new System.Drawing.Size(70, 20);
      this.numSampsRMSNumeric.TabIndex = 1;
      this.numSampsRMSNumeric.Value = new decimal(new int[] {
            64,
            0,
            0,
            0});
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(12, 57);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(157, 13);
      this.label2.TabIndex = 0;
      this.label2.Text = "# Samples in plot and histogram";
      // 
      // numSampsDisplayNumeric
      // 
      this.numSampsDisplayNumeric.Location = new System.Drawing.Point(15, 74);
      this.numSampsDisplayNumeric.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
      this.numSampsDisplayNumeric.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.numSampsDisplayNumeric.Name = "numSampsDisplayNumeric";
      this.numSampsDisplayNumeric.Size = new System.Drawing.Size(70, 20);
      this.numSampsDisplayNumeric.TabIndex = 1;
      this.numSampsDisplayNumeric.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this.numSampsDisplayNumeric.ValueChanged += new System.EventHandler(this.numSampsDisplayNumeric_ValueChanged);
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.ppmRadio);
      this.groupBox1.Controls.Add(this.countsRadio);
      this.groupBox1.Controls.Add(this.voltsRadio);
      this.groupBox1.Location = new System.Drawing.Point(172, 13);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(111, 87);
      this.groupBox1.TabIndex = 2;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Display Units";
      // 
      // ppmRadio
      // 
      this.ppmRadio.AutoSize = true;
      this.ppmRadio.Location = new System.Drawing.Point(7, 63);
      this.ppmRadio.Name = "ppmRadio";
      this.ppmRadio.Size = new System.Drawing.Size(48, 17);
      this.ppmRadio.TabIndex = 0;
      this.ppmRadio.Text = "PPM";
      this.ppmRadio.UseVisualStyleBackColor = true;
      // 
      // countsRadio
      // 
      this.countsRadio.AutoSize = true;
      this.countsRadio.Location = new System.Drawing.Point(7, 40);
      this.countsRadio.Name = "countsRadio";
      this.countsRadio.Size = new System.Drawing.Size(83, 17);
      this.countsRadio.TabIndex = 0;
      this.countsRadio.Text = "ADC Counts";
      this.countsRadio.UseVisualStyleBackColor = true;
      // 
      // voltsRadio
      // 
      this.voltsRadio.AutoSize = true;
      this.voltsRadio.Checked = true;
      this.voltsRadio.Location = new System.Drawing.Point(7, 17);
      this.voltsRadio.Name = "voltsRadio";
      this.voltsRadio.Size = new System.Drawing.Size(93, 17);
      this.voltsRadio.TabIndex = 0;
      this.voltsRadio.TabStop = true;
      this.voltsRadio.Text = "Volts (nominal)";
      this.voltsRadio.UseVisualStyleBackColor = true;
      // 
      // okButton
      // 
      this.okButton.Location = new System.Drawing.Point(212, 168);
      this.okButton.Name = "okButton";
      this.okButton.Size = new System.Drawing.Size(75, 23);
      this.okButton.TabIndex = 3;
      this.okButton.Text = "OK";
      this.okButton.UseVisualStyleBackColor = true;
      this.okButton.Click += new System.EventHandler(this.okButton_Click);
      // 
      // cancelButton
      // 
      this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cancelButton.Location = new System.Drawing.Point(131, 168);
      this.cancelButton.Name = "cancelButton";
      this.cancelButton.Size = new System.Drawing.Size(75, 23);
      this.cancelButton.TabIndex = 3;
      this.cancelButton.Text = "Cancel";
      this.cancelButton.UseVisualStyleBackColor = true;
      // 
      // maxSampleRateRadio
      // 
      this.maxSampleRateRadio.AutoSize = true;
      this.maxSampleRateRadio.Checked = true;
      this.maxSampleRateRadio.CheckState = System.Windows.Forms.CheckState.Checked;
      this.maxSampleRateRadio.Location = new System.Drawing.Point(16, 104);
      this.maxSampleRateRadio.Name = "maxSampleRateRadio";
      this.maxSampleRateRadio.Size = new System.Drawing.Size(113, 17);
      this.maxSampleRateRadio.TabIndex = 0;
      this.maxSampleRateRadio.Text = "Max. Sample Rate";
      this.maxSampleRateRadio.UseVisualStyleBackColor = true;
      this.maxSampleRateRadio.CheckedChanged += new System.EventHandler(this.maxSampleRateRadio_CheckedChanged);
      // 
      // samplePeriodLabel
      // 
      this.samplePeriodLabel.AutoSize = true;
      this.samplePeriodLabel.Location = new System.Drawing.Point(13, 124);
      this.samplePeriodLabel.Name = "samplePeriodLabel";
      this.samplePeriodLabel.Size = new System.Drawing.Size(114, 13);
      this.samplePeriodLabel.TabIndex = 0;
      this.samplePeriodLabel.TabStop = true;
      this.samplePeriodLabel.Text = "Sample Period (msecs)";
      // 
      // samplePeriodNumeric
      // 
      this.samplePeriodNumeric.Enabled = false;
      this.samplePeriodNumeric.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
      this.samplePeriodNumeric.Location = new System.Drawing.Point(15, 140);
      this.samplePeriodNumeric.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
      this.samplePeriodNumeric.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
      this.samplePeriodNumeric.Name = "samplePeriodNumeric";
      this.samplePeriodNumeric.Size = new System.Drawing.Size(59, 20);
      this.samplePeriodNumeric.TabIndex = 4;
      this.samplePeriodNumeric.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.samplePeriodNumeric.ValueChanged += new System.EventHandler(this.samplePeriodNumeric_ValueChanged);
      // 
      // OptionsDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(299, 203);
      this.Controls.Add(this.samplePeriodLabel);
      this.Controls.Add(this.samplePeriodNumeric);
      this.Controls.Add(this.cancelButton);
      this.Controls.Add(this.maxSampleRateRadio);
      this.Controls.Add(this.okButton);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.numSampsDisplayNumeric);
      this.Controls.Add(this.numSampsRMSNumeric);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.Name = "OptionsDialog";
      this.Text = "Options";
      ((System.ComponentModel.ISupportInitialize)(this.numSampsRMSNumeric)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numSampsDisplayNumeric)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.samplePeriodNumeric)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.NumericUpDown numSampsRMSNumeric;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.NumericUpDown numSampsDisplayNumeric;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.RadioButton ppmRadio;
    private System.Windows.Forms.RadioButton countsRadio;
    private System.Windows.Forms.RadioButton voltsRadio;
    private System.Windows.Forms.Button okButton;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.CheckBox maxSampleRateRadio;
    private System.Windows.Forms.Label samplePeriodLabel;
    private System.Windows.Forms.NumericUpDown samplePeriodNumeric;
  }
}
