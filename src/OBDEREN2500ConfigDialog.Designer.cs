namespace QUALAREX
{
    partial class OBDEREN2500ConfigDialog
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
            this.dgcCheck = new System.Windows.Forms.CheckBox();
            this.dgeCheck = new System.Windows.Forms.CheckBox();
            this.osrCombo = new System.Windows.Forms.ComboBox();
            this.osrLabel = new System.Windows.Forms.Label();
            this.filterCombo = new System.Windows.Forms.ComboBox();
            this.filterLabel = new System.Windows.Forms.Label();
            this.variableOsrLabel = new System.Windows.Forms.Label();
            this.variableOsrNumeric = new System.Windows.Forms.NumericUpDown();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.variableOsrNumeric)).BeginInit();
            this.SuspendLayout();
            // 
            // dgcCheck
            // 
            this.dgcCheck.AutoSize = true;
            this.dgcCheck.Location = new System.Drawing.Point(12, 13);
            this.dgcCheck.Name = "dgcCheck";
            this.dgcCheck.Size = new System.Drawing.Size(143, 17);
            this.dgcCheck.TabIndex = 0;
            this.dgcCheck.Text = "Digital Gain Compression";
            this.dgcCheck.UseVisualStyleBackColor = true;
            // 
            // dgeCheck
            // 
            this.dgeCheck.AutoSize = true;
            this.dgeCheck.Location = new System.Drawing.Point(12, 36);
            this.dgeCheck.Name = "dgeCheck";
            this.dgeCheck.Size = new System.Drawing.Size(132, 17);
            this.dgeCheck.TabIndex = 0;
            this.dgeCheck.Text = "Digital Gain Expansion";
            this.dgeCheck.UseVisualStyleBackColor = true;
            // 
            // osrCombo
            // 
            this.osrCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.osrCombo.FormattingEnabled = true;
            this.osrCombo.Location = new System.Drawing.Point(91, 97);
            this.osrCombo.Name = "osrCombo";
            this.osrCombo.Size = new System.Drawing.Size(121, 21);
            this.osrCombo.TabIndex = 1;
            // 
            // osrLabel
            // 
            this.osrLabel.AutoSize = true;
            this.osrLabel.Location = new System.Drawing.Point(12, 94);
            this.osrLabel.Name = "osrLabel";
            this.osrLabel.Size = new System.Drawing.Size(76, 26);
            this.osrLabel.TabIndex = 2;
            this.osrLabel.Text = "Downsampling\r\nFactor (DF)";
            // 
            // filterCombo
            // 
            this.filterCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterCombo.FormattingEnabled = true;
            this.filterCombo.Location = new System.Drawing.Point(91, 64);
            this.filterCombo.Name = "filterCombo";
            this.filterCombo.Size = new System.Drawing.Size(121, 21);
            this.filterCombo.TabIndex = 1;
            // 
            // filterLabel
            // 
            this.filterLabel.AutoSize = true;
            this.filterLabel.Location = new System.Drawing.Point(12, 67);
            this.filterLabel.Name = "filterLabel";
            this.filterLabel.Size = new System.Drawing.Size(56, 13);
            this.filterLabel.TabIndex = 2;
            this.filterLabel.Text = "Filter Type";
            // 
            // variableOsrLabel
            // 
            this.variableOsrLabel.AutoSize = true;
            this.variableOsrLabel.Location = new System.Drawing.Point(12, 99);
            this.variableOsrLabel.Name = "variableOsrLabel";
            this.variableOsrLabel.Size = new System.Drawing.Size(62, 13);
            this.variableOsrLabel.TabIndex = 2;
            this.variableOsrLabel.Text = "Variable DF";
            // 
            // variableOsrNumeric
            // 
            this.variableOsrNumeric.Location = new System.Drawing.Point(100, 97);
            this.variableOsrNumeric.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.variableOsrNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.variableOsrNumeric.Name = "variableOsrNumeric";
            this.variableOsrNumeric.Size = new System.Drawing.Size(112, 20);
            this.variableOsrNumeric.TabIndex = 3;
            this.variableOsrNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(137, 134);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(47, 134);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // OBDEREN2500ConfigDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(227, 170);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.variableOsrNumeric);
            this.Controls.Add(this.variableOsrLabel);
            this.Controls.Add(this.filterLabel);
            this.Controls.Add(this.osrLabel);
            this.Controls.Add(this.filterCombo);
            this.Controls.Add(this.osrCombo);
            this.Controls.Add(this.dgeCheck);
            this.Controls.Add(this.dgcCheck);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OBDEREN2500ConfigDialog";
            this.Text = "Configuration Options";
            ((System.ComponentModel.ISupportInitialize)(this.variableOsrNumeric)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox dgcCheck;
        private System.Windows.Forms.CheckBox dgeCheck;
        private System.Windows.Forms.ComboBox osrCombo;
        private System.Windows.Forms.Label osrLabel;
        private System.Windows.Forms.ComboBox filterCombo;
        private System.Windows.Forms.Label filterLabel;
        private System.Windows.Forms.Label variableOsrLabel;
        private System.Windows.Forms.NumericUpDown variableOsrNumeric;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
