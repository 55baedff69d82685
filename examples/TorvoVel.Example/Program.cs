/*
 * Prints one labelled console line for each of several TorvoVel helper calls: enum string values
 * and lookups, an operation type, flag ids, a byte-array check, a decimal conversion and a retried
 * function.
 */
using System;
using TorvoVel.Enums;
using TorvoVel.Enums.Extensions;
using TorvoVel.Extensions;
using TorvoVel.Helpers;

namespace TorvoVel.Example
{
    /// <summary>
    /// A few calls of the TorvoVel library, printing their results.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("GetStringValue: " + DocumentStorageItemRealizationStates.DocumentStorageItemCollected.GetStringValue());
            Console.WriteLine("By string value: " + "Zrealizowane".GetEnumByStringValueAttribute<DocumentStorageItemRealizationStates>());
            Console.WriteLine("GetOperationType(WM): " + DocumentStorageTypes.WM.GetOperationType());
            Console.WriteLine("Flag ids of 5: " + string.Join(", ", EnumExtensions.GetFlagEnumIds(5)));
            Console.WriteLine("IsPdf(%PDF-): " + new byte[] { 0x25, 0x50, 0x44, 0x46, 0x2D }.IsPdf());
            Console.WriteLine("ConvertToDecimalNullable(\"12.50\"): " + "12.50".ConvertToDecimalNullable());
            var attempts = 0;
            // The lambda throws on its first two calls and returns "ok" on the third, so the
            // printed attempts count shows how many times TryRunFunction called it with the 2 it
            // was given.
            var result = FunctionInvoker.TryRunFunction(() => { if (++attempts < 3) throw new InvalidOperationException(); return "ok"; }, 2);
            Console.WriteLine("TryRunFunction: " + result + " after " + attempts + " attempts");
        }
    }
}
