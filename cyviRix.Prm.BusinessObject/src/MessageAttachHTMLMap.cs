/*
 * Describes the MessageAttachHTML table to the Neo entity framework: six columns keyed by
 * MessageUid, one relation to Message, the in-memory DataTable schema, and per-property metadata.
 * The static arrays feed the override properties, and HasColumn scans the same columns array, so
 * WriteBasicSchema, the arrays and the switch statements must list the same names. The Message
 * link is declared both as a RelationInfo in GetRelationInfos and as a DataRelation that
 * WriteRelations adds only when a Message table is already in the DataSet.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Diagnostics.CodeAnalysis;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	[Neo.Framework.ServiceObject.ModuleID("29000c3b-d5a6-49b3-9cf4-2b32b55bcd87")]
	[ExcludeFromCodeCoverage]
	public class MessageAttachHTMLMap : EntityMap
    {
        #region EntityMap

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input gives an empty typed list rather than null.
			var eolist = new EntityObjectList<MessageAttachHTML>();
			if (list != null) eolist.AddRange(list);
			return eolist;
		}

		public override Type ObjectType => typeof(MessageAttachHTML);

		public override Type ObjectTypeList => typeof(EntityObjectList<MessageAttachHTML>);

		public override string TableName => @"MessageAttachHTML";

		/// <summary>
		/// MessageUid is the only key column, and GetPkInitializer pairs it with a
		/// NewGuidPkInitializer.
		/// </summary>
		private static readonly string[] pkcolumns =
		{
			@"MessageUid"
		};

		public override string[] PrimaryKeyColumns => pkcolumns;

		/// <summary>
		/// Order matches the order in which WriteBasicSchema adds the columns; HasColumn answers
		/// only for these six names.
		/// </summary>
		private static readonly string[] columns =
		{
			@"MessageUid",
			@"AttachmentName",
			@"Notes",
			@"HTML",
			@"LastModifiedDate",
			@"LastModifiedByUid"
		};

		public override string[] Columns => columns;

		private static readonly string[] attributes =
		{
			@"MessageUid",
			@"AttachmentName",
			@"Notes",
			@"HTML",
			@"LastModifiedDate",
			@"LastModifiedByUid"
		};

		public override string[] Attributes => attributes;

		/// <summary>
		/// Message is the only relation, so the Hashtable in GetRelationInfos is sized for one
		/// entry.
		/// </summary>
		private static readonly string[] relations =
		{
			@"Message"
		};

		public override string[] Relations => relations;

		/// <summary>
		/// Left empty, and GetUniqueIndexColumns returns null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes =
		{

		};

		private static readonly string[] largeProperties =
		{

		};

		public override string[] LargeProperties => largeProperties;

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		private static readonly IDictionary<object, Type> classMaps = null;

		public override IDictionary<object, Type> ClassMaps => classMaps;

		public override bool IsView => false;

		public override bool IsUDFView => false;

		public override bool CustomUpdateCommand => false;

		public override bool CustomInsertCommand => false;

		public override bool CustomDeleteCommand => false;

		public override string DatabaseSuffix => @"";

		public override string ClassMapColumn => null;

		public override string[] UniqueIndexes => uniqueindexes;

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties => extendedProperties;

        #endregion

        #region Relations

		protected override IDictionary GetRelationInfos()
		{
			IDictionary reltable = new Hashtable(1);
			// MessageAttachHTML is the first type and Message the second, joined on MessageUid,
			// with Rule.None on update and Rule.Cascade on delete, the same rules WriteRelations
			// applies.
			reltable.Add(@"Message", new RelationInfo(Factory, typeof(MessageAttachHTML), typeof(Message), @"MessageUid", @"MessageUid", Rule.None, Rule.Cascade));

			return reltable;
		}
        #endregion

        #region Schema

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			// Unique plus the PrimaryKey set at the end allow only one row per MessageUid in
			// memory.
			var col = table.Columns.Add(@"MessageUid", typeof(System.Guid));
			col.Unique = true;

			col = table.Columns.Add(@"AttachmentName", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add(@"Notes", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add(@"HTML", typeof(string));
			col.AllowDBNull = true;

			// No AllowDBNull is set for LastModifiedDate; IsRequired reports it as required.
			col = table.Columns.Add(@"LastModifiedDate", typeof(System.DateTime));

			col = table.Columns.Add(@"LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;

			table.PrimaryKey = new DataColumn[] { table.Columns[@"MessageUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			// The name check stops a second call from adding the relation twice, and the Contains
			// check skips it when Message is not loaded.
			if (table.DataSet.Relations[@"MessageAttachHTML*Message.MessageUid"] == null && table.DataSet.Tables.Contains(@"Message"))
			{
				// MessageAttachHTML.MessageUid is the parent column and Message.MessageUid the
				// child, so deleting a parent row cascades under DataSet rules.
				DataRelation rel = table.DataSet.Relations.Add(@"MessageAttachHTML*Message.MessageUid", table.DataSet.Tables[@"MessageAttachHTML"].Columns[@"MessageUid"], table.DataSet.Tables[@"Message"].Columns[@"MessageUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

        #endregion

        #region PropertyMetaData

		/// <summary>
		/// Determines whether the EO contains a property with the given name
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// A case-sensitive linear scan; null or unknown names return false.
			foreach (string s in columns)
				if (s == propName) return true;
			return false;
		}

		/// <summary>
		/// Determines whether the given property is required
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				// Only MessageUid and LastModifiedDate are required.
				case @"MessageUid": return true;

				case @"LastModifiedDate": return true;

				default: return false;
			}
		}

		/// <summary>
		/// Determines whether the given property is hidden
		/// </summary>
		public override bool IsHidden(string propName)
		{
			// No property is hidden, whatever name is passed.
			return false;
		}

		/// <summary>
		/// Determines whether the given property is a potentially large object (memo or blob)
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			// Returns false for every name, including Notes and HTML, which GetPropertyTypeName
			// maps to TEXT.
			return false;
		}

		/// <summary>
		/// Returns the maximum string length of an imported string
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				// AttachmentName is the only sized column, 50, matching its VARCHAR type; every
				// other name returns -1.
				case @"AttachmentName": return 50;

				default: return -1;
			}
		}

		/// <summary>
		/// Returns the scale of an imported number
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Returns the precision of an imported number
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Returns the DateTime behavour of a DateTime property
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// Only LastModifiedDate is flagged Utc.
				case @"LastModifiedDate": return DateTimeBehavior.Utc;

				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the type in the database of a given property
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case @"MessageUid": return @"UNIQUEIDENTIFIER";

				case @"AttachmentName": return @"VARCHAR";

				case @"Notes": return @"TEXT";

				case @"HTML": return @"TEXT";

				case @"LastModifiedDate": return @"DATETIME";

				case @"LastModifiedByUid": return @"UNIQUEIDENTIFIER";

				// Unknown names throw here, while GetPropertyType sends them to the base class.
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Returns the C# type of the property name passed in
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case @"MessageUid": return typeof(System.Guid);

				case @"AttachmentName": return typeof(string);

				case @"Notes": return typeof(string);

				case @"HTML": return typeof(string);

				case @"LastModifiedDate": return typeof(System.DateTime);

				case @"LastModifiedByUid": return typeof(System.Guid);

				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns the relation info when given a property name, null if none
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Returns null for every name, including MessageUid; the Message link is reachable
			// only through GetRelationInfos.
			return null;
		}

		/// <summary>
		/// Returns the XML Root name of a given property name
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			// Every name, known or not, throws an ApplicationException.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

        #endregion


    }
}
