/*
 * Passes a data row and object context to the base type without adding members.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class ASLVAdditionalInformation : ASLVAdditionalInformationBase
	{
		protected internal ASLVAdditionalInformation(DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
	}
}
