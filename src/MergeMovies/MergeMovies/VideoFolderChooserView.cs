/*
 * Dialog that lists each subfolder of a video folder as a recording, with its size in megabytes
 * and its date. It returns the chosen recording's full path in SelectedVideoFolder, with
 * DialogResult OK. The folder can be changed through a folder browser, which relists the
 * recordings.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace MergeMovies
{
    public partial class VideoFolderChooserView : Form
    {
        public string SelectedVideoFolder;

        public VideoFolderChooserView(string videoFolder)
        {
            InitializeComponent();
            // A missing folder leaves the list empty.
            if (Directory.Exists(videoFolder))
            {
                ListMovieFolders(videoFolder);
            }
        }

        private void ListMovieFolders(string videoFolder)
        {
            folderBrowserDialogVideoFolder.SelectedPath = videoFolder;
            listViewMovieFolders.Items.Clear();
            string[] folders = Directory.GetDirectories(videoFolder);
            Array.Sort(folders);
            foreach (string folder in folders)
            {
                MovieFolder movieFolder = new MovieFolder(folder);
                ListViewItem item = new ListViewItem(movieFolder.Name);
                // Integer division by 1048576 truncates to whole megabytes: 2097152 bytes shows as
                // 2, and anything under 1048576 bytes shows as 0.
                item.SubItems.Add((movieFolder.Size / 1048576).ToString());
                item.SubItems.Add(movieFolder.LastChangedTime.ToString("g"));
                // The tag keeps the MovieFolder so that OK can read its full path.
                item.Tag = movieFolder;
                listViewMovieFolders.Items.Add(item);
            }
        }

        private void buttonChooseVideoFolder_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialogVideoFolder.ShowDialog() == DialogResult.OK)
            {
                ListMovieFolders(folderBrowserDialogVideoFolder.SelectedPath);
            }
        }

        private void listViewMovieFolders_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonOK.Enabled = listViewMovieFolders.SelectedItems.Count > 0;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Reading index 0 relies on OK being enabled only while a row is selected, and the
            // list allows just one selection at a time.
            SelectedVideoFolder = ((MovieFolder)listViewMovieFolders.SelectedItems[0].Tag).FullPath;
            DialogResult = DialogResult.OK;
        }
    }
}
