/*
 * A result wrapper that exposes its items through GetData as IEnumerable<T>.
 */
using System.Collections.Generic;

namespace TorvoVel.Infrastructure.DataFilter
{
    public interface IPagedResult<T>
    {
        IEnumerable<T> GetData();
    }
}
