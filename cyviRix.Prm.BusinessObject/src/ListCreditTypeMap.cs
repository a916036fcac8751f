/*
 * Describes the ListCreditType table to the entity framework: its 12 columns and their metadata,
 * its Guid primary key, and its links to four child tables. The static arrays below back the
 * column, attribute, relation and index properties and are shared by every instance of this map.
 * WriteBasicSchema adds the columns and the primary key to a DataTable. WriteRelations then finds
 * that table in its DataSet by the name "ListCreditType" and links it to whichever child tables
 * are already present. GetRelationInfos describes the same four links by the names listed in
 * relations.
 */
#pragma warning disable 1591
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCreditTypeMap : EntityMap
	{
		/// <summary>
		/// This creates empty list of type IEntityObjectList to contain ListCreditType objects.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// A null input yields an empty list rather than null.
			EntityObjectList<ListCreditType> aList = new EntityObjectList<ListCreditType>();
		    if (list != null)
		    {
                aList.AddRange(list);
		    }

			return aList;
		}

		public override Type ObjectType
		{
			get { return  typeof(ListCreditType); }
		}

		public override Type ObjectTypeList
		{
			get { return  typeof(EntityObjectList<ListCreditType>); }
		}

		public override string TableName
		{
			// WriteRelations looks this table up in the DataSet by the same literal, so the two
			// must stay equal.
			get { return "ListCreditType"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns
		{
            get { return columns; }
		}

		public override string[] Attributes
		{
			get { return attributes; }
		}

		public override string[] Relations
		{
			get { return relations; }
		}

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override bool IsView
		{
			get { return false; }
		}

		public override bool IsUDFView
		{
			get { return false; }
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
			get { return ""; }
		}

		/// <summary>Gets name of database column holding instance identifier</summary>
		/// <remarks>Returns null if no such column exists</remarks>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// This single key column is the one WriteBasicSchema marks unique and sets as the
		/// DataTable primary key, and the one GetPkInitializer fills.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "CreditTypeUid" };
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for any name, which fits the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// Lists the same 12 names, in the same order, as attributes and as the columns added in
		/// WriteBasicSchema. HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"CreditTypeUid",
			"ExternalID",
			"Name",
			"Inactive",
			"LastModifiedDate",
			"LastModifiedByUid",
			"IsPayment",
			"IsAdjustment",
			"Notes",
			"IsCollectableAdjustment",
			"UserDefined",
			"TransactionTypeUid",
		};

		private static readonly string[] attributes = new string[] {
			"CreditTypeUid",
			"ExternalID",
			"Name",
			"Inactive",
			"LastModifiedDate",
			"LastModifiedByUid",
			"IsPayment",
			"IsAdjustment",
			"Notes",
			"IsCollectableAdjustment",
			"UserDefined",
			"TransactionTypeUid",
		};

		/// <summary>
		/// Each name here must match a key added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] {
			"COBLineAdjustmentsCreditType",
			"InsuranceCarrierAutoWriteoffCreditType",
			"InsurancePlanAutoWriteoffCreditType",
			"AR_ViewTransactionDetailCreditType",
		};

        private static readonly string[] uniqueindexes = new string[0];

		private static readonly string[] largeProperties = new string[] {			
		};

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}	
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Null here, like the null ClassMapColumn, means this map gives no instance-to-class
		/// mapping.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		protected override IDictionary GetRelationInfos()
		{
			// Holds four entries, one per name in relations. Each links the parent key
			// CreditTypeUid to a child column. Two children use CreditTypeUid, and
			// InsuranceCarrier and InsurancePlan use AutoWriteoffCreditTypeUid. Rule.None for both
			// update and delete means changes to a parent are not carried to its children.
			IDictionary pRelations = new System.Collections.Hashtable(4);
			pRelations.Add("COBLineAdjustmentsCreditType", new RelationInfo(Factory, typeof(ListCreditType), typeof(COBLineAdjustments), "CreditTypeUid", "CreditTypeUid", Rule.None, Rule.None));
			pRelations.Add("InsuranceCarrierAutoWriteoffCreditType", new RelationInfo(Factory, typeof(ListCreditType), typeof(InsuranceCarrier), "CreditTypeUid", "AutoWriteoffCreditTypeUid", Rule.None, Rule.None));
			pRelations.Add("InsurancePlanAutoWriteoffCreditType", new RelationInfo(Factory, typeof(ListCreditType), typeof(InsurancePlan), "CreditTypeUid", "AutoWriteoffCreditTypeUid", Rule.None, Rule.None));
			pRelations.Add("AR_ViewTransactionDetailCreditType", new RelationInfo(Factory, typeof(ListCreditType), typeof(AR_ViewTransactionDetail), "CreditTypeUid", "CreditTypeUid", Rule.None, Rule.None));
			return pRelations;
		}
		
		public override IPkInitializer GetPkInitializer()
		{
			// New rows get a freshly generated Guid key, which matches the Guid type of
			// CreditTypeUid.
			return new NewGuidPkInitializer();
		}

		/// <summary>Populates a DataTable with the table's basic schema (i.e. column names, data types, etc)</summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			// Columns are added in the same order as the columns array. AllowDBNull is set on the
			// four optional columns only: ExternalID, LastModifiedByUid, Notes and
			// TransactionTypeUid.
			var tmpDataColumn = table.Columns.Add("CreditTypeUid", typeof(Guid));
			tmpDataColumn.Unique = true;
			tmpDataColumn = table.Columns.Add("ExternalID", typeof(string));
			tmpDataColumn.AllowDBNull = true;
			tmpDataColumn = table.Columns.Add("Name", typeof(string));
			tmpDataColumn = table.Columns.Add("Inactive", typeof(bool));
			tmpDataColumn = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			tmpDataColumn = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			tmpDataColumn.AllowDBNull = true;
			tmpDataColumn = table.Columns.Add("IsPayment", typeof(bool));
			tmpDataColumn = table.Columns.Add("IsAdjustment", typeof(bool));
			tmpDataColumn = table.Columns.Add("Notes", typeof(string));
			tmpDataColumn.AllowDBNull = true;
			tmpDataColumn = table.Columns.Add("IsCollectableAdjustment", typeof(bool));
			tmpDataColumn = table.Columns.Add("UserDefined", typeof(short));
			tmpDataColumn = table.Columns.Add("TransactionTypeUid", typeof(Guid));
			tmpDataColumn.AllowDBNull = true;
			// Set after all columns exist, so the key refers to the column already added above.
			table.PrimaryKey = new DataColumn[]{table.Columns["CreditTypeUid"]};
		}

		/// <summary>Fills a DataTable schema with table's relation schema (i.e. FK's, etc)</summary>
		protected override void WriteRelations(DataTable table)
		{
			// Each block is skipped if a relation of that name already exists, so repeated calls
			// do not trigger the duplicate-name exception from DataRelationCollection.Add. A block
			// is also skipped if the child table has not been added to the DataSet. Names follow
			// "Parent*Child.ChildColumn".
			if (table.DataSet.Relations["ListCreditType*COBLineAdjustments.CreditTypeUid"] == null
				&& table.DataSet.Tables.Contains("COBLineAdjustments"))
			{
				DataRelation tmpDataRelation = table.DataSet.Relations.Add("ListCreditType*COBLineAdjustments.CreditTypeUid",
					table.DataSet.Tables["ListCreditType"].Columns["CreditTypeUid"],
					table.DataSet.Tables["COBLineAdjustments"].Columns["CreditTypeUid"]);
				// With Rule.None, an update or delete of a ListCreditType row is not carried to
				// the matching child rows. This matches the rules in GetRelationInfos.
				tmpDataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				tmpDataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListCreditType*InsuranceCarrier.AutoWriteoffCreditTypeUid"] == null
				&& table.DataSet.Tables.Contains("InsuranceCarrier"))
			{
				DataRelation tmpDataRelation = table.DataSet.Relations.Add("ListCreditType*InsuranceCarrier.AutoWriteoffCreditTypeUid",
					table.DataSet.Tables["ListCreditType"].Columns["CreditTypeUid"],
					table.DataSet.Tables["InsuranceCarrier"].Columns["AutoWriteoffCreditTypeUid"]);
				tmpDataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				tmpDataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListCreditType*InsurancePlan.AutoWriteoffCreditTypeUid"] == null
				&& table.DataSet.Tables.Contains("InsurancePlan"))
			{
				DataRelation tmpDataRelation = table.DataSet.Relations.Add("ListCreditType*InsurancePlan.AutoWriteoffCreditTypeUid",
					table.DataSet.Tables["ListCreditType"].Columns["CreditTypeUid"],
					table.DataSet.Tables["InsurancePlan"].Columns["AutoWriteoffCreditTypeUid"]);
				tmpDataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				tmpDataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListCreditType*AR_ViewTransactionDetail.CreditTypeUid"] == null
				&& table.DataSet.Tables.Contains("AR_ViewTransactionDetail"))
			{
				DataRelation tmpDataRelation = table.DataSet.Relations.Add("ListCreditType*AR_ViewTransactionDetail.CreditTypeUid",
					table.DataSet.Tables["ListCreditType"].Columns["CreditTypeUid"],
					table.DataSet.Tables["AR_ViewTransactionDetail"].Columns["CreditTypeUid"]);
				tmpDataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				tmpDataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>Is given prop name a real column?</summary>
		public override bool HasColumn(string propName)
		{
			// Uses an ordinal, case-sensitive match against the columns array. For example, "name"
			// returns false while "Name" returns true, and null returns false.
			foreach (string s in columns)
				if (s == propName)
					return true;
			return false;
		}

		/// <summary>Is given property non-nullable?</summary>
		public override bool IsRequired(string propName)
		{
			// The eight names here are exactly the columns that WriteBasicSchema leaves without
			// AllowDBNull set. Unknown names return false.
			switch (propName)
			{
				case "CreditTypeUid":
					return true;
				case "Name":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDate":
					return true;
				case "IsPayment":
					return true;
				case "IsAdjustment":
					return true;
				case "IsCollectableAdjustment":
					return true;
				case "UserDefined":
					return true;
			}
			return false;
		}

		/// <summary>Does this map consider given property to be hidden?</summary>
		/// <remarks>Hidden properties are not persisted, read or written from a database or XML</remarks>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>Is given column large (and should not be loaded unless needed)?</summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}


		/// <summary>Returns max size of given column</summary>
		public override int GetPropertyMaxSize(string propName)
		{
			// Only the two VARCHAR columns carry a limit of 25. Every other name, including the
			// TEXT column Notes, gets -1.
			switch (propName)
			{
				case "ExternalID": return 25;
				case "Name": return 25;
			}
			return -1;
		}
		
		/// <summary>Returns scale (num of places to maintain after the decimal) of given column</summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>Returns precision (total digits to maintain) of given column</summary>
		public override int GetPropertyPrecision(string propName)
		{
			// Three digits covers the TINYINT range of 0 to 255.
			switch (propName)
			{
				case "UserDefined": return 3;
			}
			return -1;
		}

		/// <summary>Returns the expected behavior of the object's DateTime properties</summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Both paths return DateTimeBehavior.None, so every name gets the same answer.
			switch (propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>Returns string description of column database type</summary>
		public override string GetPropertyTypeName(string propName)
		{
			// Unknown names throw here, unlike GetPropertyType, which falls back to the base
			// class, and GetPropertyMaxSize, which returns -1.
			switch (propName)
			{
				case "CreditTypeUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "Inactive": return "BIT";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "IsPayment": return "BIT";
				case "IsAdjustment": return "BIT";
				case "Notes": return "TEXT";
				case "IsCollectableAdjustment": return "BIT";
				case "UserDefined": return "TINYINT";
				case "TransactionTypeUid": return "UNIQUEIDENTIFIER";			}
			throw new ApplicationException("Unable to find property " + propName);
		}



		/// <summary>Returns .Net Type of given column</summary>
		public override System.Type GetPropertyType(string propName)
		{
			// UserDefined is stored as TINYINT but exposed as short.
			switch (propName)
			{
				case "CreditTypeUid": return typeof(Guid);
				case "ExternalID": return typeof(string);
				case "Name": return typeof(string);
				case "Inactive": return typeof(bool);
				case "LastModifiedDate": return typeof(DateTime);
				case "LastModifiedByUid": return typeof(Guid);
				case "IsPayment": return typeof(bool);
				case "IsAdjustment": return typeof(bool);
				case "Notes": return typeof(string);
				case "IsCollectableAdjustment": return typeof(bool);
				case "UserDefined": return typeof(short);
				case "TransactionTypeUid": return typeof(Guid);			}
			return base.GetPropertyType(propName);
		}



		/// <summary>
		/// The switch has no cases, so this returns null for every name.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			}
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}

#pragma warning restore 1591
