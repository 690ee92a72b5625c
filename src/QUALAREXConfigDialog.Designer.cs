namespace QUALAREX
{
    partial class QUALAREXConfigDialog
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
            this.numSequencesLabel = new System.Windows.Forms.Label();
            this.numSequencesNumeric = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.sequenceHeaderLabel = new System.Windows.Forms.Label();
            this.configHeaderLabel = new System.Windows.Forms.Label();
            this.formatHeaderLabel = new System.Windows.Forms.Label();
            this.gainHeaderLabel = new System.Windows.Forms.Label();
            this.seq0Label = new System.Windows.Forms.Label();
            this.config0Combo = new System.Windows.Forms.ComboBox();
            this.format0Combo = new System.Windows.Forms.ComboBox();
            this.gain0Check = new System.Windows.Forms.CheckBox();
            this.seq1Label = new System.Windows.Forms.Label();
            this.config1Combo = new System.Windows.Forms.ComboBox();
            this.format1Combo = new System.Windows.Forms.ComboBox();
            this.gain1Check = new System.Windows.Forms.CheckBox();
            this.seq2Label = new System.Windows.Forms.Label();
            this.config2Combo = new System.Windows.Forms.ComboBox();
            this.format2Combo = new System.Windows.Forms.ComboBox();
            this.gain2Check = new System.Windows.Forms.CheckBox();
            this.seq3Label = new System.Windows.Forms.Label();
            this.config3Combo = new System.Windows.Forms.ComboBox();
            this.format3Combo = new System.Windows.Forms.ComboBox();
            this.gain3Check = new System.Windows.Forms.CheckBox();
            this.seq4Label = new System.Windows.Forms.Label();
            this.config4Combo = new System.Windows.Forms.ComboBox();
            this.format4Combo = new System.Windows.Forms.ComboBox();
            this.gain4Check = new System.Windows.Forms.CheckBox();
            this.seq5Label = new System.Windows.Forms.Label();
            this.config5Combo = new System.Windows.Forms.ComboBox();
            this.format5Combo = new System.Windows.Forms.ComboBox();
            this.gain5Check = new System.Windows.Forms.CheckBox();
            this.seq6Label = new System.Windows.Forms.Label();
            this.config6Combo = new System.Windows.Forms.ComboBox();
            this.format6Combo = new System.Windows.Forms.ComboBox();
            this.gain6Check = new System.Windows.Forms.CheckBox();
            this.seq7Label = new System.Windows.Forms.Label();
            this.config7Combo = new System.Windows.Forms.ComboBox();
            this.format7Combo = new System.Windows.Forms.ComboBox();
            this.gain7Check = new System.Windows.Forms.CheckBox();
            this.seq8Label = new System.Windows.Forms.Label();
            this.config8Combo = new System.Windows.Forms.ComboBox();
            this.format8Combo = new System.Windows.Forms.ComboBox();
            this.gain8Check = new System.Windows.Forms.CheckBox();
            this.seq9Label = new System.Windows.Forms.Label();
            this.config9Combo = new System.Windows.Forms.ComboBox();
            this.format9Combo = new System.Windows.Forms.ComboBox();
            this.gain9Check = new System.Windows.Forms.CheckBox();
            this.seq10Label = new System.Windows.Forms.Label();
            this.config10Combo = new System.Windows.Forms.ComboBox();
            this.format10Combo = new System.Windows.Forms.ComboBox();
            this.gain10Check = new System.Windows.Forms.CheckBox();
            this.seq11Label = new System.Windows.Forms.Label();
            this.config11Combo = new System.Windows.Forms.ComboBox();
            this.format11Combo = new System.Windows.Forms.ComboBox();
            this.gain11Check = new System.Windows.Forms.CheckBox();
            this.seq12Label = new System.Windows.Forms.Label();
            this.config12Combo = new System.Windows.Forms.ComboBox();
            this.format12Combo = new System.Windows.Forms.ComboBox();
            this.gain12Check = new System.Windows.Forms.CheckBox();
            this.seq13Label = new System.Windows.Forms.Label();
            this.config13Combo = new System.Windows.Forms.ComboBox();
            this.format13Combo = new System.Windows.Forms.ComboBox();
            this.gain13Check = new System.Windows.Forms.CheckBox();
            this.seq14Label = new System.Windows.Forms.Label();
            this.config14Combo = new System.Windows.Forms.ComboBox();
            this.format14Combo = new System.Windows.Forms.ComboBox();
            this.gain14Check = new System.Windows.Forms.CheckBox();
            this.seq15Label = new System.Windows.Forms.Label();
            this.config15Combo = new System.Windows.Forms.ComboBox();
            this.format15Combo = new System.Windows.Forms.ComboBox();
            this.gain15Check = new System.Windows.Forms.CheckBox();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numSequencesNumeric)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // numSequencesLabel
            // 
            this.numSequencesLabel.AutoSize = true;
            this.numSequencesLabel.Location = new System.Drawing.Point(12, 14);
            this.numSequencesLabel.Name = "numSequencesLabel";
            this.numSequencesLabel.Size = new System.Drawing.Size(109, 13);
            this.numSequencesLabel.TabIndex = 0;
            this.numSequencesLabel.Text = "Number of Sequences";
            // 
            // numSequencesNumeric
            // 
            this.numSequencesNumeric.Location = new System.Drawing.Point(127, 12);
            this.numSequencesNumeric.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numSequencesNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numSequencesNumeric.Name = "numSequencesNumeric";
            this.numSequencesNumeric.Size = new System.Drawing.Size(48, 20);
            this.numSequencesNumeric.TabIndex = 1;
            this.numSequencesNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numSequencesNumeric.ValueChanged += new System.EventHandler(this.numSequencesNumeric_ValueChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.sequenceHeaderLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.configHeaderLabel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.formatHeaderLabel, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.gainHeaderLabel, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.seq0Label, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.config0Combo, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.format0Combo, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.gain0Check, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.seq1Label, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.config1Combo, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.format1Combo, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.gain1Check, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.seq2Label, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.config2Combo, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.format2Combo, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.gain2Check, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.seq3Label, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.config3Combo, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.format3Combo, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.gain3Check, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.seq4Label, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.config4Combo, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.format4Combo, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.gain4Check, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.seq5Label, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.config5Combo, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.format5Combo, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.gain5Check, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.seq6Label, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.config6Combo, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.format6Combo, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.gain6Check, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.seq7Label, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.config7Combo, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.format7Combo, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.gain7Check, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.seq8Label, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.config8Combo, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.format8Combo, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.gain8Check, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.seq9Label, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.config9Combo, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.format9Combo, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.gain9Check, 3, 10);
            this.tableLayoutPanel1.Controls.Add(this.seq10Label, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.config10Combo, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.format10Combo, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.gain10Check, 3, 11);
            this.tableLayoutPanel1.Controls.Add(this.seq11Label, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.config11Combo, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.format11Combo, 2, 12);
            this.tableLayoutPanel1.Controls.Add(this.gain11Check, 3, 12);
            this.tableLayoutPanel1.Controls.Add(this.seq12Label, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.config12Combo, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.format12Combo, 2, 13);
            this.tableLayoutPanel1.Controls.Add(this.gain12Check, 3, 13);
            this.tableLayoutPanel1.Controls.Add(this.seq13Label, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.config13Combo, 1, 14);
            this.tableLayoutPanel1.Controls.Add(this.format13Combo, 2, 14);
            this.tableLayoutPanel1.Controls.Add(this.gain13Check, 3, 14);
            this.tableLayoutPanel1.Controls.Add(this.seq14Label, 0, 15);
            this.tableLayoutPanel1.Controls.Add(this.config14Combo, 1, 15);
            this.tableLayoutPanel1.Controls.Add(this.format14Combo, 2, 15);
            this.tableLayoutPanel1.Controls.Add(this.gain14Check, 3, 15);
            this.tableLayoutPanel1.Controls.Add(this.seq15Label, 0, 16);
            this.tableLayoutPanel1.Controls.Add(this.config15Combo, 1, 16);
            this.tableLayoutPanel1.Controls.Add(this.format15Combo, 2, 16);
            this.tableLayoutPanel1.Controls.Add(this.gain15Check, 3, 16);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 38);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 17;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(429, 451);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // sequenceHeaderLabel
            // 
            this.sequenceHeaderLabel.AutoSize = true;
            this.sequenceHeaderLabel.Location = new System.Drawing.Point(3, 3);
            this.sequenceHeaderLabel.Name = "sequenceHeaderLabel";
            this.sequenceHeaderLabel.Size = new System.Drawing.Size(56, 13);
            this.sequenceHeaderLabel.TabIndex = 0;
            this.sequenceHeaderLabel.Text = "Sequence";
            // 
            // configHeaderLabel
            // 
            this.configHeaderLabel.AutoSize = true;
            this.configHeaderLabel.Location = new System.Drawing.Point(65, 3);
            this.configHeaderLabel.Name = "configHeaderLabel";
            this.configHeaderLabel.Size = new System.Drawing.Size(69, 13);
            this.configHeaderLabel.TabIndex = 1;
            this.configHeaderLabel.Text = "Configuration";
            // 
            // formatHeaderLabel
            // 
            this.formatHeaderLabel.AutoSize = true;
            this.formatHeaderLabel.Location = new System.Drawing.Point(161, 3);
            this.formatHeaderLabel.Name = "formatHeaderLabel";
            this.formatHeaderLabel.Size = new System.Drawing.Size(39, 13);
            this.formatHeaderLabel.TabIndex = 2;
            this.formatHeaderLabel.Text = "Format";
            // 
            // gainHeaderLabel
            // 
            this.gainHeaderLabel.AutoSize = true;
            this.gainHeaderLabel.Location = new System.Drawing.Point(337, 3);
            this.gainHeaderLabel.Name = "gainHeaderLabel";
            this.gainHeaderLabel.Size = new System.Drawing.Size(89, 13);
            this.gainHeaderLabel.TabIndex = 3;
            this.gainHeaderLabel.Text = "Gain Compression";
            // 
            // seq0Label
            // 
            this.seq0Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seq0Label.AutoSize = true;
            this.seq0Label.Location = new System.Drawing.Point(3, 26);
            this.seq0Label.Name = "seq0Label";
            this.seq0Label.Size = new System.Drawing.Size(13, 13);
            this.seq0Label.TabIndex = 4;
            this.seq0Label.Text = "0";
            // 
            // config0Combo
            // 
            this.config0Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.config0Combo.FormattingEnabled = true;
            this.config0Combo.Location = new System.Drawing.Point(65, 22);
            this.config0Combo.Name = "config0Combo";
            this.config0Combo.Size = new System.Drawing.Size(90, 21);
            this.config0Combo.TabIndex = 5;
            // 
            // format0Combo
            // 
            this.format0Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.format0Combo.FormattingEnabled = true;
            this.format0Combo.Location = new System.Drawing.Point(161, 22);
            this.format0Combo.Name = "format0Combo";
            this.format0Combo.Size = new System.Drawing.Size(170, 21);
            this.format0Combo.TabIndex = 6;
            // 
            // gain0Check
            // 
            this.gain0Check.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gain0Check.AutoSize = true;
            this.gain0Check.Location = new System.Drawing.Point(374, 25);
            this.gain0Check.Name = "gain0Check";
            this.gain0Check.Size = new System.Drawing.Size(15, 14);
            this.gain0Check.TabIndex = 7;
            this.gain0Check.UseVisualStyleBackColor = true;
            // 
            // seq1Label
            // 
            this.seq1Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seq1Label.AutoSize = true;
            this.seq1Label.Location = new System.Drawing.Point(3, 53);
            this.seq1Label.Name = "seq1Label";
            this.seq1Label.Size = new System.Drawing.Size(13, 13);
            this.seq1Label.TabIndex = 8;
            this.seq1Label.Text = "1";
            // 
            // config1Combo
            // 
            this.config1Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.config1Combo.FormattingEnabled = true;
            this.config1Combo.Location = new System.Drawing.Point(65, 49);
            this.config1Combo.Name = "config1Combo";
            this.config1Combo.Size = new System.Drawing.Size(90, 21);
            this.config1Combo.TabIndex = 9;
            // 
            // format1Combo
            // 
            this.format1Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.format1Combo.FormattingEnabled = true;
            this.format1Combo.Location = new System.Drawing.Point(161, 49);
            this.format1Combo.Name = "format1Combo";
            this.format1Combo.Size = new System.Drawing.Size(170, 21);
            this.format1Combo.TabIndex = 10;
            // 
            // gain1Check
            // 
            this.gain1Check.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gain1Check.AutoSize = true;
            this.gain1Check.Location = new System.Drawing.Point(374, 52);
            this.gain1Check.Name = "gain1Check";
            this.gain1Check.Size = new System.Drawing.Size(15, 14);
            this.gain1Check.TabIndex = 11;
            this.gain1Check.UseVisualStyleBackColor = true;
            // 
            // seq2Label
            // 
            this.seq2Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seq2Label.AutoSize = true;
            this.seq2Label.Location = new System.Drawing.Point(3, 80);
            this.seq2Label.Name = "seq2Label";
            this.seq2Label.Size = new System.Drawing.Size(13, 13);
            this.seq2Label.TabIndex = 12;
            this.seq2Label.Text = "2";
            // 
            // config2Combo
            // 
            this.config2Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.config2Combo.FormattingEnabled = true;
            this.config2Combo.Location = new System.Drawing.Point(65, 76);
            this.config2Combo.Name = "config2Combo";
            this.config2Combo.Size = new System.Drawing.Size(90, 21);
            this.config2Combo.TabIndex = 13;
            // 
            // format2Combo
            // 
            this.format2Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.format2Combo.FormattingEnabled = true;
            this.format2Combo.Location = new System.Drawing.Point(161, 76);
            this.format2Combo.Name = "format2Combo";
            this.format2Combo.Size = new System.Drawing.Size(170, 21);
            this.format2Combo.TabIndex = 14;
            // 
            // gain2Check
            // 
            this.gain2Check.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gain2Check.AutoSize = true;
            this.gain2Check.Location = new System.Drawing.Point(374, 79);
            this.gain2Check.Name = "gain2Check";
            this.gain2Check.Size = new System.Drawing.Size(15, 14);
            this.gain2Check.TabIndex = 15;
            this.gain2Check.UseVisualStyleBackColor = true;
            // 
            // seq3Label
            // 
            this.seq3Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seq3Label.AutoSize = true;
            this.seq3Label.Location = new System.Drawing.Point(3, 107);
            this.seq3Label.Name = "seq3Label";
            this.seq3Label.Size = new System.Drawing.Size(13, 13);
            this.seq3Label.TabIndex = 16;
            this.seq3Label.Text = "3";
            // 
            // config3Combo
            // 
            this.config3Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.config3Combo.FormattingEnabled = true;
            this.config3Combo.Location = new System.Drawing.Point(65, 103);
            this.config3Combo.Name = "config3Combo";
            this.config3Combo.Size = new System.Drawing.Size(90, 21);
            this.config3Combo.TabIndex = 17;
            // 
            // format3Combo
            // 
            this.format3Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.format3Combo.FormattingEnabled = true;
            this.format3Combo.Location = new System.Drawing.Point(161, 103);
            this.format3Combo.Name = "format3Combo";
            this.format3Combo.Size = new System.Drawing.Size(170, 21);
            this.format3Combo.TabIndex = 18;
            // 
            // gain3Check
            // 
            this.gain3Check.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gain3Check.AutoSize = true;
            this.gain3Check.Location = new System.Drawing.Point(374, 106);
            this.gain3Check.Name = "gain3Check";
            this.gain3Check.Size = new System.Drawing.Size(15, 14);
            this.gain3Check.TabIndex = 19;
            this.gain3Check.UseVisualStyleBackColor = true;
            // 
            // seq4Label
            // 
            this.seq4Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seq4Label.AutoSize = true;
            this.seq4Label.Location = new System.Drawing.Point(3, 134);
            this.seq4Label.Name = "seq4Label";
            this.seq4Label.Size = new System.Drawing.Size(13, 13);
            this.seq4Label.TabIndex = 20;
            this.seq4Label.Text = "4";
            // 
            // config4Combo
            // 
            this.config4Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.config4Combo.FormattingEnabled = true;
            this.config4Combo.Location = new System.Drawing.Point(65, 130);
            this.config4Combo.Name = "config4Combo";
            this.config4Combo.Size = new System.Drawing.Size(90, 21);
            this.config4Combo.TabIndex = 21;
            // 
            // format4Combo
            // 
            this.format4Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.format4Combo.FormattingEnabled = true;
            this.format4Combo.Location = new System.Drawing.Point(161, 130);
            this.format4Combo.Name = "format4Combo";
            this.format4Combo.Size = new System.Drawing.Size(170, 21);
            this.format4Combo.TabIndex = 22;
            // 
            // gain4Check
            // 
            this.gain4Check.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gain4Check.AutoSize = true;
            this.gain4Check.Location = new System.Drawing.Point(374, 133);
            this.gain4Check.Name = "gain4Check";
            this.gain4Check.Size = new System.Drawing.Size(15, 14);
            this.gain4Check.TabIndex = 23;
            this.gain4Check.UseVisualStyleBackColor = true;
            // 
            // seq5Label
            // 
            this.seq5Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seq5Label.AutoSize = true;
            this.seq5Label.Location = new System.Drawing.Point(3, 161);
            this.seq5Label.Name = "seq5Label";
            this.seq5Label.Size = new System.Drawing.Size(13, 13);
            this.seq5Label.TabIndex = 24;
            this.seq5Label.Text = "5";
            // 
            // config5Combo
            // 
            this.config5Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.config5Combo.FormattingEnabled = true;
            this.config5Combo.Location = new System.Drawing.Point(65, 157);
            this.config5Combo.Name = "config5Combo";
            this.config5Combo.Size = new System.Drawing.Size(90, 21);
            this.config5Combo.TabIndex = 25;
            // 
            // format5Combo
            // 
            this.format5Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.format5Combo.FormattingEnabled = true;
            this.format5Combo.Location = new System.Drawing.Point(161, 157);
            this.format5Combo.Name = "format5Combo";
            this.format5Combo.Size = new System.Drawing.Size(170, 21);
            this.format5Combo.TabIndex = 26;
            // 
            // gain5Check
            // 
            this.gain5Check.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gain5Check.AutoSize = true;
            this.gain5Check.Location = new System.Drawing.Point(374, 160);
            this.gain5Check.Name = "gain5Check";
            this.gain5Check.Size = new System.Drawing.Size(15, 14);
            this.gain5Check.TabIndex = 27;
            this.gain5Check.UseVisualStyleBackColor = true;
            // 
            // seq6Label
            // 
            this.seq6Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seq6Label.AutoSize = true;
            this.seq6Label.Location = new System.Drawing.Point(3, 188);
            this.seq6Label.Name = "seq6Label";
            this.seq6Label.Size = new System.Drawing.Size(13, 13);
            this.seq6Label.TabIndex = 28;
            this.seq6Label.Text = "6";
            // 
            // config6Combo
            // 
            this.config6Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.config6Combo.FormattingEnabled = true;
            this.config6Combo.Location = new System.Drawing.Point(65, 184);
            this.config6Combo.Name = "config6Combo";
            this.config6Combo.Size = new System.Drawing.Size(90, 21);
            this.config6Combo.TabIndex = 29;
            // 
            // format6Combo
            // 
            this.format6Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.format6Combo.FormattingEnabled = true;
            this.format6Combo.Location = new System.Drawing.Point(161, 184);
            this.format6Combo.Name = "format6Combo";
            this.format6Combo.Size = new System.Drawing.Size(170, 21);
            this.format6Combo.TabIndex = 30;
            // 
            // gain6Check
            // 
            this.gain6Check.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gain6Check.AutoSize = true;
            this.gain6Check.Location = new System.Drawing.Point(374, 187);
            this.gain6Check.Name = "gain6Check";
            this.gain6Check.Size = new System.Drawing.Size(15, 14);
            this.gain6Check.TabIndex = 31;
            this.gain6Check.UseVisualStyleBackColor = true;
            // 
            // seq7Label
            // 
            this.seq7Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seq7Label.AutoSize = true;
            this.seq7Label.Location = new System.Drawing.Point(3, 215);
            this.seq7Label.Name = "seq7Label";
            this.seq7Label.Size = new System.Drawing.Size(13, 13);
            this.seq7Label.TabIndex = 32;
            this.seq7Label.Text = "7";
            // 
            // config7Combo
            // 
            this.config7Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.config7Combo.FormattingEnabled = true;
            this.config7Combo.Location = new System.Drawing.Point(65, 211);
            this.config7Combo.Name = "config7Combo";
            this.config7Combo.Size = new System.Drawing.Size(90, 21);
            this.config7Combo.TabIndex = 33;
            // 
            // format7Combo
            // 
            this.format7Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.format7Combo.FormattingEnabled = true;
            this.format7Combo.Location = new System.Drawing.Point(161, 211);
            this.format7Combo.Name = "format7Combo";
            this.format7Combo.Size = new System.Drawing.Size(170, 21);
            this.format7Combo.TabIndex = 34;
            // 
            // gain7Check
            // 
            this.gain7Check.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gain7Check.AutoSize = true;
            this.gain7Check.Location = new System.Drawing.Point(374, 214);
            this.gain7Check.Name = "gain7Check";
            this.gain7Check.Size = new System.Drawing.Size(15, 14);
            this.gain7Check.TabIndex = 35;
            this.gain7Check.UseVisualStyleBackColor = true;
            // 
            // seq8Label
            // 
            this.seq8Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seq8Label.AutoSize = true;
            this.seq8Label.Location = new System.Drawing.Point(3, 242);
            this.seq8Label.Name = "seq8Label";
            this.seq8Label.Size = new System.Drawing.Size(13, 13);
            this.seq8Label.TabIndex = 36;
            this.seq8Label.Text = "8";
            // 
            // config8Combo
            // 
            this.config8Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.config8Combo.FormattingEnabled = true;
            this.config8Combo.Location = new System.Drawing.Point(65, 238);
            this.config8Combo.Name = "config8Combo";
            this.config8Combo.Size = new System.Drawing.Size(90, 21);
            this.config8Combo.TabIndex = 37;
            // 
            // format8Combo
            // 
            this.format8Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.format8Combo.FormattingEnabled = true;
            this.format8Combo.Location = new System.Drawing.Point(161, 238);
            this.format8Combo.Name = "format8Combo";
            this.format8Combo.Size = new System.Drawing.Size(170, 21);
            this.format8Combo.TabIndex = 38;
            // 
            // gain8Check
            // 
            this.gain8Check.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gain8Check.AutoSize = true;
            this.gain8Check.Location = new System.Drawing.Point(374, 241);
            this.gain8Check.Name = "gain8Check";
            this.gain8Check.Size = new System.Drawing.Size(15, 14);
            this.gain8Check.TabIndex = 39;
            this.gain8Check.UseVisualStyleBackColor = true;
            // 
            // seq9Label
            // 
            this.seq9Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seq9Label.AutoSize = true;
            this.seq9Label.Location = new System.Drawing.Point(3, 269);
            this.seq9Label.Name = "seq9Label";
            this.seq9Label.Size = new System.Drawing.Size(13, 13);
            this.seq9Label.TabIndex = 40;
            this.seq9Label.Text = "9";
            // 
            // config9Combo
            // 
            this.config9Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.config9Combo.FormattingEnabled = true;
            this.config9Combo.Location = new System.Drawing.Point(65, 265);
            this.config9Combo.Name = "config9Combo";
            this.config9Combo.Size = new System.Drawing.Size(90, 21);
            this.config9Combo.TabIndex = 41;
            // 
            // format9Combo
            // 
            this.format9Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.format9Combo.FormattingEnabled = true;
            this.format9Combo.Location = new System.Drawing.Point(161, 265);
            this.format9Combo.Name = "format9Combo";
            this.format9Combo.Size = new System.Drawing.Size(170, 21);
            this.format9Combo.TabIndex = 42;
            // 
            // gain9Check
            // 
            this.gain9Check.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gain9Check.AutoSize = true;
            this.gain9Check.Location = new System.Drawing.Point(374, 268);
            this.gain9Check.Name = "gain9Check";
            this.gain9Check.Size = new System.Drawing.Size(15, 14);
            this.gain9Check.TabIndex = 43;
            this.gain9Check.UseVisualStyleBackColor = true;
            // 
            // seq10Label
            // 
            this.seq10Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seq10Label.AutoSize = true;
            this.seq10Label.Location = new System.Drawing.Point(3, 296);
            this.seq10Label.Name = "seq10Label";
            this.seq10Label.Size = new System.Drawing.Size(19, 13);
            this.seq10Label.TabIndex = 44;
            this.seq10Label.Text = "10";
            // 
            // config10Combo
            // 
            this.config10Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.config10Combo.FormattingEnabled = true;
            this.config10Combo.Location = new System.Drawing.Point(65, 292);
            this.config10Combo.Name = "config10Combo";
            this.config10Combo.Size = new System.Drawing.Size(90, 21);
            this.config10Combo.TabIndex = 45;
            // 
            // format10Combo
            // 
            this.format10Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.format10Combo.FormattingEnabled = true;
            this.format10Combo.Location = new System.Drawing.Point(161, 292);
            this.format10Combo.Name = "format10Combo";
            this.format10Combo.Size = new System.Drawing.Size(170, 21);
            this.format10Combo.TabIndex = 46;
            // 
            // gain10Check
            // 
            this.gain10Check.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gain10Check.AutoSize = true;
            this.gain10Check.Location = new System.Drawing.Point(374, 295);
            this.gain10Check.Name = "gain10Check";
            this.gain10Check.Size = new System.Drawing.Size(15, 14);
            this.gain10Check.TabIndex = 47;
            this.gain10Check.UseVisualStyleBackColor = true;
            // 
            // seq11Label
            // 
            this.seq11Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seq11Label.AutoSize = true;
            this.seq11Label.Location = new System.Drawing.Point(3, 323);
            this.seq11Label.Name = "seq11Label";
            this.seq11Label.Size = new System.Drawing.Size(19, 13);
            this.seq11Label.TabIndex = 48;
            this.seq11Label.Text = "11";
            // 
            // config11Combo
            // 
            this.config11Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.config11Combo.FormattingEnabled = true;
            this.config11Combo.Location = new System.Drawing.Point(65, 319);
            this.config11Combo.Name = "config11Combo";
            this.config11Combo.Size = new System.Drawing.Size(90, 21);
            this.config11Combo.TabIndex = 49;
            // 
            // format11Combo
            // 
            this.format11Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.format11Combo.FormattingEnabled = true;
            this.format11Combo.Location = new System.Drawing.Point(161, 319);
            this.format11Combo.Name = "format11Combo";
            this.format11Combo.Size = new System.Drawing.Size(170, 21);
            this.format11Combo.TabIndex = 50;
            // 
            // gain11Check
            // 
            this.gain11Check.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gain11Check.AutoSize = true;
            this.gain11Check.Location = new System.Drawing.Point(374, 322);
            this.gain11Check.Name = "gain11Check";
            this.gain11Check.Size = new System.Drawing.Size(15, 14);
            this.gain11Check.TabIndex = 51;
            this.gain11Check.UseVisualStyleBackColor = true;
            // 
            // seq12Label
            // 
            this.seq12Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seq12Label.AutoSize = true;
            this.seq12Label.Location = new System.Drawing.Point(3, 350);
            this.seq12Label.Name = "seq12Label";
            this.seq12Label.Size = new System.Drawing.Size(19, 13);
            this.seq12Label.TabIndex = 52;
            this.seq12Label.Text = "12";
            // 
            // config12Combo
            // 
            this.config12Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.config12Combo.FormattingEnabled = true;
            this.config12Combo.Location = new System.Drawing.Point(65, 346);
            this.config12Combo.Name = "config12Combo";
            this.config12Combo.Size = new System.Drawing.Size(90, 21);
            this.config12Combo.TabIndex = 53;
            // 
            // format12Combo
            // 
            this.format12Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.format12Combo.FormattingEnabled = true;
            this.format12Combo.Location = new System.Drawing.Point(161, 346);
            this.format12Combo.Name = "format12Combo";
            this.format12Combo.Size = new System.Drawing.Size(170, 21);
            this.format12Combo.TabIndex = 54;
            // 
            // gain12Check
            // 
            this.gain12Check.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gain12Check.AutoSize = true;
            this.gain12Check.Location = new System.Drawing.Point(374, 349);
            this.gain12Check.Name = "gain12Check";
            this.gain12Check.Size = new System.Drawing.Size(15, 14);
            this.gain12Check.TabIndex = 55;
            this.gain12Check.UseVisualStyleBackColor = true;
            // 
            // seq13Label
            // 
            this.seq13Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seq13Label.AutoSize = true;
            this.seq13Label.Location = new System.Drawing.Point(3, 377);
            this.seq13Label.Name = "seq13Label";
            this.seq13Label.Size = new System.Drawing.Size(19, 13);
            this.seq13Label.TabIndex = 56;
            this.seq13Label.Text = "13";
            // 
            // config13Combo
            // 
            this.config13Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.config13Combo.FormattingEnabled = true;
            this.config13Combo.Location = new System.Drawing.Point(65, 373);
            this.config13Combo.Name = "config13Combo";
            this.config13Combo.Size = new System.Drawing.Size(90, 21);
            this.config13Combo.TabIndex = 57;
            // 
            // format13Combo
            // 
            this.format13Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.format13Combo.FormattingEnabled = true;
            this.format13Combo.Location = new System.Drawing.Point(161, 373);
            this.format13Combo.Name = "format13Combo";
            this.format13Combo.Size = new System.Drawing.Size(170, 21);
            this.format13Combo.TabIndex = 58;
            // 
            // gain13Check
            // 
            this.gain13Check.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gain13Check.AutoSize = true;
            this.gain13Check.Location = new System.Drawing.Point(374, 376);
            this.gain13Check.Name = "gain13Check";
            this.gain13Check.Size = new System.Drawing.Size(15, 14);
            this.gain13Check.TabIndex = 59;
            this.gain13Check.UseVisualStyleBackColor = true;
            // 
            // seq14Label
            // 
            this.seq14Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seq14Label.AutoSize = true;
            this.seq14Label.Location = new System.Drawing.Point(3, 404);
            this.seq14Label.Name = "seq14Label";
            this.seq14Label.Size = new System.Drawing.Size(19, 13);
            this.seq14Label.TabIndex = 60;
            this.seq14Label.Text = "14";
            // 
            // config14Combo
            // 
            this.config14Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.config14Combo.FormattingEnabled = true;
            this.config14Combo.Location = new System.Drawing.Point(65, 400);
            this.config14Combo.Name = "config14Combo";
            this.config14Combo.Size = new System.Drawing.Size(90, 21);
            this.config14Combo.TabIndex = 61;
            // 
            // format14Combo
            // 
            this.format14Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.format14Combo.FormattingEnabled = true;
            this.format14Combo.Location = new System.Drawing.Point(161, 400);
            this.format14Combo.Name = "format14Combo";
            this.format14Combo.Size = new System.Drawing.Size(170, 21);
            this.format14Combo.TabIndex = 62;
            // 
            // gain14Check
            // 
            this.gain14Check.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gain14Check.AutoSize = true;
            this.gain14Check.Location = new System.Drawing.Point(374, 403);
            this.gain14Check.Name = "gain14Check";
            this.gain14Check.Size = new System.Drawing.Size(15, 14);
            this.gain14Check.TabIndex = 63;
            this.gain14Check.UseVisualStyleBackColor = true;
            // 
            // seq15Label
            // 
            this.seq15Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seq15Label.AutoSize = true;
            this.seq15Label.Location = new System.Drawing.Point(3, 431);
            this.seq15Label.Name = "seq15Label";
            this.seq15Label.Size = new System.Drawing.Size(19, 13);
            this.seq15Label.TabIndex = 64;
            this.seq15Label.Text = "15";
            // 
            // config15Combo
            // 
            this.config15Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.config15Combo.FormattingEnabled = true;
            this.config15Combo.Location = new System.Drawing.Point(65, 427);
            this.config15Combo.Name = "config15Combo";
            this.config15Combo.Size = new System.Drawing.Size(90, 21);
            this.config15Combo.TabIndex = 65;
            // 
            // format15Combo
            // 
            this.format15Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.format15Combo.FormattingEnabled = true;
            this.format15Combo.Location = new System.Drawing.Point(161, 427);
            this.format15Combo.Name = "format15Combo";
            this.format15Combo.Size = new System.Drawing.Size(170, 21);
            this.format15Combo.TabIndex = 66;
            // 
            // gain15Check
            // 
            this.gain15Check.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gain15Check.AutoSize = true;
            this.gain15Check.Location = new System.Drawing.Point(374, 430);
            this.gain15Check.Name = "gain15Check";
            this.gain15Check.Size = new System.Drawing.Size(15, 14);
            this.gain15Check.TabIndex = 67;
            this.gain15Check.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(285, 500);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(366, 500);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // QUALAREXConfigDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 535);
            this.Controls.Add(this.numSequencesLabel);
            this.Controls.Add(this.numSequencesNumeric);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QUALAREXConfigDialog";
            this.Text = "Sequence Config";
            this.Load += new System.EventHandler(this.QUALAREXConfigDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numSequencesNumeric)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label numSequencesLabel;
        private System.Windows.Forms.NumericUpDown numSequencesNumeric;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label sequenceHeaderLabel;
        private System.Windows.Forms.Label configHeaderLabel;
        private System.Windows.Forms.Label formatHeaderLabel;
        private System.Windows.Forms.Label gainHeaderLabel;
        private System.Windows.Forms.Label seq0Label;
        private System.Windows.Forms.ComboBox config0Combo;
        private System.Windows.Forms.ComboBox format0Combo;
        private System.Windows.Forms.CheckBox gain0Check;
        private System.Windows.Forms.Label seq1Label;
        private System.Windows.Forms.ComboBox config1Combo;
        private System.Windows.Forms.ComboBox format1Combo;
        private System.Windows.Forms.CheckBox gain1Check;
        private System.Windows.Forms.Label seq2Label;
        private System.Windows.Forms.ComboBox config2Combo;
        private System.Windows.Forms.ComboBox format2Combo;
        private System.Windows.Forms.CheckBox gain2Check;
        private System.Windows.Forms.Label seq3Label;
        private System.Windows.Forms.ComboBox config3Combo;
        private System.Windows.Forms.ComboBox format3Combo;
        private System.Windows.Forms.CheckBox gain3Check;
        private System.Windows.Forms.Label seq4Label;
        private System.Windows.Forms.ComboBox config4Combo;
        private System.Windows.Forms.ComboBox format4Combo;
        private System.Windows.Forms.CheckBox gain4Check;
        private System.Windows.Forms.Label seq5Label;
        private System.Windows.Forms.ComboBox config5Combo;
        private System.Windows.Forms.ComboBox format5Combo;
        private System.Windows.Forms.CheckBox gain5Check;
        private System.Windows.Forms.Label seq6Label;
        private System.Windows.Forms.ComboBox config6Combo;
        private System.Windows.Forms.ComboBox format6Combo;
        private System.Windows.Forms.CheckBox gain6Check;
        private System.Windows.Forms.Label seq7Label;
        private System.Windows.Forms.ComboBox config7Combo;
        private System.Windows.Forms.ComboBox format7Combo;
        private System.Windows.Forms.CheckBox gain7Check;
        private System.Windows.Forms.Label seq8Label;
        private System.Windows.Forms.ComboBox config8Combo;
        private System.Windows.Forms.ComboBox format8Combo;
        private System.Windows.Forms.CheckBox gain8Check;
        private System.Windows.Forms.Label seq9Label;
        private System.Windows.Forms.ComboBox config9Combo;
        private System.Windows.Forms.ComboBox format9Combo;
        private System.Windows.Forms.CheckBox gain9Check;
        private System.Windows.Forms.Label seq10Label;
        private System.Windows.Forms.ComboBox config10Combo;
        private System.Windows.Forms.ComboBox format10Combo;
        private System.Windows.Forms.CheckBox gain10Check;
        private System.Windows.Forms.Label seq11Label;
        private System.Windows.Forms.ComboBox config11Combo;
        private System.Windows.Forms.ComboBox format11Combo;
        private System.Windows.Forms.CheckBox gain11Check;
        private System.Windows.Forms.Label seq12Label;
        private System.Windows.Forms.ComboBox config12Combo;
        private System.Windows.Forms.ComboBox format12Combo;
        private System.Windows.Forms.CheckBox gain12Check;
        private System.Windows.Forms.Label seq13Label;
        private System.Windows.Forms.ComboBox config13Combo;
        private System.Windows.Forms.ComboBox format13Combo;
        private System.Windows.Forms.CheckBox gain13Check;
        private System.Windows.Forms.Label seq14Label;
        private System.Windows.Forms.ComboBox config14Combo;
        private System.Windows.Forms.ComboBox format14Combo;
        private System.Windows.Forms.CheckBox gain14Check;
        private System.Windows.Forms.Label seq15Label;
        private System.Windows.Forms.ComboBox config15Combo;
        private System.Windows.Forms.ComboBox format15Combo;
        private System.Windows.Forms.CheckBox gain15Check;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
    }
}
