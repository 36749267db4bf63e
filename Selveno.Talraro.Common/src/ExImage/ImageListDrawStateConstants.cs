/*
 * Image-list draw state flags that combine with OR; ILS_NORMAL is zero and adds nothing.
 */
using System;

namespace Selveno.Talraro.Common.ExImage
{
    [Flags()]
    public enum ImageListDrawStateConstants
    {
        ILS_NORMAL = 0x00000000,
        ILS_GLOW = 0x00000001,
        ILS_SHADOW = 0x00000002,
        ILS_SATURATE = 0x00000004,
        ILS_ALPHA = 0x00000008
    }
}
