// STAND-IN for System.Management (WMI, a Windows service; Mono's System.Management throws NotImplementedException):
// only what Selveno.Talraro.Common.Process.ProcessState calls - new ManagementObjectSearcher(query).Get(), the
// ManagementObjectCollection it enumerates and disposes, ManagementObject["ProcessId"] - for the two Win32_Process
// queries it sends: "... FROM Win32_Process WHERE ExecutablePath = '<path, WQL-escaped>'" and "... WHERE ProcessId = <id>".
// They are answered by a search of this machine's live processes (/proc/<pid>), compared without case as WQL does:
//  - ProcessId: the process id (unsigned, as WMI gives it);
//  - ExecutablePath: the file the process runs, /proc/<pid>/exe. For a program that Mono runs (a .NET .exe, which is
//    how Process.Start runs one here) that is the runtime, so its path is that of the .exe, its first argument ending
//    in ".exe" (against its working folder): on Windows the .exe is the process's image, and ProcessState asks for a
//    program by its path (SystemData.GALTENIXProcessCheck: is the CAD's CCad.exe running). A process whose exe can't
//    be read (another user's) has none, as WMI gives none there.
// A process that has ended but is not yet reaped by its parent (zombie) is not listed.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        readonly string query;

        public ManagementObjectSearcher(string queryString) { query = queryString; }

        public ManagementObjectCollection Get()
        {
            var where = Regex.Match(query, @"\sFROM\s+Win32_Process\s+WHERE\s+(\w+)\s*=\s*(?:'((?:\\.|[^'\\])*)'|(\d+))\s*$", RegexOptions.IgnoreCase);
            if (!where.Success) throw new NotSupportedException("WMI query not answered here: " + query);
            string value = where.Groups[2].Success ? Regex.Replace(where.Groups[2].Value, @"\\(.)", "$1") : where.Groups[3].Value;
            var found = new List<ManagementObject>();
            foreach (var dir in Directory.GetDirectories("/proc"))
            {
                var process = Win32Process(dir);
                if (process != null && string.Equals(process[where.Groups[1].Value]?.ToString(), value, StringComparison.OrdinalIgnoreCase))
                    found.Add(process);
            }
            return new ManagementObjectCollection(found);
        }

        public void Dispose() { }

        static ManagementObject Win32Process(string dir)
        {
            uint pid;
            if (!uint.TryParse(Path.GetFileName(dir), out pid)) return null;
            try
            {
                string stat = File.ReadAllText(dir + "/stat");
                if (stat[stat.LastIndexOf(')') + 2] == 'Z') return null;
                return new ManagementObject(pid, ExecutablePath(dir));
            }
            catch (IOException) { return null; }   // ended meanwhile
        }

        static string ExecutablePath(string dir)
        {
            string exe = ReadLink(dir + "/exe");
            if (exe == null || !Path.GetFileName(exe).StartsWith("mono")) return exe;
            string assembly = File.ReadAllText(dir + "/cmdline").Split('\0').Skip(1)
                .FirstOrDefault(arg => arg.EndsWith(".exe", StringComparison.OrdinalIgnoreCase));
            return assembly == null ? exe : Path.GetFullPath(Path.Combine(ReadLink(dir + "/cwd") ?? "/", assembly));
        }

        [DllImport("libc", SetLastError = true)]
        static extern IntPtr readlink(string path, byte[] buffer, IntPtr size);

        static string ReadLink(string path)
        {
            var buffer = new byte[4096];
            long n = (long)readlink(path, buffer, (IntPtr)buffer.Length);
            return n < 0 ? null : Encoding.UTF8.GetString(buffer, 0, (int)n);
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects) { this.objects = objects; }

        public IEnumerator GetEnumerator() => objects.GetEnumerator();

        public void Dispose() { }
    }

    /// <summary>One Win32_Process row: ProcessId and ExecutablePath.</summary>
    public class ManagementObject
    {
        readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal ManagementObject(uint processId, string executablePath)
        {
            properties["ProcessId"] = processId;
            properties["ExecutablePath"] = executablePath;
        }

        public object this[string propertyName] => properties[propertyName];
    }
}
