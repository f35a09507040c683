/*
 * Exercises the main merge window through reflection on its private members: building the window,
 * gathering a recording's part files, merging them into one destination file, reporting a failed
 * merge, and refusing folders without parts. Tests build real files under a fresh temp folder and
 * delete it afterwards. Parallel runs are turned off for the whole assembly because these tests
 * create forms on shared WinForms state, and one test inspects every open form.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MergeMovies.Tests
{
    public class MergeMoviesMainViewTests
    {
        [Fact]
        public void MainWindowIsBuiltWithIconAndInfoImage()
        {
            using (MergeMoviesMainView view = new MergeMoviesMainView())
            {
                Assert.Equal("Merge Movies Version 1.0.2", view.Text);
                Assert.NotNull(view.Icon);
                Assert.NotNull(((Button)Private.Get(view, "buttonInfo")).Image);
            }
        }

        [Fact]
        public void MergeWritesThePartsInOrderIntoTheDestFile()
        {
            string recording = Private.NewFolder();
            string movieFolder = Path.Combine(recording, "~aufnahme");
            // The parts are written out of order, 0001 before 0000, so the expected output of
            // 20000 zero bytes followed by 30000 one bytes shows that the merge follows part
            // numbering rather than creation order.
            byte[] part1 = Enumerable.Repeat((byte)1, 30000).ToArray();
            byte[] part0 = Enumerable.Repeat((byte)0, 20000).ToArray();
            Private.WriteFile(movieFolder, "aufnahme0001.trp", part1);
            Private.WriteFile(movieFolder, "aufnahme0000.trp", part0);
            Private.WriteFile(movieFolder, "info.txt", new byte[] { 7 });
            string destFile = Path.Combine(recording, "film.ts");
            using (MergeMoviesMainView view = new MergeMoviesMainView())
            {
                // The check is expected to collect only the two .trp parts, leaving out info.txt,
                // and to sum their sizes: 20000 + 30000 = 50000.
                Assert.True((bool)Private.Call(view, "isValidMovieFolder", movieFolder));
                Assert.Equal(2, ((List<string>)Private.Get(view, "movieFiles")).Count);
                Assert.Equal(50000L, Private.Get(view, "totalSize"));

                Private.Set(view, "destFile", destFile);
                // The worker body is called directly on the test thread, so the merge finishes
                // before the asserts run.
                Private.Call(view, "backgroundWorkerMergeFiles_DoWork", null, null);

                Assert.Equal(part0.Concat(part1).ToArray(), File.ReadAllBytes(destFile));
                Assert.Equal(100, ((ProgressBar)Private.Get(view, "progressBar1")).Value);

                // In the second pass both parts are emptied, so the total is zero bytes, and the
                // merge must still create an empty destination file.
                File.WriteAllBytes(Path.Combine(movieFolder, "aufnahme0000.trp"), new byte[0]);
                File.WriteAllBytes(Path.Combine(movieFolder, "aufnahme0001.trp"), new byte[0]);
                File.Delete(destFile);
                Assert.True((bool)Private.Call(view, "isValidMovieFolder", movieFolder));
                Private.Call(view, "backgroundWorkerMergeFiles_DoWork", null, null);
                Assert.Empty(File.ReadAllBytes(destFile));
            }
            Directory.Delete(recording, true);
        }

        [Fact]
        public void FailedMergeShowsTheError()
        {
            using (MergeMoviesMainView view = new MergeMoviesMainView())
            {
                List<string> shown = new List<string>();
                // The error display is modal and blocks the call below until it closes. A WinForms
                // timer ticks on this thread while the dialog pumps messages, so it can record and
                // close every form other than the main view.
                Timer closer = new Timer { Interval = 200 };
                closer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form != view).ToList())
                    {
                        shown.Add(form.Text);
                        form.Close();
                    }
                };
                closer.Start();
                Private.Call(view, "backgroundWorkerMergeFiles_RunWorkerCompleted", null, new RunWorkerCompletedEventArgs(null, new IOException("Datenträger voll"), false));
                closer.Stop();
                // Exactly one extra form, titled Fehler, must have appeared.
                Assert.Equal(new[] { "Fehler" }, shown);
            }
        }

        [Fact]
        public void RecordingWithoutPartsIsRefused()
        {
            string recording = Private.NewFolder();
            string movieFolder = Path.Combine(recording, "~aufnahme");
            using (MergeMoviesMainView view = new MergeMoviesMainView())
            {
                Assert.False((bool)Private.Call(view, "isValidMovieFolder", movieFolder));
                Private.WriteFile(movieFolder, "info.txt", new byte[] { 7 });
                Assert.False((bool)Private.Call(view, "isValidMovieFolder", movieFolder));
            }
            Directory.Delete(recording, true);
        }

        [Fact]
        public void AboutBoxShowsTheVersion()
        {
            using (AboutBox about = new AboutBox())
            {
                Assert.Contains(about.Controls.Cast<Control>(), control => control.Text == "Version 1.0.2");
            }
        }
    }
}
