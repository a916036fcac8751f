/*
 * Describes the MessagesToGenerate view to the mapping layer: its table and column names, primary
 * key, column types and sizes, and its two relations, both joined on HL7PartnerMessageUid.
 * WriteBasicSchema builds the in-memory DataTable columns and primary key. WriteRelations then
 * links that table to its parent tables when they are in the same DataSet. The static arrays at
 * the end back the schema properties, and their column order matches WriteBasicSchema. The
 * per-property lookups differ on unknown names: some return a default, some defer to the base
 * class and some throw.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;

using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class MessagesToGenerateMap : EntityMap
	{
		#region Create
		/// <summary>
		/// Returns a typed list; a null input gives an empty list instead of an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<MessagesToGenerate> tlist = new EntityObjectList<MessagesToGenerate>();
			if (list != null)
				tlist.AddRange(list);
			return tlist;
		}
		#endregion
		#region Schema
		public override Type ObjectType { get { return typeof(MessagesToGenerate); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<MessagesToGenerate>); } }
		public override string TableName { get { return "MessagesToGenerate"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }
		/// <summary>
		/// The entity is marked as a view, and none of its update, insert or delete commands are
		/// custom.
		/// </summary>
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		#endregion

		#region Unique Indexes

		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

		#endregion

		#region ExtendedProperties

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		#endregion

		#region Relations

		/// <summary>
		/// Both relations use HL7PartnerMessageUid on both sides, so one key value selects both the
		/// related HL7PartnerMessage and the MessageXmlDefinition; these keys are the names the
		/// entity constructor passes to AddRelation.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			var relations = new Hashtable(2);
			relations.Add("HL7PartnerMessage", new RelationInfo(Factory, typeof(HL7PartnerMessage),typeof(MessagesToGenerate), "HL7PartnerMessageUid", "HL7PartnerMessageUid"));
			relations.Add("MessageXmlDefinition", new RelationInfo(Factory, typeof(MessageXmlDefinition),typeof(MessagesToGenerate), "HL7PartnerMessageUid", "HL7PartnerMessageUid"));
			return relations;
		}
		#endregion

		#region InitFields
		/// <summary>
		/// New rows get their key from NewGuidPkInitializer, which matches the Guid type of
		/// HL7ActionTypeObjectUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		#endregion

		#region Write Schema

		protected override void WriteBasicSchema(DataTable table)
		{
			// HL7ActionTypeObjectUid is unique and becomes the primary key below, and only the
			// last five columns are explicitly set to allow DBNull; LastModifiedDate is stored as
			// DateTime even though GetPropertyType reports NeoDate.
			var col = table.Columns.Add("HL7ActionTypeObjectUid", typeof(System.Guid));col.Unique = true;
			col = table.Columns.Add("HL7PartnerMessageUid", typeof(System.Guid));
			col = table.Columns.Add("ActionType", typeof(System.String));col.AllowDBNull = true;
			col = table.Columns.Add("ObjectType", typeof(System.String));col.AllowDBNull = true;
			col = table.Columns.Add("ObjectUid", typeof(System.Guid));col.AllowDBNull = true;
			col = table.Columns.Add("MessageContextXML", typeof(System.String));col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));col.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["HL7ActionTypeObjectUid"] };

		}
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			// Each relation is added once per DataSet, and only when the parent table is already
			// present; the child side is looked up by the name MessagesToGenerate, so the table
			// must be in the DataSet under that name.
			if (table.DataSet.Relations["HL7PartnerMessage*MessagesToGenerate.HL7PartnerMessageUid"] == null && table.DataSet.Tables.Contains("HL7PartnerMessage"))
			{
				relation = table.DataSet.Relations.Add("HL7PartnerMessage*MessagesToGenerate.HL7PartnerMessageUid", table.DataSet.Tables["HL7PartnerMessage"].Columns["HL7PartnerMessageUid"], table.DataSet.Tables["MessagesToGenerate"].Columns["HL7PartnerMessageUid"]);
				// Rule.None means that changing or deleting the parent row does not cascade to
				// these rows.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if (table.DataSet.Relations["MessageXmlDefinition*MessagesToGenerate.HL7PartnerMessageUid"] == null && table.DataSet.Tables.Contains("MessageXmlDefinition"))
			{
				relation = table.DataSet.Relations.Add("MessageXmlDefinition*MessagesToGenerate.HL7PartnerMessageUid", table.DataSet.Tables["MessageXmlDefinition"].Columns["HL7PartnerMessageUid"], table.DataSet.Tables["MessagesToGenerate"].Columns["HL7PartnerMessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
		#endregion

		#region PropertyDescriptor

		/// <summary>
		/// Does a linear, case-sensitive scan of the columns array, so relation names and names in
		/// a different case give false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
				if (col == propName)
					return true;
			return false;
		}
		
		/// <summary>
		/// These are the same two columns that IsComplete on the entity requires.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "HL7ActionTypeObjectUid":
					return true;
					
				case "HL7PartnerMessageUid":
					return true;
					
			}
			return false;
		}
		
		public override bool IsHidden(string propName)
		{
			return false;
		}
		
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		
		/// <summary>
		/// Only the two VARCHAR columns have a size of 50; every other name, unknown ones included,
		/// returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ActionType":
					return 50;
					
				case "ObjectType":
					return 50;
					
			}
			return -1;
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
			return DateTimeBehavior.None;
		}
		
		/// <summary>
		/// Unknown names throw here, whereas GetPropertyType defers to the base class for them.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "HL7ActionTypeObjectUid":
					return "UNIQUEIDENTIFIER";
					
				case "HL7PartnerMessageUid":
					return "UNIQUEIDENTIFIER";
					
				case "ActionType":
					return "VARCHAR";
					
				case "ObjectType":
					return "VARCHAR";
					
				case "ObjectUid":
					return "UNIQUEIDENTIFIER";
					
				case "MessageContextXML":
					return "LONGVARCHAR";
					
				case "LastModifiedDate":
					return "DATE";
					
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "HL7ActionTypeObjectUid":
					return typeof(System.Guid);
					
				case "HL7PartnerMessageUid":
					return typeof(System.Guid);
					
				case "ActionType":
					return typeof(System.String);
					
				case "ObjectType":
					return typeof(System.String);
					
				case "ObjectUid":
					return typeof(System.Guid);
					
				case "MessageContextXML":
					return typeof(System.String);
					
				case "LastModifiedDate":
					return typeof(NeoDate);
					
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// HL7PartnerMessageUid returns a fresh RelationInfo pointing at HL7PartnerMessage; any
		/// other name gives null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if (propName == "HL7PartnerMessageUid")
				return new RelationInfo(Factory, typeof(HL7PartnerMessage), typeof(MessagesToGenerate), "HL7PartnerMessageUid", "HL7PartnerMessageUid");
			if (propName == "HL7PartnerMessageUid")
				return new RelationInfo(Factory, typeof(MessageXmlDefinition), typeof(MessagesToGenerate), "HL7PartnerMessageUid", "HL7PartnerMessageUid");
			return null;
		}

		/// <summary>
		/// Throws for every name passed in.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		private static readonly string[] pkcolumns = new string[] { "HL7ActionTypeObjectUid"  };
		/// <summary>
		/// columns and attributes list the same seven names in schema order; HasColumn scans
		/// columns.
		/// </summary>
		private static readonly string[] columns = new string[] { "HL7ActionTypeObjectUid", "HL7PartnerMessageUid", "ActionType", "ObjectType", "ObjectUid", "MessageContextXML", "LastModifiedDate" };
		private static readonly string[] attributes = new string[] { "HL7ActionTypeObjectUid", "HL7PartnerMessageUid", "ActionType", "ObjectType", "ObjectUid", "MessageContextXML", "LastModifiedDate" };
		private static readonly string[] relations = new string[] { "HL7PartnerMessage", "MessageXmlDefinition" };
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// There is no class map, which fits ClassMapColumn returning null.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;

		#endregion


	}
}
