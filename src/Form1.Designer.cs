namespace Downloader
{
    partial class Form1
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
            this.cbNotepad = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbVisualStudio = new System.Windows.Forms.CheckBox();
            this.cbBalsamiq = new System.Windows.Forms.CheckBox();
            this.cbMySQLInstaller = new System.Windows.Forms.CheckBox();
            this.cbNodeJS = new System.Windows.Forms.CheckBox();
            this.cbPhoneGap = new System.Windows.Forms.CheckBox();
            this.cbFenix = new System.Windows.Forms.CheckBox();
            this.cbFileZilla = new System.Windows.Forms.CheckBox();
            this.cbSourceTree = new System.Windows.Forms.CheckBox();
            this.cbGitHub = new System.Windows.Forms.CheckBox();
            this.cbTeamViewer = new System.Windows.Forms.CheckBox();
            this.cbAtom = new System.Windows.Forms.CheckBox();
            this.cbJustInMind = new System.Windows.Forms.CheckBox();
            this.cbVisualParadigm = new System.Windows.Forms.CheckBox();
            this.cbPlantUML = new System.Windows.Forms.CheckBox();
            this.gbPrograms = new System.Windows.Forms.GroupBox();
            this.cbSpotify = new System.Windows.Forms.CheckBox();
            this.btnSelectNone = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.gbPresets = new System.Windows.Forms.GroupBox();
            this.gbDowload = new System.Windows.Forms.GroupBox();
            this.lbDownload = new System.Windows.Forms.Label();
            this.pbDownload = new System.Windows.Forms.ProgressBar();
            this.btnDownload = new System.Windows.Forms.Button();
            this.lbDownloadFile = new System.Windows.Forms.Label();
            this.btnHelp = new System.Windows.Forms.Button();
            this.gbPrograms.SuspendLayout();
            this.gbDowload.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbNotepad
            // 
            this.cbNotepad.AutoSize = true;
            this.cbNotepad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbNotepad.Location = new System.Drawing.Point(19, 40);
            this.cbNotepad.Name = "cbNotepad";
            this.cbNotepad.Size = new System.Drawing.Size(79, 17);
            this.cbNotepad.TabIndex = 0;
            this.cbNotepad.Text = "Notepad++";
            this.cbNotepad.UseVisualStyleBackColor = true;
            this.cbNotepad.CheckStateChanged += new System.EventHandler(this.selectProgram);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(94, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(287, 31);
            this.label1.TabIndex = 1;
            this.label1.Text = "Program Downloader";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbVisualStudio
            // 
            this.cbVisualStudio.AutoSize = true;
            this.cbVisualStudio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbVisualStudio.Location = new System.Drawing.Point(19, 63);
            this.cbVisualStudio.Name = "cbVisualStudio";
            this.cbVisualStudio.Size = new System.Drawing.Size(87, 17);
            this.cbVisualStudio.TabIndex = 2;
            this.cbVisualStudio.Text = "Visual Studio";
            this.cbVisualStudio.UseVisualStyleBackColor = true;
            this.cbVisualStudio.CheckStateChanged += new System.EventHandler(this.selectProgram);
            // 
            // cbBalsamiq
            // 
            this.cbBalsamiq.AutoSize = true;
            this.cbBalsamiq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBalsamiq.Location = new System.Drawing.Point(19, 86);
            this.cbBalsamiq.Name = "cbBalsamiq";
            this.cbBalsamiq.Size = new System.Drawing.Size(68, 17);
            this.cbBalsamiq.TabIndex = 3;
            this.cbBalsamiq.Text = "Balsamiq";
            this.cbBalsamiq.UseVisualStyleBackColor = true;
            this.cbBalsamiq.CheckStateChanged += new System.EventHandler(this.selectProgram);
            // 
            // cbMySQLInstaller
            // 
            this.cbMySQLInstaller.AutoSize = true;
            this.cbMySQLInstaller.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMySQLInstaller.Location = new System.Drawing.Point(19, 109);
            this.cbMySQLInstaller.Name = "cbMySQLInstaller";
            this.cbMySQLInstaller.Size = new System.Drawing.Size(100, 17);
            this.cbMySQLInstaller.TabIndex = 4;
            this.cbMySQLInstaller.Text = "MySQL Installer";
            this.cbMySQLInstaller.UseVisualStyleBackColor = true;
            this.cbMySQLInstaller.CheckStateChanged += new System.EventHandler(this.selectProgram);
            // 
            // cbNodeJS
            // 
            this.cbNodeJS.AutoSize = true;
            this.cbNodeJS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbNodeJS.Location = new System.Drawing.Point(19, 132);
            this.cbNodeJS.Name = "cbNodeJS";
            this.cbNodeJS.Size = new System.Drawing.Size(64, 17);
            this.cbNodeJS.TabIndex = 5;
            this.cbNodeJS.Text = "NodeJS";
            this.cbNodeJS.UseVisualStyleBackColor = true;
            this.cbNodeJS.CheckStateChanged += new System.EventHandler(this.selectProgram);
            // 
            // cbPhoneGap
            // 
            this.cbPhoneGap.AutoSize = true;
            this.cbPhoneGap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPhoneGap.Location = new System.Drawing.Point(19, 155);
            this.cbPhoneGap.Name = "cbPhoneGap";
            this.cbPhoneGap.Size = new System.Drawing.Size(77, 17);
            this.cbPhoneGap.TabIndex = 6;
            this.cbPhoneGap.Text = "PhoneGap";
            this.cbPhoneGap.UseVisualStyleBackColor = true;
            this.cbPhoneGap.CheckStateChanged += new System.EventHandler(this.selectProgram);
            // 
            // cbFenix
            // 
            this.cbFenix.AutoSize = true;
            this.cbFenix.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFenix.Location = new System.Drawing.Point(17, 178);
            this.cbFenix.Name = "cbFenix";
            this.cbFenix.Size = new System.Drawing.Size(51, 17);
            this.cbFenix.TabIndex = 7;
            this.cbFenix.Text = "Fenix";
            this.cbFenix.UseVisualStyleBackColor = true;
            this.cbFenix.CheckStateChanged += new System.EventHandler(this.selectProgram);
            // 
            // cbFileZilla
            // 
            this.cbFileZilla.AutoSize = true;
            this.cbFileZilla.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFileZilla.Location = new System.Drawing.Point(17, 201);
            this.cbFileZilla.Name = "cbFileZilla";
            this.cbFileZilla.Size = new System.Drawing.Size(61, 17);
            this.cbFileZilla.TabIndex = 8;
            this.cbFileZilla.Text = "FileZilla";
            this.cbFileZilla.UseVisualStyleBackColor = true;
            this.cbFileZilla.CheckStateChanged += new System.EventHandler(this.selectProgram);
            // 
            // cbSourceTree
            // 
            this.cbSourceTree.AutoSize = true;
            this.cbSourceTree.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSourceTree.Location = new System.Drawing.Point(162, 63);
            this.cbSourceTree.Name = "cbSourceTree";
            this.cbSourceTree.Size = new System.Drawing.Size(82, 17);
            this.cbSourceTree.TabIndex = 9;
            this.cbSourceTree.Text = "SourceTree";
            this.cbSourceTree.UseVisualStyleBackColor = true;
            this.cbSourceTree.CheckStateChanged += new System.EventHandler(this.selectProgram);
            // 
            // cbGitHub
            // 
            this.cbGitHub.AutoSize = true;
            this.cbGitHub.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbGitHub.Location = new System.Drawing.Point(162, 86);
            this.cbGitHub.Name = "cbGitHub";
            this.cbGitHub.Size = new System.Drawing.Size(59, 17);
            this.cbGitHub.TabIndex = 10;
            this.cbGitHub.Text = "GitHub";
            this.cbGitHub.UseVisualStyleBackColor = true;
            this.cbGitHub.CheckStateChanged += new System.EventHandler(this.selectProgram);
            // 
            // cbTeamViewer
            // 
            this.cbTeamViewer.AutoSize = true;
            this.cbTeamViewer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTeamViewer.Location = new System.Drawing.Point(162, 40);
            this.cbTeamViewer.Name = "cbTeamViewer";
            this.cbTeamViewer.Size = new System.Drawing.Size(85, 17);
            this.cbTeamViewer.TabIndex = 11;
            this.cbTeamViewer.Text = "TeamViewer";
            this.cbTeamViewer.UseVisualStyleBackColor = true;
            this.cbTeamViewer.CheckStateChanged += new System.EventHandler(this.selectProgram);
            // 
            // cbAtom
            // 
            this.cbAtom.AutoSize = true;
            this.cbAtom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAtom.Location = new System.Drawing.Point(162, 109);
            this.cbAtom.Name = "cbAtom";
            this.cbAtom.Size = new System.Drawing.Size(50, 17);
            this.cbAtom.TabIndex = 12;
            this.cbAtom.Text = "Atom";
            this.cbAtom.UseVisualStyleBackColor = true;
            this.cbAtom.CheckStateChanged += new System.EventHandler(this.selectProgram);
            // 
            // cbJustInMind
            // 
            this.cbJustInMind.AutoSize = true;
            this.cbJustInMind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbJustInMind.Location = new System.Drawing.Point(162, 132);
            this.cbJustInMind.Name = "cbJustInMind";
            this.cbJustInMind.Size = new System.Drawing.Size(77, 17);
            this.cbJustInMind.TabIndex = 13;
            this.cbJustInMind.Text = "JustInMind";
            this.cbJustInMind.UseVisualStyleBackColor = true;
            this.cbJustInMind.CheckStateChanged += new System.EventHandler(this.selectProgram);
            // 
            // cbVisualParadigm
            // 
            this.cbVisualParadigm.AutoSize = true;
            this.cbVisualParadigm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbVisualParadigm.Location = new System.Drawing.Point(162, 155);
            this.cbVisualParadigm.Name = "cbVisualParadigm";
            this.cbVisualParadigm.Size = new System.Drawing.Size(101, 17);
            this.cbVisualParadigm.TabIndex = 14;
            this.cbVisualParadigm.Text = "Visual Paradigm";
            this.cbVisualParadigm.UseVisualStyleBackColor = true;
            this.cbVisualParadigm.CheckStateChanged += new System.EventHandler(this.selectProgram);
            // 
            // cbPlantUML
            // 
            this.cbPlantUML.AutoSize = true;
            this.cbPlantUML.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPlantUML.Location = new System.Drawing.Point(162, 178);
            this.cbPlantUML.Name = "cbPlantUML";
            this.cbPlantUML.Size = new System.Drawing.Size(73, 17);
            this.cbPlantUML.TabIndex = 15;
            this.cbPlantUML.Text = "PlantUML";
            this.cbPlantUML.UseVisualStyleBackColor = true;
            this.cbPlantUML.CheckStateChanged += new System.EventHandler(this.selectProgram);
            // 
            // gbPrograms
            // 
            this.gbPrograms.Controls.Add(this.cbSpotify);
            this.gbPrograms.Controls.Add(this.btnSelectNone);
            this.gbPrograms.Controls.Add(this.btnSelectAll);
            this.gbPrograms.Controls.Add(this.cbNotepad);
            this.gbPrograms.Controls.Add(this.cbVisualStudio);
            this.gbPrograms.Controls.Add(this.cbBalsamiq);
            this.gbPrograms.Controls.Add(this.cbPlantUML);
            this.gbPrograms.Controls.Add(this.cbMySQLInstaller);
            this.gbPrograms.Controls.Add(this.cbVisualParadigm);
            this.gbPrograms.Controls.Add(this.cbNodeJS);
            this.gbPrograms.Controls.Add(this.cbJustInMind);
            this.gbPrograms.Controls.Add(this.cbPhoneGap);
            this.gbPrograms.Controls.Add(this.cbAtom);
            this.gbPrograms.Controls.Add(this.cbFenix);
            this.gbPrograms.Controls.Add(this.cbTeamViewer);
            this.gbPrograms.Controls.Add(this.cbFileZilla);
            this.gbPrograms.Controls.Add(this.cbGitHub);
            this.gbPrograms.Controls.Add(this.cbSourceTree);
            this.gbPrograms.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbPrograms.Location = new System.Drawing.Point(12, 63);
            this.gbPrograms.Name = "gbPrograms";
            this.gbPrograms.Size = new System.Drawing.Size(272, 266);
            this.gbPrograms.TabIndex = 19;
            this.gbPrograms.TabStop = false;
            this.gbPrograms.Text = "Programs";
            // 
            // cbSpotify
            // 
            this.cbSpotify.AutoSize = true;
            this.cbSpotify.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSpotify.Location = new System.Drawing.Point(162, 201);
            this.cbSpotify.Name = "cbSpotify";
            this.cbSpotify.Size = new System.Drawing.Size(58, 17);
            this.cbSpotify.TabIndex = 18;
            this.cbSpotify.Text = "Spotify";
            this.cbSpotify.UseVisualStyleBackColor = true;
            this.cbSpotify.CheckStateChanged += new System.EventHandler(this.selectProgram);
            // 
            // btnSelectNone
            // 
            this.btnSelectNone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectNone.Location = new System.Drawing.Point(140, 229);
            this.btnSelectNone.Name = "btnSelectNone";
            this.btnSelectNone.Size = new System.Drawing.Size(113, 23);
            this.btnSelectNone.TabIndex = 17;
            this.btnSelectNone.Text = "Select None";
            this.btnSelectNone.UseVisualStyleBackColor = true;
            this.btnSelectNone.Click += new System.EventHandler(this.btnSelectNone_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectAll.Location = new System.Drawing.Point(17, 229);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(117, 23);
            this.btnSelectAll.TabIndex = 16;
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // gbPresets
            // 
            this.gbPresets.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbPresets.Location = new System.Drawing.Point(302, 63);
            this.gbPresets.Name = "gbPresets";
            this.gbPresets.Size = new System.Drawing.Size(139, 266);
            this.gbPresets.TabIndex = 20;
            this.gbPresets.TabStop = false;
            this.gbPresets.Text = "Presets";
            // 
            // gbDowload
            // 
            this.gbDowload.Controls.Add(this.lbDownloadFile);
            this.gbDowload.Controls.Add(this.lbDownload);
            this.gbDowload.Controls.Add(this.pbDownload);
            this.gbDowload.Controls.Add(this.btnDownload);
            this.gbDowload.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbDowload.Location = new System.Drawing.Point(12, 337);
            this.gbDowload.Name = "gbDowload";
            this.gbDowload.Size = new System.Drawing.Size(429, 146);
            this.gbDowload.TabIndex = 21;
            this.gbDowload.TabStop = false;
            this.gbDowload.Text = "Download";
            // 
            // lbDownload
            // 
            this.lbDownload.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDownload.Location = new System.Drawing.Point(6, 89);
            this.lbDownload.Name = "lbDownload";
            this.lbDownload.Size = new System.Drawing.Size(417, 21);
            this.lbDownload.TabIndex = 2;
            this.lbDownload.Text = "Awaiting Download";
            this.lbDownload.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbDownload
            // 
            this.pbDownload.Location = new System.Drawing.Point(6, 115);
            this.pbDownload.Name = "pbDownload";
            this.pbDownload.Size = new System.Drawing.Size(417, 23);
            this.pbDownload.Step = 1;
            this.pbDownload.TabIndex = 1;
            // 
            // btnDownload
            // 
            this.btnDownload.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownload.Location = new System.Drawing.Point(17, 31);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(395, 23);
            this.btnDownload.TabIndex = 0;
            this.btnDownload.Text = "Begin Download";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // lbDownloadFile
            // 
            this.lbDownloadFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDownloadFile.Location = new System.Drawing.Point(6, 68);
            this.lbDownloadFile.Name = "lbDownloadFile";
            this.lbDownloadFile.Size = new System.Drawing.Size(417, 21);
            this.lbDownloadFile.TabIndex = 3;
            this.lbDownloadFile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnHelp
            // 
            this.btnHelp.Cursor = System.Windows.Forms.Cursors.Help;
            this.btnHelp.Location = new System.Drawing.Point(-3, -3);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(18, 23);
            this.btnHelp.TabIndex = 22;
            this.btnHelp.Text = "?";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 495);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.gbDowload);
            this.Controls.Add(this.gbPresets);
            this.Controls.Add(this.gbPrograms);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(476, 534);
            this.MinimumSize = new System.Drawing.Size(476, 534);
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Program Downloader";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.gbPrograms.ResumeLayout(false);
            this.gbPrograms.PerformLayout();
            this.gbDowload.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox cbNotepad;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cbVisualStudio;
        private System.Windows.Forms.CheckBox cbBalsamiq;
        private System.Windows.Forms.CheckBox cbMySQLInstaller;
        private System.Windows.Forms.CheckBox cbNodeJS;
        private System.Windows.Forms.CheckBox cbPhoneGap;
        private System.Windows.Forms.CheckBox cbFenix;
        private System.Windows.Forms.CheckBox cbFileZilla;
        private System.Windows.Forms.CheckBox cbSourceTree;
        private System.Windows.Forms.CheckBox cbGitHub;
        private System.Windows.Forms.CheckBox cbTeamViewer;
        private System.Windows.Forms.CheckBox cbAtom;
        private System.Windows.Forms.CheckBox cbJustInMind;
        private System.Windows.Forms.CheckBox cbVisualParadigm;
        private System.Windows.Forms.CheckBox cbPlantUML;
        private System.Windows.Forms.GroupBox gbPrograms;
        private System.Windows.Forms.GroupBox gbPresets;
        private System.Windows.Forms.GroupBox gbDowload;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Button btnSelectNone;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.CheckBox cbSpotify;
        private System.Windows.Forms.Label lbDownload;
        public System.Windows.Forms.ProgressBar pbDownload;
        private System.Windows.Forms.Label lbDownloadFile;
        private System.Windows.Forms.Button btnHelp;
    }
}
