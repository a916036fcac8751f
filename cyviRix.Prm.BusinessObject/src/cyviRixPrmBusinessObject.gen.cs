/*
 * Describes two database views to the Neo entity framework and provides the entity, relation-list
 * and factory types for one of them. Each map class lists its view's columns, key, SQL type names,
 * size limits and link to a patient record, and builds the matching ADO.NET DataTable schema and
 * DataRelation inside a DataSet. ViewPatientToolStripBase reads column values from its DataRow,
 * holding the context's per-table read lock in its ...Null accessors, its Patient properties and
 * IsDBNullValue. It turns DBNull into null in those ...Null accessors and, for most columns, in
 * GetProperty. The factory looks up objects by the single PatientUid key, by qualifier or by
 * stored procedure, and the relation class copies related rows into new typed lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Security;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using Neo;
using cyviRix.Prm.BusinessObject;
using cyviRix;

#pragma warning disable 0219           // disable unused variables
#pragma warning disable 1591           // disable missing doc comments
namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Maps the ViewPatientResponsibleParty view, whose four columns are all Guids and whose key is
	/// the PatientUid and ResponsiblePartyUid pair. The static arrays below are shared by every
	/// instance and returned by reference from the properties, so changing a returned array changes
	/// it for all users of this map type.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatientResponsiblePartyMap:EntityMap {
		/// <summary>
		/// Wraps any sequence of entities in a typed list; a null input yields an empty list rather
		/// than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list ) {
			EntityObjectList<ViewPatientResponsibleParty> aList = new EntityObjectList<ViewPatientResponsibleParty>();
			if (list != null) {
				aList.AddRange( list );
			}
			return aList;
		}
		/// <summary>
		/// These names must match the two columns that WriteBasicSchema places in table.PrimaryKey,
		/// which it picks by hard-coded name rather than from this array.
		/// </summary>
		private static readonly string[] pkcolumns = { "PatientUid",
		 "ResponsiblePartyUid" };
		/// <summary>
		/// columns and attributes hold the same four names in the same order; HasColumn searches
		/// columns, so any name added here also needs a schema column and cases in the switch
		/// methods below.
		/// </summary>
		private static readonly string[] columns = { "PatientUid",
		 "ResponsiblePartyUid", "ResponsiblePartyPersonUid", "ResponsiblePartyCorporationUid" };
		private static readonly string[] attributes = { "PatientUid", "ResponsiblePartyUid", "ResponsiblePartyPersonUid", "ResponsiblePartyCorporationUid"};
		/// <summary>
		/// The single relation name must equal the key used in GetRelationInfos and in the entity's
		/// AddRelation call.
		/// </summary>
		private static readonly string[] relations = {"Patient" };
		private static readonly string[] uniqueindexes = { };
		private static readonly string[] largeProperties = { };
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object,Type> classMaps = null;

       public override System.Type ObjectType { get { return typeof(ViewPatientResponsibleParty); } }
        public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ViewPatientResponsibleParty>); } }
		public override string TableName { get { return "ViewPatientResponsibleParty"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return  largeProperties ; } }
		public override IDictionary<object, System.Type> ClassMaps { get { return classMaps ; } }
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return  "" ; } }
		public override string ClassMapColumn { get { return  null ; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for any index name, consistent with the empty uniqueindexes list.
		/// </summary>
		public override string[] GetUniqueIndexColumns( string uniqueIndex ) { return null; }
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Builds a new table with one entry whose parent is ViewFindPatient through its PersonUid
		/// column and whose child is this view through PatientUid. GetPropertyRelationInfo builds
		/// an identical RelationInfo for PatientUid, so the two definitions must change together.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos() {
			System.Collections.IDictionary aRelationInfos = new System.Collections.Hashtable(1);
            aRelationInfos.Add("Patient", new RelationInfo( Factory, typeof(ViewFindPatient), typeof(ViewPatientResponsibleParty), "PersonUid", "PatientUid" ));
			return aRelationInfos;
		}
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }
		/// <summary>
		/// Columns are added in the same order as the columns array; PatientUid is left with the
		/// default settings until the key assignment below makes it non-null, matching IsRequired.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn column;
			column = table.Columns.Add("PatientUid", typeof(System.Guid));
			column = table.Columns.Add("ResponsiblePartyUid", typeof(System.Guid));
            column.AllowDBNull = true;
			column = table.Columns.Add("ResponsiblePartyPersonUid", typeof(System.Guid));
            column.AllowDBNull = true;
			column = table.Columns.Add("ResponsiblePartyCorporationUid", typeof(System.Guid));
            column.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] {
				table.Columns["PatientUid"],
				table.Columns["ResponsiblePartyUid"] };
			// Setting table.PrimaryKey makes ADO.NET forbid nulls in every key column, undoing the
			// AllowDBNull assignment made when ResponsiblePartyUid was added; this line restores
			// it afterwards, so a row can still carry a DBNull responsible party value.
			table.Columns["ResponsiblePartyUid"].AllowDBNull = true;
		}
		/// <summary>
		/// Adds the DataRelation only when none with this name exists yet and a ViewFindPatient
		/// table is already in the same DataSet. Repeated calls therefore add it at most once, and
		/// if the parent table is absent nothing is added.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			DataRelation relation;
			if (( table.DataSet.Relations["ViewFindPatient*ViewPatientResponsibleParty.PatientUid"]==null ) && ( table.DataSet.Tables.Contains("ViewFindPatient") )) {
				relation = table.DataSet.Relations.Add(
					"ViewFindPatient*ViewPatientResponsibleParty.PatientUid",
					table.DataSet.Tables["ViewFindPatient"].Columns["PersonUid"],
					table.DataSet.Tables["ViewPatientResponsibleParty"].Columns["PatientUid"] );
				// With Rule.None on both rules, changing or deleting a parent PersonUid neither
				// cascades to nor nulls out the matching rows of this view.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
		/// <summary>
		/// Case-sensitive linear scan of the column names; null or an unknown name returns false.
		/// </summary>
		public override bool HasColumn( string propName ) {
			string[] names = columns;
			foreach (string vname in names) {
				if (vname==propName) return true;
			}
			return false;
		}
		/// <summary>
		/// Only PatientUid is required; ResponsiblePartyUid, though part of the key, is not,
		/// matching its nullable schema column.
		/// </summary>
		public override bool IsRequired( string propName ) {
			switch (propName) {
			case "PatientUid" :
				return true;
			default:
				return false;
			}
		}
		public override bool IsHidden( string propName ) {
			switch (propName) {
			default:
				return false;
			}
		}
		public override bool IsLargeProperty( string propName ) {
			switch (propName) {
			default:
				return false;
			}
		}
		/// <summary>
		/// Every name, known or not, gets -1 here and in GetPropertyScale and GetPropertyPrecision,
		/// since no column has a size, scale or precision entry.
		/// </summary>
		public override int GetPropertyMaxSize( string propName ) {
			switch (propName) {
			default:
				return -1;
			}
		}
		public override int GetPropertyScale( string propName ) {
			switch (propName) {
			default:
				return -1;
			}
		}
		public override int GetPropertyPrecision( string propName ) {
			switch (propName) {
			default:
				return -1;
			}
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName ) {
			switch (propName) {
			default:
				return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Returns the SQL type name for each of the four columns and throws ApplicationException
		/// for any other name, unlike GetPropertyType, which passes unknown names on to the base
		/// map.
		/// </summary>
		public override string GetPropertyTypeName( string propName ) {
			switch (propName) {
			case "PatientUid":
				return "UNIQUEIDENTIFIER";
			case "ResponsiblePartyUid":
				return "UNIQUEIDENTIFIER";
			case "ResponsiblePartyPersonUid":
				return "UNIQUEIDENTIFIER";
			case "ResponsiblePartyCorporationUid":
				return "UNIQUEIDENTIFIER";
			default:
				throw new System.ApplicationException( "Unable to find property " + propName );
			}
		}
		public override System.Type GetPropertyType( string propName ) {
			switch (propName) {
			case "PatientUid":
				return typeof(System.Guid);
			case "ResponsiblePartyUid":
				return typeof(System.Guid);
			case "ResponsiblePartyPersonUid":
				return typeof(System.Guid);
			case "ResponsiblePartyCorporationUid":
				return typeof(System.Guid);
			default:
				return base.GetPropertyType( propName );
			}
		}
		/// <summary>
		/// Only PatientUid carries a relation; a new RelationInfo is built on every call, matching
		/// the "Patient" entry from GetRelationInfos.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo( string propName ) {
			switch (propName) {
				case "PatientUid":
					return new RelationInfo( Factory, typeof(ViewFindPatient), typeof(ViewPatientResponsibleParty), "PersonUid", "PatientUid" );
				default:
					return null;
			}
		}
		/// <summary>
		/// Throws ApplicationException for every property name, known or not.
		/// </summary>
		public override string GetXmlPropertyRootName( string propName ) {
			throw new System.ApplicationException( "Unable to find property " + propName );
		}
	}
	#pragma warning disable 1591           // disable missing doc comments

	/// <summary>
	/// Entity base for rows of the ViewPatientToolStrip view, exposing each column as a getter-only
	/// typed property; the only setters are on the two Patient navigation properties, which rewrite
	/// the PatientUid link.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatientToolStripBase : EntityObject<ViewPatientToolStrip> {
			/// <summary>
			/// Registers the "Patient" relation taken from the entity map under the same name that
			/// the Patient property and GetRelatedObject use to resolve it.
			/// </summary>
			public ViewPatientToolStripBase(DataRow aRow, ObjectContext aContext ) : base (aRow, aContext) {
    		bool newRow = IsCreated;
			AddRelation( "Patient", base.EntityMap.GetRelationInfo("Patient"));
    	}
		   
   		/// <summary>
   		/// Typed getters read their column through GetRowValue; for nullable columns, use the
   		/// matching ...Null property or IsDBNullValue to detect DBNull before relying on a getter's
   		/// value.
   		/// </summary>
   		public virtual System.Guid PatientUid {
			get {
                return GetRowValue< System.Guid>("PatientUid", false);
				}
			}

   		public virtual System.Guid PatientConditionUid {
			get {
                return GetRowValue< System.Guid>("PatientConditionUid", false);
				}
			}

   		public virtual string PatientCondition {
			get {
				return GetRowValue<string>("PatientCondition", false);
			}
		}
		   
   		public virtual int PatientConditionColor {
			get {
				return GetRowValue<int>("PatientConditionColor", false);
			}
		}
		   
   		/// <summary>
   		/// Checks the raw row for DBNull while holding the table's read lock and returns null in
   		/// that case; otherwise it returns PatientConditionColor, so a stored 0 yields 0, not null.
   		/// </summary>
   		public virtual int? PatientConditionColorNull {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName,
				() => {
				object value = Row["PatientConditionColor"];
				if (value == System.DBNull.Value) return null;
				return PatientConditionColor;
				});
			}
		}
		   
   		public virtual System.Guid PatientProgramUid {
			get {
                return GetRowValue< System.Guid>("PatientProgramUid", false);
				}
			}

   		public virtual string PatientProgram {
			get {
				return GetRowValue<string>("PatientProgram", false);
			}
		}
		   
   		public virtual int PatientProgramColor {
			get {
				return GetRowValue<int>("PatientProgramColor", false);
			}
		}
		   
   		/// <summary>
   		/// Same pattern as PatientConditionColorNull, applied to PatientProgramColor.
   		/// </summary>
   		public virtual int? PatientProgramColorNull {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName,
				() => {
				object value = Row["PatientProgramColor"];
				if (value == System.DBNull.Value) return null;
				return PatientProgramColor;
				});
			}
		}
		   
   		public virtual bool HasAdvancedDirective {
			get {
				return GetRowValue<bool>("HasAdvancedDirective", false);
			}
		}
		   
   		/// <summary>
   		/// Same pattern for HasAdvancedDirective: DBNull gives null, while a stored false gives
   		/// false.
   		/// </summary>
   		public virtual bool? HasAdvancedDirectiveNull {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName,
				() => {
				object value = Row["HasAdvancedDirective"];
				if (value == System.DBNull.Value) return null;
				return HasAdvancedDirective;
				});
			}
		}
		   
   		public virtual string Email1 {
			get {
				return GetRowValue<string>("Email1", false);
			}
		}
		   
   		/// <summary>
   		/// The only getter that passes true to GetRowValue; PatientWebAccess is also the one
   		/// non-key column that IsRequired and IsComplete treat as mandatory.
   		/// </summary>
   		public virtual bool PatientWebAccess {
			get {
				return GetRowValue<bool>("PatientWebAccess", true);
			}
		}
		   

		/// <summary>
		/// Reads PatientUid under the read lock, then resolves the related Patient through
		/// GetRelatedObject after the lock is released; a DBNull key returns null without any
		/// lookup.
		/// </summary>
		public virtual Patient Patient {
			get {
				object u = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				() => {
				return Row["PatientUid"];
				});
				if( u != System.DBNull.Value )
					return (Patient)GetRelatedObject("Patient",u);
				return null;
			}
			// Links through the PatientUid and PersonUid column pair; the PatientPreferred setter
			// uses the same pair, so both properties write the same link.
			set {
				SetRelatedObject(value,"PatientUid","PersonUid");
			}
		}
		/// <summary>
		/// Unlike Patient, this loads the object by key through the context with
		/// LoadRules.Preferred, and the whole lookup runs inside the read lock.
		/// </summary>
		public virtual Patient PatientPreferred {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				() => {
				object u = Row["PatientUid"];
					if( u != System.DBNull.Value ) {
						return this.Context.GetObjectFromTable<Patient>(u, ObjectContext.LoadRules.Preferred );
					}
					return null;
				});
			}
			set {
				SetRelatedObject(value,"PatientUid","PersonUid");
			}
		}
		   
       
		#region Methods
		/// <summary>
		/// The switch runs inside the table's read lock; each known column reports whether its raw
		/// row value is DBNull, while any other name, including "Patient", returns false instead of
		/// throwing.
		/// </summary>
		public override bool IsDBNullValue( string propName ) {
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				() => {
			switch (propName) {
			case "PatientUid":
				return ( Row["PatientUid"] == System.DBNull.Value );
			case "PatientConditionUid":
				return ( Row["PatientConditionUid"] == System.DBNull.Value );
			case "PatientCondition":
				return ( Row["PatientCondition"] == System.DBNull.Value );
			case "PatientConditionColor":
				return ( Row["PatientConditionColor"] == System.DBNull.Value );
			case "PatientProgramUid":
				return ( Row["PatientProgramUid"] == System.DBNull.Value );
			case "PatientProgram":
				return ( Row["PatientProgram"] == System.DBNull.Value );
			case "PatientProgramColor":
				return ( Row["PatientProgramColor"] == System.DBNull.Value );
			case "HasAdvancedDirective":
				return ( Row["HasAdvancedDirective"] == System.DBNull.Value );
			case "Email1":
				return ( Row["Email1"] == System.DBNull.Value );
			case "PatientWebAccess":
				return ( Row["PatientWebAccess"] == System.DBNull.Value );
			default:
				return false;
			}
		});
	}
	
	/// <summary>
	/// True only when both PatientUid and PatientWebAccess hold values, the same two names
	/// IsRequired marks; for example, a row with PatientUid set but PatientWebAccess DBNull is not
	/// complete.
	/// </summary>
	public override bool IsComplete {
		get {
			return (
				( Row["PatientUid"] != System.DBNull.Value ) &&
				( Row["PatientWebAccess"] != System.DBNull.Value )
			);
		}
	}
	/// <summary>
	/// Returns boxed column values by name for generic callers. The three Guid columns come
	/// straight from their typed getters, while every other column checks the raw row first and
	/// returns null for DBNull; "Patient" returns the related object, and unknown names go to the
	/// base implementation.
	/// </summary>
	public override object GetProperty( string propName ) {
			switch (propName) {
			case "PatientUid":
				return PatientUid;
			case "PatientConditionUid":
				return PatientConditionUid;
			case "PatientCondition":
				return (Row["PatientCondition"] == System.DBNull.Value) ? (object)null :  PatientCondition ;
			case "PatientConditionColor":
				return (Row["PatientConditionColor"] == System.DBNull.Value) ? (object)null :  PatientConditionColor ;
			case "PatientProgramUid":
				return PatientProgramUid;
			case "PatientProgram":
				return (Row["PatientProgram"] == System.DBNull.Value) ? (object)null :  PatientProgram ;
			case "PatientProgramColor":
				return (Row["PatientProgramColor"] == System.DBNull.Value) ? (object)null :  PatientProgramColor ;
			case "HasAdvancedDirective":
				return (Row["HasAdvancedDirective"] == System.DBNull.Value) ? (object)null :  HasAdvancedDirective ;
			case "Email1":
				return (Row["Email1"] == System.DBNull.Value) ? (object)null :  Email1 ;
			case "PatientWebAccess":
				return (Row["PatientWebAccess"] == System.DBNull.Value) ? (object)null :  PatientWebAccess ;
			case "Patient":
				return Patient;
			default:
				return base.GetProperty (propName);
			}
		}
		#endregion
	}
	
	/// <summary>
	/// Typed wrapper over a relation that yields ViewPatientToolStrip rows; each list method
	/// creates a new list through the entity map factory and fills it from the relation, with
	/// GetReadOnlyList marking its copy read-only.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatientToolStripRelation:ObjectRelationBase<ViewPatientToolStrip> {
		public ViewPatientToolStripRelation(IEntityObject eo, string aRelation):base (eo,aRelation) {return;}
		public ViewPatientToolStripRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ):base(eo,aRelation,updateRule,deleteRule){return;}
		public IEntityObjectList<ViewPatientToolStrip> GetReadOnlyList() {
			IEntityObjectList<ViewPatientToolStrip> cList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientToolStrip>();
			CopyToListAndMakeReadOnly(cList);return cList;
		}
		/// <summary>
		/// The three GetSortedList overloads differ only in how order is given: one property name,
		/// several property names, or an IComparer.
		/// </summary>
		public IEntityObjectList<ViewPatientToolStrip> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<ViewPatientToolStrip> cList= ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientToolStrip>();CopyToListAndSort(cList,propName,dir);return cList;
		}
		public IEntityObjectList<ViewPatientToolStrip> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ViewPatientToolStrip> cList= ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientToolStrip>();CopyToListAndSort(cList,propertyNames,dir);return cList;
		}
		public IEntityObjectList<ViewPatientToolStrip> GetSortedList(IComparer comparer) {
			IEntityObjectList<ViewPatientToolStrip> cList= ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientToolStrip>();CopyToListAndSort(cList,comparer);return cList;
		}

		/// <summary>
		/// format can be a <see cref="Neo.Core.Qualifier"/> or default format.
		/// sample: "{0} eq {1} and {2} eq {4}"
		/// </summary>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		public IEntityObjectList<ViewPatientToolStrip> Find( string qualifierFormat, params object[] parameters ){
			// Casts the untyped base result to the typed list; if the base returns another list
			// type, the cast throws InvalidCastException.
			return (IEntityObjectList<ViewPatientToolStrip>)base.Find ( qualifierFormat, parameters );
		}
	}
	
	/// <summary>
	/// Query entry point for ViewPatientToolStrip objects in one ObjectContext; key lookups take a
	/// single Guid because the view's key is PatientUid alone.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatientToolStripFactory:ObjectFactoryView<ViewPatientToolStrip> {

		public ViewPatientToolStripFactory( ObjectContext context ) : base(context) {}

		/// <summary>
		/// Wraps the Guid in a one-element key array and calls ReloadObject, whereas FindObject
		/// passes the same array to the base FindObject.
		/// </summary>
		public ViewPatientToolStrip ReplaceObject( System.Guid arg0 ) {
			return base.ReloadObject(new object[]{arg0} );
		}
		public ViewPatientToolStrip FindObject( System.Guid arg0 ) {
			return base.FindObject(new object[]{arg0});
		}
		public IEntityObjectList<ViewPatientToolStrip> Find( Qualifier q ) {
			return base.Find(q);
		}
		/// <summary>
		/// format can be a <see cref="Neo.Core.Qualifier"/> or default format.
		/// sample: "{0} eq {1} and {2} eq {4}"
		/// </summary>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		public IEntityObjectList<ViewPatientToolStrip> Find( string qualifierFormat, params object[] parameters ){
			// Qualifier.Format turns the format string and arguments into a Qualifier, which then
			// goes to the same base.Find as the Qualifier overload.
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return base.Find(q);
		}
		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts its result to a typed
		/// list.
		/// </summary>
		public IEntityObjectList<ViewPatientToolStrip> FetchEntityList(string sSPName, params object[] args)  {
			return (IEntityObjectList<ViewPatientToolStrip>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewPatientToolStrip> FindAllObjects( ) {
			return (IEntityObjectList<ViewPatientToolStrip>)base.FindAllObjects();
		}
		/// <summary>
		/// Takes the same stored procedure name and arguments as FetchEntityList, but delegates to
		/// the context's ReplaceEntityList instead of the factory base.
		/// </summary>
		public IEntityObjectList<ViewPatientToolStrip> ReplaceEntityList(string sSPName, params object[] args)  {
			return (IEntityObjectList<ViewPatientToolStrip>)base.Context.ReplaceEntityList(sSPName, args);
		}
	}
	/// <summary>
	/// Maps the ViewPatientToolStrip view: ten columns, PatientUid alone as key, and one relation
	/// to the Patient table.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatientToolStripMap:EntityMap {
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list ) {
			EntityObjectList<ViewPatientToolStrip> aList = new EntityObjectList<ViewPatientToolStrip>();
			if (list != null) {
				aList.AddRange( list );
			}
			return aList;
		}
		/// <summary>
		/// Single key column, so the factory's ReplaceObject and FindObject each pass exactly one
		/// key value.
		/// </summary>
		private static readonly string[] pkcolumns = { "PatientUid" };
		/// <summary>
		/// columns and attributes must keep the same order and stay in step with WriteBasicSchema,
		/// GetPropertyType, GetPropertyTypeName and the entity's switch statements, each of which
		/// lists the ten names by hand.
		/// </summary>
		private static readonly string[] columns = { "PatientUid",
		 "PatientConditionUid", "PatientCondition", "PatientConditionColor", "PatientProgramUid", "PatientProgram", "PatientProgramColor", "HasAdvancedDirective", "Email1", "PatientWebAccess" };
		private static readonly string[] attributes = { "PatientUid", "PatientConditionUid", "PatientCondition", "PatientConditionColor", "PatientProgramUid", "PatientProgram", "PatientProgramColor", "HasAdvancedDirective", "Email1", "PatientWebAccess"};
		private static readonly string[] relations = {"Patient" };
		private static readonly string[] uniqueindexes = { };
		private static readonly string[] largeProperties = { };
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object,Type> classMaps = null;

       public override System.Type ObjectType { get { return typeof(ViewPatientToolStrip); } }
        public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ViewPatientToolStrip>); } }
		public override string TableName { get { return "ViewPatientToolStrip"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return  largeProperties ; } }
		public override IDictionary<object, System.Type> ClassMaps { get { return classMaps ; } }
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return  "" ; } }
		public override string ClassMapColumn { get { return  null ; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns( string uniqueIndex ) { return null; }
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override System.Collections.IDictionary GetRelationInfos() {
			System.Collections.IDictionary aRelationInfos = new System.Collections.Hashtable(1);
            // Unlike the responsible party map, the parent here is the Patient type, joined from
            // its PersonUid to this view's PatientUid; GetPropertyRelationInfo repeats the same
            // definition.
            aRelationInfos.Add("Patient", new RelationInfo( Factory, typeof(Patient), typeof(ViewPatientToolStrip), "PersonUid", "PatientUid" ));
			return aRelationInfos;
		}
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }
		/// <summary>
		/// PatientUid is marked Unique and then becomes the sole primary key, which in ADO.NET also
		/// forbids nulls in it. Every other column except PatientWebAccess is explicitly allowed
		/// nulls; PatientWebAccess keeps the DataColumn defaults.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn column;
			column = table.Columns.Add("PatientUid", typeof(System.Guid));
            column.Unique = true;
			column = table.Columns.Add("PatientConditionUid", typeof(System.Guid));
            column.AllowDBNull = true;
			column = table.Columns.Add("PatientCondition", typeof(string));
            column.AllowDBNull = true;
			column = table.Columns.Add("PatientConditionColor", typeof(int));
            column.AllowDBNull = true;
			column = table.Columns.Add("PatientProgramUid", typeof(System.Guid));
            column.AllowDBNull = true;
			column = table.Columns.Add("PatientProgram", typeof(string));
            column.AllowDBNull = true;
			column = table.Columns.Add("PatientProgramColor", typeof(int));
            column.AllowDBNull = true;
			column = table.Columns.Add("HasAdvancedDirective", typeof(bool));
            column.AllowDBNull = true;
			column = table.Columns.Add("Email1", typeof(string));
            column.AllowDBNull = true;
			column = table.Columns.Add("PatientWebAccess", typeof(bool));
			table.PrimaryKey = new DataColumn[] {
				table.Columns["PatientUid"] };
		}
		protected override void WriteRelations(DataTable table) {
			DataRelation relation;
			// Same guard as in the responsible party map, but keyed on the Patient table; the
			// relation name combines parent table, child table and child column, so it differs
			// from the other map's name and both can exist in one DataSet.
			if (( table.DataSet.Relations["Patient*ViewPatientToolStrip.PatientUid"]==null ) && ( table.DataSet.Tables.Contains("Patient") )) {
				relation = table.DataSet.Relations.Add(
					"Patient*ViewPatientToolStrip.PatientUid",
					table.DataSet.Tables["Patient"].Columns["PersonUid"],
					table.DataSet.Tables["ViewPatientToolStrip"].Columns["PatientUid"] );
				// No cascade: changing or deleting a parent key leaves this view's rows untouched
				// by the constraint.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
		public override bool HasColumn( string propName ) {
			string[] names = columns;
			foreach (string vname in names) {
				if (vname==propName) return true;
			}
			return false;
		}
		/// <summary>
		/// Exactly the two columns that the entity's IsComplete checks.
		/// </summary>
		public override bool IsRequired( string propName ) {
			switch (propName) {
			case "PatientUid" :
				return true;
			case "PatientWebAccess" :
				return true;
			default:
				return false;
			}
		}
		public override bool IsHidden( string propName ) {
			switch (propName) {
			default:
				return false;
			}
		}
		public override bool IsLargeProperty( string propName ) {
			switch (propName) {
			default:
				return false;
			}
		}
		/// <summary>
		/// Length limits exist only for the three string columns: PatientCondition 53,
		/// PatientProgram 13 and Email1 100; every other name, including unknown ones, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize( string propName ) {
			switch (propName) {
			case "PatientCondition":
				return 53;
			case "PatientProgram":
				return 13;
			case "Email1":
				return 100;
			default:
				return -1;
			}
		}
		public override int GetPropertyScale( string propName ) {
			switch (propName) {
			default:
				return -1;
			}
		}
		/// <summary>
		/// Only the two integer color columns have a precision, 10; scale is -1 for every name.
		/// </summary>
		public override int GetPropertyPrecision( string propName ) {
			switch (propName) {
			case "PatientConditionColor":
				return 10;
			case "PatientProgramColor":
				return 10;
			default:
				return -1;
			}
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName ) {
			switch (propName) {
			default:
				return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// SQL type per column: Guid columns map to UNIQUEIDENTIFIER, strings to VARCHAR, ints to
		/// INTEGER and bools to BIT. Unknown names throw here, whereas GetPropertyType defers to
		/// the base.
		/// </summary>
		public override string GetPropertyTypeName( string propName ) {
			switch (propName) {
			case "PatientUid":
				return "UNIQUEIDENTIFIER";
			case "PatientConditionUid":
				return "UNIQUEIDENTIFIER";
			case "PatientCondition":
				return "VARCHAR";
			case "PatientConditionColor":
				return "INTEGER";
			case "PatientProgramUid":
				return "UNIQUEIDENTIFIER";
			case "PatientProgram":
				return "VARCHAR";
			case "PatientProgramColor":
				return "INTEGER";
			case "HasAdvancedDirective":
				return "BIT";
			case "Email1":
				return "VARCHAR";
			case "PatientWebAccess":
				return "BIT";
			default:
				throw new System.ApplicationException( "Unable to find property " + propName );
			}
		}
		public override System.Type GetPropertyType( string propName ) {
			switch (propName) {
			case "PatientUid":
				return typeof(System.Guid);
			case "PatientConditionUid":
				return typeof(System.Guid);
			case "PatientCondition":
				return typeof(string);
			case "PatientConditionColor":
				return typeof(int);
			case "PatientProgramUid":
				return typeof(System.Guid);
			case "PatientProgram":
				return typeof(string);
			case "PatientProgramColor":
				return typeof(int);
			case "HasAdvancedDirective":
				return typeof(bool);
			case "Email1":
				return typeof(string);
			case "PatientWebAccess":
				return typeof(bool);
			default:
				return base.GetPropertyType( propName );
			}
		}
		/// <summary>
		/// Only PatientUid carries a relation, with a new RelationInfo built on each call.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo( string propName ) {
			switch (propName) {
				case "PatientUid":
					return new RelationInfo( Factory, typeof(Patient), typeof(ViewPatientToolStrip), "PersonUid", "PatientUid" );
				default:
					return null;
			}
		}
		/// <summary>
		/// Throws ApplicationException for every name, known or not.
		/// </summary>
		public override string GetXmlPropertyRootName( string propName ) {
			throw new System.ApplicationException( "Unable to find property " + propName );
		}
	}
}
