namespace MergeMovies
{
    partial class VideoFolderChooserView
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
            this.listViewMovieFolders = new System.Windows.Forms.ListView();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSize = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDate = new System.Windows.Forms.ColumnHeader();
            this.buttonChooseVideoFolder = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.folderBrowserDialogVideoFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // listViewMovieFolders
            // 
            this.listViewMovieFolders.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderName,
            this.columnHeaderSize,
            this.columnHeaderDate});
            this.listViewMovieFolders.FullRowSelect = true;
            this.listViewMovieFolders.HideSelection = false;
            this.listViewMovieFolders.Location = new System.Drawing.Point(12, 12);
            this.listViewMovieFolders.MultiSelect = false;
            this.listViewMovieFolders.Name = "listViewMovieFolders";
            this.listViewMovieFolders.Size = new System.Drawing.Size(440, 220);
            this.listViewMovieFolders.TabIndex = 0;
            this.listViewMovieFolders.UseCompatibleStateImageBehavior = false;
            this.listViewMovieFolders.View = System.Windows.Forms.View.Details;
            this.listViewMovieFolders.SelectedIndexChanged += new System.EventHandler(this.listViewMovieFolders_SelectedIndexChanged);
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "Aufnahme";
            this.columnHeaderName.Width = 260;
            // 
            // columnHeaderSize
            // 
            this.columnHeaderSize.Text = "Größe (MB)";
            this.columnHeaderSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderSize.Width = 70;
            // 
            // columnHeaderDate
            // 
            this.columnHeaderDate.Text = "Datum";
            this.columnHeaderDate.Width = 105;
            // 
            // buttonChooseVideoFolder
            // 
            this.buttonChooseVideoFolder.Location = new System.Drawing.Point(12, 238);
            this.buttonChooseVideoFolder.Name = "buttonChooseVideoFolder";
            this.buttonChooseVideoFolder.Size = new System.Drawing.Size(140, 23);
            this.buttonChooseVideoFolder.TabIndex = 1;
            this.buttonChooseVideoFolder.Text = "Videoordner wählen...";
            this.buttonChooseVideoFolder.UseVisualStyleBackColor = true;
            this.buttonChooseVideoFolder.Click += new System.EventHandler(this.buttonChooseVideoFolder_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Enabled = false;
            this.buttonOK.Location = new System.Drawing.Point(296, 238);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(377, 238);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Abbrechen";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // VideoFolderChooserView
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(464, 273);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonChooseVideoFolder);
            this.Controls.Add(this.listViewMovieFolders);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VideoFolderChooserView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Aufnahme wählen";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView listViewMovieFolders;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderSize;
        private System.Windows.Forms.ColumnHeader columnHeaderDate;
        private System.Windows.Forms.Button buttonChooseVideoFolder;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogVideoFolder;
    }
}
