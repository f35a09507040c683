/*
 * Checks the recording chooser dialog and the size and date summary it computes for each
 * recording. Fixture folders are built in the temp directory with files of exact sizes, then
 * deleted.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MergeMovies.Tests
{
    public class VideoFolderChooserViewTests
    {
        [Fact]
        public void ChoosingARecordingGivesItsFullPath()
        {
            string videoFolder = Private.NewFolder();
            // 2097152 bytes is exactly 2 MB, which the size column must show as 2. The folder
            // written next sorts before this one, so this folder is the second list item.
            Private.WriteFile(Path.Combine(videoFolder, "Tatort", "~aufnahme"), "aufnahme0000.trp", new byte[2097152]);
            Private.WriteFile(Path.Combine(videoFolder, "Krimi", "~aufnahme"), "aufnahme0000.trp", new byte[1048576]);
            using (VideoFolderChooserView chooser = new VideoFolderChooserView(videoFolder))
            {
                ListView list = (ListView)Private.Get(chooser, "listViewMovieFolders");
                Button ok = (Button)Private.Get(chooser, "buttonOK");
                Assert.Equal(new[] { "Krimi", "Tatort" }, new[] { list.Items[0].Text, list.Items[1].Text });
                Assert.Equal("2", list.Items[1].SubItems[1].Text);
                // OK starts disabled and is enabled only once a row is selected.
                Assert.False(ok.Enabled);

                // Showing the form gives the list a live window, so setting Selected raises the
                // change event that enables OK.
                chooser.Show();
                list.Items[1].Selected = true;
                Assert.True(ok.Enabled);
                Private.Call(chooser, "buttonOK_Click", ok, EventArgs.Empty);

                Assert.Equal(Path.Combine(videoFolder, "Tatort"), chooser.SelectedVideoFolder);
                Assert.Equal(DialogResult.OK, chooser.DialogResult);
            }
            Directory.Delete(videoFolder, true);
        }

        [Fact]
        public void MovieFolderCountsAllFilesAndDatesItsFirstPart()
        {
            string recording = Private.NewFolder();
            Private.WriteFile(recording, "info.txt", new byte[10]);
            string part = Private.WriteFile(Path.Combine(recording, "~aufnahme"), "aufnahme0000.trp", new byte[100]);
            DateTime written = new DateTime(2012, 5, 1, 20, 15, 0);
            File.SetLastWriteTime(part, written);
            string empty = Private.NewFolder();

            // MovieFolder is looked up by name in the application assembly, and its Size and
            // LastChangedTime are read as fields.
            Type movieFolderType = typeof(AboutBox).Assembly.GetType("MergeMovies.MovieFolder");
            object movieFolder = Activator.CreateInstance(movieFolderType, recording);
            object emptyFolder = Activator.CreateInstance(movieFolderType, empty);

            // Size counts every file below the recording, including info.txt outside the part
            // folder: 10 + 100 = 110. A folder without parts yields DateTime.MinValue.
            Assert.Equal(110L, Private.Get(movieFolder, "Size"));
            Assert.Equal(written, Private.Get(movieFolder, "LastChangedTime"));
            Assert.Equal(DateTime.MinValue, Private.Get(emptyFolder, "LastChangedTime"));
            Directory.Delete(recording, true);
            Directory.Delete(empty, true);
        }
    }
}
