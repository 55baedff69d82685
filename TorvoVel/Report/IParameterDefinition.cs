/*
 * Report parameter definition. Data type and logic type are kept both as raw ids and as enums,
 * alongside an optional required flag and the SQL column.
 */
using TorvoVel.Enums;
using TorvoVel.Main;

namespace TorvoVel.Report
{
    public interface IParameterDefinition : IWelbelioBusinessObject
    {
        int Id { get; set; }
        string Name { get; set; }
        int DataTypeId { get; set; }
        int? LogicId { get; set; }
        bool? IsRequired { get; set; }
        string SqlColumn { get; set; }
        ParameterDataType DataType { get; set; }
        ParameterLogicType? LogicType { get; set; }
        bool IsMultiselect();
    }
}
