#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    public partial class RelProviderMapping : RelProviderMappingBase
	{
		//default constructor for RelProviderMapping
		public RelProviderMapping(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
