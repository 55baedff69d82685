/*
 * Paging and ordering options for a data query; every member can hold null, so each may be left
 * unset.
 */
namespace TorvoVel.Infrastructure.DataFilter
{
    public interface IDataFilterSpecification
    {
        int? Offset { get; set; }

        int? FetchLength { get; set; }

        string OrderByString { get; set; }

        bool? ReturnTotalCount { get; set; }

        int? TopResult { get; set; }
    }
}
