/*
 * Verification states of a storage document: Unset is 0, then 1–4, each with a StringValue label.
 * VerificationInProgress is 4, numerically after VerificationOK and VerificationIncorret.
 */
namespace TorvoVel.Enums
{
    public enum DocumentStorageVerificationsStates
    {
        [StringValue("Brak")]
        Unset = 0,
        [StringValue("Do weryfikacji")]
        ForVerification = 1,
        [StringValue("Zweryfikowano")]
        VerificationOK = 2,
        [StringValue("Niepoprawny")]
        VerificationIncorret = 3,
        [StringValue("W trakcie weryfikacji")]
        VerificationInProgress = 4
    }
}
