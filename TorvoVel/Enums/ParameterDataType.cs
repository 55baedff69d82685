/*
 * Parameter data types: 0 for none, 1–4 for scalar kinds, and 100–109 for kinds whose names all
 * end in List. Each carries a StringValue label.
 */
using System;

namespace TorvoVel.Enums
{
    public enum ParameterDataType
    {
        [StringValue("Brak")]
        Unset = 0,
        [StringValue("Liczba")]
        Integer = 1,
        [StringValue("Tekst")]
        String = 2,
        [StringValue("Data")]
        Date = 3,
        [StringValue("Aktywacja")]
        Activate = 4,

        /// <summary>
        /// The List block starts at 100, so the test value &gt;= 100 picks out exactly the List
        /// members and none of the scalar ones.
        /// </summary>
        [StringValue("Operator")]
        UserList = 100,
        [StringValue("Typ dokumentu")]
        DocumentTypeList = 101,
        [StringValue("Typ lokalizacji")]
        LocalizationTypeList = 102,
        [StringValue("Źródło")]
        SourceList = 103,
        [StringValue("Grupowanie dat")]
        DateGroupList = 104,
        [StringValue("Magazyn")]
        WarehouseList = 105,
        [StringValue("Lokalizacja")]
        WarehouseLocalizationList = 106,
        [StringValue("Region")]
        WarehouseRegionList = 107,
        [StringValue("Kontrahent")]
        CustomerList = 108,
        [StringValue("Klasa atrybutu")]
        AttributeClassList = 109
    }
}
