/*
 * Delivery options numbered 1 to 29, each carrying a StringValue attribute with a readable name
 * first and a short code second. There is no zero member, so default(OlzaDeliveryType) is 0, which
 * matches no option.
 */
namespace TorvoVel.Enums
{
    public enum OlzaDeliveryType
    {
        /// <summary>
        /// The second StringValue argument is an upper-case code, such as ZAS-D. Every code is
        /// distinct, while the names are not.
        /// </summary>
        [StringValue("GLS home delivery", "GLS")]
        OlzaGLS = 1, 
        [StringValue("Zasilky", "ZAS")]
        OlzaZasilky = 2,
        /// <summary>
        /// Codes for values 3–5 extend ZAS with a one-letter suffix: ZAS-D, ZAS-P and ZAS-K.
        /// </summary>
        [StringValue("ZasilkyD", "ZAS-D")]
        OlzaZasilky_D = 3,
        [StringValue("ZasilkyP", "ZAS-P")]
        OlzaZasilky_P = 4,
        [StringValue("ZasilkyK", "ZAS-K")]
        OlzaZasilky_K = 5,
        [StringValue("Cargus home delivery", "BMCG-UC")]
        OlzaBMCG_UC = 6,
        [StringValue("FAN Courier home delivery", "BMCG-FAN")]
        OlzaBMCG_FAN = 7,
        [StringValue("Poczta Czeska home delivery", "CP")]
        OlzaCP = 8,
        [StringValue("Poczta Czeska post office", "CP-NP")]
        OlzaCP_NP = 9,
        [StringValue("PPL home delivery", "PPL-PAR")]
        OlzaPPL_PAR = 10,
        [StringValue("WE|DO home delivery", "BMCG-INT")]
        OlzaBMCG_INT = 11,
        /// <summary>
        /// This name repeats that of OlzaZasilky (value 2), so only the code, ZAS-COL against ZAS,
        /// tells the two apart.
        /// </summary>
        [StringValue("Zasilky", "ZAS-COL")]
        OlzaZAS_COL = 12,
        [StringValue("Poczta Węgierska home delivery", "HUP-BP")]
        OlzaHUP_BP = 13,
        /// <summary>
        /// Codes for values 14–19 and 21–23 begin with ZAS-, like 2–5 and 12; value 20 uses the
        /// code SP instead.
        /// </summary>
        [StringValue("Sameday Easybox parcel locker", "ZAS-SAEB")]
        OlzaZAS_SAEB = 14, 
        [StringValue("Econt home delivery", "ZAS-ECONT-HD")]
        OlzaZAS_ECONT_HD = 15, 
        [StringValue("Econt pick-up point", "ZAS-ECONT-PP")]
        OlzaZAS_ECONT_PP = 16,
        [StringValue("Econt parcel locker", "ZAS-ECONT-BOX")]
        OlzaZAS_ECONT_BOX = 17,
        [StringValue("Speedy pick-up point", "ZAS-SPEEDY-PP")]
        OlzaZAS_SPEEDY_PP = 18,
        [StringValue("Speedy home delivery", "ZAS-SPEEDY-HD")]
        OlzaZAS_SPEEDY_HD = 19,
        [StringValue("Poczta Słowacka home delivery", "SP")]
        OlzaSP = 20, 
        [StringValue("ACS home delivery", "ZAS-ACS-HD")]
        OlzaZAS_ACS_HD = 21,
        [StringValue("ACS pick-up point", "ZAS-ACS-PP")]
        OlzaZAS_ACS_PP = 22,
        [StringValue("Taxydromiki home delivery", "ZAS-TAXD")]
        OlzaZAS_TAXD = 23,
        /// <summary>
        /// Values 24–27 all have codes starting with EMAG-.
        /// </summary>
        [StringValue("eMAG - Cargus home delivery", "EMAG-CARG")]
        OlzaEMAG_CARG = 24,
        [StringValue("eMAG - FAN Courier home delivery", "EMAG-FAN")]
        OlzaEMAG_FAN = 25,
        [StringValue("eMAG - Sameday Easybox parcel locker", "EMAG-SAEB")]
        OlzaEMAG_SAEB = 26,
        [StringValue("eMAG - Sameday home delivery", "EMAG-SAEB-HD")]
        OlzaEMAG_SAEB_HD = 27,
        [StringValue("Cargus pick-up point", "CARG-PP")]
        OlzaCARG_PP = 28,
        [StringValue("FAN Courier pick-up point", "FAN-PP")]
        OlzaFAN_PP = 29,
    }
}
