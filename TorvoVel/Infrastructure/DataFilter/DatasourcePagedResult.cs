using System.Collections.Generic;
using System.Linq;

namespace TorvoVel.Infrastructure.DataFilter
{
    /// <summary>
    /// Holds one page of rows in Data, while TotalCount is the count for the whole query. For
    /// example, 3 rows on a page can come with TotalCount 250.
    /// </summary>
    public class DatasourcePagedResult<T> : IPagedResult<T>
    {
        public int TotalCount { get; set; }
        /// <summary>
        /// False both when Data is null and when it is an empty list.
        /// </summary>
        public bool HasData => Data != null && Data.Any();
        public List<T> Data { get; set; }

        /*
         * NOTE: This method allows cast the output objects from 'T' type (db entity object) 
         *       to the 'U' type (custom business object).
         */
        public DatasourcePagedResult<U> CastTo<U>()
        {
            if (this != null)
            {
                return new DatasourcePagedResult<U>
                {
                    TotalCount = this.TotalCount,
                    Data = this.Data?.Cast<U>().ToList()
                };
            }
            return null;
        }

        /// <summary>
        /// Returns default(T) when Data is null or empty.
        /// </summary>
        public T GetFirstResult()
        {
            if (this == null || this.Data == null)
                return default(T);

            return this.Data.FirstOrDefault();
        }

        public IEnumerable<T> GetData()
        {
            // Callers can enumerate the result without a null check. The empty list returned here
            // is a new object and is not stored back into Data.
            return Data ?? new List<T>();
        }
    }
}
