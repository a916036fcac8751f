/*
 * Describes the MessageAN table to the Neo entity framework: its columns, its single-column key,
 * its links to Message and Visit, the DataTable schema built in memory, and per-property metadata
 * such as required flags, database type names and CLR types. The static arrays back the override
 * properties, so Columns, HasColumn, WriteBasicSchema and the property switches must all name the
 * same five columns. Relations are declared twice: once as RelationInfo objects from
 * GetRelationInfos, and once as DataRelations that WriteRelations adds only when the related table
 * is already in the DataSet.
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
	public class MessageANMap : EntityMap
	{
		#region EntityMap

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input gives an empty typed list rather than null; otherwise every item is
			// appended in order.
			var eolist = new EntityObjectList<MessageAN>();
			if (list != null) eolist.AddRange(list);
			return eolist;
		}

		public override Type ObjectType => typeof(MessageAN);

		public override Type ObjectTypeList => typeof(EntityObjectList<MessageAN>);

		public override string TableName => @"MessageAN";

		/// <summary>
		/// MessageUid alone is the key, and GetPkInitializer pairs it with a NewGuidPkInitializer.
		/// </summary>
		private static readonly string[] pkcolumns =
		{
			@"MessageUid"
		};

		public override string[] PrimaryKeyColumns => pkcolumns;

		/// <summary>
		/// HasColumn scans this array, so a column added to WriteBasicSchema but not listed here
		/// makes HasColumn return false for it.
		/// </summary>
		private static readonly string[] columns =
		{
			@"MessageUid",
			@"VisitUid",
			@"Note",
			@"LastModifiedDate",
			@"LastModifiedByUid"
		};

		public override string[] Columns => columns;

		/// <summary>
		/// Holds the same five names as columns.
		/// </summary>
		private static readonly string[] attributes =
		{
			@"MessageUid",
			@"VisitUid",
			@"Note",
			@"LastModifiedDate",
			@"LastModifiedByUid"
		};

		public override string[] Attributes => attributes;

		/// <summary>
		/// Each name here is also a key in the table built by GetRelationInfos.
		/// </summary>
		private static readonly string[] relations =
		{
			@"Message",
			@"Visit"
		};

		public override string[] Relations => relations;

		/// <summary>
		/// Left empty, so UniqueIndexes exposes no index names.
		/// </summary>
		private static readonly string[] uniqueindexes =
		{

		};

		private static readonly string[] largeProperties =
		{

		};

		public override string[] LargeProperties => largeProperties;

		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// No class map is given, and ClassMapColumn is null as well.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = 
null;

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
			// The switch holds only a default case, so every name, including null, returns null.
			switch (uniqueIndex)
			{

				default:
					{
						return null;
					}
			}
		}

		public override StringDictionary ExtendedProperties => extendedProperties;

		#endregion



		#region Relations

		protected override IDictionary GetRelationInfos()
		{
			// The capacity of 2 matches the two entries added below.
			IDictionary reltable = new Hashtable(2);
			// MessageAN is the first type and Message the second, joined on MessageUid on both
			// sides, with Rule.None on update and Rule.Cascade on delete, the same rules
			// WriteRelations sets on its Message DataRelation.
			reltable.Add(@"Message", new RelationInfo(Factory, typeof(MessageAN),typeof(Message) ,@"MessageUid", @"MessageUid", Rule.None, Rule.Cascade));
			// Here Visit is the first type and MessageAN the second, joined on VisitUid, and no
			// rules are passed.
			reltable.Add(@"Visit", new RelationInfo(Factory, typeof(Visit),typeof(MessageAN) ,@"VisitUid", @"VisitUid"));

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

			// Unique, together with the PrimaryKey set at the end, allows only one row per
			// MessageUid in the in-memory table.
			var col = table.Columns.Add(@"MessageUid", typeof(System.Guid));
			col.Unique = true;

			col = table.Columns.Add(@"VisitUid", typeof(System.Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add(@"Note", typeof(string));
			col.AllowDBNull = true;

			// No AllowDBNull is set for this column; IsRequired reports it as required.
			col = table.Columns.Add(@"LastModifiedDate", typeof(System.DateTime));

			col = table.Columns.Add(@"LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;

			table.PrimaryKey = new DataColumn[] { table.Columns[@"MessageUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{

			DataRelation rel;
			// The name check stops repeated calls from adding the relation twice, and the Contains
			// check skips it when no Message table is loaded into this DataSet.
			if (table.DataSet.Relations[@"MessageAN*Message.MessageUid"] == null && table.DataSet.Tables.Contains(@"Message"))
			{
				// MessageAN.MessageUid is passed as the parent column and Message.MessageUid as
				// the child, so under DataSet rules a deleted MessageAN row cascades to Message
				// rows with the same key.
				rel = table.DataSet.Relations.Add(@"MessageAN*Message.MessageUid", table.DataSet.Tables[@"MessageAN"].Columns[@"MessageUid"], table.DataSet.Tables[@"Message"].Columns[@"MessageUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			// Same guards as above; Visit is the parent and MessageAN the child on VisitUid, with
			// neither update nor delete cascading.
			if (table.DataSet.Relations[@"Visit*MessageAN.VisitUid"] == null && table.DataSet.Tables.Contains(@"Visit"))
			{
				rel = table.DataSet.Relations.Add(@"Visit*MessageAN.VisitUid", table.DataSet.Tables[@"Visit"].Columns[@"VisitUid"], table.DataSet.Tables[@"MessageAN"].Columns[@"VisitUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}


		}

		#endregion



		#region PropertyMetaData

		/// <summary>
		/// Determines whether the EO contains a property with the given name
		/// </summary>
		public override bool HasColumn(string propName)


		{
			// A linear, case-sensitive scan of the five names; a null or unknown name returns
			// false.
			foreach (string s in columns)
				if (s == propName) return true;
			return false;
		}

		/// <summary>
		/// Determines whether the given property is required
		/// </summary>
		public override bool IsRequired(string propName)

		{
			// Only MessageUid and LastModifiedDate are required; VisitUid, Note and
			// LastModifiedByUid are not.
			switch (propName)
			{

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
			switch (propName)
			{

				default: return false;
			}
		}

		/// <summary>
		/// Determines whether the given property is a potentially large object (memo or blob)
		/// </summary>
		public override bool IsLargeProperty(string propName)

		{
			switch (propName)
			{

				default: return false;
			}
		}

		/// <summary>
		/// Returns the maximum string length of an imported string
		/// </summary>
		public override int GetPropertyMaxSize(string propName)

		{
			// Every name returns -1, including Note, which GetPropertyTypeName maps to TEXT.
			switch (propName)
			{

				default: return -1;
			}
		}

		/// <summary>
		/// Returns the scale of an imported number
		/// </summary>
		public override int GetPropertyScale(string propName)

		{
			switch (propName)
			{

				default: return -1;
			}
		}

		/// <summary>
		/// Returns the precision of an imported number
		/// </summary>
		public override int GetPropertyPrecision(string propName)

		{
			switch (propName)
			{

				default: return -1;
			}
		}

		/// <summary>
		/// Returns the DateTime behavour of a DateTime property
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{

				// Only LastModifiedDate is flagged Utc; the other columns get
				// DateTimeBehavior.None.
				case @"LastModifiedDate": return DateTimeBehavior.Utc;

				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the type in the database of a given property
		/// </summary>
		public override string GetPropertyTypeName(string propName)


		{
			// Unknown names throw an ApplicationException here, whereas GetPropertyType passes
			// them on to the base class.
			switch (propName)
			{

				case @"MessageUid": return @"UNIQUEIDENTIFIER";

				case @"VisitUid": return @"UNIQUEIDENTIFIER";

				case @"Note": return @"TEXT";

				case @"LastModifiedDate": return @"DATETIME";

				case @"LastModifiedByUid": return @"UNIQUEIDENTIFIER";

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

				case @"VisitUid": return typeof(System.Guid);

				case @"Note": return typeof(string);

				case @"LastModifiedDate": return typeof(System.DateTime);

				case @"LastModifiedByUid": return typeof(System.Guid);

				// Names outside the five columns are resolved by the base EntityMap.
				default: return base.GetPropertyType(propName);

			}
		}

		/// <summary>
		/// Returns the relation info when given a property name, null if none
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)


		{
			switch (propName)
			{

				// Only VisitUid yields relation info; MessageUid returns null even though
				// GetRelationInfos links it to Message. A new RelationInfo is built on each call,
				// with the same arguments as the Visit entry.
				case @"VisitUid": return new RelationInfo(Factory, typeof(Visit),typeof(MessageAN) ,@"VisitUid", @"VisitUid");

				default: return null;
			}
		}

		/// <summary>
		/// Returns the XML Root name of a given property name
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)

		{
			// Every name, including the five known columns, throws an ApplicationException.
			switch (propName)
			{
				default:

					throw new System.ApplicationException("Unable to find property " + propName);

			}
		}

		#endregion

	}
}
