namespace AppService.Core.Models.FNC.Dx
{
    /// <summary>
    /// A diagnosis of a charge ticket as the diagnosis screens list it, with whether it is selected.
    /// </summary>
    public partial class DxChargeTicketItem
    {
        public DxChargeTicketItem(cyviRix.Prm.BusinessObject.ChargeTicketItemDiagnosis chargeTicketItem, bool isSelected)
        {
            ChargeTicketItem = chargeTicketItem;
            IsSelected = isSelected;
        }

        public cyviRix.Prm.BusinessObject.ChargeTicketItemDiagnosis ChargeTicketItem { get; }

        public bool IsSelected { get; }
    }
}
