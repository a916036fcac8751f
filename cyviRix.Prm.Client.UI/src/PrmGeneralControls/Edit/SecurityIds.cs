/*
 * Plain data holder with public fields for one security entry's identifiers, name and mask; it has
 * no behaviour of its own.
 */
using System;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public class SecurityIds
	{
		public System.Guid SecurityGroupUid;
		public System.Guid SecurityUid;
		public System.Guid ObjectUid;
		public System.Guid ParentObjectUid;
		public string SecurityName;
		public string SecurityId;
		public SecurityMask SecurityMask;
		/// <summary>
		/// Starts as true, while the other fields keep their defaults (Guid.Empty or null) until
		/// set.
		/// </summary>
		public bool EnableFindUserOrGroup = true;
	}
}
