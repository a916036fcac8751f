/*
 * Maps HL7Message entities to the HL7Message table for the Neo object context and describes that
 * table's columns and links. The relation class and the factory are thin typed layers over the
 * generic base classes. They build typed lists through the context's entity map factory, turn a
 * single Guid key into the object array the base key APIs take, and cast the untyped query
 * results. The map supplies the metadata the framework reads: column names, CLR and SQL types,
 * required flags, sizes, and four relations. It uses that metadata both to build the in-memory
 * DataTable and its DataSet relations and to answer per-property questions by name.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using System.Diagnostics.CodeAnalysis;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// Typed view of one relation held by an owning entity object. Each Get method makes a new
	/// empty list through the context's entity map factory and lets the base class fill it, so
	/// callers get an IEntityObjectList of HL7Message rather than an untyped collection.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class HL7MessageRelation : ObjectRelationBase<HL7Message>
	{
		public HL7MessageRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

		public HL7MessageRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		/// <summary>
		/// The base fills the new list from the relation and then makes it read-only.
		/// </summary>
		public IEntityObjectList<HL7Message> GetReadOnlyList()
		{
			IEntityObjectList<HL7Message> list = ObjectContext.EntityMapFactory.CreateEntityList<HL7Message>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts on one property name in the given direction.
		/// </summary>
		public IEntityObjectList<HL7Message> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<HL7Message> list = ObjectContext.EntityMapFactory.CreateEntityList<HL7Message>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Sorts on several property names, all in the same direction.
		/// </summary>
		public IEntityObjectList<HL7Message> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<HL7Message> list = ObjectContext.EntityMapFactory.CreateEntityList<HL7Message>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Uses a caller-supplied comparer instead of property names.
		/// </summary>
		public IEntityObjectList<HL7Message> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<HL7Message> list = ObjectContext.EntityMapFactory.CreateEntityList<HL7Message>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find only to cast its result to the typed list.
		/// </summary>
		public new IEntityObjectList<HL7Message> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<HL7Message>)base.Find(qualifierFormat, parameters);
		}

	}

	/// <summary>
	/// Typed factory for HL7Message over ObjectFactoryTable. The single-argument methods wrap the
	/// Guid in a one-element array because the base methods take key arrays that match the map's
	/// one primary key column.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class HL7MessageFactory : ObjectFactoryTable<HL7Message>
	{
		public HL7MessageFactory(ObjectContext context) : base(context) { }

		public new HL7Message CreateObject(System.Guid pkvalue)
		{ 
			return base.CreateObject(new object[] {pkvalue});
		}

		/// <summary>
		/// Delegates to the base ReloadObject with the key wrapped the same way.
		/// </summary>
		public new HL7Message ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] {arg0});
		}

		public new HL7Message FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<HL7Message> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then runs the same query
		/// as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<HL7Message> Find (string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure through the base and casts the rows it returns to the
		/// typed list.
		/// </summary>
		public new IEntityObjectList<HL7Message> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<HL7Message>) base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<HL7Message> FindAllObjects()
		{
			return (IEntityObjectList<HL7Message>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the ObjectContext rather than the factory base, then casts the result.
		/// </summary>
		public IEntityObjectList<HL7Message> ReplaceEntityList(string sSPName, params System.Object[] args)
		{
			return (IEntityObjectList<HL7Message>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Same qualifier building as Find, but the base returns at most limit objects.
		/// </summary>
		public IEntityObjectList<HL7Message> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<HL7Message>) base.FindWithLimit(limit, q);
		}

	}

	/// <summary>
	/// Metadata the Neo framework reads for the HL7Message table. The static arrays and the switch
	/// statements below name the same columns, so a new column has to be added to all of them and
	/// to WriteBasicSchema.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class HL7MessageMap : EntityMap
	{
		/// <summary>
		/// HL7MessageUid is the only key column; the factory's single-Guid methods depend on that.
		/// </summary>
		static readonly string[] pkcolumns = new string[] { "HL7MessageUid" };

		/// <summary>
		/// columns and attributes list the same seventeen names in the same order, so each column's
		/// property has the same name.
		/// </summary>
		static readonly string[] columns = new string[] { "HL7MessageUid", "HL7PartnerMessageUid", "XmlMessage", "RawMessage", "Status", "RetryTime", "RetryMinutes", "LastModifiedDate", "LastModifiedByUid", "MessageControlID", "PatientUid", "ProviderUid", "ServiceSiteUid", "OriginalAtoXml", "OriginalObjectUid", "OriginalObjectType", "OriginalActionType" };

		static readonly string[] attributes = new string[] { "HL7MessageUid", "HL7PartnerMessageUid", "XmlMessage", "RawMessage", "Status", "RetryTime", "RetryMinutes", "LastModifiedDate", "LastModifiedByUid", "MessageControlID", "PatientUid", "ProviderUid", "ServiceSiteUid", "OriginalAtoXml", "OriginalObjectUid", "OriginalObjectType", "OriginalActionType" };

		/// <summary>
		/// These names must match the keys added in GetRelationInfos.
		/// </summary>
		static readonly string[] relations = new string[] { "HL7PartnerMessage", "HL7MessageErrorHL7Message", "HL7MessageTrackingHL7Message", "HL7MessagesViewHL7Message" };

		static readonly string[] uniqueindexes = new string[] { };

		static readonly string[] largeProperties = new string[] { };

		static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// Together with ClassMapColumn returning null, this map declares no class-map column or
		/// class maps.
		/// </summary>
		static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null input gives an empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<HL7Message> entityList = new EntityObjectList<HL7Message>();

			if (list != null)
			{
				entityList.AddRange(list);
			}

			return entityList;
		}

		public override Type ObjectType
		{
			get { return typeof(HL7Message); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<HL7Message>); }
		}

		public override string TableName
		{
			get { return "HL7Message"; }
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

		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// There are four entries, matching the Hashtable's initial capacity. HL7PartnerMessage is
		/// the parent in the first relation; HL7Message is the parent in the other three. In those
		/// three, the rules arguments set what happens to child rows: errors cascade on delete,
		/// tracking rows get their key set to null on update or delete, and view rows are left
		/// alone.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary rels = new System.Collections.Hashtable(4);

			rels.Add("HL7PartnerMessage", new RelationInfo(base.Factory, typeof(HL7PartnerMessage), typeof(HL7Message), "HL7PartnerMessageUid", "HL7PartnerMessageUid"));
			rels.Add("HL7MessageErrorHL7Message", new RelationInfo(base.Factory, typeof(HL7Message), typeof(HL7MessageError), "HL7MessageUid", "HL7MessageUid", Rule.None, Rule.Cascade));
			rels.Add("HL7MessageTrackingHL7Message", new RelationInfo(base.Factory, typeof(HL7Message), typeof(HL7MessageTracking), "HL7MessageUid", "HL7MessageUid", Rule.SetNull, Rule.SetNull));
			rels.Add("HL7MessagesViewHL7Message", new RelationInfo(base.Factory, typeof(HL7Message), typeof(HL7MessagesView), "HL7MessageUid", "HL7MessageUid", Rule.None, Rule.None));

			return rels;
		}

		/// <summary>
		/// New objects get their key from a Guid initializer.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// A DataColumn allows DBNull by default. The columns without an AllowDBNull line are
		/// therefore not enforced as non-null here, and IsRequired is what reports them as
		/// required. Setting PrimaryKey at the end also marks HL7MessageUid as unique and non-null
		/// in ADO.NET.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			// 'HL7MessageUid'
			DataColumn column = table.Columns.Add("HL7MessageUid", typeof(System.Guid));
			column.Unique = true;
			// 'HL7PartnerMessageUid'
			column = table.Columns.Add("HL7PartnerMessageUid", typeof(System.Guid));
			column.AllowDBNull = true;
			// 'XmlMessage'
			column = table.Columns.Add("XmlMessage", typeof(string));
			column.AllowDBNull = true;
			// 'RawMessage'
			column = table.Columns.Add("RawMessage", typeof(string));
			column.AllowDBNull = true;
			// 'Status'
			column = table.Columns.Add("Status", typeof(int));
			// 'RetryTime'
			column = table.Columns.Add("RetryTime", typeof(System.DateTime));
			column.AllowDBNull = true;
			// 'RetryMinutes'
			column = table.Columns.Add("RetryMinutes", typeof(int));
			// 'LastModifiedDate'
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// 'LastModifiedByUid'
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			// 'MessageControlID'
			column = table.Columns.Add("MessageControlID", typeof(int));
			// 'PatientUid'
			column = table.Columns.Add("PatientUid", typeof(System.Guid));
			column.AllowDBNull = true;
			// 'ProviderUid'
			column = table.Columns.Add("ProviderUid", typeof(System.Guid));
			column.AllowDBNull = true;
			// 'ServiceSiteUid'
			column = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
			column.AllowDBNull = true;
			// 'OriginalAtoXml'
			column = table.Columns.Add("OriginalAtoXml", typeof(string));
			column.AllowDBNull = true;
			// 'OriginalObjectUid'
			column = table.Columns.Add("OriginalObjectUid", typeof(System.Guid));
			column.AllowDBNull = true;
			// 'OriginalObjectType'
			column = table.Columns.Add("OriginalObjectType", typeof(string));
			column.AllowDBNull = true;
			// 'OriginalActionType'
			column = table.Columns.Add("OriginalActionType", typeof(string));
			column.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["HL7MessageUid"] };
		}

		/// <summary>
		/// Each relation is added only when the DataSet does not already have it and the other
		/// table is already present. Whichever of the two tables has its relations written last
		/// adds the link, and no link is added twice. Names follow the pattern Parent*Child.Column,
		/// and the rules mirror GetRelationInfos.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			//'HL7PartnerMessageHL7Message'
			if (table.DataSet.Relations.Contains("HL7PartnerMessage*HL7Message.HL7PartnerMessageUid") == false && table.DataSet.Tables.Contains("HL7PartnerMessage"))
			{
				// DataRelationCollection.Add creates a foreign key constraint on the child table
				// by default, and ChildKeyConstraint refers to that constraint.
				relation = table.DataSet.Relations.Add("HL7PartnerMessage*HL7Message.HL7PartnerMessageUid", 
				table.DataSet.Tables["HL7PartnerMessage"].Columns["HL7PartnerMessageUid"], 
				table.DataSet.Tables["HL7Message"].Columns["HL7PartnerMessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			//'HL7MessageErrorHL7Message'
			if (table.DataSet.Relations.Contains("HL7Message*HL7MessageError.HL7MessageUid") == false && table.DataSet.Tables.Contains("HL7MessageError"))
			{
				relation = table.DataSet.Relations.Add("HL7Message*HL7MessageError.HL7MessageUid", 
				table.DataSet.Tables["HL7Message"].Columns["HL7MessageUid"], 
				table.DataSet.Tables["HL7MessageError"].Columns["HL7MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			//'HL7MessageTrackingHL7Message'
			if (table.DataSet.Relations.Contains("HL7Message*HL7MessageTracking.HL7MessageUid") == false && table.DataSet.Tables.Contains("HL7MessageTracking"))
			{
				relation = table.DataSet.Relations.Add("HL7Message*HL7MessageTracking.HL7MessageUid", 
				table.DataSet.Tables["HL7Message"].Columns["HL7MessageUid"], 
				table.DataSet.Tables["HL7MessageTracking"].Columns["HL7MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.SetNull;
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			//'HL7MessagesViewHL7Message'
			if (table.DataSet.Relations.Contains("HL7Message*HL7MessagesView.HL7MessageUid") == false && table.DataSet.Tables.Contains("HL7MessagesView"))
			{
				relation = table.DataSet.Relations.Add("HL7Message*HL7MessagesView.HL7MessageUid", 
				table.DataSet.Tables["HL7Message"].Columns["HL7MessageUid"], 
				table.DataSet.Tables["HL7MessagesView"].Columns["HL7MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Linear, case-sensitive match against column names only. Relation names such as
		/// HL7PartnerMessage return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			for (int index = 0; index < columns.Length; index++)
			{
				if (columns[index] == propName) { return true; }
			}
			return false;
		}

		/// <summary>
		/// The five required names are the key and the value-type columns whose schema column has
		/// no AllowDBNull line. Any other name, including an unknown one, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "HL7MessageUid": 
				{
					return true;
				}
				case "Status": 
				{
					return true;
				}
				case "RetryMinutes": 
				{
					return true;
				}
				case "LastModifiedDate": 
				{
					return true;
				}
				case "MessageControlID": 
				{
					return true;
				}
				default: 
				{
					return false;
				}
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

		/// <summary>
		/// Only the two VARCHAR columns report a size, 50. Every other name, including TEXT columns
		/// and unknown names, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) 
		{
			switch (propName)
			{
				case "OriginalObjectType":
				{
					return 50;
				}
				case "OriginalActionType": 
				{
					return 50;
				}
				default: 
				{
					return -1;
				}
			}
		}

		public override int GetPropertyScale(string propName) 
		{
			return -1;
		}

		/// <summary>
		/// The three INTEGER columns report precision 10. Every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName) 
		{
			switch (propName)
			{
				case "Status": 
				{
					return 10;
				}
				case "RetryMinutes": 
				{
					return 10;
				}
				case "MessageControlID": 
				{
					return 10;
				}
				default: 
				{
					return -1;
				}
			}
		}

		/// <summary>
		/// Every branch returns DateTimeBehavior.None, including the two DATETIME columns.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) 
		{
			if (propName == "RetryTime")
			{
				return DateTimeBehavior.None;
			}
			if (propName == "LastModifiedDate")
			{
				return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Unknown names throw ApplicationException, whereas GetPropertyType passes them to the
		/// base.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "HL7MessageUid": 
				{
					return "UNIQUEIDENTIFIER";
				}
				case "HL7PartnerMessageUid": 
				{
					return "UNIQUEIDENTIFIER";
				}
				case "XmlMessage": 
				{
					return "TEXT";
				}
				case "RawMessage": 
				{
					return "TEXT";
				}
				case "Status": 
				{
					return "INTEGER";
				}
				case "RetryTime": 
				{
					return "DATETIME";
				}
				case "RetryMinutes": 
				{
					return "INTEGER";
				}
				case "LastModifiedDate": 
				{
					return "DATETIME";
				}
				case "LastModifiedByUid": 
				{
					return "UNIQUEIDENTIFIER";
				}
				case "MessageControlID": 
				{
					return "INTEGER";
				}
				case "PatientUid": 
				{
					return "UNIQUEIDENTIFIER";
				}
				case "ProviderUid": 
				{
					return "UNIQUEIDENTIFIER";
				}
				case "ServiceSiteUid": 
				{
					return "UNIQUEIDENTIFIER";
				}
				case "OriginalAtoXml": 
				{
					return "TEXT";
				}
				case "OriginalObjectUid": 
				{
					return "UNIQUEIDENTIFIER";
				}
				case "OriginalObjectType": 
				{
					return "VARCHAR";
				}
				case "OriginalActionType": 
				{
					return "VARCHAR";
				}
				default:
				{
					throw new System.ApplicationException("Unable to find property " + propName);
				}
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "HL7MessageUid": 
				{
					return typeof(System.Guid);
				}
				case "HL7PartnerMessageUid": 
				{
					return typeof(System.Guid);
				}
				case "XmlMessage": 
				{
					return typeof(string);
				}
				case "RawMessage": 
				{
					return typeof(string);
				}
				case "Status": 
				{
					return typeof(int);
				}
				case "RetryTime": 
				{
					return typeof(System.DateTime);
				}
				case "RetryMinutes": 
				{
					return typeof(int);
				}
				case "LastModifiedDate": 
				{
					return typeof(System.DateTime);
				}
				case "LastModifiedByUid": 
				{
					return typeof(System.Guid);
				}
				case "MessageControlID": 
				{
					return typeof(int);
				}
				case "PatientUid": 
				{
					return typeof(System.Guid);
				}
				case "ProviderUid": 
				{
					return typeof(System.Guid);
				}
				case "ServiceSiteUid": 
				{
					return typeof(System.Guid);
				}
				case "OriginalAtoXml": 
				{
					return typeof(string);
				}
				case "OriginalObjectUid": 
				{
					return typeof(System.Guid);
				}
				case "OriginalObjectType": 
				{
					return typeof(string);
				}
				case "OriginalActionType": 
				{
					return typeof(string);
				}
				default:
				{
					return base.GetPropertyType(propName);
				}
			}
		}

		/// <summary>
		/// Only the partner-message foreign key has relation info here, and it matches the first
		/// entry in GetRelationInfos. Every other name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if (propName == "HL7PartnerMessageUid")
			{
				return new RelationInfo(base.Factory, typeof(HL7PartnerMessage), typeof(HL7Message), "HL7PartnerMessageUid", "HL7PartnerMessageUid");
			}
			return null;
		}

		/// <summary>
		/// Throws for every property name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}

	}
}
