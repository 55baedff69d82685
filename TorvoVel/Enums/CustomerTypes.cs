/*
 * Customer role codes where SupplierReciver, 24, equals Supplier 8 plus Receiver 16.
 */
namespace TorvoVel.Enums
{
    public enum CustomerTypes
    {
        Unset = 0,
        Supplier = 8,
        Receiver = 16,
        /// <summary>
        /// Bitwise, 8 | 16 = 24, so (value &amp; Receiver) != 0 holds for both Receiver and
        /// SupplierReciver.
        /// </summary>
        SupplierReciver = 24,
    }
}
