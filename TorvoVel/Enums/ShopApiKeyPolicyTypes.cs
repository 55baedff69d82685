/*
 * API key policies; None at 0 is the default, followed by two unlimited variants.
 */
namespace TorvoVel.Enums
{
    public enum ShopApiKeyPolicyTypes
    {
        None = 0,
        UnlimitedGenerateByConnect = 1,
        UnlimitedGenerateByUser = 2
    }
}
