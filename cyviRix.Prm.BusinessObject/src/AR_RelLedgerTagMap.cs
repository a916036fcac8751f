/*
 * Holds the table metadata for AR_RelLedgerTag: column and attribute names, the single Guid
 * primary key, one unique index over LedgerUid and Value, and the relation to AR_Ledger. It also
 * builds the in-memory DataTable schema and the DataSet relation, and answers per-property
 * questions such as SQL type, CLR type, required flag, maximum size and UTC handling. The name
 * arrays are static and returned by reference, so every map instance shares them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using log4net;

namespace cyviRix.Prm.BusinessObject
{
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class AR_RelLedgerTagMap : EntityMap
	{

		public override IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
		{
			// A null input gives an empty list; each call returns a new list.
			EntityObjectList<AR_RelLedgerTag> aList = new EntityObjectList<AR_RelLedgerTag>();
			if(list != null)
				aList.AddRange(list);
			return aList;
		}

		/// <summary>
		/// Columns and attributes list the same six names in the same order; callers receive these
		/// arrays themselves, so changing an element affects every later caller.
		/// </summary>
		static readonly string[] pkcolumns = {"RelLedgerTagUid",};
		static readonly string[] columns = {"RelLedgerTagUid","LedgerUid","Value","Text","LastModifiedDate","LastModifiedByUid",};
		static readonly string[] attributes = {"RelLedgerTagUid","LedgerUid","Value","Text","LastModifiedDate","LastModifiedByUid",};
		static readonly string[] relations = {"Ledger",};
		static readonly string[] uniqueindexes = {"IX_AR_RelLedgerTag_LedgerUid_Value",};
		static readonly string[] largeProperties = {};
		static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// No class mapping is defined, so ClassMaps returns null and ClassMapColumn below does the
		/// same.
		/// </summary>
		static readonly IDictionary<object, Type> classMaps = null;

			
		public override Type ObjectType
		{
			get { return typeof( AR_RelLedgerTag ); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof( EntityObjectList<AR_RelLedgerTag> ); }
		}

		public override string TableName
		{
			get { return "AR_RelLedgerTag"; }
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
			get { return AR_RelLedgerTagMap.relations; }
		}

		public override string[] LargeProperties
		{
			get { return AR_RelLedgerTagMap.largeProperties; }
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

		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(String uniqueIndex)
		{
			// The name comparison is exact; any other index name returns null, e.g.
			// "IX_AR_RelLedgerTag_LedgerUid_Value" gives ["LedgerUid", "Value"] and every other
			// name gives null.
			if (uniqueIndex == "IX_AR_RelLedgerTag_LedgerUid_Value")
			{
				return new String[] { "LedgerUid", "Value"};
			}
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return AR_RelLedgerTagMap.extendedProperties; }
		}

		#region IEntityMap relations

		protected override IDictionary GetRelationInfos()
		{
			// A new table with one "Ledger" entry is built on each call; its keys are on LedgerUid
			// both in AR_Ledger and here.
			IDictionary relations = new Hashtable(1);
			relations.Add("Ledger", new RelationInfo(Factory, typeof(AR_Ledger), typeof(AR_RelLedgerTag), "LedgerUid", "LedgerUid" ));
			return relations;
		}
		#endregion

		#region Primary Key Initializer

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		#endregion

		#region Schema Definition

		/// <summary>
		/// DataColumn.AllowDBNull defaults to true, so LedgerUid, Value and LastModifiedDate carry
		/// no null constraint in this schema; RelLedgerTagUid becomes non-null through the primary
		/// key.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
		//DataColumn Definition for RelLedgerTagUid
			DataColumn relLedgerTagUidColumn = table.Columns.Add("RelLedgerTagUid", typeof( System.Guid ));

			relLedgerTagUidColumn.Unique = true;

		//DataColumn Definition for LedgerUid
			DataColumn ledgerUidColumn = table.Columns.Add("LedgerUid", typeof( System.Guid ));

		//DataColumn Definition for Value
			DataColumn valueColumn = table.Columns.Add("Value", typeof( System.String ));

		//DataColumn Definition for Text
			DataColumn textColumn = table.Columns.Add("Text", typeof( System.String ));

			textColumn.AllowDBNull = true;

		//DataColumn Definition for LastModifiedDate
			DataColumn lastModifiedDateColumn = table.Columns.Add("LastModifiedDate", typeof( System.DateTime ));

		//DataColumn Definition for LastModifiedByUid
			DataColumn lastModifiedByUidColumn = table.Columns.Add("LastModifiedByUid", typeof( System.Guid ));

			lastModifiedByUidColumn.AllowDBNull = true;

			// Setting the primary key also makes RelLedgerTagUid unique and non-null, on top of
			// the Unique flag above.
			table.PrimaryKey = new DataColumn[]{table.Columns["RelLedgerTagUid"]};
		}

		/// <summary>
		/// The relation is added only once, checked by name, and only if the AR_Ledger table is
		/// already in the DataSet; otherwise nothing is added.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			// Make relation between AR_Ledger and AR_RelLedgerTag
			if(table.DataSet.Relations["AR_Ledger*AR_RelLedgerTag.LedgerUid"] == null && table.DataSet.Tables.Contains("AR_Ledger"))
			{
				// Parent is AR_Ledger.LedgerUid and child is AR_RelLedgerTag.LedgerUid; this
				// overload of Relations.Add also creates the foreign key and parent unique
				// constraints, which gives ChildKeyConstraint a value.
				DataRelation rel = table.DataSet.Relations.Add("AR_Ledger*AR_RelLedgerTag.LedgerUid",table.DataSet.Tables["AR_Ledger"].Columns["LedgerUid"], table.DataSet.Tables["AR_RelLedgerTag"].Columns["LedgerUid"]);
				// Changing a parent key is not copied to child rows, while deleting an AR_Ledger
				// row removes its tag rows from the DataSet.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		#endregion

		#region Property Definition

		// Column
		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive scan of the six column names; relation names such as "Ledger"
			// return false.
			foreach(string prop in AR_RelLedgerTagMap.columns ) 
			{
				if(prop == propName)
				{
					return true;
				}
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// Text, LastModifiedByUid and unknown names are not required.
			switch (propName)
			{
				case "RelLedgerTagUid":
					return true;
				case "LedgerUid":
					return true;
				case "Value":
					return true;
				case "LastModifiedDate":
					return true;
 				default:
					return false;
			}
		}
		public override bool IsHidden(string propName)
	   	{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		} 

		public override int GetPropertyMaxSize(string propName)
		{
			// Only the two string columns have a size of 255; every other name, known or not, gets
			// -1.
			switch (propName)
			{
				case "Value":
					return 255;
				case "Text":
					return 255;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Only LastModifiedDate is marked UTC, matching the conversions in the entity's
			// LastModifiedDate property.
			if(propName == "LastModifiedDate")
				return DateTimeBehavior.Utc;
			
			return DateTimeBehavior.None;
		}

		#region Data Type

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelLedgerTagUid":
					return "UNIQUEIDENTIFIER";
				case "LedgerUid":
					return "UNIQUEIDENTIFIER";
				case "Value":
					return "VARCHAR";
				case "Text":
					return "VARCHAR";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					// Unknown names, including "Ledger", throw here, whereas GetPropertyType
					// defers them to the base class.
					throw new ApplicationException("Unable to find property " + propName );
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelLedgerTagUid":
					return typeof( System.Guid );
				case "LedgerUid":
					return typeof( System.Guid );
				case "Value":
					return typeof( System.String );
				case "Text":
					return typeof( System.String );
				case "LastModifiedDate":
					return typeof( System.DateTime );
				case "LastModifiedByUid":
					return typeof( System.Guid );
				default:
					return base.GetPropertyType(propName);
			}
		}
		#endregion

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Relation info is keyed by the foreign key column name, built fresh per call;
			// "Ledger" itself returns null.
			switch(propName)
			{
				case "LedgerUid":
					return new RelationInfo(Factory, typeof(AR_Ledger), typeof(AR_RelLedgerTag), "LedgerUid", "LedgerUid" );
				default:
					return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Every property name throws, including the six known columns.
			throw new ApplicationException("Unable to find property " + propName );
		}
		#endregion
	}
}
