//------------------------------------------------------------------------------
// <Code-generation.tool using="Neo - Two-Face Software, Inc. - www.neo-soft.com" version="2.3.3.10"/>
//     To change code in here, please refer to the regeneration documentation.
//
//     Changes to this file may cause incorrect behavior and may be lost if
//     the code is regenerated at a later time.
// </Code-generation.tool>
//------------------------------------------------------------------------------

using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	#region Runtime
	#region ViewCasesOfPatient
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] // This attribute is injected
	public class ViewCasesOfPatientBase : EntityObject<ViewCasesOfPatient> {

		/// <summary>
		/// Base entity for one row of the ViewCasesOfPatient view. The map marks it as a view with
		/// no custom insert, update or delete commands, and the key is PatientCaseUid.
		/// </summary>
		public ViewCasesOfPatientBase (System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			// The discard only evaluates IsCreated for its side effect on the base object.
			// Removing it skips that evaluation when the entity is built around the row.
			_ = IsCreated;
		}
		// Property Accessors
			/// <summary>
			/// Gets value of PatientCaseUid property.
			/// </summary>
			public virtual Guid PatientCaseUid {
				get {
					// The PatientCaseUid column is required and is the primary key, so this read
					// assumes a value is present.
					return GetRowValue<Guid>("PatientCaseUid", false);
				}
			}
			/// <summary>
			/// Gets value of PatientUid property.
			/// </summary>
			public virtual Guid PatientUid {
				get {
					return GetRowValue<Guid>("PatientUid", false);
				}
			}
			/// <summary>
			/// Gets value of CaseTypeName property.
			/// </summary>
			public virtual string CaseTypeName {
				get {
					return GetRowValue<string>("CaseTypeName", false);
				}
			}
			/// <summary>
			/// Gets value of CaseNum property.
			/// </summary>
			public virtual short CaseNum {
				// CaseNum is a SMALLINT with precision 5, so it always fits in a short. Use
				// CaseNumNull when the column may be DBNull.
				get {
					return GetRowValue<short>("CaseNum", false);
				}
			}
			/// <summary>
			/// Gets nullable value of CaseNum property.
			/// </summary>
			public virtual short? CaseNumNull {
				get {
					object v;
					// The DBNull check and the typed read run under one read lock on the table, so
					// the row cannot change between the two steps.
					return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
						v = Row["CaseNum"];
						// CaseNum allows DBNull in the schema. A null column must come back as
						// null here, because the plain short getter cannot represent it.
						if(v == DBNull.Value)
							return default(short?);

						// Calling the typed getter keeps any override of CaseNum in effect for the
						// nullable form as well.
						return CaseNum;  // hook to typed getter.
					});
				}
			}
			/// <summary>
			/// Gets value of CaseName property.
			/// </summary>
			public virtual string CaseName {
				get {
					return GetRowValue<string>("CaseName", false);
				}
			}
			/// <summary>
			/// Gets value of StartDate property.
			/// </summary>
			public virtual NeoDate StartDate {
				// StartDate is stored as a DATE column and typed as DateTime in the DataTable, but
				// it surfaces as NeoDate. The map reports DateTimeBehavior.None for it.
				get {
					return GetRowValue<NeoDate>("StartDate", false);
				}
			}
			/// <summary>
			/// Gets value of EndDate property.
			/// </summary>
			public virtual NeoDate EndDate {
				get {
					return GetRowValue<NeoDate>("EndDate", false);
				}
			}
			/// <summary>
			/// Gets value of VisitDates property.
			/// </summary>
			public virtual string VisitDates {
				get {
					return GetRowValue<string>("VisitDates", false);
				}
			}
			/// <summary>
			/// Gets value of Notes property.
			/// </summary>
			public virtual string Notes {
				get {
					return GetRowValue<string>("Notes", false);
				}
			}

		/// <summary>
		/// This runs under the table read lock. An unknown property name returns false rather than
		/// throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch(propName) {
				case "PatientCaseUid": {
					return Row["PatientCaseUid"] == System.DBNull.Value;
				}
				case "PatientUid": {
					return Row["PatientUid"] == System.DBNull.Value;
				}
				case "CaseTypeName": {
					return Row["CaseTypeName"] == System.DBNull.Value;
				}
				case "CaseNum": {
					return Row["CaseNum"] == System.DBNull.Value;
				}
				case "CaseName": {
					return Row["CaseName"] == System.DBNull.Value;
				}
				case "StartDate": {
					return Row["StartDate"] == System.DBNull.Value;
				}
				case "EndDate": {
					return Row["EndDate"] == System.DBNull.Value;
				}
				case "VisitDates": {
					return Row["VisitDates"] == System.DBNull.Value;
				}
				case "Notes": {
					return Row["Notes"] == System.DBNull.Value;
				}
				default: {
					return false;
				}
			}});
		}

		/// <summary>
		/// Only the key and PatientUid are checked, which matches IsRequired. Every other column
		/// may be DBNull and still count as complete.
		/// </summary>
		public override bool IsComplete { 
			get { 
				// The trailing true lets each generated condition end in the same way, with &&.
				return(
					( Row["PatientCaseUid"] != System.DBNull.Value )   &&  // key
					( Row["PatientUid"] != System.DBNull.Value )    &&
				true);
			} 
		}
		
		/// <summary>
		/// Nullable columns return null for DBNull before the typed getter runs. The two required
		/// Guid columns are read directly. Unlisted names fall through to the base class.
		/// </summary>
		public override object GetProperty(string propName) {
			switch(propName) {
			case "PatientCaseUid": {
				return PatientCaseUid;
			}
			case "PatientUid": {
				return PatientUid;
			}
			case "CaseTypeName": {
				if(Row["CaseTypeName"] == System.DBNull.Value)
					return null;

				return CaseTypeName;
			}
			case "CaseNum": {
				if(Row["CaseNum"] == System.DBNull.Value)
					return null;

				return CaseNum;
			}
			case "CaseName": {
				if(Row["CaseName"] == System.DBNull.Value)
					return null;

				return CaseName;
			}
			case "StartDate": {
				if(Row["StartDate"] == System.DBNull.Value)
					return null;

				return StartDate;
			}
			case "EndDate": {
				if(Row["EndDate"] == System.DBNull.Value)
					return null;

				return EndDate;
			}
			case "VisitDates": {
				if(Row["VisitDates"] == System.DBNull.Value)
					return null;

				return VisitDates;
			}
			case "Notes": {
				if(Row["Notes"] == System.DBNull.Value)
					return null;

				return Notes;
			}
			default: {
				return base.GetProperty(propName);
			}}
		}
	}
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] // This attribute is injected
	public class ViewCasesOfPatientRelation : ObjectRelationBase<ViewCasesOfPatient> {
		public ViewCasesOfPatientRelation (Neo.Core.IEntityObject eo, string aRelation)
				: base(eo, aRelation) {}

		public ViewCasesOfPatientRelation (Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
				: base(eo, aRelation, updateRule, deleteRule) {}

		/// <summary>
		/// Retrieves read only copy of list.
		/// </summary>
		public IEntityObjectList<ViewCasesOfPatient> GetReadOnlyList() {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCasesOfPatient>();
			// The copy is made read-only, so adding to or removing from it does not touch the
			// relation.
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Retrieves a sorted list of all the rows
		/// </summary>
		public IEntityObjectList<ViewCasesOfPatient> GetSortedList(string propName, SortDirection dir) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCasesOfPatient>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Retrieves a sorted list of all the rows
		/// </summary>
		public IEntityObjectList<ViewCasesOfPatient> GetSortedList(string[] propertyNames, SortDirection dir) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCasesOfPatient>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Retrieves a sorted list of all the rows
		/// </summary>
		public IEntityObjectList<ViewCasesOfPatient> GetSortedList(IComparer comparer) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCasesOfPatient>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Queries the db by replacing the existing items in the cached list
		/// with the items from the db for this relation.  New instances of changed
		/// objects are created.
		/// </summary>
		public new IEntityObjectList<ViewCasesOfPatient> Find(string qualifierFormat, params object[] parameters) {
			// This only narrows the type. The base Find replaces the cached items for this
			// relation.
			return (IEntityObjectList<ViewCasesOfPatient>) base.Find(qualifierFormat, parameters);
		}
	}
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] // This attribute is injected
	public class ViewCasesOfPatientFactory : ObjectFactoryView<ViewCasesOfPatient> {
		public ViewCasesOfPatientFactory (ObjectContext context) : base(context) { }

		/// <summary>
		/// The single Guid is the PatientCaseUid primary key. It is wrapped in an array because the
		/// base API takes composite keys.
		/// </summary>
		public ViewCasesOfPatient ReplaceObject(System.Guid arg0) {
			return base.ReloadObject(new object[]{arg0});
		}

		/// <summary>
		/// The key array has one element because PrimaryKeyColumns holds only PatientCaseUid.
		/// </summary>
		public new ViewCasesOfPatient FindObject(System.Guid arg0) {
			return base.FindObject(new object[]{arg0});
		}

		public new IEntityObjectList<ViewCasesOfPatient> Find (Neo.Core.Qualifier q) {
			return base.Find(q);
		}
		public new IEntityObjectList<ViewCasesOfPatient> Find (string qualifierFormat, params object[] parameters) {
			// The format string and parameters are turned into a Qualifier first, so this overload
			// and the Qualifier overload share one query path.
			var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Fetch an list with stored procedure. 
		/// Results are added to any existing content in this context.
		/// </summary>
		/// <param name="sSPName">The store procedure to call.</param>
		/// <param name="args">The arguments in the same order as defined.</param>
		/// <returns> Returns a list with or without any elements if none are found.</returns>
		public new IEntityObjectList<ViewCasesOfPatient> FetchEntityList(string sSPName, params object[] args) {
			// Unlike ReplaceEntityList, the fetched rows are added to what the context already
			// holds.
			return (IEntityObjectList<ViewCasesOfPatient>) base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<ViewCasesOfPatient> FindAllObjects () {
			return (IEntityObjectList<ViewCasesOfPatient>) base.FindAllObjects();
		}

		public new IEntityObjectList<ViewCasesOfPatient> ReplaceEntityList (string sSPName, params object[] args) {
			// This goes through the context directly instead of the factory base, and replaces the
			// list contents instead of adding to them.
			return (IEntityObjectList<ViewCasesOfPatient>) Context.ReplaceEntityList(sSPName, args);
		}
	}
			
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] // This attribute is injected
	public class ViewCasesOfPatientMap : EntityMap {

		// CreateEntityList is used by ObjectContext to get a new list for this EntityObject.
		// This way ObjectContext can work with any entity object defined without the type being
		// known to the runtime (static definition generated at code gen).
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			var result = new EntityObjectList<ViewCasesOfPatient>();
			// A null list produces an empty typed list instead of an error.
			if (list != null)
				result.AddRange(list); // the json deserializer passed an empty collection
			return result;
		}

		public override System.Type ObjectType {
			get {
				return typeof(ViewCasesOfPatient);
			}
		}

		public override System.Type ObjectTypeList {
			get {
				return typeof(EntityObjectList<ViewCasesOfPatient>);
			}
		}

		public override string TableName {
			get {
				return "ViewCasesOfPatient";
			}
		}

		public override string[] PrimaryKeyColumns {
			get{ return pkcolumns; }
		}

		public override string[] Columns {
			get{ return columns; }
		}

		public override string[] Attributes {
			get{ return attributes; }
		}

		public override string[] Relations {
			get{ return relations; }
		}

		public override string[] LargeProperties {
			get{ return largeProperties; }
		}

		public override IDictionary<object, System.Type> ClassMaps {
			get {
				return classMaps;
			}
		}

		/// <summary>
		/// Because IsView is true, the context treats this map as a database view and not as a base
		/// table.
		/// </summary>
		public override bool IsView {
			get {
				return true;
			}
		}

		public override bool IsUDFView {
			get {
				return false;
			}
		}

		public override bool CustomUpdateCommand {
			get {
				return false;
			}
		}

		public override bool CustomInsertCommand {
			get {
				return false;
			}
		}

		public override bool CustomDeleteCommand {
			get {
				return false;
			}
		}

		public override string DatabaseSuffix {
			get {
				return "";
			}
		}

		public override string ClassMapColumn {
			get {
				return null;
			}
		}

		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns (string uniqueIndex) {
			switch(uniqueIndex) {
			default: {
				return null;
			}}
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties {
			get {
				return extendedProperties;
			}
		}

		protected override System.Collections.IDictionary GetRelationInfos() {
			// There are no relations, so the table is empty. Its capacity is set to 0 to match.
			System.Collections.IDictionary ri = new System.Collections.Hashtable(0);
			return ri;
		}

		// PkInitializer defines how an new primary key should be GUID generation.
		// The EntityMap defines the default handling of the new key object creation.
		public override IPkInitializer GetPkInitializer() {
			// A Guid initializer is provided, although for a view no new keys are written back.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Each column's AllowDBNull follows the line that adds it. Columns without that line,
		/// PatientUid and the key, do not allow DBNull.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table) {

			var c = table.Columns.Add("PatientCaseUid", typeof(System.Guid));
				// Setting Unique on the key column matches the primary key set at the end of this
				// method.
				c.Unique = true;
			c = table.Columns.Add("PatientUid", typeof(System.Guid));
			c = table.Columns.Add("CaseTypeName", typeof(string));
				c.AllowDBNull = true;
			c = table.Columns.Add("CaseNum", typeof(short));
				c.AllowDBNull = true;
			c = table.Columns.Add("CaseName", typeof(string));
				c.AllowDBNull = true;
			c = table.Columns.Add("StartDate", typeof(System.DateTime));
				c.AllowDBNull = true;
			c = table.Columns.Add("EndDate", typeof(System.DateTime));
				c.AllowDBNull = true;
			c = table.Columns.Add("VisitDates", typeof(string));
				c.AllowDBNull = true;
			c = table.Columns.Add("Notes", typeof(string));
				c.AllowDBNull = true;
			// The primary key is set last, after its column exists, and it must agree with
			// pkcolumns.
			table.PrimaryKey = new System.Data.DataColumn[]{ table.Columns["PatientCaseUid"] };
		}

		public override bool HasColumn(string propName) {
			// This is a linear scan over nine names and is case-sensitive.
			foreach (string _col in columns)
				if (_col == propName)
					return true;
			return false;
		}

		public override bool IsRequired(string propName) {
			switch(propName) {
			case "PatientCaseUid": {
				return true;
			}
			case "PatientUid": {
				return true;
			}
			default: {
				return false;
			}}
		}

		public override bool IsHidden(string propName) {
			switch(propName) {
			default: {
				return false;
			}}
		}

		public override bool IsLargeProperty(string propName) {
			switch(propName) {
			default: {
				return false;
			}}
		}

		/// <summary>
		/// -1 means no size limit. Notes is TEXT and therefore falls through to -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch(propName) {
			case "CaseTypeName": {
				return 50;
			}
			case "CaseName": {
				return 100;
			}
			case "VisitDates": {
				return 2000;
			}
			default: {
				return -1;
			}}
		}

		public override int GetPropertyScale(string propName) {
			switch(propName) {
			default: {
				return -1;
			}}
		}

		/// <summary>
		/// CaseNum has precision 5 because it is a SMALLINT. No other column has a numeric
		/// precision.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch(propName) {
			case "CaseNum": {
				return 5;
			}
			default: {
				return -1;
			}}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch(propName) {
			default: {
				return DateTimeBehavior.None;
			}}
		}

		public override string GetPropertyTypeName(string propName) {
			switch(propName) {
			case "PatientCaseUid": {
				return "UNIQUEIDENTIFIER";
			}
			case "PatientUid": {
				return "UNIQUEIDENTIFIER";
			}
			case "CaseTypeName": {
				return "VARCHAR";
			}
			case "CaseNum": {
				return "SMALLINT";
			}
			case "CaseName": {
				return "VARCHAR";
			}
			case "StartDate": {
				return "DATE";
			}
			case "EndDate": {
				return "DATE";
			}
			case "VisitDates": {
				return "VARCHAR";
			}
			case "Notes": {
				return "TEXT";
			}
			default: {
				// Unknown names throw here. GetPropertyType instead defers to the base class for
				// unknown names.
				throw new System.ApplicationException("Unable to find property " + propName);
			}}
		}

		public override System.Type GetPropertyType(string propName) {
			switch(propName) {
			case "PatientCaseUid": {
				return typeof(System.Guid);
			}
			case "PatientUid": {
				return typeof(System.Guid);
			}
			case "CaseTypeName": {
				return typeof(System.String);
			}
			case "CaseNum": {
				return typeof(System.Int16);
			}
			case "CaseName": {
				return typeof(System.String);
			}
			case "StartDate": {
				return typeof(NeoDate);
			}
			case "EndDate": {
				return typeof(NeoDate);
			}
			case "VisitDates": {
				return typeof(System.String);
			}
			case "Notes": {
				return typeof(System.String);
			}
			default: {
				return base.GetPropertyType(propName);
			}}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch(propName) {
			default: {
				return null;
			}}
		}

		public override string GetXmlPropertyRootName(string propName) {
            // Every name throws, because no property has an XML root name.
            throw new System.ApplicationException("Unable to find property " + propName);
		}

		private static readonly string[] pkcolumns = new string[]{"PatientCaseUid"};
		/// <summary>
		/// The order of this list matches the order used in WriteBasicSchema.
		/// </summary>
		private static readonly string[] columns = new string[]{"PatientCaseUid", "PatientUid", "CaseTypeName", "CaseNum", "CaseName", "StartDate", "EndDate", "VisitDates", "Notes"};
		/// <summary>
		/// The attributes list equals the columns list because the view has no relation properties.
		/// </summary>
		private static readonly string[] attributes = new string[]{"PatientCaseUid", "PatientUid", "CaseTypeName", "CaseNum", "CaseName", "StartDate", "EndDate", "VisitDates", "Notes"};
		private static readonly string[] relations = new string[]{};
		private static readonly string[] uniqueindexes = new string[]{};
		private static readonly string[] largeProperties = new string[]{};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// classMaps is null because ClassMapColumn is null, so there is no subclass mapping.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;
	}
	#endregion
	#region ViewCaseTypePhase
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] // This attribute is injected
	public class ViewCaseTypePhaseBase : EntityObject<ViewCaseTypePhase> {

		/// <summary>
		/// Base entity for one row of the ViewCaseTypePhase view, keyed by CaseTypePhaseUid. The
		/// discard evaluates IsCreated as in the other view.
		/// </summary>
		public ViewCaseTypePhaseBase (System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			_ = IsCreated;
		}
		// Property Accessors
			/// <summary>
			/// Gets value of CaseTypePhaseUid property.
			/// </summary>
			public virtual Guid CaseTypePhaseUid {
				get {
					return GetRowValue<Guid>("CaseTypePhaseUid", false);
				}
			}
			/// <summary>
			/// Gets value of CaseTypeName property.
			/// </summary>
			public virtual string CaseTypeName {
				get {
					// The true flag differs from the nullable columns in this class. It is passed
					// for the columns that IsRequired lists, apart from the key.
					return GetRowValue<string>("CaseTypeName", true);
				}
			}
			/// <summary>
			/// Gets value of CaseTypePhaseName property.
			/// </summary>
			public virtual string CaseTypePhaseName {
				get {
					return GetRowValue<string>("CaseTypePhaseName", true);
				}
			}
			/// <summary>
			/// Gets value of PhaseNumber property.
			/// </summary>
			public virtual int PhaseNumber {
				get {
					// PhaseNumber is an INTEGER with precision 10 and does not allow DBNull in the
					// schema. No nullable accessor is generated for it.
					return GetRowValue<int>("PhaseNumber", true);
				}
			}
			/// <summary>
			/// Gets value of Notes property.
			/// </summary>
			public virtual string Notes {
				get {
					return GetRowValue<string>("Notes", false);
				}
			}
			/// <summary>
			/// Gets value of ExternalID property.
			/// </summary>
			public virtual string ExternalID {
				get {
					return GetRowValue<string>("ExternalID", false);
				}
			}
			/// <summary>
			/// Gets value of Inactive property.
			/// </summary>
			public virtual bool Inactive {
				get {
					// Inactive is a required BIT. It is passed true as the other required non-key
					// columns are.
					return GetRowValue<bool>("Inactive", true);
				}
			}
			/// <summary>
			/// Gets value of CaseTypeUid property.
			/// </summary>
			public virtual Guid CaseTypeUid {
				get {
					// CaseTypeUid allows DBNull, but this getter has no nullable counterpart.
					// Check IsDBNullValue before reading it.
					return GetRowValue<Guid>("CaseTypeUid", false);
				}
			}

		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch(propName) {
				case "CaseTypePhaseUid": {
					return Row["CaseTypePhaseUid"] == System.DBNull.Value;
				}
				case "CaseTypeName": {
					return Row["CaseTypeName"] == System.DBNull.Value;
				}
				case "CaseTypePhaseName": {
					return Row["CaseTypePhaseName"] == System.DBNull.Value;
				}
				case "PhaseNumber": {
					return Row["PhaseNumber"] == System.DBNull.Value;
				}
				case "Notes": {
					return Row["Notes"] == System.DBNull.Value;
				}
				case "ExternalID": {
					return Row["ExternalID"] == System.DBNull.Value;
				}
				case "Inactive": {
					return Row["Inactive"] == System.DBNull.Value;
				}
				case "CaseTypeUid": {
					return Row["CaseTypeUid"] == System.DBNull.Value;
				}
				default: {
					return false;
				}
			}});
		}

		/// <summary>
		/// Completeness requires the key plus the four columns that IsRequired lists. Notes,
		/// ExternalID and CaseTypeUid may be missing.
		/// </summary>
		public override bool IsComplete { 
			get { 
				return(
					( Row["CaseTypePhaseUid"] != System.DBNull.Value )   &&  // key
					( Row["CaseTypeName"] != System.DBNull.Value )    &&
					( Row["CaseTypePhaseName"] != System.DBNull.Value )    &&
					( Row["PhaseNumber"] != System.DBNull.Value )    &&
					( Row["Inactive"] != System.DBNull.Value )    &&
				true);
			} 
		}
		
		/// <summary>
		/// Columns with a DBNull check return null for an empty value. CaseTypePhaseUid is
		/// returned through its typed getter without that check.
		/// </summary>
		public override object GetProperty(string propName) {
			switch(propName) {
			case "CaseTypePhaseUid": {
				return CaseTypePhaseUid;
			}
			case "CaseTypeName": {
				if(Row["CaseTypeName"] == System.DBNull.Value)
					return null;

				return CaseTypeName;
			}
			case "CaseTypePhaseName": {
				if(Row["CaseTypePhaseName"] == System.DBNull.Value)
					return null;

				return CaseTypePhaseName;
			}
			case "PhaseNumber": {
				if(Row["PhaseNumber"] == System.DBNull.Value)
					return null;

				return PhaseNumber;
			}
			case "Notes": {
				if(Row["Notes"] == System.DBNull.Value)
					return null;

				return Notes;
			}
			case "ExternalID": {
				if(Row["ExternalID"] == System.DBNull.Value)
					return null;

				return ExternalID;
			}
			case "Inactive": {
				if(Row["Inactive"] == System.DBNull.Value)
					return null;

				return Inactive;
			}
			case "CaseTypeUid": {
				if(Row["CaseTypeUid"] == System.DBNull.Value)
					return null;

				return CaseTypeUid;
			}
			default: {
				return base.GetProperty(propName);
			}}
		}
	}
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] // This attribute is injected
	public class ViewCaseTypePhaseRelation : ObjectRelationBase<ViewCaseTypePhase> {
		public ViewCaseTypePhaseRelation (Neo.Core.IEntityObject eo, string aRelation)
				: base(eo, aRelation) {}

		public ViewCaseTypePhaseRelation (Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
				: base(eo, aRelation, updateRule, deleteRule) {}

		/// <summary>
		/// Retrieves read only copy of list.
		/// </summary>
		public IEntityObjectList<ViewCaseTypePhase> GetReadOnlyList() {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCaseTypePhase>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Retrieves a sorted list of all the rows
		/// </summary>
		public IEntityObjectList<ViewCaseTypePhase> GetSortedList(string propName, SortDirection dir) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCaseTypePhase>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Retrieves a sorted list of all the rows
		/// </summary>
		public IEntityObjectList<ViewCaseTypePhase> GetSortedList(string[] propertyNames, SortDirection dir) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCaseTypePhase>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Retrieves a sorted list of all the rows
		/// </summary>
		public IEntityObjectList<ViewCaseTypePhase> GetSortedList(IComparer comparer) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCaseTypePhase>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Queries the db by replacing the existing items in the cached list
		/// with the items from the db for this relation.  New instances of changed
		/// objects are created.
		/// </summary>
		public new IEntityObjectList<ViewCaseTypePhase> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<ViewCaseTypePhase>) base.Find(qualifierFormat, parameters);
		}
	}
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] // This attribute is injected
	public class ViewCaseTypePhaseFactory : ObjectFactoryView<ViewCaseTypePhase> {
		public ViewCaseTypePhaseFactory (ObjectContext context) : base(context) { }

		public ViewCaseTypePhase ReplaceObject(System.Guid arg0) {
			return base.ReloadObject(new object[]{arg0});
		}

		public new ViewCaseTypePhase FindObject(System.Guid arg0) {
			return base.FindObject(new object[]{arg0});
		}

		public new IEntityObjectList<ViewCaseTypePhase> Find (Neo.Core.Qualifier q) {
			return base.Find(q);
		}
		public new IEntityObjectList<ViewCaseTypePhase> Find (string qualifierFormat, params object[] parameters) {
			var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Fetch an list with stored procedure. 
		/// Results are added to any existing content in this context.
		/// </summary>
		/// <param name="sSPName">The store procedure to call.</param>
		/// <param name="args">The arguments in the same order as defined.</param>
		/// <returns> Returns a list with or without any elements if none are found.</returns>
		public new IEntityObjectList<ViewCaseTypePhase> FetchEntityList(string sSPName, params object[] args) {
			// Stored-procedure results are added to the context's existing content.
			return (IEntityObjectList<ViewCaseTypePhase>) base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<ViewCaseTypePhase> FindAllObjects () {
			return (IEntityObjectList<ViewCaseTypePhase>) base.FindAllObjects();
		}

		public new IEntityObjectList<ViewCaseTypePhase> ReplaceEntityList (string sSPName, params object[] args) {
			// This replaces the list contents instead of adding to them.
			return (IEntityObjectList<ViewCaseTypePhase>) Context.ReplaceEntityList(sSPName, args);
		}
	}
			
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] // This attribute is injected
	public class ViewCaseTypePhaseMap : EntityMap {

		// CreateEntityList is used by ObjectContext to get a new list for this EntityObject.
		// This way ObjectContext can work with any entity object defined without the type being
		// known to the runtime (static definition generated at code gen).
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			var result = new EntityObjectList<ViewCaseTypePhase>();
			if (list != null)
				result.AddRange(list); // the json deserializer passed an empty collection
			return result;
		}

		public override System.Type ObjectType {
			get {
				return typeof(ViewCaseTypePhase);
			}
		}

		public override System.Type ObjectTypeList {
			get {
				return typeof(EntityObjectList<ViewCaseTypePhase>);
			}
		}

		public override string TableName {
			get {
				return "ViewCaseTypePhase";
			}
		}

		public override string[] PrimaryKeyColumns {
			get{ return pkcolumns; }
		}

		public override string[] Columns {
			get{ return columns; }
		}

		public override string[] Attributes {
			get{ return attributes; }
		}

		public override string[] Relations {
			get{ return relations; }
		}

		public override string[] LargeProperties {
			get{ return largeProperties; }
		}

		public override IDictionary<object, System.Type> ClassMaps {
			get {
				return classMaps;
			}
		}

		public override bool IsView {
			get {
				return true;
			}
		}

		public override bool IsUDFView {
			get {
				return false;
			}
		}

		public override bool CustomUpdateCommand {
			get {
				return false;
			}
		}

		public override bool CustomInsertCommand {
			get {
				return false;
			}
		}

		public override bool CustomDeleteCommand {
			get {
				return false;
			}
		}

		public override string DatabaseSuffix {
			get {
				return "";
			}
		}

		public override string ClassMapColumn {
			get {
				return null;
			}
		}

		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns (string uniqueIndex) {
			switch(uniqueIndex) {
			default: {
				return null;
			}}
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties {
			get {
				return extendedProperties;
			}
		}

		protected override System.Collections.IDictionary GetRelationInfos() {
			System.Collections.IDictionary ri = new System.Collections.Hashtable(0);
			return ri;
		}

		// PkInitializer defines how an new primary key should be GUID generation.
		// The EntityMap defines the default handling of the new key object creation.
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// CaseTypeUid is the only Guid column that allows DBNull. The key and the four required
		/// columns do not allow DBNull.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table) {

			var c = table.Columns.Add("CaseTypePhaseUid", typeof(System.Guid));
				c.Unique = true;
			c = table.Columns.Add("CaseTypeName", typeof(System.String));
			c = table.Columns.Add("CaseTypePhaseName", typeof(System.String));
			c = table.Columns.Add("PhaseNumber", typeof(System.Int32));
			c = table.Columns.Add("Notes", typeof(System.String));
				c.AllowDBNull = true;
			c = table.Columns.Add("ExternalID", typeof(System.String));
				c.AllowDBNull = true;
			c = table.Columns.Add("Inactive", typeof(System.Boolean));
			c = table.Columns.Add("CaseTypeUid", typeof(System.Guid));
				c.AllowDBNull = true;
			table.PrimaryKey = new System.Data.DataColumn[]{ table.Columns["CaseTypePhaseUid"] };
		}

		public override bool HasColumn(string propName) {
			foreach (string _col in columns)
				if (_col == propName)
					return true;
			return false;
		}

		public override bool IsRequired(string propName) {
			switch(propName) {
			case "CaseTypePhaseUid": {
				return true;
			}
			case "CaseTypeName": {
				return true;
			}
			case "CaseTypePhaseName": {
				return true;
			}
			case "PhaseNumber": {
				return true;
			}
			case "Inactive": {
				return true;
			}
			default: {
				return false;
			}}
		}

		public override bool IsHidden(string propName) {
			switch(propName) {
			default: {
				return false;
			}}
		}

		public override bool IsLargeProperty(string propName) {
			switch(propName) {
			default: {
				return false;
			}}
		}

		/// <summary>
		/// ExternalID is limited to 25 characters, and both name columns to 50. Notes has no limit.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch(propName) {
			case "CaseTypeName": {
				return 50;
			}
			case "CaseTypePhaseName": {
				return 50;
			}
			case "ExternalID": {
				return 25;
			}
			default: {
				return -1;
			}}
		}

		public override int GetPropertyScale(string propName) {
			switch(propName) {
			default: {
				return -1;
			}}
		}

		public override int GetPropertyPrecision(string propName) {
			switch(propName) {
			case "PhaseNumber": {
				return 10;
			}
			default: {
				return -1;
			}}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch(propName) {
			default: {
				return DateTimeBehavior.None;
			}}
		}

		public override string GetPropertyTypeName(string propName) {
			switch(propName) {
			case "CaseTypePhaseUid": {
				return "UNIQUEIDENTIFIER";
			}
			case "CaseTypeName": {
				return "VARCHAR";
			}
			case "CaseTypePhaseName": {
				return "VARCHAR";
			}
			case "PhaseNumber": {
				return "INTEGER";
			}
			case "Notes": {
				return "TEXT";
			}
			case "ExternalID": {
				return "VARCHAR";
			}
			case "Inactive": {
				return "BIT";
			}
			case "CaseTypeUid": {
				return "UNIQUEIDENTIFIER";
			}
			default: {
				throw new System.ApplicationException("Unable to find property " + propName);
			}}
		}

		public override System.Type GetPropertyType(string propName) {
			switch(propName) {
			case "CaseTypePhaseUid": {
				return typeof(System.Guid);
			}
			case "CaseTypeName": {
				return typeof(System.String);
			}
			case "CaseTypePhaseName": {
				return typeof(System.String);
			}
			case "PhaseNumber": {
				return typeof(System.Int32);
			}
			case "Notes": {
				return typeof(System.String);
			}
			case "ExternalID": {
				return typeof(System.String);
			}
			case "Inactive": {
				return typeof(System.Boolean);
			}
			case "CaseTypeUid": {
				return typeof(System.Guid);
			}
			default: {
				return base.GetPropertyType(propName);
			}}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch(propName) {
			default: {
				return null;
			}}
		}

		public override string GetXmlPropertyRootName(string propName) {
            throw new System.ApplicationException("Unable to find property " + propName);
		}

		private static readonly string[] pkcolumns = new string[]{"CaseTypePhaseUid"};
		/// <summary>
		/// Keep this order in step with WriteBasicSchema and the accessors.
		/// </summary>
		private static readonly string[] columns = new string[]{"CaseTypePhaseUid", "CaseTypeName", "CaseTypePhaseName", "PhaseNumber", "Notes", "ExternalID", "Inactive", "CaseTypeUid"};
		private static readonly string[] attributes = new string[]{"CaseTypePhaseUid", "CaseTypeName", "CaseTypePhaseName", "PhaseNumber", "Notes", "ExternalID", "Inactive", "CaseTypeUid"};
		private static readonly string[] relations = new string[]{};
		private static readonly string[] uniqueindexes = new string[]{};
		private static readonly string[] largeProperties = new string[]{};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly IDictionary<object, System.Type> classMaps = null;
	}
	#endregion
	#endregion
}
