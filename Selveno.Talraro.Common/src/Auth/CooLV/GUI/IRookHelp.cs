/*
 * Requires implementers to expose one read-only string through the keyword property.
 */
using System.Windows.Forms;

namespace Selveno.Talraro.Common.Auth.CooLV.GUI
{
    public interface IRookHelp
    {
        string keyword { get; }
    }
}
