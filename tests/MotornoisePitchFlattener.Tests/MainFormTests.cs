/*
 * Drives MpfMain through a real Form1 the way the window does: loading a file, choosing a save
 * name, converting and saving on a background worker, and copying a batch line to the clipboard.
 * Each expected wave is built with TestWave.Expected. The tests therefore check that MpfMain
 * passes its settings through, not the conversion itself.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MotornoisePitchFlattener.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void SaveWritesTheConvertedWaveAndRecomputesAfterAChange()
        {
            string source = TestWave.Chirp(Path.Combine(TestWave.NewFolder(), "motor.wav"), 1000, 2000);
            using (Form1 form = new Form1())
            {
                MpfMain mpf = new MpfMain(form);
                Assert.True(mpf.LoadFromPath(source));
                mpf.StartFreq = 1000;
                mpf.EndFreq = 2000;
                // By default the save name is the source name with "_flat" before the extension,
                // in the source's folder.
                string savePath = mpf.CreateSaveFileName();
                Assert.Equal(Path.Combine(Path.GetDirectoryName(source), "motor_flat.wav"), Path.GetFullPath(savePath));

                TestWave.Run(mpf.SingleWaveModifyAndSave, savePath);
                short[] first = TestWave.Left(savePath);
                Assert.Equal(TestWave.Expected(source, 1000, 2000).LeftWaveData, first);

                // The second save to the same path must use the new range. A result left over from
                // the first conversion would fail the comparison with the 1000 to 1500 Hz
                // reference.
                mpf.EndFreq = 1500;
                TestWave.Run(mpf.SingleWaveModifyAndSave, savePath);
                Assert.Equal(TestWave.Expected(source, 1000, 1500).LeftWaveData, TestWave.Left(savePath));
            }
        }

        [Fact]
        public void BatchLineOfTheCurrentFileGoesToTheClipboard()
        {
            string source = TestWave.Chirp(Path.Combine(TestWave.NewFolder(), "motor.wav"), 1000, 2000);
            using (Form1 form = new Form1())
            {
                MpfMain mpf = new MpfMain(form);
                Assert.True(mpf.LoadFromPath(source));
                mpf.OctaveDiff = 0.5;
                mpf.SetBatchSettingToClipboard();
                // The line is the full source path, a comma, the octave difference with three
                // decimals, and CRLF. This is the same shape of row that CsvParse reads in the
                // batch test.
                Assert.Equal(source + ",0.500\r\n", Clipboard.GetText());
            }
        }

        /// <summary>
        /// With AddParamsToFileName set, the octave difference is appended with three decimals and
        /// its decimal point replaced by "-". So 1.25 gives "_1-250" and -0.25 gives "_-0-250".
        /// </summary>
        [Theory]
        [InlineData(false, 0.5, "motor_flat.wav")]
        [InlineData(true, 1.25, "motor_flat_1-250.wav")]
        [InlineData(true, -0.25, "motor_flat_-0-250.wav")]
        public void SaveFileNameCarriesTheOctaveDifference(bool addParams, double octave, string expected)
        {
            using (Form1 form = new Form1())
            {
                MpfMain mpf = new MpfMain(form);
                mpf.AddParamsToFileName = addParams;
                mpf.OctaveDiff = octave;
                Assert.Equal(expected, Path.GetFileName(mpf.CreateSaveFileName("/data/motor.wav")));
            }
        }
    }
}
