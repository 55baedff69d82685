/*
 * Assembly-internal rating entry: date-time, nick, email, status, content and an integer star
 * count, tied to a customer, an offer and an integration.
 */
using System;
using TorvoVel.Enums;

namespace TorvoVel.Rating
{
    interface IRating
    {
        int Id { get; set; }
        DateTime DateTime { get; set; }
        string Nick { get; set; }
        string Email { get; set; }
        Status Status { get; set; }
        string Content { get; set; }
        int Stars { get; set; }
        int CustomerId { get; set; }
        int OfferId { get; set; }
        int IntegrationId { get; set; }
    }
}
