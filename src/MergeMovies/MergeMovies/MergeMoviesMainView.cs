/*
 * Lets the user pick a recording folder and joins its aufnahme*.trp parts from the "~aufnahme"
 * subfolder into one .ts file, copying them on a BackgroundWorker. Control flows from
 * button1_Click through ChooseSourceFolder, isValidMovieFolder (fills movieFiles and totalSize)
 * and ChooseDestFile (sets destFile and deletes any old file there) to ProcessMovieParts.
 * ProcessMovieParts starts the worker, whose DoWork appends each part in turn through processFile.
 * The fields are state shared between the UI thread and the worker, so they must be set before
 * RunWorkerAsync and left alone while it runs, which is why button1 is disabled meanwhile.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace MergeMovies
{
    public partial class MergeMoviesMainView : Form
    {
        /// <summary>
        /// Full paths of the parts in merge order; refilled by isValidMovieFolder and read by the
        /// worker.
        /// </summary>
        private List<string> movieFiles = new List<string>();
        private string moviefolder;
        /// <summary>
        /// Sum of all part lengths in bytes, the 100% mark for progress.
        /// </summary>
        private long totalSize;
        /// <summary>
        /// Bytes copied so far in this run; reset in ProcessMovieParts and then written only by the
        /// worker thread.
        /// </summary>
        private long processedSize;
        private string destFile;
        private string videoSourceFolder;

        public MergeMoviesMainView()
        {
            InitializeComponent();
        }
        
        private void button1_Click(object sender, EventArgs e)
        {
            if (ChooseSourceFolder())
            {
                moviefolder = Path.Combine(videoSourceFolder, "~aufnahme");
                if (isValidMovieFolder(moviefolder))
                {
                    // The 4L makes the product a long: 4 * 1073741824 = 4294967296, which is
                    // larger than int.MaxValue.
                    bool FileIsBiggerThan4GB = totalSize > 4L * 1073741824;
                    if (ChooseDestFile(FileIsBiggerThan4GB))
                    {
                        ProcessMovieParts();
                    }
                }
                else
                {
                    MessageBox.Show("In dem gewählten Ordner wurden leider keine Filmdateien gefunden.", "Keine Filmdateien", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private bool isNTFSFileSystem(string directory)
        {
            // Takes the first character as the drive letter, e.g. "D:\film.ts" gives "D".
            DriveInfo di = new DriveInfo(directory.Substring(0,1));
            return di.DriveFormat == "NTFS";
        }

        /// <summary>
        /// Returns true only when destFile is set and any existing file at that path has been
        /// deleted; the delete matters because processFile appends to whatever file it finds.
        /// </summary>
        private bool ChooseDestFile(bool FileIsBiggerThan4GB = true)
        {
            saveFileDialogOutputFile.FileName = Path.GetFileName(videoSourceFolder)+".ts";
            if (saveFileDialogOutputFile.ShowDialog() == DialogResult.OK)
            {
                destFile = saveFileDialogOutputFile.FileName;
                // Outputs of 4 GiB or less skip the file system check entirely.
                if (!FileIsBiggerThan4GB)
                {
                    if (File.Exists(destFile))
                    {
                        File.Delete(destFile);
                    }
                    return true;
                }
                if (!destFile.StartsWith("\\"))  //a path starting with \\ is a UNC path, i.e. the chosen file is on network storage
                {
                    if (isNTFSFileSystem(destFile))
                    {
                        if (File.Exists(destFile))
                        {
                            File.Delete(destFile); //we need to do this because we always append everything to this file
                        }
                        return true;

                    }

                    if (MessageBox.Show("Fehler: Die Zieldatei muss sich auf einem NTFS-Laufwerk befinden.", "Kein NTFS-Laufwerk!", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Retry)
                    {
                        // Retry reopens the save dialog; the default argument true keeps the size
                        // check, which fits because this branch is only reached for large outputs.
                        return ChooseDestFile();
                    }
                }
                else
                {
                    if (MessageBox.Show("Der gewählte Ordner befindet sich im Netzwerk.\nDaher kann das Dateisystem nicht ermittelt werden.\nWollen Sie trotzdem versuchen, die Datei zu speichern?", "Frage", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        if (File.Exists(destFile))
                        {
                            File.Delete(destFile);
                        }
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            // Reached when the save dialog is cancelled or Cancel is picked in the NTFS error box.
            return false;
            
        }

        private void ProcessMovieParts()
        {
            // Reset so that a second merge starts again from 0%.
            processedSize = 0;
            progressBar1.Value = 0;
            progressBar1.Maximum = 100;
            DisableGUI();
            backgroundWorkerMergeFiles.RunWorkerAsync();
        }

        private void DisableGUI()
        {
            progressBar1.Visible = true;
            // Stays marquee until the first positive progress report, when the ProgressChanged
            // handler switches to Blocks.
            progressBar1.Style = ProgressBarStyle.Marquee;
            button1.Enabled = false;
            Cursor = Cursors.WaitCursor;
        }

        private void EnableGUI()
        {
            progressBar1.Visible = false;
            Cursor = Cursors.Arrow;
            button1.Enabled = true;
        }

        private int percent(long totalSize, long progress)
        {
            // Example: totalSize 2000 and progress 500 give 500 * 100 / 2000 = 25; a total of zero
            // gives 100 instead of dividing by zero.
            long p = totalSize > 0 ? progress * 100 / totalSize : 100;
            return (int)p;
        }

        private void processFile(string sourceFile)
        {
             // The first part creates the file and every later part is appended, so the parts end
             // up concatenated in list order.
             FileMode filemode = FileMode.Append;
             if (!File.Exists(destFile)) 
             {
                 filemode = FileMode.Create;
             }
             FileStream destFileStream = new FileStream(destFile, filemode, FileAccess.Write);
             int count = 0;
             // Read returns how many bytes it actually got, so only count bytes are written; the
             // last read of a part is usually shorter than 1024.
             byte[] contents = new byte[1024];
             FileStream sourceStream = new FileStream(sourceFile, FileMode.OpenOrCreate, FileAccess.Read);
             try
             {
                 int progressbarCounter = 0;
                 while ((count = sourceStream.Read(contents, 0, 1024)) > 0)
                 {
                     destFileStream.Write(contents, 0, count);
                     progressbarCounter++;
                     processedSize += count;
                     // With 1024-byte reads this reports once per 10 KiB copied.
                     if ((progressbarCounter % 10) == 0)  
                     {
                         //we need to throttle the progressbar updates a little, updating too often makes
                         //the whole thing unusably slow.
                         backgroundWorkerMergeFiles.ReportProgress(percent(totalSize, processedSize));
                     }
                 }
                 // Final report for this part, so the bar also covers the last reads that did not
                 // reach a multiple of ten.
                 backgroundWorkerMergeFiles.ReportProgress(percent(totalSize, processedSize));
             }
             finally
             {
                 // Both streams are closed even when a read or write throws; the exception then
                 // reaches RunWorkerCompleted as e.Error.
                 sourceStream.Close();
                 destFileStream.Close();
             }
        }
    
        private bool isValidMovieFolder(string moviefolder)
        {
            if (Directory.Exists(moviefolder))
            {
                movieFiles.Clear();
                //Load all files and sort them
                movieFiles.AddRange(Directory.GetFiles(moviefolder, "aufnahme*.trp"));
                // The parts are merged in this name order.
                movieFiles.Sort();
                totalSize = 0;
                foreach (string file in movieFiles)
                {
                    FileInfo fi = new FileInfo(file);
                    totalSize += fi.Length;
                }
                // An existing folder with no matching parts also counts as invalid, so
                // button1_Click shows the warning.
                return movieFiles.Count > 0;
            }
            return false;
        }

        private bool ChooseSourceFolder()
        {
            // The chooser starts at the path FindKathrein may have preset.
            VideoFolderChooserView FolderChooser = new VideoFolderChooserView(folderBrowserDialogVideoSource.SelectedPath);
            if (FolderChooser.ShowDialog() == DialogResult.OK)
            {
                videoSourceFolder = FolderChooser.SelectedVideoFolder;
                return true;
            }
            return false;
        }

        private void FindKathrein()
        {
            DriveInfo[] allDrives = DriveInfo.GetDrives();
            //search for /kathrein/video path
            foreach (DriveInfo d in allDrives)
            {
                // Only fixed and removable drives are searched.
                if (d.DriveType == DriveType.Fixed || d.DriveType == DriveType.Removable)
                {
                    string potentialKathreinDir = Path.Combine(d.RootDirectory.FullName, "kathrein\\video");
                    if (Directory.Exists(potentialKathreinDir))
                    {
                        // A later drive overwrites an earlier match, so the last drive found wins.
                        folderBrowserDialogVideoSource.SelectedPath = potentialKathreinDir;
                    }
                }
            }
        }

        private void backgroundWorkerMergeFiles_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            //the marquee style progress bar just shows a block that moves back and 
            //forth - we need the stylye "blocks" for progress
            if (e.ProgressPercentage > 0)
            {
                if (progressBar1.Style == ProgressBarStyle.Marquee)
                {
                    progressBar1.Style = ProgressBarStyle.Blocks;
                }
                progressBar1.Value = e.ProgressPercentage;
            }
        }

        private void backgroundWorkerMergeFiles_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread.
            foreach (string file in movieFiles)
            {
                processFile(file);
            }
        }

        private void backgroundWorkerMergeFiles_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs after success and after failure, so the form is usable again either way.
            EnableGUI();
            if (e.Error != null)
            {
                MessageBox.Show("Fehler beim Zusammenfügen der Filmdateien, die Zieldatei ist unvollständig:\n" + e.Error.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonInfo_Click(object sender, EventArgs e)
        {
            AboutBox about = new AboutBox();
            about.ShowDialog();
        }

        private void MergeMoviesMainView_Shown(object sender, EventArgs e)
        {
            FindKathrein();
        }
    }
}
