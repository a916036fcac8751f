/*
 * Gives the mapping framework the ListNegationReason table's metadata: its columns, primary key,
 * relations, database and CLR types, size limits and date handling. The same class also builds the
 * in-memory DataTable and its DataSet relations. Its static arrays are shared by every instance
 * and handed out directly by the getters. GetRelationInfos and WriteRelations describe the same
 * three relations, so their delete rules must stay in step with each other and with
 * ListNegationReasonBase. WriteRelations can only link to tables already in the DataSet, so which
 * relations exist depends on which tables were added first.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{

	using System;
	using System.Data;
	using System.Collections.Specialized;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Security.Permissions;
	using System.Collections;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class ListNegationReasonMap : EntityMap
	{

		/// <summary>
		/// Single-column key. It must match table.PrimaryKey in WriteBasicSchema and the first
		/// required property in IsRequired.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "NegationReasonUid" };

		/// <summary>
		/// Order and names must match the DataTable built in WriteBasicSchema. HasColumn searches
		/// this array.
		/// </summary>
		private static readonly string[] columns = new string[] { "NegationReasonUid", "ExternalID", "Name", "Notes", "SnomedConceptID", "DescriptionUid", "UserDefined", "Inactive", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// Same names in the same order as columns; every mapped column is also an attribute.
		/// </summary>
		private static readonly string[] attributes = new string[] { "NegationReasonUid", "ExternalID", "Name", "Notes", "SnomedConceptID", "DescriptionUid", "UserDefined", "Inactive", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// These names are the keys of GetRelationInfos and the names ListNegationReasonBase passes
		/// to AddRelation; a name missing from either side breaks the lookup.
		/// </summary>
		private static readonly string[] relations = new string[] { "Description", "PatientProcedureHistoryNegationReason", "VisitProcedureNegationReason" };
		/// <summary>
		/// No unique index besides the primary key, which is why GetUniqueIndexColumns returns null
		/// for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] { };
		/// <summary>
		/// Empty and static, so one instance is shared by all maps and returned as is by
		/// ExtendedProperties.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// A null input gives an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListNegationReason> objList = new EntityObjectList<ListNegationReason>();
			if(list != null)
				objList.AddRange(list); 
			return objList;
		}

		/// <summary>
		/// Null because the map has no subclass discriminator column, which is consistent with
		/// ClassMapColumn returning null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;


		public override System.Type ObjectType
		{
			get
			{
				return typeof(ListNegationReason); 
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ListNegationReason>); 
			}
		}

		public override string TableName
		{
			get
			{
				return "ListNegationReason"; 
			}
		}
		/// <summary>
		/// These getters return the static arrays themselves, not copies, so a caller that writes
		/// into one changes it for every map instance.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns; 
			}
		}
		public override string[] Columns
		{
			get
			{
				return columns; 
			}
		}
		public override string[] Attributes
		{
			get
			{
				return attributes; 
			}
		}
		public override string[] Relations
		{
			get
			{
				return relations; 
			}
		}
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties; 
			}
		}
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps; 
			}
		}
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
		/// <summary>
		/// Empty suffix; the table name is used without any addition.
		/// </summary>
		public override string DatabaseSuffix
		{
			get
			{
				
#pragma warning disable 162
				
				return ""; 
				
#pragma warning restore 162
				
			} 
		}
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
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null; 
		}
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties; 
			}
		}

		protected override IDictionary GetRelationInfos()
		{
			IDictionary dic = new Hashtable(3);
			// Parent-side lookup with no delete or update rules passed, unlike the two child
			// relations below.
			dic.Add("Description", new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListNegationReason), "DescriptionUid", "DescriptionUid"));
			// Delete rules here mirror those passed to the relation objects and to WriteRelations.
			// Changing one without the others makes in-memory and mapped behaviour differ.
			dic.Add("PatientProcedureHistoryNegationReason", new RelationInfo(Factory, typeof(ListNegationReason), typeof(PatientProcedureHistory), "NegationReasonUid", "NegationReasonUid", Rule.None, Rule.SetNull));
			dic.Add("VisitProcedureNegationReason", new RelationInfo(Factory, typeof(ListNegationReason), typeof(VisitProcedure), "NegationReasonUid", "NegationReasonUid", Rule.None, Rule.None));

			return dic;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// New primary keys are generated as fresh Guids, matching the constructor default.
			return new Neo.Framework.NewGuidPkInitializer(); 
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			column = table.Columns.Add("NegationReasonUid", typeof(System.Guid));
			// Unique and primary key. Name, UserDefined, Inactive and LastModifiedDate omit
			// AllowDBNull, while ExternalID, Notes, SnomedConceptID, DescriptionUid and
			// LastModifiedByUid set it explicitly to true.
			column.Unique = true;

			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("Name", typeof(System.String));

			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("SnomedConceptID", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("DescriptionUid", typeof(System.Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("UserDefined", typeof(System.Int16));

			column = table.Columns.Add("Inactive", typeof(System.Boolean));

			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			table.PrimaryKey = new DataColumn[] { table.Columns["NegationReasonUid"]};
		}

		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;

			// MasterSnomedDescription*ListNegationReason
			if(table.DataSet.Relations["MasterSnomedDescription*ListNegationReason.DescriptionUid"] == null && table.DataSet.Tables.Contains("MasterSnomedDescription"))
			{
				// Added only if no relation of this name exists yet and MasterSnomedDescription is
				// already in the DataSet. Otherwise it is skipped without error, so calling
				// WriteRelations twice adds nothing new.
				rel = table.DataSet.Relations.Add("MasterSnomedDescription*ListNegationReason.DescriptionUid",
					  table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"],
					  table.DataSet.Tables["ListNegationReason"].Columns["DescriptionUid"]);
				// Deleting or rekeying a description does not touch ListNegationReason rows in the
				// DataSet.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			// ListNegationReason*PatientProcedureHistory
			if (table.DataSet.Relations["ListNegationReason*PatientProcedureHistory.NegationReasonUid"] == null && table.DataSet.Tables.Contains("PatientProcedureHistory"))
			{
				rel = table.DataSet.Relations.Add("ListNegationReason*PatientProcedureHistory.NegationReasonUid",
					  table.DataSet.Tables["ListNegationReason"].Columns["NegationReasonUid"],
					  table.DataSet.Tables["PatientProcedureHistory"].Columns["NegationReasonUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a reason nulls the key on citing history rows inside the DataSet.
				rel.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}

			// ListNegationReason*VisitProcedure
			if (table.DataSet.Relations["ListNegationReason*VisitProcedure.NegationReasonUid"] == null && table.DataSet.Tables.Contains("VisitProcedure"))
			{
				rel = table.DataSet.Relations.Add("ListNegationReason*VisitProcedure.NegationReasonUid",
					  table.DataSet.Tables["ListNegationReason"].Columns["NegationReasonUid"],
					  table.DataSet.Tables["VisitProcedure"].Columns["NegationReasonUid"]);
				// With DeleteRule None and constraints enforced, ADO.NET rejects deleting a reason
				// that VisitProcedure rows still cite, instead of nulling their keys.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

		}

		/// <summary>
		/// Linear, case-sensitive scan: "Name" returns true, "name" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string s in columns)
			{
				if(s == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// LastModifiedDate is required here but defaulted by the constructor, so new objects
		/// satisfy it.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "NegationReasonUid":
					return true;
				case "Name":
					return true;
				case "UserDefined":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns false for every name, including unknown ones.
		/// </summary>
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
			switch(propName)
			{
				case "ExternalID":
					// Maximum lengths in characters. -1 means no limit is declared.
					return 25;
				case "Name":
					return 50;
				case "SnomedConceptID":
					return 50;
				default:
					return -1;
			}
		}

		/// <summary>
		/// No property declares a scale; every name gives -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only UserDefined has a precision (3); every other name, known or not, gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			if(propName == "UserDefined")
				return 3;
			return -1;
		}

		/// <summary>
		/// Only LastModifiedDate is Utc, matching the UTC conversion in the base getter and setter.
		/// Every other name, including non-date ones, reports Local.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if(propName == "LastModifiedDate")
				return DateTimeBehavior.Utc;
			return DateTimeBehavior.Local;
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "NegationReasonUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Notes":
					// Notes is TEXT and has no entry in GetPropertyMaxSize, so its size is -1.
					return "TEXT";
				case "SnomedConceptID":
					return "VARCHAR";
				case "DescriptionUid":
					return "UNIQUEIDENTIFIER";
				case "UserDefined":
					// The database type is TINYINT while GetPropertyType reports Int16 for the
					// same property.
					return "TINYINT";
				case "Inactive":
					return "BIT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					// Unknown names throw, whereas GetPropertyType defers to the base class.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Known names get their CLR type here; anything else is passed to the base class instead
		/// of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "NegationReasonUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "SnomedConceptID":
					return typeof(string);
				case "DescriptionUid":
					return typeof(System.Guid);
				case "UserDefined":
					return typeof(System.Int16);
				case "Inactive":
					return typeof(System.Boolean);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Only DescriptionUid has relation info. A new RelationInfo is built on each call,
		/// matching the Description entry in GetRelationInfos; every other name gives null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if(propName == "DescriptionUid")
				return new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListNegationReason), "DescriptionUid", "DescriptionUid");
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// No property has an XML root name, so every call throws.
			throw new ApplicationException("Unable to find property " + propName);
		}

	}

}
#pragma warning restore 1591
