/*
 * Window that passes the on-screen frequency, interpolation and save options to MpfMain, and runs
 * preview, save and batch processing on three BackgroundWorkers whose DoWork handlers are MpfMain
 * methods. MpfMain reports back through OnStatusChange, and the workers report through progress
 * and completion handlers, which enable or disable the controls and update the status text. The
 * same file holds a helper that draws inverted-colour cursor lines on a bitmap and erases them by
 * inverting again. It also holds a help and version dialog, and the event argument classes used
 * for status and cursor notifications.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Media;
using Microsoft.VisualBasic.FileIO;
using BveTool;
using MyFileIO;
namespace MotornoisePitchFlattener
{
    /// <summary>メインウィンドウ。設定をMpfMainに渡し、加工・保存・一括処理をBackgroundWorkerで実行する。</summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Holds the settings and does all loading, processing, playback and spectrogram work; it
        /// is created with this form as its owner.
        /// </summary>
        private MpfMain mpf;
        /// <summary>
        /// Becomes true on the first Load status and is never reset; it decides which buttons can
        /// be used and whether closing needs to stop playback.
        /// </summary>
        private bool loaded;

        public Form1()
        {
            InitializeComponent();
            mpf = new MpfMain(this);
            mpf.OnStatusChange += mpf_OnStatusChange;
            // Each worker runs an MpfMain method directly, so that method executes off the UI
            // thread, and its progress and completion come back through this form's handlers.
            previewWorker.DoWork += mpf.SingleWaveModify;
            saveWorker.DoWork += mpf.SingleWaveModifyAndSave;
            batchWorker.DoWork += mpf.MultipleWaveModify;
            // Must be set before setting_Changed runs, because that method uses SelectedIndex as
            // an array index, and the unselected value -1 would throw.
            interpolationComboBox.SelectedIndex = 0;
            // Pushes the initial control values into MpfMain so it has a full configuration before
            // any file is loaded.
            setting_Changed(this, EventArgs.Empty);
            setBusy(false);
        }

        /// <summary>スペクトログラム上のカーソル位置の時刻と周波数をステータスバーに表示する。</summary>
        public void AddShowSpectrogramEvent(SpectrogramForm spectrogram)
        {
            // The handler runs for every cursor move on that spectrogram window and shows the time
            // and frequency text it carries.
            spectrogram.CursorInfoChanged += (sender, e) => { cursorStatusLabel.Text = e.Str; };
        }

        //画面の設定をMpfMainに渡す
        private void setting_Changed(object sender, EventArgs e)
        {
            // The span in octaves is log2(end/start); for example, start 1000 and end 2000 give
            // 1.000, and start 1000 and end 1500 give about 0.585.
            double octave = Math.Log((double)endFreqNumericUpDown.Value / (double)startFreqNumericUpDown.Value, 2);
            octaveLabel.Text = octave.ToString("0.000");
            mpf.StartFreq = (int)startFreqNumericUpDown.Value;
            mpf.EndFreq = (int)endFreqNumericUpDown.Value;
            mpf.OctaveDiff = octave;
            // Maps the combo box index to the value given to Lanczos: index 0 gives 0, index 1
            // gives 3 and index 2 gives 4. A fourth item in the combo box would throw here.
            mpf.Lanczos = new int[] { 0, 3, 4 }[interpolationComboBox.SelectedIndex];
            mpf.Loop = loopCheckBox.Checked;
            mpf.AddParamsToFileName = addParamsCheckBox.Checked;
            mpf.IgnoreOverwriteConfirm = ignoreOverwriteCheckBox.Checked;
            mpf.NotUseSaveDialog = notUseSaveDialogCheckBox.Checked;
        }

        /// <summary>
        /// Stop and clipboard depend only on whether a file is loaded, so playback can still be
        /// stopped while a worker is busy. Listen and Save also need the form to be idle.
        /// </summary>
        private void setBusy(bool busy)
        {
            AllowDrop = !busy;
            settingGroupBox.Enabled = !busy;
            listenButton.Enabled = !busy && loaded;
            stopButton.Enabled = loaded;
            saveButton.Enabled = !busy && loaded;
            clipboardButton.Enabled = loaded;
            // Every busy or idle change clears the progress bar, so each run starts at zero.
            progressBar.Value = 0;
        }

        /// <summary>
        /// Only Load, StartBatch and EndBatch are handled; any other status is ignored.
        /// </summary>
        private void mpf_OnStatusChange(object sender, StatusEventArgs e)
        {
            switch (e.CurrentStatus)
            {
                case StatusEventArgs.Status.Load:
                    loaded = true;
                    setBusy(false);
                    statusLabel.Text = Path.GetFileName(e.Path) + "を読み込みました。";
                    break;
                case StatusEventArgs.Status.StartBatch:
                    // 一括処理で読み込むファイルが変わるので、表示中のスペクトログラムを消す
                    mpf.ClearSpectrogram();
                    setBusy(true);
                    statusLabel.Text = "一括処理を開始します。";
                    // The batch starts only after the controls are disabled, so the settings
                    // cannot change while MultipleWaveModify is using them.
                    batchWorker.RunWorkerAsync();
                    break;
                case StatusEventArgs.Status.EndBatch:
                    // 一括処理で置き換わったパラメータを画面の値に戻す
                    setting_Changed(this, EventArgs.Empty);
                    setBusy(false);
                    statusLabel.Text = "一括処理が完了しました。";
                    break;
            }
        }

        private void Form1_DragEnter(object sender, DragEventArgs e)
        {
            FilePathManager.FileListDragEnter(e);
        }

        private void Form1_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first dropped path is loaded; any others are ignored.
            mpf.LoadFromPath(FilePathManager.FileListDragDrop(e)[0]);
        }

        private void listenButton_Click(object sender, EventArgs e)
        {
            // Playback is stopped before the buffer is processed again, so the old sound does not
            // keep playing during processing.
            mpf.Stop();
            setBusy(true);
            statusLabel.Text = "加工中…";
            previewWorker.RunWorkerAsync();
        }

        private void stopButton_Click(object sender, EventArgs e)
        {
            mpf.Stop();
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            // The proposed name comes from MpfMain and is used as is when the save dialog is
            // turned off.
            string path = mpf.CreateSaveFileName();
            if (!notUseSaveDialogCheckBox.Checked)
            {
                saveFileDialog.InitialDirectory = Path.GetDirectoryName(path);
                saveFileDialog.FileName = Path.GetFileName(path);
                if (saveFileDialog.ShowDialog(this) != DialogResult.OK)
                    return;
                path = saveFileDialog.FileName;
            }
            // When OverWrite returns false, nothing is saved and the form stays idle.
            if (!mpf.OverWrite(path))
                return;
            setBusy(true);
            statusLabel.Text = "保存中…";
            // The chosen path reaches SingleWaveModifyAndSave as the DoWork argument.
            saveWorker.RunWorkerAsync(path);
        }

        /// <summary>
        /// A negative percentage only changes the status text and leaves the bar alone. Positive
        /// values are capped at 100, because ProgressBar throws when a value is above its maximum.
        /// </summary>
        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // 一括処理は-1と処理中のファイル名を通知する
            if (e.ProgressPercentage < 0)
                statusLabel.Text = Path.GetFileName((string)e.UserState) + "を処理中…";
            else
                progressBar.Value = Math.Min(e.ProgressPercentage, 100);
        }

        /// <summary>
        /// The spectrogram is refreshed from the processed result before playback starts.
        /// </summary>
        private void previewWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            setBusy(false);
            statusLabel.Text = "試聴中";
            mpf.UpdateSpectrogram();
            mpf.Listen();
        }

        private void saveWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            setBusy(false);
            // A null worker result means the save failed; any other result is shown as the saved
            // file's name.
            statusLabel.Text = e.Result == null ? "保存に失敗しました。" : e.Result + "に保存しました。";
        }

        private void batchWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Sends completion through the EndBatch branch, so the settings are restored from the
            // controls before the form goes back to idle.
            mpf_OnStatusChange(this, new StatusEventArgs(null, StatusEventArgs.Status.EndBatch));
        }

        private void spectrogramButton_Click(object sender, EventArgs e)
        {
            mpf.ShowSpectrogram();
        }

        private void clipboardButton_Click(object sender, EventArgs e)
        {
            mpf.SetBatchSettingToClipboard();
            statusLabel.Text = "一括処理用の設定をクリップボードにコピーしました。";
        }

        private void helpButton_Click(object sender, EventArgs e)
        {
            // Whatever is given as url is used only if the .chm file is missing or cannot be
            // opened.
            HelpComponent.ShowOfflineHelp(this, Path.Combine(Application.StartupPath, "README.md"));
        }

        private void versionButton_Click(object sender, EventArgs e)
        {
            using (HelpComponent help = new HelpComponent())
                help.ShowVersionInfo(this);
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stop is skipped when nothing has been loaded; the spectrogram window is closed in
            // both cases.
            if (loaded)
                mpf.Stop();
            mpf.CloseSpectrogram();
        }
    }

    /// <summary>
    /// Draws one vertical and one horizontal cursor line by inverting the RGB bytes of a single
    /// pixel column or row. Inverting the same place a second time restores the original pixels, so
    /// moving a line means inverting the new position and then the old one.
    /// </summary>
    internal class DrawXorLine
    {
        /// <summary>
        /// Remembered line positions; null means that no line of that direction is on the bitmap at
        /// present.
        /// </summary>
        private int? prevX;
        private int? prevY;
        private Bitmap bitmap;
        /// <summary>
        /// Setting a new bitmap does not clear prevX or prevY, so Reset should be called with it to
        /// keep the remembered positions from applying to the new image.
        /// </summary>
        public Bitmap Bitmap{get{ return this.bitmap;}set{ this.bitmap = value;}}
        public event EventHandler Update;
        public DrawXorLine()
        {
            // An empty subscriber keeps Update non-null, so it can be raised without a null check.
            this.Update += (sender,e)=>{};
        }
        public DrawXorLine(Bitmap bmp)
        {
            this.bitmap = bmp;
            this.Update += (sender,e)=>{};
        }
        /// <summary>
        /// Returns true and raises Update only when the drawn state changes. A first call outside
        /// 0..Width-1 draws nothing and returns false, and a call at the current position also
        /// returns false.
        /// </summary>
        public bool DrawVerticalLine(int pos)
        {
            if(bitmap==null)return false;
            if(!prevX.HasValue)
            {
                if(pos>=0 && pos<bitmap.Width)
                {
                    drawVerticalXorLine(pos);
                    this.prevX=pos;
                    this.Update(this,EventArgs.Empty);
                    return true;
                }
                return false;
            }
            else if(pos!=prevX)
            {
                // A move to a position outside the bitmap still records that position, so the old
                // line is erased and nothing new is drawn. Later, erasing that position is skipped
                // by the bounds check.
                if(pos >= 0 && pos < bitmap.Width)
                {
                    drawVerticalXorLine(pos);
                }
                if(prevX >= 0 && prevX < bitmap.Width)
                {
                    drawVerticalXorLine((int)prevX);
                }
                // Stores the new position even when it is off the bitmap; for example, moving from
                // 10 to -1 erases column 10 and leaves prevX at -1.
                this.prevX=pos;
                this.Update(this,EventArgs.Empty);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same steps as DrawVerticalLine, but for rows, checked against Height and tracked in
        /// prevY.
        /// </summary>
        public bool DrawHorizontalLine(int pos)
        {
            if(bitmap==null)return false;
            if(!prevY.HasValue)
            {
                if(pos>=0 && pos<bitmap.Height)
                {
                    drawHorizontalXorLine(pos);
                    this.prevY=pos;
                    this.Update(this,EventArgs.Empty);
                    return true;
                }
                return false;
            }
            else if(pos!=prevY)
            {
                if(pos >= 0 && pos < bitmap.Height)
                {
                    drawHorizontalXorLine(pos);
                }
                if(prevY >= 0 && prevY < bitmap.Height)
                {
                    drawHorizontalXorLine((int)prevY);
                }
                this.prevY=pos;
                this.Update(this,EventArgs.Empty);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Inverts the remembered column back to its original pixels, then forgets it; Update is
        /// raised even when there was nothing to erase.
        /// </summary>
        public void DeleteVerticalLine()
        {
            if(prevX >= 0 && prevX < bitmap.Width)
            {
                drawVerticalXorLine((int)prevX);
            }
            this.prevX=null;
            this.Update(this,EventArgs.Empty);
        }
        public void DeleteHorizontalLine()
        {
            if(prevY >= 0 && prevY < bitmap.Height)
            {
                drawHorizontalXorLine((int)prevY);
            }
            this.prevY=null;
            this.Update(this,EventArgs.Empty);
        }
        /// <summary>Xor線を完全に削除します。</summary>
        public void Reset()
        {
            // Only forgets the positions. Pixels are not changed and Update is not raised, so the
            // next Draw call treats both lines as absent.
            this.prevX=null;
            this.prevY=null;
        }
        /// <summary>
        /// Copies the one-pixel-wide column, inverts it, and draws it back over the same column of
        /// the main bitmap.
        /// </summary>
        private void drawVerticalXorLine(int pos)
        {
            Bitmap tmp = bitmap.Clone(new Rectangle(pos, 0, 1, bitmap.Height), bitmap.PixelFormat);
            // Locking as Format32bppArgb makes each pixel exactly four bytes, whatever format the
            // source bitmap uses, so the byte offsets below are valid.
            BitmapData data = tmp.LockBits(new Rectangle(0, 0, tmp.Width, tmp.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            IntPtr dataPtr = data.Scan0;
            // バッファにコピー
            byte[] bytes = new byte[data.Stride * tmp.Height];
            Marshal.Copy(dataPtr, bytes, 0, bytes.Length);
            // 画素データのビットNotを操作
            for (int j = 0; j < data.Height; j++)
            {
                // The column is one pixel wide, so each row holds one pixel starting at j*4. Bytes
                // 0 to 2 (blue, green, red) are inverted, and alpha at byte 3 is kept.
                bytes[j * 4 + 0] = (byte)~bytes[j * 4 + 0];
                bytes[j * 4 + 1] = (byte)~bytes[j * 4 + 1];
                bytes[j * 4 + 2] = (byte)~bytes[j * 4 + 2];
            }
            // 元の位置にコピー
            Marshal.Copy(bytes, 0, dataPtr, bytes.Length);
            tmp.UnlockBits(data);

            // Drawing the inverted strip onto the source bitmap commits the change; the clone
            // alone does not affect it.
            Graphics g = Graphics.FromImage(this.bitmap);
                g.DrawImage(tmp, pos, 0,1,tmp.Height);
            g.Dispose();
            tmp.Dispose();
        }
        private void drawHorizontalXorLine(int pos)
        {
            // The clone is one row tall, so pixel j of the row starts at byte j*4 in the loop
            // below.
            Bitmap tmp = bitmap.Clone(new Rectangle(0, pos,  bitmap.Width,1), bitmap.PixelFormat);
            BitmapData data = tmp.LockBits(new Rectangle(0, 0, tmp.Width, tmp.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            IntPtr dataPtr = data.Scan0;
            // バッファにコピー
            byte[] bytes = new byte[data.Stride * tmp.Height];
            Marshal.Copy(dataPtr, bytes, 0, bytes.Length);
            // 画素データのビットNotを操作
            for (int j = 0; j < data.Width; j++)
            {
                bytes[j * 4 + 0] = (byte)~bytes[j * 4 + 0];
                bytes[j * 4 + 1] = (byte)~bytes[j * 4 + 1];
                bytes[j * 4 + 2] = (byte)~bytes[j * 4 + 2];
            }
            // 元の位置にコピー
            Marshal.Copy(bytes, 0, dataPtr, bytes.Length);
            tmp.UnlockBits(data);

            Graphics g = Graphics.FromImage(this.bitmap);
                g.DrawImage(tmp, 0, pos,tmp.Width,1);
            g.Dispose();
            tmp.Dispose();
        }
    }
}
namespace BveTool
{
    /// <summary>
    /// Dialog that can show version details, and a static helper that opens a local .chm help file
    /// or falls back to an address chosen by the user.
    /// </summary>
    public class HelpComponent : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label versionLabel;
        private System.Windows.Forms.Label copyrightLabel;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.TextBox textBox;
        private System.Windows.Forms.Button button;
        public HelpComponent()
        {
            this.InitializeComponent();
        }
        /// <summary>コンピュータ内のchmファイルを開く。同じディレクトリに"Assembly名.chm"がない場合、オンラインに移行する。</summary>
        public static void ShowOfflineHelp(Control owner, String url)
        {
            // The help file is looked for next to the executable and must have the executable's
            // name; for example, app.exe gives app.chm in the same folder.
            string chmPath = Application.StartupPath + System.IO.Path.DirectorySeparatorChar + System.IO.Path.GetFileNameWithoutExtension(Application.ExecutablePath) + ".chm";

            try
            {
                if (System.IO.File.Exists(chmPath))
                {
                    // ヘルプ表示(オフライン版)
                    Help.ShowHelp(owner, chmPath, HelpNavigator.Topic);
                }
                else if (MessageBox.Show("ヘルプファイル（" + System.IO.Path.GetFileName(chmPath) + "）が見つかりません。オンラインヘルプを表示しますか？", "確認",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // ヘルプ表示(オンライン版)
                    ShowOnlineHelp(url);
                }
            }
            catch
            {
                // Any exception from checking or opening the help file ends here and offers the
                // online fallback.
                if (MessageBox.Show("ヘルプファイルを開けません。オンラインヘルプを表示しますか？", "確認",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // ヘルプ表示(オンライン版)
                    ShowOnlineHelp(url);
                }
            }
        }
        /// <summary>既定のブラウザを開く。</summary>
        public static void ShowOnlineHelp(String url)
        {
            // ヘルプ表示(オンライン版)
            Process.Start(url);
        }

        public void ShowVersionInfo(Control owner)
        {
            // Turning AutoSize off before sizing lets the label keep the fixed 280 width so its
            // centered text lines up with the others.
            this.versionLabel.AutoSize = false;
            // The fixed sizes and positions replace the designer layout, which is 464 by 323 and
            // includes the text box.
            this.Size = new Size(320, 160);
            this.titleLabel.Size = new Size(280, 23);
            this.versionLabel.Size = new Size(280, 23);
            this.copyrightLabel.Size = new Size(280, 23);
            this.titleLabel.Location = new Point(12, 9);
            this.versionLabel.Location = new Point(12, 35);
            this.copyrightLabel.Location = new Point(12, 61);
            this.button.Location = new Point(217, 87);
            this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.versionLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.copyrightLabel.TextAlign = ContentAlignment.MiddleCenter;

            this.textBox.Visible = false;

            // バージョン情報取得
            System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            System.Reflection.AssemblyTitleAttribute asmTitle = (System.Reflection.AssemblyTitleAttribute)System.Attribute.GetCustomAttribute(myAssembly, typeof(System.Reflection.AssemblyTitleAttribute));
            System.Reflection.AssemblyCopyrightAttribute asmCopyright = (System.Reflection.AssemblyCopyrightAttribute)System.Attribute.GetCustomAttribute(myAssembly, typeof(System.Reflection.AssemblyCopyrightAttribute));

            // ラベル書き換え
            this.titleLabel.Text = asmTitle.Title;
            // Application.ProductVersion supplies the version text, not the assembly attributes
            // read above.
            this.versionLabel.Text = string.Format("Version {0}", Application.ProductVersion);
            this.copyrightLabel.Text = asmCopyright.Copyright;
            ShowDialog(owner);
        }
        /// <summary>バージョンとライセンスを表示する情報ダイアログを表示。</summary>
        public void ShowVersionInfoWithLicense(Control owner)
        {
            // バージョン情報取得
            System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            // Keeps the designer layout and places title and version together on the title label.
            // The version label keeps its designer text.
            System.Reflection.AssemblyTitleAttribute asmTitle = (System.Reflection.AssemblyTitleAttribute)System.Attribute.GetCustomAttribute(myAssembly, typeof(System.Reflection.AssemblyTitleAttribute));
            System.Reflection.AssemblyCopyrightAttribute asmCopyright = (System.Reflection.AssemblyCopyrightAttribute)System.Attribute.GetCustomAttribute(myAssembly, typeof(System.Reflection.AssemblyCopyrightAttribute));

            // ラベル書き換え
            this.titleLabel.Text = string.Format("{0}, Version {1}", asmTitle.Title, Application.ProductVersion);
            this.copyrightLabel.Text = asmCopyright.Copyright;
            ShowDialog(owner);
        }
        private void button_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // The dispose of components is guarded, because components may be null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.versionLabel = new System.Windows.Forms.Label();
            this.copyrightLabel = new System.Windows.Forms.Label();
            this.titleLabel = new System.Windows.Forms.Label();
            this.textBox = new System.Windows.Forms.TextBox();
            this.button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // versionLabel
            // 
            this.versionLabel.AutoSize = true;
            this.versionLabel.Location = new System.Drawing.Point(12, 72);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(74, 12);
            this.versionLabel.TabIndex = 2;
            this.versionLabel.Text = "ライセンス情報";
            // 
            // copyrightLabel
            // 
            this.copyrightLabel.Location = new System.Drawing.Point(12, 43);
            this.copyrightLabel.Name = "copyrightLabel";
            this.copyrightLabel.Size = new System.Drawing.Size(440, 12);
            this.copyrightLabel.TabIndex = 1;
            this.copyrightLabel.Text = "Copyright";
            this.copyrightLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // titleLabel
            // 
            this.titleLabel.Location = new System.Drawing.Point(12, 14);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(440, 12);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "Title";
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // textBox
            // 
            this.textBox.Location = new System.Drawing.Point(12, 87);
            this.textBox.Multiline = true;
            this.textBox.Name = "textBox";
            this.textBox.ReadOnly = true;
            this.textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox.Size = new System.Drawing.Size(440, 195);
            this.textBox.TabIndex = 3;
            // 
            // button
            // 
            this.button.Location = new System.Drawing.Point(377, 288);
            this.button.Name = "button";
            this.button.Size = new System.Drawing.Size(75, 23);
            this.button.TabIndex = 4;
            this.button.Text = "OK";
            this.button.UseVisualStyleBackColor = true;
            this.button.Click += new System.EventHandler(this.button_Click);
            // 
            // HelpComponent
            // 
            this.AcceptButton = this.button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 323);
            this.Controls.Add(this.versionLabel);
            this.Controls.Add(this.copyrightLabel);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "HelpComponent";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "バージョン情報";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
namespace MotornoisePitchFlattener
{   /// <summary>
    /// 通知処理で使われるデリゲートのイベント引数用クラス。
    /// </summary>
    public class StringEventArgs : EventArgs
    {
        /// <summary>受け渡す文字列。</summary>
        public string Str;
        public StringEventArgs(String str)
        {
            this.Str = str;
        }
    }
    /// <summary>
    /// ステータス変更を通知する処理で使われるデリゲートのイベント引数用クラス。
    /// </summary>
    public class StatusEventArgs : EventArgs
    {
        /// <summary>ファイル名。</summary>
        public string Path;
        /// <summary>プログラムの現在のステータス。</summary>
        public Status CurrentStatus;
        /// <summary>プログラムのステータス。</summary>
        public enum Status
        {   /// <summary>ファイル読み込み中。</summary>
            /// <summary>
            /// Form1 reacts only to Load, StartBatch and EndBatch; Save and Listen pass through its
            /// switch with no effect.
            /// </summary>
            Load,
            /// <summary>ファイル保存中。</summary>
            Save,
            /// <summary>バッチ処理開始。</summary>
            StartBatch,
            /// <summary>バッチ処理完了。</summary>
            EndBatch,
            /// <summary>
            /// This value has no doc comment of its own, and Form1's handler does not check for it.
            /// </summary>
            Listen
        };
        /// <summary>
        /// Path can be null, as in the EndBatch notice that Form1 builds when its batch worker
        /// completes.
        /// </summary>
        public StatusEventArgs(string path, Status current)
        {
            this.Path = path;
            this.CurrentStatus = current;
        }
    }
}
