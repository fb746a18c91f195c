namespace MotornoisePitchFlattener
{
    partial class BatchProcessForm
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
            this.listView = new System.Windows.Forms.ListView();
            this.fileColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.octaveColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.startFreqColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.endFreqColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.settingGroupBox = new System.Windows.Forms.GroupBox();
            this.loopCheckBox = new System.Windows.Forms.CheckBox();
            this.addParamCheckBox = new System.Windows.Forms.CheckBox();
            this.overWriteCheckBox = new System.Windows.Forms.CheckBox();
            this.interpolationTitleLabel = new System.Windows.Forms.Label();
            this.interpolationLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.settingGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView
            // 
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.fileColumnHeader,
            this.octaveColumnHeader,
            this.startFreqColumnHeader,
            this.endFreqColumnHeader});
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.Location = new System.Drawing.Point(12, 12);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(460, 200);
            this.listView.TabIndex = 0;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            // 
            // fileColumnHeader
            // 
            this.fileColumnHeader.Text = "ファイル";
            this.fileColumnHeader.Width = 200;
            // 
            // octaveColumnHeader
            // 
            this.octaveColumnHeader.Text = "オクターブ差";
            this.octaveColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.octaveColumnHeader.Width = 80;
            // 
            // startFreqColumnHeader
            // 
            this.startFreqColumnHeader.Text = "開始周波数";
            this.startFreqColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.startFreqColumnHeader.Width = 80;
            // 
            // endFreqColumnHeader
            // 
            this.endFreqColumnHeader.Text = "終了周波数";
            this.endFreqColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.endFreqColumnHeader.Width = 80;
            // 
            // settingGroupBox
            // 
            this.settingGroupBox.Controls.Add(this.loopCheckBox);
            this.settingGroupBox.Controls.Add(this.addParamCheckBox);
            this.settingGroupBox.Controls.Add(this.overWriteCheckBox);
            this.settingGroupBox.Controls.Add(this.interpolationTitleLabel);
            this.settingGroupBox.Controls.Add(this.interpolationLabel);
            this.settingGroupBox.Location = new System.Drawing.Point(12, 218);
            this.settingGroupBox.Name = "settingGroupBox";
            this.settingGroupBox.Size = new System.Drawing.Size(460, 70);
            this.settingGroupBox.TabIndex = 1;
            this.settingGroupBox.Text = "保存設定";
            this.settingGroupBox.TabStop = false;
            // 
            // loopCheckBox
            // 
            this.loopCheckBox.AutoCheck = false;
            this.loopCheckBox.AutoSize = true;
            this.loopCheckBox.Location = new System.Drawing.Point(12, 20);
            this.loopCheckBox.Name = "loopCheckBox";
            this.loopCheckBox.Size = new System.Drawing.Size(58, 16);
            this.loopCheckBox.TabIndex = 0;
            this.loopCheckBox.Text = "ループ";
            this.loopCheckBox.UseVisualStyleBackColor = true;
            // 
            // overWriteCheckBox
            // 
            this.overWriteCheckBox.AutoCheck = false;
            this.overWriteCheckBox.AutoSize = true;
            this.overWriteCheckBox.Location = new System.Drawing.Point(180, 20);
            this.overWriteCheckBox.Name = "overWriteCheckBox";
            this.overWriteCheckBox.Size = new System.Drawing.Size(120, 16);
            this.overWriteCheckBox.TabIndex = 1;
            this.overWriteCheckBox.Text = "上書き確認をしない";
            this.overWriteCheckBox.UseVisualStyleBackColor = true;
            // 
            // addParamCheckBox
            // 
            this.addParamCheckBox.AutoCheck = false;
            this.addParamCheckBox.AutoSize = true;
            this.addParamCheckBox.Location = new System.Drawing.Point(12, 44);
            this.addParamCheckBox.Name = "addParamCheckBox";
            this.addParamCheckBox.Size = new System.Drawing.Size(160, 16);
            this.addParamCheckBox.TabIndex = 2;
            this.addParamCheckBox.Text = "ファイル名にパラメータを付加";
            this.addParamCheckBox.UseVisualStyleBackColor = true;
            // 
            // interpolationTitleLabel
            // 
            this.interpolationTitleLabel.AutoSize = true;
            this.interpolationTitleLabel.Location = new System.Drawing.Point(180, 45);
            this.interpolationTitleLabel.Name = "interpolationTitleLabel";
            this.interpolationTitleLabel.Size = new System.Drawing.Size(53, 12);
            this.interpolationTitleLabel.TabIndex = 3;
            this.interpolationTitleLabel.Text = "補間方法";
            // 
            // interpolationLabel
            // 
            this.interpolationLabel.AutoSize = true;
            this.interpolationLabel.Location = new System.Drawing.Point(240, 45);
            this.interpolationLabel.Name = "interpolationLabel";
            this.interpolationLabel.Size = new System.Drawing.Size(29, 12);
            this.interpolationLabel.TabIndex = 4;
            this.interpolationLabel.Text = "線形";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(316, 296);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(397, 296);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // BatchProcessForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(484, 331);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.settingGroupBox);
            this.Controls.Add(this.listView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "BatchProcessForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "一括処理の確認";
            this.settingGroupBox.ResumeLayout(false);
            this.settingGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.ColumnHeader fileColumnHeader;
        private System.Windows.Forms.ColumnHeader octaveColumnHeader;
        private System.Windows.Forms.ColumnHeader startFreqColumnHeader;
        private System.Windows.Forms.ColumnHeader endFreqColumnHeader;
        private System.Windows.Forms.GroupBox settingGroupBox;
        private System.Windows.Forms.CheckBox loopCheckBox;
        private System.Windows.Forms.CheckBox addParamCheckBox;
        private System.Windows.Forms.CheckBox overWriteCheckBox;
        private System.Windows.Forms.Label interpolationTitleLabel;
        private System.Windows.Forms.Label interpolationLabel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
