/*
 * Chart kinds 1–6 with StringValue labels. There is no zero member, so default(PlotType) names no
 * chart.
 */
namespace TorvoVel.Enums
{
    public enum PlotType
    {
        [StringValue("Tabela")]
        Table = 1,
        [StringValue("Wykres słupkowy równoległy")]
        Column = 2,
        [StringValue("Wykres słupkowy skumulowany")]
        StackedColumn = 3,
        [StringValue("Mapa cieplna")]
        Heatmap = 4,
        [StringValue("Wykres kołowy")]
        Pie = 5,
        [StringValue("Wykres liniowy")]
        Line = 6
    }
}
