/*
 * Permission row that wraps the stored permission value in a SecurityMask, builds a new mask on
 * each read, and returns that wrapper from GetProperty for the name PermissionMask.
 */
using System.Data;
using Neo;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewSecurityPermission : ViewSecurityPermissionBase
	{
		protected internal ViewSecurityPermission(DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext) { }

		public SecurityMask PermissionMask
		{
			get { return new SecurityMask(base.PermissionMask); }
		}

		public override object GetProperty(string propName)
		{
			if (propName == "PermissionMask")
				return this.PermissionMask;

			return base.GetProperty(propName);
		}
	}
}
