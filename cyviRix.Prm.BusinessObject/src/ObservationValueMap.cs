/*
 * Describes how ObservationValue entities map onto a table of 42 columns for a Neo-based data
 * layer: the column and property names, CLR and SQL types, sizes, precision, which fields are
 * required, and seven links to parent tables. The static arrays are shared by every instance and
 * returned as they are from the matching properties. The per-name switch methods answer lookups
 * for one property at a time. WriteBasicSchema builds the columns of an in-memory DataTable and
 * sets its key. WriteRelations then links that table to whichever parent tables are already in the
 * same DataSet. A column or link added here has to be added in each of these places so they keep
 * agreeing.
 */
namespace cyviRix.Prm.BusinessObject {
  using System;
  using Neo.Core;
  using Neo.Core.Util;
  using Neo.Framework;
  using System.Data;
  using System.Collections;
  using System.Collections.Specialized;
  using System.Collections.Generic;
  using System.Diagnostics.CodeAnalysis;
  
  /// <summary>
  /// Describes the ObservationValue table: its columns, CLR and SQL types, sizes, required fields
  /// and its links to parent tables.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ObservationValueMap : EntityMap {
    
    /// <summary>
    /// The single key column; WriteBasicSchema makes the same column the DataTable primary key, and
    /// GetPkInitializer fills it with a new Guid.
    /// </summary>
    private static readonly string[] pkcolumns = new string[] {
            "ObservationValueUid"};
		
    /// <summary>
    /// Columns and attributes list the same names in the same order, so a column added or renamed
    /// here must be changed in both.
    /// </summary>
    private static readonly string[] columns = new string[] {
            "ObservationValueUid",
            "ObservationOrderUid",
            "VisitUid",
            "LaboratoryUid",
            "ObservationItemUid",
            "Name",
            "ObservationValue",
            "DisplayOrder",
            "StringValue",
            "IntegerValue",
            "FloatValue",
            "DateValue",
            "DateTimeValue",
            "MetricValue1",
            "MetricValue2",
            "MetricUnits",
            "Modifier1Uid",
            "Modifier1Name",
            "Modifier2Uid",
            "Modifier2Name",
            "Modifier3Uid",
            "Modifier3Name",
            "ReferenceRange",
            "ResultStatusCode",
            "AbnormalFlagCode",
            "Notes",
            "ResultStatusID",
            "IsVitals",
            "LaboratoryLocationUid",
            "ApproveProviderUid",
            "ApproveDate",
            "ReferenceMin",
            "ReferenceMax",
            "EnteredByUid",
            "LastModifiedByUid",
            "LastModifiedDate",
            "MeasurementUnits",
            "StringMin",
            "StringMax",
            "LOINC",
            "MetricPercentile1",
            "MetricPercentile2"};
		
    /// <summary>
    /// Property names here are identical to the column names, so no property is renamed on its way
    /// to or from the table.
    /// </summary>
    private static readonly string[] attributes = new string[] {
            "ObservationValueUid",
            "ObservationOrderUid",
            "VisitUid",
            "LaboratoryUid",
            "ObservationItemUid",
            "Name",
            "ObservationValue",
            "DisplayOrder",
            "StringValue",
            "IntegerValue",
            "FloatValue",
            "DateValue",
            "DateTimeValue",
            "MetricValue1",
            "MetricValue2",
            "MetricUnits",
            "Modifier1Uid",
            "Modifier1Name",
            "Modifier2Uid",
            "Modifier2Name",
            "Modifier3Uid",
            "Modifier3Name",
            "ReferenceRange",
            "ResultStatusCode",
            "AbnormalFlagCode",
            "Notes",
            "ResultStatusID",
            "IsVitals",
            "LaboratoryLocationUid",
            "ApproveProviderUid",
            "ApproveDate",
            "ReferenceMin",
            "ReferenceMax",
            "EnteredByUid",
            "LastModifiedByUid",
            "LastModifiedDate",
            "MeasurementUnits",
            "StringMin",
            "StringMax",
            "LOINC",
            "MetricPercentile1",
            "MetricPercentile2"};

		
    /// <summary>
    /// Each relation name must also be a key in GetRelationInfos, which adds seven entries to match
    /// these seven names.
    /// </summary>
    private static readonly string[] relations = new string[] {
            "ApproveProvider",
            "LaboratoryLocation",
            "Laboratory",
            "ObservationItem",
            "ObservationOrder",
            "EnteredBy",
            "Visit"};
            
    /// <summary>
    /// Empty, which agrees with GetUniqueIndexColumns returning null for every name.
    /// </summary>
    private static readonly string[] uniqueindexes = new string[] {
            };
            
    /// <summary>
    /// Empty, so none of the TEXT columns (ObservationValue, StringValue, Notes) counts as a large
    /// property; IsLargeProperty agrees by returning false for every name.
    /// </summary>
    private static readonly string[] largeProperties = new string[] {
            };
		
    /// <summary>
    /// One static dictionary is shared by every instance of this map and handed out by
    /// ExtendedProperties, so an entry added through that property is seen by all of them.
    /// </summary>
    private static readonly StringDictionary extendedProperties = new StringDictionary();
		
    /// <summary>
    /// Null because no class-map column is set, so every row maps to ObservationValue.
    /// </summary>
    private static readonly IDictionary<Object, Type> classMaps = null;
    
    /// <summary>
    /// Wraps loose entity objects in the typed list that ObjectTypeList names, so callers always
    /// get an EntityObjectList of ObservationValue.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
      EntityObjectList<ObservationValue> eos = new EntityObjectList<ObservationValue>();
      // A null input gives an empty list, not null.
      if (list!= null) {
        eos.AddRange(list);
      }
      return eos;
    }
    
    /// <summary>
    /// Must stay in step with the generic type used in CreateEntityList and ObjectTypeList.
    /// </summary>
    public override System.Type ObjectType {
      get {
        return typeof(ObservationValue);
      }
    }
    
    public override System.Type ObjectTypeList {
      get {
        return typeof(EntityObjectList<ObservationValue>);
      }
    }
    
    /// <summary>
    /// WriteRelations looks up this table by the literal name "ObservationValue" in the DataSet, so
    /// a change to this name has to be made there as well.
    /// </summary>
    public override string TableName {
      get {
        return "ObservationValue";
      }
    }
    
    /// <summary>
    /// This and the other array properties below return the static array itself rather than a copy,
    /// so a caller that writes into it changes the map for every user.
    /// </summary>
    public override string[] PrimaryKeyColumns {
      get {
        return ObservationValueMap.pkcolumns;
      }
    }
    
    
    public override string[] Columns {
      get {
        return ObservationValueMap.columns;
      }
    }

    public override string[] Attributes {
      get {
        return ObservationValueMap.attributes;
      }
    }
    
    public override string[] Relations {
      get {
        return ObservationValueMap.relations;
      }
    }
    
    public override string[] LargeProperties {
      get {
        return ObservationValueMap.largeProperties;
      }
    }
		
    /// <summary>
    /// Null together with ClassMapColumn, so there is no per-row choice of subclass.
    /// </summary>
    public override IDictionary<Object, Type> ClassMaps {
    	get {
    		return ObservationValueMap.classMaps;
    	}
    }
		
    /// <summary>
    /// A plain table, not a view or a UDF-backed view.
    /// </summary>
    public override bool IsView {
    	get {
    		return false;
    	}
    }
		
    public override bool IsUDFView {
    	get {
    		return false;
    	}
    }
    
    /// <summary>
    /// False for update, insert and delete alike, so the framework builds its own commands for each
    /// of them.
    /// </summary>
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
		
    /// <summary>
    /// An empty suffix means the table name is used unchanged.
    /// </summary>
    public override string DatabaseSuffix {
      get {
        return "";
      }
    }
		
    /// <summary>
    /// No discriminator column, which is why classMaps is null.
    /// </summary>
    public override string  ClassMapColumn {
      get {
        return null;
      }
    }

    /// <summary>
    /// An empty array, not null; GetUniqueIndexColumns, by contrast, returns null.
    /// </summary>
    public override string[] UniqueIndexes {
      get {
        return uniqueindexes;
      }
    }

    /// <summary>
    /// Returns null for any name, since no unique indexes are declared.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex) {
      return null;
    }

    public override StringDictionary ExtendedProperties {
      get {
        return ObservationValueMap.extendedProperties;
      }
    }

    /// <summary>
    /// Builds a new table on each call, keyed by relation name. Each RelationInfo lists the parent
    /// type, the child type, the parent column and then the child column. Hashtable.Add throws if a
    /// key is repeated, so two links with the same name cannot both be added. A Hashtable does not
    /// keep insertion order, so enumerating the result may not list the links in the order of the
    /// relations array.
    /// </summary>
    protected override IDictionary GetRelationInfos() {
        IDictionary ht = new Hashtable(7);

        // Both ApproveProvider and EnteredBy point at the PersonUid column of UserPRM, so one user
        // row can be parent through two separate links.
        ht.Add("ApproveProvider", new RelationInfo(Factory, typeof(UserPRM), typeof(ObservationValue), "PersonUid", "ApproveProviderUid"));
        // For every parent other than UserPRM, the parent and child columns share a name, for
        // example LaboratoryLocationUid on both sides.
        ht.Add("LaboratoryLocation", new RelationInfo(Factory, typeof(LaboratoryLocation), typeof(ObservationValue), "LaboratoryLocationUid", "LaboratoryLocationUid"));
        ht.Add("Laboratory", new RelationInfo(Factory, typeof(ListLaboratory), typeof(ObservationValue), "LaboratoryUid", "LaboratoryUid"));
        ht.Add("ObservationItem", new RelationInfo(Factory, typeof(ListObservationItem), typeof(ObservationValue), "ObservationItemUid", "ObservationItemUid"));
        ht.Add("ObservationOrder", new RelationInfo(Factory, typeof(ObservationOrder), typeof(ObservationValue), "ObservationOrderUid", "ObservationOrderUid"));
        ht.Add("EnteredBy", new RelationInfo(Factory, typeof(UserPRM), typeof(ObservationValue), "PersonUid", "EnteredByUid"));
        ht.Add("Visit", new RelationInfo(Factory, typeof(Visit), typeof(ObservationValue), "VisitUid", "VisitUid"));

        // The same seven links appear again in GetPropertyRelationInfo, keyed by child column, and
        // in WriteRelations as DataSet relations; all three have to change together.
        return ht;
    }		

    /// <summary>
    /// New records get a freshly generated Guid key.
    /// </summary>
    public override IPkInitializer GetPkInitializer() {
      // The Guid fits the Guid type of the ObservationValueUid column and the UNIQUEIDENTIFIER
      // type reported for it.
      return new NewGuidPkInitializer();
    }
    
    /// <summary>
    /// Adds the columns in the same order as the columns array, each in its own block so the local
    /// c can be declared again. Every DataColumn type matches GetPropertyType except DateValue. For
    /// example, ResultStatusID is Int16 here, short in GetPropertyType and SMALLINT in
    /// GetPropertyTypeName. Setting the primary key comes after all the columns have been added,
    /// because it looks the key column up by name.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table) {
			
                        {
                                // Assigning table.PrimaryKey at the end of the method also makes
                                // this column non-nullable in the DataTable.
                                DataColumn c = table.Columns.Add("ObservationValueUid", typeof(Guid));
                                // Unique and, in the last step, made the primary key, so two rows
                                // cannot share an ObservationValueUid.
                                c.Unique = true;
                        }
                        
                        
                        {
                                // ObservationOrderUid, DisplayOrder, IsVitals and LastModifiedDate
                                // never set AllowDBNull, so they keep the DataColumn default;
                                // IsRequired marks these same fields, together with the key.
                                DataColumn c = table.Columns.Add("ObservationOrderUid", typeof(Guid));
                        }
                        
                        
                        {
                                // Nullable, so an observation value can exist without a visit,
                                // even though the Visit link cascades deletes when one is set.
                                DataColumn c = table.Columns.Add("VisitUid", typeof(Guid));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                DataColumn c = table.Columns.Add("LaboratoryUid", typeof(Guid));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                DataColumn c = table.Columns.Add("ObservationItemUid", typeof(Guid));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                DataColumn c = table.Columns.Add("Name", typeof(String));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                DataColumn c = table.Columns.Add("ObservationValue", typeof(String));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                // DataColumn.AllowDBNull defaults to true, so leaving it unset
                                // still lets this DataTable column hold DBNull; IsRequired is the
                                // place that reports the field as required.
                                DataColumn c = table.Columns.Add("DisplayOrder", typeof(Int32));
                        }
                        
                        
                        {
                                DataColumn c = table.Columns.Add("StringValue", typeof(String));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                DataColumn c = table.Columns.Add("IntegerValue", typeof(Int32));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                // Double here, double in GetPropertyType and FLOAT in
                                // GetPropertyTypeName.
                                DataColumn c = table.Columns.Add("FloatValue", typeof(Double));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                // DateValue is a DateTime column here but a NeoDate property in
                                // GetPropertyType, and it has no DateTime behavior, so only the
                                // date part is meant.
                                DataColumn c = table.Columns.Add("DateValue", typeof(DateTime));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                DataColumn c = table.Columns.Add("DateTimeValue", typeof(DateTime));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                // The DataColumn stores any decimal value; the limits of 14 digits
                                // with 6 after the point come only from GetPropertyPrecision and
                                // GetPropertyScale.
                                DataColumn c = table.Columns.Add("MetricValue1", typeof(Decimal));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                DataColumn c = table.Columns.Add("MetricValue2", typeof(Decimal));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                DataColumn c = table.Columns.Add("MetricUnits", typeof(String));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                // The Modifier Uid columns, like LastModifiedByUid, have no link
                                // in GetRelationInfos, WriteRelations or GetPropertyRelationInfo,
                                // so nothing ties them to a parent row.
                                DataColumn c = table.Columns.Add("Modifier1Uid", typeof(Guid));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                DataColumn c = table.Columns.Add("Modifier1Name", typeof(String));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                DataColumn c = table.Columns.Add("Modifier2Uid", typeof(Guid));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                DataColumn c = table.Columns.Add("Modifier2Name", typeof(String));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                DataColumn c = table.Columns.Add("Modifier3Uid", typeof(Guid));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                DataColumn c = table.Columns.Add("Modifier3Name", typeof(String));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                DataColumn c = table.Columns.Add("ReferenceRange", typeof(String));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                DataColumn c = table.Columns.Add("ResultStatusCode", typeof(String));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                DataColumn c = table.Columns.Add("AbnormalFlagCode", typeof(String));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                DataColumn c = table.Columns.Add("Notes", typeof(String));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                // Int16 holds values from -32768 to 32767, which matches SMALLINT
                                // and the precision of 5 that GetPropertyPrecision reports.
                                DataColumn c = table.Columns.Add("ResultStatusID", typeof(Int16));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                // Required by IsRequired and reported as BIT by
                                // GetPropertyTypeName.
                                DataColumn c = table.Columns.Add("IsVitals", typeof(Boolean));
                        }
                        
                        
                        {
                                DataColumn c = table.Columns.Add("LaboratoryLocationUid", typeof(Guid));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                // The child column of the ApproveProvider link; its parent column
                                // is UserPRM.PersonUid rather than a column of the same name.
                                DataColumn c = table.Columns.Add("ApproveProviderUid", typeof(Guid));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                DataColumn c = table.Columns.Add("ApproveDate", typeof(DateTime));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                DataColumn c = table.Columns.Add("ReferenceMin", typeof(String));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                DataColumn c = table.Columns.Add("ReferenceMax", typeof(String));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                // The child column of the EnteredBy link, which points at
                                // UserPRM.PersonUid just as ApproveProviderUid does.
                                DataColumn c = table.Columns.Add("EnteredByUid", typeof(Guid));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                // No relation uses this column, unlike EnteredByUid and
                                // ApproveProviderUid, which both point at UserPRM.
                                DataColumn c = table.Columns.Add("LastModifiedByUid", typeof(Guid));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                DataColumn c = table.Columns.Add("LastModifiedDate", typeof(DateTime));
                        }
                        
                        
                        {
                                DataColumn c = table.Columns.Add("MeasurementUnits", typeof(String));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                DataColumn c = table.Columns.Add("StringMin", typeof(String));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                DataColumn c = table.Columns.Add("StringMax", typeof(String));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                DataColumn c = table.Columns.Add("LOINC", typeof(String));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                DataColumn c = table.Columns.Add("MetricPercentile1", typeof(Decimal));
                                c.AllowDBNull = true;
                        }
                        
                        
                        {
                                // This is the last of the 42 columns; the key is assigned only
                                // after it.
                                DataColumn c = table.Columns.Add("MetricPercentile2", typeof(Decimal));
                                c.AllowDBNull = true;
                        }
                        {table.PrimaryKey = new DataColumn[] { table.Columns["ObservationValueUid"]};}
    }
    
    /// <summary>
    /// Dereferences table.DataSet and looks up the "ObservationValue" table by name, so the table
    /// must already be in a DataSet under that name and hold the columns from WriteBasicSchema.
    /// Each relation is named as parent table, then an asterisk, then the child table and child
    /// column. Because of that, the two UserPRM links get different names.
    /// </summary>
    protected override void WriteRelations(DataTable table) {
      // Each link is added only when it is not there yet and the parent table is loaded, so
      // calling this again does not add a duplicate, and tables missing from the DataSet are
      // skipped.
      if( table.DataSet.Relations["UserPRM*ObservationValue.ApproveProviderUid"] == null && table.DataSet.Tables.Contains("UserPRM") ) {
        // This DataRelationCollection.Add overload creates constraints, which is why
        // ChildKeyConstraint can be set on the lines below.
        DataRelation relation = table.DataSet.Relations.Add("UserPRM*ObservationValue.ApproveProviderUid", 
	        table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["ObservationValue"].Columns["ApproveProviderUid"]);
          // With Rule.None, a change or delete on the parent row does not reach its observation
          // values in the DataSet.
          relation.ChildKeyConstraint.UpdateRule = Rule.None;
          relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      // Here the parent and child columns share the name LaboratoryLocationUid.
      if( table.DataSet.Relations["LaboratoryLocation*ObservationValue.LaboratoryLocationUid"] == null && table.DataSet.Tables.Contains("LaboratoryLocation") ) {
        DataRelation relation = table.DataSet.Relations.Add("LaboratoryLocation*ObservationValue.LaboratoryLocationUid", 
	        table.DataSet.Tables["LaboratoryLocation"].Columns["LaboratoryLocationUid"], table.DataSet.Tables["ObservationValue"].Columns["LaboratoryLocationUid"]);
          relation.ChildKeyConstraint.UpdateRule = Rule.None;
          relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      // The parent table is ListLaboratory, matching the ListLaboratory type named for this link
      // in GetRelationInfos.
      if( table.DataSet.Relations["ListLaboratory*ObservationValue.LaboratoryUid"] == null && table.DataSet.Tables.Contains("ListLaboratory") ) {
        DataRelation relation = table.DataSet.Relations.Add("ListLaboratory*ObservationValue.LaboratoryUid", 
	        table.DataSet.Tables["ListLaboratory"].Columns["LaboratoryUid"], table.DataSet.Tables["ObservationValue"].Columns["LaboratoryUid"]);
          relation.ChildKeyConstraint.UpdateRule = Rule.None;
          relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      // The parent table is ListObservationItem, again the table named after the type in
      // GetRelationInfos.
      if( table.DataSet.Relations["ListObservationItem*ObservationValue.ObservationItemUid"] == null && table.DataSet.Tables.Contains("ListObservationItem") ) {
        DataRelation relation = table.DataSet.Relations.Add("ListObservationItem*ObservationValue.ObservationItemUid", 
	        table.DataSet.Tables["ListObservationItem"].Columns["ObservationItemUid"], table.DataSet.Tables["ObservationValue"].Columns["ObservationItemUid"]);
          relation.ChildKeyConstraint.UpdateRule = Rule.None;
          relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      // ObservationOrderUid is also required by IsRequired, so the parent order is the link every
      // observation value is expected to have.
      if( table.DataSet.Relations["ObservationOrder*ObservationValue.ObservationOrderUid"] == null && table.DataSet.Tables.Contains("ObservationOrder") ) {
        DataRelation relation = table.DataSet.Relations.Add("ObservationOrder*ObservationValue.ObservationOrderUid", 
	        table.DataSet.Tables["ObservationOrder"].Columns["ObservationOrderUid"], table.DataSet.Tables["ObservationValue"].Columns["ObservationOrderUid"]);
          // Changing an order's key is not carried to its observation values, even though deletes
          // are.
          relation.ChildKeyConstraint.UpdateRule = Rule.None;
          // Deleting an ObservationOrder row in the DataSet also deletes its observation value
          // rows.
          relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
      }
      // Checks the UserPRM table again on its own, so this link is added even if the
      // ApproveProvider link was already there.
      if( table.DataSet.Relations["UserPRM*ObservationValue.EnteredByUid"] == null && table.DataSet.Tables.Contains("UserPRM") ) {
        DataRelation relation = table.DataSet.Relations.Add("UserPRM*ObservationValue.EnteredByUid", 
	        table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["ObservationValue"].Columns["EnteredByUid"]);
          relation.ChildKeyConstraint.UpdateRule = Rule.None;
          relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      // Visit is the last link added and, with ObservationOrder, one of the two that cascade
      // deletes.
      if( table.DataSet.Relations["Visit*ObservationValue.VisitUid"] == null && table.DataSet.Tables.Contains("Visit") ) {
        DataRelation relation = table.DataSet.Relations.Add("Visit*ObservationValue.VisitUid", 
	        table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["ObservationValue"].Columns["VisitUid"]);
          relation.ChildKeyConstraint.UpdateRule = Rule.None;
          // Deleting a Visit row cascades the same way; these two are the only cascading links
          // here.
          relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
      }
    }
    
    /// <summary>
    /// Scans all 42 entries in order. A null propName matches nothing and returns false, and
    /// relation names such as "Visit" are not columns, so they return false too.
    /// </summary>
    public override bool HasColumn(string propName) {
      // The match is exact and case-sensitive.
      foreach(string s in ObservationValueMap.columns)
        if (s == propName)
          return true;
      return false;
    }
        
    /// <summary>
    /// These five agree with the columns in WriteBasicSchema that do not set AllowDBNull.
    /// </summary>
    public override bool IsRequired(string propName) {
      // Any name not listed, including unknown or null names, is treated as optional.
      switch(propName) {
        case "ObservationValueUid":
          return true;
        case "ObservationOrderUid":
          return true;
        case "DisplayOrder":
          return true;
        case "IsVitals":
          return true;
        case "LastModifiedDate":
          return true;
        default:
          return false;
      }
    }

    /// <summary>
    /// Every name, known or not, reports as not hidden.
    /// </summary>
    public override bool IsHidden(string propName) {
      switch(propName) {
        default:
          return false;
      }
    }

    /// <summary>
    /// Always false, which agrees with the empty largeProperties array.
    /// </summary>
    public override bool IsLargeProperty(string propName) {
      switch(propName) {
        default:
          return false;
      }
    }

    /// <summary>
    /// Sizes are in characters for the VARCHAR and CHAR columns; -1 means no limit is set here, as
    /// with the TEXT columns.
    /// </summary>
    public override int GetPropertyMaxSize(string propName) {
      // Only the VARCHAR and CHAR columns get a size. For example, "Name" returns 100 and "LOINC"
      // returns 10, while "Notes" (TEXT) and "IntegerValue" both fall to the default of -1.
      switch(propName) {
        case "Name":
          return 100;
        case "MetricUnits":
          return 25;
        case "Modifier1Name":
          return 50;
        case "Modifier2Name":
          return 50;
        case "Modifier3Name":
          return 50;
        case "ReferenceRange":
          return 255;
        case "ResultStatusCode":
          // ResultStatusCode and AbnormalFlagCode are CHAR(2), so they hold at most two
          // characters.
          return 2;
        case "AbnormalFlagCode":
          return 2;
        case "ReferenceMin":
          return 100;
        case "ReferenceMax":
          return 100;
        case "MeasurementUnits":
          return 50;
        case "StringMin":
          return 100;
        case "StringMax":
          return 100;
        case "LOINC":
          return 10;
        default:
          return -1;
      }
    }
    
    /// <summary>
    /// Scale 6 with precision 14 leaves 8 digits before the decimal point, so the largest value is
    /// 99999999.999999.
    /// </summary>
    public override int GetPropertyScale(string propName) {
      // Only the four DECIMAL columns have a scale; FloatValue and the integer columns return -1.
      switch(propName) {
        case "MetricValue1":
          return 6;
        case "MetricValue2":
          return 6;
        case "MetricPercentile1":
          return 6;
        case "MetricPercentile2":
          return 6;
        default:
          return -1;
      }
    }
    
    /// <summary>
    /// Precision 10 for INTEGER and 5 for SMALLINT are digit counts; -1 means none applies.
    /// </summary>
    public override int GetPropertyPrecision(string propName) {
      // Covers the INTEGER, SMALLINT and DECIMAL columns. For example, "MetricValue1" returns 14,
      // which pairs with its scale of 6 from GetPropertyScale.
      switch(propName) {
        case "DisplayOrder":
          return 10;
        case "IntegerValue":
          return 10;
        case "MetricValue1":
          return 14;
        case "MetricValue2":
          return 14;
        case "ResultStatusID":
          return 5;
        case "MetricPercentile1":
          return 14;
        case "MetricPercentile2":
          return 14;
        default:
          return -1;
      }
    }
    
    /// <summary>
    /// Only these three keep the time of day; DateValue holds a date alone.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
      switch(propName) {
        case "DateTimeValue":
          return DateTimeBehavior.None;
        case "ApproveDate":
          return DateTimeBehavior.None;
        case "LastModifiedDate":
          return DateTimeBehavior.None;
        default:
          return DateTimeBehavior.None;
      }
    }
    
    /// <summary>
    /// Gives the SQL type for each column. For example, "Name" returns "VARCHAR", and its length of
    /// 100 comes separately from GetPropertyMaxSize.
    /// </summary>
    public override string GetPropertyTypeName(string propName) {
      switch(propName) {
        case "ObservationValueUid":
          return "UNIQUEIDENTIFIER";
        case "ObservationOrderUid":
          return "UNIQUEIDENTIFIER";
        case "VisitUid":
          return "UNIQUEIDENTIFIER";
        case "LaboratoryUid":
          return "UNIQUEIDENTIFIER";
        case "ObservationItemUid":
          return "UNIQUEIDENTIFIER";
        case "Name":
          return "VARCHAR";
        case "ObservationValue":
          return "TEXT";
        case "DisplayOrder":
          return "INTEGER";
        case "StringValue":
          return "TEXT";
        case "IntegerValue":
          return "INTEGER";
        case "FloatValue":
          return "FLOAT";
        case "DateValue":
          return "DATE";
        case "DateTimeValue":
          return "DATETIME";
        case "MetricValue1":
          return "DECIMAL";
        case "MetricValue2":
          return "DECIMAL";
        case "MetricUnits":
          return "VARCHAR";
        case "Modifier1Uid":
          return "UNIQUEIDENTIFIER";
        case "Modifier1Name":
          return "VARCHAR";
        case "Modifier2Uid":
          return "UNIQUEIDENTIFIER";
        case "Modifier2Name":
          return "VARCHAR";
        case "Modifier3Uid":
          return "UNIQUEIDENTIFIER";
        case "Modifier3Name":
          return "VARCHAR";
        case "ReferenceRange":
          return "VARCHAR";
        case "ResultStatusCode":
          return "CHAR";
        case "AbnormalFlagCode":
          return "CHAR";
        case "Notes":
          return "TEXT";
        case "ResultStatusID":
          return "SMALLINT";
        case "IsVitals":
          return "BIT";
        case "LaboratoryLocationUid":
          return "UNIQUEIDENTIFIER";
        case "ApproveProviderUid":
          return "UNIQUEIDENTIFIER";
        case "ApproveDate":
          return "DATETIME";
        case "ReferenceMin":
          return "VARCHAR";
        case "ReferenceMax":
          return "VARCHAR";
        case "EnteredByUid":
          return "UNIQUEIDENTIFIER";
        case "LastModifiedByUid":
          return "UNIQUEIDENTIFIER";
        case "LastModifiedDate":
          return "DATETIME";
        case "MeasurementUnits":
          return "VARCHAR";
        case "StringMin":
          return "VARCHAR";
        case "StringMax":
          return "VARCHAR";
        case "LOINC":
          return "VARCHAR";
        case "MetricPercentile1":
          return "DECIMAL";
        case "MetricPercentile2":
          return "DECIMAL";
        default:
          // Any name that is not a mapped column throws here, unlike GetPropertyType, which passes
          // unknown names to the base class.
          throw new ApplicationException("Unable to find property " + propName);
      }
    }
    
    /// <summary>
    /// Gives the CLR type for each column and matches the DataColumn types in WriteBasicSchema,
    /// except DateValue. For example, "FloatValue" returns double, and "ResultStatusID" returns
    /// short to match Int16 and SMALLINT.
    /// </summary>
    public override Type GetPropertyType(string propName) {
      switch(propName) {
        case "ObservationValueUid":
          return typeof(System.Guid);
        case "ObservationOrderUid":
          return typeof(System.Guid);
        case "VisitUid":
          return typeof(System.Guid);
        case "LaboratoryUid":
          return typeof(System.Guid);
        case "ObservationItemUid":
          return typeof(System.Guid);
        case "Name":
          return typeof(string);
        case "ObservationValue":
          return typeof(string);
        case "DisplayOrder":
          return typeof(int);
        case "StringValue":
          return typeof(string);
        case "IntegerValue":
          return typeof(int);
        case "FloatValue":
          return typeof(double);
        case "DateValue":
          // NeoDate is the one property type that differs from its DataColumn type, which is
          // DateTime.
          return typeof(Neo.Core.NeoDate);
        case "DateTimeValue":
          return typeof(DateTime);
        case "MetricValue1":
          return typeof(decimal);
        case "MetricValue2":
          return typeof(decimal);
        case "MetricUnits":
          return typeof(string);
        case "Modifier1Uid":
          return typeof(System.Guid);
        case "Modifier1Name":
          return typeof(string);
        case "Modifier2Uid":
          return typeof(System.Guid);
        case "Modifier2Name":
          return typeof(string);
        case "Modifier3Uid":
          return typeof(System.Guid);
        case "Modifier3Name":
          return typeof(string);
        case "ReferenceRange":
          return typeof(string);
        case "ResultStatusCode":
          return typeof(string);
        case "AbnormalFlagCode":
          return typeof(string);
        case "Notes":
          return typeof(string);
        case "ResultStatusID":
          return typeof(short);
        case "IsVitals":
          return typeof(bool);
        case "LaboratoryLocationUid":
          return typeof(System.Guid);
        case "ApproveProviderUid":
          return typeof(System.Guid);
        case "ApproveDate":
          return typeof(DateTime);
        case "ReferenceMin":
          return typeof(string);
        case "ReferenceMax":
          return typeof(string);
        case "EnteredByUid":
          return typeof(System.Guid);
        case "LastModifiedByUid":
          return typeof(System.Guid);
        case "LastModifiedDate":
          return typeof(DateTime);
        case "MeasurementUnits":
          return typeof(string);
        case "StringMin":
          return typeof(string);
        case "StringMax":
          return typeof(string);
        case "LOINC":
          return typeof(string);
        case "MetricPercentile1":
          return typeof(decimal);
        case "MetricPercentile2":
          return typeof(decimal);
        default:
          // Names not listed here are left to the base map.
          return base.GetPropertyType(propName);
      }
    }
    
    /// <summary>
    /// Gives the same parent links as GetRelationInfos, keyed by the foreign key column; Modifier
    /// and LastModifiedBy Uids return null since they have no mapped link.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(string propName){
      // Builds a new RelationInfo on each call with the same arguments as GetRelationInfos. For
      // example, "EnteredByUid" gives UserPRM.PersonUid as the parent column. The primary key and
      // any non-link column fall to the default and return null.
      switch(propName) {
        case "ApproveProviderUid":
          return new RelationInfo(Factory, typeof(UserPRM), typeof(ObservationValue), "PersonUid", "ApproveProviderUid");
        case "LaboratoryLocationUid":
          return new RelationInfo(Factory, typeof(LaboratoryLocation), typeof(ObservationValue), "LaboratoryLocationUid", "LaboratoryLocationUid");
        case "LaboratoryUid":
          return new RelationInfo(Factory, typeof(ListLaboratory), typeof(ObservationValue), "LaboratoryUid", "LaboratoryUid");
        case "ObservationItemUid":
          return new RelationInfo(Factory, typeof(ListObservationItem), typeof(ObservationValue), "ObservationItemUid", "ObservationItemUid");
        case "ObservationOrderUid":
          return new RelationInfo(Factory, typeof(ObservationOrder), typeof(ObservationValue), "ObservationOrderUid", "ObservationOrderUid");
        case "EnteredByUid":
          return new RelationInfo(Factory, typeof(UserPRM), typeof(ObservationValue), "PersonUid", "EnteredByUid");
        case "VisitUid":
          return new RelationInfo(Factory, typeof(Visit), typeof(ObservationValue), "VisitUid", "VisitUid");
        default:
          return null;
      }
    }

    // return singular property rootname for collection property names.
    public override string GetXmlPropertyRootName(string propName) {
      // Throws for every name, because this map has no collection properties.
      throw new ApplicationException("Unable to find property " + propName);
    }
  }
}
