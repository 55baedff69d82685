/*
 * Lists attachment kinds as bit flags. Each member is a distinct power of two with a readable
 * Description, so several kinds can combine into one value.
 */
using System;
using System.ComponentModel;

namespace TorvoVel.Enums
{
    /// <summary>
    /// With Flags, MANUAL | USER_MANUAL gives 4 + 32 = 36, and HasFlag tests for one kind inside
    /// such a mix. No member is 0, so a value with no kinds set has no name.
    /// </summary>
    [Flags]
    public enum AttachmentType
    {
        [Description("Safety information manual")]
        SAFETY_INFORMATION_MANUAL = 1,
        [Description("Special offer rules")]
        SPECIAL_OFFER_RULES = 2,
        [Description("Manual")]
        MANUAL = 4,
        [Description("Competition rules")]
        COMPETITION_RULES = 8,
        [Description("Book excerpt")]
        BOOK_EXCERPT = 16,
        [Description("User manual")]
        USER_MANUAL = 32,
        [Description("Installation instructions")]
        INSTALLATION_INSTRUCTIONS = 64,
        [Description("Game instructions")]
        GAME_INSTRUCTIONS = 128,
        [Description("Energy label")]
        ENERGY_LABEL = 256,
        [Description("Product information sheet")]
        PRODUCT_INFORMATION_SHEET = 512,
        [Description("Tire label")]
        TIRE_LABEL = 1024,
        [Description("Sales invoice")]
        SALES_INVOICE = 2048,
        [Description("Sales invoice correction")]
        SALES_INVOICE_CORRECTION = 4096,
        [Description("Packing photo")]
        PACKING_PHOTO = 8192
    }
}
