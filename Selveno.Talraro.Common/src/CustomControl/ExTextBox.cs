/*
 * A TextBox subclass that adds nothing and behaves like TextBox.
 */
using System.Windows.Forms;

namespace Selveno.Talraro.Common.CustomControl
{
    public class ExTextBox : TextBox
    {
    }
}
