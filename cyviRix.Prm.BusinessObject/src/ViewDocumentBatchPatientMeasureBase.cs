/*
 * Exposes each column of a measure-result view row as a get-only typed property, and supplies a
 * relation collection and a factory for working with these entities. The factory finds or reloads
 * entities through its ObjectContext by Guid key, qualifier or stored procedure name. Each entity
 * wraps the DataRow given to its constructor, and its getters read cells with GetRowValue.
 * IsDBNullValue and GetProperty dispatch on a column name string. The link to
 * ViewDocumentBatchPatient follows the DocumentBatchPatientUid column and reads the row under the
 * context's EntityObjectLock, keyed by the table name from emap.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data; 
	using System.Collections; 
	using Neo.Core; 
	using Neo.Framework; 
	

	/// <summary>
	/// One entity per view row. Every column property is get-only and the SetProperty region is
	/// empty, so values come only from the DataRow passed to the constructor.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewDocumentBatchPatientMeasureBase : EntityObject<ViewDocumentBatchPatientMeasure>
	{
        public ViewDocumentBatchPatientMeasureBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Generate something to remove "'_' is assigned but its value is never used" warning
			if (this.IsCreated)
			   ;
			 
			// The relation name registered here must stay identical to the string the
			// ViewDocumentBatchPatient getter passes to GetRelatedObject, because that getter
			// looks the relation up by this name.
			AddRelation("ViewDocumentBatchPatient", base.EntityMap.GetRelationInfo("ViewDocumentBatchPatient"));
		}

		/// <summary>
		/// Key and text columns pass false as the second GetRowValue argument, while the Int32
		/// counters and LastModifiedDate pass true. What a DBNull cell yields from these getters is
		/// up to GetRowValue, so callers that must tell null apart should use IsDBNullValue or
		/// GetProperty.
		/// </summary>
		public virtual Guid DocumentBatchPatientMeasureUid { get { return GetRowValue<Guid>("DocumentBatchPatientMeasureUid", false); } }
		public virtual Guid DocumentBatchPatientUid { get { return GetRowValue<Guid>("DocumentBatchPatientUid", false); } }
		public virtual Guid DocumentBatchUid { get { return GetRowValue<Guid>("DocumentBatchUid", false); } }
		public virtual Guid PatientUid { get { return GetRowValue<Guid>("PatientUid", false); } }
		public virtual String PatientFirstName { get { return GetRowValue<String>("PatientFirstName", false); } }
		public virtual String PatientLastName { get { return GetRowValue<String>("PatientLastName", false); } }
		public virtual String PatientName { get { return GetRowValue<String>("PatientName", false); } }
		/// <summary>
		/// Birthdate and Deathdate use NeoDate rather than DateTime, so they skip the local-time
		/// conversion that LastModifiedDate applies.
		/// </summary>
		public virtual NeoDate Birthdate { get { return GetRowValue<NeoDate>("Birthdate", false); } }
		public virtual NeoDate Deathdate { get { return GetRowValue<NeoDate>("Deathdate", false); } }
		public virtual Guid GenderUid { get { return GetRowValue<Guid>("GenderUid", false); } }
		public virtual String GenderName { get { return GetRowValue<String>("GenderName", false); } }
		public virtual String GenderANSICode { get { return GetRowValue<String>("GenderANSICode", false); } }
		public virtual String GenderExternalID { get { return GetRowValue<String>("GenderExternalID", false); } }
		public virtual Guid RaceUid { get { return GetRowValue<Guid>("RaceUid", false); } }
		public virtual String RaceName { get { return GetRowValue<String>("RaceName", false); } }
		public virtual String RaceANSICode { get { return GetRowValue<String>("RaceANSICode", false); } }
		public virtual String RaceExternalID { get { return GetRowValue<String>("RaceExternalID", false); } }
		public virtual Guid EthnicityUid { get { return GetRowValue<Guid>("EthnicityUid", false); } }
		public virtual String EthnicityName { get { return GetRowValue<String>("EthnicityName", false); } }
		public virtual String EthnicityANSICode { get { return GetRowValue<String>("EthnicityANSICode", false); } }
		public virtual String EthnicityExternalID { get { return GetRowValue<String>("EthnicityExternalID", false); } }
		public virtual Guid PayerUid { get { return GetRowValue<Guid>("PayerUid", false); } }
		public virtual String PayerName { get { return GetRowValue<String>("PayerName", false); } }
		public virtual String PayerID { get { return GetRowValue<String>("PayerID", false); } }
		public virtual String Zip { get { return GetRowValue<String>("Zip", false); } }
		public virtual Guid MeasureUid { get { return GetRowValue<Guid>("MeasureUid", false); } }
		/// <summary>
		/// RuleNumber through InNumeratorExclusion are the nine Int32 columns. All nine are
		/// required by IsComplete, and GetProperty returns each one boxed, or null when the cell is
		/// DBNull.
		/// </summary>
		public virtual Int32 RuleNumber { get { return GetRowValue<Int32>("RuleNumber", true); } }
		public virtual Int32 PopulationNumber { get { return GetRowValue<Int32>("PopulationNumber", true); } }
		public virtual Int32 StratumNumber { get { return GetRowValue<Int32>("StratumNumber", true); } }
		public virtual Int32 InNumerator { get { return GetRowValue<Int32>("InNumerator", true); } }
		public virtual Int32 NumeratorNumber { get { return GetRowValue<Int32>("NumeratorNumber", true); } }
		public virtual Int32 InDenominator { get { return GetRowValue<Int32>("InDenominator", true); } }
		public virtual Int32 InException { get { return GetRowValue<Int32>("InException", true); } }
		public virtual Int32 InExclusion { get { return GetRowValue<Int32>("InExclusion", true); } }
		public virtual Int32 InNumeratorExclusion { get { return GetRowValue<Int32>("InNumeratorExclusion", true); } }
		/// <summary>
		/// The three membership columns are returned as raw strings; nothing in this class parses
		/// them.
		/// </summary>
		public virtual String NumeratorMembershipXml { get { return GetRowValue<String>("NumeratorMembershipXml", false); } }
		public virtual String PopulationMembershipXml { get { return GetRowValue<String>("PopulationMembershipXml", false); } }
		public virtual String StratumMembershipXml { get { return GetRowValue<String>("StratumMembershipXml", false); } }
		public virtual String Error { get { return GetRowValue<String>("Error", false); } }
		public virtual String PatientReportStatus { get { return GetRowValue<String>("PatientReportStatus", false); } }
		/// <summary>
		/// DateTime.MinValue is returned unshifted so it still compares equal to MinValue. For
		/// example, on a machine at UTC+2, converting it would give MinValue plus two hours and no
		/// longer match the sentinel. Any other value goes through ToLocalTime, which treats an
		/// Unspecified kind as UTC.
		/// </summary>
		public virtual DateTime LastModifiedDate { get { DateTime dt=GetRowValue<DateTime>("LastModifiedDate", true); return dt == DateTime.MinValue ? dt : dt.ToLocalTime(); } }
		/// <summary>
		/// Parent row that this measure row belongs to, linked through DocumentBatchPatientUid.
		/// </summary>
		public virtual ViewDocumentBatchPatient ViewDocumentBatchPatient
		{
			get
			{
				// Only the key read happens under the table's read lock; the related object is
				// resolved after the lock is released.
				Object keyValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return base.Row["DocumentBatchPatientUid"]; });
				// A DBNull key means there is no parent, and the getter returns null instead of
				// passing DBNull to GetRelatedObject.
				return keyValue == System.DBNull.Value ? null : (ViewDocumentBatchPatient)GetRelatedObject("ViewDocumentBatchPatient", keyValue);
			}
			set
			{
				// DocumentBatchPatientUid is given as both column-name arguments, so the link is
				// made by that one key on both rows.
				SetRelatedObject(value, "DocumentBatchPatientUid", "DocumentBatchPatientUid");
			}
		}
		/// <summary>
		/// Uses the same key as ViewDocumentBatchPatient, but resolves it directly from the context
		/// with LoadRules.Preferred instead of through the registered relation.
		/// </summary>
		public virtual ViewDocumentBatchPatient ViewDocumentBatchPatientPreferred
		{
			get
			{
				// Unlike the plain getter, both the key read and the GetObjectFromTable call run
				// inside the read lock, and the lambda's return value becomes the property's
				// value.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { Object keyValue = base.Row["DocumentBatchPatientUid"]; return keyValue == System.DBNull.Value ? null : this.Context.GetObjectFromTable<ViewDocumentBatchPatient>(keyValue, ObjectContext.LoadRules.Preferred); });
			}
			set
			{
				// Identical to the ViewDocumentBatchPatient setter, so assigning through either
				// property changes the same DocumentBatchPatientUid link.
				SetRelatedObject(value, "DocumentBatchPatientUid", "DocumentBatchPatientUid");
			}
		}

		#region IsDBNull Methods
		
		/// <summary>
		/// Reports whether a named column holds DBNull by reading the raw row cell under the
		/// table's read lock, so the answer does not depend on how GetRowValue converts nulls.
		/// </summary>
		public override bool IsDBNullValue(String propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
			switch(propName)
			{
				case "DocumentBatchPatientMeasureUid" :
					return base.Row["DocumentBatchPatientMeasureUid"] == System.DBNull.Value;
				case "DocumentBatchPatientUid" :
					return base.Row["DocumentBatchPatientUid"] == System.DBNull.Value;
				case "DocumentBatchUid" :
					return base.Row["DocumentBatchUid"] == System.DBNull.Value;
				case "PatientUid" :
					return base.Row["PatientUid"] == System.DBNull.Value;
				case "PatientFirstName" :
					return base.Row["PatientFirstName"] == System.DBNull.Value;
				case "PatientLastName" :
					return base.Row["PatientLastName"] == System.DBNull.Value;
				case "PatientName" :
					return base.Row["PatientName"] == System.DBNull.Value;
				case "Birthdate" :
					return base.Row["Birthdate"] == System.DBNull.Value;
				case "Deathdate" :
					return base.Row["Deathdate"] == System.DBNull.Value;
				case "GenderUid" :
					return base.Row["GenderUid"] == System.DBNull.Value;
				case "GenderName" :
					return base.Row["GenderName"] == System.DBNull.Value;
				case "GenderANSICode" :
					return base.Row["GenderANSICode"] == System.DBNull.Value;
				case "GenderExternalID" :
					return base.Row["GenderExternalID"] == System.DBNull.Value;
				case "RaceUid" :
					return base.Row["RaceUid"] == System.DBNull.Value;
				case "RaceName" :
					return base.Row["RaceName"] == System.DBNull.Value;
				case "RaceANSICode" :
					return base.Row["RaceANSICode"] == System.DBNull.Value;
				case "RaceExternalID" :
					return base.Row["RaceExternalID"] == System.DBNull.Value;
				case "EthnicityUid" :
					return base.Row["EthnicityUid"] == System.DBNull.Value;
				case "EthnicityName" :
					return base.Row["EthnicityName"] == System.DBNull.Value;
				case "EthnicityANSICode" :
					return base.Row["EthnicityANSICode"] == System.DBNull.Value;
				case "EthnicityExternalID" :
					return base.Row["EthnicityExternalID"] == System.DBNull.Value;
				case "PayerUid" :
					return base.Row["PayerUid"] == System.DBNull.Value;
				case "PayerName" :
					return base.Row["PayerName"] == System.DBNull.Value;
				case "PayerID" :
					return base.Row["PayerID"] == System.DBNull.Value;
				case "Zip" :
					return base.Row["Zip"] == System.DBNull.Value;
				case "MeasureUid" :
					return base.Row["MeasureUid"] == System.DBNull.Value;
				case "RuleNumber" :
					return base.Row["RuleNumber"] == System.DBNull.Value;
				case "PopulationNumber" :
					return base.Row["PopulationNumber"] == System.DBNull.Value;
				case "StratumNumber" :
					return base.Row["StratumNumber"] == System.DBNull.Value;
				case "InNumerator" :
					return base.Row["InNumerator"] == System.DBNull.Value;
				case "NumeratorNumber" :
					return base.Row["NumeratorNumber"] == System.DBNull.Value;
				case "InDenominator" :
					return base.Row["InDenominator"] == System.DBNull.Value;
				case "InException" :
					return base.Row["InException"] == System.DBNull.Value;
				case "InExclusion" :
					return base.Row["InExclusion"] == System.DBNull.Value;
				case "InNumeratorExclusion" :
					return base.Row["InNumeratorExclusion"] == System.DBNull.Value;
				case "NumeratorMembershipXml" :
					return base.Row["NumeratorMembershipXml"] == System.DBNull.Value;
				case "PopulationMembershipXml" :
					return base.Row["PopulationMembershipXml"] == System.DBNull.Value;
				case "StratumMembershipXml" :
					return base.Row["StratumMembershipXml"] == System.DBNull.Value;
				case "Error" :
					return base.Row["Error"] == System.DBNull.Value;
				case "PatientReportStatus" :
					return base.Row["PatientReportStatus"] == System.DBNull.Value;
				case "LastModifiedDate" :
					return base.Row["LastModifiedDate"] == System.DBNull.Value;
				// Names are matched exactly and case-sensitively. Any other name, including both
				// relation property names, returns false, so a misspelled column reads as not
				// null.
				default:
					return false;
			}
			});
		}

		#endregion	
		/// <summary>
		/// True only when all fourteen key and counter columns hold values. Names, dates, the
		/// Gender, Race, Ethnicity and Payer Uids, the XML columns, Error, PatientReportStatus and
		/// LastModifiedDate may all be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{ 
				// For example, a row with the fourteen columns set but PatientName, Zip, GenderUid
				// and Error DBNull is complete, whereas a DBNull StratumNumber on its own makes it
				// incomplete.
				return base.Row["DocumentBatchPatientMeasureUid"] != System.DBNull.Value
					 && base.Row["DocumentBatchPatientUid"] != System.DBNull.Value
					 && base.Row["DocumentBatchUid"] != System.DBNull.Value
					 && base.Row["PatientUid"] != System.DBNull.Value
					 && base.Row["MeasureUid"] != System.DBNull.Value
					 && base.Row["RuleNumber"] != System.DBNull.Value
					 && base.Row["PopulationNumber"] != System.DBNull.Value
					 && base.Row["StratumNumber"] != System.DBNull.Value
					 && base.Row["InNumerator"] != System.DBNull.Value
					 && base.Row["NumeratorNumber"] != System.DBNull.Value
					 && base.Row["InDenominator"] != System.DBNull.Value
					 && base.Row["InException"] != System.DBNull.Value
					 && base.Row["InExclusion"] != System.DBNull.Value
					 && base.Row["InNumeratorExclusion"] != System.DBNull.Value;
			}
		}

		#region GetProperty Methods

		/// <summary>
		/// Returns a column or relation value as an object for code that addresses properties by
		/// string name.
		/// </summary>
		public override object GetProperty(String propName)
		{
			switch(propName)
			{
				// Guid columns return their typed getter's result with no DBNull check, unlike the
				// text, date and Int32 cases below.
				case "DocumentBatchPatientMeasureUid" :
					return DocumentBatchPatientMeasureUid;
				case "DocumentBatchPatientUid" :
					return DocumentBatchPatientUid;
				case "DocumentBatchUid" :
					return DocumentBatchUid;
				case "PatientUid" :
					return PatientUid;
				case "PatientFirstName" :
					// These cases check the raw cell first and return null for DBNull, so callers
					// see null rather than whatever GetRowValue produces.
					return base.Row["PatientFirstName"] == System.DBNull.Value ? null : PatientFirstName;
				case "PatientLastName" :
					return base.Row["PatientLastName"] == System.DBNull.Value ? null : PatientLastName;
				case "PatientName" :
					return base.Row["PatientName"] == System.DBNull.Value ? null : PatientName;
				case "Birthdate" :
					// The (object) cast lets the conditional combine null with a value type.
					return base.Row["Birthdate"] == System.DBNull.Value ? null : (object)Birthdate;
				case "Deathdate" :
					return base.Row["Deathdate"] == System.DBNull.Value ? null : (object)Deathdate;
				case "GenderUid" :
					return GenderUid;
				case "GenderName" :
					return base.Row["GenderName"] == System.DBNull.Value ? null : GenderName;
				case "GenderANSICode" :
					return base.Row["GenderANSICode"] == System.DBNull.Value ? null : GenderANSICode;
				case "GenderExternalID" :
					return base.Row["GenderExternalID"] == System.DBNull.Value ? null : GenderExternalID;
				case "RaceUid" :
					return RaceUid;
				case "RaceName" :
					return base.Row["RaceName"] == System.DBNull.Value ? null : RaceName;
				case "RaceANSICode" :
					return base.Row["RaceANSICode"] == System.DBNull.Value ? null : RaceANSICode;
				case "RaceExternalID" :
					return base.Row["RaceExternalID"] == System.DBNull.Value ? null : RaceExternalID;
				case "EthnicityUid" :
					return EthnicityUid;
				case "EthnicityName" :
					return base.Row["EthnicityName"] == System.DBNull.Value ? null : EthnicityName;
				case "EthnicityANSICode" :
					return base.Row["EthnicityANSICode"] == System.DBNull.Value ? null : EthnicityANSICode;
				case "EthnicityExternalID" :
					return base.Row["EthnicityExternalID"] == System.DBNull.Value ? null : EthnicityExternalID;
				case "PayerUid" :
					return PayerUid;
				case "PayerName" :
					return base.Row["PayerName"] == System.DBNull.Value ? null : PayerName;
				case "PayerID" :
					return base.Row["PayerID"] == System.DBNull.Value ? null : PayerID;
				case "Zip" :
					return base.Row["Zip"] == System.DBNull.Value ? null : Zip;
				case "MeasureUid" :
					return MeasureUid;
				case "RuleNumber" :
					return base.Row["RuleNumber"] == System.DBNull.Value ? null : (object)RuleNumber;
				case "PopulationNumber" :
					return base.Row["PopulationNumber"] == System.DBNull.Value ? null : (object)PopulationNumber;
				case "StratumNumber" :
					return base.Row["StratumNumber"] == System.DBNull.Value ? null : (object)StratumNumber;
				case "InNumerator" :
					return base.Row["InNumerator"] == System.DBNull.Value ? null : (object)InNumerator;
				case "NumeratorNumber" :
					return base.Row["NumeratorNumber"] == System.DBNull.Value ? null : (object)NumeratorNumber;
				case "InDenominator" :
					return base.Row["InDenominator"] == System.DBNull.Value ? null : (object)InDenominator;
				case "InException" :
					return base.Row["InException"] == System.DBNull.Value ? null : (object)InException;
				case "InExclusion" :
					return base.Row["InExclusion"] == System.DBNull.Value ? null : (object)InExclusion;
				case "InNumeratorExclusion" :
					return base.Row["InNumeratorExclusion"] == System.DBNull.Value ? null : (object)InNumeratorExclusion;
				case "NumeratorMembershipXml" :
					return base.Row["NumeratorMembershipXml"] == System.DBNull.Value ? null : NumeratorMembershipXml;
				case "PopulationMembershipXml" :
					return base.Row["PopulationMembershipXml"] == System.DBNull.Value ? null : PopulationMembershipXml;
				case "StratumMembershipXml" :
					return base.Row["StratumMembershipXml"] == System.DBNull.Value ? null : StratumMembershipXml;
				case "Error" :
					return base.Row["Error"] == System.DBNull.Value ? null : Error;
				case "PatientReportStatus" :
					return base.Row["PatientReportStatus"] == System.DBNull.Value ? null : PatientReportStatus;
				case "LastModifiedDate" :
					// Returns the local-time value produced by the LastModifiedDate getter, not
					// the stored cell.
					return base.Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate;

				// The only relation exposed by name here; ViewDocumentBatchPatientPreferred has no
				// case and falls through to the default.
				case "ViewDocumentBatchPatient" :
					return this.ViewDocumentBatchPatient;

				default:
					// Unmatched names, including the Preferred relation, are passed to the base
					// class.
					return base.GetProperty(propName);
			}
		}

		#endregion 

		#region SetProperty Methods

		#endregion 
 
	} // end class ViewDocumentBatchPatientMeasureBase

	/// <summary>
	/// Relation collection of ViewDocumentBatchPatientMeasure entities owned by another entity.
	/// Each list method creates a fresh list from EntityMapFactory and lets the base class fill it,
	/// so the returned list is a separate object from the relation.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewDocumentBatchPatientMeasureRelation: ObjectRelationBase<ViewDocumentBatchPatientMeasure>
	{
		public ViewDocumentBatchPatientMeasureRelation(IEntityObject eo , String aRelation) : base(eo, aRelation)
		{
		}
   
		/// <summary>
		/// The update and delete rules are passed to the base class unchanged.
		/// </summary>
		public ViewDocumentBatchPatientMeasureRelation(IEntityObject eo , String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		
		/// <summary>
		/// Copies the relation's members into a new list that is then made read-only, so callers
		/// cannot change the collection through the result.
		/// </summary>
		public IEntityObjectList<ViewDocumentBatchPatientMeasure> GetReadOnlyList()
		{
			IEntityObjectList<ViewDocumentBatchPatientMeasure> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewDocumentBatchPatientMeasure>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts the copy by a single property name in the given direction.
		/// </summary>
		public IEntityObjectList<ViewDocumentBatchPatientMeasure> GetSortedList(String propName, SortDirection dir)
		{
			IEntityObjectList<ViewDocumentBatchPatientMeasure> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewDocumentBatchPatientMeasure>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		/// <summary>
		/// Sorts the copy by several property names, all in the same direction.
		/// </summary>
		public IEntityObjectList<ViewDocumentBatchPatientMeasure> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewDocumentBatchPatientMeasure> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewDocumentBatchPatientMeasure>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		/// <summary>
		/// Sorts the copy with a caller-supplied IComparer instead of property names.
		/// </summary>
		public IEntityObjectList<ViewDocumentBatchPatientMeasure> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewDocumentBatchPatientMeasure> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewDocumentBatchPatientMeasure>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Filters the relation's members with a qualifier format and parameters, and casts the
		/// base result to the typed list interface.
		/// </summary>
		public IEntityObjectList<ViewDocumentBatchPatientMeasure> Find(String qualifierFormat, params Object[] parameters)
		{
			return (IEntityObjectList<ViewDocumentBatchPatientMeasure>)base.Find(qualifierFormat, parameters);
		}
	}

	// ObjectFactory Methods
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewDocumentBatchPatientMeasureFactory : ObjectFactoryView<ViewDocumentBatchPatientMeasure>
	{
		/// <summary>
		/// Loads ViewDocumentBatchPatientMeasure entities for one ObjectContext. Each method
		/// delegates to ObjectFactoryView or to the context and narrows the result to the typed
		/// entity or list.
		/// </summary>
		public ViewDocumentBatchPatientMeasureFactory(ObjectContext context) : base (context)
		{
		}
		  
		public ViewDocumentBatchPatientMeasure ReplaceObject(System.Guid arg0)
		{
			  // ReplaceObject delegates to ReloadObject with the same Guid key, whereas FindObject
			  // below uses base.FindObject.
			  return ReloadObject(arg0);
		}

		public ViewDocumentBatchPatientMeasure FindObject(System.Guid arg0)
		{
			  // The base. prefix routes the call to the inherited method. Without it, a call with
			  // a Guid argument would bind to this method and call itself.
			  return base.FindObject(arg0);
		}
		 
		public IEntityObjectList<ViewDocumentBatchPatientMeasure> Find(Qualifier q)
		{
			// base. keeps this call from resolving to this same overload.
			return base.Find(q);
		}

		public IEntityObjectList<ViewDocumentBatchPatientMeasure> Find(String qualifierFormat, params Object[] parameters)
		{
			// Qualifier.Format builds the filter from the format string and parameters, and then
			// the same base.Find path as Find(Qualifier) runs.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ViewDocumentBatchPatientMeasure> FetchEntityList(String sSPName, params Object[] args) 
		{ 
			// Runs the named stored procedure with args through FindStoredProcedure and casts its
			// result to the typed list.
			return (IEntityObjectList<ViewDocumentBatchPatientMeasure>)FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<ViewDocumentBatchPatientMeasure> FindAllObjects()
		{
			// base. is needed here for the same reason as in FindObject.
			return base.FindAllObjects();
		}
		public IEntityObjectList<ViewDocumentBatchPatientMeasure> ReplaceEntityList(String sSPName, params Object[] args)
		{
			// Goes through Context.ReplaceEntityList rather than this factory's base class,
			// passing the same stored procedure name and args.
			return (IEntityObjectList<ViewDocumentBatchPatientMeasure>)Context.ReplaceEntityList(sSPName, args);
		}
	}
} // end namespace cyviRix.Prm.BusinessObject
