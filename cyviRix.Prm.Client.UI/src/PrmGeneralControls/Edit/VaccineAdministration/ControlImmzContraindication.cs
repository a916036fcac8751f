/*
 * Extends the generic list editor with concept name, definition and HL7 table 0396 code fields.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.VaccineAdministration
{
    public partial class ControlImmzContraindication : ControlGenericList
    {
        public ControlImmzContraindication()
        {
            InitializeComponent();
        }
    }
}
