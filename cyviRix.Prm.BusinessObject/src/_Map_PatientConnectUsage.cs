using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// PatientConnectUsage factory class for query and object lookup purposes only.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientConnectUsageFactory : Neo.Framework.ObjectFactoryTable<PatientConnectUsage>
	{

		/// <summary>
		/// Creates an instance of a factory class. Used for querying and obtaining objects of this type.
		/// </summary>
		/// <param name="context">The context used to create objects.</param>
		public PatientConnectUsageFactory(Neo.Core.ObjectContext context) : base(context) { }

		/// <summary>
		/// Creates a new PatientConnectUsage object and marks it as "created" (insert) in the Context.
		/// </summary>
        public PatientConnectUsage CreateObject(Guid pkvalue)
        {
            // The one-element array lines up with pkcolumns. The Guid passed in becomes
            // PatientConnectUsageUid of the new row, and the object counts as created for the next
            // save.
            return base.CreateObject(new object[]{pkvalue});
        }

		/// <summary>Replaces an existing (and unmodified) PatientConnectUsage object from the database.</summary>
		/// <param name="arg0">The Patient Connect Usage Uid.</param>
		/// <returns>The refreshed PatientConnectUsage from the database.</returns>
		public PatientConnectUsage ReplaceObject(Guid arg0)
        {
            // Reloads by the same single-key array as CreateObject. Per the summary, this targets
            // an unmodified object already in the context.
            return base.ReloadObject(new object[]{arg0});
        }

		/// <summary>Returns an existing PatientConnectUsage object from the Context.
		/// If that object does not exist, performs a lookup of the database table.</summary>
		/// <param name="arg0">The Patient Connect Usage Uid.</param>
		/// <returns>The found PatientConnectUsage from either the Context or the database.</returns>
		public PatientConnectUsage FindObject(Guid arg0)
		{
			// Looks in the context first and hits the database only on a miss, so two calls with
			// the same Guid within one context resolve to the same entity.
			return base.FindObject(arg0);
		}

		/// <summary>Executes the given query on the database.</summary>
		/// <param name="q">The qualifier to use to pick objects.</param>
		/// <returns>An IEntityObjectList{PatientConnectUsage} of all the results.</returns>
		public new Neo.Core.IEntityObjectList<PatientConnectUsage> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

        /// <summary>Executes the given query on the database using parameters.</summary>
        /// <param name="qualifierFormat">A string for forming a qualifier.</param>
        /// <param name="parameters">An array of parameters used virtually the same as String.Format()</param>
        /// <returns>T IEntityObjectList{PatientConnectUsage} of all the results.</returns>
        public new Neo.Core.IEntityObjectList<PatientConnectUsage> Find(string qualifierFormat, params object[] parameters)
        {
            // Placeholders in qualifierFormat are filled from parameters in the String.Format
            // manner. The count and order of parameters must match the {n} indexes in the format.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

		/// <summary>Executes the given stored procedure on the DataContext.</summary>
		/// <param name="sSPName">The stored procedure name.</param>
		/// <param name="args">An array of argumnets to be passed to the stored procedrue.</param>
		/// <returns>An IEntityObjectList{PatientConnectUsage} of all the results.</returns>
		public new Neo.Core.IEntityObjectList<PatientConnectUsage> FetchEntityList(string sSPName, params Object[] args)
		{
			// The cast assumes the procedure returns rows shaped like this table. The list type
			// comes from CreateEntityList in the map.
			return (Neo.Core.IEntityObjectList<PatientConnectUsage>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>Returns all PatientConnectUsage objects.</summary>
		/// <returns>An IEntityObjectList{PatientConnectUsage} of all the results.</returns>
		public new Neo.Core.IEntityObjectList<PatientConnectUsage> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<PatientConnectUsage>)base.FindAllObjects();
		}


		/// <summary>Forces a refresh reload from the database for each of those objects in the given list that exist in the ObjectContext, and runs the stored procedure specified to get objects from the database.</summary>
		/// <param name="sSPName">Name of the stored procedure.</param>
		/// <param name="args">Arugments to the stored procedure.</param>
		/// <returns>IEntityObjectList[PatientConnectUsage].</returns>
		public Neo.Core.IEntityObjectList<PatientConnectUsage> ReplaceEntityList(string sSPName, params Object[] args)
		{
			// Goes through the context rather than the base factory, so objects already held in
			// the context are refreshed from the procedure's rows instead of being kept as cached.
			return (Neo.Core.IEntityObjectList<PatientConnectUsage>) this.Context.ReplaceEntityList(sSPName, args);
		}


		/// <summary>Executes the given query on the database using parameters and returns an IEntityObjectList containing no more than the number of objects specified in limit.</summary>
		/// <param name="limit">The maximum number of objects to return.</param>
		/// <param name="qualifierFormat">A string for forming a qualifier.</param>
		/// <param name="parameters">An array of parameters used virtually the same as String.Format()</param>
		/// <returns></returns>
		public Neo.Core.IEntityObjectList<PatientConnectUsage> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// Same qualifier formatting as Find. The limit caps how many objects come back. For
			// example, a limit of 10 against 25 matching rows returns 10.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<PatientConnectUsage>)base.FindWithLimit(limit, q);
		}
	}

	/// <summary>PatientConnectUsageMap provides the metadata representation of the "PatientConnectUsage" database table
	/// and the API for creating objects on that table as well as for the underlying system for querying against the PatientConnectUsage table.
	/// Normally modified objects can be saved to the database via PatientConnectUsage.Save().</summary>
	[ExcludeFromCodeCoverage]
	public class PatientConnectUsageMap : Neo.Framework.EntityMap
	{

		/// <summary>
		/// Single-column key; CreateObject, FindObject and ReplaceObject each take exactly one Guid
		/// because this array holds one name. Adding a key column means changing those signatures
		/// and their object arrays to match.
		/// </summary>
		static private readonly string[] pkcolumns = new string[] { "PatientConnectUsageUid" };

		/// <summary>
		/// Keep this list, attributes and the columns added in WriteBasicSchema in step, name for
		/// name. HasColumn scans this array, and a name missing here reads as "no such column" even
		/// if the DataTable has it.
		/// </summary>
		static private readonly string[] columns = new string[] { "PatientConnectUsageUid", "AccountSid", "StartDate", "EndDate", "Category", "Description", "CountUnit", "Count", "UsageUnit", "Usage", "LastModifiedDate", "LastModifiedByUid" };

		/// <summary>
		/// Matches columns one for one because every column maps straight to a property and there
		/// are no relations. A relation added later belongs in relations, not here.
		/// </summary>
		static private readonly string[] attributes = new string[] { "PatientConnectUsageUid", "AccountSid", "StartDate", "EndDate", "Category", "Description", "CountUnit", "Count", "UsageUnit", "Usage", "LastModifiedDate", "LastModifiedByUid" };

		static private readonly string[] relations = new string[] {  };

		static private readonly string[] uniqueindexes = new string[] {  };
		static private readonly string[] largeProperties = new string[] {  };
		/// <summary>
		/// Static, so one StringDictionary is shared by every map instance. An entry added through
		/// ExtendedProperties on one instance shows up on all of them.
		/// </summary>
		static private readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Left null rather than empty, so callers of ClassMaps must handle null. ClassMapColumn
		/// also returns null, which means no inheritance mapping applies to this table.
		/// </summary>
		static private readonly System.Collections.Generic.IDictionary<Object, System.Type> classMaps = null;

		/// <summary>Factory method to create a strongly typed EntityObjectList of PatientConnectUsage. Called by the DataContext.</summary>
		/// <returns>A new strongly typed list.</returns>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<PatientConnectUsage> newlist = new Neo.Framework.EntityObjectList<PatientConnectUsage>();
			// A null source yields an empty typed list rather than null, so callers can always
			// enumerate the result.
			if (list != null)
				newlist.AddRange(list);
			return newlist;
		}

		/// <summary>
		/// Gets the object type of PatientConnectUsage, which is simply the typeof(PatientConnectUsage). Required by the DataContext to create various objects.
		/// </summary>
		public override System.Type ObjectType
		{
			get { return typeof(PatientConnectUsage); }
		}

		/// <summary>
		/// Gets the object list type of Neo.Framework.EntityObjectList{PatientConnectUsage} which is simply the typeof(Neo.Framework.EntityObjectList{PatientConnectUsage}). Required by the DataContext to create various objects.
		/// </summary>
		public override System.Type ObjectTypeList
		{
			get { return typeof(Neo.Framework.EntityObjectList<PatientConnectUsage>); }
		}

		/// <summary>
		/// Returns the table name of "PatientConnectUsage."
		/// </summary>
		public override string TableName
		{
			get { return @"PatientConnectUsage"; }
		}

		/// <summary>
		/// Returns all the primary key column property name(s); in this case, PatientConnectUsageUid
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Returns all the column property names.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Returns all the attribute names.
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Returns all the relation names available.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// Returns all the large properties.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Returns the class maps for this table; there are none.
		/// </summary>
		public override System.Collections.Generic.IDictionary<Object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Returns whether or not this table is a database view or a table. Views require special handling on save because they're read only.
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}

		/// <summary>
		/// Returns whether or not this table is a UDF database view or a table.
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// Returns true if a custom update command is required; its logic should be placed in DA.PatientConnectUsage.CustomUpdate(dataaccess, PatientConnectUsage).
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}


		/// <summary>
		/// Returns true if a custom insert command is required; its logic should be placed in DA.PatientConnectUsage.CustomInsert(dataaccess, PatientConnectUsage).
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Returns true if a custom delete command is required; its logic should be placed in DA.PatientConnectUsage.CustomDelete(dataaccess, PatientConnectUsage).
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// (Optional)
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return @""; }
		}

		/// <summary>
		/// Returns the name of the column containing the class map for this table. There generally isn't one; this value is usually null. Map inheritance must be turned on in the DataContext, this property provides the information to resolve requested entity types.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// Gets the unique indexes; there are none.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Gets the unique index columns for the given unique index; not currently used.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null rather than an empty array, so callers must null-check even though
			// UniqueIndexes is empty.
			return null;
		}


		/// <summary>
		/// Returns the extended properties for this table.
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Gets an empty collection; PatientConnectUsage contains no relations.
		/// </summary>
        /// <returns>An empty System.Collections.IDictionary.</returns>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// A new empty Hashtable on every call, so a caller that adds to it never changes what
			// later calls see.
			System.Collections.IDictionary d = new System.Collections.Hashtable(0);
			return d;
		}

		/// <summary>
		/// Returns a Neo.Framework.NewGuidPkInitializer.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// New rows get a freshly generated Guid key, which is why CreateObject can take a Guid
			// supplied by the caller or leave one to be made.
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Writes the PatientConnectUsage DataTable constraints based on the column properties defined in the metadata.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn dc;

			// DataColumn.AllowDBNull defaults to true in ADO.NET. The six columns below that set
			// nothing stay nullable in the DataTable, and IsRequired is what marks them as
			// required.
			dc = table.Columns.Add(@"PatientConnectUsageUid", typeof(Guid));
			// Uniqueness on the key column is also implied by the PrimaryKey assignment at the end
			// of this method.
			dc.Unique = true;

			dc = table.Columns.Add(@"AccountSid", typeof(String));

			dc = table.Columns.Add(@"StartDate", typeof(DateTime));

			dc = table.Columns.Add(@"EndDate", typeof(DateTime));

			dc = table.Columns.Add(@"Category", typeof(String));

			dc = table.Columns.Add(@"Description", typeof(String));

			dc = table.Columns.Add(@"CountUnit", typeof(String));
			// From here on, every column is explicitly nullable, matching the default branch of
			// IsRequired. Count and Usage hold null, not zero, when no value is stored.
			dc.AllowDBNull = true;

			dc = table.Columns.Add(@"Count", typeof(int));
			dc.AllowDBNull = true;

			dc = table.Columns.Add(@"UsageUnit", typeof(String));
			dc.AllowDBNull = true;

			dc = table.Columns.Add(@"Usage", typeof(int));
			dc.AllowDBNull = true;

			dc = table.Columns.Add(@"LastModifiedDate", typeof(DateTime));
			dc.AllowDBNull = true;

			dc = table.Columns.Add(@"LastModifiedByUid", typeof(Guid));
			dc.AllowDBNull = true;

			// Assigning PrimaryKey makes ADO.NET enforce both uniqueness and non-null on
			// PatientConnectUsageUid, whatever was set on the column above.
			table.PrimaryKey = new DataColumn[] { table.Columns[@"PatientConnectUsageUid"] };
		}

		/// <summary>
		/// Returns true if the given property/column name exists in this table.
		/// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>True or False.</returns>
		public override bool HasColumn(string propName)
		{
			// The comparison is exact and case-sensitive, so "accountsid" is not found while
			// "AccountSid" is.
			foreach (string c in columns)
			{
				if (c == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Returns true if the given property/column contains required data.
		/// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>True or False.</returns>
		public override bool IsRequired(string propName)
		{
			// These six cases mirror the columns added above without AllowDBNull. Any name not
			// listed here, including an unknown one, is reported as optional.
			switch (propName)
			{
				case @"PatientConnectUsageUid": return true;
				case @"AccountSid": return true;
				case @"StartDate": return true;
				case @"EndDate": return true;
				case @"Category": return true;
				case @"Description": return true;
				default: return false;
			}
		}

		/// <summary>
		/// Returns true if the given property/column is hidden. Hidden columns are not rendered for user display
		/// by the UI by default, but or accessible programmatically.
		/// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>True or False.</returns>
        public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns true if the given property/column is a large property. Large properties are not loaded into the DataRow immediately,
		/// but instead are stubbed out and then loaded on demand when they are read from the ObjectMap.
		/// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>True or False.</returns>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns, if applicable, the maximum size of data within a column that can be stored. If not applicable, this returns -1.
		/// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>The maximum size of data within a column, or -1.</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			// Lengths in characters for the VARCHAR columns only. Non-string columns and unknown
			// names get -1, so a size check should skip them.
			switch (propName)
			{
				case @"AccountSid": return 50;
				case @"Category": return 100;
				case @"Description": return 100;
				case @"CountUnit": return 50;
				case @"UsageUnit": return 50;
				default: return -1;
			}
		}

		/// <summary>
		/// Returns, if applicable, the scale of numbers within a column that can be stored. If not applicable, this returns -1.
		/// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>The scale of numbers within a column, or -1.</returns>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Returns, if applicable, the precision of numbers within a column that can be stored. If not applicable, this returns -1.
		/// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>The precision of numbers with a column, or -1.</returns>
		public override int GetPropertyPrecision(string propName)
		{
			// Only the two integer columns report a precision. Ten digits covers the full int
			// range, for example 2147483647.
			switch (propName)
			{
				case @"Count": return 10;
				case @"Usage": return 10;
				default: return -1;
			}
		}

		/// <summary>
		/// Returns the DateTimeBehavior of the specified column.
		/// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>The DateTimeBehavior of the column.</returns>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// StartDate and EndDate are date-only, so a period such as one month is held as
				// two calendar dates with no time part.
				case @"StartDate": return Neo.Core.DateTimeBehavior.DateOnly;
				case @"EndDate": return Neo.Core.DateTimeBehavior.DateOnly;
				// LastModifiedDate keeps its time part, so two edits on the same day carry
				// different values here.
				case @"LastModifiedDate": return Neo.Core.DateTimeBehavior.None;
				default: return Neo.Core.DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the SQL type name of the column.
		/// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>The database type of the column.</returns>
        public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				// These SQL type names must agree with the CLR types in GetPropertyType:
				// UNIQUEIDENTIFIER with Guid, VARCHAR with String, DATETIME with DateTime, INTEGER
				// with int.
				case @"PatientConnectUsageUid": return "UNIQUEIDENTIFIER";
				case @"AccountSid": return "VARCHAR";
				case @"StartDate": return "DATETIME";
				case @"EndDate": return "DATETIME";
				case @"Category": return "VARCHAR";
				case @"Description": return "VARCHAR";
				case @"CountUnit": return "VARCHAR";
				case @"Count": return "INTEGER";
				case @"UsageUnit": return "VARCHAR";
				case @"Usage": return "INTEGER";
				case @"LastModifiedDate": return "DATETIME";
				case @"LastModifiedByUid": return "UNIQUEIDENTIFIER";
				default:
						// An unknown name throws here, while GetPropertyType falls back to the
						// base class for the same name, so the two lookups treat bad names
						// differently.
						throw new System.ApplicationException(@"Unable to find property " + propName);
			}
		}
		/// <summary>
        /// Returns the native system type of the column.
		/// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>The native type of the column.</returns>
        public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case @"PatientConnectUsageUid": return typeof(Guid);
				case @"AccountSid": return typeof(String);
				case @"StartDate": return typeof(DateTime);
				case @"EndDate": return typeof(DateTime);
				case @"Category": return typeof(String);
				case @"Description": return typeof(String);
				case @"CountUnit": return typeof(String);
				case @"Count": return typeof(int);
				case @"UsageUnit": return typeof(String);
				case @"Usage": return typeof(int);
				case @"LastModifiedDate": return typeof(DateTime);
				case @"LastModifiedByUid": return typeof(Guid);
				default:
						return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns the RelationInfo of a given property or relation. If the property is not a relation, it returns null.
		/// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>A Neo.Core.Util.RelationInfo object.</returns>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Returns the XML element root name for the given element (not used)
		/// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>XML property root name.</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			// Every name throws, so no property of this map has an XML root name.
			throw new System.ApplicationException(@"Unable to find property " + propName);
		}
	}
}
