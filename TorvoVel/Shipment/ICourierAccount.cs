/*
 * Account of one courier: login and password, API key and URL, sandbox and default flags,
 * organization and FTP account ids, and courier configuration entries.
 */
using TorvoVel.Main;
using System.Collections.Generic;
using TorvoVel.Shipment.Implementation;

namespace TorvoVel.Shipment
{
    public interface ICourierAccount : IWelbelioBusinessObject
    {
        int Id { get; set; }

        int CourierId { get; set; }

        string Login { get; set; }

        string Password { get; set; }

        string ApiKey { get; set; }

        bool? Sandbox { get; set; }

        bool? DefaultAccount { get; set; }

        int? ForeignOrganizationId { get; set; }

        /// <summary>
        /// Separate FTP account ids for the normal and sandbox setups.
        /// </summary>
        int? FtpAccountId { get; set; }

        int? FtpAccountIdSandbox { get; set; }

        string ApiUrl { get; set; }

        string CourierName { get; set; }

        List<CourierConfiguration> CourierConfiguration { get; set; }

        string MasterFid { get; set; }
    }
}
