/*
 * A named preset and the program names it selects.
 */
using System.Collections.Generic;

namespace Downloader
{
    public class Preset
    {
        public string name { get; set; }
        public List<string> programs { get; set; }
    }
}
