namespace QUALAREX
{
    partial class OBDEREN2335ConfigDialog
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
            this.channelHeaderLabel = new System.Windows.Forms.Label();
            this.spanHeaderLabel = new System.Windows.Forms.Label();
            this.seq0Label = new System.Windows.Forms.Label();
            this.channel0Combo = new System.Windows.Forms.ComboBox();
            this.span0Combo = new System.Windows.Forms.ComboBox();
            this.seq1Label = new System.Windows.Forms.Label();
            this.channel1Combo = new System.Windows.Forms.ComboBox();
            this.span1Combo = new System.Windows.Forms.ComboBox();
            this.seq2Label = new System.Windows.Forms.Label();
            this.channel2Combo = new System.Windows.Forms.ComboBox();
            this.span2Combo = new System.Windows.Forms.ComboBox();
            this.seq3Label = new System.Windows.Forms.Label();
            this.channel3Combo = new System.Windows.Forms.ComboBox();
            this.span3Combo = new System.Windows.Forms.ComboBox();
            this.seq4Label = new System.Windows.Forms.Label();
            this.channel4Combo = new System.Windows.Forms.ComboBox();
            this.span4Combo = new System.Windows.Forms.ComboBox();
            this.seq5Label = new System.Windows.Forms.Label();
            this.channel5Combo = new System.Windows.Forms.ComboBox();
            this.span5Combo = new System.Windows.Forms.ComboBox();
            this.seq6Label = new System.Windows.Forms.Label();
            this.channel6Combo = new System.Windows.Forms.ComboBox();
            this.span6Combo = new System.Windows.Forms.ComboBox();
            this.seq7Label = new System.Windows.Forms.Label();
            this.channel7Combo = new System.Windows.Forms.ComboBox();
            this.span7Combo = new System.Windows.Forms.ComboBox();
            this.seq8Label = new System.Windows.Forms.Label();
            this.channel8Combo = new System.Windows.Forms.ComboBox();
            this.span8Combo = new System.Windows.Forms.ComboBox();
            this.seq9Label = new System.Windows.Forms.Label();
            this.channel9Combo = new System.Windows.Forms.ComboBox();
            this.span9Combo = new System.Windows.Forms.ComboBox();
            this.seq10Label = new System.Windows.Forms.Label();
            this.channel10Combo = new System.Windows.Forms.ComboBox();
            this.span10Combo = new System.Windows.Forms.ComboBox();
            this.seq11Label = new System.Windows.Forms.Label();
            this.channel11Combo = new System.Windows.Forms.ComboBox();
            this.span11Combo = new System.Windows.Forms.ComboBox();
            this.seq12Label = new System.Windows.Forms.Label();
            this.channel12Combo = new System.Windows.Forms.ComboBox();
            this.span12Combo = new System.Windows.Forms.ComboBox();
            this.seq13Label = new System.Windows.Forms.Label();
            this.channel13Combo = new System.Windows.Forms.ComboBox();
            this.span13Combo = new System.Windows.Forms.ComboBox();
            this.seq14Label = new System.Windows.Forms.Label();
            this.channel14Combo = new System.Windows.Forms.ComboBox();
            this.span14Combo = new System.Windows.Forms.ComboBox();
            this.seq15Label = new System.Windows.Forms.Label();
            this.channel15Combo = new System.Windows.Forms.ComboBox();
            this.span15Combo = new System.Windows.Forms.ComboBox();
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
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.sequenceHeaderLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.channelHeaderLabel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.spanHeaderLabel, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.seq0Label, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.channel0Combo, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.span0Combo, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.seq1Label, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.channel1Combo, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.span1Combo, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.seq2Label, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.channel2Combo, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.span2Combo, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.seq3Label, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.channel3Combo, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.span3Combo, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.seq4Label, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.channel4Combo, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.span4Combo, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.seq5Label, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.channel5Combo, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.span5Combo, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.seq6Label, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.channel6Combo, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.span6Combo, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.seq7Label, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.channel7Combo, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.span7Combo, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.seq8Label, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.channel8Combo, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.span8Combo, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.seq9Label, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.channel9Combo, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.span9Combo, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.seq10Label, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.channel10Combo, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.span10Combo, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.seq11Label, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.channel11Combo, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.span11Combo, 2, 12);
            this.tableLayoutPanel1.Controls.Add(this.seq12Label, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.channel12Combo, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.span12Combo, 2, 13);
            this.tableLayoutPanel1.Controls.Add(this.seq13Label, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.channel13Combo, 1, 14);
            this.tableLayoutPanel1.Controls.Add(this.span13Combo, 2, 14);
            this.tableLayoutPanel1.Controls.Add(this.seq14Label, 0, 15);
            this.tableLayoutPanel1.Controls.Add(this.channel14Combo, 1, 15);
            this.tableLayoutPanel1.Controls.Add(this.span14Combo, 2, 15);
            this.tableLayoutPanel1.Controls.Add(this.seq15Label, 0, 16);
            this.tableLayoutPanel1.Controls.Add(this.channel15Combo, 1, 16);
            this.tableLayoutPanel1.Controls.Add(this.span15Combo, 2, 16);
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(347, 451);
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
            // channelHeaderLabel
            // 
            this.channelHeaderLabel.AutoSize = true;
            this.channelHeaderLabel.Location = new System.Drawing.Point(65, 3);
            this.channelHeaderLabel.Name = "channelHeaderLabel";
            this.channelHeaderLabel.Size = new System.Drawing.Size(46, 13);
            this.channelHeaderLabel.TabIndex = 1;
            this.channelHeaderLabel.Text = "Channel";
            // 
            // spanHeaderLabel
            // 
            this.spanHeaderLabel.AutoSize = true;
            this.spanHeaderLabel.Location = new System.Drawing.Point(161, 3);
            this.spanHeaderLabel.Name = "spanHeaderLabel";
            this.spanHeaderLabel.Size = new System.Drawing.Size(48, 13);
            this.spanHeaderLabel.TabIndex = 2;
            this.spanHeaderLabel.Text = "SoftSpan";
            // 
            // seq0Label
            // 
            this.seq0Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seq0Label.AutoSize = true;
            this.seq0Label.Location = new System.Drawing.Point(3, 26);
            this.seq0Label.Name = "seq0Label";
            this.seq0Label.Size = new System.Drawing.Size(13, 13);
            this.seq0Label.TabIndex = 3;
            this.seq0Label.Text = "0";
            // 
            // channel0Combo
            // 
            this.channel0Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.channel0Combo.FormattingEnabled = true;
            this.channel0Combo.Location = new System.Drawing.Point(65, 22);
            this.channel0Combo.Name = "channel0Combo";
            this.channel0Combo.Size = new System.Drawing.Size(90, 21);
            this.channel0Combo.TabIndex = 4;
            // 
            // span0Combo
            // 
            this.span0Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.span0Combo.FormattingEnabled = true;
            this.span0Combo.Location = new System.Drawing.Point(161, 22);
            this.span0Combo.Name = "span0Combo";
            this.span0Combo.Size = new System.Drawing.Size(183, 21);
            this.span0Combo.TabIndex = 5;
            // 
            // seq1Label
            // 
            this.seq1Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seq1Label.AutoSize = true;
            this.seq1Label.Location = new System.Drawing.Point(3, 53);
            this.seq1Label.Name = "seq1Label";
            this.seq1Label.Size = new System.Drawing.Size(13, 13);
            this.seq1Label.TabIndex = 6;
            this.seq1Label.Text = "1";
            // 
            // channel1Combo
            // 
            this.channel1Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.channel1Combo.FormattingEnabled = true;
            this.channel1Combo.Location = new System.Drawing.Point(65, 49);
            this.channel1Combo.Name = "channel1Combo";
            this.channel1Combo.Size = new System.Drawing.Size(90, 21);
            this.channel1Combo.TabIndex = 7;
            // 
            // span1Combo
            // 
            this.span1Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.span1Combo.FormattingEnabled = true;
            this.span1Combo.Location = new System.Drawing.Point(161, 49);
            this.span1Combo.Name = "span1Combo";
            this.span1Combo.Size = new System.Drawing.Size(183, 21);
            this.span1Combo.TabIndex = 8;
            // 
            // seq2Label
            // 
            this.seq2Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seq2Label.AutoSize = true;
            this.seq2Label.Location = new System.Drawing.Point(3, 80);
            this.seq2Label.Name = "seq2Label";
            this.seq2Label.Size = new System.Drawing.Size(13, 13);
            this.seq2Label.TabIndex = 9;
            this.seq2Label.Text = "2";
            // 
            // channel2Combo
            // 
            this.channel2Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.channel2Combo.FormattingEnabled = true;
            this.channel2Combo.Location = new System.Drawing.Point(65, 76);
            this.channel2Combo.Name = "channel2Combo";
            this.channel2Combo.Size = new System.Drawing.Size(90, 21);
            this.channel2Combo.TabIndex = 10;
            // 
            // span2Combo
            // 
            this.span2Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.span2Combo.FormattingEnabled = true;
            this.span2Combo.Location = new System.Drawing.Point(161, 76);
            this.span2Combo.Name = "span2Combo";
            this.span2Combo.Size = new System.Drawing.Size(183, 21);
            this.span2Combo.TabIndex = 11;
            // 
            // seq3Label
            // 
            this.seq3Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seq3Label.AutoSize = true;
            this.seq3Label.Location = new System.Drawing.Point(3, 107);
            this.seq3Label.Name = "seq3Label";
            this.seq3Label.Size = new System.Drawing.Size(13, 13);
            this.seq3Label.TabIndex = 12;
            this.seq3Label.Text = "3";
            // 
            // channel3Combo
            // 
            this.channel3Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.channel3Combo.FormattingEnabled = true;
            this.channel3Combo.Location = new System.Drawing.Point(65, 103);
            this.channel3Combo.Name = "channel3Combo";
            this.channel3Combo.Size = new System.Drawing.Size(90, 21);
            this.channel3Combo.TabIndex = 13;
            // 
            // span3Combo
            // 
            this.span3Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.span3Combo.FormattingEnabled = true;
            this.span3Combo.Location = new System.Drawing.Point(161, 103);
            this.span3Combo.Name = "span3Combo";
            this.span3Combo.Size = new System.Drawing.Size(183, 21);
            this.span3Combo.TabIndex = 14;
            // 
            // seq4Label
            // 
            this.seq4Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seq4Label.AutoSize = true;
            this.seq4Label.Location = new System.Drawing.Point(3, 134);
            this.seq4Label.Name = "seq4Label";
            this.seq4Label.Size = new System.Drawing.Size(13, 13);
            this.seq4Label.TabIndex = 15;
            this.seq4Label.Text = "4";
            // 
            // channel4Combo
            // 
            this.channel4Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.channel4Combo.FormattingEnabled = true;
            this.channel4Combo.Location = new System.Drawing.Point(65, 130);
            this.channel4Combo.Name = "channel4Combo";
            this.channel4Combo.Size = new System.Drawing.Size(90, 21);
            this.channel4Combo.TabIndex = 16;
            // 
            // span4Combo
            // 
            this.span4Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.span4Combo.FormattingEnabled = true;
            this.span4Combo.Location = new System.Drawing.Point(161, 130);
            this.span4Combo.Name = "span4Combo";
            this.span4Combo.Size = new System.Drawing.Size(183, 21);
            this.span4Combo.TabIndex = 17;
            // 
            // seq5Label
            // 
            this.seq5Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seq5Label.AutoSize = true;
            this.seq5Label.Location = new System.Drawing.Point(3, 161);
            this.seq5Label.Name = "seq5Label";
            this.seq5Label.Size = new System.Drawing.Size(13, 13);
            this.seq5Label.TabIndex = 18;
            this.seq5Label.Text = "5";
            // 
            // channel5Combo
            // 
            this.channel5Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.channel5Combo.FormattingEnabled = true;
            this.channel5Combo.Location = new System.Drawing.Point(65, 157);
            this.channel5Combo.Name = "channel5Combo";
            this.channel5Combo.Size = new System.Drawing.Size(90, 21);
            this.channel5Combo.TabIndex = 19;
            // 
            // span5Combo
            // 
            this.span5Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.span5Combo.FormattingEnabled = true;
            this.span5Combo.Location = new System.Drawing.Point(161, 157);
            this.span5Combo.Name = "span5Combo";
            this.span5Combo.Size = new System.Drawing.Size(183, 21);
            this.span5Combo.TabIndex = 20;
            // 
            // seq6Label
            // 
            this.seq6Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seq6Label.AutoSize = true;
            this.seq6Label.Location = new System.Drawing.Point(3, 188);
            this.seq6Label.Name = "seq6Label";
            this.seq6Label.Size = new System.Drawing.Size(13, 13);
            this.seq6Label.TabIndex = 21;
            this.seq6Label.Text = "6";
            // 
            // channel6Combo
            // 
            this.channel6Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.channel6Combo.FormattingEnabled = true;
            this.channel6Combo.Location = new System.Drawing.Point(65, 184);
            this.channel6Combo.Name = "channel6Combo";
            this.channel6Combo.Size = new System.Drawing.Size(90, 21);
            this.channel6Combo.TabIndex = 22;
            // 
            // span6Combo
            // 
            this.span6Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.span6Combo.FormattingEnabled = true;
            this.span6Combo.Location = new System.Drawing.Point(161, 184);
            this.span6Combo.Name = "span6Combo";
            this.span6Combo.Size = new System.Drawing.Size(183, 21);
            this.span6Combo.TabIndex = 23;
            // 
            // seq7Label
            // 
            this.seq7Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seq7Label.AutoSize = true;
            this.seq7Label.Location = new System.Drawing.Point(3, 215);
            this.seq7Label.Name = "seq7Label";
            this.seq7Label.Size = new System.Drawing.Size(13, 13);
            this.seq7Label.TabIndex = 24;
            this.seq7Label.Text = "7";
            // 
            // channel7Combo
            // 
            this.channel7Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.channel7Combo.FormattingEnabled = true;
            this.channel7Combo.Location = new System.Drawing.Point(65, 211);
            this.channel7Combo.Name = "channel7Combo";
            this.channel7Combo.Size = new System.Drawing.Size(90, 21);
            this.channel7Combo.TabIndex = 25;
            // 
            // span7Combo
            // 
            this.span7Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.span7Combo.FormattingEnabled = true;
            this.span7Combo.Location = new System.Drawing.Point(161, 211);
            this.span7Combo.Name = "span7Combo";
            this.span7Combo.Size = new System.Drawing.Size(183, 21);
            this.span7Combo.TabIndex = 26;
            // 
            // seq8Label
            // 
            this.seq8Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seq8Label.AutoSize = true;
            this.seq8Label.Location = new System.Drawing.Point(3, 242);
            this.seq8Label.Name = "seq8Label";
            this.seq8Label.Size = new System.Drawing.Size(13, 13);
            this.seq8Label.TabIndex = 27;
            this.seq8Label.Text = "8";
            // 
            // channel8Combo
            // 
            this.channel8Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.channel8Combo.FormattingEnabled = true;
            this.channel8Combo.Location = new System.Drawing.Point(65, 238);
            this.channel8Combo.Name = "channel8Combo";
            this.channel8Combo.Size = new System.Drawing.Size(90, 21);
            this.channel8Combo.TabIndex = 28;
            // 
            // span8Combo
            // 
            this.span8Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.span8Combo.FormattingEnabled = true;
            this.span8Combo.Location = new System.Drawing.Point(161, 238);
            this.span8Combo.Name = "span8Combo";
            this.span8Combo.Size = new System.Drawing.Size(183, 21);
            this.span8Combo.TabIndex = 29;
            // 
            // seq9Label
            // 
            this.seq9Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seq9Label.AutoSize = true;
            this.seq9Label.Location = new System.Drawing.Point(3, 269);
            this.seq9Label.Name = "seq9Label";
            this.seq9Label.Size = new System.Drawing.Size(13, 13);
            this.seq9Label.TabIndex = 30;
            this.seq9Label.Text = "9";
            // 
            // channel9Combo
            // 
            this.channel9Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.channel9Combo.FormattingEnabled = true;
            this.channel9Combo.Location = new System.Drawing.Point(65, 265);
            this.channel9Combo.Name = "channel9Combo";
            this.channel9Combo.Size = new System.Drawing.Size(90, 21);
            this.channel9Combo.TabIndex = 31;
            // 
            // span9Combo
            // 
            this.span9Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.span9Combo.FormattingEnabled = true;
            this.span9Combo.Location = new System.Drawing.Point(161, 265);
            this.span9Combo.Name = "span9Combo";
            this.span9Combo.Size = new System.Drawing.Size(183, 21);
            this.span9Combo.TabIndex = 32;
            // 
            // seq10Label
            // 
            this.seq10Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seq10Label.AutoSize = true;
            this.seq10Label.Location = new System.Drawing.Point(3, 296);
            this.seq10Label.Name = "seq10Label";
            this.seq10Label.Size = new System.Drawing.Size(19, 13);
            this.seq10Label.TabIndex = 33;
            this.seq10Label.Text = "10";
            // 
            // channel10Combo
            // 
            this.channel10Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.channel10Combo.FormattingEnabled = true;
            this.channel10Combo.Location = new System.Drawing.Point(65, 292);
            this.channel10Combo.Name = "channel10Combo";
            this.channel10Combo.Size = new System.Drawing.Size(90, 21);
            this.channel10Combo.TabIndex = 34;
            // 
            // span10Combo
            // 
            this.span10Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.span10Combo.FormattingEnabled = true;
            this.span10Combo.Location = new System.Drawing.Point(161, 292);
            this.span10Combo.Name = "span10Combo";
            this.span10Combo.Size = new System.Drawing.Size(183, 21);
            this.span10Combo.TabIndex = 35;
            // 
            // seq11Label
            // 
            this.seq11Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seq11Label.AutoSize = true;
            this.seq11Label.Location = new System.Drawing.Point(3, 323);
            this.seq11Label.Name = "seq11Label";
            this.seq11Label.Size = new System.Drawing.Size(19, 13);
            this.seq11Label.TabIndex = 36;
            this.seq11Label.Text = "11";
            // 
            // channel11Combo
            // 
            this.channel11Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.channel11Combo.FormattingEnabled = true;
            this.channel11Combo.Location = new System.Drawing.Point(65, 319);
            this.channel11Combo.Name = "channel11Combo";
            this.channel11Combo.Size = new System.Drawing.Size(90, 21);
            this.channel11Combo.TabIndex = 37;
            // 
            // span11Combo
            // 
            this.span11Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.span11Combo.FormattingEnabled = true;
            this.span11Combo.Location = new System.Drawing.Point(161, 319);
            this.span11Combo.Name = "span11Combo";
            this.span11Combo.Size = new System.Drawing.Size(183, 21);
            this.span11Combo.TabIndex = 38;
            // 
            // seq12Label
            // 
            this.seq12Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seq12Label.AutoSize = true;
            this.seq12Label.Location = new System.Drawing.Point(3, 350);
            this.seq12Label.Name = "seq12Label";
            this.seq12Label.Size = new System.Drawing.Size(19, 13);
            this.seq12Label.TabIndex = 39;
            this.seq12Label.Text = "12";
            // 
            // channel12Combo
            // 
            this.channel12Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.channel12Combo.FormattingEnabled = true;
            this.channel12Combo.Location = new System.Drawing.Point(65, 346);
            this.channel12Combo.Name = "channel12Combo";
            this.channel12Combo.Size = new System.Drawing.Size(90, 21);
            this.channel12Combo.TabIndex = 40;
            // 
            // span12Combo
            // 
            this.span12Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.span12Combo.FormattingEnabled = true;
            this.span12Combo.Location = new System.Drawing.Point(161, 346);
            this.span12Combo.Name = "span12Combo";
            this.span12Combo.Size = new System.Drawing.Size(183, 21);
            this.span12Combo.TabIndex = 41;
            // 
            // seq13Label
            // 
            this.seq13Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seq13Label.AutoSize = true;
            this.seq13Label.Location = new System.Drawing.Point(3, 377);
            this.seq13Label.Name = "seq13Label";
            this.seq13Label.Size = new System.Drawing.Size(19, 13);
            this.seq13Label.TabIndex = 42;
            this.seq13Label.Text = "13";
            // 
            // channel13Combo
            // 
            this.channel13Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.channel13Combo.FormattingEnabled = true;
            this.channel13Combo.Location = new System.Drawing.Point(65, 373);
            this.channel13Combo.Name = "channel13Combo";
            this.channel13Combo.Size = new System.Drawing.Size(90, 21);
            this.channel13Combo.TabIndex = 43;
            // 
            // span13Combo
            // 
            this.span13Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.span13Combo.FormattingEnabled = true;
            this.span13Combo.Location = new System.Drawing.Point(161, 373);
            this.span13Combo.Name = "span13Combo";
            this.span13Combo.Size = new System.Drawing.Size(183, 21);
            this.span13Combo.TabIndex = 44;
            // 
            // seq14Label
            // 
            this.seq14Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seq14Label.AutoSize = true;
            this.seq14Label.Location = new System.Drawing.Point(3, 404);
            this.seq14Label.Name = "seq14Label";
            this.seq14Label.Size = new System.Drawing.Size(19, 13);
            this.seq14Label.TabIndex = 45;
            this.seq14Label.Text = "14";
            // 
            // channel14Combo
            // 
            this.channel14Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.channel14Combo.FormattingEnabled = true;
            this.channel14Combo.Location = new System.Drawing.Point(65, 400);
            this.channel14Combo.Name = "channel14Combo";
            this.channel14Combo.Size = new System.Drawing.Size(90, 21);
            this.channel14Combo.TabIndex = 46;
            // 
            // span14Combo
            // 
            this.span14Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.span14Combo.FormattingEnabled = true;
            this.span14Combo.Location = new System.Drawing.Point(161, 400);
            this.span14Combo.Name = "span14Combo";
            this.span14Combo.Size = new System.Drawing.Size(183, 21);
            this.span14Combo.TabIndex = 47;
            // 
            // seq15Label
            // 
            this.seq15Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seq15Label.AutoSize = true;
            this.seq15Label.Location = new System.Drawing.Point(3, 431);
            this.seq15Label.Name = "seq15Label";
            this.seq15Label.Size = new System.Drawing.Size(19, 13);
            this.seq15Label.TabIndex = 48;
            this.seq15Label.Text = "15";
            // 
            // channel15Combo
            // 
            this.channel15Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.channel15Combo.FormattingEnabled = true;
            this.channel15Combo.Location = new System.Drawing.Point(65, 427);
            this.channel15Combo.Name = "channel15Combo";
            this.channel15Combo.Size = new System.Drawing.Size(90, 21);
            this.channel15Combo.TabIndex = 49;
            // 
            // span15Combo
            // 
            this.span15Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.span15Combo.FormattingEnabled = true;
            this.span15Combo.Location = new System.Drawing.Point(161, 427);
            this.span15Combo.Name = "span15Combo";
            this.span15Combo.Size = new System.Drawing.Size(183, 21);
            this.span15Combo.TabIndex = 50;
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(203, 500);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(284, 500);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // OBDEREN2335ConfigDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 535);
            this.Controls.Add(this.numSequencesLabel);
            this.Controls.Add(this.numSequencesNumeric);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OBDEREN2335ConfigDialog";
            this.Text = "Sequence Config";
            this.Load += new System.EventHandler(this.OBDEREN2335ConfigDialog_Load);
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
        private System.Windows.Forms.Label channelHeaderLabel;
        private System.Windows.Forms.Label spanHeaderLabel;
        private System.Windows.Forms.Label seq0Label;
        private System.Windows.Forms.ComboBox channel0Combo;
        private System.Windows.Forms.ComboBox span0Combo;
        private System.Windows.Forms.Label seq1Label;
        private System.Windows.Forms.ComboBox channel1Combo;
        private System.Windows.Forms.ComboBox span1Combo;
        private System.Windows.Forms.Label seq2Label;
        private System.Windows.Forms.ComboBox channel2Combo;
        private System.Windows.Forms.ComboBox span2Combo;
        private System.Windows.Forms.Label seq3Label;
        private System.Windows.Forms.ComboBox channel3Combo;
        private System.Windows.Forms.ComboBox span3Combo;
        private System.Windows.Forms.Label seq4Label;
        private System.Windows.Forms.ComboBox channel4Combo;
        private System.Windows.Forms.ComboBox span4Combo;
        private System.Windows.Forms.Label seq5Label;
        private System.Windows.Forms.ComboBox channel5Combo;
        private System.Windows.Forms.ComboBox span5Combo;
        private System.Windows.Forms.Label seq6Label;
        private System.Windows.Forms.ComboBox channel6Combo;
        private System.Windows.Forms.ComboBox span6Combo;
        private System.Windows.Forms.Label seq7Label;
        private System.Windows.Forms.ComboBox channel7Combo;
        private System.Windows.Forms.ComboBox span7Combo;
        private System.Windows.Forms.Label seq8Label;
        private System.Windows.Forms.ComboBox channel8Combo;
        private System.Windows.Forms.ComboBox span8Combo;
        private System.Windows.Forms.Label seq9Label;
        private System.Windows.Forms.ComboBox channel9Combo;
        private System.Windows.Forms.ComboBox span9Combo;
        private System.Windows.Forms.Label seq10Label;
        private System.Windows.Forms.ComboBox channel10Combo;
        private System.Windows.Forms.ComboBox span10Combo;
        private System.Windows.Forms.Label seq11Label;
        private System.Windows.Forms.ComboBox channel11Combo;
        private System.Windows.Forms.ComboBox span11Combo;
        private System.Windows.Forms.Label seq12Label;
        private System.Windows.Forms.ComboBox channel12Combo;
        private System.Windows.Forms.ComboBox span12Combo;
        private System.Windows.Forms.Label seq13Label;
        private System.Windows.Forms.ComboBox channel13Combo;
        private System.Windows.Forms.ComboBox span13Combo;
        private System.Windows.Forms.Label seq14Label;
        private System.Windows.Forms.ComboBox channel14Combo;
        private System.Windows.Forms.ComboBox span14Combo;
        private System.Windows.Forms.Label seq15Label;
        private System.Windows.Forms.ComboBox channel15Combo;
        private System.Windows.Forms.ComboBox span15Combo;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
    }
}
