/*
 * Pages promotions by sync date, saves one promotion with a warning text, and removes those whose
 * foreign ids are not in a list.
 */
using System;
using System.Collections.Generic;
using TorvoVel.Main;

namespace TorvoVel.Promotions
{
    public interface IPromotionService
    {
        /// <summary>
        /// The ref parameters pass the sync date and paging position in and hand the updated values
        /// back out.
        /// </summary>
        List<IPromotion> GetPromotionsBySynchronizationDate(ref DateTime? lastSynchDate, int? pages, ref int? lastPage,
            ref int? countPage, bool getAllArticle = false);

        ISaveResult Save(IPromotion Promotion, out string Warning, int? IntegrationId = null);
        void DeleteAllThatNotIn(List<int> foreignIdList);
    }
}
