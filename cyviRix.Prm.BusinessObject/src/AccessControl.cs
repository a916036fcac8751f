/*
 * Wraps an access-control row loaded through its base class and exposes the row's Permission value
 * as a SecurityMask of individual flags.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public partial class AccessControl : AccessControlBase
	{
		#region  Constructors

		protected internal AccessControl(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
		#endregion
		#region  Public Functions
		public SecurityMask SecurityMask
		{
			get
			{
				return new SecurityMask((int)Permission);
			}
		}
		#endregion
	}
}
