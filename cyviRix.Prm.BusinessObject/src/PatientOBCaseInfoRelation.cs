/*
 * Maps the PatientOBCaseInfo entity onto a 52-column table for the Neo object framework and gives
 * typed access to its rows. PatientOBCaseInfoMap holds the static metadata: column and property
 * names, the single Guid key, SQL and CLR types, size and precision limits, required flags, and
 * one relation to PatientCase through PatientCaseUid. PatientOBCaseInfoFactory turns Guid keys,
 * qualifier format strings and stored-procedure names into calls on its ObjectFactoryTable base
 * and casts the results to typed lists. PatientOBCaseInfoRelation does the same for the
 * PatientOBCaseInfo objects reached through a relation, filling lists that the context's
 * EntityMapFactory creates.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using System.Collections.Specialized;
using Neo.Framework;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed wrapper over ObjectRelationBase for a relation whose targets are PatientOBCaseInfo
	/// objects. Each list method asks ObjectContext.EntityMapFactory for a new empty list, has a
	/// base helper fill it, and returns it.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientOBCaseInfoRelation : ObjectRelationBase<PatientOBCaseInfo>
	{
		/// <summary>
		/// Passes the owning entity and the relation name straight to the base; no update or delete
		/// rule is supplied in this form.
		/// </summary>
		public PatientOBCaseInfoRelation(IEntityObject eo, string aRelation) : base( eo, aRelation )
		{
		}
		
		/// <summary>
		/// Same as the two-argument form, but also forwards the System.Data Rule values updateRule
		/// and deleteRule to the base unchanged.
		/// </summary>
		public PatientOBCaseInfoRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule )
		{
		}
		public IEntityObjectList<PatientOBCaseInfo> GetReadOnlyList()
		{
			// A new list is made on every call, so two callers never share one result list.
			IEntityObjectList<PatientOBCaseInfo> aCollection = ObjectContext.EntityMapFactory.CreateEntityList<PatientOBCaseInfo>();
			this.CopyToListAndMakeReadOnly( aCollection );
			return aCollection;
		}
		
		/// <summary>
		/// Orders by one property name in the given direction; propName is a property name such as
		/// "DatEDD" from PatientOBCaseInfoMap.Attributes.
		/// </summary>
		public IEntityObjectList<PatientOBCaseInfo> GetSortedList( string propName, SortDirection dir )
		{
			IEntityObjectList<PatientOBCaseInfo> aCollection = ObjectContext.EntityMapFactory.CreateEntityList<PatientOBCaseInfo>();
			this.CopyToListAndSort( aCollection, propName, dir );
			return aCollection;
		}
		
		/// <summary>
		/// Overload for several sort keys; the array is passed to CopyToListAndSort in the order
		/// given, with one direction for all keys.
		/// </summary>
		public IEntityObjectList<PatientOBCaseInfo> GetSortedList( string[] propertyNames, SortDirection dir )
		{
			IEntityObjectList<PatientOBCaseInfo> aCollection = ObjectContext.EntityMapFactory.CreateEntityList<PatientOBCaseInfo>();
			this.CopyToListAndSort( aCollection, propertyNames, dir );
			return aCollection;
		}
		
		/// <summary>
		/// Overload for orderings that a property list cannot express; the non-generic IComparer
		/// receives the entries as object.
		/// </summary>
		public IEntityObjectList<PatientOBCaseInfo> GetSortedList( IComparer comparer )
		{
			IEntityObjectList<PatientOBCaseInfo> aCollection = ObjectContext.EntityMapFactory.CreateEntityList<PatientOBCaseInfo>();
			this.CopyToListAndSort( aCollection, comparer );
			return aCollection;
		}
		
		/// <summary>
		/// new hides the base Find so callers get a typed list; qualifierFormat and parameters go
		/// to the base unchanged, and the cast throws InvalidCastException if the base result is
		/// not an IEntityObjectList&lt;PatientOBCaseInfo&gt;.
		/// </summary>
		public new IEntityObjectList<PatientOBCaseInfo> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<PatientOBCaseInfo>) base.Find( qualifierFormat, parameters );
		}
	}
}
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed entry point for loading and creating PatientOBCaseInfo objects in an ObjectContext.
	/// Every key-based method wraps its single Guid in a one-element object array, matching the one
	/// entry in PatientOBCaseInfoMap.PrimaryKeyColumns.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientOBCaseInfoFactory : ObjectFactoryTable<PatientOBCaseInfo>
	{
		public PatientOBCaseInfoFactory( ObjectContext context ) : base(context)
		{
		}

		/// <summary>
		/// pkvalue is used as the PatientOBCaseInfoUid key of the object the base creates.
		/// </summary>
		public PatientOBCaseInfo CreateObject( System.Guid pkvalue )
		{
			return base.CreateObject( new object[]{ pkvalue} );
		}
					
		/// <summary>
		/// Calls the base ReloadObject with arg0 as the single key value.
		/// </summary>
		public PatientOBCaseInfo ReplaceObject( System.Guid arg0 )
		{
			return base.ReloadObject( new object[]{ arg0} );
		}
					
		/// <summary>
		/// The typed signature spares callers from building the key array themselves.
		/// </summary>
		public PatientOBCaseInfo FindObject( System.Guid arg0 )
		{
			return base.FindObject( new object[]{ arg0} );
		}
					
		public IEntityObjectList<PatientOBCaseInfo> Find( Qualifier q )
		{
			return base.Find( q );
		}
		
		/// <summary>
		/// The format string and its parameters are turned into a Qualifier first, so this overload
		/// and Find(Qualifier) reach the same base query; a format that compares PatientCaseUid
		/// with one parameter selects the rows of one case.
		/// </summary>
		public IEntityObjectList<PatientOBCaseInfo> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier aQualifier = Qualifier.Format( qualifierFormat, parameters );
			return base.Find( aQualifier );
		}
		
		/// <summary>
		/// sSPName names a stored procedure whose rows are read as PatientOBCaseInfo objects; args
		/// are passed on in order and the result is cast to the typed list.
		/// </summary>
		public IEntityObjectList<PatientOBCaseInfo> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<PatientOBCaseInfo>) base.FindStoredProcedure( sSPName, args );
		}
		
		/// <summary>
		/// new hides the untyped base method; this version only casts the base result.
		/// </summary>
		public new IEntityObjectList<PatientOBCaseInfo> FindAllObjects()
		{
			return (IEntityObjectList<PatientOBCaseInfo>) base.FindAllObjects();
		}
		
		/// <summary>
		/// Unlike the other finders, this one goes through the ObjectContext instead of the factory
		/// base, passing the procedure name and args on unchanged.
		/// </summary>
		public new IEntityObjectList<PatientOBCaseInfo> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<PatientOBCaseInfo>)base.Context.ReplaceEntityList(sSPName, args); 
        }
		
		/// <summary>
		/// Builds the Qualifier exactly as Find does, then passes limit together with it to the
		/// base FindWithLimit.
		/// </summary>
		public IEntityObjectList<PatientOBCaseInfo> FindWithLimit( int limit, string qualifierFormat, params object[] parameters )
		{	
			Qualifier aQualifier = Qualifier.Format( qualifierFormat, parameters );
			return (IEntityObjectList<PatientOBCaseInfo>) base.FindWithLimit( limit, aQualifier );
		}
	}
}
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Static description of the PatientOBCaseInfo table used by the framework: names, types,
	/// limits and relations. Every name array is static readonly and returned as the same instance
	/// on every call, so callers must not write into them.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientOBCaseInfoMap : EntityMap
	{	
		/// <summary>
		/// A null list yields an empty typed list, not null; otherwise every element is appended in
		/// enumeration order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<PatientOBCaseInfo> eoList = new EntityObjectList<PatientOBCaseInfo>();
			if( list != null )
			{
				eoList.AddRange( list );
			}
			return eoList;
		}
		
		public override System.Type ObjectType
		{
			get {return typeof( PatientOBCaseInfo ); }
		}
		
		public override System.Type ObjectTypeList
		{
			// The concrete list type that CreateEntityList builds, so the two must change
			// together.
			get { return typeof( EntityObjectList<PatientOBCaseInfo> ); }
		}

		/// <summary>
		/// WriteRelations looks this table up in the DataSet by the literal "PatientOBCaseInfo", so
		/// both names must stay the same.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "PatientOBCaseInfo"; 
			}
		}	
		
		/// <summary>
		/// Single key column; the factory's one-element key arrays depend on this count being one.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "PatientOBCaseInfoUid" };
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		
		/// <summary>
		/// The 52 table columns in schema order; WriteBasicSchema adds its DataColumns in this same
		/// order, and HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[] { "PatientOBCaseInfoUid", "PatientCaseUid", "DatLMP", "DatInitExam", "DatInitExamCurWk",
"DatInitExamCurDay", "DatInitUltraSound", "DatInitUltraSoundCurWk", "DatInitUltraSoundCurDay",
"InitEDDCalcTypeID", "InitDeterminedBy", "DatQuicking", "DatFundal", "DatLastUltraSound1", "DatLastUltraSound1CurWk",
"DatLastUltraSound1CurDay", "DatLastUltraSound2", "DatLastUltraSound2CurWk", "DatLastUltraSound2CurDay", "DatLastUltraSound3",
"DatLastUltraSound3CurWk", "DatLastUltraSound3CurDay", "FinalEDDCalcTypeID", "FinalDeterminedByInitial", "BloodTypeID",
"BloodAcceptable", "PartnerName", "PartnerTel", "FatherName", "FatherBloodTypeID",
"FatherTel", "ContactName1", "ContactTel1", "ContactName2", "ContactTel2",
"AnesthConsultPlanned", "CSectionScheduled", "CSectionInitial", "CSectionDate", "CSectionPhysician",
"CSectionAssistant", "SterilizationConsentDate", "SterilizationConsent", "Pediatrician", "PediatricianTel",
"PediatricianReferredBy", "HospitalDelivered", "Notes", "DatEDD", "Inactive",
"LastModifiedDate", "LastModifiedByUid" };
		
		public override string[] Columns
		{
			get { return columns; }	
		}
		
		/// <summary>
		/// Property names exposed on the entity; identical to columns name for name and in the same
		/// order, so each property maps to the column of the same name.
		/// </summary>
		private static readonly string[] attributes = new string[] {"PatientOBCaseInfoUid", "PatientCaseUid", "DatLMP", "DatInitExam", "DatInitExamCurWk",
"DatInitExamCurDay", "DatInitUltraSound", "DatInitUltraSoundCurWk", "DatInitUltraSoundCurDay",
"InitEDDCalcTypeID", "InitDeterminedBy", "DatQuicking", "DatFundal", "DatLastUltraSound1", "DatLastUltraSound1CurWk",
"DatLastUltraSound1CurDay", "DatLastUltraSound2", "DatLastUltraSound2CurWk", "DatLastUltraSound2CurDay", "DatLastUltraSound3",
"DatLastUltraSound3CurWk", "DatLastUltraSound3CurDay", "FinalEDDCalcTypeID", "FinalDeterminedByInitial", "BloodTypeID",
"BloodAcceptable", "PartnerName", "PartnerTel", "FatherName", "FatherBloodTypeID",
"FatherTel", "ContactName1", "ContactTel1", "ContactName2", "ContactTel2",
"AnesthConsultPlanned", "CSectionScheduled", "CSectionInitial", "CSectionDate", "CSectionPhysician",
"CSectionAssistant", "SterilizationConsentDate", "SterilizationConsent", "Pediatrician", "PediatricianTel",
"PediatricianReferredBy", "HospitalDelivered", "Notes", "DatEDD", "Inactive",
"LastModifiedDate", "LastModifiedByUid"};
		
		public override string[] Attributes
		{
			get { return attributes; }	
		}
		
		/// <summary>
		/// Relation names; each must also be a key in the table built by GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] { "PatientCase" };
		
		public override string[] Relations
		{
			get {return relations;}
		}	
		
		/// <summary>
		/// No unique indexes are declared, which matches GetUniqueIndexColumns returning null for
		/// any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] { };
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		
		/// <summary>
		/// Empty, in line with IsLargeProperty returning false for every name, including the TEXT
		/// property Notes.
		/// </summary>
		private static readonly string[] largeProperties = new string[] {  };
		public override string[] LargeProperties
		{
			get	{ return largeProperties; }
		}	
		
		/// <summary>
		/// One shared, initially empty dictionary for all instances; anything added through
		/// ExtendedProperties is seen by every map instance.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		
		/// <summary>
		/// ClassMaps and ClassMapColumn are both null, so no discriminator column is declared and
		/// ObjectType is the only type this table maps to.
		/// </summary>
		private static readonly IDictionary<Object, Type> classMaps = null;
		public override IDictionary<Object,Type> ClassMaps
		{
			get {return classMaps;}
		}
		
		public override string ClassMapColumn
		{
			get { return null; }
		}
		
		/// <summary>
		/// Built anew on each call: a Hashtable whose key "PatientCase" matches the relations array
		/// and holds a RelationInfo that joins PatientCase.PatientCaseUid to
		/// PatientOBCaseInfo.PatientCaseUid through this map's Factory.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			Hashtable relations = new Hashtable(1);
			
			RelationInfo relationPatientCase = new RelationInfo(this.Factory, typeof(PatientCase), typeof(PatientOBCaseInfo), 
				"PatientCaseUid", "PatientCaseUid");
			relations.Add("PatientCase", relationPatientCase);
			return relations;
		}
		
		/// <summary>
		/// Both view flags are false, so the map describes a table.
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}
		
		public override bool IsUDFView
		{
			get { return false; }
		}

	
		/// <summary>
		/// All three Custom*Command flags are false, so no custom insert, update or delete command
		/// is declared for this table.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}	
		public override bool CustomInsertCommand
        {
			get
			{
				return false;
			}
		}
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

	
		public override string DatabaseSuffix
		{
			get
			{
				return ""; 
			}
		}	
		
		/// <summary>
		/// A new initializer is returned on every call; it goes with the Guid key column declared
		/// in WriteBasicSchema.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Builds the in-memory DataTable with columns in the same order as the columns array.
		/// dataColumn is reassigned by each Add, so every AllowDBNull = true applies to the column
		/// added just before it, even when it sits on the next line.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table)
		{
			 // Unique is set here and the same column becomes the PrimaryKey at the end, so a
			 // duplicate key Guid in the table raises a ConstraintException while constraints are
			 // enforced.
			 DataColumn dataColumn = table.Columns.Add( "PatientOBCaseInfoUid", typeof(System.Guid));
			 dataColumn.Unique = true;  
			 
			 // The AllowDBNull at the start of the next line belongs to DatLMP, the last column
			 // added on this line, not to PatientCaseUid.
			 dataColumn = table.Columns.Add( "PatientCaseUid", typeof(System.Guid));  dataColumn = table.Columns.Add( "DatLMP", typeof(System.DateTime));  
			dataColumn.AllowDBNull = true;   dataColumn = table.Columns.Add( "DatInitExam", typeof(System.DateTime));  dataColumn.AllowDBNull = true;   
			dataColumn = table.Columns.Add( "DatInitExamCurWk", typeof(short));  dataColumn.AllowDBNull = true;   dataColumn = table.Columns.Add( "DatInitExamCurDay", typeof(short));  dataColumn.AllowDBNull = true;   
			dataColumn = table.Columns.Add( "DatInitUltraSound", typeof(System.DateTime));  dataColumn.AllowDBNull = true;   dataColumn = table.Columns.Add( "DatInitUltraSoundCurWk", typeof(short));  dataColumn.AllowDBNull = true;   
			dataColumn = table.Columns.Add( "DatInitUltraSoundCurDay", typeof(short));  dataColumn.AllowDBNull = true;   dataColumn = table.Columns.Add( "InitEDDCalcTypeID", typeof(short));  
			dataColumn.AllowDBNull = true;   dataColumn = table.Columns.Add( "InitDeterminedBy", typeof(string));  dataColumn.AllowDBNull = true;   
			// Properties that GetPropertyType reports as NeoDate are stored here as
			// System.DateTime columns, and the two TINYINT properties are stored as short.
			dataColumn = table.Columns.Add( "DatQuicking", typeof(System.DateTime));  dataColumn.AllowDBNull = true;   dataColumn = table.Columns.Add( "DatFundal", typeof(System.DateTime));  
			dataColumn.AllowDBNull = true;   dataColumn = table.Columns.Add( "DatLastUltraSound1", typeof(System.DateTime));  dataColumn.AllowDBNull = true;   
			dataColumn = table.Columns.Add( "DatLastUltraSound1CurWk", typeof(short));  dataColumn.AllowDBNull = true;   dataColumn = table.Columns.Add( "DatLastUltraSound1CurDay", typeof(short));  
			dataColumn.AllowDBNull = true;   dataColumn = table.Columns.Add( "DatLastUltraSound2", typeof(System.DateTime));  dataColumn.AllowDBNull = true;   
			dataColumn = table.Columns.Add( "DatLastUltraSound2CurWk", typeof(short));  dataColumn.AllowDBNull = true;   dataColumn = table.Columns.Add( "DatLastUltraSound2CurDay", typeof(short));  
			dataColumn.AllowDBNull = true;   dataColumn = table.Columns.Add( "DatLastUltraSound3", typeof(System.DateTime));  dataColumn.AllowDBNull = true;   
			dataColumn = table.Columns.Add( "DatLastUltraSound3CurWk", typeof(short));  dataColumn.AllowDBNull = true;   dataColumn = table.Columns.Add( "DatLastUltraSound3CurDay", typeof(short));  
			dataColumn.AllowDBNull = true;   dataColumn = table.Columns.Add( "FinalEDDCalcTypeID", typeof(short));  dataColumn.AllowDBNull = true;   
			dataColumn = table.Columns.Add( "FinalDeterminedByInitial", typeof(string));  dataColumn.AllowDBNull = true;   dataColumn = table.Columns.Add( "BloodTypeID", typeof(short));  
			dataColumn.AllowDBNull = true;   dataColumn = table.Columns.Add( "BloodAcceptable", typeof(short));  dataColumn.AllowDBNull = true;   
			dataColumn = table.Columns.Add( "PartnerName", typeof(string));  dataColumn.AllowDBNull = true;   dataColumn = table.Columns.Add( "PartnerTel", typeof(string));  
			dataColumn.AllowDBNull = true;   dataColumn = table.Columns.Add( "FatherName", typeof(string));  dataColumn.AllowDBNull = true;   
			dataColumn = table.Columns.Add( "FatherBloodTypeID", typeof(short));  dataColumn.AllowDBNull = true;   dataColumn = table.Columns.Add( "FatherTel", typeof(string));  
			dataColumn.AllowDBNull = true;   dataColumn = table.Columns.Add( "ContactName1", typeof(string));  dataColumn.AllowDBNull = true;   
			dataColumn = table.Columns.Add( "ContactTel1", typeof(string));  dataColumn.AllowDBNull = true;   dataColumn = table.Columns.Add( "ContactName2", typeof(string));  
			dataColumn.AllowDBNull = true;   dataColumn = table.Columns.Add( "ContactTel2", typeof(string));  dataColumn.AllowDBNull = true;   
			dataColumn = table.Columns.Add( "AnesthConsultPlanned", typeof(short));  dataColumn.AllowDBNull = true;   dataColumn = table.Columns.Add( "CSectionScheduled", typeof(short));  
			dataColumn.AllowDBNull = true;   dataColumn = table.Columns.Add( "CSectionInitial", typeof(string));  dataColumn.AllowDBNull = true;   
			dataColumn = table.Columns.Add( "CSectionDate", typeof(System.DateTime));  dataColumn.AllowDBNull = true;   dataColumn = table.Columns.Add( "CSectionPhysician", typeof(string));  
			dataColumn.AllowDBNull = true;   dataColumn = table.Columns.Add( "CSectionAssistant", typeof(string));  dataColumn.AllowDBNull = true;   
			dataColumn = table.Columns.Add( "SterilizationConsentDate", typeof(System.DateTime));  dataColumn.AllowDBNull = true;   dataColumn = table.Columns.Add( "SterilizationConsent", typeof(string));  
			dataColumn.AllowDBNull = true;   dataColumn = table.Columns.Add( "Pediatrician", typeof(string));  dataColumn.AllowDBNull = true;   
			dataColumn = table.Columns.Add( "PediatricianTel", typeof(string));  dataColumn.AllowDBNull = true;   dataColumn = table.Columns.Add( "PediatricianReferredBy", typeof(string));  
			dataColumn.AllowDBNull = true;   dataColumn = table.Columns.Add( "HospitalDelivered", typeof(string));   dataColumn = table.Columns.Add( "Notes", typeof(string));  
			dataColumn.AllowDBNull = true;   dataColumn = table.Columns.Add( "DatEDD", typeof(System.DateTime));  dataColumn.AllowDBNull = true;   
			dataColumn = table.Columns.Add( "Inactive", typeof(bool));  dataColumn = table.Columns.Add( "LastModifiedDate", typeof(System.DateTime));  
			dataColumn = table.Columns.Add( "LastModifiedByUid", typeof(System.Guid));  dataColumn.AllowDBNull = true; 
			// Set last, after every column exists; this makes PatientOBCaseInfoUid the key that
			// DataTable.Rows.Find uses.
			table.PrimaryKey = new DataColumn[] { table.Columns[ "PatientOBCaseInfoUid"] };
		}
		
		/// <summary>
		/// Adds the foreign-key link to PatientCase once per DataSet, and only if a PatientCase
		/// table is already in it; otherwise the method does nothing. table.DataSet must be
		/// non-null here, or the first access throws NullReferenceException.
		/// </summary>
		protected override void WriteRelations( DataTable table)
		{
			// Relation names follow the Parent*Child.Column pattern; checking for the name first
			// avoids the DuplicateNameException that Relations.Add throws when the same name is
			// added a second time.
			if( table.DataSet.Relations["PatientCase*PatientOBCaseInfo.PatientCaseUid"] == null && table.DataSet.Tables.Contains( "PatientCase") )
			{
				// The child column is fetched by table name from the DataSet, not from table, so
				// table must be registered there under "PatientOBCaseInfo".
				DataRelation dataRelation = table.DataSet.Relations.Add( "PatientCase*PatientOBCaseInfo.PatientCaseUid",
					table.DataSet.Tables["PatientCase"].Columns["PatientCaseUid"],
					table.DataSet.Tables["PatientOBCaseInfo"].Columns["PatientCaseUid"]);
						
				// Rule.None on both rules: changing or deleting a PatientCase row leaves its
				// PatientOBCaseInfo rows as they are, instead of the Cascade that a
				// ForeignKeyConstraint uses by default.
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;				
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;									
			}
		}

		/// <summary>
		/// A linear, case-sensitive scan of columns: "PatientCaseUid" returns true,
		/// "patientcaseuid" returns false, and a null propName matches nothing and returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach( string element in columns )
			{
				if( element == propName )
				{
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Five properties are required: the key, the PatientCase link, HospitalDelivered, Inactive
		/// and LastModifiedDate. Any other name, including an unknown or null one, falls to the
		/// default and counts as optional.
		/// </summary>
		public override bool IsRequired( string propName)
		{
			switch( propName )
			{
				case "PatientOBCaseInfoUid": return true; 
				 				case "PatientCaseUid": return true; 
				 				case "HospitalDelivered": return true; 
				 				case "Inactive": return true; 
				 				case "LastModifiedDate": return true; 
				 				default: return false;
			}
		}
		
		/// <summary>
		/// No property is hidden; the switch has only a default branch.
		/// </summary>
		public override bool IsHidden( string propName)
		{
			switch( propName )
			{
				default: return false;
			}
		}

		
		/// <summary>
		/// No property is large, in line with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty( string propName)
		{
			switch( propName )
			{
				default: return false;
			}
		}

		
		/// <summary>
		/// Maximum string lengths for the VARCHAR properties, for example PartnerName 35,
		/// PartnerTel 20 and HospitalDelivered 50; -1 is returned for every other name, including
		/// non-string properties and the TEXT property Notes.
		/// </summary>
		public override int GetPropertyMaxSize( string propName)
		{
			switch( propName )
			{
				case "InitDeterminedBy": return 10; 
				 				case "FinalDeterminedByInitial": return 10; 
				 				case "PartnerName": return 35; 
				 				case "PartnerTel": return 20; 
				 				case "FatherName": return 35; 
				 				case "FatherTel": return 20; 
				 				case "ContactName1": return 35; 
				 				case "ContactTel1": return 20; 
				 				case "ContactName2": return 35; 
				 				case "ContactTel2": return 20; 
				 				case "CSectionInitial": return 10; 
				 				case "CSectionPhysician": return 35; 
				 				case "CSectionAssistant": return 35; 
				 				case "SterilizationConsent": return 35; 
				 				case "Pediatrician": return 35; 
				 				case "PediatricianTel": return 20; 
				 				case "PediatricianReferredBy": return 35; 
				 				case "HospitalDelivered": return 50; 
				 				default: return -1;
			}
		}

		/// <summary>
		/// No property declares a scale; every name yields -1.
		/// </summary>
		public override int GetPropertyScale( string propName)
		{
			switch( propName )
			{
				default: return -1;
			}
		}
		
		/// <summary>
		/// Digit precision for the integer properties: 5 for the SMALLINT ones and 3 for the two
		/// TINYINT ones, DatLastUltraSound3CurWk and DatLastUltraSound3CurDay; -1 for dates,
		/// strings, Guids and unknown names.
		/// </summary>
		public override int GetPropertyPrecision( string propName)
		{
			switch( propName )
			{
				case "DatInitExamCurWk": return 5; 
				 				case "DatInitExamCurDay": return 5; 
				 				case "DatInitUltraSoundCurWk": return 5; 
				 				case "DatInitUltraSoundCurDay": return 5; 
				 				case "InitEDDCalcTypeID": return 5; 
				 				case "DatLastUltraSound1CurWk": return 5; 
				 				case "DatLastUltraSound1CurDay": return 5; 
				 				case "DatLastUltraSound2CurWk": return 5; 
				 				case "DatLastUltraSound2CurDay": return 5; 
				 				case "DatLastUltraSound3CurWk": return 3; 
				 				case "DatLastUltraSound3CurDay": return 3; 
				 				case "FinalEDDCalcTypeID": return 5; 
				 				case "BloodTypeID": return 5; 
				 				case "BloodAcceptable": return 5; 
				 				case "FatherBloodTypeID": return 5; 
				 				case "AnesthConsultPlanned": return 5; 
				 				case "CSectionScheduled": return 5; 
				 				default: return -1;
			}
		}
		
		/// <summary>
		/// Every property, listed or not, yields DateTimeBehavior.None; the two explicit cases are
		/// the DATETIME properties and return the same value as the default.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName)
		{
			switch( propName )
			{
				case "DatInitUltraSound": return Neo.Core.DateTimeBehavior.None; 
				 				case "LastModifiedDate": return Neo.Core.DateTimeBehavior.None; 
				 				default: return DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// SQL type name for each of the 52 properties. Unlike GetPropertyType, an unknown name
		/// throws ApplicationException with the name in the message instead of falling back to the
		/// base.
		/// </summary>
		public override string GetPropertyTypeName( string propName)
		{
			switch( propName )
			{
				case "PatientOBCaseInfoUid": return "UNIQUEIDENTIFIER"; 
				 				case "PatientCaseUid": return "UNIQUEIDENTIFIER"; 
				 				case "DatLMP": return "DATE"; 
				 				case "DatInitExam": return "DATE"; 
				 				case "DatInitExamCurWk": return "SMALLINT"; 
				 				case "DatInitExamCurDay": return "SMALLINT"; 
				 				case "DatInitUltraSound": return "DATETIME"; 
				 				case "DatInitUltraSoundCurWk": return "SMALLINT"; 
				 				case "DatInitUltraSoundCurDay": return "SMALLINT"; 
				 				case "InitEDDCalcTypeID": return "SMALLINT"; 
				 				case "InitDeterminedBy": return "VARCHAR"; 
				 				case "DatQuicking": return "DATE"; 
				 				case "DatFundal": return "DATE"; 
				 				case "DatLastUltraSound1": return "DATE"; 
				 				case "DatLastUltraSound1CurWk": return "SMALLINT"; 
				 				case "DatLastUltraSound1CurDay": return "SMALLINT"; 
				 				case "DatLastUltraSound2": return "DATE"; 
				 				case "DatLastUltraSound2CurWk": return "SMALLINT"; 
				 				case "DatLastUltraSound2CurDay": return "SMALLINT"; 
				 				case "DatLastUltraSound3": return "DATE"; 
				 				case "DatLastUltraSound3CurWk": return "TINYINT"; 
				 				case "DatLastUltraSound3CurDay": return "TINYINT"; 
				 				case "FinalEDDCalcTypeID": return "SMALLINT"; 
				 				case "FinalDeterminedByInitial": return "VARCHAR"; 
				 				case "BloodTypeID": return "SMALLINT"; 
				 				case "BloodAcceptable": return "SMALLINT"; 
				 				case "PartnerName": return "VARCHAR"; 
				 				case "PartnerTel": return "VARCHAR"; 
				 				case "FatherName": return "VARCHAR"; 
				 				case "FatherBloodTypeID": return "SMALLINT"; 
				 				case "FatherTel": return "VARCHAR"; 
				 				case "ContactName1": return "VARCHAR"; 
				 				case "ContactTel1": return "VARCHAR"; 
				 				case "ContactName2": return "VARCHAR"; 
				 				case "ContactTel2": return "VARCHAR"; 
				 				case "AnesthConsultPlanned": return "SMALLINT"; 
				 				case "CSectionScheduled": return "SMALLINT"; 
				 				case "CSectionInitial": return "VARCHAR"; 
				 				case "CSectionDate": return "DATE"; 
				 				case "CSectionPhysician": return "VARCHAR"; 
				 				case "CSectionAssistant": return "VARCHAR"; 
				 				case "SterilizationConsentDate": return "DATE"; 
				 				case "SterilizationConsent": return "VARCHAR"; 
				 				case "Pediatrician": return "VARCHAR"; 
				 				case "PediatricianTel": return "VARCHAR"; 
				 				case "PediatricianReferredBy": return "VARCHAR"; 
				 				case "HospitalDelivered": return "VARCHAR"; 
				 				case "Notes": return "TEXT"; 
				 				case "DatEDD": return "DATE"; 
				 				case "Inactive": return "BIT"; 
				 				case "LastModifiedDate": return "DATETIME"; 
				 				case "LastModifiedByUid": return "UNIQUEIDENTIFIER"; 
				 				default: throw new ApplicationException( "Unable to find property " + propName );
			}
		}
		
		/// <summary>
		/// CLR type of each property: DATE maps to Neo.Core.NeoDate, the DATETIME properties
		/// DatInitUltraSound and LastModifiedDate map to System.DateTime, SMALLINT and TINYINT to
		/// short, BIT to bool and UNIQUEIDENTIFIER to Guid. Unknown names go to the base
		/// implementation.
		/// </summary>
		public override System.Type GetPropertyType( string propName)
		{
			switch( propName )
			{
				case "PatientOBCaseInfoUid": return typeof(System.Guid); 
				 				case "PatientCaseUid": return typeof(System.Guid); 
				 				case "DatLMP": return typeof(Neo.Core.NeoDate); 
				 				case "DatInitExam": return typeof(Neo.Core.NeoDate); 
				 				case "DatInitExamCurWk": return typeof(short); 
				 				case "DatInitExamCurDay": return typeof(short); 
				 				case "DatInitUltraSound": return typeof(System.DateTime); 
				 				case "DatInitUltraSoundCurWk": return typeof(short); 
				 				case "DatInitUltraSoundCurDay": return typeof(short); 
				 				case "InitEDDCalcTypeID": return typeof(short); 
				 				case "InitDeterminedBy": return typeof(string); 
				 				case "DatQuicking": return typeof(Neo.Core.NeoDate); 
				 				case "DatFundal": return typeof(Neo.Core.NeoDate); 
				 				case "DatLastUltraSound1": return typeof(Neo.Core.NeoDate); 
				 				case "DatLastUltraSound1CurWk": return typeof(short); 
				 				case "DatLastUltraSound1CurDay": return typeof(short); 
				 				case "DatLastUltraSound2": return typeof(Neo.Core.NeoDate); 
				 				case "DatLastUltraSound2CurWk": return typeof(short); 
				 				case "DatLastUltraSound2CurDay": return typeof(short); 
				 				case "DatLastUltraSound3": return typeof(Neo.Core.NeoDate); 
				 				case "DatLastUltraSound3CurWk": return typeof(short); 
				 				case "DatLastUltraSound3CurDay": return typeof(short); 
				 				case "FinalEDDCalcTypeID": return typeof(short); 
				 				case "FinalDeterminedByInitial": return typeof(string); 
				 				case "BloodTypeID": return typeof(short); 
				 				case "BloodAcceptable": return typeof(short); 
				 				case "PartnerName": return typeof(string); 
				 				case "PartnerTel": return typeof(string); 
				 				case "FatherName": return typeof(string); 
				 				case "FatherBloodTypeID": return typeof(short); 
				 				case "FatherTel": return typeof(string); 
				 				case "ContactName1": return typeof(string); 
				 				case "ContactTel1": return typeof(string); 
				 				case "ContactName2": return typeof(string); 
				 				case "ContactTel2": return typeof(string); 
				 				case "AnesthConsultPlanned": return typeof(short); 
				 				case "CSectionScheduled": return typeof(short); 
				 				case "CSectionInitial": return typeof(string); 
				 				case "CSectionDate": return typeof(Neo.Core.NeoDate); 
				 				case "CSectionPhysician": return typeof(string); 
				 				case "CSectionAssistant": return typeof(string); 
				 				case "SterilizationConsentDate": return typeof(Neo.Core.NeoDate); 
				 				case "SterilizationConsent": return typeof(string); 
				 				case "Pediatrician": return typeof(string); 
				 				case "PediatricianTel": return typeof(string); 
				 				case "PediatricianReferredBy": return typeof(string); 
				 				case "HospitalDelivered": return typeof(string); 
				 				case "Notes": return typeof(string); 
				 				case "DatEDD": return typeof(Neo.Core.NeoDate); 
				 				case "Inactive": return typeof(bool); 
				 				case "LastModifiedDate": return typeof(System.DateTime); 
				 				case "LastModifiedByUid": return typeof(System.Guid); 
				 				default: return base.GetPropertyType( propName);
			}
		}
		
		/// <summary>
		/// Only PatientCaseUid carries a relation, built anew on each call with the same types and
		/// columns as the GetRelationInfos entry; every other name, including the key, returns
		/// null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo( string propName)
		{
			switch( propName )
			{
				case "PatientCaseUid": return new Neo.Core.Util.RelationInfo(this.Factory,  typeof(PatientCase), typeof( PatientOBCaseInfo ), "PatientCaseUid", "PatientCaseUid");
				default: return null;
			}
		}
		
		public override string GetXmlPropertyRootName( string propName)
		{
			switch( propName )
			{
				default: throw new ApplicationException( "Unable to find property " + propName );
			}
		}
	}
}
