/*
 * Describes the ViewJobHistory view to the Neo mapping layer: twelve columns keyed by
 * JobHistoryUid, with their .NET and database types, sizes, precision and required flags. Static
 * arrays back the list properties, and WriteBasicSchema builds a typed DataTable. Switch methods
 * answer per-property questions by name. ViewJobHistoryBase reads the same column names from its
 * row, so names here and there must match. Unlike the interface-message map, the extended property
 * dictionary is empty, and the view has three DateTime columns.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Core.Util;
	using System.Collections;
	using System.Data;
	using Neo.Framework;

	/// <summary>
	/// View Mapping for ViewJobHistory
	/// <p>Description: View Mapping for ViewJobHistory</p>
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewJobHistoryMap : EntityMap
	{
		/// <summary>
		/// The only key column; WriteBasicSchema marks it unique and makes it the DataTable's
		/// primary key.
		/// </summary>
		private static readonly string[]	pkcolumns			= { "JobHistoryUid" };
		/// <summary>
		/// HasColumn searches this array, so every name the entity reads must appear here.
		/// </summary>
		private static readonly string[]	columns				= { "JobHistoryUid", "JobScheduleUid", "DateStarted", "DateEnded", "Status", "JobInfo", "NeedNotification", "JobName", "JobScheduleName", "LastModifiedDate", "JobUid", "AuditWorkflowLogUid" };
		private static readonly string[]	attributes			= { "JobHistoryUid", "JobScheduleUid", "DateStarted", "DateEnded", "Status", "JobInfo", "NeedNotification", "JobName", "JobScheduleName", "LastModifiedDate", "JobUid", "AuditWorkflowLogUid" };
		private static readonly string[]	relations			= { };
		private static readonly string[]	uniqueindexes		= {  };
		/// <summary>
		/// Empty, so IsLargeProperty returns false for all names even though JobInfo is TEXT.
		/// </summary>
		private static readonly string[]	largeProperties		= { };
		/// <summary>
		/// Holds no entries, unlike the interface-message map, which stores an IsUDFView entry.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary	extendedProperties	= new System.Collections.Specialized.StringDictionary();

		#region Initialization
		/// <summary>
		/// A null input yields an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewJobHistory> returnList = new EntityObjectList<ViewJobHistory>();

			if (list != null)
			{ returnList.AddRange(list); }

			return returnList;
		}

		public override Type ObjectType
		{
			get{ return typeof(ViewJobHistory); }
		}

		public override Type ObjectTypeList
		{
			get{ return typeof(EntityObjectList<ViewJobHistory>); }
		}

		public override string TableName
		{
			get{ return "ViewJobHistory"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns
		{
			get	{ return columns; }
		}

		public override string[] Attributes
		{
			get	{ return attributes; }
		}

		public override string[] Relations
		{
			get	{ return relations; }
		}
		public override string[] LargeProperties
		{
			get	{ return largeProperties; }
		}

		/// <summary>
		/// A new empty Hashtable is built on each call; no relations are declared.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(0);
			return relationInfos;
		}

		/// <summary>
		/// Null because no subclass mapping is declared; ClassMapColumn is null to match.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Every name, including null, returns null because uniqueindexes is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex) {
				default: return null;			}
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Columns are added in the columns array's order. The explicit AllowDBNull lines fall on
		/// exactly the six columns for which IsRequired returns false, which are also the ones
		/// whose entity getters have *Null variants or null checks.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("JobHistoryUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add("JobScheduleUid", typeof(Guid));
			column = table.Columns.Add("DateStarted", typeof(DateTime));
		    column.AllowDBNull = true;
			column = table.Columns.Add("DateEnded", typeof(DateTime));
		    column.AllowDBNull = true;
			column = table.Columns.Add("Status", typeof(Int16));
		    column.AllowDBNull = true;
			column = table.Columns.Add("JobInfo", typeof(string));
		    column.AllowDBNull = true;
			column = table.Columns.Add("NeedNotification", typeof(Int16));
		    column.AllowDBNull = true;
			column = table.Columns.Add("JobName", typeof(string));
			column = table.Columns.Add("JobScheduleName", typeof(string));
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			column = table.Columns.Add("JobUid", typeof(Guid));
			column = table.Columns.Add("AuditWorkflowLogUid", typeof(Guid));
		    column.AllowDBNull = true;
			// The key is set after the column exists, because it refers to it by name.
			table.PrimaryKey = new DataColumn[] { table.Columns["JobHistoryUid"] };
		}
		#endregion

		#region Schema

		/// <summary>
		/// A linear, case-sensitive match: "jobname" is not found, and null returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
			{
			  if (s == propName) return true;
			}
			return false;
		}

        /// <summary>
        /// Six names report true; every other name, including unknown ones, falls through to false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "JobHistoryUid" : return true;
                case "JobScheduleUid" : return true;
                case "JobName" : return true;
                case "JobScheduleName" : return true;
                case "LastModifiedDate" : return true;
                case "JobUid" : return true;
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
		/// Only the two VARCHAR columns have sizes: "JobName" gives 256 and "JobScheduleName" gives
		/// 255. JobInfo (TEXT) and all other names give -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
                case "JobName" : return 256;
                case "JobScheduleName" : return 255;
               default: break;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: break;
			}
			return -1;
		}

		/// <summary>
		/// Precision 5 applies to the two SMALLINT columns; every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "Status" : return 5;
				case "NeedNotification" : return 5;
				default: break;
			}
			return -1;
		}

		/// <summary>
		/// Every branch returns None, so the three date cases give the same answer as the default.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "DateStarted" : return DateTimeBehavior.None;
				case "DateEnded" : return DateTimeBehavior.None;
				case "LastModifiedDate" : return DateTimeBehavior.None;
				default: break;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Unknown names throw ApplicationException with the message "Unable to find property "
		/// followed by the name.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "JobHistoryUid" : return "UNIQUEIDENTIFIER";
				case "JobScheduleUid" : return "UNIQUEIDENTIFIER";
				case "DateStarted" : return "DATETIME";
				case "DateEnded" : return "DATETIME";
				case "Status" : return "SMALLINT";
				case "JobInfo" : return "TEXT";
				case "NeedNotification" : return "SMALLINT";
				case "JobName" : return "VARCHAR";
				case "JobScheduleName" : return "VARCHAR";
				case "LastModifiedDate" : return "DATETIME";
				case "JobUid" : return "UNIQUEIDENTIFIER";
				case "AuditWorkflowLogUid" : return "UNIQUEIDENTIFIER";
				default : throw new ApplicationException("Unable to find property " + propName); 
			}
		}

		/// <summary>
		/// Unknown names go to the base class instead of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "JobHistoryUid" : return typeof(System.Guid);
				case "JobScheduleUid" : return typeof(System.Guid);
				case "DateStarted" : return typeof(System.DateTime);
				case "DateEnded" : return typeof(System.DateTime);
				case "Status" : return typeof(System.Int16);
				case "JobInfo" : return typeof(System.String);
				case "NeedNotification" : return typeof(System.Int16);
				case "JobName" : return typeof(System.String);
				case "JobScheduleName" : return typeof(System.String);
				case "LastModifiedDate" : return typeof(System.DateTime);
				case "JobUid" : return typeof(System.Guid);
				case "AuditWorkflowLogUid" : return typeof(System.Guid);
				default : return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default : return null;
			}
		}

		/// <summary>
		/// The switch has no cases, so this throws for every name, including the view's own
		/// columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default: break;
			}
			throw new ApplicationException("Unable to find property " + propName); 
		}
		#endregion
	}
}
