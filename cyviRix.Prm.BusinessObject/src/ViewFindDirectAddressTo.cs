/*
 * Wraps a Direct address-to view row and exposes a DisplayName equal to FullName, which
 * GetProperty also returns by name.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindDirectAddressTo : ViewFindDirectAddressToBase
	{
		protected internal ViewFindDirectAddressTo(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

		public override object GetProperty(string propName)
		{
			if (propName == "DisplayName") return DisplayName;
			return base.GetProperty(propName);
		}

		public string DisplayName
		{
            get { return FullName; }
		}
	}
}
