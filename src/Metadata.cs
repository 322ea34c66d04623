/*
 * Plain record of one program's name, version, url and file name.
 */
namespace Downloader
{
    public class Metadata
    {
        public string name { get; set; }
        public string version { get; set; }
        public string url { get; set; }
        public string fileName { get; set; }
    }
}
