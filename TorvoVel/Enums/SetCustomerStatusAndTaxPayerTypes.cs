/*
 * Three options: None at 0, plus two numbered variants at 1 and 2.
 */
namespace TorvoVel.Enums
{
    public enum SetCustomerStatusAndTaxPayerTypes
    {
        None = 0,
        V1 = 1,
        V2 = 2
    }
}
