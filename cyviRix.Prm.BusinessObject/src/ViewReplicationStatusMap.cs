/*
 * Supplies the Neo entity framework with the metadata for ViewReplicationStatus, which is marked
 * as a view and holds per-machine replication state: columns, key, CLR and SQL types, size and
 * precision limits, required flags and date handling. ViewReplicationStatusMap answers each
 * metadata query from static arrays or from constant switch cases keyed by property name.
 * WriteBasicSchema builds the matching in-memory DataTable and its primary key.
 * ViewReplicationStatusRelation and ViewReplicationStatusFactory hand out typed
 * ViewReplicationStatus lists by forwarding to their Neo base classes and casting the results. The
 * arrays, the schema and the per-property switches all name the same 31 columns, so adding or
 * renaming a column means editing each of them together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region EntityMap

	/// <summary>
	/// Reports the view's metadata through framework overrides. Every answer comes from static
	/// readonly fields or literal switch cases, so all instances of this map give identical
	/// results.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    	public class ViewReplicationStatusMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// Single-column key. WriteBasicSchema makes the same column the DataTable primary key, and
		/// the factory's FindObject and ReplaceObject each take one Guid to match it.
		/// </summary>
		private static readonly String[] pkcolumns = new String[] { "CacheMachineUid" };
		/// <summary>
		/// The order here matches the order in which WriteBasicSchema adds DataColumns. HasColumn
		/// scans this array from the start for each lookup.
		/// </summary>
		private static readonly String[] columns = new String[] { "CacheMachineUid", "URL", "ReplicationType", "InitialReplicationCompletedDate", "LogonAt", "ConnectionStatus", "UploadStartAt", "PatientsToUpload", "MessagesToUpload", "UploadPending", "UploadFailures", "UploadTotal", "UploadTableInProgress", "LastCopiedObjectInUploadTableInProgress", "UploadStatus", "LastUploadCompletedFailures", "LastUploadCompletedDate", "DownloadStartAt", "PatientsToDownload", "MessagesToDownload", "DownloadPending", "DownloadFailures", "DownloadTotal", "DownloadTableInProgress", "LastCopiedObjectInDownloadTableInProgress", "DownloadStatus", "LastDownloadCompletedFailures", "LastDownloadCompletedDate", "Inactive", "MasterServerURI", "CacheServerURI" };
		/// <summary>
		/// Holds the same names in the same order as columns, so each attribute maps one-to-one
		/// onto the column of the same name.
		/// </summary>
		private static readonly String[] attributes = new String[] { "CacheMachineUid", "URL", "ReplicationType", "InitialReplicationCompletedDate", "LogonAt", "ConnectionStatus", "UploadStartAt", "PatientsToUpload", "MessagesToUpload", "UploadPending", "UploadFailures", "UploadTotal", "UploadTableInProgress", "LastCopiedObjectInUploadTableInProgress", "UploadStatus", "LastUploadCompletedFailures", "LastUploadCompletedDate", "DownloadStartAt", "PatientsToDownload", "MessagesToDownload", "DownloadPending", "DownloadFailures", "DownloadTotal", "DownloadTableInProgress", "LastCopiedObjectInDownloadTableInProgress", "DownloadStatus", "LastDownloadCompletedFailures", "LastDownloadCompletedDate", "Inactive", "MasterServerURI", "CacheServerURI" };
        /// <summary>
        /// Empty: the map declares no relations. This agrees with GetRelationInfos returning an
        /// empty table and GetPropertyRelationInfo returning null.
        /// </summary>
        private static readonly string[] relations = new string[]
        {
        };
		/// <summary>
		/// No unique indexes are listed, and GetUniqueIndexColumns returns null for any name passed
		/// to it.
		/// </summary>
		private static readonly String[] uniqueindexes = new String[] { };
		/// <summary>
		/// Empty, which is consistent with IsLargeProperty returning false for every property.
		/// </summary>
		private static readonly string[] largeProperties = new string[] { };
		/// <summary>
		/// Static, so one dictionary is shared by every map instance through ExtendedProperties. It
		/// starts empty, and nothing in this class adds entries.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Null rather than an empty dictionary. Callers reading ClassMaps receive null, just as
		/// ClassMapColumn returns null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Wraps the supplied entities in a new typed EntityObjectList. A null argument yields an
		/// empty list, never null, so callers can enumerate the result without checking.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewReplicationStatus> l = new EntityObjectList<ViewReplicationStatus>();
			if (list != null)
				l.AddRange(list);
			return l;
		}

		/// <summary>
		/// The CLR type the framework uses for each row; it must agree with ObjectTypeList and with
		/// the list type built in CreateEntityList.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(ViewReplicationStatus); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewReplicationStatus>); }
		}

		public override string TableName
		{
			get { return @"ViewReplicationStatus"; }
		}

		/// <summary>
		/// Returns the static array itself, not a copy, so a caller that writes into it changes the
		/// key list seen by every map instance.
		/// </summary>
		public override String[] PrimaryKeyColumns { get { return pkcolumns; } }

		public override String[] Columns { get { return columns; } }

		public override String[] Attributes { get { return attributes; } }

		public override String[] Relations { get { return relations; } }

        public override string[] LargeProperties { get { return largeProperties; } }

        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        
		/// <summary>
		/// Flags this map as describing a view; IsUDFView returning false marks it as a plain view
		/// rather than a UDF view.
		/// </summary>
		public override Boolean IsView { get { return true; } }

		public override Boolean IsUDFView { get { return false; } }

		/// <summary>
		/// All three custom-command flags are false, so no custom update, insert or delete command
		/// is declared for this view.
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

		/// <summary>
		/// An empty suffix, not null.
		/// </summary>
		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn { get { return null; } }

		public override String[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// This is not implemented for object maps that don't represent real tables
		/// </summary>
		public override String[] GetUniqueIndexColumns(String uniqueIndex)
		{
			// Returns null for every name. UniqueIndexes is empty, so there is no index name this
			// could be asked about that the map itself lists.
			return null;
		}
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		#region RelationInfo

		protected override IDictionary GetRelationInfos()
		{
            // A capacity-zero Hashtable: the view has no relation metadata, and a fresh empty
            // table is built on each call instead of being cached.
            IDictionary ri = new System.Collections.Hashtable(0);
            return ri;
		}

		#endregion // RelationInfo
		/// <summary>
		/// New key values come from NewGuidPkInitializer, which matches the Guid type of the single
		/// key column CacheMachineUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			{ return new NewGuidPkInitializer(); }
		}

		#region Table schema

		/// <summary>
		/// Adds the 31 columns in the same order as the columns array, each with the CLR type that
		/// GetPropertyType reports. AllowDBNull is set explicitly on every column except
		/// CacheMachineUid, ReplicationType and Inactive, the three that IsRequired reports as
		/// required.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
            DataColumn dc;
            dc = table.Columns.Add("CacheMachineUid", typeof(Guid));
            // Puts a unique constraint on the key column. Setting table.PrimaryKey at the end also
            // enforces uniqueness, and in ADO.NET it makes the column non-nullable.
            dc.Unique = true;
            dc = table.Columns.Add("URL", typeof(String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("ReplicationType", typeof(String));
            // Date columns are typed DateTime here, and GetPropertyDateTimeBehavior marks each of
            // the six as Local.
            dc = table.Columns.Add("InitialReplicationCompletedDate", typeof(DateTime));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("LogonAt", typeof(DateTime));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("ConnectionStatus", typeof(String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("UploadStartAt", typeof(DateTime));
            dc.AllowDBNull = true;
            // Counters are int in the table. This matches Int32 in GetPropertyType, INTEGER in
            // GetPropertyTypeName and precision 10 in GetPropertyPrecision.
            dc = table.Columns.Add("PatientsToUpload", typeof(int));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("MessagesToUpload", typeof(int));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("UploadPending", typeof(int));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("UploadFailures", typeof(int));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("UploadTotal", typeof(int));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("UploadTableInProgress", typeof(String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("LastCopiedObjectInUploadTableInProgress", typeof(String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("UploadStatus", typeof(String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("LastUploadCompletedFailures", typeof(int));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("LastUploadCompletedDate", typeof(DateTime));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("DownloadStartAt", typeof(DateTime));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("PatientsToDownload", typeof(int));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("MessagesToDownload", typeof(int));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("DownloadPending", typeof(int));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("DownloadFailures", typeof(int));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("DownloadTotal", typeof(int));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("DownloadTableInProgress", typeof(String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("LastCopiedObjectInDownloadTableInProgress", typeof(String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("DownloadStatus", typeof(String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("LastDownloadCompletedFailures", typeof(int));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("LastDownloadCompletedDate", typeof(DateTime));
            dc.AllowDBNull = true;
            // Inactive is one of the three required properties, so no AllowDBNull line follows it,
            // unlike its neighbours.
            dc = table.Columns.Add("Inactive", typeof(bool));
            dc = table.Columns.Add("MasterServerURI", typeof(String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("CacheServerURI", typeof(String));
            dc.AllowDBNull = true;
// The key is assigned only after every column exists, because table.Columns["CacheMachineUid"]
// must resolve to a real DataColumn.
table.PrimaryKey = new DataColumn[] { table.Columns["CacheMachineUid"] };

		}

		#endregion // Table schema

		#region Properties

		/// <summary>
		/// Compares names with string ==, which is ordinal and case-sensitive. For example, "URL"
		/// returns true but "url" returns false. A null propName matches no entry and returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in this.Columns)
				if (s == propName)
					return true;
			return false;
		}


		/// <summary>
		/// Exactly three properties are required: CacheMachineUid, ReplicationType and Inactive.
		/// Any other name, including an unknown name or null, falls out of the switch and returns
		/// false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{

                case "CacheMachineUid":
                    return true; 
                case "ReplicationType":
                    return true; 
                case "Inactive":
                    return true; 
			}
			return false;
		}


		/// <summary>
		/// Returns the same answer for every name, including names that are not columns.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}


		public override bool IsLargeProperty(string propName)
		{
			return false;
		}



		/// <summary>
		/// Only the string columns report a size. The int, DateTime, Guid and bool columns, and the
		/// TEXT columns ConnectionStatus, UploadStatus and DownloadStatus, all reach the default of
		/// -1. Unknown names also get -1 rather than an exception.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{

                case "URL": 
                    return 255; 
                case "ReplicationType": 
                    return 28; 
                case "UploadTableInProgress": 
                    return 255; 
                case "LastCopiedObjectInUploadTableInProgress": 
                    return 256; 
                case "DownloadTableInProgress": 
                    return 255; 
                case "LastCopiedObjectInDownloadTableInProgress": 
                    return 256; 
                case "MasterServerURI": 
                    return 1024; 
                case "CacheServerURI": 
                    return 1024; 
				default: return -1;
			}
		}

		/// <summary>
		/// No column reports a scale, so every name, known or not, returns -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Reports precision 10 for each of the twelve int counters, six for upload and six for
		/// download. Dates, strings, the Guid and the bool fall to the default and get -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{

                case "PatientsToUpload": 
                    return 10; 
                case "MessagesToUpload": 
                    return 10; 
                case "UploadPending": 
                    return 10; 
                case "UploadFailures": 
                    return 10; 
                case "UploadTotal": 
                    return 10; 
                case "LastUploadCompletedFailures": 
                    return 10; 
                case "PatientsToDownload": 
                    return 10; 
                case "MessagesToDownload": 
                    return 10; 
                case "DownloadPending": 
                    return 10; 
                case "DownloadFailures": 
                    return 10; 
                case "DownloadTotal": 
                    return 10; 
                case "LastDownloadCompletedFailures": 
                    return 10; 
				default: return -1;
			}
		}

		/// <summary>
		/// Marks each of the six DateTime columns as Local; every other name gets None. For
		/// example, "LogonAt" fails the first test, matches the second and returns Local, while
		/// "URL" fails all six tests and returns None.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName == "InitialReplicationCompletedDate")
				return Neo.Core.DateTimeBehavior.Local;
			if (propName == "LogonAt")
				return Neo.Core.DateTimeBehavior.Local;
			if (propName == "UploadStartAt")
				return Neo.Core.DateTimeBehavior.Local;
			if (propName == "LastUploadCompletedDate")
				return Neo.Core.DateTimeBehavior.Local;
			if (propName == "DownloadStartAt")
				return Neo.Core.DateTimeBehavior.Local;
			if (propName == "LastDownloadCompletedDate")
				return Neo.Core.DateTimeBehavior.Local;
			return Neo.Core.DateTimeBehavior.None;
		}

		/// <summary>
		/// Gives the SQL type name for each column. Unlike the size, precision and date lookups, an
		/// unknown name here throws ApplicationException instead of returning a default.
		/// </summary>
		public override string GetPropertyTypeName( string propName )
        {
            switch (propName)
            {

                case "CacheMachineUid": 
                    return "UNIQUEIDENTIFIER"; 
                case "URL": 
                    return "VARCHAR"; 
                case "ReplicationType": 
                    return "VARCHAR"; 
                case "InitialReplicationCompletedDate": 
                    return "DATETIME"; 
                case "LogonAt": 
                    return "DATETIME"; 
                case "ConnectionStatus": 
                    // The status columns are TEXT, and GetPropertyMaxSize returns -1 for them
                    // rather than a length.
                    return "TEXT"; 
                case "UploadStartAt": 
                    return "DATETIME"; 
                case "PatientsToUpload": 
                    return "INTEGER"; 
                case "MessagesToUpload": 
                    return "INTEGER"; 
                case "UploadPending": 
                    return "INTEGER"; 
                case "UploadFailures": 
                    return "INTEGER"; 
                case "UploadTotal": 
                    return "INTEGER"; 
                case "UploadTableInProgress": 
                    return "VARCHAR"; 
                case "LastCopiedObjectInUploadTableInProgress": 
                    return "VARCHAR"; 
                case "UploadStatus": 
                    return "TEXT"; 
                case "LastUploadCompletedFailures": 
                    return "INTEGER"; 
                case "LastUploadCompletedDate": 
                    return "DATETIME"; 
                case "DownloadStartAt": 
                    return "DATETIME"; 
                case "PatientsToDownload": 
                    return "INTEGER"; 
                case "MessagesToDownload": 
                    return "INTEGER"; 
                case "DownloadPending": 
                    return "INTEGER"; 
                case "DownloadFailures": 
                    return "INTEGER"; 
                case "DownloadTotal": 
                    return "INTEGER"; 
                case "DownloadTableInProgress": 
                    return "VARCHAR"; 
                case "LastCopiedObjectInDownloadTableInProgress": 
                    return "VARCHAR"; 
                case "DownloadStatus": 
                    return "TEXT"; 
                case "LastDownloadCompletedFailures": 
                    return "INTEGER"; 
                case "LastDownloadCompletedDate": 
                    return "DATETIME"; 
                case "Inactive": 
                    return "BIT"; 
                case "MasterServerURI": 
                    return "VARCHAR"; 
                case "CacheServerURI": 
                    return "VARCHAR"; 
                default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		
		/// <summary>
		/// Gives the CLR type for each column, matching the types used in WriteBasicSchema. An
		/// unknown name goes on to base.GetPropertyType instead of throwing as GetPropertyTypeName
		/// does.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName )
			{

                case "CacheMachineUid": 
                    return typeof(System.Guid); 
                case "URL": 
                    return typeof(System.String); 
                case "ReplicationType": 
                    return typeof(System.String); 
                case "InitialReplicationCompletedDate": 
                    return typeof(System.DateTime); 
                case "LogonAt": 
                    return typeof(System.DateTime); 
                case "ConnectionStatus": 
                    return typeof(System.String); 
                case "UploadStartAt": 
                    return typeof(System.DateTime); 
                case "PatientsToUpload": 
                    return typeof(System.Int32); 
                case "MessagesToUpload": 
                    return typeof(System.Int32); 
                case "UploadPending": 
                    return typeof(System.Int32); 
                case "UploadFailures": 
                    return typeof(System.Int32); 
                case "UploadTotal": 
                    return typeof(System.Int32); 
                case "UploadTableInProgress": 
                    return typeof(System.String); 
                case "LastCopiedObjectInUploadTableInProgress": 
                    return typeof(System.String); 
                case "UploadStatus": 
                    return typeof(System.String); 
                case "LastUploadCompletedFailures": 
                    return typeof(System.Int32); 
                case "LastUploadCompletedDate": 
                    return typeof(System.DateTime); 
                case "DownloadStartAt": 
                    return typeof(System.DateTime); 
                case "PatientsToDownload": 
                    return typeof(System.Int32); 
                case "MessagesToDownload": 
                    return typeof(System.Int32); 
                case "DownloadPending": 
                    return typeof(System.Int32); 
                case "DownloadFailures": 
                    return typeof(System.Int32); 
                case "DownloadTotal": 
                    return typeof(System.Int32); 
                case "DownloadTableInProgress": 
                    return typeof(System.String); 
                case "LastCopiedObjectInDownloadTableInProgress": 
                    return typeof(System.String); 
                case "DownloadStatus": 
                    return typeof(System.String); 
                case "LastDownloadCompletedFailures": 
                    return typeof(System.Int32); 
                case "LastDownloadCompletedDate": 
                    return typeof(System.DateTime); 
                case "Inactive": 
                    return typeof(System.Boolean); 
                case "MasterServerURI": 
                    return typeof(System.String); 
                case "CacheServerURI": 
                    return typeof(System.String); 
                default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// The switch has no cases, so null is returned for every name. This matches the empty
		/// relations array.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {

            }
            return null;
		}
		
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, known or not, so no caller can get an XML root name from this
			// map.
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion // Properties
	}

	#endregion // ClassMap

	#region ViewReplicationStatusBase


    	public partial class ViewReplicationStatusBase : Neo.Framework.EntityObject<ViewReplicationStatus>
	{
		// properties

		public ViewReplicationStatusBase(DataRow aRow, ObjectContext aContext, ObjectContext.LoadRules rules)
		:base(aRow, aContext) { bool dummy = IsCreated; /* Force New objects to have instance data - define this as bool to make compiler happy */  }
	}
	#endregion // ViewReplicationStatusBase

	#region Relationship Classes

	/// <summary>
	/// Typed wrapper over ObjectRelationBase for relations whose targets are ViewReplicationStatus.
	/// Each list method asks the EntityMapFactory for a fresh empty list and fills it through a
	/// base-class copy helper, so changes to the returned list do not alter the relation.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    	public class ViewReplicationStatusRelation : Neo.Framework.ObjectRelationBase<ViewReplicationStatus>
	{
		#region Constructors
		public ViewReplicationStatusRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation) { }

		public ViewReplicationStatusRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) { }
		#endregion // Constructors

		#region Related List Methods

		/// <summary>
		/// Returns an <b>ViewReplicationStatus</b> collection that represents all the objects currently contained
		/// within this relationship, with this object's primary key set to read-only.
		/// </summary>
		/// <returns>An <b>ViewReplicationStatus</b> that represents all the objects currently contained within this relationship,
		/// with this object's primary key set to read-only.</returns>
		public IEntityObjectList<ViewReplicationStatus> GetReadOnlyList()
		{
			// The factory result is cast with 'as', so a list of any other type would reach the
			// copy helper as null.
			IEntityObjectList<ViewReplicationStatus> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewReplicationStatus>() as IEntityObjectList<ViewReplicationStatus>;
			CopyToListAndMakeReadOnly(newList);
			return newList;
		}

		/// <summary>
		/// Returns a sorted <b>ViewReplicationStatus</b> collection that represents all the objects currently contained within this relationship.
		/// </summary>
		/// <param name="propName">Property name - a property within the <b>ViewReplicationStatus</b> object.</param>
		/// <param name="dir">Sort direction.</param>
		/// <returns>A sorted <b>ViewReplicationStatus</b> collection that represents all the objects currently contained within this relationship.</returns>
		public IEntityObjectList<ViewReplicationStatus> GetSortedList(String propName, SortDirection dir)
		{
			IEntityObjectList<ViewReplicationStatus> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewReplicationStatus>() as IEntityObjectList<ViewReplicationStatus>;
			CopyToListAndSort(newList, propName, dir);
			return newList;
		}

		/// <summary>
		/// Returns a sorted <b>ViewReplicationStatus</b> collection that represents all the objects currently contained within this relationship.
		/// </summary>
		/// <param name="propertyNames">An array of <b>ViewReplicationStatus</b> property names. In a multi-key sort, the sort keys to be used in the order
		/// in which they are to be applied.</param>
		/// <param name="dir">Sort direction applied to all properties specified in the <b>propertyNames</b> array.</param>
		/// <returns>A sorted <b>ViewReplicationStatus</b> collection that represents all the objects currently contained within this relationship.</returns>
		public IEntityObjectList<ViewReplicationStatus> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			// The property names are applied as sort keys in array order, and the single dir
			// applies to all of them.
			IEntityObjectList<ViewReplicationStatus> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewReplicationStatus>() as IEntityObjectList<ViewReplicationStatus>;
			CopyToListAndSort(newList, propertyNames, dir);
			return newList;
		}

		/// <summary>
		/// Returns a sorted <b>ViewReplicationStatus</b> collection that represents all the objects currently contained within this relationship.
		/// </summary>
		/// <param name="comparer">An IComparer object that defines the sort criteria.</param>
		/// <returns>A sorted <b>ViewReplicationStatus</b> collection that represents all the objects currently contained within this relationship.</returns>
		public IEntityObjectList<ViewReplicationStatus> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewReplicationStatus> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewReplicationStatus>() as IEntityObjectList<ViewReplicationStatus>;
			CopyToListAndSort(newList, comparer);
			return newList;
		}

		#endregion

		#region Finder methods

		/// <summary>
		/// Returns an <b>ViewReplicationStatus</b> collection of related <b>ViewReplicationStatus</b>s.
		/// </summary>
		/// <param name="qualifierFormat">Format string with '?' place holders for parameters</param>
		/// <param name="parameters">Parameters for the format string</param>
		/// <returns>An <b>ViewReplicationStatus</b> Collection of matching entities</returns>
		public IEntityObjectList<ViewReplicationStatus> Find(string qualifierFormat, params object[] parameters)
		{
			// The base Find fills the '?' placeholders from parameters in order. The result is
			// cast with 'as', so a list of another type comes back as null.
			return base.Find(qualifierFormat, parameters) as IEntityObjectList<ViewReplicationStatus>;
		}
		#endregion
	}
	#endregion // Relationship Classes

	#region Factories

	/// <summary>
	/// Typed factory over ObjectFactoryView. Each method forwards to the base class or to the
	/// context and casts the result to a ViewReplicationStatus list or object.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    	public class ViewReplicationStatusFactory : Neo.Framework.ObjectFactoryView<ViewReplicationStatus>
	{
		public ViewReplicationStatusFactory (Neo.Core.ObjectContext context) : base(context) {}

        public ViewReplicationStatus ReplaceObject(System.Guid arg0)
        {
            // Forwards to ReloadObject with the single Guid key, matching the one-column primary
            // key.
            return base.ReloadObject(arg0);
        }	
        
		public ViewReplicationStatus FindObject(System.Guid arg0)
        {
		    // Calls the base class's FindObject explicitly, so this method does not call itself.
		    return base.FindObject(arg0);
        }
		
		public IEntityObjectList<ViewReplicationStatus> Find(Qualifier q) { return base.Find(q) as IEntityObjectList<ViewReplicationStatus>; }

		public IEntityObjectList<ViewReplicationStatus> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds a Qualifier from the format and its parameters, then takes the same path as
			// Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q) as IEntityObjectList<ViewReplicationStatus>;
		}

		public IEntityObjectList<ViewReplicationStatus> FetchEntityList(string sSPName, params object[] args) { 
			// Runs the named stored procedure through the base FindStoredProcedure, passing args
			// through unchanged.
			return base.FindStoredProcedure(sSPName, args) as IEntityObjectList<ViewReplicationStatus>;  
		}
		/// <summary>
		/// 'new' hides the base FindAllObjects, so callers holding this type get the typed list. A
		/// call made through a base-class reference still runs the base method.
		/// </summary>
		public new IEntityObjectList<ViewReplicationStatus> FindAllObjects() { return base.FindAllObjects() as IEntityObjectList<ViewReplicationStatus>;  }

		/// <summary>
		/// Goes through Context.ReplaceEntityList, not the factory base class. This differs from
		/// FetchEntityList, which calls FindStoredProcedure.
		/// </summary>
		public IEntityObjectList<ViewReplicationStatus> ReplaceEntityList(string sSPName, params object[] args) { return Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<ViewReplicationStatus>;  }
	}
	#endregion // Factories

}
