/*
 * Maps the SuspectedDiagnosis entity onto the "SuspectedDiagnosis" table for the Neo framework.
 * The factory gives typed entry points for creating, reloading, finding and querying objects by
 * casting what its base returns. The map supplies fixed metadata: key and column names, SQL and
 * .NET types, sizes, precision and required flags. It also builds the ADO.NET DataTable schema and
 * the DataRelations to the Provider and Patient tables. Column names recur in the columns array,
 * WriteBasicSchema and several per-property switches, and the two relations recur in
 * GetRelationInfos, WriteRelations and GetPropertyRelationInfo, so each change must be made in all
 * of them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Collections.Specialized;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Factory typed to cyviRix.Prm.BusinessObject.SuspectedDiagnosis
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
  public class SuspectedDiagnosisFactory : ObjectFactoryTable<SuspectedDiagnosis>
  {
    
  	/// <summary>
  	/// Constructor
  	/// </summary>
  	/// <param name="context">ObjectContext for this ObjectFactory</param>
  	public SuspectedDiagnosisFactory(ObjectContext context) : base(context) 
  	{
  	}

    /// Create an instance of object type SuspectedDiagnosis.
    public SuspectedDiagnosis CreateObject(Guid pkvalue)
    {
    	// The base call takes the key as an object array with one element per primary key column;
    	// this entity has only SuspectedDiagnosisUid, so the array holds one Guid.
    	return (SuspectedDiagnosis) base.CreateObject(new object[]{pkvalue});
    }
    
    /// Replace an object of object type SuspectedDiagnosis with data from the database.
    public SuspectedDiagnosis ReplaceObject(Guid arg0)
    {
    	// Uses the same one-element key array as CreateObject, but passes it to ReloadObject.
    	return (SuspectedDiagnosis)base.ReloadObject(new object[]{arg0});
    }
    
    /// Find an instance of type SuspectedDiagnosis with a primary key value
    public SuspectedDiagnosis FindObject(Guid arg0)
    {
    	// The argument is an object[], not a Guid, so this binds to the inherited array overload
    	// and does not call itself.
    	return (SuspectedDiagnosis)FindObject(new object[]{arg0});
    }

		/// Find a list of entities using an Qualifier query
		public IEntityObjectList<SuspectedDiagnosis> Find(Qualifier q)
		{
			// The base prefix is required, because an unqualified Find(q) would bind to this same
			// method and recurse without end.
			return base.Find(q);
		}

		/// Find a list of entities using a qualifier format string
		public IEntityObjectList<SuspectedDiagnosis> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// Goes through the typed Find(Qualifier) above, which in turn calls the base.
			return (IEntityObjectList<SuspectedDiagnosis>) Find(q);
		}

		/// Find a list of entities using a stored procedure and parameters.
		public IEntityObjectList<SuspectedDiagnosis> FetchEntityList(string sSPName, params object[] args)
		{
			// Passes the stored procedure name and arguments through unchanged and casts the
			// result to the typed list.
			return (IEntityObjectList<SuspectedDiagnosis>) FindStoredProcedure(sSPName, args);
		}

    ///<exclude/>
    public IEntityObjectList<SuspectedDiagnosis> FindAllObjects()
    {
    	// The base prefix keeps this parameterless call from resolving to this same method.
    	return (IEntityObjectList<SuspectedDiagnosis>) base.FindAllObjects();
    }

		/// Refresh a list based on a stored procedure and parameters.
		public IEntityObjectList<SuspectedDiagnosis> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the Context rather than the factory base, with the name and arguments
			// passed unchanged.
			return (IEntityObjectList<SuspectedDiagnosis>) Context.ReplaceEntityList(sSPName, args);
		}

		/// Find a list of entities using an Qualifier query
		public IEntityObjectList<SuspectedDiagnosis> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit is passed with the formatted qualifier; the string is turned into a
			// Qualifier exactly as in Find.
			return (IEntityObjectList<SuspectedDiagnosis>) base.FindWithLimit(limit, q);
		}
  }

  /// <summary xml:lang="en">	
  /// EntityMap metadata for <see cref="cyviRix.Prm.BusinessObject.SuspectedDiagnosis"/> 	
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
  public class SuspectedDiagnosisMap : EntityMap
  {
    ///<exclude/>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      // Always builds a new typed list and never reuses the argument.
      EntityObjectList<SuspectedDiagnosis> newlist = new EntityObjectList<SuspectedDiagnosis>();
      // A null input yields an empty list instead of an exception.
      if(list != null) newlist.AddRange(list);
      return newlist;
    }

    ///<summary>
    ///.NET type for entity object type -- SuspectedDiagnosis
    ///</summary> 
    public override Type ObjectType { get { return typeof(SuspectedDiagnosis); } }

    ///<exclude/>
    public override Type ObjectTypeList { get {return typeof(EntityObjectList<SuspectedDiagnosis>);} }

    ///<summary>
    ///Database table name for entity object type -- SuspectedDiagnosis
    ///</summary>
    public override string TableName { get { return "SuspectedDiagnosis"; } }

    ///<exclude/>
    public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

    ///<exclude/>
    public override string[] Columns { get { return columns; } }

    ///<exclude/>
    public override string[] Attributes { get { return attributes; } }

    ///<exclude/>
    public override string[] Relations { get { return relations; } }

    ///<exclude/>
    public override string[] LargeProperties { get { return largeProperties; } }

    ///<exclude/>
    public override IDictionary<object, Type> ClassMaps { get { return classMaps; }  }

    ///<summary>
    ///Indicates if this is a (materialized) view.
    ///</summary>
    public override bool IsView { get { return false; } }
    
    /// <summary>
    /// Together with IsView, this marks the mapping as a plain table.
    /// </summary>
    public override bool IsUDFView { get { return false; } }

    ///<exclude/>
    public override bool CustomUpdateCommand { get { return false; } }

    ///<exclude/>
    public override bool CustomInsertCommand { get { return false; } }

    ///<exclude/>
    public override bool CustomDeleteCommand { get { return false; } }

    ///<exclude/>
    public override string DatabaseSuffix { get { return ""; } }

    ///<exclude/>
    public override string ClassMapColumn { get { return null; } }

    ///<exclude/>
    public override string[] UniqueIndexes { get { return uniqueindexes; } }
    ///<exclude/>
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
      // Returns null for every name, which agrees with uniqueindexes being empty.
      return null;
    }

    ///<exclude/>
    public override StringDictionary ExtendedProperties
    {
      get
      {
        // The dictionary is static, so every map instance shares it; nothing in this file adds
        // entries to it.
        return extendedProperties;
      }
    }

    
    
    ///<exclude/>
    protected override IDictionary GetRelationInfos()
    {
      // A new table is built on every call, with capacity two for the two relations added below.
      IDictionary relationInfos = new Hashtable(2);
      
      // The keys match the names in the relations array; Provider.PersonUid pairs with
      // DeniedProviderUid here, the same columns WriteRelations joins.
      relationInfos.Add("DeniedProvider", new Neo.Core.Util.RelationInfo(Factory, typeof(Provider), typeof(SuspectedDiagnosis), "PersonUid", "DeniedProviderUid"));
      // Patient.PersonUid pairs with PatientUid, matching the second relation in WriteRelations.
      relationInfos.Add("Patient", new Neo.Core.Util.RelationInfo(Factory, typeof(Patient), typeof(SuspectedDiagnosis), "PersonUid", "PatientUid"));
      
      return relationInfos;
    }
    /// <summary>
    /// Get instance of a class that implements <see cref="IPkInitializer"/>
    /// </summary>
    /// <returns><see cref="NewGuidPkInitializer"/></returns>
    public override IPkInitializer GetPkInitializer() {
      // A new initializer object is created on every call, for the Guid key column.
      return new NewGuidPkInitializer();
    }




    ///<exclude/>
    protected override void WriteBasicSchema(DataTable table)
    {
    DataColumn col = null;
        

      // Marks the key column unique; the PrimaryKey set at the end of this method names the same
      // column.
      col = table.Columns.Add("SuspectedDiagnosisUid", typeof(Guid));
      col.Unique = true;
      // PatientUid, CreatedByUid, CreateDate and LastModifiedDate have no AllowDBNull line; they
      // are the non-key columns that IsRequired reports as required.
      col = table.Columns.Add("PatientUid", typeof(Guid));
      col = table.Columns.Add("DeniedProviderUid", typeof(Guid));
      // Each AllowDBNull = true follows the column it marks as optional, so the line must stay
      // directly after its Add.
      col.AllowDBNull = true;
      col = table.Columns.Add("CreatedByUid", typeof(Guid));
      col = table.Columns.Add("CreateDate", typeof(DateTime));
      col = table.Columns.Add("DeniedDate", typeof(DateTime));
      col.AllowDBNull = true;
      col = table.Columns.Add("Code", typeof(String));
      col.AllowDBNull = true;
      col = table.Columns.Add("Code10", typeof(String));
      col.AllowDBNull = true;
      col = table.Columns.Add("Name", typeof(String));
      col.AllowDBNull = true;
      col = table.Columns.Add("DeniedReason", typeof(String));
      col.AllowDBNull = true;
      col = table.Columns.Add("SnomedCTConceptId", typeof(Int64));
      col.AllowDBNull = true;
      col = table.Columns.Add("DSMAxis", typeof(String));
      col.AllowDBNull = true;
      // The DataTable records only the Decimal type; precision 4 and scale 3 come from
      // GetPropertyPrecision and GetPropertyScale.
      col = table.Columns.Add("HccCommunityFactors", typeof(Decimal));
      col.AllowDBNull = true;
      col = table.Columns.Add("HccModelCat", typeof(Int32));
      col.AllowDBNull = true;
      col = table.Columns.Add("LexicalCode", typeof(Int64));
      col.AllowDBNull = true;
      col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
      col.AllowDBNull = true;
      col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
      col = table.Columns.Add("LexicalDescription", typeof(String));
      col.AllowDBNull = true;
      col = table.Columns.Add("ParentLexicalCode", typeof(Int64));
      col.AllowDBNull = true;

      
      // primary key
      table.PrimaryKey = new DataColumn[]{table.Columns["SuspectedDiagnosisUid"]};
    }
    
    ///<exclude/>
    protected override void WriteRelations(System.Data.DataTable table)
    {
    		// Called with a table that already belongs to a DataSet, since it reads table.DataSet
    		// and looks up sibling tables by name.
    		DataRelation relation;
            
    				// Adds the relation only if no relation by this name exists and the Provider
    				// table is present. Adding a duplicate name would throw, so repeat calls
    				// change nothing. A call made before Provider is loaded skips the relation,
    				// and a later call adds it.
    				if(table.DataSet.Relations["Provider*SuspectedDiagnosis.DeniedProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
     				{
    				  // The parent is Provider.PersonUid and the child is DeniedProviderUid; the
    				  // name follows the pattern Parent*Child.Column.
    				  relation = table.DataSet.Relations.Add("Provider*SuspectedDiagnosis.DeniedProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["SuspectedDiagnosis"].Columns["DeniedProviderUid"]);
    				  // With Rule.None, changing or deleting a Provider row does not cascade to
    				  // the SuspectedDiagnosis rows that point at it.
    				  relation.ChildKeyConstraint.UpdateRule = Rule.None;
    				  relation.ChildKeyConstraint.DeleteRule = Rule.None;
    				}
    				// The same guard as for Provider, this time for the Patient table and its
    				// relation name.
    				if(table.DataSet.Relations["Patient*SuspectedDiagnosis.PatientUid"] == null && table.DataSet.Tables.Contains("Patient"))
     				{
    				  // The parent is Patient.PersonUid and the child is PatientUid, with the same
    				  // no-cascade rules set below.
    				  relation = table.DataSet.Relations.Add("Patient*SuspectedDiagnosis.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["SuspectedDiagnosis"].Columns["PatientUid"]);
    				  relation.ChildKeyConstraint.UpdateRule = Rule.None;
    				  relation.ChildKeyConstraint.DeleteRule = Rule.None;
    				}
        }
        
            
    ///<exclude/>
    public override bool HasColumn(string propName) {
      // A linear, case-sensitive scan of columns; for example "PatientUid" returns true, while
      // "patientuid" returns false.
      foreach(string s in columns) if(s == propName) return true;
      return false;
    }

		///<exclude/>
    public override bool IsRequired(string propName) {
      // Only these five names are required; DeniedDate, unknown names and any other input return
      // false.
      switch(propName) {
      case "SuspectedDiagnosisUid": return true;
      case "PatientUid": return true;
      case "CreatedByUid": return true;
      case "CreateDate": return true;
      case "LastModifiedDate": return true;
      default: return false;
      }
    }

    
    
    ///<exclude/>
    public override bool IsHidden(string propName) {
      switch(propName) {
        // No property is hidden; every name, known or not, returns false.
        default: return false;
      }
    }

    
    ///<exclude/>
    public override bool IsLargeProperty(string propName) {
      switch(propName) {
        // No property is large, which agrees with the empty largeProperties array.
        default: return false;
      }
    }

    ///<exclude/>
    public override int GetPropertyMaxSize(string propName) {
		// Maximum lengths of the VARCHAR columns; for example "Name" gives 255. DeniedReason,
		// which is TEXT, and every non-string or unknown name give -1.
		switch(propName) {
        case "Code": return 25;
        case "Code10": return 25;
        case "Name": return 255;
        case "DSMAxis": return 250;
        case "LexicalDescription": return 350;
        default: return -1;
      }
    }

    ///<exclude/>
    public override int GetPropertyScale(string propName) {
		switch(propName) {
        // Paired with precision 4, a scale of 3 leaves one digit before the point, so stored
        // values run up to 9.999.
        case "HccCommunityFactors": return 3;
        default: return -1;
      }
    }

    ///<exclude/>
    public override int GetPropertyPrecision(string propName) {
		switch(propName) {
        case "HccCommunityFactors": return 4;
        // Ten digits covers an Int32, whose largest value, 2147483647, has ten digits.
        case "HccModelCat": return 10;
        default: return -1;
      }
    }

    ///<exclude/>
    public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
      switch(propName) {
        // The three date columns get None; every other name, including non-date columns and
        // unknown names, falls to Utc.
        case "CreateDate": return DateTimeBehavior.None;  
        case "DeniedDate": return DateTimeBehavior.None;  
        case "LastModifiedDate": return DateTimeBehavior.None;  
        default: return DateTimeBehavior.Utc;
      }
    }

    ///<exclude/>
    public override string GetPropertyTypeName(string propName) {
      // SQL type names for every column; an unknown name throws here, whereas GetPropertyType
      // defers to the base.
      switch(propName) {
        case "SuspectedDiagnosisUid": return "UNIQUEIDENTIFIER";
        case "PatientUid": return "UNIQUEIDENTIFIER";
        case "DeniedProviderUid": return "UNIQUEIDENTIFIER";
        case "CreatedByUid": return "UNIQUEIDENTIFIER";
        case "CreateDate": return "DATETIME";
        case "DeniedDate": return "DATETIME";
        case "Code": return "VARCHAR";
        case "Code10": return "VARCHAR";
        case "Name": return "VARCHAR";
        case "DeniedReason": return "TEXT";
        case "SnomedCTConceptId": return "BIGINT";
        case "DSMAxis": return "VARCHAR";
        case "HccCommunityFactors": return "DECIMAL";
        case "HccModelCat": return "INTEGER";
        case "LexicalCode": return "BIGINT";
        case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
        case "LastModifiedDate": return "DATETIME";
        case "LexicalDescription": return "VARCHAR";
        case "ParentLexicalCode": return "BIGINT";
        // The message carries the property name that was not found.
        default: throw new ApplicationException("Unable to find property " + propName);
      }
    }

    ///<exclude/>
    public override Type GetPropertyType(string propName) {
      // The types match those used for the same columns in WriteBasicSchema.
      switch(propName) {
        case "SuspectedDiagnosisUid": return typeof(Guid);
        case "PatientUid": return typeof(Guid);
        case "DeniedProviderUid": return typeof(Guid);
        case "CreatedByUid": return typeof(Guid);
        case "CreateDate": return typeof(DateTime);
        case "DeniedDate": return typeof(DateTime);
        case "Code": return typeof(String);
        case "Code10": return typeof(String);
        case "Name": return typeof(String);
        case "DeniedReason": return typeof(String);
        case "SnomedCTConceptId": return typeof(Int64);
        case "DSMAxis": return typeof(String);
        case "HccCommunityFactors": return typeof(Decimal);
        case "HccModelCat": return typeof(Int32);
        case "LexicalCode": return typeof(Int64);
        case "LastModifiedByUid": return typeof(Guid);
        case "LastModifiedDate": return typeof(DateTime);
        case "LexicalDescription": return typeof(String);
        case "ParentLexicalCode": return typeof(Int64);
        // Names not in this table are resolved by the base implementation rather than rejected.
        default: return base.GetPropertyType(propName);
      }
    }

    ///<summary>
    ///Get the relation info associated with a property. This info can be used to get 
    ///the MemberName of the "other side" of a relation, with which you can build 
    ///an Resolve() qualifier that queries on the other side. 
    ///</summary> 
    ///<exclude/> 
    public override  Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
    switch(propName) {
        // Builds the same pairing as the "DeniedProvider" entry in GetRelationInfos, as a new
        // object on every call.
        case "DeniedProviderUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(Provider), typeof(SuspectedDiagnosis), "PersonUid", "DeniedProviderUid");
        case "PatientUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(Patient), typeof(SuspectedDiagnosis), "PersonUid", "PatientUid");
        // Any column that is not a foreign key, or any unknown name, gives null rather than an
        // exception.
        default: return null;
        }
    }

    ///<exclude/>
    public override string GetXmlPropertyRootName(string propName) {
      // Throws for every name, including real columns, because no property here has an XML root
      // name.
      throw new ApplicationException("Unable to find property " + propName);
    }

    ///<exclude/>
    private static readonly string[] pkcolumns = new string[]{"SuspectedDiagnosisUid"};
    ///<exclude/>
    private static readonly string[] columns = new string[]{"SuspectedDiagnosisUid","PatientUid","DeniedProviderUid","CreatedByUid","CreateDate","DeniedDate","Code","Code10","Name","DeniedReason","SnomedCTConceptId","DSMAxis","HccCommunityFactors","HccModelCat","LexicalCode","LastModifiedByUid","LastModifiedDate","LexicalDescription","ParentLexicalCode"};
    ///<exclude/>
    private static readonly string[] attributes = new string[]{"SuspectedDiagnosisUid","PatientUid","DeniedProviderUid","CreatedByUid","CreateDate","DeniedDate","Code","Code10","Name","DeniedReason","SnomedCTConceptId","DSMAxis","HccCommunityFactors","HccModelCat","LexicalCode","LastModifiedByUid","LastModifiedDate","LexicalDescription","ParentLexicalCode"};
    ///<exclude/>
    private static readonly string[] relations = new string[]{"DeniedProvider","Patient"};
    ///<exclude/>
    private static readonly string[] uniqueindexes = new string[]{};
    ///<exclude/>
    private static readonly string[] largeProperties = new string[]{};
    ///<exclude/>
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    
    
    
    		///<exclude/>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
        
    }
}
