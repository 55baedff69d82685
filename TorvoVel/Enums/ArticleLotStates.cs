/*
 * Three lot states; None is 0, so an unset value reads as None.
 */
namespace TorvoVel.Enums
{
    public enum ArticleLotStates
    {
        [StringValue("Brak")]
        None,

        [StringValue("Opcjonalne")]
        Optional,
        
        [StringValue("Wymagane")]
        Required
    }
}
