using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using log4net;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// <para>ClinicCenterProcedureModifierMap is a class that is responsible for
/// creating DataSets of ClinicCenterProcedureModifier
/// EntityObjects.
/// ClinicCenterProcedureModifierMap also creates list objects of type <see cref="EntityObjectList{ClinicCenterProcedureModifier}"/></para>
/// </summary>
/// <remarks>
/// <para>The <see cref="ClinicCenterProcedureModifierMap"/> contains several
/// protected methods that <see cref="ObjectContext"/> uses to create
/// and populate the corresponding DataSet.
/// </para>
/// </remarks>
/// <seealso cref="ListNode" />
/// <seealso cref="ObjectContext" />
/// <seealso cref="DataSetToList{TList,TEntity}" />
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ClinicCenterProcedureModifierMap : EntityMap
{
    #region Factory Methods

    /// <summary>
    /// Creates an EntityObjectList for ClinicCenterProcedureModifier
    /// </summary>
    /// <param name="list">List of entities</param>
    /// <returns>An EntityObjectList</returns>
    public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list )
    {
        // The list is typed to ClinicCenterProcedureModifier, so callers get the same list type
        // that ObjectTypeList reports; a null input yields an empty list rather than null.
        EntityObjectList<ClinicCenterProcedureModifier> aList = new EntityObjectList<ClinicCenterProcedureModifier> ();
        if (list != null)
        {
        	// AddRange takes the entities as given; items of another entity type are not filtered
        	// here.
        	aList.AddRange(list);
        }
        return aList;
    }
    #endregion

    #region Properties

    /// <summary>
    /// Gets the type of the ClinicCenterProcedureModifier object.
    /// </summary>
    /// <value>The type of the object.</value>
    public override System.Type ObjectType
    {
        get
        {
            return typeof(ClinicCenterProcedureModifier);
        }
    }

    /// <summary>
    /// Gets the type of the ClinicCenterProcedureModifier object list.
    /// </summary>
    /// <value>The type of the object list.</value>
    public override System.Type ObjectTypeList
    {
        get
        {
            return typeof(EntityObjectList<ClinicCenterProcedureModifier>);
        }
    }

    /// <summary>
    /// Gets the name of the table.
    /// </summary>
    /// <value>The name of the table.</value>
    public override string TableName
    {
        get
        {
            // This name must match the DataTable name used in WriteRelations, which looks the
            // child table up as "ClinicCenterProcedureModifier" when adding the foreign key
            // relations.
            return "ClinicCenterProcedureModifier";
        }
    }

    /// <summary>
    /// Gets the primary key columns.
    /// </summary>
    /// <value>The primary key columns.</value>
    public override string[] PrimaryKeyColumns
    {
        get
        {
            return pkcolumns;
        }
    }

    /// <summary>
    /// Gets the columns.
    /// </summary>
    /// <value>The columns.</value>
    public override string[] Columns
    {
        get
        {
            return columns;
        }
    }

    /// <summary>
    /// Gets the attributes.
    /// </summary>
    /// <value>The attributes.</value>
    public override string[] Attributes
    {
        get
        {
            return attributes;
        }
    }

    /// <summary>
    /// Gets the relations.
    /// </summary>
    /// <value>The relations.</value>
    public override string[] Relations
    {
        get
        {
            return relations;
        }
    }

    /// <summary>
    /// Gets the large properties.
    /// </summary>
    /// <value>The large properties.</value>
    public override string[] LargeProperties
    {
        get
        {
            return largeProperties;
        }
    }

    /// <summary>
    /// Gets the class maps.
    /// </summary>
    /// <value>The class maps.</value>
    public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
    {
        get
        {
            return classMaps;
        }
    }

    /// <summary>
    /// Gets a value indicating whether the map represents a view .
    /// </summary>
    /// <value><c>true</c> if this instance is a view; otherwise, <c>false</c>.</value>
    public override bool IsView
    {
        get
        {
            return false;
        }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is a UDF view.
    /// </summary>
    /// <value><c>true</c> if this instance is UDF view; otherwise, <c>false</c>.</value>
    public override bool IsUDFView
    {
        get
        {
            return false;
        }
    }

    /// <summary>
    /// Gets a value indicating whether this instance has a custom update command.
    /// </summary>
    /// <value><c>true</c> if this instance has custom update command; otherwise, <c>false</c>.</value>
    public override bool CustomUpdateCommand
    {
        get
        {
            return false;
        }
    }

    /// <summary>
    /// Gets a value indicating whether this instance has a custom insert command.
    /// </summary>
    /// <value><c>true</c> if this instance has custom insert command; otherwise, <c>false</c>.</value>
    public override bool CustomInsertCommand
    {
        get
        {
            return false;
        }
    }

    /// <summary>
    /// Gets a value indicating whether this instance has a custom delete command.
    /// </summary>
    /// <value><c>true</c> if this instance has custom delete command; otherwise, <c>false</c>.</value>
    public override bool CustomDeleteCommand
    {
        get
        {
            return false;
        }
    }

    /// <summary>
    /// Gets the database suffix.
    /// </summary>
    /// <value>The database suffix.</value>
    public override string DatabaseSuffix
    {
        get
        {
            // An empty suffix means the table name is used without any database suffix.
            return "";
        }
    }

    /// <summary>
    /// Gets the class map column.
    /// </summary>
    /// <value>The class map column.</value>
    public override string ClassMapColumn
    {
        get
        {
            // No class map column and a null ClassMaps mean every row maps to the one
            // ClinicCenterProcedureModifier type.
            return null;
        }
    }

    /// <summary>
    /// Gets the unique indexes.
    /// </summary>
    /// <value>The unique indexes.</value>
    public override string[] UniqueIndexes
    {
        get
        {
            return uniqueindexes;
        }
    }

    /// <summary>
    /// Gets the uniques the index columns.
    /// </summary>
    /// <param name="uniqueIndex"></param>
    /// <returns></returns>
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
        // Only the one index named in uniqueindexes is known; any other name returns null, so
        // callers must check for null before using the columns.
        switch(uniqueIndex)
        {
            case "IX_ClinicCenterProcedureModifier":
                // Together the two foreign keys form the unique pair, so one centre can hold a
                // given procedure modifier only once.
                return new string[]{"ClinicCenterUid","ProcedureModifierUid"};
            default:
                return null;
        }
    }

    /// <summary>
    /// Gets extended properties.
    /// </summary>
    /// <value>Extended properties</value>
    public override StringDictionary ExtendedProperties
    {
        get
        {
            return extendedProperties;
        }
    }

    #endregion

    #region Map Methods

    /// <summary>
    /// Gets the relation infos.
    /// </summary>
    /// <returns></returns>
    protected override IDictionary GetRelationInfos()
    {
        IDictionary relationInfos = new Hashtable(2);
        // The keys here must match the names in the relations array, and the column pairs must
        // match those used in WriteRelations and GetPropertyRelationInfo.
        relationInfos.Add("ClinicCenter",new RelationInfo(this.Factory, typeof(ListClinicCenter), typeof(ClinicCenterProcedureModifier), "ClinicCenterUid", "ClinicCenterUid"));
        relationInfos.Add("ProcedureModifier",new RelationInfo(this.Factory, typeof(ListProcedureModifier), typeof(ClinicCenterProcedureModifier), "ProcedureModifierUid", "ProcedureModifierUid"));
        return relationInfos;
    }



    /// <summary>
    /// Gets the pk initializer.
    /// </summary>
    /// <returns></returns>
    public override IPkInitializer GetPkInitializer()
    {
        // New rows get a freshly generated Guid as primary key, so the key never has to be
        // supplied by the caller.
        return new NewGuidPkInitializer();
    }

    /// <summary>
    /// Writes the basic schema.
    /// </summary>
    /// <param name="table">The table.</param>
    protected override void WriteBasicSchema(DataTable table)
    {
        DataColumn dataColumn;
        // Column definition: ClinicCenterProcedureModifierUid
        dataColumn = table.Columns.Add("ClinicCenterProcedureModifierUid", typeof(Guid));
        // The primary key column is also marked unique; PrimaryKey is set only after every column
        // is added.
        dataColumn.Unique=true;

        // Column definition: ClinicCenterUid
        dataColumn = table.Columns.Add("ClinicCenterUid", typeof(Guid));

        // Column definition: ProcedureModifierUid
        dataColumn = table.Columns.Add("ProcedureModifierUid", typeof(Guid));

        // Column definition: Name
        dataColumn = table.Columns.Add("Name", typeof(string));
        // Name and LastModifiedByUid are the only columns explicitly allowed to be null, which
        // matches IsRequired returning false for them.
        dataColumn.AllowDBNull=true;

        // Column definition: Hide
        dataColumn = table.Columns.Add("Hide", typeof(bool));

        // Column definition: DisplayOrder
        dataColumn = table.Columns.Add("DisplayOrder", typeof(int));

        // Column definition: LastModifiedByUid
        dataColumn = table.Columns.Add("LastModifiedByUid", typeof(Guid));
        dataColumn.AllowDBNull=true;

        // Column definition: LastModifiedDate
        dataColumn = table.Columns.Add("LastModifiedDate", typeof(DateTime));
        // Add the pk
        table.PrimaryKey = new DataColumn[]{table.Columns["ClinicCenterProcedureModifierUid"]};
    }

    /// <summary>
    /// Writes the relations.
    /// </summary>
    /// <param name="table">The table.</param>
    protected override void WriteRelations(DataTable table)
    {
        ///Only add an FK constraint if it doesn't already exist AND the target table is present in the DataSet.
        if(table.DataSet.Relations["ListClinicCenter*ClinicCenterProcedureModifier.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("ListClinicCenter"))
        {
            // The relation name encodes parent table, child table and column; the existence check
            // above uses the same string, so both must change together or the relation would be
            // added twice and throw.
            DataRelation rel = table.DataSet.Relations.Add("ListClinicCenter*ClinicCenterProcedureModifier.ClinicCenterUid",table.DataSet.Tables["ListClinicCenter"].Columns["ClinicCenterUid"],table.DataSet.Tables["ClinicCenterProcedureModifier"].Columns["ClinicCenterUid"]);
            // Parent key changes are not pushed to child rows, but deleting a centre in the
            // DataSet also deletes its modifier rows.
            rel.ChildKeyConstraint.UpdateRule = Rule.None;
            rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
        }

        ///Only add an FK constraint if it doesn't already exist AND the target table is present in the DataSet.
        if(table.DataSet.Relations["ListProcedureModifier*ClinicCenterProcedureModifier.ProcedureModifierUid"] == null && table.DataSet.Tables.Contains("ListProcedureModifier"))
        {
            // Same pattern as the centre relation: added only once and only when the procedure
            // modifier table is loaded into the DataSet.
            DataRelation rel = table.DataSet.Relations.Add("ListProcedureModifier*ClinicCenterProcedureModifier.ProcedureModifierUid",table.DataSet.Tables["ListProcedureModifier"].Columns["ProcedureModifierUid"],table.DataSet.Tables["ClinicCenterProcedureModifier"].Columns["ProcedureModifierUid"]);
            rel.ChildKeyConstraint.UpdateRule = Rule.None;
            // Deleting a procedure modifier in the DataSet removes every centre mapping that
            // points to it.
            rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
        }
    }

    #endregion

    #region Property Methods

    /// <summary>
    /// Determines whether the specified prop has column.
    /// </summary>
    /// <param name="propName">Name of the property.</param>
    /// <returns><c>true</c> if the specified prop has column; otherwise, <c>false</c>.</returns>
    public override bool HasColumn(string propName)
    {
        // Linear scan with ordinal, case-sensitive comparison; a property name differing only in
        // case is reported as having no column.
        foreach(string column in columns)
        {
            if(column==propName)
                return true;
        }
        return false;
    }


    /// <summary>
    /// Determines whether the specified prop is required.
    /// </summary>
    /// <param name="propName">Name of the property.</param>
    /// <returns>
    /// 	<c>true</c> if the specified prop is required; otherwise, <c>false</c>.
    /// </returns>
    public override bool IsRequired(string propName)
    {
        // The required set matches the non-nullable columns in WriteBasicSchema; Name and
        // LastModifiedByUid fall through to false.
        switch(propName)
        {
            case "ClinicCenterProcedureModifierUid":
                return true;
            case "ClinicCenterUid":
                return true;
            case "ProcedureModifierUid":
                return true;
            case "Hide":
                return true;
            case "DisplayOrder":
                return true;
            case "LastModifiedDate":
                return true;
            default:
                return false;
        }
        
    }
    /// <summary>
    /// Determines whether the specified prop name is hidden.
    /// </summary>
    /// <param name="propName">Name of the property.</param>
    /// <returns>
    /// 	<c>true</c> if the specified prop name is hidden; otherwise, <c>false</c>.
    /// </returns>
    public override bool IsHidden(string propName)
    {
        switch(propName)
        {
            default:
                return false;
        }
        
    }
    /// <summary>
    /// Determines whether the specified prop name is a large property.
    /// </summary>
    /// <param name="propName">Name of the property.</param>
    /// <returns>
    /// 	<c>true</c> if the specified prop name is a large property; otherwise, <c>false</c>.
    /// </returns>
    public override bool IsLargeProperty(string propName)
    {
        switch(propName)
        {
            default:
                return false;
        }
        
    }
    /// <summary>
    /// Gets the maximum size allowed for the property.
    /// </summary>
    /// <param name="propName">Name of the property.</param>
    /// <returns>The maximum number of bytes allowed</returns>
    public override int GetPropertyMaxSize(string propName)
    {
        // Name is the only sized property; 100 is the maximum and -1 means no limit is declared.
        if(propName == "Name")
            return 100;
        return -1;
    }

    /// <summary>
    /// Gets the property scale.
    /// </summary>
    /// <param name="propName">Name of the property.</param>
    /// <returns></returns>
    public override int GetPropertyScale(string propName)
    {
        return -1;
    }

    /// <summary>
    /// Gets the property precision.
    /// </summary>
    /// <param name="propName">Name of the property.</param>
    /// <returns></returns>
    public override int GetPropertyPrecision(string propName)
    {
        // DisplayOrder reports precision 10, the digit count of a 32-bit int; every other property
        // returns -1 for none.
        if(propName == "DisplayOrder")
            return 10;
        return -1;
    }
    /// <summary>
    /// Gets the date time behavior for the specified property</summary>
    /// <param name="propName">Name of the property</param>
    /// <returns>The <see cref="DateTimeBehavior"/> for the property</returns>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
        switch(propName)
        {
            case "LastModifiedDate":
                // LastModifiedDate is stored as UTC and shown as local time; all other properties
                // get normal handling.
                return DateTimeBehavior.Utc ;
            default:
                return DateTimeBehavior.None;
        }
        
    }
    /// <summary>
    /// Gets the name of the property type.
    /// </summary>
    /// <param name="propName">Name of the property.</param>
    /// <returns></returns>
    public override string GetPropertyTypeName(string propName)
    {
        switch(propName)
        {
            case "ClinicCenterProcedureModifierUid":
                return "UNIQUEIDENTIFIER";
            case "ClinicCenterUid":
                return "UNIQUEIDENTIFIER";
            case "ProcedureModifierUid":
                return "UNIQUEIDENTIFIER";
            case "Name":
                return "VARCHAR";
            case "Hide":
                return "BIT";
            case "DisplayOrder":
                return "INTEGER";
            case "LastModifiedByUid":
                return "UNIQUEIDENTIFIER";
            case "LastModifiedDate":
                return "DATETIME";
            default:
                // Unknown names throw here, unlike GetPropertyType which defers to the base class.
                throw new System.ApplicationException(string.Concat("Unable to find property ",propName));
        }
    }
    /// <summary>
    /// Gets the type of the property.
    /// </summary>
    /// <param name="propName">Name of the property.</param>
    /// <returns></returns>
    public override System.Type GetPropertyType(string propName)
    {
        switch(propName)
        {
            case "ClinicCenterProcedureModifierUid":
                return typeof(Guid );
            case "ClinicCenterUid":
                return typeof(Guid );
            case "ProcedureModifierUid":
                return typeof(Guid );
            case "Name":
                return typeof(string);
            case "Hide":
                return typeof(bool);
            case "DisplayOrder":
                return typeof(int);
            case "LastModifiedByUid":
                return typeof(Guid );
            case "LastModifiedDate":
                return typeof(DateTime);
            default:
                return base.GetPropertyType(propName);
        }
    }

    /// <summary>
    /// Gets the property relation info.
    /// </summary>
    /// <param name="propName">Name of the property.</param>
    /// <returns>RelationInfo for the property or null if propName is not contained in a relation</returns>
    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
        switch(propName)
        {
            case "ClinicCenterUid":
                // A new RelationInfo is built on each call; the arguments match those in
                // GetRelationInfos.
                return new RelationInfo(this.Factory, typeof(ListClinicCenter), typeof(ClinicCenterProcedureModifier), "ClinicCenterUid", "ClinicCenterUid");
            case "ProcedureModifierUid":
                return new RelationInfo(this.Factory, typeof(ListProcedureModifier), typeof(ClinicCenterProcedureModifier), "ProcedureModifierUid", "ProcedureModifierUid");
            default:
                return null;
        }
    }
    /// <summary>
    /// Gets name of the xml root element for the property.
    /// </summary>
    /// <param name="propName">Name of the property.</param>
    /// <returns>RootElementName for the property</returns>
    /// <remarks>Will throw an ApplicationException if the property has no root element name or does not exist</remarks>
    public override string GetXmlPropertyRootName(string propName)
    {
        // No property of this entity has an XML root element, so every call throws.
        throw new System.ApplicationException(string.Concat("Unable to find property ",propName));
    }

    #endregion

    #region Instance Variables

    private static readonly string[] pkcolumns = {"ClinicCenterProcedureModifierUid"};
    private static readonly string[] columns = {"ClinicCenterProcedureModifierUid","ClinicCenterUid","ProcedureModifierUid","Name","Hide","DisplayOrder","LastModifiedByUid","LastModifiedDate"};
    private static readonly string[] attributes = {"ClinicCenterProcedureModifierUid","ClinicCenterUid","ProcedureModifierUid","Name","Hide","DisplayOrder","LastModifiedByUid","LastModifiedDate"};
    private static readonly string[] relations = {"ClinicCenter","ProcedureModifier"};
    private static readonly string[] uniqueindexes = {"IX_ClinicCenterProcedureModifier"};
    private static readonly string[] largeProperties = {};
    /// <summary>
    /// These arrays and the dictionary are static and shared by all map instances, so they must not
    /// be modified at runtime.
    /// </summary>
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

    #endregion

    #region Factory Construction
    #endregion

}
}
