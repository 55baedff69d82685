/*
 * Ways to close a document; Cancel and Delete are negative, and Confirm is the zero default.
 */
using System;

namespace TorvoVel.Enums
{
    public enum DocumentCloseMode
    {
        Cancel = -2,
        Delete = -1,
        Confirm = 0,
        Buffer = 1,
        KeepOpen = 102,
    }
}
