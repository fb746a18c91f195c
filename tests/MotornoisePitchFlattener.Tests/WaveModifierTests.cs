/*
 * Tests WaveModifier and WaveContainer directly. Pitch flattening is measured by counting zero
 * crossings. Other tests cover loop building, loading several sample formats into 16-bit stereo,
 * skipping an odd-sized chunk before the data, refusing an unsupported format, the path
 * constructor on good and broken files, and the in-memory copy of a saved file.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using Xunit;

namespace MotornoisePitchFlattener.Tests
{
    public class WaveModifierTests
    {
        /// <summary>
        /// This counts sign changes between neighbours in [from, to). A sine at f Hz crosses zero
        /// about 2f times a second, so 1500 Hz over 4410 samples gives about 300.
        /// </summary>
        static int crossings(short[] s, int from, int to)
        {
            int count = 0;
            for (int i = from + 1; i < to; i++)
                if ((s[i - 1] < 0) != (s[i] < 0))
                    count++;
            return count;
        }

        [Fact]
        public void RisingPitchComesOutFlat()
        {
            string dir = TestWave.NewFolder();
            WaveModifier wave = new WaveModifier();
            Assert.True(wave.Load(TestWave.Chirp(Path.Combine(dir, "in.wav"), 1000, 2000)));
            ModifyParams p = new ModifyParams { StartFreq = 1000, EndFreq = 2000 };
            wave.FastModify(p, new BackgroundWorker { WorkerReportsProgress = true }).Save(Path.Combine(dir, "out.wav"));

            short[] input = wave.LeftWaveData.ToArray();
            short[] output = TestWave.Left(Path.Combine(dir, "out.wav"));
            int tenth = output.Length / 10;
            // This checks that the input really rises. The first tenth averages 1050 Hz, about 210
            // crossings, and the last tenth averages 1950 Hz, about 390. That ratio of about 1.86
            // clears the 1.7 bound.
            Assert.True(crossings(input, input.Length - tenth, input.Length) > 1.7 * crossings(input, 0, tenth));
            // 1500 Hz, the middle of the rise, at the start and at the end: 300 crossings a tenth.
            Assert.InRange(crossings(output, 0, tenth), 290, 310);
            Assert.InRange(crossings(output, output.Length - tenth, output.Length), 290, 310);
        }

        [Fact]
        public void MakeLoopAppendsTheReverse()
        {
            WaveModifier wave = new WaveModifier(new WaveContainer().Header, new List<short> { 1, 2, 3 }, new List<short> { 4, 5, 6 });
            WaveModifier loop = wave.MakeLoop();
            // The reverse starts with the last sample again, so 3 samples become 6 with 3 doubled
            // in the middle.
            Assert.Equal(new short[] { 1, 2, 3, 3, 2, 1 }, loop.LeftWaveData);
            Assert.Equal(new short[] { 4, 5, 6, 6, 5, 4 }, loop.RightWaveData);
        }

        [Theory]
        // 8-bit mono: unsigned around 128, copied to both channels.
        [InlineData(1, 1, 8, new byte[] { 0xFF, 0x80, 0x00 }, new short[] { 32512, 0, -32768 }, new short[] { 32512, 0, -32768 })]
        // 24-bit stereo: the top two bytes of each sample.
        [InlineData(1, 2, 24, new byte[] { 0x11, 0x34, 0x12, 0x22, 0xCD, 0xAB }, new short[] { 0x1234 }, new short[] { -21555 })]
        // 32-bit float mono: 0.5 and -0.5 of full scale.
        [InlineData(3, 1, 32, new byte[] { 0, 0, 0, 0x3F, 0, 0, 0, 0xBF }, new short[] { 16383, -16384 }, new short[] { 16383, -16384 })]
        public void LoadConvertsTo16BitStereo(int format, int channels, int bits, byte[] data, short[] left, short[] right)
        {
            // For 8-bit, 0xFF becomes (255 − 128) × 256 = 32512. For 24-bit, frames 11 34 12 and
            // 22 CD AB keep their top two bytes, 0x1234 and 0xABCD, which is −21555. For float,
            // the bytes 00 00 00 3F are 0.5f in little-endian.
            string path = Path.Combine(TestWave.NewFolder(), "in.wav");
            TestWave.Write(path, (ushort)format, (ushort)channels, (ushort)bits, data);
            WaveContainer wave = new WaveContainer();
            Assert.True(wave.Load(path));
            Assert.Equal(left, wave.LeftWaveData);
            Assert.Equal(right, wave.RightWaveData);
            // Whatever the source layout, the header afterwards says 16-bit stereo, matching the
            // converted samples.
            Assert.Equal(16, wave.Header.bit);
            Assert.Equal(2, wave.Header.channels);
        }

        [Fact]
        public void OddSizedChunkBeforeDataIsSkippedWithItsPadByte()
        {
            string path = Path.Combine(TestWave.NewFolder(), "in.wav");
            // The LIST chunk declares 3 bytes, "abc", and a pad byte follows to reach an even
            // length. Skipping only the declared 3 bytes would put the reader one byte before the
            // "data" tag. The test expects the load to succeed with no message shown.
            byte[] list = { (byte)'L', (byte)'I', (byte)'S', (byte)'T', 3, 0, 0, 0, (byte)'a', (byte)'b', (byte)'c', 0 };
            TestWave.Write(path, 1, 1, 16, new byte[] { 0x34, 0x12, 0xCD, 0xAB }, list);
            WaveContainer wave = new WaveContainer();
            bool loaded = false;
            Assert.Equal(0, TestWave.DismissingMessageBoxes(() => loaded = wave.Load(path)));
            Assert.True(loaded);
            Assert.Equal(new short[] { 0x1234, -21555 }, wave.LeftWaveData);
        }

        [Fact]
        public void UnsupportedFormatIsRefusedWithAMessage()
        {
            string path = Path.Combine(TestWave.NewFolder(), "in.wav");
            // WAVE_FORMAT_EXTENSIBLE
            TestWave.Write(path, 0xFFFE, 2, 16, new byte[] { 1, 0, 2, 0 });
            WaveContainer wave = new WaveContainer();
            bool loaded = true;
            Assert.Equal(1, TestWave.DismissingMessageBoxes(() => loaded = wave.Load(path)));
            Assert.False(loaded);
        }

        [Fact]
        public void PathConstructorLoadsTheFileOrLeavesAnEmptyWave()
        {
            string dir = TestWave.NewFolder();
            string path = Path.Combine(dir, "in.wav");
            TestWave.Write(path, 1, 2, 16, new byte[] { 1, 0, 2, 0, 3, 0, 4, 0 });
            WaveModifier wave = new WaveModifier(path);
            Assert.Equal(new short[] { 1, 3 }, wave.LeftWaveData);
            // dataSize is the byte count of the samples as written: 2 frames × 4 bytes = 8.
            Assert.Equal(8u, wave.Header.dataSize);

            // This plain text file is not a RIFF file. The constructor shows one message and
            // leaves an empty wave, whose loop is empty as well.
            File.WriteAllText(Path.Combine(dir, "broken.wav"), "not a wave file");
            WaveModifier broken = null;
            Assert.Equal(1, TestWave.DismissingMessageBoxes(() => broken = new WaveModifier(Path.Combine(dir, "broken.wav"))));
            Assert.Empty(broken.MakeLoop().LeftWaveData);
        }

        [Fact]
        public void MemoryStreamHoldsTheSavedFile()
        {
            string path = Path.Combine(TestWave.NewFolder(), "out.wav");
            WaveContainer wave = new WaveContainer(new WaveContainer().Header, new List<short> { 1, 2 }, new List<short> { 3, 4 });
            wave.Save(path);
            using (MemoryStream stream = wave.GetMemoryStream())
            {
                // The stream is rewound before reading, so the test does not depend on where
                // GetMemoryStream leaves its position. Its bytes must equal the saved file
                // exactly.
                stream.Seek(0, SeekOrigin.Begin);
                Assert.Equal(File.ReadAllBytes(path), new BinaryReader(stream).ReadBytes((int)stream.Length));
            }
        }
    }
}
