using System;
using Neo;using Neo.Core;using Neo.Framework;using System.Data;using System.Collections;using System.Collections.Generic;using System.Collections.Specialized;using System.ComponentModel;using System.Diagnostics;using System.Text;namespace cyviRix.Prm.BusinessObject{[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PatientFamilyHistoryRelation:ObjectRelationBase<PatientFamilyHistory>{
#region Constructors

	/// <summary>
	/// This method creates an instance of the <see cref="PatientFamilyHistoryRelation"/> class.
	/// </summary>
	/// <param name="eo">The object that owns this relation.</param>		
	/// <param name="aRelation">The relation name for this relation.</param>It is used to define the relationship between entity objects
	public PatientFamilyHistoryRelation(IEntityObject eo, string aRelation) : base(eo,aRelation)
	{
	}
#endregion


#region Constructors

	/// <summary>
	/// This method creates an instance of the <see cref="PatientFamilyHistoryRelation"/> class.
	/// </summary>
	/// <param name="eo">The object that owns this relation.</param>		
	/// <param name="aRelation">The relation name for this relation.</param>It is used to define the relationship between entity objects
	/// <param name="updateRule">The <see cref="updateRule"/> determines the rule for updating the related object.</param>
	/// <param name="deleteRule">The <see cref="deleteRule"/> determines the rule for deleting the related object.</param>
	public PatientFamilyHistoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo,aRelation,updateRule,deleteRule)
	{
	}
#endregion


#region Type-Specific Access
/// <summary>
/// This method returns an IEntityObjectList containing the items of the PatientFamilyHistoryRelation collection. The returned 
/// IEntityObjectList is read-only(i.e. its properties cannot be updated).
/// </summary>
public IEntityObjectList<PatientFamilyHistory> GetReadOnlyList()
{
	// A new list is created each time, so the read-only flag does not affect the relation itself.
	IEntityObjectList<PatientFamilyHistory> o= ObjectContext.EntityMapFactory.CreateEntityList<PatientFamilyHistory>();
	// The items are copied first and the list is made read-only afterwards. In the other order the
	// copy would run against a list that is already read-only.
	base.CopyToListAndMakeReadOnly(o);
	return o;
}



/// <summary>
/// This method returns an IEntityObjectList containing the items of the PatientFamilyHistoryRelation collection sorted according 
/// to the passed property name in the specified <see cref="SortDirection"/> .
/// </summary>
/// <param name="propName">The name of the property on which to sort the returned PatientFamilyHistoryRelation items</param>
public IEntityObjectList<PatientFamilyHistory> GetSortedList(string propName, SortDirection dir)
{
	// The sorted result goes into a separate list, and the relation keeps its own order.
	IEntityObjectList<PatientFamilyHistory> o= ObjectContext.EntityMapFactory.CreateEntityList<PatientFamilyHistory>();
	// propName must name a property of PatientFamilyHistory.
	base.CopyToListAndSort(o,propName, dir );
	return o;
}

/// <summary>
/// This method returns an IEntityObjectList containing the items of the PatientFamilyHistoryRelation collection sorted according 
/// to the specified property names of each <see cref="BusinessObject"/> in the specified <see cref="SortDirection"/> .
/// </summary>
/// <param name="propertyNames">A set of strings that specify the properties on which to sort each object in the collection</param>
public IEntityObjectList<PatientFamilyHistory> GetSortedList(string[] propertyNames, SortDirection dir)
{
	IEntityObjectList<PatientFamilyHistory> o= ObjectContext.EntityMapFactory.CreateEntityList<PatientFamilyHistory>();
	// Sorting follows propertyNames in the order given, with the same direction applied to each.
	base.CopyToListAndSort(o,propertyNames, dir);
	return o;
}

/// <summary>
/// This method returns an IEntityObjectList containing the items of the PatientFamilyHistoryRelation collection sorted using an 
/// instance of an <see cref="IComparer"/> which references an aggregation of an array and an object.
/// </summary>
/// <param name="comparer">The IComparer object used to sort the PatientFamilyHistory objects in the collection</param>
public IEntityObjectList<PatientFamilyHistory> GetSortedList(IComparer comparer)
{
	IEntityObjectList<PatientFamilyHistory> o=ObjectContext.EntityMapFactory.CreateEntityList<PatientFamilyHistory>();
	// The comparer receives the objects of this relation and decides the whole order.
	base.CopyToListAndSort(o,comparer);
	return o;
}

/// <summary>
/// This method returns an IEntityObjectList containing the items of the PatientFamilyHistoryRelation collection which are
/// matched by the <see cref="Qualifier"/> expression using the <i>qualifierFormat</i> and <i>parameters</i> parameter combination. 
/// If no items are found, an empty collection will be returned.
/// </summary>
/// <param name="qualifierFormat">A standard qualifier format specification for format options and qualifier. The parameters parameter
/// may be specified as additional args.</param>
/// <param name="parameters">The arguments to pass to the qualifierFormat as defined in the "remarks" section below.</param>
/// <returns ><see cref="BusinessObject"/> array containing the list of PatientFamilyHistory objects.</returns>
/// <remarks>
/// Qualifier constants that begin with "%" are simple constants. They are converted from the object passed
/// by assuming that there is implicitly a call to the ToString() method of the object.<br> 
/// %s = Standard String Conversion<br>
/// %b = Convert to Database Boolean<br>
/// %d = Convert to Database DateTime/NeoDate<br>
/// %n = Convert to Database Number<br>
/// %g = Convert to Database Global Unique Identifier<br>
/// %xx = Custom Conversion defined in the context of a DatabaseVender. XX should be om lower case characters.<br>
/// 
/// These constants are used in the order that they are specified. For example, the following constant maps will result
/// in the following transformation.
/// 
/// Name = {0} and IdNumber = {1} ----> Name = 'John' and IdNumber = 21
///  
/// Qualifier qualifierObj = Qualifier.Format("Name = %s and IdNumber = %d", "John", 21);
/// 
/// 
/// Because qualifier formats are case-insensitive and white space unsensitive, by using %[some key], you can 
/// simplify writing complex strings with string constants.
/// 
/// For instance without the use of this symbol, you would run the risk of spelling errors and 
/// not isolating qualifiers. For instance, to use "Like", you would have to write
/// "Name Like 'John%Name'"; however, this is different than "Name like 'John%Name'".
/// Using this shortcut, you can write "Name %Like 'John'%Name'" and
/// "Name %Like 'john'%Name'" and not worry about capitalization or spelling errors
/// because the command is specified as a constant.
/// </remarks>
public IEntityObjectList<PatientFamilyHistory> Find(string qualifierFormat, params object[] parameters)
{
	// The base result is cast to the typed list. This relies on the factory for this type creating
	// lists of that kind.
	return (IEntityObjectList<PatientFamilyHistory>)base.Find(qualifierFormat,parameters);
}



#endregion
}
}namespace cyviRix.Prm.BusinessObject{[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PatientFamilyHistoryFactory:ObjectFactoryTable<PatientFamilyHistory>{
#region Constructors

	/// <summary>
	/// This method creates an instance of the <see cref="PatientFamilyHistoryFactory"/> class.
	/// </summary>
	public PatientFamilyHistoryFactory(ObjectContext context) : base(context)
	{
	}
#endregion


#region Factory Specific Accessors
/// <summary>
/// This method creates a new PatientFamilyHistory object.
/// </summary>
/// <param name="pkvalue">primary key for the table</param>
public  PatientFamilyHistory CreateObject(System.Guid pkvalue)
{
	// The one-element array matches the single primary-key column in pkcolumns.
	return base.CreateObject(new object[]{pkvalue});
}

/// <summary>
/// This method replaces the PatientFamilyHistory object with the primary key from the data source.
/// </summary>
/// <param name="arg0">primary key for the table</param>
public PatientFamilyHistory ReplaceObject(System.Guid arg0)
{
	// The object is re-read from the data source by its key, not taken from what is already
	// loaded.
	return (PatientFamilyHistory)base.ReloadObject(new object[]{arg0});
}



/// <summary>
/// This method finds a PatientFamilyHistory object for the primary key specified.
/// </summary>
/// <param name="arg0">primary key for the table</param>
/// <returns >An existing PatientFamilyHistory object that matches the specified arguments</returns>
public PatientFamilyHistory FindObject(System.Guid arg0)
{
	// The lookup is by primary key only, wrapped in the one-element key array the base class
	// expects.
	return (PatientFamilyHistory)base.FindObject(new object[]{arg0});
}


/// <summary>
/// This method returns an IEntityObjectList containing the items of the PatientFamilyHistory collection which are
/// matched by the <see cref=" Qualifier"/> criteria passed into the method. If no items are found, an empty
/// collection will be returned.
/// </summary>
/// <param name="q"> This qualifier object contains the "where" clause information (i.e. matching
/// criteria) for the SQL statement item. The qualifier can be null, in which case this method returns
/// all items in the collection</param>
public IEntityObjectList<PatientFamilyHistory> Find(Neo.Core.Qualifier q)
{
	// A null qualifier returns all rows, as the summary above states.
	return (IEntityObjectList<PatientFamilyHistory>)base.Find(q);
}


/// <summary>
/// This method returns an IEntityObjectList containing the items of the PatientFamilyHistory collection which are
/// matched by the <see cref="Qualifier"/> expression using <param name="qualifierFormat"> qualifierFormat</param> and <param name="parameters"> parameters</param>combination.
/// If no items are found, an empty collection will be returned.
/// </summary>
/// <param name="qualifierFormat">Qualifier object expression.</param>
/// <param name="parameters">These parameters , after being converted to sql format, are inserted in the
/// qualifierFormat expression.</param>		
/// <remarks>
/// Qualifier constants that begin with "%" are simple constants. They are converted from the object passed
/// by assuming that there is implicitly a call to the ToString() method of the object.<br> 
/// %s = Standard String Conversion<br>
/// %b = Convert to Database Boolean<br>
/// %d = Convert to Database DateTime/NeoDate<br>
/// %n = Convert to Database Number<br>
/// %g = Convert to Database Global Unique Identifier<br>
/// %xx = Custom Conversion defined in the context of a DatabaseVender. XX should be om lower case characters.<br>
/// 
/// These constants are used in the order that they are specified. For example, the following constant maps will result
/// in the following transformation.
/// 
/// Name = {0} and IdNumber = {1} ----> Name = 'John' and IdNumber = 21
///  
/// Qualifier qualifierObj = Qualifier.Format("Name = %s and IdNumber = %d", "John", 21);
/// 
/// 
/// Because qualifier formats are case-insensitive and white space unsensitive, by using %[some key], you can 
/// simplify writing complex strings with string constants.
/// 
/// For instance without the use of this symbol, you would run the risk of spelling errors and 
/// not isolating qualifiers. For instance, to use "Like", you would have to write
/// "Name Like 'John%Name'"; however, this is different than "Name like 'John%Name'".
/// Using this shortcut, you can write "Name %Like 'John'%Name'" and
/// "Name %Like 'john'%Name'" and not worry about capitalization or spelling errors
/// because the command is specified as a constant.
/// </remarks>
public IEntityObjectList<PatientFamilyHistory> Find(string qualifierFormat,params object[] parameters)
{
	// The qualifier is built before the query. The parameters fill the % placeholders in the order
	// they are given.
	Qualifier q=Qualifier.Format(qualifierFormat,parameters);
	return (IEntityObjectList<PatientFamilyHistory>)base.Find(q);
}


/// <summary>
/// This method returns an IEntityObjectList containing the items of the PatientFamilyHistory collection which are
/// matched by the stored procedure <i>sSPName</i>.
/// If no items are found, an empty collection will be returned.
/// </summary>
public IEntityObjectList<PatientFamilyHistory> FetchEntityList(string sSPName, params object [] args)
{
	// The stored procedure is run with args passed through in order, and its rows are read as
	// PatientFamilyHistory objects.
	return (IEntityObjectList<PatientFamilyHistory>)base.FindStoredProcedure(sSPName, args);
}

/// <summary>
/// This method finds all PatientFamilyHistory objects.
/// </summary>
/// <returns >A reference to a Hashtable containing the current PatientFamilyHistory objects in the data source</returns>
/// <remarks>
/// The Hashtable has a key based on the Primary Key(s) as described in the <see cref="BusinessObject"/> table. Various collection
/// classes are used to implement the hashtable interface to provide functionality such as reading only a limited number
/// of columns and making the object read-only.
/// </remarks>
public IEntityObjectList<PatientFamilyHistory> FindAllObjects()
{
	// Every row of the table is returned, and no qualifier is applied.
	return (IEntityObjectList<PatientFamilyHistory>)base.FindAllObjects();
}

/// <summary>
/// This method returns stored procedure records.
/// </summary>
public IEntityObjectList<PatientFamilyHistory> ReplaceEntityList(string sSPName, params object[] args)
{
	// This goes through the context, not the factory, to run the stored procedure.
	return (IEntityObjectList<PatientFamilyHistory>)base.Context.ReplaceEntityList(sSPName,args);
}

/// <summary>
/// This method returns an IEntityObjectList containing the items of the PatientFamilyHistory collection which are
/// matched by the <param name="limit">limit</param> and <see cref="Qualifier"/> expression using <param name="qualifierFormat"> qualifierFormat</param> and <param name="parameters"> parameters</param>combination.
/// If no items are found, an empty collection will be returned.
/// </summary>
/// <param name="limit">max no. of records to be retrived from the Business Object list.</param>
/// <param name="qualifierFormat">Qualifier object expression.</param>
/// <param name="parameters">These parameters , after being converted to sql format, are inserted in the
/// qualifierFormat expression.</param>		
/// <remarks>
/// Qualifier constants that begin with "%" are simple constants. They are converted from the object passed
/// by assuming that there is implicitly a call to the ToString() method of the object.<br> 
/// %s = Standard String Conversion<br>
/// %b = Convert to Database Boolean<br>
/// %d = Convert to Database DateTime/NeoDate<br>
/// %n = Convert to Database Number<br>
/// %g = Convert to Database Global Unique Identifier<br>
/// %xx = Custom Conversion defined in the context of a DatabaseVender. XX should be om lower case characters.<br>
/// 
/// These constants are used in the order that they are specified. For example, the following constant maps will result
/// in the following transformation.
/// 
/// Name = {0} and IdNumber = {1} ----> Name = 'John' and IdNumber = 21
///  
/// Qualifier qualifierObj = Qualifier.Format("Name = %s and IdNumber = %d", "John", 21);
/// 
/// 
/// Because qualifier formats are case-insensitive and white space unsensitive, by using %[some key], you can 
/// simplify writing complex strings with string constants.
/// 
/// For instance without the use of this symbol, you would run the risk of spelling errors and 
/// not isolating qualifiers. For instance, to use "Like", you would have to write
/// "Name Like 'John%Name'"; however, this is different than "Name like 'John%Name'".
/// Using this shortcut, you can write "Name %Like 'John'%Name'" and
/// "Name %Like 'john'%Name'" and not worry about capitalization or spelling errors
/// because the command is specified as a constant.
/// </remarks>
public IEntityObjectList<PatientFamilyHistory> FindWithLimit(int limit,string qualifierFormat, params object[] parameters)
{
	// The qualifier is built exactly as in Find, and only the row limit is added.
	Qualifier q=Qualifier.Format(qualifierFormat,parameters);
	// limit caps the number of rows returned for the qualifier.
	return (IEntityObjectList<PatientFamilyHistory>)base.FindWithLimit(limit,q);
}



#endregion
}
}namespace cyviRix.Prm.BusinessObject{[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PatientFamilyHistoryMap: EntityMap {
	
#region Class-Level Methods
/// <summary>
/// override to create a typed list.
/// </summary>
public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
{
	EntityObjectList<PatientFamilyHistory> o=new EntityObjectList<PatientFamilyHistory>();
	// A null list produces an empty typed list, not an exception.
	if (list != null)
	{
		// The items are added as given, without any check that they are PatientFamilyHistory
		// objects.
		o.AddRange(list);
	}
	return o;
}

#endregion


#region Properties

	public override System.Type ObjectType
	{
		get {return typeof(PatientFamilyHistory); }
	}
	
	public override System.Type ObjectTypeList
	{
		get { return typeof (EntityObjectList<PatientFamilyHistory>);}
	}
	
	public override string TableName
	{
		// This name must match the table name used in WriteRelations.
		get { return "PatientFamilyHistory";}	   
	}

	/// <summary>
	/// There is a single key column, so every key array passed to the base factory holds exactly
	/// one Guid.
	/// </summary>
	static readonly string[] pkcolumns={"PatientFamilyHistoryUid"};
	public override string [] PrimaryKeyColumns
	{
		get { return pkcolumns;}
	}

	/// <summary>
	/// Columns and attributes list the same 24 names in the same order. A column added to one array
	/// must also be added to the other, to WriteBasicSchema, and to the type switches.
	/// </summary>
	static readonly string[] columns={"PatientFamilyHistoryUid", "HxRelationshipUid", "PatientUid", "VisitUid", "ProviderUid", "Name", "BirthTimeFrame", "BirthDate", "DeathTimeFrame", "DeathDate", "IsMaternal", "IsPaternal", "NoKnownDisease", "Unknown", "IsDelete", "Notes", "DisplayOrder", "RecordDateTime", "ActiveDate", "InactiveDate", "IsPatientInput", "LastModifiedByUid", "LastModifiedDate", "NotesHTML"};
	public override string [] Columns
	{
		get { return columns;}
	}

	static readonly string[] attributes={"PatientFamilyHistoryUid", "HxRelationshipUid", "PatientUid", "VisitUid", "ProviderUid", "Name", "BirthTimeFrame", "BirthDate", "DeathTimeFrame", "DeathDate", "IsMaternal", "IsPaternal", "NoKnownDisease", "Unknown", "IsDelete", "Notes", "DisplayOrder", "RecordDateTime", "ActiveDate", "InactiveDate", "IsPatientInput", "LastModifiedByUid", "LastModifiedDate", "NotesHTML"};
	public override string[] Attributes
	{
		get { return attributes;}
	}

	static readonly string [] relations={"HxRelationship", "Patient", "Provider", "Visit", "PatientCP_HealthConcernHistoryPatientFamilyHistory", "PatientFamilyHistoryDiseasePatientFamilyHistory"};
	public override string [] Relations
	{
		get {return relations;}
	}

	static readonly string [] uniqueindexes={};
	public override string[] UniqueIndexes
	{
		get {return uniqueindexes;}
	}
	public override string[] GetUniqueIndexColumns(String uniqueIndex)
	{
		// This returns null, not an empty array. Since uniqueindexes is empty, there is no index
		// name that could be passed here.
		return null;
	}

	static readonly string[] largeProperties={};
	public override string[] LargeProperties
	{
		get {return largeProperties;}
	}

	/// <summary>
	/// This is a single static dictionary shared by every map instance, and it has no entries.
	/// </summary>
	static readonly StringDictionary extendedProperties=new StringDictionary();
	public override StringDictionary ExtendedProperties
	{
		get {return extendedProperties;}
	}
	/// <summary>
	/// classMaps is never assigned, so ClassMaps returns null. ClassMapColumn is null as well.
	/// </summary>
	static readonly IDictionary<object, System.Type> classMaps;
	public override IDictionary<object,System.Type> ClassMaps 
	{
		get {return classMaps;}
	}

	/// <summary>
	/// This entry is a table, not a view. The framework generates the insert, update and delete
	/// commands because none of them are custom.
	/// </summary>
	public override bool IsView
	{
		get {return false;}
	}

	public override bool IsUDFView
	{
		get {return false;}
	}

	public override bool CustomUpdateCommand
	{
		get {return false;}
	}

	public override bool CustomInsertCommand
	{
		get {return false;}
	}

	public override bool CustomDeleteCommand
	{
		get {return false;}
	}

	public override string DatabaseSuffix
	{
		// No suffix is appended to the database name.
		get {return "";}
	}

	public override string ClassMapColumn
	{
		get {return null;}
	}
#endregion


#region Relations

	protected override System.Collections.IDictionary GetRelationInfos()
	{
		// The capacity of 6 equals the number of relations added below.
		IDictionary dict=new Hashtable(6);
		// The entries in this dictionary must use the same names as the relations array. The
		// parent, child and key columns must agree with WriteRelations and
		// GetPropertyRelationInfo.
		dict.Add ("HxRelationship",new Neo.Core.Util.RelationInfo(Factory,typeof(ListHxRelationship),typeof(PatientFamilyHistory),"HxRelationshipUid","HxRelationshipUid"));
		// Patient and Provider are both matched on PersonUid, so the foreign-key column names
		// differ from the parent key name.
		dict.Add ("Patient",new Neo.Core.Util.RelationInfo(Factory,typeof(Patient),typeof(PatientFamilyHistory),"PersonUid","PatientUid"));
		dict.Add ("Provider",new Neo.Core.Util.RelationInfo(Factory,typeof(Provider),typeof(PatientFamilyHistory),"PersonUid","ProviderUid"));
		dict.Add ("Visit",new Neo.Core.Util.RelationInfo(Factory,typeof(Visit),typeof(PatientFamilyHistory),"VisitUid","VisitUid"));
		dict.Add ("PatientCP_HealthConcernHistoryPatientFamilyHistory",new Neo.Core.Util.RelationInfo(Factory,typeof(PatientFamilyHistory),typeof(PatientCP_HealthConcernHistory),"PatientFamilyHistoryUid","PatientFamilyHistoryUid", Rule.None,Rule.None));
		dict.Add ("PatientFamilyHistoryDiseasePatientFamilyHistory",new Neo.Core.Util.RelationInfo(Factory,typeof(PatientFamilyHistory),typeof(PatientFamilyHistoryDisease),"PatientFamilyHistoryUid","PatientFamilyHistoryUid", Rule.None,Rule.Cascade));
		return dict;
	}

	#endregion

#region Implementation of IEntityCollectionMap
        
	public override IPkInitializer GetPkInitializer()
	{
		// Each new object gets a freshly generated Guid as its key.
		return new NewGuidPkInitializer();
	}

#endregion



#region Schema 

	protected override void WriteBasicSchema(DataTable table)
	{
		DataColumn col;
		col = table.Columns.Add("PatientFamilyHistoryUid", typeof(System.Guid));
		// The key column is made unique before the primary key is set. Two rows with the same Guid
		// are rejected as soon as they are added.
		col.Unique = true;
		col = table.Columns.Add("HxRelationshipUid", typeof(System.Guid));
		col = table.Columns.Add("PatientUid", typeof(System.Guid));
		col = table.Columns.Add("VisitUid", typeof(System.Guid));
		col.AllowDBNull = true;
		col = table.Columns.Add("ProviderUid", typeof(System.Guid));
		col.AllowDBNull = true;
		col = table.Columns.Add("Name", typeof(string));
		col.AllowDBNull = true;
		// The time-frame columns are held as strings in the DataTable. GetPropertyType reports
		// them as TimeFrame, and GetXmlPropertyRootName gives their XML root.
		col = table.Columns.Add("BirthTimeFrame", typeof(string));
		col.AllowDBNull = true;
		// BirthDate and the other DATE columns are System.DateTime in the schema and NeoDate in
		// GetPropertyType.
		col = table.Columns.Add("BirthDate", typeof(System.DateTime));
		col.AllowDBNull = true;
		col = table.Columns.Add("DeathTimeFrame", typeof(string));
		col.AllowDBNull = true;
		col = table.Columns.Add("DeathDate", typeof(System.DateTime));
		col.AllowDBNull = true;
		col = table.Columns.Add("IsMaternal", typeof(bool));
		col = table.Columns.Add("IsPaternal", typeof(bool));
		col = table.Columns.Add("NoKnownDisease", typeof(bool));
		col = table.Columns.Add("Unknown", typeof(bool));
		col = table.Columns.Add("IsDelete", typeof(bool));
		col = table.Columns.Add("Notes", typeof(string));
		col.AllowDBNull = true;
		col = table.Columns.Add("DisplayOrder", typeof(int));
		col = table.Columns.Add("RecordDateTime", typeof(System.DateTime));
		col.AllowDBNull = true;
		col = table.Columns.Add("ActiveDate", typeof(System.DateTime));
		col.AllowDBNull = true;
		col = table.Columns.Add("InactiveDate", typeof(System.DateTime));
		col.AllowDBNull = true;
		col = table.Columns.Add("IsPatientInput", typeof(bool));
		col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
		col.AllowDBNull = true;
		col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
		col = table.Columns.Add("NotesHTML", typeof(string));
		col.AllowDBNull = true;
		// The primary key is set after every column has been added, because it refers to the
		// PatientFamilyHistoryUid column by name.
		table.PrimaryKey = new DataColumn[]{table.Columns["PatientFamilyHistoryUid"]};
	}

	protected override void WriteRelations(DataTable table)
	{
		DataRelation rel;
		// Each relation is added only when it is not already in the DataSet and the other table
		// has been loaded. Calling WriteRelations again, or before the other table exists, adds
		// nothing. DataRelationCollection.Add throws on a duplicate name, so the name check must
		// stay in front of each Add.
		if (table.DataSet.Relations["ListHxRelationship*PatientFamilyHistory.HxRelationshipUid"]==null && table.DataSet.Tables.Contains("ListHxRelationship")) 
		{
			rel = table.DataSet.Relations.Add("ListHxRelationship*PatientFamilyHistory.HxRelationshipUid",table.DataSet.Tables["ListHxRelationship"].Columns["HxRelationshipUid"] ,
				table.DataSet.Tables["PatientFamilyHistory"].Columns["HxRelationshipUid"]);
			rel.ChildKeyConstraint.UpdateRule=Rule.None;
			rel.ChildKeyConstraint.DeleteRule=Rule.None;
		}
		if (table.DataSet.Relations["Patient*PatientFamilyHistory.PatientUid"]==null && table.DataSet.Tables.Contains("Patient")) 
		{
			// Patient and Provider both key on their PersonUid column, not on a column named after
			// the table. PatientUid and ProviderUid here hold PersonUid values.
			rel = table.DataSet.Relations.Add("Patient*PatientFamilyHistory.PatientUid",table.DataSet.Tables["Patient"].Columns["PersonUid"] ,
				table.DataSet.Tables["PatientFamilyHistory"].Columns["PatientUid"]);
			rel.ChildKeyConstraint.UpdateRule=Rule.None;
			rel.ChildKeyConstraint.DeleteRule=Rule.None;
		}
		if (table.DataSet.Relations["Provider*PatientFamilyHistory.ProviderUid"]==null && table.DataSet.Tables.Contains("Provider")) 
		{
			rel = table.DataSet.Relations.Add("Provider*PatientFamilyHistory.ProviderUid",table.DataSet.Tables["Provider"].Columns["PersonUid"] ,
				table.DataSet.Tables["PatientFamilyHistory"].Columns["ProviderUid"]);
			rel.ChildKeyConstraint.UpdateRule=Rule.None;
			rel.ChildKeyConstraint.DeleteRule=Rule.None;
		}
		if (table.DataSet.Relations["Visit*PatientFamilyHistory.VisitUid"]==null && table.DataSet.Tables.Contains("Visit")) 
		{
			rel = table.DataSet.Relations.Add("Visit*PatientFamilyHistory.VisitUid",table.DataSet.Tables["Visit"].Columns["VisitUid"] ,
				table.DataSet.Tables["PatientFamilyHistory"].Columns["VisitUid"]);
			rel.ChildKeyConstraint.UpdateRule=Rule.None;
			rel.ChildKeyConstraint.DeleteRule=Rule.None;
		}
		if (table.DataSet.Relations["PatientFamilyHistory*PatientCP_HealthConcernHistory.PatientFamilyHistoryUid"]==null && table.DataSet.Tables.Contains("PatientCP_HealthConcernHistory")) 
		{
			// Here this table is the parent and the other table is the child. In the four
			// relations above, this table is the child.
			rel = table.DataSet.Relations.Add("PatientFamilyHistory*PatientCP_HealthConcernHistory.PatientFamilyHistoryUid",table.DataSet.Tables["PatientFamilyHistory"].Columns["PatientFamilyHistoryUid"] ,
				table.DataSet.Tables["PatientCP_HealthConcernHistory"].Columns["PatientFamilyHistoryUid"]);
			rel.ChildKeyConstraint.UpdateRule=Rule.None;
			// Health-concern rows are not cascaded. Deleting the parent row leaves them in place.
			// This mirrors Rule.None, Rule.None in GetRelationInfos.
			rel.ChildKeyConstraint.DeleteRule=Rule.None;
		}
		if (table.DataSet.Relations["PatientFamilyHistory*PatientFamilyHistoryDisease.PatientFamilyHistoryUid"]==null && table.DataSet.Tables.Contains("PatientFamilyHistoryDisease")) 
		{
			rel = table.DataSet.Relations.Add("PatientFamilyHistory*PatientFamilyHistoryDisease.PatientFamilyHistoryUid",table.DataSet.Tables["PatientFamilyHistory"].Columns["PatientFamilyHistoryUid"] ,
				table.DataSet.Tables["PatientFamilyHistoryDisease"].Columns["PatientFamilyHistoryUid"]);
			rel.ChildKeyConstraint.UpdateRule=Rule.None;
			// Deleting a PatientFamilyHistory row also deletes its PatientFamilyHistoryDisease
			// rows in the DataSet. This matches Rule.Cascade in the matching RelationInfo in
			// GetRelationInfos, and both must change together.
			rel.ChildKeyConstraint.DeleteRule=Rule.Cascade;
		}
	}
#endregion


#region Metadata Methods

	public override bool HasColumn(string propName)
	{
		// The match is ordinal and case-sensitive. "name" is not found, while "Name" is.
		foreach(var item in columns)
			if(item == propName)
				return true;
		return false;
	}

	/// <summary>
	/// These are the properties that must hold a value. Every other name, including unknown ones,
	/// returns false.
	/// </summary>
	public override bool IsRequired(string propName)
	{
		switch(propName)
		{
			case "PatientFamilyHistoryUid": 
				return true;
			case "HxRelationshipUid": 
				return true;
			case "PatientUid": 
				return true;
			case "IsMaternal": 
				return true;
			case "IsPaternal": 
				return true;
			case "NoKnownDisease": 
				return true;
			case "Unknown": 
				return true;
			case "IsDelete": 
				return true;
			case "DisplayOrder": 
				return true;
			case "IsPatientInput": 
				return true;
			case "LastModifiedDate": 
				return true;
			default: 
				return false;
		}
	}

	public override bool IsHidden(string propName)
	{
		// No property is hidden, so every name returns false.
		switch(propName)
		{
			default: 
				return false;
		}
	}

	public override bool IsLargeProperty(string propName)
	{
		// No property is large, which is consistent with the empty largeProperties array.
		switch(propName)
		{
			default: 
				return false;
		}
	}

	public override int GetPropertyMaxSize(string propName)
	{
		switch(propName)
		{
			case "Name": 
				return 255;
			default: 
				// Only Name has a maximum size, which is 255. Every other property returns -1.
				return -1;
		}
	}

	public override int GetPropertyScale(string propName)
	{
		// No property has a scale, so every name returns -1.
		switch(propName)
		{
			default: 
				return -1;
		}
	}

	public override int GetPropertyPrecision(string propName)
	{
		switch(propName)
		{
			case "DisplayOrder": 
				// The precision of 10 for DisplayOrder matches the digits of a 32-bit int.
				return 10;
			default: 
				return -1;
		}
	}

	
	
	public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
	{
		switch(propName)
		{
			case "RecordDateTime": 
				// RecordDateTime and LastModifiedDate use InsertUtc. All other date properties
				// follow the field setting.
				return DateTimeBehavior.Utc;
			case "LastModifiedDate": 
				return DateTimeBehavior.Utc;
			default: 
				return DateTimeBehavior.None;
		}
	}


	public override string GetPropertyTypeName(string propName)
	{
		switch(propName)
		{
			case "PatientFamilyHistoryUid": 
				return "UNIQUEIDENTIFIER";
			case "HxRelationshipUid": 
				return "UNIQUEIDENTIFIER";
			case "PatientUid": 
				return "UNIQUEIDENTIFIER";
			case "VisitUid": 
				return "UNIQUEIDENTIFIER";
			case "ProviderUid": 
				return "UNIQUEIDENTIFIER";
			case "Name": 
				return "VARCHAR";
			case "BirthTimeFrame": 
				// BirthTimeFrame and DeathTimeFrame are stored as XML in the database.
				return "XML";
			case "BirthDate": 
				return "DATE";
			case "DeathTimeFrame": 
				return "XML";
			case "DeathDate": 
				return "DATE";
			case "IsMaternal": 
				return "BIT";
			case "IsPaternal": 
				return "BIT";
			case "NoKnownDisease": 
				return "BIT";
			case "Unknown": 
				return "BIT";
			case "IsDelete": 
				return "BIT";
			case "Notes": 
				return "TEXT";
			case "DisplayOrder": 
				return "INTEGER";
			case "RecordDateTime": 
				return "DATETIME";
			case "ActiveDate": 
				return "DATE";
			case "InactiveDate": 
				return "DATE";
			case "IsPatientInput": 
				return "BIT";
			case "LastModifiedByUid": 
				return "UNIQUEIDENTIFIER";
			case "LastModifiedDate": 
				return "DATETIME";
			case "NotesHTML": 
				return "TEXT";
			default: 
				// Unknown names throw here. GetPropertyType, by contrast, falls back to the base
				// class.
				throw new System.ApplicationException("Unable to find property " + propName);
		}
	}

	public override System.Type GetPropertyType(string propName)
	{
		switch(propName)
		{
			case "PatientFamilyHistoryUid": 
				return typeof(System.Guid);
			case "HxRelationshipUid": 
				return typeof(System.Guid);
			case "PatientUid": 
				return typeof(System.Guid);
			case "VisitUid": 
				return typeof(System.Guid);
			case "ProviderUid": 
				return typeof(System.Guid);
			case "Name": 
				return typeof(string);
			case "BirthTimeFrame": 
				return typeof(TimeFrame);
			case "BirthDate": 
				return typeof(NeoDate);
			case "DeathTimeFrame": 
				return typeof(TimeFrame);
			case "DeathDate": 
				return typeof(NeoDate);
			case "IsMaternal": 
				return typeof(bool);
			case "IsPaternal": 
				return typeof(bool);
			case "NoKnownDisease": 
				return typeof(bool);
			case "Unknown": 
				return typeof(bool);
			case "IsDelete": 
				return typeof(bool);
			case "Notes": 
				return typeof(string);
			case "DisplayOrder": 
				return typeof(int);
			case "RecordDateTime": 
				return typeof(System.DateTime);
			case "ActiveDate": 
				return typeof(NeoDate);
			case "InactiveDate": 
				return typeof(NeoDate);
			case "IsPatientInput": 
				return typeof(bool);
			case "LastModifiedByUid": 
				return typeof(System.Guid);
			case "LastModifiedDate": 
				return typeof(System.DateTime);
			case "NotesHTML": 
				return typeof(string);
			default: 
				// Names not listed in the switch are passed to the base class instead of throwing.
				return base.GetPropertyType(propName);
		}
	}

	public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
	{
		switch(propName)
		{
			case "HxRelationshipUid": 
				// These four cases repeat the child-side entries of GetRelationInfos for the
				// foreign-key columns. A change in one place needs the same change here. Any other
				// property, including those of the two child relations, returns null.
				return new Neo.Core.Util.RelationInfo(Factory,typeof(ListHxRelationship),typeof(PatientFamilyHistory),"HxRelationshipUid","HxRelationshipUid");
			case "PatientUid": 
				return new Neo.Core.Util.RelationInfo(Factory,typeof(Patient),typeof(PatientFamilyHistory),"PersonUid","PatientUid");
			case "ProviderUid": 
				return new Neo.Core.Util.RelationInfo(Factory,typeof(Provider),typeof(PatientFamilyHistory),"PersonUid","ProviderUid");
			case "VisitUid": 
				return new Neo.Core.Util.RelationInfo(Factory,typeof(Visit),typeof(PatientFamilyHistory),"VisitUid","VisitUid");
			default: 
				return null;
		}
	}
#endregion


#region Xml read/write

	public override string GetXmlPropertyRootName(string propName)
	{
		switch(propName)
		{
			case "BirthTimeFrame": 
				return TimeFrameBase.RootName;
			case "DeathTimeFrame": 
				return TimeFrameBase.RootName;
			default: 
				// Only the two time-frame properties have an XML root. Any other name throws.
				throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
#endregion


}
}
