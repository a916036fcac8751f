using System;
using FarPoint.Win.Spread.CellType;
using cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration
{
    /// <summary>
    /// The card's state as reported to its host.
    /// </summary>
    public enum VaccineErrorStatusKind
    {
        Normal,
        Warning
    }

    public partial class ControlVaccineCard
    {
        private const string WARN_REQUIRED_FIELDS = "Fields the immunization registry requires are missing (highlighted on the card).";
        private VaccineErrorStatusKind errorStatus = VaccineErrorStatusKind.Normal;

        /// <summary>
        /// Raised when the card's status changes; an empty Error means the card is back to normal.
        /// </summary>
        public event EventHandler<VaccineSpreadErrorEventArgs> VaccineSpreadError;

        /// <summary>
        /// Reports the status to the host when it changed, or always when notifyUnchanged is set.
        /// </summary>
        private void NotifyError(VaccineErrorStatusKind status, bool notifyUnchanged = false)
        {
            if (status == errorStatus && !notifyUnchanged)
                return;
            errorStatus = status;
            VaccineSpreadError?.Invoke(this, new VaccineSpreadErrorEventArgs { Error = status == VaccineErrorStatusKind.Warning ? WARN_REQUIRED_FIELDS : string.Empty });
        }

        /// <summary>
        /// Shows the administration date with or without its time of day.
        /// </summary>
        public void ShowAdminTime(bool show)
        {
            showTimeColumn = show;
            int colIdx = GetColumnIndex("AdminDate");
            if (colIdx < 0)
                return;
            DateTimeCellType dateCell = new DateTimeCellType();
            dateCell.DateTimeFormat = show ? DateTimeFormat.ShortDateWithTime : DateTimeFormat.ShortDate;
            vaccSpread.Columns[colIdx].CellType = dateCell;
        }
    }
}
