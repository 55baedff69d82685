/*
 * Comparison operators 0–11, each with a StringValue label.
 */
namespace TorvoVel.Enums
{
    public enum ParameterLogicType
    {
        [StringValue("Brak")]
        Unset = 0,
        [StringValue("Równe")]
        Equal = 1,
        [StringValue("Większe")]
        GreaterThan = 2,
        [StringValue("Mniejsze")]
        LessThan = 3,
        /// <summary>
        /// No single offset maps an operator to its negation: In 4 to NotIn 5 is +1, and
        /// BitwiseEqual 10 to BitwiseNot 11 is +1, but Equal 1 to Not 6 is +5.
        /// </summary>
        [StringValue("Zawiera")]
        In = 4,
        [StringValue("Nie zawiera")]
        NotIn = 5,
        [StringValue("Nie równe")]
        Not = 6,
        [StringValue("Większe lub równe")]
        GreaterOrEqual = 7,
        [StringValue("Mniejsze lub równe")]
        LessOrEqual = 8,
        [StringValue("Format")]
        Like = 9,
        [StringValue("Równe bitowo")]
        BitwiseEqual = 10,
        [StringValue("Nie równe bitowo")]
        BitwiseNot = 11
    }
}
