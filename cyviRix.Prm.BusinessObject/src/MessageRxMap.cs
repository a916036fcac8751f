/*
 * Holds the fixed metadata for the MessageRx table: column and key names, SQL and CLR types,
 * required columns and relations. It also builds the DataTable schema and the DataSet relations to
 * the eRxInbound, eRxOutbound and Message tables. The per-property methods answer by name through
 * switches, so adding a column means updating the arrays, WriteBasicSchema, the type switches and
 * IsRequired together, along with MessageRxBase.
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

	[ExcludeFromCodeCoverage]
	public class MessageRxMap : EntityMap
	{
		/// <summary>
		/// A null list gives an empty typed list instead of throwing.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<MessageRx> eol = new EntityObjectList<MessageRx>();
			if( list != null ) { eol.AddRange(list); }
			return eol;
		}

		/// <summary>
		/// The key column MessageUid is also the foreign key to Message, with the same column name
		/// on both sides, so each MessageRx row shares its key with one Message row.
		/// </summary>
		private static readonly string[] pkcolumns = { "MessageUid"};
		/// <summary>
		/// columns and attributes list the same eight names in the same order as WriteBasicSchema
		/// adds them. HasColumn scans columns only.
		/// </summary>
		private static readonly string[] columns = { "MessageUid","Body","eRxOutboundUid","eRxInboundUid","VisitMedicationUid","LastModifiedDate","LastModifiedByUid","MessageXML"};
		private static readonly string[] attributes = { "MessageUid","Body","eRxOutboundUid","eRxInboundUid","VisitMedicationUid","LastModifiedDate","LastModifiedByUid","MessageXML"};
		/// <summary>
		/// These names must match the keys that GetRelationInfos adds and the names that the
		/// MessageRxBase constructor passes to AddRelation.
		/// </summary>
		private static readonly string[] relations = { "eRxInbound", "eRxOutbound", "Message"};
		private static readonly string[] uniqueindexes = {  };
		private static readonly string[] largeProperties = { };

		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// The null class map agrees with ClassMapColumn returning null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override Type ObjectType { get { return typeof(MessageRx); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<MessageRx>); } }
		public override string TableName { get { return "MessageRx"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; }}
		public override string[] Columns { get { return columns; }}
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		protected override IDictionary GetRelationInfos()
		{
			// The Hashtable is sized for the three entries added below.
			IDictionary relInfos = new Hashtable(3);
			// For eRxInbound, eRxOutbound and Message the related table is the parent. Deleting a
			// Message cascades to this table.
			relInfos.Add( "eRxInbound", new RelationInfo( this.Factory, typeof(eRxInbound), typeof(MessageRx), "eRxInboundUid", "eRxInboundUid" ));
			relInfos.Add( "eRxOutbound", new RelationInfo( this.Factory, typeof(eRxOutbound), typeof(MessageRx), "eRxOutboundUid", "eRxOutboundUid" ));
			relInfos.Add( "Message", new RelationInfo( this.Factory, typeof(Message), typeof(MessageRx), "MessageUid", "MessageUid" , Rule.None, Rule.Cascade));
			return relInfos;
		}

 		/// <summary>
 		/// New objects get their key from a NewGuidPkInitializer, in line with MessageUid being a
 		/// Guid column.
 		/// </summary>
 		public override IPkInitializer GetPkInitializer()
 		{
 			return new NewGuidPkInitializer();
 		}

		/// <summary>
		/// Column types here must match GetPropertyType. Setting PrimaryKey at the end also makes
		/// MessageUid non-nullable and unique in the DataTable.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col = table.Columns.Add("MessageUid", typeof(System.Guid));
			col.Unique=true;
			col = table.Columns.Add("Body", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("eRxOutboundUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("eRxInboundUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("VisitMedicationUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("MessageXML", typeof(System.String));
			col.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["MessageUid"] };
		}
		/// <summary>
		/// Each relation is named "Parent*MessageRx.Column" and is added only if no relation with
		/// that name exists and the parent table is already in the DataSet. Repeated calls
		/// therefore add nothing twice, and a relation is skipped while its parent table is
		/// missing.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			if (table.DataSet.Relations["eRxInbound*MessageRx.eRxInboundUid"] == null
				&& table.DataSet.Tables.Contains("eRxInbound") )
			{
				relation = table.DataSet.Relations.Add("eRxInbound*MessageRx.eRxInboundUid",
					table.DataSet.Tables["eRxInbound"].Columns["eRxInboundUid"],
					table.DataSet.Tables["MessageRx"].Columns["eRxInboundUid"]);
				// Rule.None on both sides means changes to an eRxInbound key or deletions of
				// eRxInbound rows are not carried into MessageRx rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["eRxOutbound*MessageRx.eRxOutboundUid"] == null
				&& table.DataSet.Tables.Contains("eRxOutbound") )
			{
				relation = table.DataSet.Relations.Add("eRxOutbound*MessageRx.eRxOutboundUid",
					table.DataSet.Tables["eRxOutbound"].Columns["eRxOutboundUid"],
					table.DataSet.Tables["MessageRx"].Columns["eRxOutboundUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Message is the parent here, as MessageMap names it. Deleting a Message row in the
			// DataSet also deletes the MessageRx row that shares its key.
			if (table.DataSet.Relations["Message*MessageRx.MessageUid"] == null
				&& table.DataSet.Tables.Contains("Message") )
			{
				relation = table.DataSet.Relations.Add("Message*MessageRx.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["MessageRx"].Columns["MessageUid"]);
				// A change to a Message key is not carried into MessageRx; only deletion cascades.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// The match is exact and case-sensitive, and relation names such as Message are not
		/// columns, so they return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string column in columns)
			{
				if (column == propName) 
				{ 
					return true; 
				}
			}
			return false;
		}

		/// <summary>
		/// Only the key and LastModifiedDate are required, which is why the constructor stamps
		/// LastModifiedDate on created rows.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "MessageUid": 
					return true;
				case "LastModifiedDate": 
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Every name, known or not, gets -1 from this method and from GetPropertyScale and
		/// GetPropertyPrecision.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// The Utc behaviour for LastModifiedDate matches the UTC conversion done by the property
		/// in MessageRxBase.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate": 
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// An unknown name throws ApplicationException here, whereas GetPropertyType falls back to
		/// the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch( propName )
			{
				case "MessageUid" :
					return "UNIQUEIDENTIFIER";
				case "Body" :
					return "TEXT";
				case "eRxOutboundUid" :
					return "UNIQUEIDENTIFIER";
				case "eRxInboundUid" :
					return "UNIQUEIDENTIFIER";
				case "VisitMedicationUid" :
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" :
					return "DATETIME";
				case "LastModifiedByUid" :
					return "UNIQUEIDENTIFIER";
				// MessageXML is XML on the database side but a plain string on the entity.
				case "MessageXML" :
					return "XML";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch( propName )
			{
				case "MessageUid": 
					return typeof(System.Guid);
				case "Body": 
					return typeof(System.String);
				case "eRxOutboundUid": 
					return typeof(System.Guid);
				case "eRxInboundUid": 
					return typeof(System.Guid);
				case "VisitMedicationUid": 
					return typeof(System.Guid);
				case "LastModifiedDate": 
					return typeof(System.DateTime);
				case "LastModifiedByUid": 
					return typeof(System.Guid);
				case "MessageXML": 
					return typeof(System.String);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// The switch is keyed by foreign-key column name, and only eRxInboundUid and
		/// eRxOutboundUid return a RelationInfo, built anew on each call. MessageUid and every
		/// other name return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch( propName )
			{
				case "eRxInboundUid": 
					return new RelationInfo( this.Factory, typeof(eRxInbound), typeof(MessageRx), "eRxInboundUid", "eRxInboundUid" );
				case "eRxOutboundUid": 
					return new RelationInfo( this.Factory, typeof(eRxOutbound), typeof(MessageRx), "eRxOutboundUid", "eRxOutboundUid" );
				default:
					return null;
			}
		}

		/// <summary>
		/// No property has an XML root name, so every name throws, MessageXML included.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch( propName )
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
