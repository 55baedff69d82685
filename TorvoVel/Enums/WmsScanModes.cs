/*
 * Scan modes numbered 1–7 with no zero member, so the default value names none.
 */
using System;

namespace TorvoVel.Enums
{
    public enum WmsScanModes
    {
        Single = 1,
        MAX = 2,
        FMAX = 3,
        FSingle = 4,
        LFSingle = 5,
        LFMAX = 6,
        Localization = 7
    }
}
