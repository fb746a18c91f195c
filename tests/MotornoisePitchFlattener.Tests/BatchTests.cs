/*
 * Checks batch conversion driven by a CSV list, and the CSV reader it relies on. The first test
 * writes four chirp files and a CSV whose rows give either an octave difference or a start and end
 * frequency. It feeds the CSV to MpfMain, runs the batch on a BackgroundWorker, and compares each
 * output with a direct conversion of the same source. The second test reads a small CSV through
 * CsvManager and checks its sizes and its reads outside the data.
 */
using System.IO;
using MyFileIO;
using Xunit;

namespace MotornoisePitchFlattener.Tests
{
    public class BatchTests
    {
        [Fact]
        public void EachValidCsvRowIsConvertedWithItsOwnValues()
        {
            string dir = TestWave.NewFolder();
            foreach (string name in new[] { "a", "b", "c", "d" })
                TestWave.Chirp(Path.Combine(dir, name + ".wav"), 1000, 2000);
            string csv = Path.Combine(dir, "batch.csv");
            // Row a gives one number, read as octaves, and row b gives two, read as start and end
            // frequency. Row d is commented out with "#", and row c asks for 0 octaves; the test
            // expects no output for either.
            File.WriteAllText(csv, "a.wav,0.5\nb.wav,1000,2000\n#d.wav,0.5\nc.wav,0\n");

            using (Form1 form = new Form1())
            {
                MpfMain mpf = new MpfMain(form);
                mpf.IgnoreOverwriteConfirm = true;
                mpf.CsvParse(csv);
                TestWave.Run(mpf.MultipleWaveModify, null);
            }

            // 0.5 octave on the 10000 Hz base: 10000 to 14142.
            Assert.Equal(TestWave.Expected(Path.Combine(dir, "a.wav"), 10000, 14142).LeftWaveData, TestWave.Left(Path.Combine(dir, "a_flat.wav")));
            Assert.Equal(TestWave.Expected(Path.Combine(dir, "b.wav"), 1000, 2000).LeftWaveData, TestWave.Left(Path.Combine(dir, "b_flat.wav")));
            Assert.False(File.Exists(Path.Combine(dir, "c_flat.wav")));
            Assert.False(File.Exists(Path.Combine(dir, "d_flat.wav")));
        }

        [Fact]
        public void CsvManagerDropsCommentsAndPadsShortRows()
        {
            string csv = Path.Combine(TestWave.NewFolder(), "t.csv");
            // The comment row is dropped even though it is the widest, so MaxColumn comes from
            // "b,2,3,x" as 4. Row a is padded, so its column 3 reads null as a string and 0 as an
            // int. "x", and any row past MaxRow, also read as 0.
            File.WriteAllText(csv, "#comment,1,2,3,4,5\na,1\nb,2,3,x\n");
            CsvManager m = new CsvManager(csv);
            Assert.Equal(2, m.MaxRow);
            Assert.Equal(4, m.MaxColumn);
            Assert.Equal("a", m.ReadString(0, 0));
            Assert.Null(m.ReadString(0, 3));
            Assert.Equal(3, m.ReadInt(1, 2));
            Assert.Equal(0, m.ReadInt(1, 3));
            Assert.Equal(0, m.ReadInt(0, 3));
            Assert.Equal(0, m.ReadInt(5, 0));
        }
    }
}
