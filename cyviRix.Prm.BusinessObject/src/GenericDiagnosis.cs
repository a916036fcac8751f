using System;
using System.Data;
using System.Collections.Generic;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region Class GenericDiagnosis

	/// <summary>
	/// Business object class for the GenericDiagnosis.
	/// </summary>
	public class GenericDiagnosis : GenericDiagnosisBase, IDiagnosis, Interfaces.IListGeneric
	{

		#region IDiagnosis and Derived Properties

		/// <summary>
		/// Returns FullDescription because the GUI binds through DataBindingList, which displays
		/// items by calling ToString.
		/// </summary>
		public override string ToString()
		{
			// FullDescription is an overloaded implementation of ToString() and GUI Uses DataBindingList which uses ToString for binding
			return FullDescription ;
		}

		public Guid Uid
		{
			get { return this.GenericDiagnosisUid; }
		}
		/// <summary>
		/// A generic diagnosis has no external identifier, so this is always null.
		/// </summary>
		public string ExternalID
		{
			get	{	return	null;	}
		}
		public string Name
		{
			get { return this.FullDescription; }
		}
		/// <summary>
		/// Generic diagnoses always report as active, built-in (UserDefined 0) and without notes.
		/// </summary>
		public bool Inactive
		{
			get {   return false;   }
		}
		public string Notes
		{
			get {   return null;    }
		}
		public short UserDefined
		{
			get { return 0;    }
		}

		/// <summary>
		/// Built by IMO_ICD_Helper from this row. Name and ToString both return this value.
		/// </summary>
		public string FullDescription
		{
			get { return IMO_ICD_Helper.BuildFullDescription(this, true); }
		}

		public string Code
		{
			get { return IMO_ICD_Helper.Code(this); }
		}
		public DiagnosisCodeType CodeType
		{
			get { return IMO_ICD_Helper.CodeType(this); }
		}


		// This is a bit strange (i.e., ICDnType.Code10 yields name Code09) but is result of legacy naming issue on Medications.
		public string Code9
		{
			get { return this.Code09; }
			set {}
		}
		public string Code10
		{
			get { return base.Code10; }
			set {}
		}
		public string CodeDescription
		{
		    get { return base.CodeDescription; }
		    set {}
		}
		public long LexicalCode
		{
		    get { return base.LexicalCode; }
		    set {}
		}
		public long? LexicalCodeNull
		{
		    get { return base.LexicalCodeNull; }
		    set {}
		}
		#endregion IDiagnosis and Derived Properties

		#region Constructors

		// Normal users should not be calling this constructor.
		// This constructor is used only be the ObjectFactory to construct an 
		// instance of the object specified by the DataRow.
		/// <summary>
		/// Constructs an instance of GenericDiagnosis.
		/// </summary>
		/// <param name="aRow">A DataRow to use for creating the object.</param>
		/// <param name="aContext">An ObjectContext to use.</param>		
		protected internal GenericDiagnosis(System.Data.DataRow aRow,
													Neo.Core.ObjectContext aContext) : 
												  base(aRow, aContext)
		{
			// Add any custom constructor code here.
		}
		
		#endregion // Constructors
		
		public static List<string> GetLactationDiagnosisList(ObjectContext objectContext)
		{
		    List<string> arList = new List<string>();

		    return arList;
		}

	    /// <summary>
	    /// Returns the distinct Code9 values of the diagnoses that the LoadPregnancyCode fetch
	    /// returns for the pregnancy disease guid. The result is empty when nothing matches.
	    /// </summary>
	    public static List<string> GetPregnancyDiagnosisList(ObjectContext objectContext)
	    {
	        List<string> arList = new List<string>();

	        var diagnosisList = (IEntityObjectList<GenericDiagnosis>)objectContext.FetchEntityList(
                "LoadPregnancyCode", new object[] { "@guid", SystemGuid.Disease_Pregnancy });

	        foreach (var gd in diagnosisList )
	        {
	            // Several diagnoses can share a Code9, so duplicates are skipped. The first
	            // occurrence keeps its place in the order.
	            if (!arList.Contains(gd.Code9))
	                arList.Add(gd.Code9);
	        }
            
	        return arList;
	    }
	}
	#endregion // class GenericDiagnosis
}
