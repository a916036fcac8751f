/*
 * Gives typed creation, lookup and reload of ListPrmRuleGroup objects keyed by one Guid, passing
 * keys as one-element arrays and string qualifiers, once formatted, to the generic
 * ObjectFactoryTable base. The map describes the ListPrmRuleGroup table to the Neo framework: its
 * columns, key, per-column CLR and SQL types, sizes, required flags, and two relations to
 * InsuranceCarrier and ListPrmRule on PrmRuleGroupUid. The name arrays, relation keys and per-name
 * switch methods must stay in step, because names match exactly and an unknown name gets a
 * default, the base result or an exception, depending on the method. WriteBasicSchema shapes the
 * DataTable and WriteRelations links it to child tables already in the DataSet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using System.Data;
using Neo.Core.Util;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <exclude/>
	[ExcludeFromCodeCoverage]
	public class ListPrmRuleGroupFactory : Neo.Framework.ObjectFactoryTable<ListPrmRuleGroup>
	{
		/// <exclude/>
        public ListPrmRuleGroupFactory(Neo.Core.ObjectContext context) : base(context) { }
		/// <exclude/>
    	public ListPrmRuleGroup CreateObject(System.Guid pkvalue) 
    	{
    		// The single Guid key is wrapped in a one-element object array, the key form the base
    		// methods take; ReplaceObject and FindObject wrap it the same way.
    		return base.CreateObject(new object[] {pkvalue});
    	}
		/// <exclude/>
    	public  ListPrmRuleGroup ReplaceObject(System.Guid arg0) 
    	{
    		// Despite its name, this forwards the wrapped key to the base ReloadObject.
    		return base.ReloadObject(new object[]{arg0});
    	}
    	/// <exclude/>
    	public ListPrmRuleGroup FindObject(System.Guid arg0) {
            return base.FindObject(new object[]{arg0});
        }
    	/// <exclude/>
        public Neo.Core.IEntityObjectList<ListPrmRuleGroup> Find(Qualifier q)
        {
            // The qualifier goes straight to the base, with no formatting step.
            return base.Find(q);
        }
        /// <exclude/>
        public Neo.Core.IEntityObjectList<ListPrmRuleGroup> Find(string qualifierFormat, params object[] parameters)
        {
            // The qualifier is built from the format string and its parameters first, so both Find
            // overloads end in the same base call.
            Qualifier finalQualifier = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(finalQualifier);
        }
        /// <exclude/>
        public Neo.Core.IEntityObjectList<ListPrmRuleGroup> FetchEntityList(string sSPName, params object[] args)
        {
            // The base result is cast to the typed list; if the stored procedure yields another
            // list type, the explicit cast throws InvalidCastException.
            return (Neo.Core.IEntityObjectList<ListPrmRuleGroup>)base.FindStoredProcedure(sSPName, args);
        }
        /// <exclude/>
        public Neo.Core.IEntityObjectList<ListPrmRuleGroup> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<ListPrmRuleGroup>)base.FindAllObjects();
        }
        /// <exclude/>
        public Neo.Core.IEntityObjectList<ListPrmRuleGroup> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike the other list methods, this goes through the shared Context instead of the
            // factory base, then casts the result.
            return (Neo.Core.IEntityObjectList<ListPrmRuleGroup>)this.Context.ReplaceEntityList(sSPName, args);
        }
        /// <exclude/>
        public Neo.Core.IEntityObjectList<ListPrmRuleGroup> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // The limit is passed unchanged next to the formatted qualifier.
            Qualifier finalQualifier = Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<ListPrmRuleGroup>)base.FindWithLimit(limit, finalQualifier);
        }
    }
    
	/// <exclude/>
	[ExcludeFromCodeCoverage]
    public class ListPrmRuleGroupMap : EntityMap
    {
        /// <exclude/>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A null input gives an empty typed list rather than null, so the result can always be
            // enumerated.
            EntityObjectList<ListPrmRuleGroup> entitylist = new EntityObjectList<ListPrmRuleGroup>();
            if (list != null)
            {
				entitylist.AddRange(list);
            }
            return entitylist;
        }

        /// <exclude/>
        public override Type ObjectType
        {
            get { return typeof(ListPrmRuleGroup); }
        }

        /// <exclude/>
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ListPrmRuleGroup>); }
        }

        /// <exclude/>
        public override string TableName
        {
            // WriteRelations looks this same name up in the DataSet, so the two must match.
            get { return "ListPrmRuleGroup"; }
        }

        /// <exclude/>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <exclude/>
        public override string[] Columns
        {
            get { return columns; }
        }

        /// <exclude/>
        public override string[] Attributes
        {
            get { return attributes; }
        }

        /// <exclude/>
        public override string[] Relations
        {
            get { return relations; }
        }

        /// <exclude/>
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <exclude/>
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <exclude/>
        public override bool IsView
        {
            // The map declares a plain table: not a view, not a UDF view, and with no custom
            // insert, update or delete commands.
            get { return false; }
        }

        /// <exclude/>
        public override bool IsUDFView
        {
            get { return false; }
        }

        /// <exclude/>
        public override bool CustomUpdateCommand
        {
            get { return false; }
        }

        /// <exclude/>
        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        /// <exclude/>
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }

        /// <exclude/>
        public override string DatabaseSuffix
        {
            get { return ""; }
        }

        /// <exclude/>
        public override string ClassMapColumn
        {
            get { return null; }
        }

		/// <exclude/>
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

		/// <exclude/>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
			// Returns null for any index name; uniqueindexes is empty, so no index name exists to
			// ask for.
			return null;
        }

        /// <exclude/>
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <exclude/>
        protected override IDictionary GetRelationInfos()
        {
        	// The capacity of 2 matches the two entries. Each key must equal a name in the
        	// relations array. Both entries link PrmRuleGroupUid to the child's PrmRuleGroupUid;
        	// only the ListPrmRule link cascades on delete.
        	IDictionary dictionary = new System.Collections.Hashtable(2);
        	dictionary.Add("InsuranceCarrierPrmRuleGroup", new RelationInfo(Factory, typeof(ListPrmRuleGroup), typeof(InsuranceCarrier), "PrmRuleGroupUid", "PrmRuleGroupUid", Rule.None, Rule.None));
        	dictionary.Add("ListPrmRulePrmRuleGroup", new RelationInfo(Factory, typeof(ListPrmRuleGroup), typeof(ListPrmRule), "PrmRuleGroupUid", "PrmRuleGroupUid", Rule.None, Rule.Cascade));
            return dictionary;
        }

        /// <exclude/>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// The single key column; WriteBasicSchema sets the same column as the DataTable primary
        /// key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
			"PrmRuleGroupUid"};

        /// <summary>
        /// Columns and attributes hold the same eight names in the same order; HasColumn searches
        /// this list.
        /// </summary>
        private static readonly string[] columns = new string[] {
			"PrmRuleGroupUid",
			"ExternalID",
			"Name",
			"Notes",
			"Inactive",
			"UserDefined",
			"LastModifiedDate",
			"LastModifiedByUid"};

        private static readonly string[] attributes = new string[] {
			"PrmRuleGroupUid",
			"ExternalID",
			"Name",
			"Notes",
			"Inactive",
			"UserDefined",
			"LastModifiedDate",
			"LastModifiedByUid"};

        /// <summary>
        /// These names are the keys that GetRelationInfos adds.
        /// </summary>
        private static readonly string[] relations = new string[] {
        	"InsuranceCarrierPrmRuleGroup",
        	"ListPrmRulePrmRuleGroup"};

		private static readonly string[] uniqueindexes = new string[] {
			};

        private static readonly string[] largeProperties = new string[] {
			};
			
        /// <summary>
        /// Because the field is static, every instance of this map shares this one
        /// StringDictionary.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        private static readonly IDictionary<object, Type> classMaps = null;

        /// <exclude/>
        protected override void WriteBasicSchema(DataTable table)
        {
			DataColumn col;

			// Making this column the primary key at the end of the method also implies Unique.
			col = table.Columns.Add("PrmRuleGroupUid", typeof(System.Guid));
			col.Unique = true;
			
			// Only ExternalID, Notes and LastModifiedByUid set AllowDBNull explicitly; the other
			// columns keep the DataColumn default, and IsRequired reports which ones are required.
			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("Name", typeof(System.String));
			
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			
			// Setting PrimaryKey makes ADO.NET treat the key column as unique and non-null in this
			// table.
			table.PrimaryKey = new DataColumn[]{table.Columns["PrmRuleGroupUid"]};
		}

        /// <exclude/>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			// The relation is added only if none of that name exists yet and the child table is
			// present. Relations.Add would throw on a duplicate name, and the child column lookup
			// needs the table. If InsuranceCarrier is absent, this step does nothing.
			if(table.DataSet.Relations["ListPrmRuleGroup*InsuranceCarrier.PrmRuleGroupUid"] == null && table.DataSet.Tables.Contains("InsuranceCarrier"))
			{
				// Adding a relation by parent and child columns also creates a
				// ForeignKeyConstraint on the child, which ChildKeyConstraint returns; both
				// columns must have the same data type.
				DataRelation rel = table.DataSet.Relations.Add("ListPrmRuleGroup*InsuranceCarrier.PrmRuleGroupUid", table.DataSet.Tables["ListPrmRuleGroup"].Columns["PrmRuleGroupUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["PrmRuleGroupUid"]);
				// With Rule.None, nothing is done to related InsuranceCarrier rows when the parent
				// key changes or the parent row is deleted.
				rel.ChildKeyConstraint.UpdateRule = /*!UpdateRule%*/ Rule.None;
				rel.ChildKeyConstraint.DeleteRule = /*!DeleteRule%*/ Rule.None;
			}

			// Same guard as above, for the ListPrmRule child table.
			if(table.DataSet.Relations["ListPrmRuleGroup*ListPrmRule.PrmRuleGroupUid"] == null && table.DataSet.Tables.Contains("ListPrmRule"))
			{
				DataRelation rel = table.DataSet.Relations.Add("ListPrmRuleGroup*ListPrmRule.PrmRuleGroupUid", table.DataSet.Tables["ListPrmRuleGroup"].Columns["PrmRuleGroupUid"], table.DataSet.Tables["ListPrmRule"].Columns["PrmRuleGroupUid"]);
				rel.ChildKeyConstraint.UpdateRule = /*!UpdateRule%*/ Rule.None;
				// Deleting a group row in the DataSet also deletes its ListPrmRule rows, matching
				// the Cascade rule in GetRelationInfos.
				rel.ChildKeyConstraint.DeleteRule = /*!DeleteRule%*/ Rule.Cascade;
			}  
		}
        /// <exclude/>
		public override bool HasColumn(string propName)
		{
			// Exact, case-sensitive match over Columns; a null or unknown name returns false.
			foreach(string column in Columns)
			{
				if(column == propName)
				{
					return true;
				}
			}
			return false;
		}
        /// <exclude/>
        public override bool IsRequired(string propName)
		{
			// Five names are required; every other name, including an unknown one, returns false.
			switch(propName)
			{
				case "PrmRuleGroupUid": return /*!IsPKRequired%*//*~1*/ true;
				case "Name": return /*!IsRequired% "Name"*//*~1*/ true;
				case "Inactive": return /*!IsRequired% "Inactive"*//*~1*/ true;
				case "UserDefined": return /*!IsRequired% "UserDefined"*//*~1*/ true;
				case "LastModifiedDate": return /*!IsRequired% "LastModifiedDate"*//*~1*/ true;
				default: return false;
			}
		}

        /// <exclude/>
		public override bool IsHidden(string propName)
        {
            // No property is hidden; every name returns false.
            switch(propName)
            {
				default: return false;
            }
        }
		
        /// <exclude/>
        public override bool IsLargeProperty(string propName)
        {
            // Matches the empty largeProperties array: no name is a large property.
            switch (propName)
            {
                default: return false;
            }
        }

        /// <exclude/>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
				// Only the two VARCHAR columns have a size; every other name returns -1.
				case "ExternalID": return /*!Maxsize% "ExternalID"*/ 25;
				case "Name": return /*!Maxsize% "Name"*/ 50;
                default: return -1;
            }
        }

        /// <exclude/>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default: return -1;
			}
		}

        /// <exclude/>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				// Only UserDefined reports a precision; every other name returns -1.
				case "UserDefined": return /*!Precision% "UserDefined"*/ 3;
				default: return -1;
			}
		}

        /// <exclude/>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// Only LastModifiedDate is marked Utc; every other name, known or not, gets None.
				case "LastModifiedDate": return /*!DateTimeBehavior% "LastModifiedDate"*/ DateTimeBehavior.Utc;
				default: return DateTimeBehavior.None;
			}
		}

        /// <exclude/>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
		        // Covers exactly the eight columns; any other name throws ApplicationException,
		        // unlike GetPropertyType, which defers to the base.
		        case "PrmRuleGroupUid": return "UNIQUEIDENTIFIER";
		        case "ExternalID": return "VARCHAR";
		        case "Name": return "VARCHAR";
		        case "Notes": return "TEXT";
		        case "Inactive": return "BIT";
		        case "UserDefined": return "TINYINT";
		        case "LastModifiedDate": return "DATETIME";
		        case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
		
		
                default: throw new ApplicationException("Unable to find property " + propName);
            }

        }

        /// <exclude/>
        public override System.Type GetPropertyType(string propName)
        {
            switch(propName)
            {
				// These CLR types match the column types in WriteBasicSchema; an unknown name goes
				// to the base implementation.
				case "PrmRuleGroupUid": return typeof(System.Guid);
				case "ExternalID": return typeof(System.String);
				case "Name": return typeof(System.String);
				case "Notes": return typeof(System.String);
				case "Inactive": return typeof(System.Boolean);
				case "UserDefined": return typeof(System.Int16);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
            	default: return base.GetPropertyType(propName);
            }
        }
		
        /// <exclude/>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
			switch(propName)
			{
				// No property maps to a relation; every name returns null.
				default: return null;
			}
		}
		
        /// <exclude/>
        public override string GetXmlPropertyRootName(string propName)
        {
            // Throws for every name, so this map gives no property an XML root name.
            throw new ApplicationException("Unable to find property " + propName);
        }
    }// ListPrmRuleGroupMap
}// cyviRix.Prm.BusinessObject
