/*
 * Describes the VisitComplexity entity to an object-persistence framework and maps it onto a table
 * of the same name, keyed by a single Guid column, VisitUid. VisitComplexityMap holds the schema
 * metadata: parallel name arrays, per-property SQL type names, CLR types, precision and size
 * limits, and the set of required properties. It also writes that schema onto an ADO.NET DataTable
 * and links it to the Visit table over VisitUid, with cascading delete. VisitComplexityFactory and
 * VisitComplexityRelation wrap untyped base calls so that callers get VisitComplexity objects and
 * typed lists back.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{

	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
    using System.Diagnostics.CodeAnalysis;

    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    #region BusinessRelations
    
#pragma warning restore 1591
/// <summary>
/// The base class for generated object relations.
/// </summary>
    [ExcludeFromCodeCoverage]
 
public class VisitComplexityRelation : Neo.Framework.ObjectRelationBase<VisitComplexity>
{
	/// <summary>
	/// Passes the owning entity and the relation name straight to the base; no state is kept here.
	/// </summary>
	public VisitComplexityRelation( IEntityObject eo, string aRelation  ) : base( eo, aRelation )
	{
	}

	/// <summary>
	/// Same as the two-argument constructor, but also hands the base explicit update and delete
	/// rules for the relation.
	/// </summary>
	public VisitComplexityRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule  ) : base( eo, aRelation, updateRule, deleteRule )
	{
	}

	/// <summary>
	/// Builds a new empty typed list through the context's EntityMapFactory, then has the base copy
	/// the relation's members into it and mark it read-only, so each call returns a separate list.
	/// </summary>
	public IEntityObjectList<VisitComplexity> GetReadOnlyList()
	{
		IEntityObjectList<VisitComplexity> list = ObjectContext.EntityMapFactory.CreateEntityList<VisitComplexity>();
		this.CopyToListAndMakeReadOnly(list);
		return list;
	}

	/// <summary>
	/// Creates a fresh typed list and lets the base fill it and sort it by one property name in the
	/// given direction.
	/// </summary>
	public IEntityObjectList<VisitComplexity> GetSortedList( string propName, SortDirection dir )
	{
		IEntityObjectList<VisitComplexity> list = ObjectContext.EntityMapFactory.CreateEntityList<VisitComplexity>();
		this.CopyToListAndSort(list, propName, dir);
		return list;
	}

	/// <summary>
	/// Like the single-name overload, but sorts on several property names, all in the same
	/// direction dir.
	/// </summary>
	public IEntityObjectList<VisitComplexity> GetSortedList( string[] propertyNames, SortDirection dir )
	{
		IEntityObjectList<VisitComplexity> list = ObjectContext.EntityMapFactory.CreateEntityList<VisitComplexity>();
		this.CopyToListAndSort(list, propertyNames, dir);
		return list;
	}

	/// <summary>
	/// Order comes entirely from the supplied comparer; the list is built the same way as in the
	/// other overloads.
	/// </summary>
	public IEntityObjectList<VisitComplexity> GetSortedList( IComparer comparer )
	{
		IEntityObjectList<VisitComplexity> list = ObjectContext.EntityMapFactory.CreateEntityList<VisitComplexity>();
		this.CopyToListAndSort(list, comparer);
		return list;
	}

	/// <summary>
	/// Passes the format and parameters to the base Find and casts the result; the explicit cast
	/// throws InvalidCastException if the base returns a list of another type.
	/// </summary>
	public IEntityObjectList<VisitComplexity> Find( string qualifierFormat, params object[] parameters )
	{
		return (IEntityObjectList<VisitComplexity>) base.Find( qualifierFormat, parameters );
	}
}


#pragma warning restore 1591
/// <summary>
/// The factory to create VisitComplexity entity and primary key.
/// </summary>
    [ExcludeFromCodeCoverage]
 
public class VisitComplexityFactory : ObjectFactoryTable<VisitComplexity>
{
	/// <summary>
	/// Binds the factory to the ObjectContext that every lookup below runs against.
	/// </summary>
	public VisitComplexityFactory(ObjectContext context) : base(context)
	{
	}

	/// <summary>
	/// Create and initialize a VisitComplexity with the specified primary key.
	/// </summary>
	public VisitComplexity CreateObject( System.Guid pkvalue )
	{
		// The base API takes key values as an object array; this table's key is the single
		// VisitUid column, so the array has exactly one element.
		return base.CreateObject( new object[] { pkvalue   } );
	}

	/// <summary>
	/// Re-load the VisitComplexity from the database or from the cache.
	/// </summary>
	public VisitComplexity ReplaceObject( System.Guid arg0 )
	{
		// Delegates to the base ReloadObject with the same one-element key array used by
		// CreateObject and FindObject.
		return base.ReloadObject(new object[]{arg0});
	}


	/// <summary>
	/// Find the object based entirely on primary keys.
	/// NOTE: Compound primary keys will be in the same order as ObjectMap.PrimaryKeyPropertyNames.
	/// </summary>
	/// <returns>An object, or null if not found.</returns>
	public VisitComplexity FindObject( System.Guid arg0 )
	{
		return base.FindObject( new object[] { arg0 } );
	}

	/// <summary>
	/// Find all the objects that meet the criteria of the Qualifier.
	/// </summary>
	/// <returns>A list containing all the objects.</returns>
	public IEntityObjectList<VisitComplexity> Find( Qualifier q )
	{
		// Typed pass-through: the base already returns a VisitComplexity list, so no cast is
		// needed.
		return base.Find( q );
	}

	/// <summary>
	/// Find all the objects using a filtering format string.
	/// </summary>
	public IEntityObjectList<VisitComplexity> Find( string qualifierFormat, params object[] parameters )
	{
		// Turns the format string and its parameters into a Qualifier first, so this overload ends
		// on the same base query path as Find(Qualifier).
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		return base.Find( q );
	}

	/// <summary>
	/// Find all the objects using a stored procedure.
	/// </summary>
	public IEntityObjectList<VisitComplexity> FetchEntityList( string sSPName, params object[] args )
	{
		// Runs the named stored procedure with args in order and casts the untyped result to the
		// typed list.
		return (IEntityObjectList<VisitComplexity>) base.FindStoredProcedure( sSPName, args );
	}

	public IEntityObjectList<VisitComplexity> FindAllObjects()
	{
		// No qualifier is applied, so the result holds every VisitComplexity the base can find.
		return (IEntityObjectList<VisitComplexity>) base.FindAllObjects();
	}

	/// <summary>
	/// ReplaceEntityList using a stored procedure.
	/// </summary>
	public IEntityObjectList<VisitComplexity> ReplaceEntityList( string sSPName, params object[] args )
	{
		// Unlike the other finders, this goes through the context rather than the factory base,
		// passing the stored procedure name and arguments unchanged.
		return (IEntityObjectList<VisitComplexity>) base.Context.ReplaceEntityList( sSPName, args );
	}

	/// <summary>
	/// Find all the objects using a filtering format string, with a limit on the number of objects.
	/// </summary>
	public IEntityObjectList<VisitComplexity> FindWithLimit( int limit, string qualifierFormat, params object[] parameters )
	{
		// Builds the Qualifier exactly as Find(string, params) does, then asks the base for at
		// most limit matches.
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		return (IEntityObjectList<VisitComplexity>) base.FindWithLimit( limit, q );
	}
}


#pragma warning restore 1591
/// <summary>
/// The map class to support VisitComplexity entity.
/// </summary>
    [ExcludeFromCodeCoverage]
 
public class VisitComplexityMap : EntityMap
{
	/// <summary>
	/// Always returns a new typed list; a null input yields an empty list rather than null, and a
	/// non-null input is appended through the EntityObjectCollection AddRange.
	/// </summary>
	public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
	{
		EntityObjectList<VisitComplexity> eoList = new EntityObjectList<VisitComplexity>();

		if( list != null )
			((EntityObjectCollection<VisitComplexity>)eoList).AddRange(list);

		return eoList;
	}

	/// <summary>
	/// The CLR type the framework creates for rows of this map.
	/// </summary>
	public override Type ObjectType
	{		get		{ return typeof(VisitComplexity);	}
	}

	/// <summary>
	/// The list type matching the list CreateEntityList builds.
	/// </summary>
	public override Type ObjectTypeList
	{		get		{ return typeof(EntityObjectList<VisitComplexity>);	}
	}

	/// <summary>
	/// WriteRelations looks this table up by the same literal name, so the two must stay equal.
	/// </summary>
	public override string TableName
	{		get		{ return "VisitComplexity";		}
	}

	/// <summary>
	/// Returns the same static array on every call; it holds one name, VisitUid.
	/// </summary>
	public override String [] PrimaryKeyColumns
	{		get		{ return pkcolumns;		}
	}

	public override String [] Columns
	{		get		{ return columns;		}
	}

	public override String [] Attributes
	{		get		{ return attributes;		}
	}

	public override String [] Relations
	{		get		{ return relations;		}
	}

	public override String [] LargeProperties
	{		get		{ return largeProperties;		}
	}


	/// <summary>
	/// One key column; it must agree with the DataTable primary key set in WriteBasicSchema and
	/// with the one-element key arrays the factory builds.
	/// </summary>
	static readonly private string [] pkcolumns = 
	{
		"VisitUid",
	};

	/// <summary>
	/// Persisted column names; HasColumn searches this array, and every name here also has a case
	/// in GetPropertyTypeName and GetPropertyType.
	/// </summary>
	static readonly private string [] columns = 
	{
		"VisitUid",
		"InsuranceChanged",
		"AddressChanged",
		"OtherInfo",
		"PmhReviewed",
		"FhReviewed",
		"ShReviewed",
		"PlaceCode",
		"VisitTypeID",
		"CategoryTypeID",
		"TypeOfService",
		"LevelOfCare",
		"CalculatedLevelOfService",
		"BasedOnTypeID",
		"FaceToFaceTime",
		"CounselingTime",
		"PlaceOfServiceDetail",
		"CounselingDescription",
		"ConfirmTimeLevel",
		"DocumentMdmDx1",
		"DocumentMdmDx2",
		"DocumentMdmDx3",
		"DocumentMdmDx4",
		"DocumentMdmDx5",
		"DocumentMdmData1",
		"DocumentMdmData2",
		"DocumentMdmData3",
		"DocumentMdmData4",
		"DocumentMdmData5",
		"DocumentMdmData6",
		"DocumentMdmData7",
		"DocumentMdmRisk",
		"DocumentMdmSelect",
		"DocumentMdmBasedOn",
		"DocumenConfirmLevel",
		"DocumentMdmPeComprehensive",
		"HpiCount",
		"MedicalChecked",
		"InfectionChecked",
		"SurgeryChecked",
		"FamilyChecked",
		"GeneticChecked",
		"SocialChecked",
		"MedicationChecked",
		"FoodAllergyChecked",
		"DrugAllergyChecked",
		"EnvtAllergyChecked",
		"ImmunizationChecked",
		"SpecialtyQAChecked",
		"MenstrualChecked",
		"PregnancyChecked",
		"ProblemDiagnosisChecked",
		"VitalsChecked",
		"TransitionOfCare",
		"HistoryManualLevel",
		"PEManualLevel",
		"LastModifiedByUid",
		"LastModifiedDate",
		"CustomHistoryChecked",
		"IsNewNote",
		"CounselingDescriptionHTML",
	};

	/// <summary>
	/// Property names, identical to the column names and in the same order, so each property maps
	/// onto the column of the same name.
	/// </summary>
	static readonly private string [] attributes = 
	{
		"VisitUid",
		"InsuranceChanged",
		"AddressChanged",
		"OtherInfo",
		"PmhReviewed",
		"FhReviewed",
		"ShReviewed",
		"PlaceCode",
		"VisitTypeID",
		"CategoryTypeID",
		"TypeOfService",
		"LevelOfCare",
		"CalculatedLevelOfService",
		"BasedOnTypeID",
		"FaceToFaceTime",
		"CounselingTime",
		"PlaceOfServiceDetail",
		"CounselingDescription",
		"ConfirmTimeLevel",
		"DocumentMdmDx1",
		"DocumentMdmDx2",
		"DocumentMdmDx3",
		"DocumentMdmDx4",
		"DocumentMdmDx5",
		"DocumentMdmData1",
		"DocumentMdmData2",
		"DocumentMdmData3",
		"DocumentMdmData4",
		"DocumentMdmData5",
		"DocumentMdmData6",
		"DocumentMdmData7",
		"DocumentMdmRisk",
		"DocumentMdmSelect",
		"DocumentMdmBasedOn",
		"DocumenConfirmLevel",
		"DocumentMdmPeComprehensive",
		"HpiCount",
		"MedicalChecked",
		"InfectionChecked",
		"SurgeryChecked",
		"FamilyChecked",
		"GeneticChecked",
		"SocialChecked",
		"MedicationChecked",
		"FoodAllergyChecked",
		"DrugAllergyChecked",
		"EnvtAllergyChecked",
		"ImmunizationChecked",
		"SpecialtyQAChecked",
		"MenstrualChecked",
		"PregnancyChecked",
		"ProblemDiagnosisChecked",
		"VitalsChecked",
		"TransitionOfCare",
		"HistoryManualLevel",
		"PEManualLevel",
		"LastModifiedByUid",
		"LastModifiedDate",
		"CustomHistoryChecked",
		"IsNewNote",
		"CounselingDescriptionHTML",
	};

	/// <summary>
	/// The single relation name, matching the key added in GetRelationInfos.
	/// </summary>
	static readonly private string [] relations = 
	{
		"Visit",
	};

	/// <summary>
	/// Empty, so UniqueIndexes reports no unique indexes; GetUniqueIndexColumns returns null for
	/// any name regardless.
	/// </summary>
	static readonly private string[] uniqueindexes = 
	{
	};

	/// <summary>
	/// Empty, in line with IsLargeProperty returning false for every property.
	/// </summary>
	static readonly private string [] largeProperties = 
	{
	};

	/// <summary>
	/// Returns the static classMaps field, which is null, so this map declares no subclass
	/// mappings; ClassMapColumn is null as well.
	/// </summary>
	public override System.Collections.Generic.IDictionary<object,Type> ClassMaps
	{
		get
		{
			return classMaps;
		}
	}

	/// <summary>
	/// Static, so one empty StringDictionary is shared by every instance of this map; nothing in
	/// this class adds entries.
	/// </summary>
	static readonly private System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
	/// <summary>
	/// Left null; ClassMaps hands it out unchanged.
	/// </summary>
	static readonly private System.Collections.Generic.IDictionary<object, Type> classMaps = null;

	public override System.Collections.Specialized.StringDictionary ExtendedProperties
	{
		get
		{
			return extendedProperties;
		}
	}
	
	
	/// <summary>
	/// This map describes a table, not a view.
	/// </summary>
	public override bool IsView
	{
		get 
		{ 
			return false; 
		}
	}

	/// <summary>
	/// Also false, so this map is not treated as a function-backed view either.
	/// </summary>
	public override bool IsUDFView
	{
		get 
		{ 
			return false; 
		}
	}
	
	/// <summary>
	/// This and the insert and delete flags below all return false.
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
	/// Null, matching the null classMaps: there is no column that selects a subclass.
	/// </summary>
	public override string ClassMapColumn
	{
		get
		{
			return null;
		}
	}

	public override string [] UniqueIndexes
	{		get		{ return uniqueindexes;		}
	}

	/// <summary>
	/// No unique indexes exist, so every name yields null rather than an empty array.
	/// </summary>
	public override string [] GetUniqueIndexColumns( string uniqueIndex )
	{
		return null;
	}


	// --- Begin relationship methods 

	protected override IDictionary GetRelationInfos()
	{
		// Capacity 1 because exactly one relation is registered; a new Hashtable is built on each
		// call, so the single Add cannot collide with an earlier one.
		IDictionary dict = new Hashtable(1);
		// Relates VisitComplexity to Visit by VisitUid on both sides, with no rule on update and
		// cascade on delete; WriteRelations applies the same two rules to the DataRelation.
		dict.Add( "Visit", new RelationInfo( Factory, typeof(VisitComplexity), typeof(Visit), 
			"VisitUid", "VisitUid", Rule.None, Rule.Cascade ));
		return dict;
	}
	
	// --- End relationship methods 

	public override IPkInitializer GetPkInitializer()
	{
		// A new initializer is returned on each call for this map's Guid key; CreateObject(Guid)
		// lets a caller supply the key explicitly instead.
		return new NewGuidPkInitializer();
	}

	// --- Begin schema for local tables 

	protected override void WriteBasicSchema(DataTable table)
	{

		// One variable is reused for every column so that the flags below apply to the column just
		// added; the required columns from IsRequired are exactly the ones left without
		// AllowDBNull = true.
		DataColumn dc;

		// VisitUid is marked unique here and becomes the table's sole primary key column after all
		// columns are added.
		dc = table.Columns.Add( "VisitUid", typeof(System.Guid) );
		dc.Unique = true;

		dc = table.Columns.Add( "InsuranceChanged", typeof(System.Boolean) );

		dc = table.Columns.Add( "AddressChanged", typeof(System.Boolean) );

		// The 50-character limit for OtherInfo is reported by GetPropertyMaxSize; no MaxLength is
		// set on the DataColumn.
		dc = table.Columns.Add( "OtherInfo", typeof(System.String) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "PmhReviewed", typeof(System.Boolean) );

		dc = table.Columns.Add( "FhReviewed", typeof(System.Boolean) );

		dc = table.Columns.Add( "ShReviewed", typeof(System.Boolean) );

		// PlaceCode is limited to 10 characters by GetPropertyMaxSize, not by the column.
		dc = table.Columns.Add( "PlaceCode", typeof(System.String) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "VisitTypeID", typeof(System.Int32) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "CategoryTypeID", typeof(System.Int32) );
		dc.AllowDBNull = true;
		

		// Int16 here matches SMALLINT in GetPropertyTypeName and precision 5 in
		// GetPropertyPrecision; these three places must change together.
		dc = table.Columns.Add( "TypeOfService", typeof(System.Int16) );

		dc = table.Columns.Add( "LevelOfCare", typeof(System.Int32) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "CalculatedLevelOfService", typeof(System.Int32) );

		dc = table.Columns.Add( "BasedOnTypeID", typeof(System.Int16) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "FaceToFaceTime", typeof(System.Int32) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "CounselingTime", typeof(System.Int32) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "PlaceOfServiceDetail", typeof(System.Int16) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "CounselingDescription", typeof(System.String) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "ConfirmTimeLevel", typeof(System.Int32) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "DocumentMdmDx1", typeof(System.Int32) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "DocumentMdmDx2", typeof(System.Int32) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "DocumentMdmDx3", typeof(System.Int32) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "DocumentMdmDx4", typeof(System.Int32) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "DocumentMdmDx5", typeof(System.Int32) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "DocumentMdmData1", typeof(System.Int32) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "DocumentMdmData2", typeof(System.Int32) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "DocumentMdmData3", typeof(System.Int32) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "DocumentMdmData4", typeof(System.Int32) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "DocumentMdmData5", typeof(System.Int32) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "DocumentMdmData6", typeof(System.Int32) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "DocumentMdmData7", typeof(System.Int32) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "DocumentMdmRisk", typeof(System.Int32) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "DocumentMdmSelect", typeof(System.Int32) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "DocumentMdmBasedOn", typeof(System.Int16) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "DocumenConfirmLevel", typeof(System.Int32) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "DocumentMdmPeComprehensive", typeof(System.Int32) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "HpiCount", typeof(System.Int32) );
		dc.AllowDBNull = true;
		

		// The Checked columns are Int16 (SMALLINT), not Boolean, so they hold small integer values
		// rather than only true and false.
		dc = table.Columns.Add( "MedicalChecked", typeof(System.Int16) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "InfectionChecked", typeof(System.Int16) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "SurgeryChecked", typeof(System.Int16) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "FamilyChecked", typeof(System.Int16) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "GeneticChecked", typeof(System.Int16) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "SocialChecked", typeof(System.Int16) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "MedicationChecked", typeof(System.Int16) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "FoodAllergyChecked", typeof(System.Int16) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "DrugAllergyChecked", typeof(System.Int16) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "EnvtAllergyChecked", typeof(System.Int16) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "ImmunizationChecked", typeof(System.Int16) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "SpecialtyQAChecked", typeof(System.Int16) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "MenstrualChecked", typeof(System.Int16) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "PregnancyChecked", typeof(System.Int16) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "ProblemDiagnosisChecked", typeof(System.Int16) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "VitalsChecked", typeof(System.Int16) );
		dc.AllowDBNull = true;
		

		// TransitionOfCare is one of the nullable Boolean columns, unlike the required Boolean
		// flags near the top.
		dc = table.Columns.Add( "TransitionOfCare", typeof(System.Boolean) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "HistoryManualLevel", typeof(System.Int16) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "PEManualLevel", typeof(System.Int16) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "LastModifiedByUid", typeof(System.Guid) );
		dc.AllowDBNull = true;
		

		// Required and not nullable; GetPropertyDateTimeBehavior reports None for it.
		dc = table.Columns.Add( "LastModifiedDate", typeof(System.DateTime) );

		// Held as a String here and in GetPropertyType, while GetPropertyTypeName reports XML for
		// it.
		dc = table.Columns.Add( "CustomHistoryChecked", typeof(System.String) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "IsNewNote", typeof(System.Boolean) );
		dc.AllowDBNull = true;
		

		dc = table.Columns.Add( "CounselingDescriptionHTML", typeof(System.String) );
		dc.AllowDBNull = true;
		

		// Set the Primary Keys
		table.PrimaryKey = new DataColumn[] 
		{
			table.Columns["VisitUid"],
		};

	}

	/// <summary>
	/// Requires the table to belong to a DataSet, since table.DataSet is dereferenced without a
	/// check; if the Visit table is not in that DataSet yet, nothing is added.
	/// </summary>
	protected override void WriteRelations(DataTable table)
	{

		// Add foreign key constraints

		if( table.DataSet.Relations[ "VisitComplexity*Visit.VisitUid" ] == null && table.DataSet.Tables.Contains("Visit") )
		{
			// Creates the relation under the same fixed name the guard checks, so a second call
			// finds it and skips; this Add overload also creates the matching constraints, which
			// is why ChildKeyConstraint can be set below.
			DataRelation dr = table.DataSet.Relations.Add( "VisitComplexity*Visit.VisitUid", 
				table.DataSet.Tables["VisitComplexity"].Columns["VisitUid"],
				table.DataSet.Tables["Visit"].Columns["VisitUid"] );
			// These rules mirror the Rule.None update and Rule.Cascade delete passed to
			// RelationInfo in GetRelationInfos.
			dr.ChildKeyConstraint.UpdateRule = Rule.None;
			dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
		}
	}

	// --- End schema for local tables

	public override bool HasColumn(string propName)
	{
		// Linear, case-sensitive search of columns: "VisitUid" returns true, while "visituid"
		// returns false.
		foreach( string column in columns)
			if( column == propName) return true;
		return false;
	}
	public override bool IsRequired(string propName)
	{
		// Exactly nine properties are required; any other name, including one that is not a
		// column, returns false instead of throwing.
		switch( propName )
		{
			case "VisitUid" : return true;
			case "InsuranceChanged" : return true;
			case "AddressChanged" : return true;
			case "PmhReviewed" : return true;
			case "FhReviewed" : return true;
			case "ShReviewed" : return true;
			case "TypeOfService" : return true;
			case "CalculatedLevelOfService" : return true;
			case "LastModifiedDate" : return true;
		}
		return false;
	}

	public override bool IsHidden(string propName)
	{
	
		// The switch has no cases, so every property is reported as not hidden.
		switch( propName )
		{
		}
		return false;
	}

	public override bool IsLargeProperty(string propName)
	{
		// No cases, consistent with the empty largeProperties array: every property returns false.
		switch( propName )
		{
		}
		return false;
	}

	public override int GetPropertyMaxSize(string propName)
	{
		// Only the two VARCHAR columns have a size; every other property, including the TEXT and
		// XML ones, returns -1.
		switch( propName )
		{
			case "OtherInfo" : return 50;
			case "PlaceCode" : return 10;
		}
		return -1;
	}

	public override int GetPropertyScale(string propName)
	{
		// No property has a scale, so every name yields -1.
		switch( propName )
		{
		}
		return -1;
	}

	public override int GetPropertyPrecision(string propName)
	{
		// INTEGER columns report 10 and SMALLINT columns 5; Guid, Boolean, String and DateTime
		// columns fall through to -1. For example, "HpiCount" gives 10 and "TransitionOfCare"
		// gives -1.
		switch( propName )
		{
			case "VisitTypeID" : return 10;
			case "CategoryTypeID" : return 10;
			case "TypeOfService" : return 5;
			case "LevelOfCare" : return 10;
			case "CalculatedLevelOfService" : return 10;
			case "BasedOnTypeID" : return 5;
			case "FaceToFaceTime" : return 10;
			case "CounselingTime" : return 10;
			case "PlaceOfServiceDetail" : return 5;
			case "ConfirmTimeLevel" : return 10;
			case "DocumentMdmDx1" : return 10;
			case "DocumentMdmDx2" : return 10;
			case "DocumentMdmDx3" : return 10;
			case "DocumentMdmDx4" : return 10;
			case "DocumentMdmDx5" : return 10;
			case "DocumentMdmData1" : return 10;
			case "DocumentMdmData2" : return 10;
			case "DocumentMdmData3" : return 10;
			case "DocumentMdmData4" : return 10;
			case "DocumentMdmData5" : return 10;
			case "DocumentMdmData6" : return 10;
			case "DocumentMdmData7" : return 10;
			case "DocumentMdmRisk" : return 10;
			case "DocumentMdmSelect" : return 10;
			case "DocumentMdmBasedOn" : return 5;
			case "DocumenConfirmLevel" : return 10;
			case "DocumentMdmPeComprehensive" : return 10;
			case "HpiCount" : return 10;
			case "MedicalChecked" : return 5;
			case "InfectionChecked" : return 5;
			case "SurgeryChecked" : return 5;
			case "FamilyChecked" : return 5;
			case "GeneticChecked" : return 5;
			case "SocialChecked" : return 5;
			case "MedicationChecked" : return 5;
			case "FoodAllergyChecked" : return 5;
			case "DrugAllergyChecked" : return 5;
			case "EnvtAllergyChecked" : return 5;
			case "ImmunizationChecked" : return 5;
			case "SpecialtyQAChecked" : return 5;
			case "MenstrualChecked" : return 5;
			case "PregnancyChecked" : return 5;
			case "ProblemDiagnosisChecked" : return 5;
			case "VitalsChecked" : return 5;
			case "HistoryManualLevel" : return 5;
			case "PEManualLevel" : return 5;
		}
		return -1;
	}

	public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
	{
		// The one case returns the same value as the fall-through, so every name, known or not,
		// yields None.
		switch( propName )
		{
			case "LastModifiedDate" : return DateTimeBehavior.None;	
		}
		return DateTimeBehavior.None;
	}

	public override string GetPropertyTypeName(string propName)
	{
		// Maps each property to its SQL type name; unlike GetPropertyType, an unknown name does
		// not fall back to the base.
		switch( propName )
		{

			case "VisitUid":
				return "UNIQUEIDENTIFIER";
			case "InsuranceChanged":
				return "BIT";
			case "AddressChanged":
				return "BIT";
			case "OtherInfo":
				return "VARCHAR";
			case "PmhReviewed":
				return "BIT";
			case "FhReviewed":
				return "BIT";
			case "ShReviewed":
				return "BIT";
			case "PlaceCode":
				return "VARCHAR";
			case "VisitTypeID":
				return "INTEGER";
			case "CategoryTypeID":
				return "INTEGER";
			case "TypeOfService":
				return "SMALLINT";
			case "LevelOfCare":
				return "INTEGER";
			case "CalculatedLevelOfService":
				return "INTEGER";
			case "BasedOnTypeID":
				return "SMALLINT";
			case "FaceToFaceTime":
				return "INTEGER";
			case "CounselingTime":
				return "INTEGER";
			case "PlaceOfServiceDetail":
				return "SMALLINT";
			case "CounselingDescription":
				return "TEXT";
			case "ConfirmTimeLevel":
				return "INTEGER";
			case "DocumentMdmDx1":
				return "INTEGER";
			case "DocumentMdmDx2":
				return "INTEGER";
			case "DocumentMdmDx3":
				return "INTEGER";
			case "DocumentMdmDx4":
				return "INTEGER";
			case "DocumentMdmDx5":
				return "INTEGER";
			case "DocumentMdmData1":
				return "INTEGER";
			case "DocumentMdmData2":
				return "INTEGER";
			case "DocumentMdmData3":
				return "INTEGER";
			case "DocumentMdmData4":
				return "INTEGER";
			case "DocumentMdmData5":
				return "INTEGER";
			case "DocumentMdmData6":
				return "INTEGER";
			case "DocumentMdmData7":
				return "INTEGER";
			case "DocumentMdmRisk":
				return "INTEGER";
			case "DocumentMdmSelect":
				return "INTEGER";
			case "DocumentMdmBasedOn":
				return "SMALLINT";
			case "DocumenConfirmLevel":
				return "INTEGER";
			case "DocumentMdmPeComprehensive":
				return "INTEGER";
			case "HpiCount":
				return "INTEGER";
			case "MedicalChecked":
				return "SMALLINT";
			case "InfectionChecked":
				return "SMALLINT";
			case "SurgeryChecked":
				return "SMALLINT";
			case "FamilyChecked":
				return "SMALLINT";
			case "GeneticChecked":
				return "SMALLINT";
			case "SocialChecked":
				return "SMALLINT";
			case "MedicationChecked":
				return "SMALLINT";
			case "FoodAllergyChecked":
				return "SMALLINT";
			case "DrugAllergyChecked":
				return "SMALLINT";
			case "EnvtAllergyChecked":
				return "SMALLINT";
			case "ImmunizationChecked":
				return "SMALLINT";
			case "SpecialtyQAChecked":
				return "SMALLINT";
			case "MenstrualChecked":
				return "SMALLINT";
			case "PregnancyChecked":
				return "SMALLINT";
			case "ProblemDiagnosisChecked":
				return "SMALLINT";
			case "VitalsChecked":
				return "SMALLINT";
			case "TransitionOfCare":
				return "BIT";
			case "HistoryManualLevel":
				return "SMALLINT";
			case "PEManualLevel":
				return "SMALLINT";
			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
			case "LastModifiedDate":
				return "DATETIME";
			case "CustomHistoryChecked":
				return "XML";
			case "IsNewNote":
				return "BIT";
			case "CounselingDescriptionHTML":
				return "TEXT";
		}
	
		// Reached for any name without a case, so a column added to the arrays also needs a case
		// here.
		throw new ApplicationException("Unable to find property " + propName );
	}

	public override Type GetPropertyType(string propName)
	{
		// The CLR type for each property mirrors the DataColumn types in WriteBasicSchema.
		switch( propName )
		{
			case "VisitUid":
				return typeof( System.Guid );
			case "InsuranceChanged":
				return typeof( System.Boolean );
			case "AddressChanged":
				return typeof( System.Boolean );
			case "OtherInfo":
				return typeof( System.String );
			case "PmhReviewed":
				return typeof( System.Boolean );
			case "FhReviewed":
				return typeof( System.Boolean );
			case "ShReviewed":
				return typeof( System.Boolean );
			case "PlaceCode":
				return typeof( System.String );
			case "VisitTypeID":
				return typeof( System.Int32 );
			case "CategoryTypeID":
				return typeof( System.Int32 );
			case "TypeOfService":
				return typeof( System.Int16 );
			case "LevelOfCare":
				return typeof( System.Int32 );
			case "CalculatedLevelOfService":
				return typeof( System.Int32 );
			case "BasedOnTypeID":
				return typeof( System.Int16 );
			case "FaceToFaceTime":
				return typeof( System.Int32 );
			case "CounselingTime":
				return typeof( System.Int32 );
			case "PlaceOfServiceDetail":
				return typeof( System.Int16 );
			case "CounselingDescription":
				return typeof( System.String );
			case "ConfirmTimeLevel":
				return typeof( System.Int32 );
			case "DocumentMdmDx1":
				return typeof( System.Int32 );
			case "DocumentMdmDx2":
				return typeof( System.Int32 );
			case "DocumentMdmDx3":
				return typeof( System.Int32 );
			case "DocumentMdmDx4":
				return typeof( System.Int32 );
			case "DocumentMdmDx5":
				return typeof( System.Int32 );
			case "DocumentMdmData1":
				return typeof( System.Int32 );
			case "DocumentMdmData2":
				return typeof( System.Int32 );
			case "DocumentMdmData3":
				return typeof( System.Int32 );
			case "DocumentMdmData4":
				return typeof( System.Int32 );
			case "DocumentMdmData5":
				return typeof( System.Int32 );
			case "DocumentMdmData6":
				return typeof( System.Int32 );
			case "DocumentMdmData7":
				return typeof( System.Int32 );
			case "DocumentMdmRisk":
				return typeof( System.Int32 );
			case "DocumentMdmSelect":
				return typeof( System.Int32 );
			case "DocumentMdmBasedOn":
				return typeof( System.Int16 );
			case "DocumenConfirmLevel":
				return typeof( System.Int32 );
			case "DocumentMdmPeComprehensive":
				return typeof( System.Int32 );
			case "HpiCount":
				return typeof( System.Int32 );
			case "MedicalChecked":
				return typeof( System.Int16 );
			case "InfectionChecked":
				return typeof( System.Int16 );
			case "SurgeryChecked":
				return typeof( System.Int16 );
			case "FamilyChecked":
				return typeof( System.Int16 );
			case "GeneticChecked":
				return typeof( System.Int16 );
			case "SocialChecked":
				return typeof( System.Int16 );
			case "MedicationChecked":
				return typeof( System.Int16 );
			case "FoodAllergyChecked":
				return typeof( System.Int16 );
			case "DrugAllergyChecked":
				return typeof( System.Int16 );
			case "EnvtAllergyChecked":
				return typeof( System.Int16 );
			case "ImmunizationChecked":
				return typeof( System.Int16 );
			case "SpecialtyQAChecked":
				return typeof( System.Int16 );
			case "MenstrualChecked":
				return typeof( System.Int16 );
			case "PregnancyChecked":
				return typeof( System.Int16 );
			case "ProblemDiagnosisChecked":
				return typeof( System.Int16 );
			case "VitalsChecked":
				return typeof( System.Int16 );
			case "TransitionOfCare":
				return typeof( System.Boolean );
			case "HistoryManualLevel":
				return typeof( System.Int16 );
			case "PEManualLevel":
				return typeof( System.Int16 );
			case "LastModifiedByUid":
				return typeof( System.Guid );
			case "LastModifiedDate":
				return typeof( System.DateTime );
			case "CustomHistoryChecked":
				return typeof( System.String );
			case "IsNewNote":
				return typeof( System.Boolean );
			case "CounselingDescriptionHTML":
				return typeof( System.String );
		}

		// Names without a case here are resolved by the base implementation rather than rejected.
		return base.GetPropertyType( propName );
	}

	public override RelationInfo GetPropertyRelationInfo( string propName )
	{
		// No property carries relation info of its own; the Visit relation is only described
		// through GetRelationInfos.
		switch( propName )
		{

		}
		return null;
	}

	public override string GetXmlPropertyRootName(string propName)
	{
	
		// Throws for every name, including CustomHistoryChecked, whose type name is XML.
		throw new ApplicationException("Unable to find property " + propName );
	}
}
    #endregion


}
