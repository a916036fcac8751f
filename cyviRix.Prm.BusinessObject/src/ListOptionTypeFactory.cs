/*
 * Gives typed access to rows of the ListOptionType table and describes that table to the Neo
 * mapping layer. The factory forwards lookup, stored-procedure and reload calls to
 * ObjectFactoryTable or the ObjectContext and casts their untyped lists to
 * IEntityObjectList<ListOptionType>. Where a caller passes a format string, it is first turned
 * into a Qualifier. The map answers metadata questions from private static arrays and per-name
 * switch statements: nine columns, a single Guid key OptionTypeUid, no relations, no unique
 * indexes and no large properties, with a DataTable schema built in WriteBasicSchema. Column names
 * in the arrays, the schema and every switch have to be kept in step by hand.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	#region Factory Class
	/// <summary>
	/// Typed facade over ObjectFactoryTable for ListOptionType; each method forwards to a base or
	/// context call and narrows the result type.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListOptionTypeFactory : ObjectFactoryTable<ListOptionType>
	{
		public ListOptionTypeFactory(ObjectContext context) : base(context) {}
		public ListOptionType CreateObject(Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Despite the name, this only calls ReloadObject with the same key.
		/// </summary>
		public ListOptionType ReplaceObject(Guid arg0)
		{
			return ReloadObject(arg0);
		}

		/// <summary>
		/// The key goes into a one-element array because the table has exactly one primary-key
		/// column, OptionTypeUid, and the base overload takes object[].
		/// </summary>
		public ListOptionType FindObject(Guid arg0)
		{
			return this.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<ListOptionType> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds the Qualifier with Qualifier.Format from the format and parameters, then runs it
		/// through Find(Qualifier) above.
		/// </summary>
		public IEntityObjectList<ListOptionType> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q1 = Qualifier.Format(qualifierFormat,parameters);
			return this.Find(q1);
		}

		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure; the cast throws
		/// InvalidCastException if the base returns a list of another type.
		/// </summary>
		public IEntityObjectList<ListOptionType> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListOptionType>)FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<ListOptionType> FindAllObjects()
		{
			return (IEntityObjectList<ListOptionType>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Unlike the other lookups, this goes through the ObjectContext instead of the factory's
		/// base class.
		/// </summary>
		public IEntityObjectList<ListOptionType> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListOptionType>)Context.ReplaceEntityList( sSPName, args);
		}

		/// <summary>
		/// Formats the qualifier as Find(string, ...) does, then passes limit and the qualifier to
		/// the base FindWithLimit and casts the result.
		/// </summary>
		public IEntityObjectList<ListOptionType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q1 = Qualifier.Format(qualifierFormat,parameters);
			return (IEntityObjectList<ListOptionType>)FindWithLimit( limit, q1);
		}
	}
	#endregion

	#region EntityMap Class
	/// <summary>
	/// Static description of the ListOptionType table; every answer comes from the private static
	/// arrays at the end of the class or from constant switches.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListOptionTypeMap : EntityMap
	{
		#region EntityMap Implementation
		/// <summary>
		/// A null list gives back an empty typed list instead of failing; otherwise every item is
		/// copied in.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListOptionType> l1 = new EntityObjectList<ListOptionType>();
			if ( list != null )
				l1.AddRange( list );
			return l1;
		}

		public override Type ObjectType
		{
			get { return typeof(ListOptionType); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof( EntityObjectList<ListOptionType> ); }
		}

		public override string TableName
		{
			get { return "ListOptionType"; }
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

		public override IDictionary<Object,Type> ClassMaps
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

		/// <summary>
		/// No column selects a subclass, matching the null classMaps field.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for any index name, consistent with uniqueindexes being empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// The map is an empty Hashtable, in step with the empty relations array.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary info = new Hashtable(0);
			return info;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns in the same order as the columns array. Assigning table.PrimaryKey at
		/// the end makes OptionTypeUid unique and non-null under ADO.NET rules. ExternalID,
		/// ANSICode, Notes and LastModifiedByUid are marked nullable, and they are the four names
		/// that IsRequired reports as optional.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col = table.Columns.Add("OptionTypeUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("Name", typeof(System.String));
			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ANSICode", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			table.PrimaryKey = new DataColumn[] { table.Columns["OptionTypeUid" ] };
		}

		/// <summary>
		/// Exact, case-sensitive match against columns, so "name" returns false while "Name"
		/// returns true.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			foreach( var c in columns )
			{
				if ( c == propName )
					return true;
			}

			return false;
		}

		/// <summary>
		/// Five columns are required; any other name, including an unknown one, returns false
		/// rather than throwing.
		/// </summary>
		public override bool IsRequired( string propName )
		{
			switch ( propName )
			{
				case "OptionTypeUid" :
					return true;
				case "Name" :
					return true;
				case "Inactive" :
					return true;
				case "LastModifiedDate" :
					return true;
				case "UserDefined" :
					return true;
			}

			return false;
		}

		public override bool IsHidden( string propName )
		{
			return false;
		}

		public override bool IsLargeProperty( string propName )
		{
			return false;
		}

		/// <summary>
		/// Character limits for the three VARCHAR columns, e.g. Name takes up to 50. Every other
		/// name returns -1, including Notes (TEXT) and the non-string columns.
		/// </summary>
		public override int GetPropertyMaxSize( string propName )
		{
			switch (propName)
			{
				case "Name" :
					return 50;
				case "ExternalID" :
					return 25;
				case "ANSICode" :
					return 10;
			}

			return -1;
		}

		public override int GetPropertyScale( string propName )
		{
			return -1;
		}

		/// <summary>
		/// Only UserDefined has a precision: 3 digits, the width of the TINYINT range 0 to 255,
		/// although GetPropertyType maps it to Int16.
		/// </summary>
		public override int GetPropertyPrecision( string propName )
		{
			switch ( propName )
			{
				case "UserDefined" :
					return 3;
			}

			return -1;
		}

		/// <summary>
		/// Only LastModifiedDate is marked Utc; every other name gets None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			switch ( propName )
			{
				case "LastModifiedDate" :
					return DateTimeBehavior.Utc; 
			}

			return DateTimeBehavior.None;
		}
		
		/// <summary>
		/// SQL type names per column. Unlike GetPropertyType, an unknown name throws
		/// ApplicationException instead of falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "OptionTypeUid" :
					return "UNIQUEIDENTIFIER";
				case "Name" :
					return "VARCHAR";
				case "ExternalID" :
					return "VARCHAR";
				case "ANSICode" :
					return "VARCHAR";
				case "Notes" :
					return "TEXT";
				case "Inactive" :
					return "BIT";
				case "LastModifiedDate" :
					return "DATETIME";
				case "LastModifiedByUid" :
					return "UNIQUEIDENTIFIER";
				case "UserDefined" :
					return "TINYINT";
				default :
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// UserDefined maps to Int16 even though its SQL type is TINYINT; unknown names are passed
		/// to the base implementation.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "OptionTypeUid" :
					return typeof(System.Guid);
				case "Name" :
					return typeof(System.String);
				case "ExternalID" :
					return typeof(System.String);
				case "ANSICode" :
					return typeof(System.String);
				case "Notes" :
					return typeof(System.String);
				case "Inactive" :
					return typeof(System.Boolean);
				case "LastModifiedDate" :
					return typeof(System.DateTime);
				case "LastModifiedByUid" :
					return typeof(System.Guid);
				case "UserDefined" :
					return typeof(System.Int16);
			}

			return base.GetPropertyType(propName);
		}


		public override RelationInfo GetPropertyRelationInfo( string propName )
		{
			return null;
		}

		/// <summary>
		/// With only a default branch, this throws ApplicationException for every property name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch ( propName )
			{
				default :
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion

		/// <summary>
		/// Single-entry key list; FindObject(Guid) relies on the key being one column.
		/// </summary>
		private static readonly string[] pkcolumns = { "OptionTypeUid"
		};

		private static readonly string[] columns = { "OptionTypeUid"
			, "Name"
			, "ExternalID"
			, "ANSICode"
			, "Notes"
			, "Inactive"
			, "LastModifiedDate"
			, "LastModifiedByUid"
			, "UserDefined"};

		/// <summary>
		/// Holds the same nine names as columns.
		/// </summary>
		private static readonly string[] attributes = { "OptionTypeUid"
			, "Name"
			, "ExternalID"
			, "ANSICode"
			, "Notes"
			, "Inactive"
			, "LastModifiedDate"
			, "LastModifiedByUid"
			, "UserDefined"
		};

		private static readonly string[] relations = {};
		
		private static readonly string[] uniqueindexes = {};
		
		private static readonly string[] largeProperties = {};
		
		/// <summary>
		/// One shared empty dictionary; the same instance is returned to every caller of
		/// ExtendedProperties.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		private static readonly IDictionary<Object,Type> classMaps =
			null;

		public ListOptionTypeMap() {}
	}
	#endregion
}

#pragma warning restore 1591
