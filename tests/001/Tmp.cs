using System;
using System.IO;

namespace Tests.P001
{
    /// <summary>A fresh folder under /tmp for one test's input.</summary>
    static class Tmp
    {
        public static string Dir(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "p001-" + name + "-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
