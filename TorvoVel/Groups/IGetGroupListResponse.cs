/*
 * Holds a settable list of group responses, with no behaviour.
 */
using System.Collections.Generic;

namespace TorvoVel.Groups
{
    public class IGetGroupListResponse
    {
        public IList<IGetGroupResponse> GetGroupResponseList { get; set; }
    }
}
