/*
 * Maps the AuditWorkflowLog table: an entity base class, a typed relation collection, a factory
 * and the table map. Entity properties read and write the underlying DataRow through GetRowValue
 * and SetRowValue. LastModifiedDate is stored in UTC and exposed in local time. GetProperty and
 * SetProperty give access by name and turn null into DBNull for the nullable columns. The factory
 * creates and finds rows by their single Guid key, and the map describes four columns with no
 * relations.
 */
namespace cyviRix.Prm.BusinessObject 
{
	using System;
	using System.Xml.Serialization;
	using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;

	/// <summary>
	/// Object of type <c>AuditWorkflowLog</c>.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AuditWorkflowLogBase : Neo.Framework.EntityObject<AuditWorkflowLog>
	{
		/// <summary>
		/// Wraps an existing row owned by the context; every property below reads or writes this
		/// row.
		/// </summary>
		public AuditWorkflowLogBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
		  : base(aRow, aContext)
		{
			if (IsCreated)
			{
			}

		}




		public virtual System.Guid AuditWorkflowLogUid
		{
			get { return GetRowValue<System.Guid>("AuditWorkflowLogUid", false); }
			set { SetRowValue<System.Guid>("AuditWorkflowLogUid", value, true); }
		}
		public virtual System.Guid AuditUid
		{
			get { return GetRowValue<System.Guid>("AuditUid", false); }
			set { SetRowValue<System.Guid>("AuditUid", value, false); }
		}
		public virtual string WorkflowLogXml
		{
			get { return GetRowValue<string>("WorkflowLogXml", true); }
			set { SetRowValue<string>("WorkflowLogXml", value, true); }
		}

		/// <summary>
		/// Stored as UTC and returned as local time. DateTime.MinValue passes through unconverted
		/// in both directions, so an unset value is not shifted by the offset. Example at UTC+2: a
		/// stored 10:00 reads as 12:00, and setting 12:00 local stores 10:00.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime utc = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return utc == System.DateTime.MinValue ? utc : ((DateTime)utc).ToLocalTime();
			}
			set
			{
				// ChangeType on a value that is already a DateTime returns it unchanged; the
				// conversion to UTC happens on the next line.
				System.DateTime utc = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", utc == System.DateTime.MinValue ? utc : ((DateTime)utc).ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// Checks the raw row for DBNull under the table's read lock; any unlisted name gives
		/// false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{

			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				propName == "AuditWorkflowLogUid" ? (Row["AuditWorkflowLogUid"] == System.DBNull.Value) :
				propName == "AuditUid" ? (Row["AuditUid"] == System.DBNull.Value) :
				propName == "WorkflowLogXml" ? (Row["WorkflowLogXml"] == System.DBNull.Value) :
			propName == "LastModifiedDate" ? (Row["LastModifiedDate"] == System.DBNull.Value) :
			false);
		}

		/// <summary>
		/// Checks only the key and WorkflowLogXml for DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["AuditWorkflowLogUid"] != System.DBNull.Value
					&& Row["WorkflowLogXml"] != System.DBNull.Value;
			}
		}
		/// <summary>
		/// The two nullable columns return null for DBNull before their typed getters run. The Guid
		/// properties always go through their getters, and unknown names go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "AuditWorkflowLogUid": return AuditWorkflowLogUid;
				case "AuditUid": return AuditUid;
				case "WorkflowLogXml": return Row["WorkflowLogXml"] == System.DBNull.Value ? null : WorkflowLogXml;
				case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object) LastModifiedDate;
			}
			return base.GetProperty(propName);
		}

		/// <summary>
		/// Null becomes Guid.Empty for the Guid properties. For WorkflowLogXml and
		/// LastModifiedDate, null writes DBNull straight to the row under the write lock, bypassing
		/// the setter. A non-null date goes through the LastModifiedDate setter and is converted to
		/// UTC. Unknown names go to the base class.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "AuditWorkflowLogUid": AuditWorkflowLogUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); return;
				case "AuditUid": AuditUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); return;
				case "WorkflowLogXml": if(value == null) {	Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["WorkflowLogXml"] = System.DBNull.Value); return; }
				WorkflowLogXml = (string) Convert.ChangeType(value, typeof(string)); return;
				case "LastModifiedDate": if(value == null) {	Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value); return; }
				LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime)); return;
			}
			base.SetProperty(propName, value);
		}
	}





	/// <summary>
	/// Typed wrapper over a named relation of an entity. Each Get method builds a fresh list from
	/// the entity-map factory and fills it through the base class's copy helpers.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AuditWorkflowLogRelation : Neo.Framework.ObjectRelationBase<AuditWorkflowLog> {
		public AuditWorkflowLogRelation(Neo.Core.IEntityObject eo, string aRelation)
			: base( eo, aRelation)
		{ }

		public AuditWorkflowLogRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Returns a separate list filled by the base helper, which also makes it read-only.
		/// </summary>
		public IEntityObjectList<AuditWorkflowLog> GetReadOnlyList()
		{
			IEntityObjectList<AuditWorkflowLog> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AuditWorkflowLog>();
			CopyToListAndMakeReadOnly(result);
			return result;
		}

		public IEntityObjectList<AuditWorkflowLog> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<AuditWorkflowLog> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AuditWorkflowLog>();
			CopyToListAndSort(result, propName, dir);
			return result;
		}

		public IEntityObjectList<AuditWorkflowLog> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<AuditWorkflowLog> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AuditWorkflowLog>();
			CopyToListAndSort(result, propertyNames, dir);
			return result;
		}

		public IEntityObjectList<AuditWorkflowLog> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<AuditWorkflowLog> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AuditWorkflowLog>();
			CopyToListAndSort(result, comparer);
			return result;
		}

		/// <summary>
		/// Hides the base Find and casts its result to the typed list.
		/// </summary>
		public new IEntityObjectList<AuditWorkflowLog> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<AuditWorkflowLog>) base.Find(qualifierFormat, parameters);
		}

	}

	/// <summary>
	/// Factory class for persistent object <c>AuditWorkflowLog</c>.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AuditWorkflowLogFactory : Neo.Framework.ObjectFactoryTable<AuditWorkflowLog>
	{
		/// <summary>
		/// Bound to one ObjectContext; every lookup runs against it.
		/// </summary>
		public AuditWorkflowLogFactory(Neo.Core.ObjectContext context)
			: base(context)
		{ }

		/// <summary>
		/// The key is wrapped in a one-element array, in the order of PrimaryKeyColumns.
		/// </summary>
		public AuditWorkflowLog CreateObject(System.Guid pkvalue)
		{
			return CreateObject(new object[] {
				pkvalue
		});
		}
		/// <summary>
		/// Reloads the object with this key by calling ReloadObject.
		/// </summary>
		public AuditWorkflowLog ReplaceObject(System.Guid arg0)
		{
			return ReloadObject(new object[]
  {
	  arg0
  });
		}
		public AuditWorkflowLog FindObject(System.Guid arg0)
		{
			return FindObject(new object[]{ arg0
			});
		}

		public Neo.Core.IEntityObjectList<AuditWorkflowLog> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Formats a qualifier from the format string and parameters, then runs the base Find.
		/// </summary>
		public Neo.Core.IEntityObjectList<AuditWorkflowLog> Find(string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure and casts the result to the typed list.
		/// </summary>
		public Neo.Core.IEntityObjectList<AuditWorkflowLog> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<AuditWorkflowLog>) base.FindStoredProcedure(sSPName, args);
		}

		public Neo.Core.IEntityObjectList<AuditWorkflowLog> FindAllObjects()
		{
			return (IEntityObjectList<AuditWorkflowLog>) base.FindAllObjects();
		}

		/// <summary>
		/// Delegates to the context with the stored procedure name and arguments, then casts the
		/// result.
		/// </summary>
		public Neo.Core.IEntityObjectList<AuditWorkflowLog> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<AuditWorkflowLog>) Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Formats the qualifier the same way as Find and passes the limit to the base query.
		/// </summary>
		public Neo.Core.IEntityObjectList<AuditWorkflowLog> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<AuditWorkflowLog>) base.FindWithLimit(limit, qualifier);
		}
	}

	/// <summary>
	/// Table description used by the mapping layer; its static arrays are shared by every instance.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AuditWorkflowLogMap : EntityMap 
	{
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<AuditWorkflowLog> result = new EntityObjectList<AuditWorkflowLog>();
			if (list != null)
				result.AddRange(list);
			return result;
		}
		public override Type ObjectType
		{
			get { return typeof(AuditWorkflowLog); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<AuditWorkflowLog>); }
		}

		public override String TableName
		{
			get { return "AuditWorkflowLog"; }
		}
		
		private static readonly String[] pkcolumns = new String[]{"AuditWorkflowLogUid"};
		public override String[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Same names and order as the columns added in WriteBasicSchema; HasColumn searches this
		/// array.
		/// </summary>
		private static readonly String[] columns = new String[]{"AuditWorkflowLogUid", "AuditUid", "WorkflowLogXml", "LastModifiedDate"};
		public override String[] Columns
		{
			get { return columns; }
		}

		private static readonly String[] attributes = new String[]{"AuditWorkflowLogUid", "AuditUid", "WorkflowLogXml", "LastModifiedDate"};
		public override String[] Attributes
		{
			get { return attributes; }
		}
		
		/// <summary>
		/// No relations, so GetRelationInfos returns an empty table and GetPropertyRelationInfo
		/// returns null for every name.
		/// </summary>
		private static readonly String[] relations = new String[]{};
		public override String[] Relations
		{ 
			get { return relations; }
		}
		
		private static readonly String[] uniqueindexes = new String[]{};
		private static readonly String[] largeProperties = new String[]{};
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override Boolean IsView
		{
			get { return false; }
		}

		public override Boolean IsUDFView
		{
			get { return false; }
		}

		public override Boolean CustomUpdateCommand
		{
			get { return false; }
		}

		public override Boolean CustomInsertCommand
		{
			get { return false; }
		}

		public override Boolean CustomDeleteCommand
		{
			get { return false; }
		}

		public override String DatabaseSuffix
		{
			get { return ""; }
		}

		public override String[] LargeProperties
		{
			get { return largeProperties; }
		}

		public override String ClassMapColumn
		{
			get { return null; }
		}

		public override String[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override String[] GetUniqueIndexColumns(String uniqueIndex)
		{
			return null;
		}
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Capacity 0 matches the empty Relations array.
			System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(0);
			return relationInfos;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// AuditUid is the only column explicitly set to allow DBNull. WorkflowLogXml is held as a
		/// string here, while GetPropertyTypeName reports it as XML.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn col;
			col = table.Columns.Add("AuditWorkflowLogUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("AuditUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("WorkflowLogXml", typeof(string));
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			table.PrimaryKey = new System.Data.DataColumn[] {
				table.Columns["AuditWorkflowLogUid"]
			};
		}

		/// <summary>
		/// Exact, case-sensitive linear match against the four column names.
		/// </summary>
		public override Boolean HasColumn(String propName)
		{
			foreach (String propname in columns)
				if (propname == propName) return true;
			return false;
		}


		/// <summary>
		/// AuditUid is the only optional property, matching its AllowDBNull column.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "AuditWorkflowLogUid": 
					return true;
				case "WorkflowLogXml": 
					return true;
				case "LastModifiedDate": 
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
		/// Returns -1 for every name, known or not, as do the scale and precision lookups below.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "AuditWorkflowLogUid": 
					return -1;
				case "AuditUid": 
					return -1;
				case "WorkflowLogXml": 
					return -1;
				case "LastModifiedDate": 
					return -1;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				case "AuditWorkflowLogUid": 
					return -1;
				case "AuditUid": 
					return -1;
				case "WorkflowLogXml": 
					return -1;
				case "LastModifiedDate": 
					return -1;
			}
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "AuditWorkflowLogUid": 
					return -1;
				case "AuditUid": 
					return -1;
				case "WorkflowLogXml": 
					return -1;
				case "LastModifiedDate": 
					return -1;
			}
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName == "LastModifiedDate")
				return DateTimeBehavior.None;
			else
				return DateTimeBehavior.None;
		}

		/// <summary>
		/// Unknown names throw ApplicationException instead of falling back as GetPropertyType
		/// does.
		/// </summary>
		public override String GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "AuditWorkflowLogUid": 
					return "UNIQUEIDENTIFIER";
				case "AuditUid": 
					return "UNIQUEIDENTIFIER";
				case "WorkflowLogXml": 
					return "XML";
				case "LastModifiedDate": 
					return "DATETIME";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		
		/// <summary>
		/// Names not listed fall through to the base implementation.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "AuditWorkflowLogUid": 
					return typeof(Guid);
				case "AuditUid": 
					return typeof(Guid);
				case "WorkflowLogXml": 
					return typeof(string);
				case "LastModifiedDate": 
					return typeof(DateTime);
			}
			return base.GetPropertyType(propName);
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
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
