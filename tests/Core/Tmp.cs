using System;
using System.IO;

namespace Tests.Core
{
    /// <summary>A fresh folder under /tmp for one test's input.</summary>
    static class Tmp
    {
        public static string Dir(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "core-" + name + "-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
