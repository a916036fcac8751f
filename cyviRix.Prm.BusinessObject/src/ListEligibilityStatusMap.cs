/*
 * Describes the ListEligibilityStatus table to the entity framework: its columns and key, each
 * column's database type, .NET type, size and whether it is required, and its three
 * parent-to-child relations on EligibilityStatusUid. From this the framework can build an
 * in-memory DataTable with the same schema and add matching DataRelations to the DataSet. It can
 * also create typed ListEligibilityStatus lists and generate new Guid keys. All metadata is static
 * and shared by every instance. The per-name methods are switches that fall back to a default
 * value, a base call or an exception for names they do not list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject 
{
    [ExcludeFromCodeCoverage]
	public class ListEligibilityStatusMap : EntityMap
	{

        /// <summary>
        /// Single Guid key column; WriteBasicSchema makes the same column the DataTable primary
        /// key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "EligibilityStatusUid" };
        /// <summary>
        /// The column and attribute lists hold the same ten names in the same order; HasColumn
        /// searches this one.
        /// </summary>
        private static readonly string[] columns = new string[] { "EligibilityStatusUid", "ExternalID", "Inactive", "Name", "ANSICode", "ActiveCoverage", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
        private static readonly string[] attributes = new string[] { "EligibilityStatusUid", "ExternalID", "Inactive", "Name", "ANSICode", "ActiveCoverage", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
        /// <summary>
        /// These names are the keys GetRelationInfos uses, one per child table.
        /// </summary>
        private static readonly string[] relations = new string[] { "EligibilityRequestEligibilityStatus", "ListEligibilityAAAErrorCodeEligibilityStatus", "PersonInsurancePlanEligibilityStatus" };
        private static readonly string[] uniqueindexes = new string[] {};
        private static readonly string[] largeProperties = new string[] {};
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null, matching ClassMapColumn, which also returns null; ObjectType names the single
        /// entity type.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
		/// <summary>
		/// A null source gives an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListEligibilityStatus> entityObjectList;
			entityObjectList = new EntityObjectList<ListEligibilityStatus>();
			if (list != null)
			{
				entityObjectList.AddRange(list);
			}
			return entityObjectList;
		}

		// EntityMap implementation:

		public override Type ObjectType
		{
			get { return typeof(ListEligibilityStatus); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListEligibilityStatus>); }
		}

		public override string TableName
		{
			get { return "ListEligibilityStatus"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns;}
		}

		public override string[] Columns
		{
			get { return columns;}
		}

		public override string[] Attributes
		{
			get { return attributes;}
		}

		public override string[] Relations
		{
			get { return relations;}
		}

		public override string[] LargeProperties
		{
			get { return largeProperties;}
		} 

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps;}
		}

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
			get { return false; }
		}

		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		public override string DatabaseSuffix
		{
			get {return "";}
		}

		public override string ClassMapColumn
		{
			get { return null; }
        }

        public override string[] UniqueIndexes
		{
			get {return uniqueindexes;}
		}

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
            switch(uniqueIndex)
			{
				default:
				return null;
			}

		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
        }

        /// <summary>
        /// Uses the same parent and child columns and rules as WriteRelations: EligibilityRequest
        /// and PersonInsurancePlan use Rule.SetNull on delete, and ListEligibilityAAAErrorCode uses
        /// Rule.None. The Hashtable is sized for these three entries.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
			IDictionary mapOfRelations = new Hashtable(3);
            mapOfRelations.Add("EligibilityRequestEligibilityStatus", new RelationInfo(this.Factory, typeof(ListEligibilityStatus), typeof(EligibilityRequest), "EligibilityStatusUid", "EligibilityStatusUid", Rule.None, Rule.SetNull));
            mapOfRelations.Add("ListEligibilityAAAErrorCodeEligibilityStatus", new RelationInfo(this.Factory, typeof(ListEligibilityStatus), typeof(ListEligibilityAAAErrorCode), "EligibilityStatusUid", "EligibilityStatusUid", Rule.None, Rule.None));
            mapOfRelations.Add("PersonInsurancePlanEligibilityStatus", new RelationInfo(this.Factory, typeof(ListEligibilityStatus), typeof(PersonInsurancePlan), "EligibilityStatusUid", "EligibilityStatusUid", Rule.None, Rule.SetNull));
			return mapOfRelations;
        }

		/// <summary>
		/// New rows get their key from NewGuidPkInitializer.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Columns are added in the order of the columns array. Setting PrimaryKey at the end also
        /// makes EligibilityStatusUid unique and non-null in the DataTable, so a row needs its key
        /// before it is added.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
    		DataColumn column = table.Columns.Add("EligibilityStatusUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("Name", typeof(string));
			column = table.Columns.Add("ANSICode", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ActiveCoverage", typeof(bool));
			column.AllowDBNull = true;
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			column = table.Columns.Add("UserDefined", typeof(short));
			table.PrimaryKey = new DataColumn[]{table.Columns["EligibilityStatusUid"]};
        }

		/// <summary>
		/// Adds each DataRelation only if none with that name is in the DataSet yet and the child
		/// table is already there. Calling this again adds nothing new, and a child table that is
		/// missing at the time of the call gets no relation from that call. Relation names follow
		/// the pattern Parent*Child.Column.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
            if(table.DataSet.Relations["ListEligibilityStatus*EligibilityRequest.EligibilityStatusUid"] == null && table.DataSet.Tables.Contains("EligibilityRequest"))
            {
                DataRelation rel = table.DataSet.Relations.Add("ListEligibilityStatus*EligibilityRequest.EligibilityStatusUid", table.DataSet.Tables["ListEligibilityStatus"].Columns["EligibilityStatusUid"], table.DataSet.Tables["EligibilityRequest"].Columns["EligibilityStatusUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                // SetNull: deleting a status row sets EligibilityStatusUid to DBNull in its
                // EligibilityRequest rows instead of deleting them.
                rel.ChildKeyConstraint.DeleteRule = Rule.SetNull;
            }
            if(table.DataSet.Relations["ListEligibilityStatus*ListEligibilityAAAErrorCode.EligibilityStatusUid"] == null && table.DataSet.Tables.Contains("ListEligibilityAAAErrorCode"))
            {
                DataRelation rel = table.DataSet.Relations.Add("ListEligibilityStatus*ListEligibilityAAAErrorCode.EligibilityStatusUid", table.DataSet.Tables["ListEligibilityStatus"].Columns["EligibilityStatusUid"], table.DataSet.Tables["ListEligibilityAAAErrorCode"].Columns["EligibilityStatusUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                // Rule.None leaves ListEligibilityAAAErrorCode rows unchanged when the parent row
                // is updated or deleted.
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if(table.DataSet.Relations["ListEligibilityStatus*PersonInsurancePlan.EligibilityStatusUid"] == null && table.DataSet.Tables.Contains("PersonInsurancePlan"))
            {
                DataRelation rel = table.DataSet.Relations.Add("ListEligibilityStatus*PersonInsurancePlan.EligibilityStatusUid", table.DataSet.Tables["ListEligibilityStatus"].Columns["EligibilityStatusUid"], table.DataSet.Tables["PersonInsurancePlan"].Columns["EligibilityStatusUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.SetNull;
            }
        }

		/// <summary>
		/// Case-sensitive scan of the ten column names; for example "name" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(var col in columns)
				if(col == propName)
					return true;

			return false;
		}

		/// <summary>
		/// Five of the ten columns are required; every other name, including unknown ones, returns
		/// false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case("EligibilityStatusUid"):
					return true;
				case("Inactive"):
					return true;
				case("Name"):
					return true;
				case("LastModifiedDate"):
					return true;
				case("UserDefined"):
					return true;
			}
			return false;
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		/// <summary>
		/// Only three string columns have a length limit, 25, 150 and 10 characters; Notes and
		/// every other name return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case("ExternalID"):
					return 25;
				case("Name"):
					return 150;
				case("ANSICode"):
					return 10;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
 			}
			return -1;
		}

		/// <summary>
		/// UserDefined is the only column with a precision, 3; other names return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case("UserDefined"):
					return 3;
 			}
			return -1;
		}

		/// <summary>
		/// Every name, listed or not, gets DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case("LastModifiedDate"):
					return DateTimeBehavior.None;
 			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Gives the database type name for each of the ten columns. Any other name throws
		/// ApplicationException, unlike GetPropertyType, which falls back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{

			switch (propName)
			{
				case("EligibilityStatusUid"):
					return "UNIQUEIDENTIFIER";
				case("ExternalID"):
					return "VARCHAR";
				case("Inactive"):
					return "BIT";
				case("Name"):
					return "VARCHAR";
				case("ANSICode"):
					return "VARCHAR";
				case("ActiveCoverage"):
					return "BIT";
				case("Notes"):
					return "TEXT";
				case("LastModifiedByUid"):
					return "UNIQUEIDENTIFIER";
				case("LastModifiedDate"):
					return "DATETIME";
				case("UserDefined"):
					return "TINYINT";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case("EligibilityStatusUid"):
				    return typeof(System.Guid);
				case("ExternalID"):
				    return typeof(string);
				case("Inactive"):
				    return typeof(bool);
				case("Name"):
				    return typeof(string);
				case("ANSICode"):
				    return typeof(string);
				case("ActiveCoverage"):
				    return typeof(bool);
				case("Notes"):
				    return typeof(string);
				case("LastModifiedByUid"):
				    return typeof(System.Guid);
				case("LastModifiedDate"):
				    return typeof(System.DateTime);
				case("UserDefined"):
				    return typeof(short);
			}
			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
            switch (propName)
			{
 			}
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
 			}
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
