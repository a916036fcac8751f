namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    /// <summary>
    /// Defines the mapping between the business object and database.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListFindTableMap : EntityMap
    {

        /// <summary>
        /// Create a list of ListFindTable business objects.
        /// </summary>
        /// <param name="list"> List of business objects instances </param>
        /// <returns> List of ListFindTable business objects holding the given instances </returns>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // If list is null, an empty list is returned rather than null.
            EntityObjectList<ListFindTable> newList = new EntityObjectList<ListFindTable>();

            // The cast gives access to AddRange. Instances added through it are expected to be
            // ListFindTable objects.
            if (list != null)
            {
                ((EntityObjectCollection<ListFindTable>)newList).AddRange(list);
            }

            return newList;
        }

        /// <summary>
        /// Gets the type of business object that this map creates.
        /// </summary>
        public override Type ObjectType
        {
            get { return typeof(ListFindTable); }
        }

        /// <summary>
        /// Gets the type of business object list that this map creates.
        /// </summary>
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ListFindTable>); }
        }

        /// <summary>
        /// Gets the name of the table in the database.
        /// </summary>
        public override string TableName
        {
            get { return "ListFindTable"; }
        }

        /// <summary>
        /// Gets the primary key column names for the table in the database.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            // There is a single key column, FindTableUid, and it must match the PrimaryKey set in
            // WriteBasicSchema.
            get { return pkcolumns; }
        }

        /// <summary>
        /// Gets a list of database column names that this object maps to.
        /// </summary>
        public override string[] Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// Gets all of the attribute names which have been automatically added based on the parameter list.
        /// </summary>
        public override string[] Attributes
        {
            // The attribute names are the same 40 names, in the same order, as the columns.
            get { return attributes; }
        }

        /// <summary>
        /// Gets list of all relations.
        /// </summary>
        public override string[] Relations
        {
            get { return relations; }
        }

        /// <summary>
        /// Gets list of all large properties.
        /// </summary>
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// Gets all of the classes keyed on the classmapcolumn value.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
        {
            // This is null, to go with ClassMapColumn returning null, so every row maps to
            // ListFindTable.
            get { return classMaps; }
        }

        /// <summary>
        /// Gets a bool value indicating of the table represents a view.
        /// </summary>
        public override bool IsView
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a bool value indicating if the table represents a udf view.
        /// </summary>
        public override bool IsUDFView
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a bool value indicating if the table uses a custom update command.
        /// </summary>
        public override bool CustomUpdateCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a bool value indicating if the table uses a custom insert command.
        /// </summary>
        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a bool value indicating if the table uses a custom delete command.
        /// </summary>
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the name of the database in / or out of database server.
        /// </summary>
        public override string DatabaseSuffix
        {
            get { return @""; }
        }

        /// <summary>
        /// Gets the name of the column used with the ClassMaps.
        /// </summary>
        public override string ClassMapColumn
        {
            get { return null; }
        }

        /// <summary>
        /// Gets list of all unique indexes.
        /// </summary>
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Gets list of all columns for a given unique index.
        /// </summary>
        /// <param name="uniqueIndex"> Unique index to return the columns for </param>
        /// <returns> List of column names </returns>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // The map declares no unique indexes (uniqueindexes is empty), and every index name
            // returns null.
            return null;
        }

        /// <summary>
        /// Gets list of the extended properties.
        /// </summary>
        public override StringDictionary ExtendedProperties
        {
            // This holds a single entry, CanTranslate, set to "false".
            get { return extendedProperties; }
        }

        /// <summary>
        /// Populate a hashtable of Relation Infos.
        /// </summary>
        /// <returns> Hashtable of relation infos </returns>
        protected override IDictionary GetRelationInfos()
        {
            // The capacity of 14 equals the number of entries added below. Each key must also
            // appear in the relations array, and Hashtable.Add throws on a duplicate key.
            IDictionary infos = new Hashtable(14);

            // The first two entries have ListFindTable as the child, linking through its AddInUid
            // and SecurityGroupUid. Every other entry has ListFindTable as the parent, keyed on
            // FindTableUid.
            infos.Add("AddIn", new RelationInfo(Factory, typeof(ListAddIn), typeof(ListFindTable), "AddInUid", "AddInUid"));
            infos.Add("SecurityGroup", new RelationInfo(Factory, typeof(ListSecurityGroup), typeof(ListFindTable), "SecurityGroupUid", "SecurityGroupUid"));
            // The last two arguments are the update and delete rules. For the parent-side entries
            // they repeat the delete rules set on the DataSet relations in WriteRelations.
            infos.Add("HL7MappedFieldFindTable", new RelationInfo(Factory, typeof(ListFindTable), typeof(HL7MappedField), "FindTableUid", "FindTableUid", Rule.None, Rule.None));
            infos.Add("InterfaceMessageStructureFindTable", new RelationInfo(Factory, typeof(ListFindTable), typeof(InterfaceMessageStructure), "FindTableUid", "FindTableUid", Rule.None, Rule.None));
            infos.Add("ListDpnNodeFindTable", new RelationInfo(Factory, typeof(ListFindTable), typeof(ListDpnNode), "FindTableUid", "FindTableUid", Rule.None, Rule.None));
            infos.Add("ListPlanNodeFindTable", new RelationInfo(Factory, typeof(ListFindTable), typeof(ListPlanNode), "FindTableUid", "FindTableUid", Rule.None, Rule.None));
            infos.Add("ListUserDefinedDataFindTable", new RelationInfo(Factory, typeof(ListFindTable), typeof(ListUserDefinedData), "FindTableUid", "FindTableUid", Rule.None, Rule.Cascade));
            // Two entries point at MapSource, one for each of its columns that reference a find
            // table.
            infos.Add("MapSourceFindTableTo", new RelationInfo(Factory, typeof(ListFindTable), typeof(MapSource), "FindTableUid", "FindTableToUid", Rule.None, Rule.None));
            infos.Add("MapSourceFindTableFrom", new RelationInfo(Factory, typeof(ListFindTable), typeof(MapSource), "FindTableUid", "FindTableFromUid", Rule.None, Rule.None));
            infos.Add("RelFindTableHideFindTable", new RelationInfo(Factory, typeof(ListFindTable), typeof(RelFindTableHide), "FindTableUid", "FindTableUid", Rule.None, Rule.Cascade));
            infos.Add("RelFindTableMFUFindTable", new RelationInfo(Factory, typeof(ListFindTable), typeof(RelFindTableMFU), "FindTableUid", "FindTableUid", Rule.None, Rule.SetNull));
            infos.Add("RelFindTableMRUFindTable", new RelationInfo(Factory, typeof(ListFindTable), typeof(RelFindTableMRU), "FindTableUid", "FindTableUid", Rule.None, Rule.SetNull));
            infos.Add("SubFindTableFindTable", new RelationInfo(Factory, typeof(ListFindTable), typeof(SubFindTable), "FindTableUid", "FindTableUid", Rule.None, Rule.None));
            infos.Add("ViewVisitProcedureDpnDpnFindTable", new RelationInfo(Factory, typeof(ListFindTable), typeof(ViewVisitProcedureDpn), "FindTableUid", "DpnFindTableUid", Rule.None, Rule.None));

            return infos;
        }

        /// <summary>
        /// Gets the pk initializer.
        /// </summary>
        /// <returns> PK initializer. </returns>
        public override IPkInitializer GetPkInitializer()
        {
            // A new Guid is produced for each inserted record, so FindTableUid is assigned on the
            // client and never depends on the database.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Writes the schema of the given table based on the mapping information.
        /// </summary>
        /// <param name="table"> The table to write schema for. </param>
        protected override void WriteBasicSchema(DataTable table)
        {
            // Unique is set here, and line 277 makes the same column the primary key. Any value
            // written to FindTableUid must therefore be distinct across the loaded rows, or
            // ADO.NET throws a ConstraintException.
            table.Columns.Add("FindTableUid", typeof(System.Guid)).Unique = true;
            table.Columns.Add("ExternalId", typeof(string)).AllowDBNull = true;
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("SecurityGroupUid", typeof(System.Guid)).AllowDBNull = true;
            table.Columns.Add("Id", typeof(string)).AllowDBNull = true;
            table.Columns.Add("ShowInListEditor", typeof(bool));
            table.Columns.Add("LoadPriority", typeof(short));
            table.Columns.Add("Prepopulate", typeof(short));
            table.Columns.Add("HasSecurity", typeof(bool));
            table.Columns.Add("AllowMaintenance", typeof(bool));
            table.Columns.Add("AllowNew", typeof(bool));
            table.Columns.Add("AllowDelete", typeof(short));
            table.Columns.Add("AllowImport", typeof(bool));
            table.Columns.Add("AllowExport", typeof(bool));
            table.Columns.Add("AllowHide", typeof(bool));
            table.Columns.Add("LimitMaintenanceOnNonUserDefined", typeof(bool));
            table.Columns.Add("ExternalIdWildcard", typeof(bool));
            table.Columns.Add("BeginningWildcard", typeof(bool));
            table.Columns.Add("SizableFindDialog", typeof(bool));
            table.Columns.Add("BusinessObjectRequired", typeof(bool));
            table.Columns.Add("LoadStoredProcedure", typeof(string)).AllowDBNull = true;
            table.Columns.Add("CustomDBAccessClassName", typeof(string)).AllowDBNull = true;
            table.Columns.Add("FindControlClass", typeof(string)).AllowDBNull = true;
            table.Columns.Add("EditFormType", typeof(string)).AllowDBNull = true;
            table.Columns.Add("BusinessObject", typeof(string)).AllowDBNull = true;
            table.Columns.Add("BusinessObjectSpans", typeof(string)).AllowDBNull = true;
            table.Columns.Add("EditBusinessObject", typeof(string)).AllowDBNull = true;
            table.Columns.Add("ExportBusinessObjectList", typeof(string)).AllowDBNull = true;
            table.Columns.Add("SaveAsBusinessObject", typeof(string)).AllowDBNull = true;
            table.Columns.Add("MaxRows", typeof(int));
            table.Columns.Add("Columns", typeof(string)).AllowDBNull = true;
            table.Columns.Add("Notes", typeof(string)).AllowDBNull = true;
            table.Columns.Add("Inactive", typeof(bool));
            table.Columns.Add("UserDefined", typeof(short));
            table.Columns.Add("AuditTableName", typeof(string)).AllowDBNull = true;
            table.Columns.Add("AddInUid", typeof(System.Guid)).AllowDBNull = true;
            table.Columns.Add("LicenseCode", typeof(string)).AllowDBNull = true;
            table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            table.Columns.Add("LastModifiedByUid", typeof(System.Guid)).AllowDBNull = true;
            table.Columns.Add("MapMerge", typeof(bool));

            // This must run after all the Columns.Add calls, since it looks the key column up by
            // name. It matches the single entry in pkcolumns, so keep the two in step if the key
            // changes.
            table.PrimaryKey = new DataColumn[] { table.Columns["FindTableUid"] };
        }

        /// <summary>
        /// Writes the relations of the given table based on the mapping information.
        /// </summary>
        /// <param name="table"> The table to write relations for. </param>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;

            // Every block checks first whether a relation with this name is already in the
            // DataSet, because Relations.Add throws on a duplicate name. This keeps the method
            // safe to call for both ends of a link. A block also skips the link when the other
            // table has not been loaded, so the DataSet only gets relations between tables it
            // holds.
            if ((table.DataSet.Relations["ListAddIn*ListFindTable.AddInUid"] == null) && table.DataSet.Tables.Contains("ListAddIn"))
            {
                // The name follows the pattern "Parent*Child.ChildColumn". That same string is
                // what the guard looks up, so the two must match exactly or the relation is added
                // twice.
                relation = table.DataSet.Relations.Add("ListAddIn*ListFindTable.AddInUid", table.DataSet.Tables["ListAddIn"].Columns["AddInUid"], table.DataSet.Tables["ListFindTable"].Columns["AddInUid"]);
                // Relations.Add with two columns creates a foreign key constraint, which is why
                // ChildKeyConstraint is available here. UpdateRule None means a changed parent key
                // is not copied to the children.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Deleting an add-in row sets AddInUid to null on its find tables instead of
                // removing them. This works because AddInUid allows DBNull in WriteBasicSchema.
                relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
            }

            if ((table.DataSet.Relations["ListSecurityGroup*ListFindTable.SecurityGroupUid"] == null) && table.DataSet.Tables.Contains("ListSecurityGroup"))
            {
                relation = table.DataSet.Relations.Add("ListSecurityGroup*ListFindTable.SecurityGroupUid", table.DataSet.Tables["ListSecurityGroup"].Columns["SecurityGroupUid"], table.DataSet.Tables["ListFindTable"].Columns["SecurityGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // With DeleteRule None and constraints enforced, a security group cannot be
                // removed from the DataSet while find tables still reference it.
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }

            if ((table.DataSet.Relations["ListFindTable*HL7MappedField.FindTableUid"] == null) && table.DataSet.Tables.Contains("HL7MappedField"))
            {
                relation = table.DataSet.Relations.Add("ListFindTable*HL7MappedField.FindTableUid", table.DataSet.Tables["ListFindTable"].Columns["FindTableUid"], table.DataSet.Tables["HL7MappedField"].Columns["FindTableUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // DeleteRule None: a find table that still has dependent HL7MappedField rows in
                // the DataSet cannot be deleted until those rows are removed. The same rule holds
                // for every child relation below that uses None.
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }

            if ((table.DataSet.Relations["ListFindTable*InterfaceMessageStructure.FindTableUid"] == null) && table.DataSet.Tables.Contains("InterfaceMessageStructure"))
            {
                relation = table.DataSet.Relations.Add("ListFindTable*InterfaceMessageStructure.FindTableUid", table.DataSet.Tables["ListFindTable"].Columns["FindTableUid"], table.DataSet.Tables["InterfaceMessageStructure"].Columns["FindTableUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }

            if ((table.DataSet.Relations["ListFindTable*ListDpnNode.FindTableUid"] == null) && table.DataSet.Tables.Contains("ListDpnNode"))
            {
                relation = table.DataSet.Relations.Add("ListFindTable*ListDpnNode.FindTableUid", table.DataSet.Tables["ListFindTable"].Columns["FindTableUid"], table.DataSet.Tables["ListDpnNode"].Columns["FindTableUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }

            if ((table.DataSet.Relations["ListFindTable*ListPlanNode.FindTableUid"] == null) && table.DataSet.Tables.Contains("ListPlanNode"))
            {
                relation = table.DataSet.Relations.Add("ListFindTable*ListPlanNode.FindTableUid", table.DataSet.Tables["ListFindTable"].Columns["FindTableUid"], table.DataSet.Tables["ListPlanNode"].Columns["FindTableUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }

            if ((table.DataSet.Relations["ListFindTable*ListUserDefinedData.FindTableUid"] == null) && table.DataSet.Tables.Contains("ListUserDefinedData"))
            {
                relation = table.DataSet.Relations.Add("ListFindTable*ListUserDefinedData.FindTableUid", table.DataSet.Tables["ListFindTable"].Columns["FindTableUid"], table.DataSet.Tables["ListUserDefinedData"].Columns["FindTableUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Cascade: deleting a find table also deletes its ListUserDefinedData rows in the
                // DataSet. This agrees with the Cascade rule in GetRelationInfos.
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }

            // MapSource refers to a find table through two columns, FindTableToUid and
            // FindTableFromUid. Each link needs its own relation name, and both are guarded by the
            // same Tables.Contains check.
            if ((table.DataSet.Relations["ListFindTable*MapSource.FindTableToUid"] == null) && table.DataSet.Tables.Contains("MapSource"))
            {
                relation = table.DataSet.Relations.Add("ListFindTable*MapSource.FindTableToUid", table.DataSet.Tables["ListFindTable"].Columns["FindTableUid"], table.DataSet.Tables["MapSource"].Columns["FindTableToUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }

            if ((table.DataSet.Relations["ListFindTable*MapSource.FindTableFromUid"] == null) && table.DataSet.Tables.Contains("MapSource"))
            {
                relation = table.DataSet.Relations.Add("ListFindTable*MapSource.FindTableFromUid", table.DataSet.Tables["ListFindTable"].Columns["FindTableUid"], table.DataSet.Tables["MapSource"].Columns["FindTableFromUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }

            if ((table.DataSet.Relations["ListFindTable*RelFindTableHide.FindTableUid"] == null) && table.DataSet.Tables.Contains("RelFindTableHide"))
            {
                relation = table.DataSet.Relations.Add("ListFindTable*RelFindTableHide.FindTableUid", table.DataSet.Tables["ListFindTable"].Columns["FindTableUid"], table.DataSet.Tables["RelFindTableHide"].Columns["FindTableUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Cascade: the RelFindTableHide rows of a deleted find table are deleted with it.
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }

            if ((table.DataSet.Relations["ListFindTable*RelFindTableMFU.FindTableUid"] == null) && table.DataSet.Tables.Contains("RelFindTableMFU"))
            {
                relation = table.DataSet.Relations.Add("ListFindTable*RelFindTableMFU.FindTableUid", table.DataSet.Tables["ListFindTable"].Columns["FindTableUid"], table.DataSet.Tables["RelFindTableMFU"].Columns["FindTableUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // SetNull: MFU rows are kept when their find table is deleted, and their
                // FindTableUid is cleared. The same applies to the MRU relation below.
                relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
            }

            if ((table.DataSet.Relations["ListFindTable*RelFindTableMRU.FindTableUid"] == null) && table.DataSet.Tables.Contains("RelFindTableMRU"))
            {
                relation = table.DataSet.Relations.Add("ListFindTable*RelFindTableMRU.FindTableUid", table.DataSet.Tables["ListFindTable"].Columns["FindTableUid"], table.DataSet.Tables["RelFindTableMRU"].Columns["FindTableUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
            }

            if ((table.DataSet.Relations["ListFindTable*SubFindTable.FindTableUid"] == null) && table.DataSet.Tables.Contains("SubFindTable"))
            {
                relation = table.DataSet.Relations.Add("ListFindTable*SubFindTable.FindTableUid", table.DataSet.Tables["ListFindTable"].Columns["FindTableUid"], table.DataSet.Tables["SubFindTable"].Columns["FindTableUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }

            if ((table.DataSet.Relations["ListFindTable*ViewVisitProcedureDpn.DpnFindTableUid"] == null) && table.DataSet.Tables.Contains("ViewVisitProcedureDpn"))
            {
                // The child column here is DpnFindTableUid, not FindTableUid. The relation name
                // carries that column so it stays unique.
                relation = table.DataSet.Relations.Add("ListFindTable*ViewVisitProcedureDpn.DpnFindTableUid", table.DataSet.Tables["ListFindTable"].Columns["FindTableUid"], table.DataSet.Tables["ViewVisitProcedureDpn"].Columns["DpnFindTableUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        /// <summary>
        /// Reports whether the given property has a column mapping.
        /// </summary>
        /// <param name="propName"> Name of business object property </param>
        /// <returns> True if the business object property has a column </returns>
        public override bool HasColumn(string propName)
        {
            // The comparison is ordinal and case-sensitive, so "name" does not match "Name". A
            // null propName returns false.
            foreach (string columnName in columns)
            {
                if (columnName == propName)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Gets whether or not a property is required.
        /// </summary>
        /// <param name="propName"> Property to get info for. </param>
        /// <returns> True if the property cannot be set to DBNull.Value. </returns>
        public override bool IsRequired(string propName)
        {
            // These are exactly the columns that WriteBasicSchema does not mark with AllowDBNull =
            // true. Add new non-nullable columns to both places. Unknown names return false.
            switch (propName)
            {
                case @"FindTableUid": return true;
                case @"Name": return true;
                case @"ShowInListEditor": return true;
                case @"LoadPriority": return true;
                case @"Prepopulate": return true;
                case @"HasSecurity": return true;
                case @"AllowMaintenance": return true;
                case @"AllowNew": return true;
                case @"AllowDelete": return true;
                case @"AllowImport": return true;
                case @"AllowExport": return true;
                case @"AllowHide": return true;
                case @"LimitMaintenanceOnNonUserDefined": return true;
                case @"ExternalIdWildcard": return true;
                case @"BeginningWildcard": return true;
                case @"SizableFindDialog": return true;
                case @"BusinessObjectRequired": return true;
                case @"MaxRows": return true;
                case @"Inactive": return true;
                case @"UserDefined": return true;
                case @"LastModifiedDate": return true;
                case @"MapMerge": return true;

                default: return false;
            }
        }

        /// <summary>
        /// Gets whether or not a property is hidden if a detail control.
        /// </summary>
        /// <param name="propName"> Property to check. </param>
        /// <returns> True if the property is hidden. </returns>
        public override bool IsHidden(string propName)
        {
            return false;
        }

        /// <summary>
        /// Gets whether or not a property type is large.
        /// </summary>
        /// <param name="propName"> Property to get info for. </param>
        /// <returns> True if the property's length cannot be determined. </returns>
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        /// <summary>
        /// Gets a given propertie's maximum length.
        /// </summary>
        /// <param name="propName"> Property to get length for. </param>
        /// <returns> The length of the property. </returns>
        public override int GetPropertyMaxSize(string propName)
        {
            // These lengths apply only to VARCHAR columns. A Name longer than 50 characters, for
            // example, exceeds its column. -1 means no fixed length is given, which covers
            // non-string columns and the TEXT and XML columns.
            switch (propName)
            {
                case @"ExternalId": return 25;
                case @"Name": return 50;
                case @"Id": return 50;
                case @"LoadStoredProcedure": return 255;
                case @"CustomDBAccessClassName": return 255;
                case @"FindControlClass": return 255;
                case @"EditFormType": return 255;
                case @"BusinessObject": return 255;
                case @"BusinessObjectSpans": return 255;
                case @"EditBusinessObject": return 255;
                case @"SaveAsBusinessObject": return 255;
                case @"AuditTableName": return 50;
                case @"LicenseCode": return 50;

                default: return -1;
            }
        }

        /// <summary>
        /// Gets a given propertie's scale.
        /// </summary>
        /// <param name="propName"> Property to get scale for. </param>
        /// <returns> The scale of the property. </returns>
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        /// <summary>
        /// Gets a given propertie's precision.
        /// </summary>
        /// <param name="propName"> Property to get precision for. </param>
        /// <returns> The precision of the property. </returns>
        public override int GetPropertyPrecision(string propName)
        {
            // Precision counts decimal digits: SMALLINT holds up to 32767 (5 digits), INTEGER up
            // to 2147483647 (10 digits), and TINYINT up to 255 (3 digits).
            switch (propName)
            {
                case @"LoadPriority": return 5;
                case @"Prepopulate": return 5;
                case @"AllowDelete": return 5;
                case @"MaxRows": return 10;
                // UserDefined is held as a short, but its column is TINYINT. Values must stay
                // within 0 to 255 to be stored.
                case @"UserDefined": return 3;

                default: return -1;
            }
        }

        /// <summary>
        /// Gets a given propertie's DateTimeBehavior.
        /// </summary>
        /// <param name="propName"> Property to get DateTimeBehavior for. </param>
        /// <returns> The DateTimeBehavior of the property. </returns>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                // LastModifiedDate is the only property with a DateTimeBehavior other than None.
                case @"LastModifiedDate": return DateTimeBehavior.None;

                default: return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Gets the property's type as defined in the database.
        /// </summary>
        /// <param name="propName"> Property to get the database type name for. </param>
        /// <returns> A string containing the database data type name. </returns>
        public override string GetPropertyTypeName(string propName)
        {
            // An unknown property name throws here, whereas GetPropertyType defers unknown names
            // to the base class.
            switch (propName)
            {
                case @"FindTableUid": return "UNIQUEIDENTIFIER";
                case @"ExternalId": return "VARCHAR";
                case @"Name": return "VARCHAR";
                case @"SecurityGroupUid": return "UNIQUEIDENTIFIER";
                case @"Id": return "VARCHAR";
                case @"ShowInListEditor": return "BIT";
                case @"LoadPriority": return "SMALLINT";
                case @"Prepopulate": return "SMALLINT";
                case @"HasSecurity": return "BIT";
                case @"AllowMaintenance": return "BIT";
                case @"AllowNew": return "BIT";
                case @"AllowDelete": return "SMALLINT";
                case @"AllowImport": return "BIT";
                case @"AllowExport": return "BIT";
                case @"AllowHide": return "BIT";
                case @"LimitMaintenanceOnNonUserDefined": return "BIT";
                case @"ExternalIdWildcard": return "BIT";
                case @"BeginningWildcard": return "BIT";
                case @"SizableFindDialog": return "BIT";
                case @"BusinessObjectRequired": return "BIT";
                case @"LoadStoredProcedure": return "VARCHAR";
                case @"CustomDBAccessClassName": return "VARCHAR";
                case @"FindControlClass": return "VARCHAR";
                case @"EditFormType": return "VARCHAR";
                case @"BusinessObject": return "VARCHAR";
                case @"BusinessObjectSpans": return "VARCHAR";
                case @"EditBusinessObject": return "VARCHAR";
                case @"ExportBusinessObjectList": return "TEXT";
                case @"SaveAsBusinessObject": return "VARCHAR";
                case @"MaxRows": return "INTEGER";
                case @"Columns": return "XML";
                case @"Notes": return "TEXT";
                case @"Inactive": return "BIT";
                // The database type is TINYINT, while GetPropertyType and the schema use short.
                case @"UserDefined": return "TINYINT";
                case @"AuditTableName": return "VARCHAR";
                case @"AddInUid": return "UNIQUEIDENTIFIER";
                case @"LicenseCode": return "VARCHAR";
                case @"LastModifiedDate": return "DATETIME";
                case @"LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case @"MapMerge": return "BIT";

                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Gets the expected type of a property.
        /// </summary>
        /// <param name="propName"> Property to get type for. </param>
        /// <returns> The type of the property. </returns>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case @"FindTableUid": return typeof(System.Guid);
                case @"ExternalId": return typeof(string);
                case @"Name": return typeof(string);
                case @"SecurityGroupUid": return typeof(System.Guid);
                case @"Id": return typeof(string);
                case @"ShowInListEditor": return typeof(bool);
                case @"LoadPriority": return typeof(short);
                case @"Prepopulate": return typeof(short);
                case @"HasSecurity": return typeof(bool);
                case @"AllowMaintenance": return typeof(bool);
                case @"AllowNew": return typeof(bool);
                case @"AllowDelete": return typeof(short);
                case @"AllowImport": return typeof(bool);
                case @"AllowExport": return typeof(bool);
                case @"AllowHide": return typeof(bool);
                case @"LimitMaintenanceOnNonUserDefined": return typeof(bool);
                case @"ExternalIdWildcard": return typeof(bool);
                case @"BeginningWildcard": return typeof(bool);
                case @"SizableFindDialog": return typeof(bool);
                case @"BusinessObjectRequired": return typeof(bool);
                case @"LoadStoredProcedure": return typeof(string);
                case @"CustomDBAccessClassName": return typeof(string);
                case @"FindControlClass": return typeof(string);
                case @"EditFormType": return typeof(string);
                case @"BusinessObject": return typeof(string);
                case @"BusinessObjectSpans": return typeof(string);
                case @"EditBusinessObject": return typeof(string);
                case @"ExportBusinessObjectList": return typeof(string);
                case @"SaveAsBusinessObject": return typeof(string);
                case @"MaxRows": return typeof(int);
                case @"Columns": return typeof(string);
                case @"Notes": return typeof(string);
                case @"Inactive": return typeof(bool);
                case @"UserDefined": return typeof(short);
                case @"AuditTableName": return typeof(string);
                case @"AddInUid": return typeof(System.Guid);
                case @"LicenseCode": return typeof(string);
                case @"LastModifiedDate": return typeof(System.DateTime);
                case @"LastModifiedByUid": return typeof(System.Guid);
                case @"MapMerge": return typeof(bool);

                // Unknown names are passed to the base map instead of throwing.
                default: return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Gets all of foriegn key column names of a given property.
        /// </summary>
        /// <param name="propName"> Property to retrieve property / foriegn key relations for. </param>
        /// <returns> Property / foriegn key relations mapping. </returns>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                // Only the two child-side foreign key columns return relation info. FindTableUid
                // and all other properties return null.
                case @"AddInUid": return new RelationInfo(Factory, typeof(ListAddIn), typeof(ListFindTable), "AddInUid", "AddInUid");
                case @"SecurityGroupUid": return new RelationInfo(Factory, typeof(ListSecurityGroup), typeof(ListFindTable), "SecurityGroupUid", "SecurityGroupUid");

                default: return null;
            }
        }

        /// <summary>
        /// Gets the property's XML root name.
        /// </summary>
        /// <param name="propName"> Business object property. </param>
        /// <returns> Returns the root name. </returns>
        public override string GetXmlPropertyRootName(string propName)
        {
            // This throws for every name, because no property here has an XML root name.
            throw new ApplicationException("Unable to find property " + propName);
        }

        #region Variables

        /// <summary> Primary key columns. </summary>
        private static readonly string[] pkcolumns = new string[] {
													"FindTableUid"
												        };

        /// <summary> Columns list. </summary>
        private static readonly string[] columns = new string[] {
													"FindTableUid",
													"ExternalId",
													"Name",
													"SecurityGroupUid",
													"Id",
													"ShowInListEditor",
													"LoadPriority",
													"Prepopulate",
													"HasSecurity",
													"AllowMaintenance",
													"AllowNew",
													"AllowDelete",
													"AllowImport",
													"AllowExport",
													"AllowHide",
													"LimitMaintenanceOnNonUserDefined",
													"ExternalIdWildcard",
													"BeginningWildcard",
													"SizableFindDialog",
													"BusinessObjectRequired",
													"LoadStoredProcedure",
													"CustomDBAccessClassName",
													"FindControlClass",
													"EditFormType",
													"BusinessObject",
													"BusinessObjectSpans",
													"EditBusinessObject",
													"ExportBusinessObjectList",
													"SaveAsBusinessObject",
													"MaxRows",
													"Columns",
													"Notes",
													"Inactive",
													"UserDefined",
													"AuditTableName",
													"AddInUid",
													"LicenseCode",
													"LastModifiedDate",
													"LastModifiedByUid",
													"MapMerge"
};

        /// <summary> Attribute names. </summary>
        private static readonly string[] attributes = new string[] {
													"FindTableUid",
													"ExternalId",
													"Name",
													"SecurityGroupUid",
													"Id",
													"ShowInListEditor",
													"LoadPriority",
													"Prepopulate",
													"HasSecurity",
													"AllowMaintenance",
													"AllowNew",
													"AllowDelete",
													"AllowImport",
													"AllowExport",
													"AllowHide",
													"LimitMaintenanceOnNonUserDefined",
													"ExternalIdWildcard",
													"BeginningWildcard",
													"SizableFindDialog",
													"BusinessObjectRequired",
													"LoadStoredProcedure",
													"CustomDBAccessClassName",
													"FindControlClass",
													"EditFormType",
													"BusinessObject",
													"BusinessObjectSpans",
													"EditBusinessObject",
													"ExportBusinessObjectList",
													"SaveAsBusinessObject",
													"MaxRows",
													"Columns",
													"Notes",
													"Inactive",
													"UserDefined",
													"AuditTableName",
													"AddInUid",
													"LicenseCode",
													"LastModifiedDate",
													"LastModifiedByUid",
													"MapMerge"
};

        /// <summary> Relations for table. </summary>
        private static readonly string[] relations = new string[] {
													"AddIn",
													"SecurityGroup",
													"HL7MappedFieldFindTable",
													"InterfaceMessageStructureFindTable",
													"ListDpnNodeFindTable",
													"ListPlanNodeFindTable",
													"ListUserDefinedDataFindTable",
													"MapSourceFindTableTo",
													"MapSourceFindTableFrom",
													"RelFindTableHideFindTable",
													"RelFindTableMFUFindTable",
													"RelFindTableMRUFindTable",
													"SubFindTableFindTable",
													"ViewVisitProcedureDpnDpnFindTable"
};

        /// <summary> Unique indexes. </summary>
        private static readonly string[] uniqueindexes = new string[] {};

        /// <summary> Large properties. </summary>
        private static readonly string[] largeProperties = new string[] {};

        /// <summary> Extended properties. </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary() {{"CanTranslate", "false"}};

        /// <summary> Class Maps variable, populated if class map. </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

		#endregion
    }
}
