/*
 * Declares nothing beyond forwarding the row and context to the base constructor.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewHospitalRound : ViewHospitalRoundBase
	{
		protected internal ViewHospitalRound(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
