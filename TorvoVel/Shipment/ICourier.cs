/*
 * Courier with an id, a name and a delivery type enum.
 */
using TorvoVel.Shipment.Implementation;

namespace TorvoVel.Shipment
{
    public interface ICourier
    {
        int Id { get; set; }

        string Name { get; set; }

        CouriersDeliveryType DeliveryType { get; set; }
    }
}
