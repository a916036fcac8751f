/*
 * Describes the COBClaimAdjustments table to the Neo mapping layer. Static arrays hold the column,
 * attribute and relation names, and per-property switches give SQL type names, CLR types, sizes,
 * precision, scale and requiredness. It also builds a matching ADO.NET DataTable schema and the
 * DataSet relations to the parent tables. Four foreign keys link each adjustment to a
 * COBClaimDetail, to a Deposit and twice to ListERACode. GetRelationInfos, GetPropertyRelationInfo
 * and WriteRelations each describe these links separately and must be kept in step when a key
 * changes.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Specialized;
    using Neo.Core;
    using Neo.Framework;
    using Neo.Core.Util;

    [ExcludeFromCodeCoverage]
    public class COBClaimAdjustmentsMap : EntityMap
    {
        /// <summary>
        /// The single primary key column; it is also the first entry of columns and the column
        /// WriteBasicSchema makes unique and sets as the DataTable key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {"COBClaimAdjustmentsUid"};
        /// <summary>
        /// Physical column names in the same order WriteBasicSchema adds them; HasColumn searches
        /// this array.
        /// </summary>
        private static readonly string[] columns = new string[] {"COBClaimAdjustmentsUid","COBClaimDetailUid","DepositUid","GroupCodeERACodeUid","ReasonCodeERACodeUid","Amount","Quantity","Notes","StatementNote","LastModifiedDate","LastModifiedByUid"};
        /// <summary>
        /// Identical to columns entry for entry, so each property name is also its column name.
        /// </summary>
        private static readonly string[] attributes = new string[] {"COBClaimAdjustmentsUid","COBClaimDetailUid","DepositUid","GroupCodeERACodeUid","ReasonCodeERACodeUid","Amount","Quantity","Notes","StatementNote","LastModifiedDate","LastModifiedByUid"};
        /// <summary>
        /// Relation names; each one is a key added in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[] {"COBClaimDetail","Deposit","GroupCodeERACode","ReasonCodeERACode"};
        /// <summary>
        /// Empty, so UniqueIndexes reports none and GetUniqueIndexColumns has no case but its
        /// default.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[]{};
        private static readonly string[] largeProperties = new string[]{};
        /// <summary>
        /// One shared static instance with no entries added here; every map instance returns this
        /// same dictionary from ExtendedProperties.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null rather than an empty dictionary; ClassMaps returns it unchanged, and ClassMapColumn
        /// is null as well.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

        /// <summary>
        /// Wraps any sequence of entity objects in a new typed list; a null input yields an empty
        /// list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            EntityObjectList<COBClaimAdjustments> newList = new EntityObjectList<COBClaimAdjustments>();
            if (list != null)
            {
                newList.AddRange(list);
            }
            return newList;
        }

        /// <summary>
        /// Retrieves the type of the object.
        /// </summary>
        /// <value>The type of the object.</value>
        public override Type ObjectType
        {
            get
            {
                return typeof(COBClaimAdjustments);
            }
        }
        /// <summary>
        /// Retrieves the EntityObjectList type for this map.
        /// </summary>
        /// <value>The type of the object list.</value>
        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<COBClaimAdjustments>);
            }
        }
        /// <summary>
        /// Retrieves the name of the physical table.
        /// </summary>
        public override string TableName
        {
            get
            {
                // The same string WriteRelations uses to look up this table in the DataSet when it
                // binds the child columns.
                return "COBClaimAdjustments";
            }
        }
        /// <summary>
        /// Retrieves the columns names that compose the PK.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }
        /// <summary>
        /// Retrieves the physical columns names for the object.
        /// </summary>
        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }
        /// <summary>
        /// Retrieves the attributes names.
        /// </summary>
        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }
        /// <summary>
        /// Retrieves the relationships names.
        /// </summary>
        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }
        /// <summary>
        /// Returns the list of large properties.
        /// </summary>
        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }


        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }
        /// <summary>
        /// Specifies if the object is a view.
        /// </summary>
        /// <value><c>true</c> if this instance is view; otherwise, <c>false</c>.</value>
        public override bool IsView
        {
            get
            {
                
                return false;
            }
        }
        public override bool IsUDFView
        {
            get
            {
                
                return false;
            }
        }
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
            get { return ""; }
        }

        /// <summary>
        /// Specifies the name of the column that holds the data for
        /// a class map.
        /// </summary>
        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }
        
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// With no unique indexes defined, every name, including null, falls to the default and
        /// gets null.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
        	switch (uniqueIndex)
        	{
        		default:
        			return null;
        	}
        }
        /// <summary>
        /// Returns a string dictionary containing extended properties about the entity.
        /// </summary>
        /// <value>The string dictionary containing extended properties.</value>        
        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }

        /// <summary>
        /// Builds a new four-entry table on each call, keyed by the names in relations. Each
        /// RelationInfo lists the referenced type and its key first, then this type and its foreign
        /// key column, the same parent-then-child order WriteRelations uses; for example,
        /// COBClaimDetail links COBClaimDetail.COBClaimDetailUid to this table's COBClaimDetailUid.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary relations = new System.Collections.Hashtable(4);
                        
			relations.Add("COBClaimDetail", new Neo.Core.Util.RelationInfo(this.Factory, typeof(COBClaimDetail), typeof(COBClaimAdjustments), "COBClaimDetailUid", "COBClaimDetailUid"));
			relations.Add("Deposit", new Neo.Core.Util.RelationInfo(this.Factory, typeof(Deposit), typeof(COBClaimAdjustments), "DepositUid", "DepositUid"));
			// Both ERA code relations point at the same ListERACode key and are told apart only by
			// the foreign key column on this side, GroupCodeERACodeUid or ReasonCodeERACodeUid.
			relations.Add("GroupCodeERACode", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListERACode), typeof(COBClaimAdjustments), "ERACodeUid", "GroupCodeERACodeUid"));
			relations.Add("ReasonCodeERACode", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListERACode), typeof(COBClaimAdjustments), "ERACodeUid", "ReasonCodeERACodeUid"));
 
            return relations;
        }



        /// <summary>
        /// Retrieves the Primary Key Initializer class for this EntityMap.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            // Keys are Guids, matching the Guid type WriteBasicSchema gives
            // COBClaimAdjustmentsUid.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds one DataColumn per mapped column, with CLR types matching GetPropertyType.
        /// AllowDBNull is set explicitly only on Quantity, Notes, StatementNote and
        /// LastModifiedByUid, the same four columns IsRequired reports as optional.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
			System.Data.DataColumn key;
			// key is reused for each new column so that the following line can adjust the column
			// that was just added.
			key = table.Columns.Add("COBClaimAdjustmentsUid", typeof(System.Guid));
			// Together with the PrimaryKey assignment at the end, this makes the table reject two
			// rows with the same Guid key.
			key.Unique = true;
			key = table.Columns.Add("COBClaimDetailUid", typeof(System.Guid));
			key = table.Columns.Add("DepositUid", typeof(System.Guid));
			key = table.Columns.Add("GroupCodeERACodeUid", typeof(System.Guid));
			key = table.Columns.Add("ReasonCodeERACodeUid", typeof(System.Guid));
			key = table.Columns.Add("Amount", typeof(decimal));
			key = table.Columns.Add("Quantity", typeof(decimal));
			key.AllowDBNull = true;
			key = table.Columns.Add("Notes", typeof(string));
			key.AllowDBNull = true;
			key = table.Columns.Add("StatementNote", typeof(string));
			key.AllowDBNull = true;
			key = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			key = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			key.AllowDBNull = true;
            // Setting PrimaryKey also lets rows be located by their Guid key, for example through
            // Rows.Find.
            table.PrimaryKey = new System.Data.DataColumn[] {
				table.Columns["COBClaimAdjustmentsUid"]
                         };
		}

        /// <summary>
        /// Adds up to four DataSet relations from the parent tables to this table. Each one is
        /// added only when no relation of that name exists yet and the parent table is already in
        /// the DataSet, so a repeated call adds no duplicates and a missing parent table just skips
        /// its relation.
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table)
        {
            System.Data.DataRelation relation;

			// Relation names take the form Parent*Child.ForeignKeyColumn, which keeps the two
			// ListERACode relations distinct.
			if (table.DataSet.Relations["COBClaimDetail*COBClaimAdjustments.COBClaimDetailUid"] == null
				&& table.DataSet.Tables.Contains("COBClaimDetail"))
			{
				relation = table.DataSet.Relations.Add("COBClaimDetail*COBClaimAdjustments.COBClaimDetailUid",
									table.DataSet.Tables["COBClaimDetail"].Columns["COBClaimDetailUid"],
									table.DataSet.Tables["COBClaimAdjustments"].Columns["COBClaimDetailUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Deleting a COBClaimDetail row in the DataSet also deletes its adjustment rows,
				// while a change to the parent key is not carried over to the child rows.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}

			if (table.DataSet.Relations["Deposit*COBClaimAdjustments.DepositUid"] == null
				&& table.DataSet.Tables.Contains("Deposit"))
			{
				relation = table.DataSet.Relations.Add("Deposit*COBClaimAdjustments.DepositUid",
									table.DataSet.Tables["Deposit"].Columns["DepositUid"],
									table.DataSet.Tables["COBClaimAdjustments"].Columns["DepositUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Deposit uses the same rules: deletes cascade to the adjustment rows and key
				// updates are not propagated.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}

			if (table.DataSet.Relations["ListERACode*COBClaimAdjustments.GroupCodeERACodeUid"] == null
				&& table.DataSet.Tables.Contains("ListERACode"))
			{
				relation = table.DataSet.Relations.Add("ListERACode*COBClaimAdjustments.GroupCodeERACodeUid",
									table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"],
									table.DataSet.Tables["COBClaimAdjustments"].Columns["GroupCodeERACodeUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Rule.None on delete as well, so removing a ListERACode row does not delete the
				// adjustments that reference it.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			if (table.DataSet.Relations["ListERACode*COBClaimAdjustments.ReasonCodeERACodeUid"] == null
				&& table.DataSet.Tables.Contains("ListERACode"))
			{
				relation = table.DataSet.Relations.Add("ListERACode*COBClaimAdjustments.ReasonCodeERACodeUid",
									table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"],
									table.DataSet.Tables["COBClaimAdjustments"].Columns["ReasonCodeERACodeUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}


        }

        /// <summary>
        /// A linear, case-sensitive search of columns; for example, "Amount" returns true, while
        /// "amount" or a null name returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string columnName in columns) { 
                if(columnName == propName) { 
                    return true; 
                }
            }
            return false;
        }

        /// <summary>
        /// Seven names are required: the key, all four foreign keys, Amount and LastModifiedDate.
        /// Any other name, including an unknown one, is reported as optional.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName) {
            	case "COBClaimAdjustmentsUid" :
            		return true;
            	case "COBClaimDetailUid" :
            		return true;
            	case "DepositUid" :
            		return true;
            	case "GroupCodeERACodeUid" :
            		return true;
            	case "ReasonCodeERACodeUid" :
            		return true;
            	case "Amount" :
            		return true;
            	case "LastModifiedDate" :
            		return true;
            	 default: 
            	 	return false;
            }
        }
        
        /// <summary>
        /// No property is hidden; every name returns false.
        /// </summary>
        public override bool IsHidden(string propName)
        {
        	switch(propName) {
        	default: return false;
         	}
        }
        
        /// <summary>
        /// Consistent with the empty largeProperties array: no name is treated as a large property.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
        	switch(propName) {
        	default: return false;
         	}
        }

        /// <summary>
        /// Only StatementNote has a length, 300, which matches its VARCHAR type; every other name,
        /// including Notes, gets -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch(propName) {
            	 case "StatementNote" :
            	 	return 300;
            	default: 
            	 	return -1;
            }
        }
        /// <summary>
        /// Quantity's scale of 0, together with its precision of 18 in GetPropertyPrecision,
        /// describes its DECIMAL column; every other name gets -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch(propName) {
            	 case "Quantity" :
            	 	return 0;
            	default: 
            	 	return -1;
            }
        }
        /// <summary>
        /// Only Amount and Quantity report a precision. Amount has no scale entry in
        /// GetPropertyScale.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch(propName) {
            	 case "Amount" :
            	 	return 19;
            	 case "Quantity" :
            	 	return 18;
            	default: 
            	 	return -1;
            }
        }
        
        /// <summary>
        /// Only LastModifiedDate is marked Local; every other name, date or not, gets None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName) {
          	 case "LastModifiedDate" : 
          	 	return DateTimeBehavior.Local;
          	default: 
      	 		return DateTimeBehavior.None;
			}
		}
        
        /// <summary>
        /// Unknown names throw ApplicationException here. By contrast, GetPropertyType passes them
        /// to the base class and the other per-property lookups return a default value.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName) {
            	case "COBClaimAdjustmentsUid": 
            		return "UNIQUEIDENTIFIER";
            	case "COBClaimDetailUid": 
            		return "UNIQUEIDENTIFIER";
            	case "DepositUid": 
            		return "UNIQUEIDENTIFIER";
            	case "GroupCodeERACodeUid": 
            		return "UNIQUEIDENTIFIER";
            	case "ReasonCodeERACodeUid": 
            		return "UNIQUEIDENTIFIER";
            	case "Amount": 
            		return "MONEY";
            	case "Quantity": 
            		return "DECIMAL";
            	case "Notes": 
            		return "TEXT";
            	case "StatementNote": 
            		return "VARCHAR";
            	case "LastModifiedDate": 
            		return "DATETIME";
            	case "LastModifiedByUid": 
            		return "UNIQUEIDENTIFIER";
            	default: 
            		throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// These types match those in WriteBasicSchema; a name not listed goes to the base
        /// implementation instead of throwing.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch(propName) {
            	case "COBClaimAdjustmentsUid": 
            		return typeof(System.Guid);
            	case "COBClaimDetailUid": 
            		return typeof(System.Guid);
            	case "DepositUid": 
            		return typeof(System.Guid);
            	case "GroupCodeERACodeUid": 
            		return typeof(System.Guid);
            	case "ReasonCodeERACodeUid": 
            		return typeof(System.Guid);
            	case "Amount": 
            		return typeof(decimal);
            	case "Quantity": 
            		return typeof(decimal);
            	case "Notes": 
            		return typeof(string);
            	case "StatementNote": 
            		return typeof(string);
            	case "LastModifiedDate": 
            		return typeof(System.DateTime);
            	case "LastModifiedByUid": 
            		return typeof(System.Guid);
            	default: 
            		return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Builds a new RelationInfo on each call with the same arguments as the matching
        /// GetRelationInfos entry, but keyed by the foreign key column rather than the relation
        /// name. Any name that is not a foreign key column returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch(propName) {
            	case "COBClaimDetailUid": 
				    return new RelationInfo(this.Factory, typeof(COBClaimDetail), typeof(COBClaimAdjustments), "COBClaimDetailUid", "COBClaimDetailUid");
            	case "DepositUid": 
				    return new RelationInfo(this.Factory, typeof(Deposit), typeof(COBClaimAdjustments), "DepositUid", "DepositUid");
            	case "GroupCodeERACodeUid": 
				    return new RelationInfo(this.Factory, typeof(ListERACode), typeof(COBClaimAdjustments), "ERACodeUid", "GroupCodeERACodeUid");
            	case "ReasonCodeERACodeUid": 
				    return new RelationInfo(this.Factory, typeof(ListERACode), typeof(COBClaimAdjustments), "ERACodeUid", "ReasonCodeERACodeUid");
            	 default: 
            	 	return null;
            }
        }

        /// <summary>
        /// No property has an XML root name defined, so a call with any name throws
        /// ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch(propName) {
            	default: 
            		throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
    }
}
#pragma warning restore 1591
