using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    /// <summary>
    /// The external patients (hospital rounds, ViewHospitalRound), shown in FormSearch and on the
    /// desktop's external patient pane.
    /// </summary>
    public class ControlFilterExternalPatient : ControlFilterBase
    {
        /// <summary>
        /// The order used when a filter names none: by patient name.
        /// </summary>
        public static PropertyComparer[] DefaultSort
        {
            get { return new PropertyComparer[] { new PropertyComparer("PatientName", SortDirection.Ascending) }; }
        }

        public ControlFilterExternalPatient()
        {
            BusinessObject = typeof(ViewHospitalRound).Name;
            ColumnDefinitionName = typeof(ViewHospitalRound).Name;
            Name = "ControlFilterExternalPatient";
        }
    }
}
