/*
 * Get hands this feature's SystemGuid product-parameter uid to FeatureBase.Find, giving a wrapper
 * over that row or null if the row is missing.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Features
{
	public class TerminologyApi_IMOCodeSearch : FeatureBase
	{
		public static TerminologyApi_IMOCodeSearch Get(ObjectContext objectContext)
		{
			return Find<TerminologyApi_IMOCodeSearch>(objectContext, SystemGuid.ProductParameter_TerminologyApi_IMOCodeSearch);
		}

		public TerminologyApi_IMOCodeSearch(ListProductParameter lpp) 
			: base(lpp)
		{
		}
	}
}
