/*
 * Pairs a program's CheckBox with its name, version, url, file name, selection flag and download
 * progress value.
 */
using System.Windows.Forms;

namespace Downloader
{
    public class Programs
    {
        public CheckBox control { get; set; }
        public string name { get; set; }
        public string version { get; set; }
        public string url { get; set; }
        public string fileName { get; set; }
        public bool isSelected { get; set; }
        public int downloadProgress { get; set; }
    }
}
