namespace QUALAREX
{
    partial class OBDEREN2348ConfigDialog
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.formatCh0Combo = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.formatCh1Combo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.channel2Group = new System.Windows.Forms.GroupBox();
            this.formatCh2Combo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.channel3Group = new System.Windows.Forms.GroupBox();
            this.formatCh3Combo = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.channel4Group = new System.Windows.Forms.GroupBox();
            this.formatCh4Combo = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.channel5Group = new System.Windows.Forms.GroupBox();
            this.formatCh5Combo = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.channel6Group = new System.Windows.Forms.GroupBox();
            this.formatCh6Combo = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.channel7Group = new System.Windows.Forms.GroupBox();
            this.formatCh7Combo = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.defaultsButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.channel2Group.SuspendLayout();
            this.channel3Group.SuspendLayout();
            this.channel4Group.SuspendLayout();
            this.channel5Group.SuspendLayout();
            this.channel6Group.SuspendLayout();
            this.channel7Group.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.formatCh0Combo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(198, 71);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Channel 0";
            // 
            // formatCh0Combo
            // 
            this.formatCh0Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formatCh0Combo.FormattingEnabled = true;
            this.formatCh0Combo.Items.AddRange(new object[] {
            "+/- 2.5 V_REF",
            "+/- 2.5 V_REF / 1.024",
            "0V to 2.5 V_REF",
            "0V to 2.5 V_REF / 1.024",
            "+/- 1.25 V_REF",
            "+/- 1.25 V_REF / 1.024",
            "0V to 1.25 V_REF"});
            this.formatCh0Combo.Location = new System.Drawing.Point(7, 37);
            this.formatCh0Combo.Name = "formatCh0Combo";
            this.formatCh0Combo.Size = new System.Drawing.Size(183, 21);
            this.formatCh0Combo.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Format";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.formatCh1Combo);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(3, 80);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(198, 71);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Channel 1";
            // 
            // formatCh1Combo
            // 
            this.formatCh1Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formatCh1Combo.FormattingEnabled = true;
            this.formatCh1Combo.Items.AddRange(new object[] {
            "+/- 2.5 V_REF",
            "+/- 2.5 V_REF / 1.024",
            "0V to 2.5 V_REF",
            "0V to 2.5 V_REF / 1.024",
            "+/- 1.25 V_REF",
            "+/- 1.25 V_REF / 1.024",
            "0V to 1.25 V_REF"});
            this.formatCh1Combo.Location = new System.Drawing.Point(7, 37);
            this.formatCh1Combo.Name = "formatCh1Combo";
            this.formatCh1Combo.Size = new System.Drawing.Size(184, 21);
            this.formatCh1Combo.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Format";
            // 
            // channel2Group
            // 
            this.channel2Group.Controls.Add(this.formatCh2Combo);
            this.channel2Group.Controls.Add(this.label3);
            this.channel2Group.Location = new System.Drawing.Point(3, 157);
            this.channel2Group.Name = "groupBox3";
            this.channel2Group.Size = new System.Drawing.Size(198, 71);
            this.channel2Group.TabIndex = 0;
            this.channel2Group.TabStop = false;
            this.channel2Group.Text = "Channel 2";
            // 
            // formatCh2Combo
            // 
            this.formatCh2Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formatCh2Combo.FormattingEnabled = true;
            this.formatCh2Combo.Items.AddRange(new object[] {
            "+/- 2.5 V_REF",
            "+/- 2.5 V_REF / 1.024",
            "0V to 2.5 V_REF",
            "0V to 2.5 V_REF / 1.024",
            "+/- 1.25 V_REF",
            "+/- 1.25 V_REF / 1.024",
            "0V to 1.25 V_REF"});
            this.formatCh2Combo.Location = new System.Drawing.Point(7, 37);
            this.formatCh2Combo.Name = "formatCh2Combo";
            this.formatCh2Combo.Size = new System.Drawing.Size(183, 21);
            this.formatCh2Combo.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Format";
            // 
            // channel3Group
            // 
            this.channel3Group.Controls.Add(this.formatCh3Combo);
            this.channel3Group.Controls.Add(this.label4);
            this.channel3Group.Location = new System.Drawing.Point(3, 234);
            this.channel3Group.Name = "channel3Group";
            this.channel3Group.Size = new System.Drawing.Size(198, 71);
            this.channel3Group.TabIndex = 0;
            this.channel3Group.TabStop = false;
            this.channel3Group.Text = "Channel 3";
            // 
            // formatCh3Combo
            // 
            this.formatCh3Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formatCh3Combo.FormattingEnabled = true;
            this.formatCh3Combo.Items.AddRange(new object[] {
            "+/- 2.5 V_REF",
            "+/- 2.5 V_REF / 1.024",
            "0V to 2.5 V_REF",
            "0V to 2.5 V_REF / 1.024",
            "+/- 1.25 V_REF",
            "+/- 1.25 V_REF / 1.024",
            "0V to 1.25 V_REF"});
            this.formatCh3Combo.Location = new System.Drawing.Point(7, 37);
            this.formatCh3Combo.Name = "formatCh3Combo";
            this.formatCh3Combo.Size = new System.Drawing.Size(183, 21);
            this.formatCh3Combo.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Format";
            // 
            // channel4Group
            // 
            this.channel4Group.Controls.Add(this.formatCh4Combo);
            this.channel4Group.Controls.Add(this.label5);
            this.channel4Group.Location = new System.Drawing.Point(207, 3);
            this.channel4Group.Name = "channel4Group";
            this.channel4Group.Size = new System.Drawing.Size(198, 71);
            this.channel4Group.TabIndex = 0;
            this.channel4Group.TabStop = false;
            this.channel4Group.Text = "Channel 4";
            // 
            // formatCh4Combo
            // 
            this.formatCh4Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formatCh4Combo.FormattingEnabled = true;
            this.formatCh4Combo.Items.AddRange(new object[] {
            "+/- 2.5 V_REF",
            "+/- 2.5 V_REF / 1.024",
            "0V to 2.5 V_REF",
            "0V to 2.5 V_REF / 1.024",
            "+/- 1.25 V_REF",
            "+/- 1.25 V_REF / 1.024",
            "0V to 1.25 V_REF"});
            this.formatCh4Combo.Location = new System.Drawing.Point(7, 37);
            this.formatCh4Combo.Name = "formatCh4Combo";
            this.formatCh4Combo.Size = new System.Drawing.Size(183, 21);
            this.formatCh4Combo.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Format";
            // 
            // channel5Group
            // 
            this.channel5Group.Controls.Add(this.formatCh5Combo);
            this.channel5Group.Controls.Add(this.label6);
            this.channel5Group.Location = new System.Drawing.Point(207, 80);
            this.channel5Group.Name = "channel5Group";
            this.channel5Group.Size = new System.Drawing.Size(198, 71);
            this.channel5Group.TabIndex = 0;
            this.channel5Group.TabStop = false;
            this.channel5Group.Text = "Channel 5";
            // 
            // formatCh5Combo
            // 
            this.formatCh5Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formatCh5Combo.FormattingEnabled = true;
            this.formatCh5Combo.Items.AddRange(new object[] {
            "+/- 2.5 V_REF",
            "+/- 2.5 V_REF / 1.024",
            "0V to 2.5 V_REF",
            "0V to 2.5 V_REF / 1.024",
            "+/- 1.25 V_REF",
            "+/- 1.25 V_REF / 1.024",
            "0V to 1.25 V_REF"});
            this.formatCh5Combo.Location = new System.Drawing.Point(7, 37);
            this.formatCh5Combo.Name = "formatCh5Combo";
            this.formatCh5Combo.Size = new System.Drawing.Size(183, 21);
            this.formatCh5Combo.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Format";
            // 
            // channel6Group
            // 
            this.channel6Group.Controls.Add(this.formatCh6Combo);
            this.channel6Group.Controls.Add(this.label7);
            this.channel6Group.Location = new System.Drawing.Point(207, 157);
            this.channel6Group.Name = "channel6Group";
            this.channel6Group.Size = new System.Drawing.Size(198, 71);
            this.channel6Group.TabIndex = 0;
            this.channel6Group.TabStop = false;
            this.channel6Group.Text = "Channel 6";
            // 
            // formatCh6Combo
            // 
            this.formatCh6Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formatCh6Combo.FormattingEnabled = true;
            this.formatCh6Combo.Items.AddRange(new object[] {
            "+/- 2.5 V_REF",
            "+/- 2.5 V_REF / 1.024",
            "0V to 2.5 V_REF",
            "0V to 2.5 V_REF / 1.024",
            "+/- 1.25 V_REF",
            "+/- 1.25 V_REF / 1.024",
            "0V to 1.25 V_REF"});
            this.formatCh6Combo.Location = new System.Drawing.Point(7, 37);
            this.formatCh6Combo.Name = "formatCh6Combo";
            this.formatCh6Combo.Size = new System.Drawing.Size(183, 21);
            this.formatCh6Combo.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Format";
            // 
            // channel7Group
            // 
            this.channel7Group.Controls.Add(this.formatCh7Combo);
            this.channel7Group.Controls.Add(this.label8);
            this.channel7Group.Location = new System.Drawing.Point(207, 234);
            this.channel7Group.Name = "channel7Group";
            this.channel7Group.Size = new System.Drawing.Size(198, 71);
            this.channel7Group.TabIndex = 0;
            this.channel7Group.TabStop = false;
            this.channel7Group.Text = "Channel 7";
            // 
            // formatCh7Combo
            // 
            this.formatCh7Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formatCh7Combo.FormattingEnabled = true;
            this.formatCh7Combo.Items.AddRange(new object[] {
            "+/- 2.5 V_REF",
            "+/- 2.5 V_REF / 1.024",
            "0V to 2.5 V_REF",
            "0V to 2.5 V_REF / 1.024",
            "+/- 1.25 V_REF",
            "+/- 1.25 V_REF / 1.024",
            "0V to 1.25 V_REF"});
            this.formatCh7Combo.Location = new System.Drawing.Point(7, 37);
            this.formatCh7Combo.Name = "formatCh7Combo";
            this.formatCh7Combo.Size = new System.Drawing.Size(183, 21);
            this.formatCh7Combo.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Format";
            // 
            // defaultsButton
            // 
            this.defaultsButton.AutoSize = true;
            this.defaultsButton.Location = new System.Drawing.Point(12, 326);
            this.defaultsButton.Name = "defaultsButton";
            this.defaultsButton.Size = new System.Drawing.Size(104, 23);
            this.defaultsButton.TabIndex = 1;
            this.defaultsButton.Text = Obderen2348DcNum;
            this.defaultsButton.UseVisualStyleBackColor = true;
            this.defaultsButton.Click += new System.EventHandler(this.defaultsButton_Click);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(343, 327);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(262, 327);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.channel4Group, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.channel5Group, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.channel7Group, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.channel2Group, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.channel3Group, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.channel6Group, 1, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(408, 308);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // OBDEREN2348ConfigDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 362);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.defaultsButton);
            this.MaximumSize = new System.Drawing.Size(447, 400);
            this.MinimumSize = new System.Drawing.Size(308, 400);
            this.Name = "OBDEREN2348ConfigDialog";
            this.Text = "Config Dialog";
            this.Load += new System.EventHandler(this.OBDEREN2348ConfigDialog_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.channel2Group.ResumeLayout(false);
            this.channel2Group.PerformLayout();
            this.channel3Group.ResumeLayout(false);
            this.channel3Group.PerformLayout();
            this.channel4Group.ResumeLayout(false);
            this.channel4Group.PerformLayout();
            this.channel5Group.ResumeLayout(false);
            this.channel5Group.PerformLayout();
            this.channel6Group.ResumeLayout(false);
            this.channel6Group.PerformLayout();
            this.channel7Group.ResumeLayout(false);
            this.channel7Group.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox formatCh0Combo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox formatCh1Combo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox channel2Group;
        private System.Windows.Forms.ComboBox formatCh2Combo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox channel3Group;
        private System.Windows.Forms.ComboBox formatCh3Combo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox channel4Group;
        private System.Windows.Forms.ComboBox formatCh4Combo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox channel5Group;
        private System.Windows.Forms.ComboBox formatCh5Combo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox channel6Group;
        private System.Windows.Forms.ComboBox formatCh6Combo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox channel7Group;
        private System.Windows.Forms.ComboBox formatCh7Combo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button defaultsButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
