using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Downloader
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each entry pairs a checkbox with its name, version, url and selection flag. Names must
        /// be unique, because every lookup matches the first or every entry by name.
        /// </summary>
        public List<Programs> programs = new List<Programs>();
        public List<Preset> presets = new List<Preset>();
        private TaskCompletionSource<bool> tcs;
        private bool isDownloading;
        private int numberOfPrograms;
        private int currentProgram;
        private int failedPrograms;

        // constructor
        public Form1()
        {
            InitializeComponent();
            isDownloading = false;
            numberOfPrograms = 0;
            currentProgram = 0;
        }// end constructor

        private async void Form1_Load(object sender, EventArgs e)
        {
            // add the programs and associate their UI checkbox control
            programs.Add(new Programs() {  control = cbNotepad, name = "Notepad++" });
            programs.Add(new Programs() { control = cbVisualStudio, name = "Visual Studio"});
            programs.Add(new Programs() { control = cbBalsamiq, name = "Balsamiq" });
            programs.Add(new Programs() { control = cbMySQLInstaller, name = "MySQL Installer" });
            programs.Add(new Programs() { control = cbNodeJS, name = "NodeJS" });
            programs.Add(new Programs() { control = cbPhoneGap, name = "PhoneGap" });
            programs.Add(new Programs() { control = cbFenix, name = "Fenix" });
            programs.Add(new Programs() { control = cbFileZilla, name = "FileZilla" });
            programs.Add(new Programs() { control = cbTeamViewer, name = "TeamViewer" });
            programs.Add(new Programs() { control = cbSourceTree, name = "SourceTree" });
            programs.Add(new Programs() { control = cbGitHub, name = "GitHub" });
            programs.Add(new Programs() { control = cbAtom, name = "Atom" });
            programs.Add(new Programs() { control = cbJustInMind, name = "JustInMind" });
            programs.Add(new Programs() { control = cbVisualParadigm, name = "Visual Paradigm" });
            programs.Add(new Programs() { control = cbPlantUML, name = "PlantUML" });
            programs.Add(new Programs() { control = cbSpotify, name = "Spotify" });

            // default program props
            for (int i = 0; i < programs.Count; i++)
            {
                // Version and url stay empty until metadata arrives, so a program absent from the
                // metadata keeps these defaults.
                programs.ElementAt(i).version = "";
                programs.ElementAt(i).isSelected = false;
                programs.ElementAt(i).url = "";
                programs.ElementAt(i).downloadProgress = 0;
            }

            // Both fetches start at once and Load returns at its await. Tooltips and preset
            // buttons appear once each fetch finishes, and a failed fetch is reported. Their
            // continuations resume on the UI thread, so they can touch controls.
            try
            {
                await Task.WhenAll(getProgramMetadata(), getPresets());
            }
            catch (Exception ex)
            {
                MessageBox.Show("Loading Failed: " + ex.Message);
            }
        }

        // make an api fetch for program metadata
        private async Task getProgramMetadata()
        {
            // retrieve program metadata from the api
            List<Metadata> metadata = await API.fetchProgramMetadata();
            
            // copy metadata to the programs list
            foreach (Metadata item in metadata)
            {
                // iterate through programs and check for a match
                for (int i = 0; i < programs.Count; i++)
                {
                    // if there is a match, copy the metadata info to the control and make a tooltip
                    if (item.name == programs[i].name)
                    {
                        programs.ElementAt(i).version = item.version;
                        programs.ElementAt(i).url = item.url;
                        programs.ElementAt(i).fileName = item.fileName;

                        // A tooltip is made only for programs whose name matches a metadata entry
                        // exactly.
                        ToolTip tt = new ToolTip();
                        tt.IsBalloon = true;
                        tt.InitialDelay = 500;
                        string toolTipText = programs[i].name + ": " + programs[i].version;
                        tt.SetToolTip(programs.ElementAt(i).control, toolTipText);

                        // end the loop
                        break;
                    }
                }
            }
        }

        // make an api fetch for presets
        private async Task getPresets()
        {
            presets = await API.fetchProgramPresets();

            // iterate through the presets and create a button for each
            for (int i = 0; i < presets.Count; i++)
            {
                Button presetBtn = new Button();
                presetBtn.Width = 127;
                presetBtn.Height = 25;
                presetBtn.Left = 6;
                // Buttons stack one height apart, so they sit edge to edge. The 31 px offset leaves
                // room for the group box caption. For example, i = 2 gives Top = 81.
                presetBtn.Top = ((i * presetBtn.Height) + 31);
                presetBtn.Text = presets.ElementAt(i).name;
                // The group box font is 16 pt, so the buttons set 8.25 pt explicitly to match the
                // checkboxes.
                presetBtn.Font = new Font(Font.FontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point);
                presetBtn.Click += new System.EventHandler(selectPreset);
                gbPresets.Controls.Add(presetBtn);
            }
        }

        // change state of UI based on clicked preset button
        private void selectPreset(object sender, EventArgs e)
        {
            // reset program selection
            toggleSelection(false);

            // string containing button text
            string presetName = (sender as Button).Text;

            // search for clicked selection in presets list
            for (int i = 0; i < presets.Count; i++)
            {
                // if a match was found, look at the programs in that preset
                if (presets.ElementAt(i).name == presetName)
                {
                    // look at the programs for the preset
                    for (int p = 0; p < presets.ElementAt(i).programs.Count; p++)
                    {
                        // compare each preset program to the applications
                        for (int n = 0; n < programs.Count; n++)
                        {
                            // compare based on name
                            if (presets.ElementAt(i).programs.ElementAt(p) == programs.ElementAt(n).name)
                            {
                                // change the state of the program to selected
                                programs.ElementAt(n).control.Checked = true;
                                // Setting Checked raises CheckStateChanged, which also runs
                                // selectProgram. Setting the flag here keeps the list right either
                                // way.
                                programs.ElementAt(n).isSelected = true;
                            }
                        }
                    }
                }
            }
        }

        // select all programs
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            toggleSelection(true);
        }

        // select no programs
        private void btnSelectNone_Click(object sender, EventArgs e)
        {
            toggleSelection(false);
        }

        // control whether programs should be selected
        private void toggleSelection(bool select)
        {
            // toggle
            for (int i = 0; i < programs.Count; i++)
            {
                programs.ElementAt(i).control.Checked = select;
                programs.ElementAt(i).isSelected = select;
            }
        }

        // update list state when a program is selected or deselected
        private void selectProgram(object sender, EventArgs e)
        {
            // The checkbox Text is used as the key, so it must equal the name given in Form1_Load.
            string name = (sender as CheckBox).Text;

            // search for clicked selection in presets list
            for (int i = 0; i < programs.Count; i++)
            {
                // if a match was found, set the progrmas flag to true
                if (programs.ElementAt(i).name == name)
                {
                    programs.ElementAt(i).isSelected = (sender as CheckBox).Checked;
                }
            }
        }

        // start downloading the selected programs
        private void btnDownload_Click(object sender, EventArgs e)
        {
            // download() is not awaited, so the click handler returns while the downloads
            // continue.
            download();
            

        }

        private async Task download()
        {
            // get the open form1 instance
            Form1 form1Parent = (Form1)Application.OpenForms["Form1"];
            API api = new API();

            // change donwload state and button
            isDownloading = true;
            // Disabling the button stops a second run from starting while one is in progress. It
            // is re-enabled once the last completion arrives.
            btnDownload.Enabled = false;

            // count number of programs selected
            numberOfPrograms = 0;
            failedPrograms = 0;
            for (int i = 0; i < programs.Count; i++)
            {
                if (programs.ElementAt(i).isSelected)
                {
                    numberOfPrograms += 1;
                }
            }

            // prepare to download if any program was selected
            if (numberOfPrograms > 0)
            {
                // download programs one at a time to ensure that the progress bar and dialog windows
                // containing information about current progress work
                currentProgram = 1;
                // The loop below reads the selection again for each file, so it can't change
                // until the run ends.
                gbPrograms.Enabled = false;
                gbPresets.Enabled = false;
                for (int i = 0; i < programs.Count; i++)
                {
                    if (programs.ElementAt(i).isSelected)
                    {
                        tcs = new TaskCompletionSource<bool>();

                        // make an api call to download the program at the specified url; one
                        // that can't start, for example with no url, ends as a failed download
                        try
                        {
                            api.fetchProgram(programs.ElementAt(i).url, programs.ElementAt(i).fileName, programs.ElementAt(i).name, form1Parent);
                        }
                        catch (Exception ex)
                        {
                            getDownloadCompletion(this, new AsyncCompletedEventArgs(ex, false, null));
                        }

                        // Each selected program gets its own completion source, and the loop
                        // pauses here until getDownloadCompletion sets it. This keeps downloads
                        // strictly one after another, so the shared counters and progress labels
                        // describe only one file at a time.
                        await tcs.Task;
                    }
                }
            } // end if (numberOfPrograms > 0)
            else
            {
                 // With nothing selected no completion will ever arrive, so the button is
                 // re-enabled here.
                 isDownloading = false;
                 btnDownload.Enabled = true;

                 MessageBox.Show("Select Something");
            }// end else
            // This clears the completion source after the loop, so no stale source is kept between
            // runs.
            tcs = null;
        }

        // obtain and display download status updates
        public void getDownloadProgress(object sender, DownloadProgressChangedEventArgs e, string programName)
        {
            // formulate the text
            string bytesReceievedTotal = e.BytesReceived + " bytes / " + e.TotalBytesToReceive + " bytes";
            string percentText = "(" + e.ProgressPercentage + "%)";
            // This shows the position within the run, for example "(file 2/3)", taken from the
            // counters kept by download() and getDownloadCompletion.
            string progressNumbers = "(file " + currentProgram + "/" + numberOfPrograms + ")";

            // display file progress
            lbDownloadFile.Text = programName + " " + progressNumbers;
            
            // display progress and update the progress bar
            lbDownload.Text = bytesReceievedTotal + " " + percentText;
            // ProgressPercentage is 0 to 100, which matches the progress bar's default range.
            pbDownload.Value = e.ProgressPercentage;
        }

        // display information on the completed download
        public void getDownloadCompletion(object sender, AsyncCompletedEventArgs e)
        {
            // currentProgram starts at 1 and rises once per finished file. For example, with 3
            // selected it reads 2, 3, then 4, and 4 > 3 ends the run.
            currentProgram++;

            // A failed or cancelled download is reported and counted, so the run isn't told complete.
            if (e.Error != null || e.Cancelled)
            {
                failedPrograms++;
                MessageBox.Show(e.Cancelled ? "Download Cancelled" : "Download Failed: " + e.Error.Message);
            }

            if (currentProgram > numberOfPrograms)
            {
                isDownloading = false;
                btnDownload.Enabled = true;
                gbPrograms.Enabled = true;
                gbPresets.Enabled = true;
                pbDownload.Value = 0;
                lbDownload.Text = "Awaiting Download";
                lbDownloadFile.Text = "";
                
                // This resets to 1 so a run started later counts from the first file again.
                currentProgram = 1;
                MessageBox.Show(failedPrograms == 0 ? "All Downloads Complete" : failedPrograms + " Of " + numberOfPrograms + " Downloads Failed");
            }
            // This releases the await in download() so the next selected program can start. It
            // runs after the final reset and message, so the closing box appears before the loop
            // ends.
            tcs.SetResult(true);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show(
                "----- ABOUT -----" + Environment.NewLine + Environment.NewLine +
                "Why does this exist?" + Environment.NewLine +
                "The installed programs between computer labs is so" + Environment.NewLine +
                "inconsistent, and downloading programs is so tiresome." + Environment.NewLine + Environment.NewLine + 
                 "Who made this?" + Environment.NewLine +
                 "Alex" + Environment.NewLine + Environment.NewLine + 
                 "Where do I get one?" + Environment.NewLine + 
                 "downloads.example/r/program-downloader/program-downloader-installer.exe" + Environment.NewLine +
                 "Remember to save to your G drive.", 
                 "About");
        }
    }
}
