namespace QUALAREX
{
    partial class ColorSchemeDialog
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
            this.defaultColorsRadio = new System.Windows.Forms.RadioButton();
            this.lightColorsRadio = new System.Windows.Forms.RadioButton();
            this.customColorsRadio = new System.Windows.Forms.RadioButton();
            this.backgroundLabel = new System.Windows.Forms.Label();
            this.backgroundButton = new System.Windows.Forms.Button();
            this.axisLabel = new System.Windows.Forms.Label();
            this.axisButton = new System.Windows.Forms.Button();
            this.plotLabel = new System.Windows.Forms.Label();
            this.plotButton = new System.Windows.Forms.Button();
            this.printLabel = new System.Windows.Forms.Label();
            this.printButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // defaultColorsRadio
            // 
            this.defaultColorsRadio.AutoSize = true;
            this.defaultColorsRadio.Checked = true;
            this.defaultColorsRadio.Location = new System.Drawing.Point(13, 13);
            this.defaultColorsRadio.Name = "defaultColorsRadio";
            this.defaultColorsRadio.Size = new System.Drawing.Size(128, 17);
            this.defaultColorsRadio.TabIndex = 0;
            this.defaultColorsRadio.TabStop = true;
            this.defaultColorsRadio.Text = "Default Color Scheme";
            this.defaultColorsRadio.UseVisualStyleBackColor = true;
            this.defaultColorsRadio.CheckedChanged += new System.EventHandler(this.colorsRadio_CheckedChanged);
            // 
            // lightColorsRadio
            // 
            this.lightColorsRadio.AutoSize = true;
            this.lightColorsRadio.Location = new System.Drawing.Point(13, 36);
            this.lightColorsRadio.Name = "lightColorsRadio";
            this.lightColorsRadio.Size = new System.Drawing.Size(117, 17);
            this.lightColorsRadio.TabIndex = 0;
            this.lightColorsRadio.Text = "Light Color Scheme";
            this.lightColorsRadio.UseVisualStyleBackColor = true;
            this.lightColorsRadio.CheckedChanged += new System.EventHandler(this.colorsRadio_CheckedChanged);
            // 
            // customColorsRadio
            // 
            this.customColorsRadio.AutoSize = true;
            this.customColorsRadio.Location = new System.Drawing.Point(13, 59);
            this.customColorsRadio.Name = "customColorsRadio";
            this.customColorsRadio.Size = new System.Drawing.Size(129, 17);
            this.customColorsRadio.TabIndex = 0;
            this.customColorsRadio.Text = "Custom Color Scheme";
            this.customColorsRadio.UseVisualStyleBackColor = true;
            this.customColorsRadio.CheckedChanged += new System.EventHandler(this.colorsRadio_CheckedChanged);
            // 
            // backgroundLabel
            // 
            this.backgroundLabel.BackColor = System.Drawing.Color.Black;
            this.backgroundLabel.Location = new System.Drawing.Point(9, 14);
            this.backgroundLabel.Name = "backgroundLabel";
            this.backgroundLabel.Size = new System.Drawing.Size(37, 23);
            this.backgroundLabel.TabIndex = 1;
            // 
            // backgroundButton
            // 
            this.backgroundButton.Enabled = false;
            this.backgroundButton.Location = new System.Drawing.Point(51, 14);
            this.backgroundButton.Name = "backgroundButton";
            this.backgroundButton.Size = new System.Drawing.Size(75, 23);
            this.backgroundButton.TabIndex = 2;
            this.backgroundButton.Text = "Background";
            this.backgroundButton.UseVisualStyleBackColor = true;
            this.backgroundButton.Click += new System.EventHandler(this.backgroundButton_Click);
            // 
            // axisLabel
            // 
            this.axisLabel.BackColor = System.Drawing.Color.DimGray;
            this.axisLabel.Location = new System.Drawing.Point(9, 43);
            this.axisLabel.Name = "axisLabel";
            this.axisLabel.Size = new System.Drawing.Size(37, 23);
            this.axisLabel.TabIndex = 1;
            // 
            // axisButton
            // 
            this.axisButton.Enabled = false;
            this.axisButton.Location = new System.Drawing.Point(51, 43);
            this.axisButton.Name = "axisButton";
            this.axisButton.Size = new System.Drawing.Size(75, 23);
            this.axisButton.TabIndex = 2;
            this.axisButton.Text = "Axes";
            this.axisButton.UseVisualStyleBackColor = true;
            this.axisButton.Click += new System.EventHandler(this.axisButton_Click);
            // 
            // plotLabel
            // 
            this.plotLabel.BackColor = System.Drawing.Color.Cyan;
            this.plotLabel.Location = new System.Drawing.Point(135, 14);
            this.plotLabel.Name = "plotLabel";
            this.plotLabel.Size = new System.Drawing.Size(37, 23);
            this.plotLabel.TabIndex = 1;
            // 
            // plotButton
            // 
            this.plotButton.Enabled = false;
            this.plotButton.Location = new System.Drawing.Point(177, 14);
            this.plotButton.Name = "plotButton";
            this.plotButton.Size = new System.Drawing.Size(86, 23);
            this.plotButton.TabIndex = 2;
            this.plotButton.Text = "Data";
            this.plotButton.UseVisualStyleBackColor = true;
            this.plotButton.Click += new System.EventHandler(this.plotButton_Click);
            // 
            // printLabel
            // 
            this.printLabel.BackColor = System.Drawing.Color.DarkBlue;
            this.printLabel.Location = new System.Drawing.Point(135, 43);
            this.printLabel.Name = "printLabel";
            this.printLabel.Size = new System.Drawing.Size(37, 23);
            this.printLabel.TabIndex = 1;
            // 
            // printButton
            // 
            this.printButton.Enabled = false;
            this.printButton.Location = new System.Drawing.Point(177, 43);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(86, 23);
            this.printButton.TabIndex = 2;
            this.printButton.Text = "Data (Printing)";
            this.printButton.UseVisualStyleBackColor = true;
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.printButton);
            this.groupBox1.Controls.Add(this.printLabel);
            this.groupBox1.Controls.Add(this.axisButton);
            this.groupBox1.Controls.Add(this.plotButton);
            this.groupBox1.Controls.Add(this.axisLabel);
            this.groupBox1.Controls.Add(this.plotLabel);
            this.groupBox1.Controls.Add(this.backgroundButton);
            this.groupBox1.Controls.Add(this.backgroundLabel);
            this.groupBox1.Location = new System.Drawing.Point(12, 73);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(273, 74);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(210, 153);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "Cancel";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(129, 153);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // ColorSchemeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(299, 184);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.customColorsRadio);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lightColorsRadio);
            this.Controls.Add(this.defaultColorsRadio);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ColorSchemeDialog";
            this.Text = "Choose Colors";
            this.Load += new System.EventHandler(this.ColorSchemeDialog_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton defaultColorsRadio;
        private System.Windows.Forms.RadioButton lightColorsRadio;
        private System.Windows.Forms.RadioButton customColorsRadio;
        private System.Windows.Forms.Label backgroundLabel;
        private System.Windows.Forms.Button backgroundButton;
        private System.Windows.Forms.Label axisLabel;
        private System.Windows.Forms.Button axisButton;
        private System.Windows.Forms.Label plotLabel;
        private System.Windows.Forms.Button plotButton;
        private System.Windows.Forms.Label printLabel;
        private System.Windows.Forms.Button printButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button okButton;
    }
}
