/*
 * Notification levels 1–3, from Information to Critical, each with a StringValue label.
 */
namespace TorvoVel.Enums
{
    public enum WmsSystemNotificationType
    {
        [StringValue("Information")]
        Information = 1,
        [StringValue("Warming")]
        Warning = 2,
        [StringValue("Critical")]
        Critical = 3
    }
}
