/*
 * Exposes one row of the ViewPatientMedicationHistory view as a read-only entity object; apart
 * from the relation setters, the class only reads the wrapped DataRow. Each typed property reads
 * its column by name. FDB_HIC_SEQNNull, IsDBNullValue, IsComplete and GetProperty check the raw
 * row for DBNull, so callers can tell a missing value from a typed one. The RelPatientMedication
 * properties follow the RelPatientMedicationUid foreign key to the related entity through the
 * ObjectContext. Most raw row reads run inside the context's read lock, keyed on the map's table
 * name.
 */
namespace cyviRix.Prm.BusinessObject
{
    // ReSharper disable RedundantUsingDirective
    using System;
    using System.Data;
    using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;

    using AttributeList = System.Collections.Specialized.StringDictionary;

    // ReSharper restore RedundantUsingDirective
	/// <summary>
	/// Base class representing entity ViewPatientMedicationHistory.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatientMedicationHistoryBase: EntityObject<ViewPatientMedicationHistory>
	{

		#region Constructors

		/// <summary>
		/// Hands the row and context to the base, then registers the one relation this entity has,
		/// so the related-object lookups below can find it by name.
		/// </summary>
		public ViewPatientMedicationHistoryBase(DataRow aRow,ObjectContext aContext): base(aRow,aContext)
		{
			if (IsCreated) {}
			// The relation info is looked up by the same key, "RelPatientMedication", that
			// ViewPatientMedicationHistoryMap.GetRelationInfos stores it under, so the two strings
			// must stay equal.
			AddRelation("RelPatientMedication", EntityMap.GetRelationInfo("RelPatientMedication"));
		} 
		#endregion

		#region Public Properties

		public virtual Guid RelPatientMedicationUid
		{
		    get
		    {
		        // Every getter here passes false as the second argument of GetRowValue, except
		        // FDB_MEDID, which passes true.
		        return GetRowValue<Guid>("RelPatientMedicationUid", false);
		    }
		}

		public virtual Guid PatientUid
		{
		    get
		    {
		        return GetRowValue<Guid>("PatientUid", false);
		    }
		}

		public virtual String Name
		{
		    get
		    {
		        return GetRowValue<String>("Name", false);
		    }
		}

		public virtual NeoDate ActiveDate
		{
		    get
		    {
		        // The map declares this column as System.DateTime in the DataTable but reports
		        // NeoDate as its property type, and this getter reads it as NeoDate.
		        return GetRowValue<NeoDate>("ActiveDate", false);
		    }
		}

		public virtual NeoDate InactiveDate
		{
		    get
		    {
		        return GetRowValue<NeoDate>("InactiveDate", false);
		    }
		}

		public virtual int FDB_HIC_SEQN
		{
		    get
		    {
		        return GetRowValue<int>("FDB_HIC_SEQN", false);
		    }
		}

/// <summary>
/// Used to get a value indicating if FDB_HIC_SEQN is DBNull.
/// </summary>
/// <returns>Returns true if the value stored in the underlying DataRow is DBNull.</returns>
/// <remarks>
/// This is typically used with properties of nullable types (DateTime?, int?, etc.) but
/// can be used with any type.  The property in question should be created with GetRowValue(, false)
/// which merely retrieves the value stored in the underlying DataRow -- no check for DBNull is made.
/// This means that if the underlying DataRow value is DBNull, this method must be used to check
/// for it.  The scenario is that GetRowValue() will dutifully returned the DBNull object as a 
/// property of the property type, yet nullable types cannot accept the DBNull object and will
/// trigger an InvalidCastException.
/// Example:
/// return FDB_HIC_SEQNNull == null ? (int?) null : FDB_HIC_SEQN;
/// </remarks>
public virtual Int32? FDB_HIC_SEQNNull
	{
        get
        {
            // Reads the raw cell and the typed value under one read lock, so the DBNull check and
            // the value read see the same row state.
            return this.Context.EntityObjectLock.PerformUsingReadLock<Int32?>(this.EntityMap.TableName, () =>
                                                                 {
                                                                     object value = this.Row["FDB_HIC_SEQN"];
                                                                     // When the cell is DBNull the result is null;
                                                                     // otherwise the boxed int comes from the typed
                                                                     // getter, for example a stored 42 yields 42.
                                                                     if (value == DBNull.Value)
                                                                     {
                                                                         return null;
                                                                     }
                                                                     else
                                                                     {
                                                                         return this.FDB_HIC_SEQN; // Cannot fail due to DBNull, see GetRowValue()
                                                                     }
                                                                 });
    	}
	}

		public virtual NeoDate OverallStartDate
		{
		    get
		    {
		        return GetRowValue<NeoDate>("OverallStartDate", false);
		    }
		}

		public virtual NeoDate OverallStopDate
		{
		    get
		    {
		        return GetRowValue<NeoDate>("OverallStopDate", false);
		    }
		}

		public virtual String Notes
		{
		    get
		    {
		        return GetRowValue<String>("Notes", false);
		    }
		}

		public virtual Guid ProviderUid
		{
		    get
		    {
		        return GetRowValue<Guid>("ProviderUid", false);
		    }
		}

		public virtual Guid MedicationSIGUid
		{
		    get
		    {
		        return GetRowValue<Guid>("MedicationSIGUid", false);
		    }
		}

		public virtual int FDB_MEDID
		{
		    get
		    {
		        return GetRowValue<int>("FDB_MEDID", true);
		    }
		}

		public virtual RelPatientMedication RelPatientMedication
		{
		  get
		  {
		    // Only the raw foreign key is read under the lock; the lock is released before
		    // GetRelatedObject runs.
		    object fkvalue = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName,
		                                                                    () =>
		                                                                    Row["RelPatientMedicationUid"]);
		    // A DBNull key means there is no related row, so null is returned without asking the
		    // context.
		    if ( fkvalue != DBNull.Value )
		    {
		      return (RelPatientMedication) GetRelatedObject("RelPatientMedication", fkvalue);
		    }
		    else
		    {
		      return null;
		    }
		  }
		  set
		  {
		    // Both setters write the same column on both sides, because the key in this view and
		    // the primary key of RelPatientMedication share the name RelPatientMedicationUid.
		    SetRelatedObject(value, "RelPatientMedicationUid", "RelPatientMedicationUid");
		  }
		}

		public virtual RelPatientMedication RelPatientMedicationPreferred
		{
		  get
		  {
		    // Unlike RelPatientMedication, this getter keeps the read lock for the whole lookup
		    // and loads through the context with LoadRules.Preferred, not through
		    // GetRelatedObject.
		    return this.Context.EntityObjectLock.PerformUsingReadLock<RelPatientMedication>(this.EntityMap.TableName,
		                                                         () =>
		                                                         {
		                                                             object fkvalue = Row["RelPatientMedicationUid"];
		                                                             if ( fkvalue != DBNull.Value )
		                                                             {
		                                                                 return Context.GetObjectFromTable<RelPatientMedication>(fkvalue, ObjectContext.LoadRules.Preferred);
		                                                             }
		                                                             else
		                                                             {
		                                                                 return null;
		                                                             }
		                                                         }
		      );
		  }
		  set
		  {
		    SetRelatedObject(value, "RelPatientMedicationUid", "RelPatientMedicationUid");
		  }
		}
		#endregion

		#region IsDBNullMethod

		/// <summary>
		/// Returns true only when propName is one of the twelve column names and that cell is
		/// DBNull; an unknown name returns false and is not passed to the base. Because &amp;&amp;
		/// binds tighter than ||, only the cell whose name matches is read.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>
				propName == "RelPatientMedicationUid" && Row["RelPatientMedicationUid"] == DBNull.Value
				|| propName == "PatientUid" && Row["PatientUid"] == DBNull.Value
				|| propName == "Name" && Row["Name"] == DBNull.Value
				|| propName == "ActiveDate" && Row["ActiveDate"] == DBNull.Value
				|| propName == "InactiveDate" && Row["InactiveDate"] == DBNull.Value
				|| propName == "FDB_HIC_SEQN" && Row["FDB_HIC_SEQN"] == DBNull.Value
				|| propName == "OverallStartDate" && Row["OverallStartDate"] == DBNull.Value
				|| propName == "OverallStopDate" && Row["OverallStopDate"] == DBNull.Value
				|| propName == "Notes" && Row["Notes"] == DBNull.Value
				|| propName == "ProviderUid" && Row["ProviderUid"] == DBNull.Value
				|| propName == "MedicationSIGUid" && Row["MedicationSIGUid"] == DBNull.Value
				|| propName == "FDB_MEDID" && Row["FDB_MEDID"] == DBNull.Value
				);
		}
		#endregion

		public override bool IsComplete {
			get {
				// Checks the same four columns that the map's IsRequired marks as required; this
				// check does not take the read lock.
				return Row["RelPatientMedicationUid"] != DBNull.Value 
				&& Row["PatientUid"] != DBNull.Value 
				&& Row["MedicationSIGUid"] != DBNull.Value 
				&& Row["FDB_MEDID"] != DBNull.Value;
			}
		}

		#region GetPropertyMethod
		public override Object GetProperty(string propName) {
			// For columns the map allows to be null, the cell is checked first, so a DBNull cell
			// gives null rather than a typed read.
			switch (propName) {
				case "RelPatientMedicationUid":     return this.RelPatientMedicationUid;
				case "PatientUid":     return this.PatientUid;
				case "Name":     return Row["Name"] != DBNull.Value ? this.Name : null;
				// The (object) cast gives both branches of the conditional a common type; without
				// it, a value type and null would not combine.
				case "ActiveDate":     return Row["ActiveDate"] != DBNull.Value ? (object)this.ActiveDate : null;
				case "InactiveDate":     return Row["InactiveDate"] != DBNull.Value ? (object)this.InactiveDate : null;
				case "FDB_HIC_SEQN":     return Row["FDB_HIC_SEQN"] != DBNull.Value ? (object)this.FDB_HIC_SEQN : null;
				case "OverallStartDate":     return Row["OverallStartDate"] != DBNull.Value ? (object)this.OverallStartDate : null;
				case "OverallStopDate":     return Row["OverallStopDate"] != DBNull.Value ? (object)this.OverallStopDate : null;
				case "Notes":     return Row["Notes"] != DBNull.Value ? this.Notes : null;
				case "ProviderUid":     return Row["ProviderUid"] != DBNull.Value ? (object)this.ProviderUid : null;
				// RelPatientMedicationUid, PatientUid and MedicationSIGUid are returned without a
				// DBNull check.
				case "MedicationSIGUid":     return this.MedicationSIGUid;
				// FDB_MEDID is required in the map but is still checked for DBNull here.
				case "FDB_MEDID":     return Row["FDB_MEDID"] != DBNull.Value ? (object)this.FDB_MEDID : null;
				case "RelPatientMedication":     return this.RelPatientMedication;
				// Names not listed here, including the RelPatientMedicationPreferred property, go
				// to the base implementation.
				default: return base.GetProperty(propName);
			}
		}
		#endregion

	}
}
