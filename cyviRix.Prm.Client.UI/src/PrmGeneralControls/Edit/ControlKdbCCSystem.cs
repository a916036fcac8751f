/*
 * Adapts the shared base edit control to CCSystem records by setting fixed relation, hide and
 * security names after the designer layout is built.
 */
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlKdbCCSystem : ControlKdbBaseNew
    {
        public ControlKdbCCSystem()
        {
            InitializeComponent();


            groupItemRelation = "CCSystem";
            clinicCenterRelation = "ClinicCenterCCSystemCCSystem";
            providerRelation = "ProviderCCSystemCCSystem";
            clinicCenterHideSP = "InsertCCSystem";
            groupColumnName = null;
            securityId = "ccsystemsymptom";
        }

        /// <summary>
        /// Returns "CCSystem", the same value as groupItemRelation and the designer's panelBase
        /// column name.
        /// </summary>
        protected override string BaseHideName
        {
            get { return "CCSystem"; }
        }
    }
}
