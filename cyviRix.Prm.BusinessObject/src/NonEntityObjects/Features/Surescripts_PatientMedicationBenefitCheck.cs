/*
 * Exposes one feature switch: Get passes this class's SystemGuid product-parameter uid to
 * FeatureBase.Find, so it returns an instance wrapping that row, or null when the row does not
 * exist.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Features
{
    public class Surescripts_PatientMedicationBenefitCheck : FeatureBase
    {
        public static Surescripts_PatientMedicationBenefitCheck Get(ObjectContext objectContext)
        {
            return Find<Surescripts_PatientMedicationBenefitCheck>(objectContext, SystemGuid.ProductParameter_Surescripts_PatientMedicationBenefitCheck);
        }


        public Surescripts_PatientMedicationBenefitCheck(ListProductParameter lpp) 
            : base(lpp)
        {
        }
    }
}
