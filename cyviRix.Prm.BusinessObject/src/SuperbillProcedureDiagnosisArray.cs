using System;
using System.Collections;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// A class that makes Superbill Procedure's Diagnosis's accessible by an 
	/// Array format.  Can also be enumerated over via ForEach loops.
	/// </summary>
	public class SuperbillProcedureDiagnosisArray: IEnumerable
	{
		SuperbillProcedure parentProcedure;
		
		/// <summary>
		/// Must be Initialized with a reference to the SuperbillProcedure to access/manipulate
		/// the procedure level diagnosis codes.
		/// </summary>
		/// <param name="parentProcedure"></param>
		public SuperbillProcedureDiagnosisArray( SuperbillProcedure parentProcedure ) 
		{
			this.parentProcedure = parentProcedure;
		}

		/// <summary>
		/// Returns the Diagnosis at the array index referenced
		/// </summary>
		public SuperbillDiagnosis this[ short index ]
		{
			get
			{
				// Indexes 0 through 7 map to Diagnosis1 through Diagnosis8. Any other index,
				// including a negative one, returns null rather than throwing.
				switch( index )
				{
					case 0: return parentProcedure.Diagnosis1;
					case 1: return parentProcedure.Diagnosis2;
					case 2: return parentProcedure.Diagnosis3;
					case 3: return parentProcedure.Diagnosis4;
					case 4: return parentProcedure.Diagnosis5;
					case 5: return parentProcedure.Diagnosis6;
					case 6: return parentProcedure.Diagnosis7;
					case 7: return parentProcedure.Diagnosis8;
					default: return null;
				}
			}
		}

		/// <summary>
		/// The total number of Diagnosis's you can access with indexes & ForEach
		/// </summary>
		public short Count
		{
			// This is fixed at 8, the number of diagnosis slots on a procedure. It counts slots,
			// not filled diagnoses, so enumeration also yields the empty slots.
			get { return 8; }
		}

		/// <summary>
		/// The enumerator retriever 
		/// </summary>
		/// <returns>A SuperbillProcedureDiagnosisArrayEnumerator that can be used in ForEach loops</returns>
		public IEnumerator GetEnumerator()
		{
			return new SuperbillProcedureDiagnosisArrayEnumerator( this );
		}
	}

	/// <summary>
	/// The enumerator built specifically for SuperbillProcedureDiagnosisArray
	/// to allow easy Collection and Iteration access to the diagnosis codes on
	/// a procedure level.
	/// </summary>
	public class SuperbillProcedureDiagnosisArrayEnumerator : IEnumerator
	{
		public short index;
		public SuperbillProcedureDiagnosisArray parent;

		/// <summary>
		/// The enumerator MUST be created with a parent SuperbillProcedureDiagnosisArray to access
		/// the procedure level Diagnosis information.
		/// </summary>
		/// <param name="parent"></param>
		public SuperbillProcedureDiagnosisArrayEnumerator(SuperbillProcedureDiagnosisArray parent)
		{
			this.parent = parent;
			// The enumerator starts before the first item, so the first MoveNext lands on index 0.
			this.index = -1;
		}

		/// <summary>
		/// Called to reset the IEnumerator position back to the start
		/// </summary>
		public void Reset()
		{
			index = -1;
		}

		/// <summary>
		/// Read the current item enumerated
		/// </summary>
		public object Current
		{
			// Reading Current before MoveNext, or after it returns false, passes -1 or 7 to the
			// indexer. Index -1 yields null and index 7 yields the last slot again.
			get { return parent[index]; }
		}

		/// <summary>
		/// Move forward to the next IEnumerator item and
		/// return true if there are remaining items to be enumerated
		/// </summary>
		public bool MoveNext()
		{	
			// The index stops at Count - 1 and never passes it, so repeated calls after the end
			// keep returning false.
			if( index + 1 < parent.Count )
			{
				index++;
				return true;
			}
			return false;
		}
	}
}
