/*
 * Selects a system image list size; the enum is not marked as flags.
 */
using System.Windows.Forms;


namespace Selveno.Talraro.Common.ExImage
{
    public enum SystemImageListSize
    {
        LargeIcons = 0x0,
        SmallIcons = 0x1,
        ExtraLargeIcons = 0x2,
        BigIcons = 0x4
    }
}
