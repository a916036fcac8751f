/*
 * Non-generic comparer ordering FeeScheduleFee objects by procedure Code, then by Inactive, where
 * false sorts before true, so active fees lead within a code.
 */
using System;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using System.Collections;

namespace cyviRix.Prm.BusinessObject
{
	public class FSFProcedureCodeSort : IComparer
	{
		public FSFProcedureCodeSort()
		{
		}


		int IComparer.Compare(object x, object y)
		{
			FeeScheduleFee fsf1 = (FeeScheduleFee)x;
			FeeScheduleFee fsf2 = (FeeScheduleFee)y;

			int compValue = fsf1.Procedure.Code.CompareTo(fsf2.Procedure.Code);
			if (compValue == 0)
				compValue = fsf1.Inactive.CompareTo(fsf2.Inactive);

			return compValue;
		}

	}

}
