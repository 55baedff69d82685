/*
 * Offer data for creation: name, code, description, category, variant settings, per-platform
 * integration settings and parameter values.
 */
using System.Collections.Generic;

namespace TorvoVel.Offer
{
    public interface IOffer
    {
        bool AddFromCreator { get; set; }

        string Name { get; set; }

        string Code { get; set; }

        string Description { get; set; }

        int? CategoryId { get; set; }

        bool HasVariants { get; set; }

        /// <summary>
        /// Parameter ids listed beside the HasVariants flag.
        /// </summary>
        List<int> VariantParameterIds { get; set; }

        List<IOfferIntegration> OfferIntegrations { get; set; }

        string OfferTmpId { get; set; }

        int? ArticleId { get; set; }

        int DescriptionOptionId { get; set; }
        string TranslationNewDescription { get; set; }
        /// <summary>
        /// Parameter values come in two forms: single typed values in OfferParameterValues, and
        /// lists of option ids per parameter in ParameterValueList.
        /// </summary>
        List<IOfferParameter> OfferParameterValues { get; set; }
        List<IOfferParameterMultiValueIds> ParameterValueList { get; set; }
    }
}
