/*
 * Renders one channel of a wave as a scrollable spectrogram and keeps its display options in
 * settings. Show, Update and Clear store the wave and then call redraw. redraw builds the image
 * with CreateSpectrogram, which runs a windowed FFT per frame and maps each log level through a
 * color gradient, and swaps the result into the PictureBox. Any control change copies all options
 * to settings and redraws. Mouse moves report the time and frequency under the cursor through
 * CursorInfoChanged, and a user close saves the settings and only hides the form.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.Numerics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MathNet.Numerics;
using MathNet.Numerics.IntegralTransforms;
using MotornoisePitchFlattener.Properties;

namespace MotornoisePitchFlattener
{
    public partial class SpectrogramForm : Form
    {
        /// <summary>
        /// Control changes are copied here at once but reach storage only in FormClosing.
        /// </summary>
        private SpectrogramSettings settings = SpectrogramSettings.Default;
        /// <summary>
        /// Null means there is nothing to draw, and MouseMove then reports nothing.
        /// </summary>
        private WaveModifier wave;
        private DrawXorLine xorLine = new DrawXorLine();
        /// <summary>
        /// Stays false while the constructor loads saved values, because each assignment fires
        /// setting_Changed, which would read combo boxes not yet set (int.Parse of a null item
        /// throws).
        /// </summary>
        private bool initialized;

        /// <summary>カーソル位置の時刻と周波数を通知する。</summary>
        public event EventHandler<StringEventArgs> CursorInfoChanged;

        public SpectrogramForm()
        {
            InitializeComponent();

            // 以前のバージョンの設定を一度だけ引き継ぐ
            if (!settings.IsUpgrade)
            {
                settings.Upgrade();
                settings.IsUpgrade = true;
            }

            Size = new Size(settings.Width, settings.Height);
            fftSampleComboBox.SelectedItem = settings.FftSample.ToString();
            overlapComboBox.SelectedItem = settings.FftOverlap.ToString();
            windowComboBox.SelectedIndex = settings.FftWindow;
            channelComboBox.SelectedIndex = settings.IsLeftChannelSelected ? 0 : 1;
            brightnessNumericUpDown.Value = settings.Brightness;
            dynamicRangeNumericUpDown.Value = settings.DynamicRange;
            gammaNumericUpDown.Value = settings.Gamma;
            horizontalScaleNumericUpDown.Value = settings.HorizontalScale;
            verticalScaleNumericUpDown.Value = settings.VerticalScale;
            initialized = true;

            xorLine.Update += (sender, e) => pictureBox.Invalidate();
        }

        /// <summary>
        /// Skips the FFT while the form is hidden; Show always redraws, so the skipped image
        /// appears then.
        /// </summary>
        internal void Update(WaveModifier wave)
        {
            this.wave = wave;
            if (Visible)
                redraw();
        }

        internal void Show(WaveModifier wave)
        {
            Show();
            this.wave = wave;
            redraw();
        }

        public void Clear()
        {
            wave = null;
            redraw();
        }

        private void redraw()
        {
            xorLine.Reset();
            // The old image is disposed only after the PictureBox holds the new one, so the box
            // never paints a disposed bitmap.
            Image old = pictureBox.Image;
            xorLine.Bitmap = (wave == null) ? null : CreateSpectrogram(wave);
            pictureBox.Image = xorLine.Bitmap;
            // 低い周波数が見えるように一番下までスクロールする
            scrollPanel.AutoScrollPosition = new Point(-scrollPanel.AutoScrollPosition.X, pictureBox.Height);
            if (old != null)
                old.Dispose();
        }

        /// <summary>
        /// 選択中のチャンネルのスペクトログラムを描く。横はフレーム、縦は周波数ビンで、低い周波数が下。
        /// </summary>
        internal Bitmap CreateSpectrogram(WaveModifier wave)
        {
            List<short> data = settings.IsLeftChannelSelected ? wave.LeftWaveData : wave.RightWaveData;
            int n = settings.FftSample;
            int hop = n / settings.FftOverlap;
            int bins = n / 2;
            // Only whole frames count: n 1024 with overlap 4 gives hop 256, so 44100 samples give
            // (44100−1024)/256+1 = 169 frames; fewer than n samples give none.
            int frames = data.Count < n ? 0 : (data.Count - n) / hop + 1;
            int hs = settings.HorizontalScale;
            int vs = settings.VerticalScale;
            double brightness = (double)settings.Brightness;
            double dynamicRange = (double)settings.DynamicRange;
            double gamma = (double)settings.Gamma;

            double[] window = createWindow(settings.FftWindow, n);
            // 振幅32768の正弦波のピークの大きさを0とする
            double fullScale = 0;
            foreach (double w in window)
                fullScale += w;
            // A sine of amplitude A peaks near A·Σw/2 in its bin, and A is 32768 here; a
            // rectangular window with n 1024 gives 1024·16384 = 16777216.
            fullScale *= 32768.0 / 2;

            Color[] gradient = settings.IsLeftChannelSelected
                ? createGradient(settings.LeftDarkColor, settings.LeftLightColor)
                : createGradient(settings.RightDarkColor, settings.RightLightColor);

            // Width is at least 1 because a Bitmap cannot be zero pixels wide.
            Bitmap bmp = new Bitmap(Math.Max(1, frames * hs), bins * vs, PixelFormat.Format32bppArgb);
            BitmapData bd = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            // Stride is in bytes and may be padded, so stride/4 ints make up one row.
            int stride = bd.Stride / 4;
            int[] pixels = new int[stride * bmp.Height];
            for (int i = 0; i < pixels.Length; i++)
                pixels[i] = Color.Black.ToArgb();

            Complex[] buffer = new Complex[n];
            for (int f = 0; f < frames; f++)
            {
                for (int i = 0; i < n; i++)
                    buffer[i] = new Complex(data[f * hop + i] * window[i], 0);
                // The Matlab option leaves the forward transform unscaled, which the fullScale
                // reference assumes.
                Fourier.Forward(buffer, FourierOptions.Matlab);

                for (int k = 0; k < bins; k++)
                {
                    // Level is in decades below full scale, so −1 is −20 dB; a zero magnitude
                    // gives negative infinity, which the clamp below turns into 0.
                    double level = Math.Log10(buffer[k].Magnitude / fullScale);
                    // With brightness −0.5 and range 3, level −2 gives −1.5/3+1 = 0.5; the visible
                    // span runs from brightness−range up to brightness.
                    double v = Math.Min(1, Math.Max(0, (level - brightness) / dynamicRange + 1));
                    // Gamma 0.5 turns v 0.5 into 0.707·255, which is index 180; because v is at
                    // most 1, the index stays within 0..255.
                    int argb = gradient[(int)(Math.Pow(v, gamma) * 255)].ToArgb();
                    // Bin 0 lands on the bottom rows, which is where redraw scrolls.
                    int top = (bins - 1 - k) * vs;
                    for (int y = top; y < top + vs; y++)
                        for (int x = f * hs; x < (f + 1) * hs; x++)
                            pixels[y * stride + x] = argb;
                }
            }

            Marshal.Copy(pixels, 0, bd.Scan0, pixels.Length);
            bmp.UnlockBits(bd);
            return bmp;
        }

        /// <summary>0 矩形, 1 ハン, 2 ハミング, 3 ブラックマン。</summary>
        private static double[] createWindow(int type, int n)
        {
            // Any type other than 1 to 3 falls back to the all-ones rectangular window.
            switch (type)
            {
                case 1: return Window.Hann(n);
                case 2: return Window.Hamming(n);
                case 3: return Window.Blackman(n);
            }
            double[] rectangular = new double[n];
            for (int i = 0; i < n; i++)
                rectangular[i] = 1;
            return rectangular;
        }

        /// <summary>
        /// SpectrogramColorSettingFormのプレビューと同じ、黒・暗部・明部・白を0, 0.33, 0.67, 1に置いたグラデーション。
        /// </summary>
        private static Color[] createGradient(Color dark, Color light)
        {
            Color[] stops = { Color.Black, dark, light, Color.White };
            float[] positions = { 0.0F, 0.33F, 0.67F, 1.0F };
            Color[] colors = new Color[256];
            for (int i = 0; i < 256; i++)
            {
                float v = i / 255F;
                // For i 128, v is 0.502, so the segment is 1 and t ≈ 0.51, about halfway from dark
                // to light; for i 255, the segment is 2 and t is 1, giving white.
                int s = v < positions[1] ? 0 : v < positions[2] ? 1 : 2;
                float t = (v - positions[s]) / (positions[s + 1] - positions[s]);
                colors[i] = Color.FromArgb(
                    (int)(stops[s].R + (stops[s + 1].R - stops[s].R) * t),
                    (int)(stops[s].G + (stops[s + 1].G - stops[s].G) * t),
                    (int)(stops[s].B + (stops[s + 1].B - stops[s].B) * t));
            }
            return colors;
        }

        private void setting_Changed(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            // Every control is read, not only the sender; the scale boxes have no decimals, so the
            // int cast loses nothing.
            settings.FftSample = int.Parse((string)fftSampleComboBox.SelectedItem);
            settings.FftOverlap = int.Parse((string)overlapComboBox.SelectedItem);
            settings.FftWindow = windowComboBox.SelectedIndex;
            settings.IsLeftChannelSelected = channelComboBox.SelectedIndex == 0;
            settings.Brightness = brightnessNumericUpDown.Value;
            settings.DynamicRange = dynamicRangeNumericUpDown.Value;
            settings.Gamma = gammaNumericUpDown.Value;
            settings.HorizontalScale = (int)horizontalScaleNumericUpDown.Value;
            settings.VerticalScale = (int)verticalScaleNumericUpDown.Value;
            redraw();
        }

        private void colorButton_Click(object sender, EventArgs e)
        {
            using (SpectrogramColorSettingForm f = new SpectrogramColorSettingForm())
            {
                f.LeftDarkColor = settings.LeftDarkColor;
                f.LeftLightColor = settings.LeftLightColor;
                f.RightDarkColor = settings.RightDarkColor;
                f.RightLightColor = settings.RightLightColor;
                // Cancel leaves the colors and the image unchanged.
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    settings.LeftDarkColor = f.LeftDarkColor;
                    settings.LeftLightColor = f.LeftLightColor;
                    settings.RightDarkColor = f.RightDarkColor;
                    settings.RightLightColor = f.RightLightColor;
                    redraw();
                }
            }
        }

        // ホイールでスクロールできるように、マウスが乗ったらパネルにフォーカスを移す
        private void pictureBox_MouseEnter(object sender, EventArgs e)
        {
            scrollPanel.Focus();
        }

        private void pictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (wave == null)
                return;
            xorLine.DrawVerticalLine(e.X);
            xorLine.DrawHorizontalLine(e.Y);

            int n = settings.FftSample;
            // e.X/hs gives the frame, which starts at frame·hop/sampleRate: hs 2, x 101 and hop
            // 256 at 44100 Hz give about 0.290 s.
            double time = (double)(e.X / settings.HorizontalScale) * (n / settings.FftOverlap) / wave.Header.sampleRate;
            // Row y maps to bin n/2−1−y/vs at k·sampleRate/n: n 1024, vs 2 and y 0 give bin 511,
            // about 22007 Hz.
            double freq = (double)(n / 2 - 1 - e.Y / settings.VerticalScale) * wave.Header.sampleRate / n;
            if (CursorInfoChanged != null)
                CursorInfoChanged(this, new StringEventArgs(string.Format("{0:0.000} s, {1:0} Hz", time, freq)));
        }

        private void pictureBox_MouseLeave(object sender, EventArgs e)
        {
            xorLine.DeleteVerticalLine();
            xorLine.DeleteHorizontalLine();
        }

        private void SpectrogramForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saving happens on every close, including the one that is cancelled below.
            settings.Width = Width;
            settings.Height = Height;
            // Monoは今回代入していない設定を空で保存するので、すべての設定を代入し直してから保存する
            foreach (SettingsProperty property in settings.Properties)
                settings[property.Name] = settings[property.Name];
            settings.Save();

            // 手動で閉じた場合は隠すだけにして、再び表示できるようにする
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
