/*
 * Describes the eRxWSPARDetail entity to the Neo entity framework: which table it lives in, its 63
 * columns, and each column's CLR type, database type name, size and whether it is required, with
 * one Guid key column. The class keeps no per-instance state. Every list it hands out is a static
 * readonly array or dictionary shared by all instances, and the per-column answers come from
 * switch statements keyed on the exact column name. For DataSet generation, WriteBasicSchema
 * builds the table's columns and key, and WriteRelations then links this table to its
 * eRxWSPARDetailAggregate parent. WriteRelations needs both tables already built, and its tables
 * and columns are found by name. The parent link through eRxWSPARDetailAggregateUid is declared in
 * four places that must agree: the relations array, GetRelationInfos, GetPropertyRelationInfo and
 * WriteRelations.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;
    using cyviRix.Framework.Types;
    
    /// <summary>
    /// This class implements the EntityMap interface for BusinessObject eRxWSPARDetail.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class eRxWSPARDetailMap : EntityMap
    {
        #region EntityMap Members
        /// <summary>
        /// This method wraps the non-generic EntityObjectList&lt;T>() constructor and takes a dynamic list of objects and wraps it with a static list for improved performance.
        /// </summary>
        /// <param name="list">Dynamic collection of IEntityObjects</param>
        /// <returns></returns>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // The list is typed to eRxWSPARDetail rather than IEntityObject, so callers get a
            // strongly typed collection back even though the signature only promises
            // IEntityObjectList.
            var objectList = new EntityObjectList<eRxWSPARDetail>();
            // A null input is not an error here. The method then returns a new, empty typed list,
            // so callers can always enumerate the result without a null check.
            if (list != null)
            {
                // Every item of the incoming sequence is copied into the new list in one pass. The
                // caller's sequence is enumerated once and is not kept, so later changes to it do
                // not reach the returned list.
                objectList.AddRange(list);
            }

            // A fresh list is built on every call, so two calls with the same input give two
            // independent lists.
            return objectList;
        }
        
        /// <summary>
        /// Gets the type of the object.
        /// EntityMaps are shared by all entities and acts as a factory so these properties should not expose anything specific to a particular entity
        /// </summary>
        /// <value>Type.</value>
        public override System.Type ObjectType
        {
            // The type is fixed at compile time and is the same for every instance, which is what
            // lets one map serve all eRxWSPARDetail objects.
            get { return typeof(eRxWSPARDetail); }
        }

        /// <summary>
        /// Gets the type of the object list.
        /// EntityMaps are shared by all entities and acts as a factory so these properties should not expose anything specific to a particular entity
        /// </summary>
        /// <value>Type.</value>
        public override System.Type ObjectTypeList
        {
            // Matches the list type that CreateEntityList actually builds, so code that checks the
            // list type against this property will find them equal.
            get { return typeof(EntityObjectList<eRxWSPARDetail>); }
        }
        
        /// <summary>
        /// Gets name of the database table in the target database.
        /// </summary>
        /// <value>Type.</value>
        public override string TableName
        {
            // WriteRelations looks the child table up by this same literal in the DataSet, so
            // renaming the table here without changing that lookup would stop the relation from
            // being created.
            get { return @"eRxWSPARDetail"; }
        }
        
        /// <summary>
        /// Gets primary key columns of table
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            // Returns the shared static array itself, not a copy. A caller that writes into it
            // would change the key list for every instance of this map, so treat it as read-only.
            get { return pkcolumns; }
        }

        /// <summary>
        /// Gets all columns of this table.
        /// </summary>
        /// <returns>all columns of the table represented by the IEntityObject.</returns>
        public override string[] Columns
        {
            // The 63 names come in the same order in which WriteBasicSchema adds the DataTable
            // columns. HasColumn scans this array, so a column missing here is reported as absent
            // even if other switches know it.
            get { return columns; }
        }
        
        /// <summary>
        /// Gets all normal columns of this table, including gettable and settable hidden columns. 
        /// but not including timestamp columns.
        /// </summary>
        /// <returns>all normal columns of the table represented by the IEntityObject.</returns>
        public override string[] Attributes
        {
            // Backed by its own array, which currently holds the same names in the same order as
            // Columns. The two must be edited together when a column is added or removed.
            get { return attributes; }
        }

        /// <summary>
        /// Gets all the aggregate objects of this object as relation columns.
        /// </summary>
        public override string[] Relations
        {
            // Holds the single relation name eRxWSPARDetailAggregate, the same key that
            // GetRelationInfos uses for its only entry.
            get { return relations; }
        }

        /// <summary>
        /// Gets all the large properties of this object.
        /// </summary>
        public override string[] LargeProperties
        {
            // Returns an empty array, in line with IsLargeProperty answering false for every name.
            get { return largeProperties; }
        }
        
        /// <summary>
        /// Gets ClassMaps config settings dictionary.
        /// </summary>
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
        {
            // Returns the static classMaps field, which is null, so callers get null here rather
            // than an empty dictionary.
            get { return classMaps; }
        }
        
        /// <summary>
        /// Gets value indicating whether this object type maps to a database view.
        /// </summary>
        public override bool IsView
        {
            // False means this map describes a plain table, not a view. Together with IsUDFView
            // below, neither view path applies to this entity.
            get { return false;}
        }

        /// <summary>
        /// Gets value indicating whether this object type maps to a UDF in the database.
        /// </summary>
        public override bool IsUDFView
        {
            get { return false; }
        }

        /// <summary>
        /// Gets value indicating whether the update command for this object is overridden.
        /// </summary>
        public override bool CustomUpdateCommand
        {
            // This flag and the insert and delete flags below all return false, so none of the
            // three commands is marked as overridden for this entity.
            get { return false; }
        }

        /// <summary>
        /// Gets value indicating whether the insert command for this object is overridden.
        /// </summary>
        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Gets value indicating whether the delete command for this object is overridden.
        /// </summary>
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the custom database name suffix for this entity map.
        /// </summary>
        /// <remarks>Returns an empty string if the custom command attribute is not set.</remarks>
        public override string DatabaseSuffix
        {
            get { return @""; }
        }

        /// <summary>
        /// Gets the class map type column name.
        /// </summary>
        public override string ClassMapColumn
        {
            // Returns null, matching the null classMaps dictionary. No column in this table is
            // named as a type discriminator.
            get { return null; }
        }

        /// <summary>
        /// Gets the unique index column names for the entity.
        /// </summary>
        public override string[] UniqueIndexes
        {
            // Returns an empty array, so there are no unique indexes to look up through
            // GetUniqueIndexColumns.
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Fetches the columns for a given unique index
        /// </summary>
        /// <param name="uniqueIndex">Unique Index to lookup</param>
        /// <returns>columns with the specified index name.</returns>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // Gives null for any index name, including null. Callers must expect null rather than
            // an empty array.
            return null;
        }

        /// <summary>
        /// Gets extended properties.
        /// </summary>
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            // Returns the shared static dictionary. Nothing in this class adds entries to it, so
            // it stays empty unless other code writes into it, and such writes would then be seen
            // by every instance.
            get { return extendedProperties; }
        }

        /// <summary>
        /// Fetches all the Aggregate object relationships between this object and the root
        /// </summary>
        /// <returns>relation infos for each aggregate objects.</returns>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // A new Hashtable is built on each call, so callers may change the result without
            // affecting later calls. The capacity of 1 fits the single entry added below.
            IDictionary dic = new Hashtable(1);
            // The key matches the relations array entry. The RelationInfo names the aggregate as
            // the parent type and this entity as the child type, joined on
            // eRxWSPARDetailAggregateUid on both sides. GetPropertyRelationInfo builds an object
            // with the same arguments, so a change here must be made there too.
            dic.Add("eRxWSPARDetailAggregate", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.eRxWSPARDetailAggregate), typeof(cyviRix.Prm.BusinessObject.eRxWSPARDetail), "eRxWSPARDetailAggregateUid", "eRxWSPARDetailAggregateUid"));

            // Returning the dictionary rather than caching it keeps this method free of shared
            // state.
            return dic;        
        }

        /// <summary>
        /// Returns PK Initializer
        /// </summary>
        /// <returns>PkInitializer.</returns>
        public override IPkInitializer GetPkInitializer()
 
        {
            // A new initializer is returned on every call. A Guid-based initializer fits the
            // single key column, which is typed System.Guid in both WriteBasicSchema and
            // GetPropertyType.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Generates the schema for this entity.
        /// </summary>
        /// <remarks>This method should only be called if this class was used to Generate a strongly typed Dataset</remarks>
        /// <param name="table">Table schema.</param>
        protected override void WriteBasicSchema(DataTable table)
        {

            // Setting Unique adds a uniqueness constraint on the key column at once. The
            // PrimaryKey assignment at the end of this method then makes the same column the
            // table's key.
            table.Columns.Add(@"eRxWSPARDetailUid", typeof(System.Guid)).Unique = true;
            // The link to the parent row. This Guid column is what WriteRelations joins on, so it
            // must exist before that method runs. IsRequired lists it as required.
            table.Columns.Add(@"eRxWSPARDetailAggregateUid", typeof(System.Guid));
            table.Columns.Add(@"DestinationParticipantID", typeof(System.String));
            // Each column kept in a colN variable is explicitly allowed to hold DBNull. These are
            // the nullable columns, and IsRequired answers false for each of them. AllowDBNull
            // already defaults to true in ADO.NET, so in the DataTable the other columns accept
            // DBNull as well; the required rule comes from IsRequired, not from this table.
            DataColumn col1 = table.Columns.Add(@"PrescriberDEA", typeof(System.String));
            col1.AllowDBNull = true;
            DataColumn col2 = table.Columns.Add(@"PrescriberNPI", typeof(System.String));
            col2.AllowDBNull = true;
            DataColumn col3 = table.Columns.Add(@"PrescriberStateLicenseNumber", typeof(System.String));
            col3.AllowDBNull = true;
            DataColumn col4 = table.Columns.Add(@"PrescriberState", typeof(System.String));
            col4.AllowDBNull = true;
            DataColumn col5 = table.Columns.Add(@"PrescriberZipCode", typeof(System.String));
            col5.AllowDBNull = true;
            DataColumn col6 = table.Columns.Add(@"PrescriberConfidentialID", typeof(System.String));
            col6.AllowDBNull = true;
            // Typed System.DateTime in the DataTable. GetPropertyType reports
            // cyviRix.Framework.Types.PrmDateTime for this same column, and GetPropertyTypeName
            // reports PRMDATETIMEUNCONVERTED, so code that reads a row and code that asks the map
            // get different types.
            table.Columns.Add(@"PrescriptionDate", typeof(System.DateTime));
            table.Columns.Add(@"PrescriberFirstName", typeof(System.String));
            table.Columns.Add(@"PrescriberLastName", typeof(System.String));
            DataColumn col7 = table.Columns.Add(@"HealthPlanID", typeof(System.String));
            col7.AllowDBNull = true;
            DataColumn col8 = table.Columns.Add(@"HealthPlanGroupID", typeof(System.String));
            col8.AllowDBNull = true;
            table.Columns.Add(@"PrescriptionID", typeof(System.String));
            DataColumn col9 = table.Columns.Add(@"FormularyID", typeof(System.String));
            col9.AllowDBNull = true;
            DataColumn col10 = table.Columns.Add(@"AlternativesID", typeof(System.String));
            col10.AllowDBNull = true;
            DataColumn col11 = table.Columns.Add(@"CoverageID", typeof(System.String));
            col11.AllowDBNull = true;
            DataColumn col12 = table.Columns.Add(@"CopayID", typeof(System.String));
            col12.AllowDBNull = true;
            table.Columns.Add(@"FormularyStatus", typeof(System.String));
            // The copay amount and rate columns are strings, not numbers, and GetPropertyMaxSize
            // caps them at 10 characters. That is why GetPropertyScale and GetPropertyPrecision
            // have no numeric columns to describe.
            DataColumn col13 = table.Columns.Add(@"FlatCopayAmount", typeof(System.String));
            col13.AllowDBNull = true;
            DataColumn col14 = table.Columns.Add(@"PercentCopayRate", typeof(System.String));
            col14.AllowDBNull = true;
            DataColumn col15 = table.Columns.Add(@"FirstCopayTerm", typeof(System.String));
            col15.AllowDBNull = true;
            DataColumn col16 = table.Columns.Add(@"CopayTier", typeof(System.String));
            col16.AllowDBNull = true;
            // The eleven Prescribed*CoverageStatus columns added in this run are all required, and
            // GetPropertyMaxSize gives each of them a size of 1.
            table.Columns.Add(@"PrescribedAgeLimitCoverageStatus", typeof(System.String));
            table.Columns.Add(@"PrescribedDrugExclusionCoverageStatus", typeof(System.String));
            table.Columns.Add(@"PrescribedGenderLimitCoverageStatus", typeof(System.String));
            table.Columns.Add(@"PrescribedMedicalNecessityCoverageStatus", typeof(System.String));
            table.Columns.Add(@"PrescribedPriorAuthorizationCoverageStatus", typeof(System.String));
            table.Columns.Add(@"PrescribedQuantityLimitCoverageStatus", typeof(System.String));
            table.Columns.Add(@"PrescribedDrugSpecificResourceLinkCoverageStatus", typeof(System.String));
            table.Columns.Add(@"PrescribedSummaryLevelResourceLinkCoverageStatus", typeof(System.String));
            table.Columns.Add(@"PrescribedStepMedicationCoverageStatus", typeof(System.String));
            table.Columns.Add(@"PrescribedStepTherapyCoverageStatus", typeof(System.String));
            table.Columns.Add(@"PrescribedTextMessageCoverageStatus", typeof(System.String));
            DataColumn col17 = table.Columns.Add(@"PrescribedNDCCode", typeof(System.String));
            col17.AllowDBNull = true;
            DataColumn col18 = table.Columns.Add(@"PrescribedRXNORMCode", typeof(System.String));
            col18.AllowDBNull = true;
            DataColumn col19 = table.Columns.Add(@"PrescribedDrugName", typeof(System.String));
            col19.AllowDBNull = true;
            DataColumn col20 = table.Columns.Add(@"PrescribedDrugStrength", typeof(System.String));
            col20.AllowDBNull = true;
            DataColumn col21 = table.Columns.Add(@"PrescribedDosageForm", typeof(System.String));
            col21.AllowDBNull = true;
            DataColumn col22 = table.Columns.Add(@"PrescribedQuantity", typeof(System.String));
            col22.AllowDBNull = true;
            DataColumn col23 = table.Columns.Add(@"PrescribedDrugType", typeof(System.String));
            col23.AllowDBNull = true;
            DataColumn col24 = table.Columns.Add(@"PrescribedRefills", typeof(System.String));
            col24.AllowDBNull = true;
            DataColumn col25 = table.Columns.Add(@"DispenseAsWritten", typeof(System.String));
            col25.AllowDBNull = true;
            DataColumn col26 = table.Columns.Add(@"MailOrderBenefitUtilized", typeof(System.String));
            col26.AllowDBNull = true;
            DataColumn col27 = table.Columns.Add(@"Initiative", typeof(System.String));
            col27.AllowDBNull = true;
            DataColumn col28 = table.Columns.Add(@"Platform", typeof(System.String));
            col28.AllowDBNull = true;
            // Required and one character long, like the coverage status columns, while the columns
            // around it are nullable.
            table.Columns.Add(@"PrescriptionDeliveryMethod", typeof(System.String));
            DataColumn col29 = table.Columns.Add(@"DURIndicator", typeof(System.String));
            col29.AllowDBNull = true;
            DataColumn col30 = table.Columns.Add(@"OriginalScriptInitialFormularyStatus", typeof(System.String));
            col30.AllowDBNull = true;
            DataColumn col31 = table.Columns.Add(@"OriginalScriptFlatCopayAmount", typeof(System.String));
            col31.AllowDBNull = true;
            DataColumn col32 = table.Columns.Add(@"OriginalScriptCopayRate", typeof(System.String));
            col32.AllowDBNull = true;
            DataColumn col33 = table.Columns.Add(@"OriginalScriptFirstCopayTerm", typeof(System.String));
            col33.AllowDBNull = true;
            DataColumn col34 = table.Columns.Add(@"OriginalScriptCopayTier", typeof(System.String));
            col34.AllowDBNull = true;
            DataColumn col35 = table.Columns.Add(@"OriginalScriptNDC", typeof(System.String));
            col35.AllowDBNull = true;
            DataColumn col36 = table.Columns.Add(@"OriginalScriptRxNorm", typeof(System.String));
            col36.AllowDBNull = true;
            DataColumn col37 = table.Columns.Add(@"OriginalScriptDrugName", typeof(System.String));
            col37.AllowDBNull = true;
            DataColumn col38 = table.Columns.Add(@"OriginalScriptCoverageIndicator", typeof(System.String));
            col38.AllowDBNull = true;
            DataColumn col39 = table.Columns.Add(@"OriginalScriptTextMessageDisplayed", typeof(System.String));
            col39.AllowDBNull = true;
            DataColumn col40 = table.Columns.Add(@"OriginalScriptResourceLinkDisplayed", typeof(System.String));
            col40.AllowDBNull = true;
            // The only Boolean column. GetPropertyTypeName maps it to BIT, and it is required.
            table.Columns.Add(@"Processed", typeof(System.Boolean));
            // Typed System.DateTime here and in GetPropertyType. GetPropertyTypeName reports it as
            // DATETIME, unlike PrescriptionDate.
            table.Columns.Add(@"LastModifiedDate", typeof(System.DateTime));
            // The last column and the only nullable Guid. IsRequired answers false for it, and
            // GetPropertyMaxSize gives -1 because it is not a string.
            DataColumn col41 = table.Columns.Add(@"LastModifiedByUid", typeof(System.Guid));
            col41.AllowDBNull = true;
            
            
            // Making the Guid column the primary key also forces it to be non-null and unique in
            // ADO.NET. The one-column key matches the pkcolumns array.
            table.PrimaryKey = new DataColumn[] {
            table.Columns[@"eRxWSPARDetailUid"]
            };
        }
        
        /// <summary>
        /// Generates the Relations for this entity.  
        /// This method alters the shell Dataset (built from the GenerateSchemaXsd method) to add a Relation for every aggregate
        /// </summary>
        /// <param name="table">Table schema.</param>
        protected override void WriteRelations(DataTable table)
        {
            // Two checks guard the Add: the relation must not already exist, and the parent table
            // must already be in the same DataSet. If this method runs again, no duplicate
            // relation is added, and if the aggregate table is missing, the child table is left
            // without a relation instead of failing. The table must belong to a DataSet, because
            // table.DataSet is used here without a check.
            if (table.DataSet.Relations[@"eRxWSPARDetailAggregate*eRxWSPARDetail.eRxWSPARDetailAggregateUid"] == null && table.DataSet.Tables.Contains(@"eRxWSPARDetailAggregate"))
            {
                // The relation name joins parent table, an asterisk, child table and child column.
                // The child table is found by the name eRxWSPARDetail rather than through the
                // table parameter, and both key columns are found by name, so WriteBasicSchema
                // must already have run on both tables.
                DataRelation r = table.DataSet.Relations.Add(@"eRxWSPARDetailAggregate*eRxWSPARDetail.eRxWSPARDetailAggregateUid",
                    table.DataSet.Tables[@"eRxWSPARDetailAggregate"].Columns[@"eRxWSPARDetailAggregateUid"], table.DataSet.Tables[@"eRxWSPARDetail"].Columns[@"eRxWSPARDetailAggregateUid"]);
                // Adding the relation also creates a foreign key constraint on the child table.
                // Its update and delete rules are set to None here instead of the ADO.NET default
                // of Cascade, so changing a parent key or deleting a parent row never rewrites or
                // removes child rows automatically.
                r.ChildKeyConstraint.UpdateRule = Rule.None;
                r.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }
        #endregion
        
        #region IVADO Region
        #region EntityMap Members
        /// <summary>
        /// Returns true if this object has a table column by this name
        /// </summary>
        /// <param name="propName">Name of property</param>
        /// <returns></returns>
        public override bool HasColumn(string propName)
        {
            // A linear, case-sensitive scan over the 63 names in Columns. For example,
            // eRxWSPARDetailUid matches on the first entry, while erxwspardetailuid or null runs
            // through the whole array and returns false.
            foreach (string prop in Columns)
            {
                if (prop == propName)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns true if this property was not nullable in the database
        /// </summary>
        /// <param name="propName">Name of property</param>
        /// <returns></returns>
        public override bool IsRequired(string propName)
        {
            // The 22 names here are exactly the columns that WriteBasicSchema adds without an
            // AllowDBNull line. Matching is exact and case-sensitive. For example, PrescriptionID
            // gives true, PrescriberNPI gives false, and an unknown name or null falls to the
            // default and gives false.
            switch(propName)
            {
              case "eRxWSPARDetailUid":
                return true;
              case "eRxWSPARDetailAggregateUid":
                return true;
              case "DestinationParticipantID":
                return true;
              case "PrescriptionDate":
                return true;
              case "PrescriberFirstName":
                return true;
              case "PrescriberLastName":
                return true;
              case "PrescriptionID":
                return true;
              case "FormularyStatus":
                return true;
              case "PrescribedAgeLimitCoverageStatus":
                return true;
              case "PrescribedDrugExclusionCoverageStatus":
                return true;
              case "PrescribedGenderLimitCoverageStatus":
                return true;
              case "PrescribedMedicalNecessityCoverageStatus":
                return true;
              case "PrescribedPriorAuthorizationCoverageStatus":
                return true;
              case "PrescribedQuantityLimitCoverageStatus":
                return true;
              case "PrescribedDrugSpecificResourceLinkCoverageStatus":
                return true;
              case "PrescribedSummaryLevelResourceLinkCoverageStatus":
                return true;
              case "PrescribedStepMedicationCoverageStatus":
                return true;
              case "PrescribedStepTherapyCoverageStatus":
                return true;
              case "PrescribedTextMessageCoverageStatus":
                return true;
              case "PrescriptionDeliveryMethod":
                return true;
              case "Processed":
                return true;
              case "LastModifiedDate":
                return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns true if this property is to be marked as Hidden
        /// </summary>
        /// <param name="propName">Name of property</param>
        /// <returns></returns>
        public override bool IsHidden(string propName)
        {
            // Answers false for every name, so no column of this entity is hidden.
            return false;
        }

        /// <summary>
        /// Returns true if this property is a Large Object (i.e. memo or blob)
        /// </summary>
        /// <param name="propName">Name of property</param>
        /// <returns></returns>
        public override bool IsLargeProperty(string propName)
        {
            // Answers false for every name, in line with the empty largeProperties array.
            return false;
        }

        /// <summary>
        /// Returns the size of the column in this database for the given property
        /// </summary>
        /// <param name="propName">Name of property</param>
        /// <returns></returns>
        public override int GetPropertyMaxSize(string propName)
        {
            // Sizes are given only for the string columns. The Guid, date and Boolean columns fall
            // through to -1, as do unknown names and null, so -1 means both that a column has no
            // size and that the name is not a column. For example, PrescriberZipCode gives 5 and
            // LastModifiedDate gives -1.
            switch (propName)
            {
              case "DestinationParticipantID":
                return 30;
              case "PrescriberDEA":
                return 35;
              case "PrescriberNPI":
                return 35;
              case "PrescriberStateLicenseNumber":
                return 35;
              case "PrescriberState":
                // PrescriberState is limited to two characters, the same limit given to
                // FormularyStatus, CopayTier and OriginalScriptCopayTier below.
                return 2;
              case "PrescriberZipCode":
                return 5;
              case "PrescriberConfidentialID":
                return 35;
              case "PrescriberFirstName":
                return 35;
              case "PrescriberLastName":
                return 35;
              case "HealthPlanID":
                return 35;
              case "HealthPlanGroupID":
                return 35;
              case "PrescriptionID":
                return 50;
              case "FormularyID":
                return 10;
              case "AlternativesID":
                return 10;
              case "CoverageID":
                return 10;
              case "CopayID":
                return 10;
              case "FormularyStatus":
                return 2;
              case "FlatCopayAmount":
                return 10;
              case "PercentCopayRate":
                return 10;
              case "FirstCopayTerm":
                return 1;
              case "CopayTier":
                return 2;
              case "PrescribedAgeLimitCoverageStatus":
                return 1;
              case "PrescribedDrugExclusionCoverageStatus":
                return 1;
              case "PrescribedGenderLimitCoverageStatus":
                return 1;
              case "PrescribedMedicalNecessityCoverageStatus":
                return 1;
              case "PrescribedPriorAuthorizationCoverageStatus":
                return 1;
              case "PrescribedQuantityLimitCoverageStatus":
                return 1;
              case "PrescribedDrugSpecificResourceLinkCoverageStatus":
                return 1;
              case "PrescribedSummaryLevelResourceLinkCoverageStatus":
                return 1;
              case "PrescribedStepMedicationCoverageStatus":
                return 1;
              case "PrescribedStepTherapyCoverageStatus":
                return 1;
              case "PrescribedTextMessageCoverageStatus":
                return 1;
              case "PrescribedNDCCode":
                return 11;
              case "PrescribedRXNORMCode":
                return 15;
              case "PrescribedDrugName":
                return 35;
              case "PrescribedDrugStrength":
                return 35;
              case "PrescribedDosageForm":
                return 35;
              case "PrescribedQuantity":
                return 35;
              case "PrescribedDrugType":
                return 1;
              case "PrescribedRefills":
                return 3;
              case "DispenseAsWritten":
                return 1;
              case "MailOrderBenefitUtilized":
                return 1;
              case "Initiative":
                return 35;
              case "Platform":
                return 5;
              case "PrescriptionDeliveryMethod":
                return 1;
              case "DURIndicator":
                return 1;
              case "OriginalScriptInitialFormularyStatus":
                return 2;
              case "OriginalScriptFlatCopayAmount":
                return 10;
              case "OriginalScriptCopayRate":
                return 10;
              case "OriginalScriptFirstCopayTerm":
                return 1;
              case "OriginalScriptCopayTier":
                return 2;
              case "OriginalScriptNDC":
                return 11;
              case "OriginalScriptRxNorm":
                return 15;
              case "OriginalScriptDrugName":
                return 35;
              case "OriginalScriptCoverageIndicator":
                return 1;
              case "OriginalScriptTextMessageDisplayed":
                return 1;
              case "OriginalScriptResourceLinkDisplayed":
                return 1;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Returns the scale of the column in this database for the given property
        /// </summary>
        /// <param name="propName">Name of property</param>
        /// <returns></returns>
        public override int GetPropertyScale(string propName)
        {
            // Gives -1 for every name. No column here is numeric with a scale, since the amount
            // columns are strings.
            return -1;
        }

        /// <summary>
        /// Returns the precision of the column in this database for the given property
        /// </summary>
        /// <param name="propName">Name of property</param>
        /// <returns></returns>
        public override int GetPropertyPrecision(string propName)
        {
            // Gives -1 for every name, for the same reason as GetPropertyScale.
            return -1;
        }

        /// <summary>
        /// Returns NONE if DateTime semantics map ot a DateTime value
        /// </summary>
        /// <param name="propName">Name of property</param>
        /// <returns></returns>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // Every name, including LastModifiedDate, unknown names and null, gives
            // DateTimeBehavior.None.
            switch (propName)
            {
                case "LastModifiedDate":
                    return Neo.Core.DateTimeBehavior.None;
                default:
                    return Neo.Core.DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Returns a database specific type name of the column.
        /// </summary>
        /// <param name="propName">Name of property</param>
        /// <returns></returns>
        public override string GetPropertyTypeName(string propName)
        {
            // Unlike GetPropertyMaxSize and GetPropertyType, an unknown name throws instead of
            // returning a default. The string columns all report VARCHAR, and their length comes
            // from GetPropertyMaxSize instead.
            switch(propName)
            {
              case "eRxWSPARDetailUid":
                return "UNIQUEIDENTIFIER";
              case "eRxWSPARDetailAggregateUid":
                return "UNIQUEIDENTIFIER";
              case "DestinationParticipantID":
                return "VARCHAR";
              case "PrescriberDEA":
                return "VARCHAR";
              case "PrescriberNPI":
                return "VARCHAR";
              case "PrescriberStateLicenseNumber":
                return "VARCHAR";
              case "PrescriberState":
                return "VARCHAR";
              case "PrescriberZipCode":
                return "VARCHAR";
              case "PrescriberConfidentialID":
                return "VARCHAR";
              case "PrescriptionDate":
                // The only column with this type name. It pairs with the PrmDateTime type returned
                // by GetPropertyType for the same column.
                return "PRMDATETIMEUNCONVERTED";
              case "PrescriberFirstName":
                return "VARCHAR";
              case "PrescriberLastName":
                return "VARCHAR";
              case "HealthPlanID":
                return "VARCHAR";
              case "HealthPlanGroupID":
                return "VARCHAR";
              case "PrescriptionID":
                return "VARCHAR";
              case "FormularyID":
                return "VARCHAR";
              case "AlternativesID":
                return "VARCHAR";
              case "CoverageID":
                return "VARCHAR";
              case "CopayID":
                return "VARCHAR";
              case "FormularyStatus":
                return "VARCHAR";
              case "FlatCopayAmount":
                return "VARCHAR";
              case "PercentCopayRate":
                return "VARCHAR";
              case "FirstCopayTerm":
                return "VARCHAR";
              case "CopayTier":
                return "VARCHAR";
              case "PrescribedAgeLimitCoverageStatus":
                return "VARCHAR";
              case "PrescribedDrugExclusionCoverageStatus":
                return "VARCHAR";
              case "PrescribedGenderLimitCoverageStatus":
                return "VARCHAR";
              case "PrescribedMedicalNecessityCoverageStatus":
                return "VARCHAR";
              case "PrescribedPriorAuthorizationCoverageStatus":
                return "VARCHAR";
              case "PrescribedQuantityLimitCoverageStatus":
                return "VARCHAR";
              case "PrescribedDrugSpecificResourceLinkCoverageStatus":
                return "VARCHAR";
              case "PrescribedSummaryLevelResourceLinkCoverageStatus":
                return "VARCHAR";
              case "PrescribedStepMedicationCoverageStatus":
                return "VARCHAR";
              case "PrescribedStepTherapyCoverageStatus":
                return "VARCHAR";
              case "PrescribedTextMessageCoverageStatus":
                return "VARCHAR";
              case "PrescribedNDCCode":
                return "VARCHAR";
              case "PrescribedRXNORMCode":
                return "VARCHAR";
              case "PrescribedDrugName":
                return "VARCHAR";
              case "PrescribedDrugStrength":
                return "VARCHAR";
              case "PrescribedDosageForm":
                return "VARCHAR";
              case "PrescribedQuantity":
                return "VARCHAR";
              case "PrescribedDrugType":
                return "VARCHAR";
              case "PrescribedRefills":
                return "VARCHAR";
              case "DispenseAsWritten":
                return "VARCHAR";
              case "MailOrderBenefitUtilized":
                return "VARCHAR";
              case "Initiative":
                return "VARCHAR";
              case "Platform":
                return "VARCHAR";
              case "PrescriptionDeliveryMethod":
                return "VARCHAR";
              case "DURIndicator":
                return "VARCHAR";
              case "OriginalScriptInitialFormularyStatus":
                return "VARCHAR";
              case "OriginalScriptFlatCopayAmount":
                return "VARCHAR";
              case "OriginalScriptCopayRate":
                return "VARCHAR";
              case "OriginalScriptFirstCopayTerm":
                return "VARCHAR";
              case "OriginalScriptCopayTier":
                return "VARCHAR";
              case "OriginalScriptNDC":
                return "VARCHAR";
              case "OriginalScriptRxNorm":
                return "VARCHAR";
              case "OriginalScriptDrugName":
                return "VARCHAR";
              case "OriginalScriptCoverageIndicator":
                return "VARCHAR";
              case "OriginalScriptTextMessageDisplayed":
                return "VARCHAR";
              case "OriginalScriptResourceLinkDisplayed":
                return "VARCHAR";
              case "Processed":
                return "BIT";
              case "LastModifiedDate":
                return "DATETIME";
              case "LastModifiedByUid":
                return "UNIQUEIDENTIFIER";
                default:
                    // Reached for any name not listed above, including a name with different
                    // casing. For null the message ends right after the prefix, because a null
                    // string joins as empty.
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Returns the underlying language-specific type for this property
        /// </summary>
        /// <param name="propName">Name of property</param>
        /// <returns></returns>
        public override System.Type GetPropertyType(string propName)
        {
            // Unlike GetPropertyTypeName, unknown names are handed to the base class instead of
            // raising an error here. For every listed column except PrescriptionDate, the result
            // matches the type given to that column in WriteBasicSchema.
            switch(propName)
            {
              case "eRxWSPARDetailUid":
                return typeof(System.Guid);
              case "eRxWSPARDetailAggregateUid":
                return typeof(System.Guid);
              case "DestinationParticipantID":
                return typeof(System.String);
              case "PrescriberDEA":
                return typeof(System.String);
              case "PrescriberNPI":
                return typeof(System.String);
              case "PrescriberStateLicenseNumber":
                return typeof(System.String);
              case "PrescriberState":
                return typeof(System.String);
              case "PrescriberZipCode":
                return typeof(System.String);
              case "PrescriberConfidentialID":
                return typeof(System.String);
              case "PrescriptionDate":
                // The one column whose CLR type here differs from its DataTable type, which is
                // System.DateTime in WriteBasicSchema.
                return typeof(cyviRix.Framework.Types.PrmDateTime);
              case "PrescriberFirstName":
                return typeof(System.String);
              case "PrescriberLastName":
                return typeof(System.String);
              case "HealthPlanID":
                return typeof(System.String);
              case "HealthPlanGroupID":
                return typeof(System.String);
              case "PrescriptionID":
                return typeof(System.String);
              case "FormularyID":
                return typeof(System.String);
              case "AlternativesID":
                return typeof(System.String);
              case "CoverageID":
                return typeof(System.String);
              case "CopayID":
                return typeof(System.String);
              case "FormularyStatus":
                return typeof(System.String);
              case "FlatCopayAmount":
                return typeof(System.String);
              case "PercentCopayRate":
                return typeof(System.String);
              case "FirstCopayTerm":
                return typeof(System.String);
              case "CopayTier":
                return typeof(System.String);
              case "PrescribedAgeLimitCoverageStatus":
                return typeof(System.String);
              case "PrescribedDrugExclusionCoverageStatus":
                return typeof(System.String);
              case "PrescribedGenderLimitCoverageStatus":
                return typeof(System.String);
              case "PrescribedMedicalNecessityCoverageStatus":
                return typeof(System.String);
              case "PrescribedPriorAuthorizationCoverageStatus":
                return typeof(System.String);
              case "PrescribedQuantityLimitCoverageStatus":
                return typeof(System.String);
              case "PrescribedDrugSpecificResourceLinkCoverageStatus":
                return typeof(System.String);
              case "PrescribedSummaryLevelResourceLinkCoverageStatus":
                return typeof(System.String);
              case "PrescribedStepMedicationCoverageStatus":
                return typeof(System.String);
              case "PrescribedStepTherapyCoverageStatus":
                return typeof(System.String);
              case "PrescribedTextMessageCoverageStatus":
                return typeof(System.String);
              case "PrescribedNDCCode":
                return typeof(System.String);
              case "PrescribedRXNORMCode":
                return typeof(System.String);
              case "PrescribedDrugName":
                return typeof(System.String);
              case "PrescribedDrugStrength":
                return typeof(System.String);
              case "PrescribedDosageForm":
                return typeof(System.String);
              case "PrescribedQuantity":
                return typeof(System.String);
              case "PrescribedDrugType":
                return typeof(System.String);
              case "PrescribedRefills":
                return typeof(System.String);
              case "DispenseAsWritten":
                return typeof(System.String);
              case "MailOrderBenefitUtilized":
                return typeof(System.String);
              case "Initiative":
                return typeof(System.String);
              case "Platform":
                return typeof(System.String);
              case "PrescriptionDeliveryMethod":
                return typeof(System.String);
              case "DURIndicator":
                return typeof(System.String);
              case "OriginalScriptInitialFormularyStatus":
                return typeof(System.String);
              case "OriginalScriptFlatCopayAmount":
                return typeof(System.String);
              case "OriginalScriptCopayRate":
                return typeof(System.String);
              case "OriginalScriptFirstCopayTerm":
                return typeof(System.String);
              case "OriginalScriptCopayTier":
                return typeof(System.String);
              case "OriginalScriptNDC":
                return typeof(System.String);
              case "OriginalScriptRxNorm":
                return typeof(System.String);
              case "OriginalScriptDrugName":
                return typeof(System.String);
              case "OriginalScriptCoverageIndicator":
                return typeof(System.String);
              case "OriginalScriptTextMessageDisplayed":
                return typeof(System.String);
              case "OriginalScriptResourceLinkDisplayed":
                return typeof(System.String);
              case "Processed":
                return typeof(System.Boolean);
              case "LastModifiedDate":
                return typeof(System.DateTime);
              case "LastModifiedByUid":
                return typeof(System.Guid);
                default:
                    // Names not handled above, including null, are passed on to EntityMap's own
                    // GetPropertyType.
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Returns the Relation Info for a given property if it has one.  Null otherwise.
        /// </summary>
        /// <param name="propName">Name of property</param>
        /// <returns></returns>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            // Only the foreign key column has a relation. The comparison is exact and
            // case-sensitive, so any other spelling, or null, gives null.
            if (propName == "eRxWSPARDetailAggregateUid")
            {
                // A new RelationInfo is built on every call, with the same arguments as the entry
                // in GetRelationInfos, so callers get an equal but separate object each time.
                return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.eRxWSPARDetailAggregate), typeof(cyviRix.Prm.BusinessObject.eRxWSPARDetail), "eRxWSPARDetailAggregateUid", "eRxWSPARDetailAggregateUid");
            }
            // Every other column, and any unknown name, has no relation and gives null.
            return null;
        }

        /// <summary>
        /// Returns the XML element node name for a given property
        /// </summary>
        /// <param name="propName">Name of property</param>
        /// <returns></returns>
        public override string GetXmlPropertyRootName(string propName)
        {
            // Throws for every name, including the 63 listed in Columns, so callers must not rely
            // on this map for XML element names.
            throw new System.ApplicationException("Unable to find property " + propName);
        }
        #endregion
        #endregion

        
        #region Private Members
        /// <summary>
        /// The single key column, shared by all instances and returned as-is by PrimaryKeyColumns.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{
            @"eRxWSPARDetailUid"
        };
        
        /// <summary>
        /// The full column list in table order. WriteBasicSchema, the switch methods and the
        /// attributes array must all be kept in step with it when a column changes.
        /// </summary>
        private static readonly string[] columns = new string[]{
            @"eRxWSPARDetailUid", 
			@"eRxWSPARDetailAggregateUid", 
			@"DestinationParticipantID", 
			@"PrescriberDEA", 
			@"PrescriberNPI", 
			@"PrescriberStateLicenseNumber", 
			@"PrescriberState", 
			@"PrescriberZipCode", 
			@"PrescriberConfidentialID", 
			@"PrescriptionDate", 
			@"PrescriberFirstName", 
			@"PrescriberLastName", 
			@"HealthPlanID", 
			@"HealthPlanGroupID", 
			@"PrescriptionID", 
			@"FormularyID", 
			@"AlternativesID", 
			@"CoverageID", 
			@"CopayID", 
			@"FormularyStatus", 
			@"FlatCopayAmount", 
			@"PercentCopayRate", 
			@"FirstCopayTerm", 
			@"CopayTier", 
			@"PrescribedAgeLimitCoverageStatus", 
			@"PrescribedDrugExclusionCoverageStatus", 
			@"PrescribedGenderLimitCoverageStatus", 
			@"PrescribedMedicalNecessityCoverageStatus", 
			@"PrescribedPriorAuthorizationCoverageStatus", 
			@"PrescribedQuantityLimitCoverageStatus", 
			@"PrescribedDrugSpecificResourceLinkCoverageStatus", 
			@"PrescribedSummaryLevelResourceLinkCoverageStatus", 
			@"PrescribedStepMedicationCoverageStatus", 
			@"PrescribedStepTherapyCoverageStatus", 
			@"PrescribedTextMessageCoverageStatus", 
			@"PrescribedNDCCode", 
			@"PrescribedRXNORMCode", 
			@"PrescribedDrugName", 
			@"PrescribedDrugStrength", 
			@"PrescribedDosageForm", 
			@"PrescribedQuantity", 
			@"PrescribedDrugType", 
			@"PrescribedRefills", 
			@"DispenseAsWritten", 
			@"MailOrderBenefitUtilized", 
			@"Initiative", 
			@"Platform", 
			@"PrescriptionDeliveryMethod", 
			@"DURIndicator", 
			@"OriginalScriptInitialFormularyStatus", 
			@"OriginalScriptFlatCopayAmount", 
			@"OriginalScriptCopayRate", 
			@"OriginalScriptFirstCopayTerm", 
			@"OriginalScriptCopayTier", 
			@"OriginalScriptNDC", 
			@"OriginalScriptRxNorm", 
			@"OriginalScriptDrugName", 
			@"OriginalScriptCoverageIndicator", 
			@"OriginalScriptTextMessageDisplayed", 
			@"OriginalScriptResourceLinkDisplayed", 
			@"Processed", 
			@"LastModifiedDate", 
			@"LastModifiedByUid"
        };
        
        // Attributes include all columns but the indicator columns
        private static readonly string[] attributes = new string[]{ 
            @"eRxWSPARDetailUid", 
			@"eRxWSPARDetailAggregateUid", 
			@"DestinationParticipantID", 
			@"PrescriberDEA", 
			@"PrescriberNPI", 
			@"PrescriberStateLicenseNumber", 
			@"PrescriberState", 
			@"PrescriberZipCode", 
			@"PrescriberConfidentialID", 
			@"PrescriptionDate", 
			@"PrescriberFirstName", 
			@"PrescriberLastName", 
			@"HealthPlanID", 
			@"HealthPlanGroupID", 
			@"PrescriptionID", 
			@"FormularyID", 
			@"AlternativesID", 
			@"CoverageID", 
			@"CopayID", 
			@"FormularyStatus", 
			@"FlatCopayAmount", 
			@"PercentCopayRate", 
			@"FirstCopayTerm", 
			@"CopayTier", 
			@"PrescribedAgeLimitCoverageStatus", 
			@"PrescribedDrugExclusionCoverageStatus", 
			@"PrescribedGenderLimitCoverageStatus", 
			@"PrescribedMedicalNecessityCoverageStatus", 
			@"PrescribedPriorAuthorizationCoverageStatus", 
			@"PrescribedQuantityLimitCoverageStatus", 
			@"PrescribedDrugSpecificResourceLinkCoverageStatus", 
			@"PrescribedSummaryLevelResourceLinkCoverageStatus", 
			@"PrescribedStepMedicationCoverageStatus", 
			@"PrescribedStepTherapyCoverageStatus", 
			@"PrescribedTextMessageCoverageStatus", 
			@"PrescribedNDCCode", 
			@"PrescribedRXNORMCode", 
			@"PrescribedDrugName", 
			@"PrescribedDrugStrength", 
			@"PrescribedDosageForm", 
			@"PrescribedQuantity", 
			@"PrescribedDrugType", 
			@"PrescribedRefills", 
			@"DispenseAsWritten", 
			@"MailOrderBenefitUtilized", 
			@"Initiative", 
			@"Platform", 
			@"PrescriptionDeliveryMethod", 
			@"DURIndicator", 
			@"OriginalScriptInitialFormularyStatus", 
			@"OriginalScriptFlatCopayAmount", 
			@"OriginalScriptCopayRate", 
			@"OriginalScriptFirstCopayTerm", 
			@"OriginalScriptCopayTier", 
			@"OriginalScriptNDC", 
			@"OriginalScriptRxNorm", 
			@"OriginalScriptDrugName", 
			@"OriginalScriptCoverageIndicator", 
			@"OriginalScriptTextMessageDisplayed", 
			@"OriginalScriptResourceLinkDisplayed", 
			@"Processed", 
			@"LastModifiedDate", 
			@"LastModifiedByUid"
        };
        
        /// <summary>
        /// Holds one entry. Its name must stay equal to the key added in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[]{
            @"eRxWSPARDetailAggregate"
        };
        
        /// <summary>
        /// Empty, so UniqueIndexes reports no unique indexes for this entity.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[]{
            
        };
        
        /// <summary>
        /// Empty, matching IsLargeProperty answering false for every name.
        /// </summary>
        private static readonly string[] largeProperties = new string[]{

        };
        
        /// <summary>
        /// Created once, empty, and shared by all instances through ExtendedProperties.
        /// StringDictionary treats keys without regard to case.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        
        /// <summary>
        /// Left null. ClassMaps returns this value directly, so callers receive null, not an empty
        /// dictionary.
        /// </summary>
        private static readonly IDictionary<object, System.Type> classMaps = null;
        #endregion
    }
}
