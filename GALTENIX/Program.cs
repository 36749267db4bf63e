using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Selveno.Talraro.Common.GALTENIX;
using Selveno.Talraro.Common.IO;

namespace GALTENIX.Start
{
    /// <summary>
    /// GALTENIX.exe &lt;command&gt; [args]: each command is a static method of this class
    /// (one file a part: SpxCommand.cs, ...) that opens the command's own dialog or runs its workflow.
    /// </summary>
    static partial class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            var command = args.Length == 0 ? null : typeof(Program).GetMethod(args[0],
                BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.IgnoreCase, null, [typeof(string[])], null);
            if (command == null || command.Name == nameof(Main))
            {
                Console.Error.WriteLine("usage: GALTENIX.exe <command> [args]");
                return 2;
            }
            LogManager.Current.SetRootDir(Temp.Roaming);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                return (int)command.Invoke(null, [args.Skip(1).ToArray()]);
            }
            catch (TargetInvocationException ex)
            {
                Console.Error.WriteLine(ex.InnerException);
                return 1;
            }
        }
    }
}
