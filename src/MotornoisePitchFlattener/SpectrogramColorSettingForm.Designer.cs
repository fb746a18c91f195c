namespace MotornoisePitchFlattener
{
    partial class SpectrogramColorSettingForm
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
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lCopyButton = new System.Windows.Forms.Button();
            this.lLightColorButton = new System.Windows.Forms.Button();
            this.lDarkColorButton = new System.Windows.Forms.Button();
            this.lPictureBox = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rCopyButton = new System.Windows.Forms.Button();
            this.rLightColorButton = new System.Windows.Forms.Button();
            this.rDarkColorButton = new System.Windows.Forms.Button();
            this.rPictureBox = new System.Windows.Forms.PictureBox();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lPictureBox)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(197, 227);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(116, 228);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lCopyButton);
            this.groupBox1.Controls.Add(this.lLightColorButton);
            this.groupBox1.Controls.Add(this.lDarkColorButton);
            this.groupBox1.Controls.Add(this.lPictureBox);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 101);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "L";
            // 
            // lCopyButton
            // 
            this.lCopyButton.Location = new System.Drawing.Point(176, 18);
            this.lCopyButton.Name = "lCopyButton";
            this.lCopyButton.Size = new System.Drawing.Size(78, 23);
            this.lCopyButton.TabIndex = 2;
            this.lCopyButton.Text = "Rからコピー";
            this.lCopyButton.UseVisualStyleBackColor = true;
            this.lCopyButton.Click += new System.EventHandler(this.lCopyButton_Click);
            // 
            // lLightColorButton
            // 
            this.lLightColorButton.Location = new System.Drawing.Point(91, 18);
            this.lLightColorButton.Name = "lLightColorButton";
            this.lLightColorButton.Size = new System.Drawing.Size(78, 23);
            this.lLightColorButton.TabIndex = 1;
            this.lLightColorButton.Text = "明部";
            this.lLightColorButton.UseVisualStyleBackColor = true;
            this.lLightColorButton.Click += new System.EventHandler(this.lLightColorButton_Click);
            // 
            // lDarkColorButton
            // 
            this.lDarkColorButton.Location = new System.Drawing.Point(6, 18);
            this.lDarkColorButton.Name = "lDarkColorButton";
            this.lDarkColorButton.Size = new System.Drawing.Size(78, 23);
            this.lDarkColorButton.TabIndex = 0;
            this.lDarkColorButton.Text = "暗部";
            this.lDarkColorButton.UseVisualStyleBackColor = true;
            this.lDarkColorButton.Click += new System.EventHandler(this.lDarkColorButton_Click);
            // 
            // lPictureBox
            // 
            this.lPictureBox.BackColor = System.Drawing.Color.Black;
            this.lPictureBox.Location = new System.Drawing.Point(6, 47);
            this.lPictureBox.Name = "lPictureBox";
            this.lPictureBox.Size = new System.Drawing.Size(248, 48);
            this.lPictureBox.TabIndex = 12;
            this.lPictureBox.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rCopyButton);
            this.groupBox2.Controls.Add(this.rLightColorButton);
            this.groupBox2.Controls.Add(this.rDarkColorButton);
            this.groupBox2.Controls.Add(this.rPictureBox);
            this.groupBox2.Location = new System.Drawing.Point(12, 119);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(260, 101);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "R";
            // 
            // rCopyButton
            // 
            this.rCopyButton.Location = new System.Drawing.Point(176, 18);
            this.rCopyButton.Name = "rCopyButton";
            this.rCopyButton.Size = new System.Drawing.Size(78, 23);
            this.rCopyButton.TabIndex = 2;
            this.rCopyButton.Text = "Lからコピー";
            this.rCopyButton.UseVisualStyleBackColor = true;
            this.rCopyButton.Click += new System.EventHandler(this.rCopyButton_Click);
            // 
            // rLightColorButton
            // 
            this.rLightColorButton.Location = new System.Drawing.Point(91, 18);
            this.rLightColorButton.Name = "rLightColorButton";
            this.rLightColorButton.Size = new System.Drawing.Size(78, 23);
            this.rLightColorButton.TabIndex = 1;
            this.rLightColorButton.Text = "明部";
            this.rLightColorButton.UseVisualStyleBackColor = true;
            this.rLightColorButton.Click += new System.EventHandler(this.rLightColorButton_Click);
            // 
            // rDarkColorButton
            // 
            this.rDarkColorButton.Location = new System.Drawing.Point(6, 18);
            this.rDarkColorButton.Name = "rDarkColorButton";
            this.rDarkColorButton.Size = new System.Drawing.Size(78, 23);
            this.rDarkColorButton.TabIndex = 0;
            this.rDarkColorButton.Text = "暗部";
            this.rDarkColorButton.UseVisualStyleBackColor = true;
            this.rDarkColorButton.Click += new System.EventHandler(this.rDarkColorButton_Click);
            // 
            // rPictureBox
            // 
            this.rPictureBox.BackColor = System.Drawing.Color.Black;
            this.rPictureBox.Location = new System.Drawing.Point(6, 47);
            this.rPictureBox.Name = "rPictureBox";
            this.rPictureBox.Size = new System.Drawing.Size(248, 48);
            this.rPictureBox.TabIndex = 15;
            this.rPictureBox.TabStop = false;
            // 
            // SpectrogramColorSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 263);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SpectrogramColorSettingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "スペクトログラム色";
            this.Shown += new System.EventHandler(this.SpectrogramColorSettingForm_Shown);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lPictureBox)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rPictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button lLightColorButton;
        private System.Windows.Forms.Button lDarkColorButton;
        private System.Windows.Forms.PictureBox lPictureBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button rLightColorButton;
        private System.Windows.Forms.Button rDarkColorButton;
        private System.Windows.Forms.PictureBox rPictureBox;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.Button lCopyButton;
        private System.Windows.Forms.Button rCopyButton;
    }
}
