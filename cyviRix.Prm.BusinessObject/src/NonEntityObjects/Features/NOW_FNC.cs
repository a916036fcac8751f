/*
 * Get loads the row keyed by SystemGuid.ProductParameter_NOW_FNC through FeatureBase.Find and
 * returns it as its signature's type, or null if absent.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Features
{
    public class NOW_FNC : FeatureBase
    {
        public static Surescripts_PatientMedicationBenefitCheck Get(ObjectContext objectContext)
        {
            return Find<Surescripts_PatientMedicationBenefitCheck>(objectContext, SystemGuid.ProductParameter_NOW_FNC);
        }


        public NOW_FNC(ListProductParameter lpp) 
            : base(lpp)
        {
        }
    }
}
