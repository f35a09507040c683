namespace MergeMovies
{
    partial class MergeMoviesMainView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MergeMoviesMainView));
            this.button1 = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.backgroundWorkerMergeFiles = new System.ComponentModel.BackgroundWorker();
            this.folderBrowserDialogVideoSource = new System.Windows.Forms.FolderBrowserDialog();
            this.saveFileDialogOutputFile = new System.Windows.Forms.SaveFileDialog();
            this.buttonInfo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(2, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(140, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "Filmordner wählen...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(2, 41);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(280, 23);
            this.progressBar1.TabIndex = 1;
            this.progressBar1.Visible = false;
            // 
            // backgroundWorkerMergeFiles
            // 
            this.backgroundWorkerMergeFiles.WorkerReportsProgress = true;
            this.backgroundWorkerMergeFiles.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerMergeFiles_DoWork);
            this.backgroundWorkerMergeFiles.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerMergeFiles_ProgressChanged);
            this.backgroundWorkerMergeFiles.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerMergeFiles_RunWorkerCompleted);
            // 
            // saveFileDialogOutputFile
            // 
            this.saveFileDialogOutputFile.DefaultExt = "ts";
            this.saveFileDialogOutputFile.Filter = "ts-Dateien|*.ts";
            this.saveFileDialogOutputFile.RestoreDirectory = true;
            this.saveFileDialogOutputFile.Title = "Speicherort wählen...";
            // 
            // buttonInfo
            // 
            this.buttonInfo.Image = global::MergeMovies.Properties.Resources.Info16x16;
            this.buttonInfo.Location = new System.Drawing.Point(240, 12);
            this.buttonInfo.Name = "buttonInfo";
            this.buttonInfo.Size = new System.Drawing.Size(42, 23);
            this.buttonInfo.TabIndex = 2;
            this.buttonInfo.UseVisualStyleBackColor = true;
            this.buttonInfo.Click += new System.EventHandler(this.buttonInfo_Click);
            // 
            // MergeMoviesMainView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 78);
            this.Controls.Add(this.buttonInfo);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MergeMoviesMainView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Merge Movies Version 1.0.2";
            this.Shown += new System.EventHandler(this.MergeMoviesMainView_Shown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.ComponentModel.BackgroundWorker backgroundWorkerMergeFiles;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogVideoSource;
        private System.Windows.Forms.SaveFileDialog saveFileDialogOutputFile;
        private System.Windows.Forms.Button buttonInfo;
    }
}
