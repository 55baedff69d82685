/*
 * Report definition holding a raw SQL query, plot type and heatmap data type as both ids and
 * enums, optional permissions, a default id and a refresh rate in seconds.
 */
using System;
using TorvoVel.Enums;
using TorvoVel.Main;
using TorvoVel.Report.Implementation;

namespace TorvoVel.Report
{
    public interface IReport : IWelbelioBusinessObject
    {
        int Id { get; set; }
        string Name { get; set; }
        int TypeId { get; set; }
        PlotType Type { get; set; }
        int HeatmapDataTypeId { get; set; }
        HeatmapDataType HeatmapDataType { get; set; }
        int? Permissions { get; set; }
        string SqlQuery { get; set; }
        int? DefaultId { get; set; }
        int? RefreshRateInSec { get; set; }
    }
}
