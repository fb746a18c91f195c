namespace MotornoisePitchFlattener
{
    partial class SpectrogramForm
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
            this.settingPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.fftSampleLabel = new System.Windows.Forms.Label();
            this.fftSampleComboBox = new System.Windows.Forms.ComboBox();
            this.overlapLabel = new System.Windows.Forms.Label();
            this.overlapComboBox = new System.Windows.Forms.ComboBox();
            this.windowLabel = new System.Windows.Forms.Label();
            this.windowComboBox = new System.Windows.Forms.ComboBox();
            this.channelLabel = new System.Windows.Forms.Label();
            this.channelComboBox = new System.Windows.Forms.ComboBox();
            this.brightnessLabel = new System.Windows.Forms.Label();
            this.brightnessNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.dynamicRangeLabel = new System.Windows.Forms.Label();
            this.dynamicRangeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.gammaLabel = new System.Windows.Forms.Label();
            this.gammaNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.horizontalScaleLabel = new System.Windows.Forms.Label();
            this.horizontalScaleNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.verticalScaleLabel = new System.Windows.Forms.Label();
            this.verticalScaleNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.colorButton = new System.Windows.Forms.Button();
            this.scrollPanel = new BveTool.ScrollPanel();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.settingPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brightnessNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dynamicRangeNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gammaNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.horizontalScaleNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.verticalScaleNumericUpDown)).BeginInit();
            this.scrollPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // settingPanel
            // 
            this.settingPanel.AutoSize = true;
            this.settingPanel.Controls.Add(this.fftSampleLabel);
            this.settingPanel.Controls.Add(this.fftSampleComboBox);
            this.settingPanel.Controls.Add(this.overlapLabel);
            this.settingPanel.Controls.Add(this.overlapComboBox);
            this.settingPanel.Controls.Add(this.windowLabel);
            this.settingPanel.Controls.Add(this.windowComboBox);
            this.settingPanel.Controls.Add(this.channelLabel);
            this.settingPanel.Controls.Add(this.channelComboBox);
            this.settingPanel.Controls.Add(this.brightnessLabel);
            this.settingPanel.Controls.Add(this.brightnessNumericUpDown);
            this.settingPanel.Controls.Add(this.dynamicRangeLabel);
            this.settingPanel.Controls.Add(this.dynamicRangeNumericUpDown);
            this.settingPanel.Controls.Add(this.gammaLabel);
            this.settingPanel.Controls.Add(this.gammaNumericUpDown);
            this.settingPanel.Controls.Add(this.horizontalScaleLabel);
            this.settingPanel.Controls.Add(this.horizontalScaleNumericUpDown);
            this.settingPanel.Controls.Add(this.verticalScaleLabel);
            this.settingPanel.Controls.Add(this.verticalScaleNumericUpDown);
            this.settingPanel.Controls.Add(this.colorButton);
            this.settingPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.settingPanel.Location = new System.Drawing.Point(0, 0);
            this.settingPanel.Name = "settingPanel";
            this.settingPanel.Size = new System.Drawing.Size(624, 62);
            this.settingPanel.TabIndex = 0;
            // 
            // fftSampleLabel
            // 
            this.fftSampleLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.fftSampleLabel.AutoSize = true;
            this.fftSampleLabel.Name = "fftSampleLabel";
            this.fftSampleLabel.Size = new System.Drawing.Size(77, 12);
            this.fftSampleLabel.TabIndex = 0;
            this.fftSampleLabel.Text = "FFTサンプル数";
            // 
            // fftSampleComboBox
            // 
            this.fftSampleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fftSampleComboBox.FormattingEnabled = true;
            this.fftSampleComboBox.Items.AddRange(new object[] {
            "256",
            "512",
            "1024",
            "2048",
            "4096",
            "8192",
            "16384"});
            this.fftSampleComboBox.Name = "fftSampleComboBox";
            this.fftSampleComboBox.Size = new System.Drawing.Size(65, 20);
            this.fftSampleComboBox.TabIndex = 1;
            this.fftSampleComboBox.SelectedIndexChanged += new System.EventHandler(this.setting_Changed);
            // 
            // overlapLabel
            // 
            this.overlapLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.overlapLabel.AutoSize = true;
            this.overlapLabel.Name = "overlapLabel";
            this.overlapLabel.Size = new System.Drawing.Size(77, 12);
            this.overlapLabel.TabIndex = 2;
            this.overlapLabel.Text = "オーバーラップ";
            // 
            // overlapComboBox
            // 
            this.overlapComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.overlapComboBox.FormattingEnabled = true;
            this.overlapComboBox.Items.AddRange(new object[] {
            "1",
            "2",
            "4",
            "8"});
            this.overlapComboBox.Name = "overlapComboBox";
            this.overlapComboBox.Size = new System.Drawing.Size(45, 20);
            this.overlapComboBox.TabIndex = 3;
            this.overlapComboBox.SelectedIndexChanged += new System.EventHandler(this.setting_Changed);
            // 
            // windowLabel
            // 
            this.windowLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.windowLabel.AutoSize = true;
            this.windowLabel.Name = "windowLabel";
            this.windowLabel.Size = new System.Drawing.Size(41, 12);
            this.windowLabel.TabIndex = 4;
            this.windowLabel.Text = "窓関数";
            // 
            // windowComboBox
            // 
            this.windowComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.windowComboBox.FormattingEnabled = true;
            this.windowComboBox.Items.AddRange(new object[] {
            "矩形",
            "ハン",
            "ハミング",
            "ブラックマン"});
            this.windowComboBox.Name = "windowComboBox";
            this.windowComboBox.Size = new System.Drawing.Size(90, 20);
            this.windowComboBox.TabIndex = 5;
            this.windowComboBox.SelectedIndexChanged += new System.EventHandler(this.setting_Changed);
            // 
            // channelLabel
            // 
            this.channelLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.channelLabel.AutoSize = true;
            this.channelLabel.Name = "channelLabel";
            this.channelLabel.Size = new System.Drawing.Size(53, 12);
            this.channelLabel.TabIndex = 6;
            this.channelLabel.Text = "チャンネル";
            // 
            // channelComboBox
            // 
            this.channelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.channelComboBox.FormattingEnabled = true;
            this.channelComboBox.Items.AddRange(new object[] {
            "L",
            "R"});
            this.channelComboBox.Name = "channelComboBox";
            this.channelComboBox.Size = new System.Drawing.Size(45, 20);
            this.channelComboBox.TabIndex = 7;
            this.channelComboBox.SelectedIndexChanged += new System.EventHandler(this.setting_Changed);
            // 
            // brightnessLabel
            // 
            this.brightnessLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.brightnessLabel.AutoSize = true;
            this.brightnessLabel.Name = "brightnessLabel";
            this.brightnessLabel.Size = new System.Drawing.Size(41, 12);
            this.brightnessLabel.TabIndex = 8;
            this.brightnessLabel.Text = "明るさ";
            // 
            // brightnessNumericUpDown
            // 
            this.brightnessNumericUpDown.DecimalPlaces = 2;
            this.brightnessNumericUpDown.Increment = new decimal(new int[] {
                1,
                0,
                0,
                65536});
            this.brightnessNumericUpDown.Maximum = new decimal(new int[] {
                10,
                0,
                0,
                0});
            this.brightnessNumericUpDown.Minimum = new decimal(new int[] {
                10,
                0,
                0,
                -2147483648});
            this.brightnessNumericUpDown.Name = "brightnessNumericUpDown";
            this.brightnessNumericUpDown.Size = new System.Drawing.Size(55, 19);
            this.brightnessNumericUpDown.TabIndex = 9;
            this.brightnessNumericUpDown.Value = new decimal(new int[] {
                5,
                0,
                0,
                -2147418112});
            this.brightnessNumericUpDown.ValueChanged += new System.EventHandler(this.setting_Changed);
            // 
            // dynamicRangeLabel
            // 
            this.dynamicRangeLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dynamicRangeLabel.AutoSize = true;
            this.dynamicRangeLabel.Name = "dynamicRangeLabel";
            this.dynamicRangeLabel.Size = new System.Drawing.Size(101, 12);
            this.dynamicRangeLabel.TabIndex = 10;
            this.dynamicRangeLabel.Text = "ダイナミックレンジ";
            // 
            // dynamicRangeNumericUpDown
            // 
            this.dynamicRangeNumericUpDown.DecimalPlaces = 2;
            this.dynamicRangeNumericUpDown.Increment = new decimal(new int[] {
                1,
                0,
                0,
                65536});
            this.dynamicRangeNumericUpDown.Maximum = new decimal(new int[] {
                10,
                0,
                0,
                0});
            this.dynamicRangeNumericUpDown.Minimum = new decimal(new int[] {
                1,
                0,
                0,
                65536});
            this.dynamicRangeNumericUpDown.Name = "dynamicRangeNumericUpDown";
            this.dynamicRangeNumericUpDown.Size = new System.Drawing.Size(55, 19);
            this.dynamicRangeNumericUpDown.TabIndex = 11;
            this.dynamicRangeNumericUpDown.Value = new decimal(new int[] {
                3,
                0,
                0,
                0});
            this.dynamicRangeNumericUpDown.ValueChanged += new System.EventHandler(this.setting_Changed);
            // 
            // gammaLabel
            // 
            this.gammaLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gammaLabel.AutoSize = true;
            this.gammaLabel.Name = "gammaLabel";
            this.gammaLabel.Size = new System.Drawing.Size(35, 12);
            this.gammaLabel.TabIndex = 12;
            this.gammaLabel.Text = "ガンマ";
            // 
            // gammaNumericUpDown
            // 
            this.gammaNumericUpDown.DecimalPlaces = 2;
            this.gammaNumericUpDown.Increment = new decimal(new int[] {
                1,
                0,
                0,
                65536});
            this.gammaNumericUpDown.Maximum = new decimal(new int[] {
                5,
                0,
                0,
                0});
            this.gammaNumericUpDown.Minimum = new decimal(new int[] {
                1,
                0,
                0,
                65536});
            this.gammaNumericUpDown.Name = "gammaNumericUpDown";
            this.gammaNumericUpDown.Size = new System.Drawing.Size(55, 19);
            this.gammaNumericUpDown.TabIndex = 13;
            this.gammaNumericUpDown.Value = new decimal(new int[] {
                5,
                0,
                0,
                65536});
            this.gammaNumericUpDown.ValueChanged += new System.EventHandler(this.setting_Changed);
            // 
            // horizontalScaleLabel
            // 
            this.horizontalScaleLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.horizontalScaleLabel.AutoSize = true;
            this.horizontalScaleLabel.Name = "horizontalScaleLabel";
            this.horizontalScaleLabel.Size = new System.Drawing.Size(41, 12);
            this.horizontalScaleLabel.TabIndex = 14;
            this.horizontalScaleLabel.Text = "横倍率";
            // 
            // horizontalScaleNumericUpDown
            // 
            this.horizontalScaleNumericUpDown.Maximum = new decimal(new int[] {
                16,
                0,
                0,
                0});
            this.horizontalScaleNumericUpDown.Minimum = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.horizontalScaleNumericUpDown.Name = "horizontalScaleNumericUpDown";
            this.horizontalScaleNumericUpDown.Size = new System.Drawing.Size(45, 19);
            this.horizontalScaleNumericUpDown.TabIndex = 15;
            this.horizontalScaleNumericUpDown.Value = new decimal(new int[] {
                2,
                0,
                0,
                0});
            this.horizontalScaleNumericUpDown.ValueChanged += new System.EventHandler(this.setting_Changed);
            // 
            // verticalScaleLabel
            // 
            this.verticalScaleLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.verticalScaleLabel.AutoSize = true;
            this.verticalScaleLabel.Name = "verticalScaleLabel";
            this.verticalScaleLabel.Size = new System.Drawing.Size(41, 12);
            this.verticalScaleLabel.TabIndex = 16;
            this.verticalScaleLabel.Text = "縦倍率";
            // 
            // verticalScaleNumericUpDown
            // 
            this.verticalScaleNumericUpDown.Maximum = new decimal(new int[] {
                16,
                0,
                0,
                0});
            this.verticalScaleNumericUpDown.Minimum = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.verticalScaleNumericUpDown.Name = "verticalScaleNumericUpDown";
            this.verticalScaleNumericUpDown.Size = new System.Drawing.Size(45, 19);
            this.verticalScaleNumericUpDown.TabIndex = 17;
            this.verticalScaleNumericUpDown.Value = new decimal(new int[] {
                2,
                0,
                0,
                0});
            this.verticalScaleNumericUpDown.ValueChanged += new System.EventHandler(this.setting_Changed);
            // 
            // colorButton
            // 
            this.colorButton.Name = "colorButton";
            this.colorButton.Size = new System.Drawing.Size(75, 23);
            this.colorButton.TabIndex = 18;
            this.colorButton.Text = "色設定";
            this.colorButton.UseVisualStyleBackColor = true;
            this.colorButton.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // scrollPanel
            // 
            this.scrollPanel.AutoScroll = true;
            this.scrollPanel.AutoScrollControlIntoView = false;
            this.scrollPanel.BackColor = System.Drawing.Color.Black;
            this.scrollPanel.Controls.Add(this.pictureBox);
            this.scrollPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollPanel.Increment = 10;
            this.scrollPanel.MouseEnter += new System.EventHandler(this.pictureBox_MouseEnter);
            this.scrollPanel.Location = new System.Drawing.Point(0, 62);
            this.scrollPanel.Name = "scrollPanel";
            this.scrollPanel.Size = new System.Drawing.Size(624, 379);
            this.scrollPanel.TabIndex = 1;
            // 
            // pictureBox
            // 
            this.pictureBox.Location = new System.Drawing.Point(0, 0);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(100, 50);
            this.pictureBox.TabIndex = 0;
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox.TabStop = false;
            this.pictureBox.MouseEnter += new System.EventHandler(this.pictureBox_MouseEnter);
            this.pictureBox.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
            this.pictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseMove);
            // 
            // SpectrogramForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 441);
            this.Controls.Add(this.scrollPanel);
            this.Controls.Add(this.settingPanel);
            this.Name = "SpectrogramForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "スペクトログラム";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SpectrogramForm_FormClosing);
            this.settingPanel.ResumeLayout(false);
            this.settingPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brightnessNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dynamicRangeNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gammaNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.horizontalScaleNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.verticalScaleNumericUpDown)).EndInit();
            this.scrollPanel.ResumeLayout(false);
            this.scrollPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel settingPanel;
        private System.Windows.Forms.Label fftSampleLabel;
        private System.Windows.Forms.ComboBox fftSampleComboBox;
        private System.Windows.Forms.Label overlapLabel;
        private System.Windows.Forms.ComboBox overlapComboBox;
        private System.Windows.Forms.Label windowLabel;
        private System.Windows.Forms.ComboBox windowComboBox;
        private System.Windows.Forms.Label channelLabel;
        private System.Windows.Forms.ComboBox channelComboBox;
        private System.Windows.Forms.Label brightnessLabel;
        private System.Windows.Forms.NumericUpDown brightnessNumericUpDown;
        private System.Windows.Forms.Label dynamicRangeLabel;
        private System.Windows.Forms.NumericUpDown dynamicRangeNumericUpDown;
        private System.Windows.Forms.Label gammaLabel;
        private System.Windows.Forms.NumericUpDown gammaNumericUpDown;
        private System.Windows.Forms.Label horizontalScaleLabel;
        private System.Windows.Forms.NumericUpDown horizontalScaleNumericUpDown;
        private System.Windows.Forms.Label verticalScaleLabel;
        private System.Windows.Forms.NumericUpDown verticalScaleNumericUpDown;
        private System.Windows.Forms.Button colorButton;
        private BveTool.ScrollPanel scrollPanel;
        private System.Windows.Forms.PictureBox pictureBox;
    }
}
