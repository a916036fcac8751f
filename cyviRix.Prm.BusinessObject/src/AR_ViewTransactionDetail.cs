using System;
using System.Data;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using Framework = cyviRix.Framework;
using Framework_BusinessObject = cyviRix.Framework;
using Collections = System.Collections;

namespace cyviRix.Prm.BusinessObject
{
	public class AR_ViewTransactionDetail : AR_ViewTransactionDetailBase
	{
		protected internal AR_ViewTransactionDetail(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}

		// This property is defined in a base type and an ambiguous reference path
		// It must be here so the decision on which reference path is made on clear understanding of the intended results.		
		public int? ProcedureOrder
		{
			get
			{
				// An empty procedure uid or a procedure not found in the context gives null
				// instead of an error.
				if(SuperbillProcedureUid.Equals(Guid.Empty) == true) return null;				
				SuperbillProcedureFactory factory = new SuperbillProcedureFactory(Context);				
				SuperbillProcedure proc = factory.FindObject(SuperbillProcedureUid);
				if(proc == null) return null;
				return proc.DisplayOrder;
			}
		}

		// This property is defined in a base type and an ambiguous reference path
		// It must be here so the decision on which reference path is made on clear understanding of the intended results.		
		public DateTime? ProcedureServiceDateStart
		{
			get
			{
				// Same lookup as ProcedureOrder; each read queries the factory again.
				if(SuperbillProcedureUid.Equals(Guid.Empty) == true) return null;				
				SuperbillProcedureFactory factory = new SuperbillProcedureFactory(Context);				
				SuperbillProcedure proc = factory.FindObject(SuperbillProcedureUid);
				if(proc == null) return null;
				return proc.ProcedureServiceDateStart;
			}
		}		
		
		
		// This property is defined in a base type and an ambiguous reference path
		// It must be here so the decision on which reference path is made on clear understanding of the intended results.				
		public string ProcedureModifiers
		{
			get
			{
				string retVal = "";
				string separator = "";
				
				// A null procedure reference gives an empty string, not null.
				if(IsDBNullValue("SuperbillProcedure")) return retVal;
							
				SuperbillProcedureModifierFactory factory = new SuperbillProcedureModifierFactory(Context);
				IEntityObjectList<SuperbillProcedureModifier> mods = factory.Find("SuperbillProcedureUid = {0}", new object[]{SuperbillProcedureUid});
				
				// Modifiers are joined in display order with ";" and no trailing separator, for
				// example "25;59".
				mods.Sort("DisplayOrder", SortDirection.Ascending);
				
				foreach(SuperbillProcedureModifier mod in mods)
				{					
					retVal = retVal + separator + mod.ProcedureModifier.Modifier;					
					separator = ";";
				}
				
				return retVal;				
			}
		}
		
		// Hide the base property which cannot get the value from the datasource because it is not exposed as a column
		public bool DeleteTransaction 
		{
			get{ return false; }
		}		 
		
	}
	
	// This class is necessary for sorting the column values of the result set
	public class  AR_ViewTransactionDetailSort : Collections.IComparer
	{
		public AR_ViewTransactionDetailSort(){}
		
		/// <summary>
		/// Both arguments must be AR_ViewTransactionDetail, otherwise the casts throw.
		/// </summary>
		int Collections.IComparer.Compare(Object x, Object y)
		{
			AR_ViewTransactionDetail objX = (AR_ViewTransactionDetail)x;
			AR_ViewTransactionDetail objY = (AR_ViewTransactionDetail)y;
						
			string sortStringX, sortStringY;
			decimal sortValueX, sortValueY;
			int result;
						
			/* Define the sort algorithm here as a set of steps 
			 * Each step sorts by one property of the values 
			 * 
			 * In each step, first determine the values
			 * Second compare the values for equality. 
			 * If they are equal then step to the next property to sort on. 
			 * If not equal then return the result of the comparison.
			 */ 		
			 
			result = Nullable.Compare(objX.ProcedureOrder, objY.ProcedureOrder);
			// We cannot make a decision until we are at the last property and they are still equal
			if(result != 0) return result;
			
			
			 
			
			// Reset before each key so a value left from the previous key cannot leak into this
			// comparison.
			sortStringX = "";
			sortStringY = ""; 			
			// A missing code is treated as an empty string
			if (!objX.IsDBNullValue("GroupERACodeUid") 
			&& !objX.GroupERACode.IsDBNullValue("Code")) sortStringX = objX.GroupERACode.Code;
			if (!objY.IsDBNullValue("GroupERACodeUid")
			&& !objY.GroupERACode.IsDBNullValue("Code")) sortStringY = objY.GroupERACode.Code;			 
			
			// Relative to the current property value, is the x object greater than the y object
			result = sortStringX.CompareTo(sortStringY);
			// We cannot make a decision until we are at the last property and they are still equal
			if(result != 0) return result;
			
			
			 
			
			sortStringX = "";
			sortStringY = ""; 			
			// A missing code is treated as an empty string
			if (!objX.IsDBNullValue("ReasonERACodeUid") 
			&& !objX.ReasonERACode.IsDBNullValue("Code")) sortStringX = objX.ReasonERACode.Code;
			if (!objY.IsDBNullValue("ReasonERACodeUid")
			&& !objY.ReasonERACode.IsDBNullValue("Code")) sortStringY = objY.ReasonERACode.Code;			 
			
			// Relative to the current property value, is the x object greater than the y object
			result = sortStringX.CompareTo(sortStringY);
			// We cannot make a decision until we are at the last property and they are still equal
			if(result != 0) return result;
			
			
			 
			
			// A null amount sorts as zero, so it ties with a real zero amount.
			sortValueX = 0; 
			sortValueY = 0; 
			// A missing value is treated as zero						
			if (!objX.IsDBNullValue("Amount")) sortValueX = objX.Amount;
			if (!objY.IsDBNullValue("Amount")) sortValueY = objY.Amount;						 
			
			// Relative to the current property value, is the x object greater than the y object
			result = sortValueX.CompareTo(sortValueY);
			// We cannot make a decision until we are at the last property and they are still equal
			if(result != 0) return result;
			
			
			 
			
			sortValueX = 0; 
			sortValueY = 0; 
			// A missing value is treated as zero						
			if (!objX.IsDBNullValue("Quantity")) sortValueX = (decimal) objX.Quantity;
			if (!objY.IsDBNullValue("Quantity")) sortValueY = (decimal) objY.Quantity;						 
			
			// Relative to the current property value, is the x object greater than the y object
			result = sortValueX.CompareTo(sortValueY);
			// We cannot make a decision until we are at the last property and they are still equal
			return result;						
		}
	}
}
