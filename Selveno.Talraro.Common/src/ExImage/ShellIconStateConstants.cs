/*
 * Combinable shell icon state flags; each nonzero value is a distinct bit, e.g. LinkOverlay |
 * AddOverlays = 0x8020.
 */
using System;

namespace Selveno.Talraro.Common.ExImage
{
    [Flags()]
    public enum ShellIconStateConstants
    {
        ShellIconStateNormal = 0,
        ShellIconStateLinkOverlay = 0x8000,
        ShellIconStateSelected = 0x10000,
        ShellIconStateOpen = 0x00000002,
        ShellIconAddOverlays = 0x00000020
    }
}
