using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	#region Class IMO_View_ProblemIT_Attribute

	/// <summary>
	/// Business object class for the IMO_View_ProblemIT_Attribute.
	/// </summary>
	public class IMO_View_ProblemIT_Attribute : IMO_View_ProblemIT_AttributeBase
	{

		#region Constructors

		// Normal users should not be calling this constructor.
		// This constructor is used only be the ObjectFactory to construct an 
		// instance of the object specified by the DataRow.
		/// <summary>
		/// Constructs an instance of IMO_View_ProblemIT_Attribute.
		/// </summary>
		/// <param name="aRow">A DataRow to use for creating the object.</param>
		/// <param name="aContext">An ObjectContext to use.</param>		
		protected internal IMO_View_ProblemIT_Attribute(System.Data.DataRow aRow,
													Neo.Core.ObjectContext aContext) : 
												  base(aRow, aContext)
		{
			// Add any custom constructor code here.
		}
		
		#endregion // Constructors

		#region Spreadsheet Properties

		/// <summary>
		/// Get Spreadsheet formatted value for IncludeInPatientDiagnosis
		/// </summary>
		public string IncludeInPatientHistorySpreadText
		{
			// Shows "<Not Set>" for a null value, "Do Not Include" for false and "Include" for
			// true. The null check must come first, because the non-null getter is read only after
			// it.
			get
			{
				if(this.IncludeInPatientDiagnosisNull.HasValue)
				{
					if(this.IncludeInPatientDiagnosis == false)
						return "Do Not Include";
					else
					{ 
						return "Include";
					}
				}
				else
				{ 
					return "<Not Set>";
				}

			}
		}

		/// <summary>
		/// Get Spreadsheet formatted value for LifeLongIncluded
		/// </summary>
		public string IncludeLifeLongSpreadText
		{
			get
			{
				// The same three-way mapping as above, applied to LifeLong.
				if(this.LifeLongNull.HasValue)
				{
					if(this.LifeLong == false)
						return "Do Not Include";
					else
					{ 
						return "Include";
					}
				}
				else
				{ 
					return "<Not Set>";
				}

			}
		}

		/// <summary>
		/// Get Spreadsheet formatted value for Sort2Bottom
		/// </summary>
		public string IncludeSort2BottomSpreadText
		{
			get
			{
				// The same three-way mapping, applied to Sort2Bottom.
				if(this.Sort2BottomNull.HasValue)
				{
					if(this.Sort2Bottom == false)
						return "Do Not Include";
					else
					{ 
						return "Include";
					}
				}
				else
				{ 
					return "<Not Set>";
				}

			}
		}

		/// <summary>
		/// Get Spreadsheet formatted value for DSMAxis
		/// </summary>
        public string DSMAxisSpreadText
		{
			get
			{
				// Only null maps to "<Not Set>". An empty DSMAxis is returned as an empty string.
				if (this.DSMAxis == null)
				{
					return "<Not Set>";
				}
				else
				{ 
					return this.DSMAxis;
				}

			}
		}



		#endregion // SpreadSheet Properties
	}
	#endregion // class IMO_View_ProblemIT_Attribute
}
