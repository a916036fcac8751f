using System.Linq;
using System.Threading.Tasks;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Observation;

namespace cyviRix.Prm.Client.UI.FNC
{
    /// <summary>
    /// Adds the BMI quality code that says the BMI was not documented when the visit of an adult
    /// patient is saved without any BMI code: G8421, or G2181 when the patient refused the
    /// measurement (documented as not eligible).
    /// </summary>
    public class AutoAddBMIBP
    {
        private readonly IFNCParent fncParent;

        public AutoAddBMIBP(IFNCParent fncParent)
        {
            this.fncParent = fncParent;
        }

        /// <summary>Set while the note is saved or closed, so no code is added then from idle work.</summary>
        public bool Suspend { get; set; }

        /// <summary>The education forms panel, refreshed after a code was added (BMI forms follow the codes).</summary>
        public PrmSlider<IFNCSliderBase> SliderEduForms { get; set; }

        public async Task AddNonDocumentedCode(bool bmiRefused)
        {
            Visit visit = this.fncParent.VisitNote.Visit;
            if (visit.Patient.Person.AgeInYears < 18)
            {
                return;
            }
            if (visit.VisitProcedureVisit.Cast<VisitProcedure>().Any(BodyMassIndexCPTItem.IsBMIProcedure))
            {
                return;
            }

            await BodyMassIndexCPTItem.SetUids(visit.Context, false);
            BodyMassIndexCPTItem item = BodyMassIndexCPTItem.FindByCPTCode(bmiRefused ? "G2181" : "G8421");
            ListProcedure procedure = item == null || item.Uid == System.Guid.Empty ? null : new ListProcedureFactory(visit.Context).FindObject(item.Uid);
            if (procedure == null)
            {
                return;
            }

            await this.fncParent.VisitProcedureUtil.CreateVisitProcedure(visit, System.Guid.Empty, procedure, item.Description, System.Guid.Empty, true);
            if (this.SliderEduForms != null)
            {
                this.SliderEduForms.GetControl<ControlScheduledEduForms>().LoadScheduledEduForms();
            }
        }
    }
}
