/*
 * Fetches two JSON lists, program metadata and presets, from fixed URLs, and starts downloading a
 * file into a "programs" folder on the desktop. The two static fetch methods are independent, and
 * each yields an empty list on a non-success status. The download reports progress and completion
 * to a Form1 instance, and removes the target file if the download fails or is cancelled.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.ComponentModel;

namespace Downloader
{
    public class API
    {
        public static async Task<List<Metadata>> fetchProgramMetadata()
        {
            List<Metadata> metadata = new List<Metadata>();

            using (HttpClient Client = new HttpClient())
            {
                HttpResponseMessage Response = await Client.GetAsync("http://downloads.example/r/program-downloader/program-metadata.json");

                // On a non-success status the empty list from above is returned, so callers get
                // zero items rather than an error.
                if (Response.IsSuccessStatusCode)
                {
                    var json = await Response.Content.ReadAsStringAsync();
                    metadata = JsonConvert.DeserializeObject<List<Metadata>>(json);
                }
            }

            return metadata;
        }

        public static async Task<List<Preset>> fetchProgramPresets()
        {
            List<Preset> presets = new List<Preset>();

            using (HttpClient Client = new HttpClient())
            {
                HttpResponseMessage Response = await Client.GetAsync("http://downloads.example/r/program-downloader/program-presets.json");

                if (Response.IsSuccessStatusCode)
                {
                    var json = await Response.Content.ReadAsStringAsync();
                    presets = JsonConvert.DeserializeObject<List<Preset>>(json);
                }
            }

            return presets;
        }

        public void fetchProgram(string url, string fileName, string programName, Form1 form)
        {
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            string folderPath = desktop + "/programs";

            // The trailing separator makes the prefix check reject sibling folders, so
            // ".../programs2/x" does not match ".../programs/". A fileName such as "..\x.exe"
            // resolves outside the base path and throws.
            string basePath = Path.GetFullPath(folderPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string targetPath = Path.GetFullPath(Path.Combine(folderPath, fileName));

            if (!targetPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("File name must resolve to a location inside the programs folder.", "fileName");
            }

            if (!Directory.Exists(folderPath))
            {
                Directory.CreateDirectory(folderPath);
            }

            using (WebClient client = new WebClient())
            {
                // a failed or cancelled download leaves an empty or partial file, which is removed
                client.DownloadFileCompleted += (sender, e) => { if (e.Error != null || e.Cancelled) File.Delete(targetPath); };
                // The lambda adds programName so the form can tell which program the progress
                // belongs to.
                client.DownloadProgressChanged += (sender, e) => form.getDownloadProgress(sender, e, programName);
                // This is registered after the delete handler, so on failure the file is already
                // removed when the form is notified.
                client.DownloadFileCompleted += new AsyncCompletedEventHandler(form.getDownloadCompletion);
                // The call returns at once, and the outcome arrives only through the handlers
                // above.
                client.DownloadFileAsync(new Uri(url), targetPath);
            }
        }
    }
}
