using System;
using System.IO;

namespace PitScan2016.Tests
{
    static class TestData
    {
        /// <summary>
        /// A new, not yet created folder under the system's temporary folder.
        /// </summary>
        public static string NewFolder()
        {
            return Path.Combine(Path.GetTempPath(), "PitScanTests", Guid.NewGuid().ToString("N"));
        }
    }
}
