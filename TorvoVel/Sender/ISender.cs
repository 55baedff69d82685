/*
 * Sender details: email, names, phone, address parts, city, country, contact and VAT number.
 */
namespace TorvoVel.Sender
{
    public interface ISender
    {
        int? Id { get; set; }

        string Email { get; set; }

        string Name1 { get; set; }

        string Name2 { get; set; }

        string PhoneNumber { get; set; }

        string ZipCode { get; set; }

        string Street1 { get; set; }

        string Street2 { get; set; }

        string BuildingNo { get; set; }

        string FlatNo { get; set; }

        /// <summary>
        /// These get-only properties combine address parts (building with flat number, the two
        /// street lines, and street name with number), so each implementation sets the format.
        /// </summary>
        string GetBuildingNoFlatNo { get; }

        string GetStreet1Street2 { get; }

        string GetStreetNameAndNumber { get; }

        string City { get; set; }

        string Country { get; set; }

        string Contact { get; set; }

        string VATNumber { get; set; }
    }
}
