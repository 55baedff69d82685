/*
 * VAT categories 0–3; TaxExempt at 0 is the default value.
 */
namespace TorvoVel.Enums
{
    public enum VatTypes
    {
        TaxExempt = 0,
        Taxed = 1,
        NotTaxable = 2,
        Reduced = 3
    }
}
