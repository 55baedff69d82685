/*
 * Adds nothing to its base; it inherits the group response list.
 */
namespace TorvoVel.Groups.Implementation
{
    public class GetGroupListResponse : IGetGroupListResponse
    {
    }
}
