/*
 * Extension methods that turn charge-ticket and charge-ticket-category records into select-list
 * items, copying id, display name, display order and font. Size and color are applied only when
 * the record has them. The two-flag category overload forwards to the three-flag one with italics
 * off.
 */
using System;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using IRelChargeTicket_TM = cyviRix.Prm.BusinessObject.Interfaces.IRelChargeTicket;
using IRelChargeTicketCategory_TM = cyviRix.Prm.BusinessObject.Interfaces.IRelChargeTicketCategory;

namespace cyviRix.Prm.Client.UI.FNC
{
    public static class FNCHelperFunctions
    {
        public static PrmSelectListBoxItem CreateSelectListBoxItem(this IRelChargeTicket_TM rct, Boolean isSelected, Boolean bold)
        {
            // The record itself is handed to the item along with its Uid and Name; the final false
            // keeps ticket items non-italic.
            var item = new PrmSelectListBoxItem(rct.Uid, rct.Name, false, isSelected, rct, bold, false);
            item.DisplayOrder = (int)rct.DisplayOrder;
            item.FontName = rct.Font;
            // Size is read only when SizeNull has a value; otherwise the item's default font size
            // stays.
            if (rct.SizeNull.HasValue)
            {
                item.FontSize = (float)rct.Size;
            }
            if (rct.ColorNull.HasValue)
            {
                // FromArgb reads the stored int as a packed 32-bit ARGB value.
                item.ForeColor = System.Drawing.Color.FromArgb(rct.Color);
            }
            return item;
        }

        public static PrmSelectListBoxItem CreateSelectListBoxItem(this IRelChargeTicketCategory_TM rctc, Boolean isSelected, Boolean bold)
        {
            return rctc.CreateSelectListBoxItem(isSelected, bold, false);
        }

        public static PrmSelectListBoxItem CreateSelectListBoxItem(this IRelChargeTicketCategory_TM rctc, Boolean isSelected, Boolean bold, Boolean isItalic)
        {
            // Category items show the linked Category's Name rather than a name of their own.
            var item = new PrmSelectListBoxItem(rctc.Uid, rctc.Category.Name, false, isSelected, rctc, bold, isItalic);
            item.DisplayOrder = (int)rctc.DisplayOrder;
            item.FontName = rctc.Font;
            if (rctc.SizeNull.HasValue)
            {
                item.FontSize = (float)rctc.Size;
            }
            if (rctc.ColorNull.HasValue)
            {
                item.ForeColor = System.Drawing.Color.FromArgb(rctc.Color);
            }
            return item;
        }
    }
}
