using System;
using System.Windows.Forms;
using Selveno.Talraro.Common.Forms;
using Selveno.Talraro.Common.GALTENIX;

namespace GALTENIX.Start
{
    static partial class Program
    {
        /// <summary>editspx &lt;file.spx&gt;: edits the property file in its dialog; OK saves it.</summary>
        static int EditSpx(string[] args)
        {
            var spx = new SPX { SPXFile = args[0] };
            spx.ReadSpx();
            using var dialog = new EditIni { Spx = spx };
            var result = dialog.ShowDialog();
            Console.WriteLine(result);
            return result == DialogResult.OK ? 0 : 1;
        }
    }
}
