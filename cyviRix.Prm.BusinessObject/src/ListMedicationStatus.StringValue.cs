using System;
using System.Data;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// ListMedicationStatus entity
	/// </summary>
	/// <para><summary>Contains status values that describe the Medication for example Active, Suspended, Obsolete etc.</summary></para>
	public partial class ListMedicationStatus : ListMedicationStatusBase
    {

		/// <summary>
		/// String.Format turns a null Name into an empty string, so StringValue is never null.
		/// </summary>
		public string StringValue {
			get { return String.Format("{0}",Name);}
		}
	}
}
