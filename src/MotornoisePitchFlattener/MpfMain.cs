/*
 * Loads a WAV file or a CSV list of files, reshapes each waveform with the values in
 * currentParams, and saves, plays or plots the result. A loaded wave is held three ways: inputWave
 * as read, convertedWave as last modified, and loopingWave built from convertedWave for playback,
 * the spectrogram and looped saves. Modify reprocesses only when currentParams differs from
 * prevParams, the snapshot of its last run. WaveLoad must succeed before Modify, Listen, Stop or
 * WaveSave, and CsvParse must fill batchParams before MultipleWaveModify does anything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using MotornoisePitchFlattener;
using MyFileIO;

namespace MotornoisePitchFlattener
{
    public class MpfMain
    {
        
        public delegate void StatusEventHandler(object sender, StatusEventArgs e);
        //イベントだー！
        private StatusEventHandler statusChanged;

        //イベントの外部への公開
        public event StatusEventHandler OnStatusChange {
            add { statusChanged += value; }
            remove { statusChanged -= value; }
        }
        
        SpectrogramForm spectrogram;
        
        /// <summary>
        /// Null until WaveLoad succeeds; WaveLoad and Modify replace convertedWave and loopingWave
        /// together, so loopingWave always comes from the current convertedWave.
        /// </summary>
        WaveModifier inputWave;
        WaveModifier convertedWave;
        WaveModifier loopingWave;
        
        /// <summary>
        /// currentParams collects the setter values and, during a batch, is overwritten by each CSV
        /// row, so afterwards it holds the last row processed.
        /// </summary>
        ModifyParams currentParams;
        ModifyParams prevParams;
        /// <summary>
        /// Filled by CsvParse with only the rows that pass its checks; null until a CSV has been
        /// parsed.
        /// </summary>
        List<ModifyParams> batchParams;
        
        //保存時のオプション
        bool loop;
        bool addParamsToFileName;
        bool notConfirmOverwrite;
        bool notUseSaveDialog;
        
        /// <summary>
        /// These write-only setters change currentParams only; nothing is recomputed until the next
        /// Modify.
        /// </summary>
        public int StartFreq
        {
            set { currentParams.StartFreq = value; }
        }
        
        public int EndFreq
        {
            set { currentParams.EndFreq = value; }
        }
        
        public double OctaveDiff
        {
            set { currentParams.OctaveDiff = value; }
        }
        
        public int Lanczos
        {
            set { currentParams.LanczosParam = value; }
        }
        
        public bool Loop
        {
            set { loop = value; }
        }
        
        public bool AddParamsToFileName
        {
            set { addParamsToFileName = value; }
        }
        
        public bool IgnoreOverwriteConfirm
        {
            set { notConfirmOverwrite = value; }
        }
        
        public bool NotUseSaveDialog
        {
            set { notUseSaveDialog = value; }
        }
        
        public MpfMain(Form1 owner)
        {
            inputWave = new WaveModifier();
            spectrogram = new SpectrogramForm();
            spectrogram.Owner = owner;
            
            currentParams = new ModifyParams();
            currentParams.StartFreq = 300;
            currentParams.EndFreq = 300;
            currentParams.LanczosParam = 0;
            
            // prevParams starts as a copy of currentParams, so the first Modify sees them as equal
            // unless a setter or a load has changed a value since.
            prevParams = currentParams;
            
            // An empty subscriber keeps statusChanged non-null, so LoadFromPath can raise it
            // without a null check.
            OnStatusChange += (sender, e) => { };
            
            owner.AddShowSpectrogramEvent(spectrogram);
        }
        
        //ファイルを読み込む
        public bool LoadFromPath(string path)
        {
            if (FilePathManager.CheckExtension(path, ".wav"))
            {
                if (WaveLoad(path, false))
                    statusChanged(this, new StatusEventArgs(path, StatusEventArgs.Status.Load));
            }
            else if (FilePathManager.CheckExtension(path, ".csv"))
            {
                // The list is parsed first so the confirmation dialog can show it; StartBatch is
                // raised only when the user presses OK.
                CsvParse(path);
                if (batchConfirm())
                    statusChanged(this, new StatusEventArgs(null, StatusEventArgs.Status.StartBatch));
            }
            else
            {
                MessageBox.Show("非対応のファイル形式です。", "エラー", 
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            
            // True only means the extension was recognized: a failed WAV load or a cancelled batch
            // dialog still returns true, and only the event is withheld.
            return true;
        }
        
        private bool batchConfirm()
        {
            using (BatchProcessForm f = new BatchProcessForm())
            {
                f.Loop = loop;
                f.AddParam = addParamsToFileName;
                f.OverWrite = notConfirmOverwrite;
                f.InterpolationMethod = currentParams.LanczosParam;
                
                f.ClearListViewItem();
                // Each row shows the file name, then the octave shift for octave rows or the start
                // and end frequencies for frequency rows, leaving the other columns blank.
                foreach (ModifyParams p in batchParams)
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = Path.GetFileName(p.Path);

                    if (p.Type == ModifyParamsType.Frequency)
                    {
                        item.SubItems.Add("");
                        item.SubItems.Add(p.StartFreq.ToString());
                        item.SubItems.Add(p.EndFreq.ToString());
                    }
                    else if (p.Type == ModifyParamsType.Octave)
                    {
                        item.SubItems.Add(p.OctaveDiff.ToString("0.000"));
                        item.SubItems.Add("");
                        item.SubItems.Add("");
                    }
                    
                    f.AddListViewItem(item);
                }

                if (f.ShowDialog() == DialogResult.OK)
                    return true;
            }
            return false;
        }
        
        //wavファイル読み込み
        public bool WaveLoad(string path, bool isBatch)
        {
            try
            {
                // A false return from Load gives false without a message; only exceptions reach
                // the dialog below.
                if (!inputWave.Load(path))
                    return false;
                
                // The converted wave starts from the input's own header and channel data, so the
                // file can be played or saved before any Modify.
                convertedWave = new WaveModifier(inputWave.Header, inputWave.LeftWaveData, inputWave.RightWaveData);
                loopingWave = convertedWave.MakeLoop();

                // Setting currentParams.Path to the new file while clearing prevParams.Path leaves
                // the two differing in Path, even when the same file is loaded again.
                prevParams.Path = null;
                currentParams.Path = path;
                
                if (!isBatch)
                    spectrogram.Update(loopingWave);
                
                return true;
            }
            catch (Exception)
            {
                MessageBox.Show("ファイルの読み込みに失敗しました。", "エラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        //波形加工
        public void Modify(BackgroundWorker bw)
        {
            // Unchanged parameters reuse the existing waves; the worker is handed on to
            // FastModify.
            if (!currentParams.Equals(prevParams))
            {
                // ModifyParams is a struct: this copies the values, so later setter calls leave
                // prevParams as it is.
                prevParams = currentParams;
                convertedWave = inputWave.FastModify(currentParams, bw);
                loopingWave = convertedWave.MakeLoop();
            }
        }
        
        public void Listen()
        {
            loopingWave.PlayLooping();
        }
        
        public void Stop()
        {
            loopingWave.Stop();
        }

        //wav形式で保存
        public bool WaveSave(string path)
        {
            try
            {
                // The Loop option picks the looped wave over the plain converted one; an exception
                // from either save ends in the dialog and false.
                if(loop)
                {
                    loopingWave.Save(path);
                }
                else
                {
                    convertedWave.Save(path);
                }
            }
            catch(Exception)
            {
                MessageBox.Show("ファイルの保存に失敗しました。", "エラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }
        
        public bool OverWrite(string path)
        {
            // No question is asked when confirmation is off or the file is absent; the default
            // button is No, and only a No answer returns false.
            if (!notConfirmOverwrite && File.Exists(path) )
            {
                // 同じファイルが存在していたら、上書きするかどうか尋ねる
                DialogResult result = MessageBox.Show(Path.GetFileName(path) + "は既に存在します。\r\n上書きしますか？",
                    "確認",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button2);
                //何も選択しなかった場合はキャンセル
                if (result == DialogResult.No)
                {
                    return false;
                }
            }
            return true;
        }
        
        
        //単体処理
        public void SingleWaveModify(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bw = (BackgroundWorker) sender;

            Modify(bw);
        }
        
        public void SingleWaveModifyAndSave(object sender, DoWorkEventArgs e)
        {
            //引数を取得する
            string savePath = (string)e.Argument;
            
            // e.Result is set only after a successful save, so a failed save leaves it null for
            // the completion handler.
            BackgroundWorker bw = (BackgroundWorker) sender;

            Modify(bw);
            if(!WaveSave(savePath))
                return;
            
            // With the file-name option on, each save also appends path, start and end frequency
            // to Log.csv in the current directory, in Shift_JIS.
            if(addParamsToFileName)
            {
                Encoding enc = Encoding.GetEncoding("Shift_JIS");
                using( StreamWriter writer = new StreamWriter("Log.csv", true, enc ) )
                {
                    writer.WriteLine(currentParams.Path+","+currentParams.StartFreq.ToString()+","+currentParams.EndFreq.ToString() );
                    writer.Close();
                }
            }
            
            e.Result = savePath;
        }
        
        //一括処理
        public void MultipleWaveModify(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bw = (BackgroundWorker) sender;
            
            if(batchParams == null)
                return;
            
            // Each row replaces currentParams, so the save name and the Modify comparison use that
            // row; a declined overwrite or a failed load skips to the next row, and a failed save
            // shows its dialog while the loop goes on.
            foreach(ModifyParams param in batchParams)
            {
                // Percentage -1 with the path as user state, so the progress handler learns which
                // file is being processed.
                bw.ReportProgress(-1, param.Path);
                currentParams = param;

                var savePath = CreateSaveFileName();
                
                if(!notConfirmOverwrite && !OverWrite(savePath))
                    continue;
                
                if(!WaveLoad(currentParams.Path, true))
                    continue;
                Modify(bw);
                WaveSave(savePath);
            }
        }
        
        public void UpdateSpectrogram()
        {
            spectrogram.Update(loopingWave);
        }
        
        /// <summary>
        /// Column 0 holds the WAV path and column 1 a nonzero number. Below 10 it is an octave
        /// shift from a 10000 Hz reference: 0.5 gives EndFreq (int)(10000 * 1.414...) = 14142. From
        /// 10 up, columns 1 and 2 are whole start and end frequencies. Every row keeps the
        /// LanczosParam in effect when the CSV is read.
        /// </summary>
        public void CsvParse(string path)
        {
            // ModifyParams is a struct, so each Add stores a copy of the row's values even though
            // one variable is reused for every row.
            ModifyParams prm = new ModifyParams();
            prm.LanczosParam = currentParams.LanczosParam;
            batchParams = new List<ModifyParams>();
            
            CsvManager csv = new CsvManager(path);
            
            for (int i = 0; i < csv.MaxRow; i++)
            {
                prm.Path = csv.ReadString(i,0);
                
                double num;
                if(double.TryParse(csv.ReadString(i,1), out num) && num != 0)
                {
                    if(num < 10)
                    {
                        prm.OctaveDiff = num;
                        prm.StartFreq = 10000;
                        // A large negative shift such as -20 gives EndFreq 0, and the row is
                        // rejected below.
                        prm.EndFreq = (int)(10000 * Math.Pow(2, num));
                        prm.Type = ModifyParamsType.Octave;
                    }
                    else
                    {
                        prm.OctaveDiff = 0;
                        // ReadInt gives 0 for text such as 440.5, so such rows fail the
                        // positive-frequency test below; equal start and end are dropped here.
                        prm.StartFreq = csv.ReadInt(i,1);
                        prm.EndFreq = csv.ReadInt(i,2);
                        prm.Type = ModifyParamsType.Frequency;
                        if(prm.StartFreq == prm.EndFreq)
                            continue;
                    }
                }
                else
                    continue;
                
                // Rows with no path or with a tab in it are skipped.
                if(prm.Path == null || prm.Path.Contains("\t"))
                    continue;
                
                // A path with no root is taken relative to the CSV file's folder; an exception
                // while joining skips the row.
                if(Path.GetPathRoot(prm.Path) == "" )
                {
                    try
                    {
                        prm.Path = Path.GetDirectoryName(path) + "\\" + prm.Path;
                    }
                    catch
                    {
                        continue;
                    }
                }

                // Only existing .wav files with both frequencies positive reach the batch.
                if(File.Exists(prm.Path) && Path.GetExtension(prm.Path).ToLower() == ".wav" && prm.StartFreq > 0 && prm.EndFreq > 0)
                    batchParams.Add(prm);
            }
        }
        
        //wav保存のダイアログでのファイル名
        public string CreateSaveFileName(string path)
        {
            String name;
            if(addParamsToFileName)
            {
                int octave = (int)currentParams.OctaveDiff;
                int thousandths = (int) ( Math.Abs(currentParams.OctaveDiff) % 1 * 1000);
                
                string appendString = "";
                // The int cast drops the sign for shifts between -1 and 0, so it is added back
                // here: -0.5 gives -0-500, while -1.5 already gives -1-500.
                if(currentParams.OctaveDiff < 0 && currentParams.OctaveDiff > -1)
                    appendString += "-";
                
                appendString = appendString + octave.ToString() + "-" +  thousandths.ToString("000");
                name = Path.GetDirectoryName(path) + "\\" + Path.GetFileNameWithoutExtension(path) + "_flat_" + appendString + Path.GetExtension(path);
            }
            else
            {
                name = Path.GetDirectoryName(path) + "\\" + Path.GetFileNameWithoutExtension(path) + "_flat" + Path.GetExtension(path);
            }
            
            return name;

        }
        
        public string CreateSaveFileName()
        {
            return CreateSaveFileName(currentParams.Path);
        }
        
        //スペクロ表示/非表示
        public void ShowSpectrogram()
        {
            // An open window is only brought to the front, not refreshed with the current wave.
            if(spectrogram.Visible)
            {
                spectrogram.Activate();
                return;
            }
            
            spectrogram.Show(loopingWave);
        }
        
        public void CloseSpectrogram()
        {
            spectrogram.Close();
        }
        
        public void ClearSpectrogram()
        {
            spectrogram.Clear();
        }
        
        public void SetBatchSettingToClipboard()
        {
            // Writes one line in the path,octave form that CsvParse reads, so it can be pasted
            // into a batch CSV; a zero shift gives 0.000, which CsvParse skips.
            String str = currentParams.Path+","+currentParams.OctaveDiff.ToString("0.000")+"\r\n";
            
            // The second argument keeps the text on the clipboard after the program exits.
            Clipboard.SetDataObject(str, true);
        }
    }
}
