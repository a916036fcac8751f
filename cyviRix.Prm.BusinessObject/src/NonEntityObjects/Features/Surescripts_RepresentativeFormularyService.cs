/*
 * Exposes one feature switch: Get passes this class's SystemGuid product-parameter uid to
 * FeatureBase.Find, so it returns an instance wrapping that row, or null when the row does not
 * exist.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Features
{
    public class Surescripts_RepresentativeFormularyService : FeatureBase
    {
        public static Surescripts_RepresentativeFormularyService Get(ObjectContext objectContext)
        {
            return Find<Surescripts_RepresentativeFormularyService>(objectContext, SystemGuid.ProductParameter_Surescripts_RepresentativeFormularyService);
        }


        public Surescripts_RepresentativeFormularyService(ListProductParameter lpp) 
            : base(lpp)
        {
        }
    }
}
