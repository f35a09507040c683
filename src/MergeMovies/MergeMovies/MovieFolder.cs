/*
 * Holds the name, full path, total size and last change time of one recording folder, all computed
 * once in the constructor by reading the file system. The size counts every file in all
 * subfolders; the time comes from the first aufnahme*.trp file found.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace MergeMovies
{
    internal class MovieFolder
    {
        public string Name;
        public long Size;
        public string FullPath;
        public DateTime LastChangedTime;
        public MovieFolder(string fullPath)
        {
            FullPath = fullPath;
            LastChangedTime = GetLastChangeTime(fullPath);
            Size = GetFolderSize(fullPath);
            Name = Path.GetFileName(fullPath);
        }

        private long GetFolderSize(string fullPath)
        {
            string[] Files = Directory.GetFiles(fullPath, "*.*", System.IO.SearchOption.AllDirectories);

            long folderSize = 0;
            foreach (string file in Files)
            {
                FileInfo fileInfo = new FileInfo(file);
                folderSize += fileInfo.Length;
            }
            return folderSize;
        }

        private DateTime GetLastChangeTime(string fullPath)
        {
            string[] Files = Directory.GetFiles(fullPath, "aufnahme*.trp", System.IO.SearchOption.AllDirectories);

            if (Files.Length > 0)
            {
                return File.GetLastWriteTime(Files[0]);
            }
            // DateTime.MinValue marks a folder without any matching part file.
            return DateTime.MinValue;
        }


    }

    
}
