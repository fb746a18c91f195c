/*
 * Shared helpers for the tests: fresh temp folders, hand-built WAV files, a chirp signal, MpfMain
 * work handlers run to completion, closing modal forms, and reference outputs made directly with
 * WaveModifier. Parallel runs are turned off for the whole assembly. Tests that touch the
 * clipboard, open forms or the thread's SynchronizationContext therefore run one at a time.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MotornoisePitchFlattener;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MotornoisePitchFlattener.Tests
{
    /// <summary>Writes the WAV files the tests read and runs MpfMain's work on a BackgroundWorker.</summary>
    static class TestWave
    {
        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "mpf-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>chunk, a whole chunk with its tag and size, goes between fmt and data.</summary>
        public static void Write(string path, ushort format, ushort channels, ushort bits, byte[] data, byte[] chunk = null)
        {
            chunk = chunk ?? new byte[0];
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                // The block align is bytes per frame, e.g. 2 channels × 16 / 8 = 4.
                ushort block = (ushort)(channels * bits / 8);
                // The RIFF size counts everything after its own field. That is "WAVE" (4 bytes),
                // the fmt tag, size and 16-byte body (24 bytes) and the data tag and size (8
                // bytes), which total 36, plus the extra chunk and the data.
                w.Write(new[] { 'R', 'I', 'F', 'F' }); w.Write(36 + chunk.Length + data.Length);
                w.Write(new[] { 'W', 'A', 'V', 'E', 'f', 'm', 't', ' ' }); w.Write(16);
                // The sample rate is fixed at 44100, and the byte rate is 44100 × block.
                w.Write(format); w.Write(channels); w.Write(44100); w.Write(44100 * block);
                w.Write(block); w.Write(bits); w.Write(chunk);
                w.Write(new[] { 'd', 'a', 't', 'a' }); w.Write(data.Length); w.Write(data);
            }
        }

        /// <summary>A 16-bit stereo tone whose pitch rises linearly from f0 to f1 over one second.</summary>
        public static string Chirp(string path, double f0, double f1)
        {
            byte[] data = new byte[44100 * 4];
            for (int i = 0; i < 44100; i++)
            {
                double t = i / 44100.0;
                // The phase is the integral of f0 + (f1 − f0)·t, so the instantaneous frequency
                // rises linearly from f0 to f1. The same sample goes into bytes 0–1 (left) and 2–3
                // (right) of each 4-byte frame.
                short s = (short)(10000 * Math.Sin(2 * Math.PI * (f0 * t + (f1 - f0) * t * t / 2)));
                BitConverter.GetBytes(s).CopyTo(data, i * 4);
                BitConverter.GetBytes(s).CopyTo(data, i * 4 + 2);
            }
            Write(path, 1, 2, 16, data);
            return path;
        }

        public static void Run(DoWorkEventHandler work, object argument)
        {
            // Completion goes to the thread pool, not to a message loop that no one pumps.
            SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
            BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true };
            ManualResetEvent done = new ManualResetEvent(false);
            Exception error = null;
            worker.DoWork += work;
            // Capturing e.Error means an exception thrown inside the handler fails the test at
            // Assert.Null. Waiting longer than 60 s fails it at the WaitOne assert.
            worker.RunWorkerCompleted += (s, e) => { error = e.Error; done.Set(); };
            worker.RunWorkerAsync(argument);
            Assert.True(done.WaitOne(60000));
            Assert.Null(error);
        }

        /// <summary>Runs action while a timer closes the message boxes that it shows, and counts them.</summary>
        public static int DismissingMessageBoxes(Action action)
        {
            int count = 0;
            // A Windows Forms timer ticks through the message loop. A modal dialog shown inside
            // action pumps that loop, so Tick can run while action is still blocked.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot, because closing a form removes it from OpenForms
                    // while the loop is still running.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        f.Close();
                        count++;
                    }
                };
                timer.Start();
                action();
            }
            return count;
        }

        public static WaveModifier Expected(string source, int startFreq, int endFreq)
        {
            // This converts with only the start and end frequency set, and gives the reference
            // that MpfMain's output must equal sample for sample.
            WaveModifier wave = new WaveModifier();
            wave.Load(source);
            ModifyParams p = new ModifyParams { StartFreq = startFreq, EndFreq = endFreq };
            return wave.FastModify(p, new BackgroundWorker { WorkerReportsProgress = true });
        }

        /// <summary>
        /// Only the left channel is compared. Chirp writes the same samples to both channels.
        /// </summary>
        public static short[] Left(string path)
        {
            WaveModifier wave = new WaveModifier();
            Assert.True(wave.Load(path));
            return wave.LeftWaveData.ToArray();
        }
    }
}
