/*
 * Describes the MessageBackfillQueue table to the Neo entity framework and gives typed access to
 * its rows. The map class answers the framework's schema questions: columns, primary key, SQL and
 * CLR types, sizes, required flags, and the single link to HL7PartnerMessage through
 * HL7PartnerMessageUid. It also builds the matching ADO.NET DataTable schema and DataSet relation.
 * The factory and relation classes wrap generic framework calls and cast their results to typed
 * MessageBackfillQueue lists. Column names are plain strings repeated across the arrays and switch
 * statements, so a column added or renamed in one place is not picked up by the others.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections.Generic;
	using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;
	using System.Data;
	using System.Collections;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class MessageBackfillQueueMap : EntityMap
	{
		/// <summary>
		/// Copies any sequence of entities into a new typed list; a null argument yields an empty
		/// list, never null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<MessageBackfillQueue> eoList = new EntityObjectList<MessageBackfillQueue>();
			
			if (list != null) 
				eoList.AddRange(list);

			return eoList;
		}

		public override Type ObjectType
		{
			get{ return typeof(MessageBackfillQueue);}
		}

		public override Type ObjectTypeList
		{
			get{ return typeof(EntityObjectList<MessageBackfillQueue>);}
		}

		public override string TableName
		{
			get{ return "MessageBackfillQueue";}
		}

		/// <summary>
		/// The only key column; WriteBasicSchema sets the same column as the DataTable primary key,
		/// and GetPkInitializer supplies the initializer for this Guid key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"MessageBackfillQueueUid"};
		public override string[] PrimaryKeyColumns
		{
			get{ return pkcolumns;}
		}

		/// <summary>
		/// Holds the same names in the same order as attributes, so each property name equals its
		/// column name; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[]{"MessageBackfillQueueUid","HL7PartnerMessageUid","HL7ActionTypeObjectUid","TransmissionOutboundUid","TransmissionType","ActionType","ObjectType","ObjectUid","MessageContextXML","LastModifiedDate","LastModifiedByUid","ProcessingError","Status","ProviderUid","PatientUid"};
		public override string[] Columns
		{
			get{ return columns;}
		}

		private static readonly string[] attributes = new string[]{"MessageBackfillQueueUid","HL7PartnerMessageUid","HL7ActionTypeObjectUid","TransmissionOutboundUid","TransmissionType","ActionType","ObjectType","ObjectUid","MessageContextXML","LastModifiedDate","LastModifiedByUid","ProcessingError","Status","ProviderUid","PatientUid"};
		public override string[] Attributes 
		{
			get{ return attributes;}
		}

		/// <summary>
		/// The one relation name, which is also the key GetRelationInfos stores its RelationInfo
		/// under.
		/// </summary>
		private static readonly string[] relations = new string[]{"HL7PartnerMessage"};
		public override string[] Relations 
		{
			get{ return relations;}
		}

		/// <summary>
		/// Empty, so GetUniqueIndexColumns has no case to match and returns null for every index
		/// name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]{};
		public override string[] UniqueIndexes 
		{
			get{ return uniqueindexes;}
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex)
			{
		default:
			return null;
		}
		}

		private static readonly string[] largeProperties = new string[]{};
		public override string[] LargeProperties 
		{
			get{ return largeProperties;}
		}

		/// <summary>
		/// Null, as is ClassMapColumn, so callers get null here rather than an empty dictionary.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object,Type> classMaps = null;
		public override System.Collections.Generic.IDictionary<object,Type> ClassMaps
		{
			get{ return classMaps;}
		}

		public override string ClassMapColumn
		{
			get{ return null;}
		}

		/// <summary>
		/// One static instance is returned to every map instance, so entries added through this
		/// property are seen by all of them.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get{ return extendedProperties;}
		}

		/// <summary>
		/// Builds a new Hashtable on each call with one entry: parent HL7PartnerMessage, child
		/// MessageBackfillQueue, joined on HL7PartnerMessageUid on both sides, the same pairing
		/// GetPropertyRelationInfo returns for that column.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary infos = new Hashtable(1);
			infos.Add("HL7PartnerMessage",new RelationInfo(Factory,typeof(HL7PartnerMessage),typeof(MessageBackfillQueue), "HL7PartnerMessageUid","HL7PartnerMessageUid"));
			return infos;
		}

		public override bool IsView
		{
			get{ return false;}
		}

		public override bool IsUDFView
		{
			get{ return false;}
		}

		public override bool CustomUpdateCommand
		{
			get{ return false;}
		}

		public override bool CustomInsertCommand
		{
			get{ return false;}
		}

		public override bool CustomDeleteCommand
		{
			get{ return false;}
		}

		public override string DatabaseSuffix 
		{
			get{return "";}
		}

		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call, matching the Guid type of the single
		/// key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns in the same order as the columns array, with the types GetPropertyType
		/// reports. Assigning PrimaryKey at the end makes ADO.NET hold MessageBackfillQueueUid
		/// unique and non-null.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("MessageBackfillQueueUid",typeof(System.Guid)); col.Unique = true;
			col = table.Columns.Add("HL7PartnerMessageUid",typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("HL7ActionTypeObjectUid",typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("TransmissionOutboundUid",typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("TransmissionType",typeof(string)); col.AllowDBNull = true;
			col = table.Columns.Add("ActionType",typeof(string)); col.AllowDBNull = true;
			col = table.Columns.Add("ObjectType",typeof(string)); col.AllowDBNull = true;
			col = table.Columns.Add("ObjectUid",typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("MessageContextXML",typeof(string)); col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate",typeof(System.DateTime));
			col = table.Columns.Add("LastModifiedByUid",typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("ProcessingError",typeof(bool));
			col = table.Columns.Add("Status",typeof(Int32)); col.AllowDBNull = true;
			col = table.Columns.Add("ProviderUid",typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("PatientUid",typeof(System.Guid)); col.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[]{table.Columns["MessageBackfillQueueUid"]};

		}

		/// <summary>
		/// Adds the relation only when no relation of that name exists yet and the
		/// HL7PartnerMessage table is already in the same DataSet, so repeat calls do nothing, and
		/// a call made before the parent table is added creates nothing. Cascade delete removes
		/// queue rows in the DataSet when their parent message row is deleted, while UpdateRule
		/// None leaves child key values unchanged when a parent key changes.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			if( table.DataSet.Relations["HL7PartnerMessage*MessageBackfillQueue.HL7PartnerMessageUid"] == null && table.DataSet.Tables.Contains("HL7PartnerMessage"))
			{
				DataRelation rel = table.DataSet.Relations.Add("HL7PartnerMessage*MessageBackfillQueue.HL7PartnerMessageUid", table.DataSet.Tables["HL7PartnerMessage"].Columns["HL7PartnerMessageUid"], table.DataSet.Tables["MessageBackfillQueue"].Columns["HL7PartnerMessageUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// Linear search with string ==, which is ordinal and case-sensitive: "Status" returns
		/// true, "status" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			for(int i=0; i<columns.Length; i++)
			{
				if(columns[i] == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Only the key, LastModifiedDate and ProcessingError are required; every other name,
		/// including unknown ones, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "MessageBackfillQueueUid":
					return true;
				case "LastModifiedDate":
					return true;
				case "ProcessingError":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// The three VARCHAR columns are capped at 50; every other name returns -1, the TEXT column
		/// MessageContextXML included.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "TransmissionType":
					return 50;
				case "ActionType":
					return 50;
				case "ObjectType":
					return 50;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Status is an INTEGER column, and 10 is the digit count of Int32.MaxValue, 2,147,483,647;
		/// all other names return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "Status":
					return 10;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is flagged as UTC; every other name gets DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unknown names throw ApplicationException here, whereas GetPropertyType defers to the
		/// base class and GetPropertyRelationInfo returns null.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "MessageBackfillQueueUid":
					return "UNIQUEIDENTIFIER";
				case "HL7PartnerMessageUid":
					return "UNIQUEIDENTIFIER";
				case "HL7ActionTypeObjectUid":
					return "UNIQUEIDENTIFIER";
				case "TransmissionOutboundUid":
					return "UNIQUEIDENTIFIER";
				case "TransmissionType":
					return "VARCHAR";
				case "ActionType":
					return "VARCHAR";
				case "ObjectType":
					return "VARCHAR";
				case "ObjectUid":
					return "UNIQUEIDENTIFIER";
				case "MessageContextXML":
					return "TEXT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "ProcessingError":
					return "BIT";
				case "Status":
					return "INTEGER";
				case "ProviderUid":
					return "UNIQUEIDENTIFIER";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "MessageBackfillQueueUid":
					return typeof(System.Guid);
				case "HL7PartnerMessageUid":
					return typeof(System.Guid);
				case "HL7ActionTypeObjectUid":
					return typeof(System.Guid);
				case "TransmissionOutboundUid":
					return typeof(System.Guid);
				case "TransmissionType":
					return typeof(string);
				case "ActionType":
					return typeof(string);
				case "ObjectType":
					return typeof(string);
				case "ObjectUid":
					return typeof(System.Guid);
				case "MessageContextXML":
					return typeof(string);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "ProcessingError":
					return typeof(bool);
				case "Status":
					return typeof(Int32);
				case "ProviderUid":
					return typeof(System.Guid);
				case "PatientUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Only HL7PartnerMessageUid maps to a relation; the other Guid columns such as ObjectUid
		/// or PatientUid return null. A new RelationInfo is built on every call.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "HL7PartnerMessageUid":
					return new RelationInfo(Factory,typeof(HL7PartnerMessage), typeof(MessageBackfillQueue), "HL7PartnerMessageUid","HL7PartnerMessageUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// Throws for every name, MessageContextXML included, since no property here has an XML
		/// root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}

	/// <summary>
	/// Typed wrapper over ObjectFactoryTable: each method forwards to a base or context call and
	/// returns MessageBackfillQueue objects or lists.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class MessageBackfillQueueFactory : ObjectFactoryTable<MessageBackfillQueue>
	{
		public MessageBackfillQueueFactory(ObjectContext context) : base(context) {}
		public MessageBackfillQueue CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue );
		}

		/// <summary>
		/// Forwards to ReloadObject with the given key.
		/// </summary>
		public MessageBackfillQueue ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}

		public MessageBackfillQueue FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}
		public IEntityObjectList<MessageBackfillQueue> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then follows the same path
		/// as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<MessageBackfillQueue> Find(string qualifierFormat,params object[] parameters)
		{
			Qualifier qual = Qualifier.Format(qualifierFormat,parameters);
			return base.Find(qual);
		}
		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure; the direct cast throws
		/// InvalidCastException if the returned list is not an IEntityObjectList of
		/// MessageBackfillQueue.
		/// </summary>
		public IEntityObjectList<MessageBackfillQueue> FetchEntityList(string sSPName,params object[] args)
		{
			return (IEntityObjectList<MessageBackfillQueue>)base.FindStoredProcedure(sSPName,args);
		}
		public IEntityObjectList<MessageBackfillQueue> FindAllObjects()
		{
			return (IEntityObjectList<MessageBackfillQueue>)base.FindAllObjects();
		}
		/// <summary>
		/// Goes through the shared ObjectContext rather than this factory's own base lookups, with
		/// the same cast as FetchEntityList.
		/// </summary>
		public IEntityObjectList<MessageBackfillQueue> ReplaceEntityList(string sSPName,params object[] args)
		{
			return (IEntityObjectList<MessageBackfillQueue>)base.Context.ReplaceEntityList(sSPName,args);
		}

		/// <summary>
		/// Formats the qualifier as in Find, then passes limit through unchanged to the base
		/// FindWithLimit.
		/// </summary>
		public IEntityObjectList<MessageBackfillQueue> FindWithLimit(int limit,string qualifierFormat,params object[] parameters)
		{
			Qualifier qual = Qualifier.Format(qualifierFormat,parameters);
			return (IEntityObjectList<MessageBackfillQueue>)base.FindWithLimit(limit,qual);
		}
	}

	/// <summary>
	/// Typed view of the MessageBackfillQueue objects on one side of a named relation of the given
	/// entity.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class MessageBackfillQueueRelation : ObjectRelationBase<MessageBackfillQueue>
	{
		public MessageBackfillQueueRelation(IEntityObject eo,string aRelation) : base(eo,aRelation)
		{
		}

		/// <summary>
		/// Passes the update and delete rules through to the base relation unchanged.
		/// </summary>
		public MessageBackfillQueueRelation(IEntityObject eo,string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo,aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Each call gets a new empty list from the EntityMapFactory and copies the related objects
		/// into it, so callers never share one list.
		/// </summary>
		public IEntityObjectList<MessageBackfillQueue> GetReadOnlyList()
		{
			IEntityObjectList<MessageBackfillQueue> eolist = ObjectContext.EntityMapFactory.CreateEntityList<MessageBackfillQueue>();
			this.CopyToListAndMakeReadOnly(eolist);
			return eolist;
		}

		/// <summary>
		/// Same copy pattern as GetReadOnlyList, ordered by one property name in the given
		/// direction.
		/// </summary>
		public IEntityObjectList<MessageBackfillQueue> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<MessageBackfillQueue> eolist = ObjectContext.EntityMapFactory.CreateEntityList<MessageBackfillQueue>();
			this.CopyToListAndSort(eolist, propName, dir);
			return eolist;
		}

		/// <summary>
		/// Orders by several property names, all in the same direction.
		/// </summary>
		public IEntityObjectList<MessageBackfillQueue> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<MessageBackfillQueue> eolist = ObjectContext.EntityMapFactory.CreateEntityList<MessageBackfillQueue>();
			this.CopyToListAndSort(eolist, propertyNames, dir);
			return eolist;
		}

		/// <summary>
		/// Orders with a caller-supplied non-generic IComparer instead of property names.
		/// </summary>
		public IEntityObjectList<MessageBackfillQueue> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<MessageBackfillQueue> eolist = ObjectContext.EntityMapFactory.CreateEntityList<MessageBackfillQueue>();
			this.CopyToListAndSort(eolist, comparer);
			return eolist;
		}

		/// <summary>
		/// Casts the base result directly, so a list of another type throws InvalidCastException.
		/// </summary>
		public IEntityObjectList<MessageBackfillQueue> Find(string qualifierFormat,params object[] parameters)
		{
			return (IEntityObjectList<MessageBackfillQueue>)base.Find(qualifierFormat,parameters);	
		}
	}
}
