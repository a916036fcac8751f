/*
 * Tells the Neo persistence framework how ListAgeGroup entities map to the ListAgeGroup table.
 * Static arrays hold the key, the ten columns, the attributes and twelve relation names, and the
 * overrides return them unchanged. Per-property lookups (required flag, size, precision, SQL type
 * name, CLR type) are switch statements keyed by the same column names, so renaming a column means
 * editing the arrays, WriteBasicSchema and every switch together. WriteBasicSchema builds the
 * DataTable columns and primary key. WriteRelations links this table as parent to each child table
 * already in the DataSet and needs the AgeGroupUid column that WriteBasicSchema adds.
 * GetRelationInfos describes the same twelve links, with matching update and delete rules, and new
 * keys come from a GUID initializer.
 */
namespace cyviRix.Prm.BusinessObject
{
#region EntityMap
/// <summary>
/// Object that encapsulates knowledge about how a domain object of this type gets persisted, and also
/// feels responsible for creating instances of the domain object type.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ListAgeGroupMap : Neo.Framework.EntityMap
{
	/// <summary>
	/// Single-column key; it must name the same column that WriteBasicSchema assigns to
	/// table.PrimaryKey.
	/// </summary>
	private static readonly string[] pkcolumns = new string[] { "AgeGroupUid" };
	/// <summary>
	/// HasColumn scans this array, so a name missing here is reported as absent even when
	/// WriteBasicSchema adds that column.
	/// </summary>
	private static readonly string[] columns = new string[] { 
		"AgeGroupUid",
		"ExternalID",
		"Inactive",
		"Name",
		"StartDays",
		"EndDays",
		"Notes",
		"LastModifiedByUid",
		"LastModifiedDate",
		"UserDefined" };
	/// <summary>
	/// Property names match the column names one for one, so no property is renamed from its
	/// column.
	/// </summary>
	private static readonly string[] attributes = new string[] { 
		"AgeGroupUid",
		"ExternalID",
		"Inactive",
		"Name",
		"StartDays",
		"EndDays",
		"Notes",
		"LastModifiedByUid",
		"LastModifiedDate",
		"UserDefined" };
	/// <summary>
	/// Twelve relation names; each is also a key in GetRelationInfos and the subject of a parent
	/// check in WriteRelations, so adding or removing one means changing all three places.
	/// </summary>
	private static readonly string[] relations = new string[] { 
		"ListPETemplateAgeGroup",
		"ListVaccineAgeGroup",
		"RelCCSymptomHpiAgeGroup",
		"RelCCSymptomHpiCategoryAgeGroup",
		"RelCCSystemSymptomAgeGroup",
		"RelDpnGroupDpnNodeAgeGroup",
		"RelPETemplateDescriptionAgeGroup",
		"RelPETemplateParentSystemAgeGroup",
		"RelPETemplateSymptomAgeGroup",
		"RelPETemplateSystemAgeGroup",
		"RelPlanGroupPlanNodeAgeGroup",
		"RelRosSystemSymptomAgeGroup" };
	/// <summary>
	/// Empty, so GetUniqueIndexColumns is never asked about a listed index.
	/// </summary>
	private static readonly string[] uniqueindexes = new string[] { 
		 };
	/// <summary>
	/// Empty, in step with IsLargeProperty returning false for every name.
	/// </summary>
	private static readonly string[] largeProperties = new string[] {  };
	/// <summary>
	/// Static and created empty, so one dictionary is shared by every ListAgeGroupMap instance, and
	/// an entry added through ExtendedProperties is seen by all of them.
	/// </summary>
	private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
	/// <summary>
	/// Null here and a null ClassMapColumn below mean this map declares no subclass mapping.
	/// </summary>
	private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

	#region Construction.

	/// <summary>
	/// Wraps the given entities in a list typed to ListAgeGroup; a null argument yields an empty
	/// list instead of an exception.
	/// </summary>
	public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
	{
		Neo.Framework.EntityObjectList<ListAgeGroup> objectList = new Neo.Framework.EntityObjectList<ListAgeGroup>();

		if(list != null)
			objectList.AddRange(list);

		return objectList;
	}

	public override System.Type ObjectType { get { return typeof(ListAgeGroup); } }

	public override System.Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<ListAgeGroup>); } }

	/// <summary>
	/// WriteRelations hard-codes "ListAgeGroup" in its relation names and table lookups instead of
	/// reading this property, so changing the table name means editing those strings as well.
	/// </summary>
	public override string TableName { get { return "ListAgeGroup"; } }

    public override string[] PrimaryKeyColumns { 
		get { return pkcolumns; } 
	}

	public override string[] Columns { get { return columns; } }

	public override string[] Attributes { get { return attributes; } }

    public override string[] Relations { get { return relations; } }

    public override string[] LargeProperties { get { return largeProperties; } }

    public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps {
        get
        {
            return classMaps;
        }
    }

    public override bool IsView { get { return false; } }

    public override bool IsUDFView { get { return false; } }

	public override bool CustomUpdateCommand { get { return false; } }

	public override bool CustomInsertCommand { get { return false; } }

	public override bool CustomDeleteCommand { get { return false; } }

	public override System.String DatabaseSuffix { get { return ""; } }
	
    #endregion

    #region ClassMapColumn

    public override System.String ClassMapColumn { get { return null; } }

    #endregion

    /// Unique Indexes.

	public override string[] UniqueIndexes { get { return ListAgeGroupMap.uniqueindexes; } }

	/// <summary>
	/// There are no cases, so any index name, null included, returns null.
	/// </summary>
	public override string[] GetUniqueIndexColumns(string uniqueIndex) { 
		switch(uniqueIndex) { 

			default:
				return null; 
		}
	}

    public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

    protected override System.Collections.IDictionary GetRelationInfos()
    {
        // The initial capacity of 12 equals the number of relations added below. Hashtable.Add
        // throws on a repeated key, so each name may appear only once.
        System.Collections.IDictionary infos = new System.Collections.Hashtable(12);
		
		// Arguments run parent type, child type, parent column, child column, update rule, delete
		// rule; every link joins ListAgeGroup.AgeGroupUid to the child's AgeGroupUid.
		infos.Add("ListPETemplateAgeGroup", new Neo.Core.Util.RelationInfo(Factory, typeof(ListAgeGroup), typeof(ListPETemplate), "AgeGroupUid", "AgeGroupUid", System.Data.Rule.None, System.Data.Rule.None));
		// ListVaccine is the only child with a Cascade delete rule, matching the constraint set in
		// WriteRelations. Both places have to change together.
		infos.Add("ListVaccineAgeGroup", new Neo.Core.Util.RelationInfo(Factory, typeof(ListAgeGroup), typeof(ListVaccine), "AgeGroupUid", "AgeGroupUid", System.Data.Rule.None, System.Data.Rule.Cascade));
		infos.Add("RelCCSymptomHpiAgeGroup", new Neo.Core.Util.RelationInfo(Factory, typeof(ListAgeGroup), typeof(RelCCSymptomHpi), "AgeGroupUid", "AgeGroupUid", System.Data.Rule.None, System.Data.Rule.None));
		infos.Add("RelCCSymptomHpiCategoryAgeGroup", new Neo.Core.Util.RelationInfo(Factory, typeof(ListAgeGroup), typeof(RelCCSymptomHpiCategory), "AgeGroupUid", "AgeGroupUid", System.Data.Rule.None, System.Data.Rule.None));
		infos.Add("RelCCSystemSymptomAgeGroup", new Neo.Core.Util.RelationInfo(Factory, typeof(ListAgeGroup), typeof(RelCCSystemSymptom), "AgeGroupUid", "AgeGroupUid", System.Data.Rule.None, System.Data.Rule.None));
		infos.Add("RelDpnGroupDpnNodeAgeGroup", new Neo.Core.Util.RelationInfo(Factory, typeof(ListAgeGroup), typeof(RelDpnGroupDpnNode), "AgeGroupUid", "AgeGroupUid", System.Data.Rule.None, System.Data.Rule.None));
		infos.Add("RelPETemplateDescriptionAgeGroup", new Neo.Core.Util.RelationInfo(Factory, typeof(ListAgeGroup), typeof(RelPETemplateDescription), "AgeGroupUid", "AgeGroupUid", System.Data.Rule.None, System.Data.Rule.None));
		infos.Add("RelPETemplateParentSystemAgeGroup", new Neo.Core.Util.RelationInfo(Factory, typeof(ListAgeGroup), typeof(RelPETemplateParentSystem), "AgeGroupUid", "AgeGroupUid", System.Data.Rule.None, System.Data.Rule.None));
		infos.Add("RelPETemplateSymptomAgeGroup", new Neo.Core.Util.RelationInfo(Factory, typeof(ListAgeGroup), typeof(RelPETemplateSymptom), "AgeGroupUid", "AgeGroupUid", System.Data.Rule.None, System.Data.Rule.None));
		infos.Add("RelPETemplateSystemAgeGroup", new Neo.Core.Util.RelationInfo(Factory, typeof(ListAgeGroup), typeof(RelPETemplateSystem), "AgeGroupUid", "AgeGroupUid", System.Data.Rule.None, System.Data.Rule.None));
		infos.Add("RelPlanGroupPlanNodeAgeGroup", new Neo.Core.Util.RelationInfo(Factory, typeof(ListAgeGroup), typeof(RelPlanGroupPlanNode), "AgeGroupUid", "AgeGroupUid", System.Data.Rule.None, System.Data.Rule.None));
		infos.Add("RelRosSystemSymptomAgeGroup", new Neo.Core.Util.RelationInfo(Factory, typeof(ListAgeGroup), typeof(RelRosSystemSymptom), "AgeGroupUid", "AgeGroupUid", System.Data.Rule.None, System.Data.Rule.None));

        return infos;
    }

    public override Neo.Core.IPkInitializer GetPkInitializer()
    {
		// A fresh initializer per call supplies GUID values for AgeGroupUid, the only key column.
		return new Neo.Framework.NewGuidPkInitializer();
    }

    /// <summary>
    /// Adds the ten columns in the same order as the columns array, with CLR types that match
    /// GetPropertyType. AllowDBNull is set on exactly the five columns for which IsRequired returns
    /// false.
    /// </summary>
    protected override void WriteBasicSchema(System.Data.DataTable table)
	{
        System.Data.DataColumn col;
        
		// Write the certain simple columns.
		{
			// "AgeGroupUid".
			col = table.Columns.Add(@"AgeGroupUid", typeof(System.Guid));
			// Unique is also implied by the primary key set below, and the column serves as the
			// parent side of every relation in WriteRelations.
			col.Unique = true;
			// "ExternalID".
			col = table.Columns.Add(@"ExternalID", typeof(System.String));
			col.AllowDBNull = true;
			// "Inactive".
			col = table.Columns.Add(@"Inactive", typeof(System.Boolean));
			// "Name".
			col = table.Columns.Add(@"Name", typeof(System.String));
			// "StartDays".
			col = table.Columns.Add(@"StartDays", typeof(System.Int32));
			col.AllowDBNull = true;
			// "EndDays".
			col = table.Columns.Add(@"EndDays", typeof(System.Int32));
			col.AllowDBNull = true;
			// "Notes".
			col = table.Columns.Add(@"Notes", typeof(System.String));
			col.AllowDBNull = true;
			// "LastModifiedByUid".
			col = table.Columns.Add(@"LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			// "LastModifiedDate".
			col = table.Columns.Add(@"LastModifiedDate", typeof(System.DateTime));
			// "UserDefined".
			col = table.Columns.Add(@"UserDefined", typeof(System.Int16));

			// Set primary key.
			System.Data.DataColumn[] primaryKey = new System.Data.DataColumn[]
			{ 
				table.Columns["AgeGroupUid"]
			};
			// Setting the key lets rows be located by AgeGroupUid and gives DataRelations a unique
			// parent column.
			table.PrimaryKey = primaryKey;
		}
	}

    /// <summary>
    /// Each block adds a relation only when none of that name exists yet and the child table is
    /// already in the DataSet. Repeated calls therefore add nothing twice. A child table added
    /// after the call gets no relation from this method unless it is called again.
    /// </summary>
    protected override void WriteRelations(System.Data.DataTable table)
    {
		// Is this table the parent of ListPETemplateAgeGroup?
		if(table.DataSet.Relations["ListAgeGroup*ListPETemplate.AgeGroupUid"] == null && table.DataSet.Tables.Contains("ListPETemplate")) {
			// The name follows "Parent*Child.Column" and must equal the string tested above.
			// Otherwise the existence check misses and Relations.Add throws on the duplicate name.
			// This Add overload also creates the foreign-key constraint that ChildKeyConstraint
			// returns.
			System.Data.DataRelation dataRelation = table.DataSet.Relations.Add(
				"ListAgeGroup*ListPETemplate.AgeGroupUid",
				table.DataSet.Tables["ListAgeGroup"].Columns["AgeGroupUid"],
				table.DataSet.Tables["ListPETemplate"].Columns["AgeGroupUid"]);

			// With Rule.None no action is taken on child rows. While constraints are enforced,
			// deleting or re-keying an age group that still has ListPETemplate children raises an
			// error instead.
			dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
			dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
		}
		// Is this table the parent of ListVaccineAgeGroup?
		if(table.DataSet.Relations["ListAgeGroup*ListVaccine.AgeGroupUid"] == null && table.DataSet.Tables.Contains("ListVaccine")) {
			System.Data.DataRelation dataRelation = table.DataSet.Relations.Add(
				"ListAgeGroup*ListVaccine.AgeGroupUid",
				table.DataSet.Tables["ListAgeGroup"].Columns["AgeGroupUid"],
				table.DataSet.Tables["ListVaccine"].Columns["AgeGroupUid"]);

			dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
			// Cascade means deleting an age group row in the DataSet also deletes its ListVaccine
			// rows. This matches the Cascade given for the same link in GetRelationInfos.
			dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
		}
		// Is this table the parent of RelCCSymptomHpiAgeGroup?
		if(table.DataSet.Relations["ListAgeGroup*RelCCSymptomHpi.AgeGroupUid"] == null && table.DataSet.Tables.Contains("RelCCSymptomHpi")) {
			System.Data.DataRelation dataRelation = table.DataSet.Relations.Add(
				"ListAgeGroup*RelCCSymptomHpi.AgeGroupUid",
				table.DataSet.Tables["ListAgeGroup"].Columns["AgeGroupUid"],
				table.DataSet.Tables["RelCCSymptomHpi"].Columns["AgeGroupUid"]);

			dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
			dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
		}
		// Is this table the parent of RelCCSymptomHpiCategoryAgeGroup?
		if(table.DataSet.Relations["ListAgeGroup*RelCCSymptomHpiCategory.AgeGroupUid"] == null && table.DataSet.Tables.Contains("RelCCSymptomHpiCategory")) {
			System.Data.DataRelation dataRelation = table.DataSet.Relations.Add(
				"ListAgeGroup*RelCCSymptomHpiCategory.AgeGroupUid",
				table.DataSet.Tables["ListAgeGroup"].Columns["AgeGroupUid"],
				table.DataSet.Tables["RelCCSymptomHpiCategory"].Columns["AgeGroupUid"]);

			dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
			dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
		}
		// Is this table the parent of RelCCSystemSymptomAgeGroup?
		if(table.DataSet.Relations["ListAgeGroup*RelCCSystemSymptom.AgeGroupUid"] == null && table.DataSet.Tables.Contains("RelCCSystemSymptom")) {
			System.Data.DataRelation dataRelation = table.DataSet.Relations.Add(
				"ListAgeGroup*RelCCSystemSymptom.AgeGroupUid",
				table.DataSet.Tables["ListAgeGroup"].Columns["AgeGroupUid"],
				table.DataSet.Tables["RelCCSystemSymptom"].Columns["AgeGroupUid"]);

			dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
			dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
		}
		// Is this table the parent of RelDpnGroupDpnNodeAgeGroup?
		if(table.DataSet.Relations["ListAgeGroup*RelDpnGroupDpnNode.AgeGroupUid"] == null && table.DataSet.Tables.Contains("RelDpnGroupDpnNode")) {
			System.Data.DataRelation dataRelation = table.DataSet.Relations.Add(
				"ListAgeGroup*RelDpnGroupDpnNode.AgeGroupUid",
				table.DataSet.Tables["ListAgeGroup"].Columns["AgeGroupUid"],
				table.DataSet.Tables["RelDpnGroupDpnNode"].Columns["AgeGroupUid"]);

			dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
			dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
		}
		// Is this table the parent of RelPETemplateDescriptionAgeGroup?
		if(table.DataSet.Relations["ListAgeGroup*RelPETemplateDescription.AgeGroupUid"] == null && table.DataSet.Tables.Contains("RelPETemplateDescription")) {
			System.Data.DataRelation dataRelation = table.DataSet.Relations.Add(
				"ListAgeGroup*RelPETemplateDescription.AgeGroupUid",
				table.DataSet.Tables["ListAgeGroup"].Columns["AgeGroupUid"],
				table.DataSet.Tables["RelPETemplateDescription"].Columns["AgeGroupUid"]);

			dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
			dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
		}
		// Is this table the parent of RelPETemplateParentSystemAgeGroup?
		if(table.DataSet.Relations["ListAgeGroup*RelPETemplateParentSystem.AgeGroupUid"] == null && table.DataSet.Tables.Contains("RelPETemplateParentSystem")) {
			System.Data.DataRelation dataRelation = table.DataSet.Relations.Add(
				"ListAgeGroup*RelPETemplateParentSystem.AgeGroupUid",
				table.DataSet.Tables["ListAgeGroup"].Columns["AgeGroupUid"],
				table.DataSet.Tables["RelPETemplateParentSystem"].Columns["AgeGroupUid"]);

			dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
			dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
		}
		// Is this table the parent of RelPETemplateSymptomAgeGroup?
		if(table.DataSet.Relations["ListAgeGroup*RelPETemplateSymptom.AgeGroupUid"] == null && table.DataSet.Tables.Contains("RelPETemplateSymptom")) {
			System.Data.DataRelation dataRelation = table.DataSet.Relations.Add(
				"ListAgeGroup*RelPETemplateSymptom.AgeGroupUid",
				table.DataSet.Tables["ListAgeGroup"].Columns["AgeGroupUid"],
				table.DataSet.Tables["RelPETemplateSymptom"].Columns["AgeGroupUid"]);

			dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
			dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
		}
		// Is this table the parent of RelPETemplateSystemAgeGroup?
		if(table.DataSet.Relations["ListAgeGroup*RelPETemplateSystem.AgeGroupUid"] == null && table.DataSet.Tables.Contains("RelPETemplateSystem")) {
			System.Data.DataRelation dataRelation = table.DataSet.Relations.Add(
				"ListAgeGroup*RelPETemplateSystem.AgeGroupUid",
				table.DataSet.Tables["ListAgeGroup"].Columns["AgeGroupUid"],
				table.DataSet.Tables["RelPETemplateSystem"].Columns["AgeGroupUid"]);

			dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
			dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
		}
		// Is this table the parent of RelPlanGroupPlanNodeAgeGroup?
		if(table.DataSet.Relations["ListAgeGroup*RelPlanGroupPlanNode.AgeGroupUid"] == null && table.DataSet.Tables.Contains("RelPlanGroupPlanNode")) {
			System.Data.DataRelation dataRelation = table.DataSet.Relations.Add(
				"ListAgeGroup*RelPlanGroupPlanNode.AgeGroupUid",
				table.DataSet.Tables["ListAgeGroup"].Columns["AgeGroupUid"],
				table.DataSet.Tables["RelPlanGroupPlanNode"].Columns["AgeGroupUid"]);

			dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
			dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
		}
		// Is this table the parent of RelRosSystemSymptomAgeGroup?
		if(table.DataSet.Relations["ListAgeGroup*RelRosSystemSymptom.AgeGroupUid"] == null && table.DataSet.Tables.Contains("RelRosSystemSymptom")) {
			System.Data.DataRelation dataRelation = table.DataSet.Relations.Add(
				"ListAgeGroup*RelRosSystemSymptom.AgeGroupUid",
				table.DataSet.Tables["ListAgeGroup"].Columns["AgeGroupUid"],
				table.DataSet.Tables["RelRosSystemSymptom"].Columns["AgeGroupUid"]);

			dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
			dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
		}
    }

    /// <summary>
    /// Uses ordinal, case-sensitive string equality, so "name" returns false while "Name" returns
    /// true.
    /// </summary>
    public override bool HasColumn(string propName) {
		foreach(string column in columns)
			if(column == propName)
				return true;
        return false;
    }

    /// <summary>
    /// The five required properties are the same five columns left without an AllowDBNull
    /// assignment in WriteBasicSchema. Unknown names fall to the default and count as optional.
    /// </summary>
    public override bool IsRequired(string propName)
    {
    	switch(propName) {
			case "AgeGroupUid":	// AK,M,UQ
		        return true;
			case "Inactive":	// AK,M
		        return true;
			case "Name":	// AK,M
		        return true;
			case "LastModifiedDate":	// AK,M
		        return true;
			case "UserDefined":	// AK,M
		        return true;
			default:
		        return false;
		}
    }
    
    /// <summary>
    /// Returns false for every name, known or unknown.
    /// </summary>
    public override bool IsHidden(string propName) {
        return false;
    }
    
    public override bool IsLargeProperty(string propName) {
		return false;
    }
    
    /// <summary>
    /// Only the two VARCHAR columns carry a length. Every other name, Notes included, returns -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName) {
    	switch(propName) {
			case "ExternalID":
		        return 25;
			case "Name":
		        return 50;
			default:
			    return -1;
		}
    }
    
    /// <summary>
    /// With no cases, every name returns -1.
    /// </summary>
    public override int GetPropertyScale(string propName) {
    	switch(propName) {
			default:
			    return -1;
		}
    }
    
    /// <summary>
    /// The precisions are digit counts: Int32 maximum 2147483647 has 10 digits, and a TINYINT
    /// maximum of 255 has 3.
    /// </summary>
    public override int GetPropertyPrecision(string propName) {
    	switch(propName) {
			case "StartDays":
		        return 10;
			case "EndDays":
		        return 10;
			case "UserDefined":
		        return 3;
			default:
			    return -1;
		}
    }
    
    /// <summary>
    /// Both branches return None, so every property gets the same date-time behavior.
    /// </summary>
    public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
    	switch(propName) {
			case "LastModifiedDate":
                return Neo.Core.DateTimeBehavior.None;
			default:
                return Neo.Core.DateTimeBehavior.None;
		}
    }
    
    /// <summary>
    /// An unknown name throws ApplicationException, whereas GetPropertyType defers to the base
    /// class. The two methods therefore fail differently on a misspelled property. UserDefined is
    /// TINYINT here but Int16 in CLR terms, and 0 to 255 fits within Int16.
    /// </summary>
    public override System.String GetPropertyTypeName(string propName) {
		switch(propName) {
			case "AgeGroupUid":
				return "UNIQUEIDENTIFIER";
			case "ExternalID":
		        return "VARCHAR";
			case "Inactive":
				return "BIT";
			case "Name":
		        return "VARCHAR";
			case "StartDays":
				return "INTEGER";
			case "EndDays":
				return "INTEGER";
			case "Notes":
		        return "TEXT";
			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
			case "LastModifiedDate":
		        return "DATETIME";
			case "UserDefined":
		        return "TINYINT";
			default:
		        throw new System.ApplicationException("Unable to find property " + propName);
		}
    }
    
    public override System.Type GetPropertyType(string propName) {
		switch(propName) {
			case "AgeGroupUid":
				return typeof(System.Guid);
			case "ExternalID":
				return typeof(System.String);
			case "Inactive":
				return typeof(System.Boolean);
			case "Name":
				return typeof(System.String);
			case "StartDays":
				return typeof(System.Int32);
			case "EndDays":
				return typeof(System.Int32);
			case "Notes":
				return typeof(System.String);
			case "LastModifiedByUid":
				return typeof(System.Guid);
			case "LastModifiedDate":
				return typeof(System.DateTime);
			case "UserDefined":
				return typeof(System.Int16);
			default:
				return base.GetPropertyType(propName);
		}
    }
    
    /// <summary>
    /// Returns null for every name.
    /// </summary>
    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
		return null;
    }
    
    /// <summary>
    /// Throws for any name, so no property has an XML root name.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName) {
    	switch(propName) {
			default:
			    throw new System.ApplicationException("Unable to find property " + propName);
		}
    }
}
#endregion EntityMap
}
