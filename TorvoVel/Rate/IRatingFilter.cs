/*
 * Assembly-internal data filter for ratings by id, date-time, nick or status, each paired with a
 * boolean flag saying whether it is set.
 */
using System;
using TorvoVel.Enums;
using TorvoVel.Infrastructure.DataFilter;
namespace TorvoVel.Rate{
    interface IRatingFilter : IDataFilterSpecification{
        int RatingId { get; set; }
        bool RatingIdSpecified { get; set; }
        DateTime DateTime { get; set; }
        bool DateTimeSpecyfied { get; set; }
        string Nick { get; set; }
        bool NickSpecyfied { get; set; }
        Status Status { get; set; }
        bool StatusSpecyfied { get; set; }
    }
}
