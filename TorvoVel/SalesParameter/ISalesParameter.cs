/*
 * Sales parameter keyed by foreign id, with a name, an integer type and its options.
 */
using System.Collections.Generic;

namespace TorvoVel.SalesParameter
{
    public interface ISalesParameter
    {
        string ForeignId { get; set; }
        string Name { get; set; }
        List<ISalesParameterOption> Options { get; set; }
        int Type { get; set; }
    }
}
