namespace MotornoisePitchFlattener
{
    partial class Form1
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
            this.settingGroupBox = new System.Windows.Forms.GroupBox();
            this.startFreqLabel = new System.Windows.Forms.Label();
            this.startFreqNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.endFreqLabel = new System.Windows.Forms.Label();
            this.endFreqNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.octaveTitleLabel = new System.Windows.Forms.Label();
            this.octaveLabel = new System.Windows.Forms.Label();
            this.interpolationLabel = new System.Windows.Forms.Label();
            this.interpolationComboBox = new System.Windows.Forms.ComboBox();
            this.loopCheckBox = new System.Windows.Forms.CheckBox();
            this.addParamsCheckBox = new System.Windows.Forms.CheckBox();
            this.ignoreOverwriteCheckBox = new System.Windows.Forms.CheckBox();
            this.notUseSaveDialogCheckBox = new System.Windows.Forms.CheckBox();
            this.listenButton = new System.Windows.Forms.Button();
            this.stopButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.spectrogramButton = new System.Windows.Forms.Button();
            this.clipboardButton = new System.Windows.Forms.Button();
            this.helpButton = new System.Windows.Forms.Button();
            this.versionButton = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.cursorStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.previewWorker = new System.ComponentModel.BackgroundWorker();
            this.saveWorker = new System.ComponentModel.BackgroundWorker();
            this.batchWorker = new System.ComponentModel.BackgroundWorker();
            this.settingGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startFreqNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endFreqNumericUpDown)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // settingGroupBox
            // 
            this.settingGroupBox.Controls.Add(this.startFreqLabel);
            this.settingGroupBox.Controls.Add(this.startFreqNumericUpDown);
            this.settingGroupBox.Controls.Add(this.endFreqLabel);
            this.settingGroupBox.Controls.Add(this.endFreqNumericUpDown);
            this.settingGroupBox.Controls.Add(this.octaveTitleLabel);
            this.settingGroupBox.Controls.Add(this.octaveLabel);
            this.settingGroupBox.Controls.Add(this.interpolationLabel);
            this.settingGroupBox.Controls.Add(this.interpolationComboBox);
            this.settingGroupBox.Controls.Add(this.loopCheckBox);
            this.settingGroupBox.Controls.Add(this.addParamsCheckBox);
            this.settingGroupBox.Controls.Add(this.ignoreOverwriteCheckBox);
            this.settingGroupBox.Controls.Add(this.notUseSaveDialogCheckBox);
            this.settingGroupBox.Location = new System.Drawing.Point(12, 12);
            this.settingGroupBox.Name = "settingGroupBox";
            this.settingGroupBox.Size = new System.Drawing.Size(360, 186);
            this.settingGroupBox.TabIndex = 0;
            this.settingGroupBox.Text = "設定";
            this.settingGroupBox.TabStop = false;
            // 
            // startFreqLabel
            // 
            this.startFreqLabel.AutoSize = true;
            this.startFreqLabel.Location = new System.Drawing.Point(12, 24);
            this.startFreqLabel.Name = "startFreqLabel";
            this.startFreqLabel.Size = new System.Drawing.Size(95, 12);
            this.startFreqLabel.TabIndex = 0;
            this.startFreqLabel.Text = "開始周波数 [Hz]";
            // 
            // startFreqNumericUpDown
            // 
            this.startFreqNumericUpDown.Maximum = new decimal(new int[] {
                100000,
                0,
                0,
                0});
            this.startFreqNumericUpDown.Minimum = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.startFreqNumericUpDown.Location = new System.Drawing.Point(130, 20);
            this.startFreqNumericUpDown.Name = "startFreqNumericUpDown";
            this.startFreqNumericUpDown.Size = new System.Drawing.Size(90, 19);
            this.startFreqNumericUpDown.TabIndex = 1;
            this.startFreqNumericUpDown.Value = new decimal(new int[] {
                300,
                0,
                0,
                0});
            this.startFreqNumericUpDown.ValueChanged += new System.EventHandler(this.setting_Changed);
            // 
            // endFreqLabel
            // 
            this.endFreqLabel.AutoSize = true;
            this.endFreqLabel.Location = new System.Drawing.Point(12, 50);
            this.endFreqLabel.Name = "endFreqLabel";
            this.endFreqLabel.Size = new System.Drawing.Size(95, 12);
            this.endFreqLabel.TabIndex = 2;
            this.endFreqLabel.Text = "終了周波数 [Hz]";
            // 
            // endFreqNumericUpDown
            // 
            this.endFreqNumericUpDown.Maximum = new decimal(new int[] {
                100000,
                0,
                0,
                0});
            this.endFreqNumericUpDown.Minimum = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.endFreqNumericUpDown.Location = new System.Drawing.Point(130, 46);
            this.endFreqNumericUpDown.Name = "endFreqNumericUpDown";
            this.endFreqNumericUpDown.Size = new System.Drawing.Size(90, 19);
            this.endFreqNumericUpDown.TabIndex = 3;
            this.endFreqNumericUpDown.Value = new decimal(new int[] {
                300,
                0,
                0,
                0});
            this.endFreqNumericUpDown.ValueChanged += new System.EventHandler(this.setting_Changed);
            // 
            // octaveTitleLabel
            // 
            this.octaveTitleLabel.AutoSize = true;
            this.octaveTitleLabel.Location = new System.Drawing.Point(12, 76);
            this.octaveTitleLabel.Name = "octaveTitleLabel";
            this.octaveTitleLabel.Size = new System.Drawing.Size(69, 12);
            this.octaveTitleLabel.TabIndex = 4;
            this.octaveTitleLabel.Text = "オクターブ差";
            // 
            // octaveLabel
            // 
            this.octaveLabel.AutoSize = true;
            this.octaveLabel.Location = new System.Drawing.Point(130, 76);
            this.octaveLabel.Name = "octaveLabel";
            this.octaveLabel.Size = new System.Drawing.Size(35, 12);
            this.octaveLabel.TabIndex = 5;
            this.octaveLabel.Text = "0.000";
            // 
            // interpolationLabel
            // 
            this.interpolationLabel.AutoSize = true;
            this.interpolationLabel.Location = new System.Drawing.Point(12, 102);
            this.interpolationLabel.Name = "interpolationLabel";
            this.interpolationLabel.Size = new System.Drawing.Size(53, 12);
            this.interpolationLabel.TabIndex = 6;
            this.interpolationLabel.Text = "補間方法";
            // 
            // interpolationComboBox
            // 
            this.interpolationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.interpolationComboBox.FormattingEnabled = true;
            this.interpolationComboBox.Items.AddRange(new object[] {
            "線形",
            "Lanczos3",
            "Lanczos4"});
            this.interpolationComboBox.Location = new System.Drawing.Point(130, 98);
            this.interpolationComboBox.Name = "interpolationComboBox";
            this.interpolationComboBox.Size = new System.Drawing.Size(121, 20);
            this.interpolationComboBox.TabIndex = 7;
            this.interpolationComboBox.SelectedIndexChanged += new System.EventHandler(this.setting_Changed);
            // 
            // loopCheckBox
            // 
            this.loopCheckBox.AutoSize = true;
            this.loopCheckBox.Location = new System.Drawing.Point(12, 132);
            this.loopCheckBox.Name = "loopCheckBox";
            this.loopCheckBox.Size = new System.Drawing.Size(58, 16);
            this.loopCheckBox.TabIndex = 8;
            this.loopCheckBox.Text = "ループ";
            this.loopCheckBox.UseVisualStyleBackColor = true;
            this.loopCheckBox.CheckedChanged += new System.EventHandler(this.setting_Changed);
            // 
            // ignoreOverwriteCheckBox
            // 
            this.ignoreOverwriteCheckBox.AutoSize = true;
            this.ignoreOverwriteCheckBox.Location = new System.Drawing.Point(180, 132);
            this.ignoreOverwriteCheckBox.Name = "ignoreOverwriteCheckBox";
            this.ignoreOverwriteCheckBox.Size = new System.Drawing.Size(120, 16);
            this.ignoreOverwriteCheckBox.TabIndex = 9;
            this.ignoreOverwriteCheckBox.Text = "上書き確認をしない";
            this.ignoreOverwriteCheckBox.UseVisualStyleBackColor = true;
            this.ignoreOverwriteCheckBox.CheckedChanged += new System.EventHandler(this.setting_Changed);
            // 
            // addParamsCheckBox
            // 
            this.addParamsCheckBox.AutoSize = true;
            this.addParamsCheckBox.Location = new System.Drawing.Point(12, 158);
            this.addParamsCheckBox.Name = "addParamsCheckBox";
            this.addParamsCheckBox.Size = new System.Drawing.Size(160, 16);
            this.addParamsCheckBox.TabIndex = 10;
            this.addParamsCheckBox.Text = "ファイル名にパラメータを付加";
            this.addParamsCheckBox.UseVisualStyleBackColor = true;
            this.addParamsCheckBox.CheckedChanged += new System.EventHandler(this.setting_Changed);
            // 
            // notUseSaveDialogCheckBox
            // 
            this.notUseSaveDialogCheckBox.AutoSize = true;
            this.notUseSaveDialogCheckBox.Location = new System.Drawing.Point(180, 158);
            this.notUseSaveDialogCheckBox.Name = "notUseSaveDialogCheckBox";
            this.notUseSaveDialogCheckBox.Size = new System.Drawing.Size(150, 16);
            this.notUseSaveDialogCheckBox.TabIndex = 11;
            this.notUseSaveDialogCheckBox.Text = "保存ダイアログを使わない";
            this.notUseSaveDialogCheckBox.UseVisualStyleBackColor = true;
            this.notUseSaveDialogCheckBox.CheckedChanged += new System.EventHandler(this.setting_Changed);
            // 
            // listenButton
            // 
            this.listenButton.Location = new System.Drawing.Point(12, 210);
            this.listenButton.Name = "listenButton";
            this.listenButton.Size = new System.Drawing.Size(75, 23);
            this.listenButton.TabIndex = 1;
            this.listenButton.Text = "試聴";
            this.listenButton.UseVisualStyleBackColor = true;
            this.listenButton.Click += new System.EventHandler(this.listenButton_Click);
            // 
            // stopButton
            // 
            this.stopButton.Location = new System.Drawing.Point(93, 210);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(75, 23);
            this.stopButton.TabIndex = 2;
            this.stopButton.Text = "停止";
            this.stopButton.UseVisualStyleBackColor = true;
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(174, 210);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 3;
            this.saveButton.Text = "保存";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // spectrogramButton
            // 
            this.spectrogramButton.Location = new System.Drawing.Point(255, 210);
            this.spectrogramButton.Name = "spectrogramButton";
            this.spectrogramButton.Size = new System.Drawing.Size(117, 23);
            this.spectrogramButton.TabIndex = 4;
            this.spectrogramButton.Text = "スペクトログラム";
            this.spectrogramButton.UseVisualStyleBackColor = true;
            this.spectrogramButton.Click += new System.EventHandler(this.spectrogramButton_Click);
            // 
            // clipboardButton
            // 
            this.clipboardButton.Location = new System.Drawing.Point(12, 239);
            this.clipboardButton.Name = "clipboardButton";
            this.clipboardButton.Size = new System.Drawing.Size(156, 23);
            this.clipboardButton.TabIndex = 5;
            this.clipboardButton.Text = "一括処理用の設定をコピー";
            this.clipboardButton.UseVisualStyleBackColor = true;
            this.clipboardButton.Click += new System.EventHandler(this.clipboardButton_Click);
            // 
            // helpButton
            // 
            this.helpButton.Location = new System.Drawing.Point(174, 239);
            this.helpButton.Name = "helpButton";
            this.helpButton.Size = new System.Drawing.Size(75, 23);
            this.helpButton.TabIndex = 6;
            this.helpButton.Text = "ヘルプ";
            this.helpButton.UseVisualStyleBackColor = true;
            this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
            // 
            // versionButton
            // 
            this.versionButton.Location = new System.Drawing.Point(255, 239);
            this.versionButton.Name = "versionButton";
            this.versionButton.Size = new System.Drawing.Size(117, 23);
            this.versionButton.TabIndex = 7;
            this.versionButton.Text = "バージョン情報";
            this.versionButton.UseVisualStyleBackColor = true;
            this.versionButton.Click += new System.EventHandler(this.versionButton_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 270);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(360, 16);
            this.progressBar.TabIndex = 8;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel,
            this.cursorStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 296);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(384, 22);
            this.statusStrip.TabIndex = 9;
            this.statusStrip.Text = "statusStrip";
            // 
            // statusLabel
            // 
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(369, 17);
            this.statusLabel.Text = "WAVまたはCSVファイルをドロップしてください。";
            this.statusLabel.Spring = true;
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cursorStatusLabel
            // 
            this.cursorStatusLabel.Name = "cursorStatusLabel";
            this.cursorStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "Waveファイル (*.wav)|*.wav";
            this.saveFileDialog.OverwritePrompt = false;
            // 
            // previewWorker
            // 
            this.previewWorker.WorkerReportsProgress = true;
            this.previewWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.worker_ProgressChanged);
            this.previewWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.previewWorker_RunWorkerCompleted);
            // 
            // saveWorker
            // 
            this.saveWorker.WorkerReportsProgress = true;
            this.saveWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.worker_ProgressChanged);
            this.saveWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.saveWorker_RunWorkerCompleted);
            // 
            // batchWorker
            // 
            this.batchWorker.WorkerReportsProgress = true;
            this.batchWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.worker_ProgressChanged);
            this.batchWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.batchWorker_RunWorkerCompleted);
            // 
            // Form1
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 318);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.versionButton);
            this.Controls.Add(this.helpButton);
            this.Controls.Add(this.clipboardButton);
            this.Controls.Add(this.spectrogramButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.stopButton);
            this.Controls.Add(this.listenButton);
            this.Controls.Add(this.settingGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "MotornoisePitchFlattener";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form1_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
            this.settingGroupBox.ResumeLayout(false);
            this.settingGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startFreqNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endFreqNumericUpDown)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox settingGroupBox;
        private System.Windows.Forms.Label startFreqLabel;
        private System.Windows.Forms.NumericUpDown startFreqNumericUpDown;
        private System.Windows.Forms.Label endFreqLabel;
        private System.Windows.Forms.NumericUpDown endFreqNumericUpDown;
        private System.Windows.Forms.Label octaveTitleLabel;
        private System.Windows.Forms.Label octaveLabel;
        private System.Windows.Forms.Label interpolationLabel;
        private System.Windows.Forms.ComboBox interpolationComboBox;
        private System.Windows.Forms.CheckBox loopCheckBox;
        private System.Windows.Forms.CheckBox addParamsCheckBox;
        private System.Windows.Forms.CheckBox ignoreOverwriteCheckBox;
        private System.Windows.Forms.CheckBox notUseSaveDialogCheckBox;
        private System.Windows.Forms.Button listenButton;
        private System.Windows.Forms.Button stopButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button spectrogramButton;
        private System.Windows.Forms.Button clipboardButton;
        private System.Windows.Forms.Button helpButton;
        private System.Windows.Forms.Button versionButton;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        private System.Windows.Forms.ToolStripStatusLabel cursorStatusLabel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.ComponentModel.BackgroundWorker previewWorker;
        private System.ComponentModel.BackgroundWorker saveWorker;
        private System.ComponentModel.BackgroundWorker batchWorker;
    }
}
