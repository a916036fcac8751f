/*
 * Describes how log-entry objects keyed by a single Guid map onto the CreditCardErrorLog table,
 * and gives typed ways to load them. The factory wraps each single key into a one-element object
 * array and casts base-class results to the typed list. The map answers the framework's per-column
 * questions (schema, required, size, precision, SQL type, CLR type) by switching on the column
 * name. These name strings must agree across the columns and attributes arrays, WriteBasicSchema
 * and every switch, so a renamed or added column has to change in each place. The map declares no
 * relations, unique indexes or subtype mapping.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed facade over ObjectFactoryTable: every method forwards to the base class or the
	/// context, and only adapts arguments or casts the returned list.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CreditCardErrorLogFactory : ObjectFactoryTable<CreditCardErrorLog>
	{
		public CreditCardErrorLogFactory(ObjectContext context) : base(context) {}

		/// <summary>
		/// Wraps the Guid in a one-element key array, the form the base CreateObject takes; this
		/// matches PrimaryKeyColumns, which holds only ErrorLogUid.
		/// </summary>
		public CreditCardErrorLog CreateObject(System.Guid pkvalue)
		{
			return CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Goes through ReloadObject with the key wrapped in a one-element array, so the result is
		/// that of a reload for the given key.
		/// </summary>
		public CreditCardErrorLog ReplaceObject(System.Guid arg0)
		{
			return ReloadObject(new object[] { arg0 });
		}

		/// <summary>
		/// Calls the object[] overload; the single Guid is the whole key.
		/// </summary>
		public CreditCardErrorLog FindObject(System.Guid arg0)
		{
			return FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<CreditCardErrorLog> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds the qualifier with Qualifier.Format from the format string and its parameters,
		/// then runs the same search as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<CreditCardErrorLog> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with args through the base class; the cast throws
		/// InvalidCastException if the returned list does not implement the typed list interface.
		/// </summary>
		public IEntityObjectList<CreditCardErrorLog> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<CreditCardErrorLog>)FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<CreditCardErrorLog> FindAllObjects()
		{
			return (IEntityObjectList<CreditCardErrorLog>)base.FindAllObjects();
		}

		/// <summary>
		/// Unlike FetchEntityList, this goes through the ObjectContext's ReplaceEntityList and not
		/// through the factory base class.
		/// </summary>
		public IEntityObjectList<CreditCardErrorLog> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<CreditCardErrorLog>)Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// limit is passed unchanged to the base FindWithLimit, together with the formatted
		/// qualifier.
		/// </summary>
		public IEntityObjectList<CreditCardErrorLog> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<CreditCardErrorLog>)base.FindWithLimit(limit, q);
		}
	}

	/// <summary>
	/// Every array and dictionary below is static readonly and shared by all map instances; the
	/// getters hand out those same objects rather than copies.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CreditCardErrorLogMap : EntityMap
	{
		/// <summary>
		/// Always returns a new list; a null input yields an empty list instead of an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<CreditCardErrorLog> eol = new EntityObjectList<CreditCardErrorLog>();
			if(list != null)
			{
				eol.AddRange(list);
			}
			return eol;
		}

		public override Type ObjectType
		{
			get { return typeof(CreditCardErrorLog); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<CreditCardErrorLog>); }
		}

		public override string TableName
		{
			get { return "CreditCardErrorLog"; }
		}

		/// <summary>
		/// One key column, so every key array the factory builds has exactly one element.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "ErrorLogUid" };

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Holds the same 18 names in the same order as attributes; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[] { "ErrorLogUid", "ModuleName", "ModuleInArgs", "ServiceMethodCall", "DisplayErrorMessage", "ResponseMessage", "ErrorMessage", "ErrorCode", "ExceptionMessage", "StackTrace", "LastServiceEndPointName", "LastServiceCallUid", "UserPRMUid", "RemoteSessionId", "SubmitDate", "SubmitDateTime", "LastModifiedDate", "LastModifiedByUid" };
		public override string[] Columns
		{
			get { return columns; }
		}

		private static readonly string[] attributes = new string[] { "ErrorLogUid", "ModuleName", "ModuleInArgs", "ServiceMethodCall", "DisplayErrorMessage", "ResponseMessage", "ErrorMessage", "ErrorCode", "ExceptionMessage", "StackTrace", "LastServiceEndPointName", "LastServiceCallUid", "UserPRMUid", "RemoteSessionId", "SubmitDate", "SubmitDateTime", "LastModifiedDate", "LastModifiedByUid" };
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Empty, in line with the empty table from GetRelationInfos and the null from
		/// GetPropertyRelationInfo.
		/// </summary>
		private static readonly string[] relations = new string[] {  };
		public override string[] Relations
		{
			get { return relations; }
		}

		private static readonly string[] largeProperties = new string[] {  };
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Null, as is ClassMapColumn, so this map supplies no value-to-type mapping.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Created empty and never filled here, so ExtendedProperties returns this empty shared
		/// dictionary unless some caller adds to it.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		#region Table Specific Info
		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		public override string DatabaseSuffix
		{
			get
			{
				return @"";
			}
		}

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Empty, and GetUniqueIndexColumns returns null for any index name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] { };

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// Builds a fresh zero-capacity Hashtable on every call, so each caller gets its own empty
		/// table.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary theRelationInfo = new Hashtable(0);

			return theRelationInfo;
		}

		/// <summary>
		/// Returns a new initializer instance on each call; the key column it serves is a Guid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}


		/// <summary>
		/// Adds the columns in the same order as the columns array. Only ErrorLogUid, ErrorCode and
		/// LastModifiedDate have no AllowDBNull line, the same three that IsRequired names.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			column = table.Columns.Add("ErrorLogUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ModuleName", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ModuleInArgs", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ServiceMethodCall", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("DisplayErrorMessage", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ResponseMessage", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ErrorMessage", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ErrorCode", typeof(System.Int32));
			column = table.Columns.Add("ExceptionMessage", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("StackTrace", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastServiceEndPointName", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastServiceCallUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("UserPRMUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("RemoteSessionId", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("SubmitDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("SubmitDateTime", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;

			// Setting PrimaryKey also makes ErrorLogUid unique and non-null in the DataTable, so
			// rows with a duplicate or null key are rejected when added.
			table.PrimaryKey = new DataColumn[] { table.Columns["ErrorLogUid"] };
		}

		/// <summary>
		/// Linear, case-sensitive ordinal scan of the 18 column names: "ErrorCode" gives true,
		/// "errorcode" gives false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string nameString in columns)
			{
				if (nameString == propName)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Any name outside these three, including an unknown one, counts as optional rather than
		/// raising an error.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "ErrorLogUid":
				case "ErrorCode":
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
		/// -1 means no size is given; only the four VARCHAR columns have one, e.g.
		/// "RemoteSessionId" gives 500 while the TEXT column "ModuleInArgs" gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ModuleName":
					return 250;
				case "ServiceMethodCall":
					return 250;
				case "LastServiceEndPointName":
					return 250;
				case "RemoteSessionId":
					return 500;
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

		/// <summary>
		/// Only the INTEGER column ErrorCode has a precision, 10; every other name, known or not,
		/// gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			if (propName == "ErrorCode")
			{
				return 10;
			}

			return -1;
		}

		/// <summary>
		/// Each branch returns DateTimeBehavior.None, so every name, known or unknown, yields None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if(propName == "SubmitDateTime")
			{
				return DateTimeBehavior.None;
			}

			if(propName == "LastModifiedDate")
			{
				return DateTimeBehavior.None;
			}

			return DateTimeBehavior.None;
		}

		// Entity Property Type Names
		public override string GetPropertyTypeName(string propName)
		{
			// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
			// falling back. SubmitDate is DATE, while SubmitDateTime and LastModifiedDate are
			// DATETIME.
			switch (propName)
			{
				case "ErrorLogUid":
					return "UNIQUEIDENTIFIER";
				case "ModuleName":
					return "VARCHAR";
				case "ModuleInArgs":
					return "TEXT";
				case "ServiceMethodCall":
					return "VARCHAR";
				case "DisplayErrorMessage":
					return "TEXT";
				case "ResponseMessage":
					return "TEXT";
				case "ErrorMessage":
					return "TEXT";
				case "ErrorCode":
					return "INTEGER";
				case "ExceptionMessage":
					return "TEXT";
				case "StackTrace":
					return "TEXT";
				case "LastServiceEndPointName":
					return "VARCHAR";
				case "LastServiceCallUid":
					return "UNIQUEIDENTIFIER";
				case "UserPRMUid":
					return "UNIQUEIDENTIFIER";
				case "RemoteSessionId":
					return "VARCHAR";
				case "SubmitDate":
					return "DATE";
				case "SubmitDateTime":
					return "DATETIME";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Unknown names go to the base implementation. SubmitDate reports NeoDate here, while its
		/// DataTable column in WriteBasicSchema is DateTime.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ErrorLogUid":
					return typeof(System.Guid);
				case "ModuleName":
					return typeof(System.String);
				case "ModuleInArgs":
					return typeof(System.String);
				case "ServiceMethodCall":
					return typeof(System.String);
				case "DisplayErrorMessage":
					return typeof(System.String);
				case "ResponseMessage":
					return typeof(System.String);
				case "ErrorMessage":
					return typeof(System.String);
				case "ErrorCode":
					return typeof(System.Int32);
				case "ExceptionMessage":
					return typeof(System.String);
				case "StackTrace":
					return typeof(System.String);
				case "LastServiceEndPointName":
					return typeof(System.String);
				case "LastServiceCallUid":
					return typeof(System.Guid);
				case "UserPRMUid":
					return typeof(System.Guid);
				case "RemoteSessionId":
					return typeof(System.String);
				case "SubmitDate":
					return typeof(NeoDate);
				case "SubmitDateTime":
					return typeof(System.DateTime);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}
		#endregion
		#region FK Info
		#endregion
		#region XML Info
		/// <summary>
		/// No property is a relation, so every name gets null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// With no relation properties there is no XML root name to give, so every call throws
		/// ApplicationException naming the property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion
	}
}
