/*
 * Provides the data access, column metadata and row-backed entity base for the ViewERAPLBCode
 * view. ViewERAPLBCodeFactory forwards lookups to the ObjectFactoryView base or to the context and
 * casts the results to typed lists. ViewERAPLBCodeMap declares the view name, the ERACodeUid key,
 * eleven columns and their SQL types, sizes and required flags. ViewERAPLBCodeBase exposes each
 * column of a loaded DataRow as a read-only property and answers null and completeness checks
 * against that row. Column names are repeated as string literals in the map arrays, in
 * WriteBasicSchema, in the map switches and in each switch of the entity base, so renaming a
 * column means changing all of them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Each method is a thin typed pass-through to the base factory or the context. The casts
	/// assume the base hands back lists of ViewERAPLBCode.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewERAPLBCodeFactory : ObjectFactoryView<ViewERAPLBCode>
	{
		public ViewERAPLBCodeFactory(ObjectContext context) : base(context) {}

		/// <summary>
		/// Passes the ERACodeUid key to the base ReloadObject, not to FindObject, so Replace and
		/// Find take different base paths.
		/// </summary>
		public ViewERAPLBCode ReplaceObject(Guid arg0)
		{
			return ReloadObject(arg0);

		}
		public ViewERAPLBCode FindObject(Guid arg0)
		{
			return base.FindObject(arg0);
		}
		
		public IEntityObjectList<ViewERAPLBCode> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Qualifier.Format turns the format string and parameters into a Qualifier, and then the
		/// query runs exactly as in Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ViewERAPLBCode> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// The result of FindStoredProcedure is cast, and the cast throws InvalidCastException if
		/// the list it returns is not typed for ViewERAPLBCode.
		/// </summary>
		public IEntityObjectList<ViewERAPLBCode> FetchEntityList(string sSPName, params object[] args)
		{			
			return (IEntityObjectList<ViewERAPLBCode>) FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewERAPLBCode> FindAllObjects()
		{
			return (IEntityObjectList<ViewERAPLBCode>) base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the ObjectContext rather than the factory, calling the context's
		/// ReplaceEntityList with the same arguments.
		/// </summary>
		public IEntityObjectList<ViewERAPLBCode> ReplaceEntityList(string sSPName, params object[] args)
		{			
			return (IEntityObjectList<ViewERAPLBCode>) Context.ReplaceEntityList(sSPName, args);
		}
	}

	/// <summary>
	/// Metadata for a view with no relations, unique indexes, large properties or custom insert,
	/// update or delete commands.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewERAPLBCodeMap : EntityMap
	{
		/// <summary>
		/// Returns an empty list when list is null, so callers never receive null from here.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			var ret = new EntityObjectList<ViewERAPLBCode>();
			if (list != null)
				ret.AddRange(list);
			return ret;
		}


		public override Type ObjectType { get { return typeof(ViewERAPLBCode);}}
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewERAPLBCode>);}}
		public override string TableName {get {return "ViewERAPLBCode";}}
		public override string[] PrimaryKeyColumns { get { return pkcolumns;}}		
		public override string[] Columns {get {return columns;}}
		public override string[] Attributes { get { return attributes;}}				
		public override string[] Relations {get {return relations;}}
		public override string[] LargeProperties {get {return largeProperties;}}
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView	{get {return true;}}
		public override bool IsUDFView	{get {return false;}}
		public override bool CustomUpdateCommand { get { return false;}}
		public override bool CustomInsertCommand { get { return false;}}
		public override bool CustomDeleteCommand { get { return false;}}
		public override string DatabaseSuffix { get { return "";} }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes;}}
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		public override StringDictionary ExtendedProperties {get {return extendedProperties;}}
		
		protected override IDictionary GetRelationInfos()
		{
			return new Hashtable(0);
		}

		/// <summary>
		/// These arrays drive PrimaryKeyColumns, Columns, Attributes and HasColumn. They must list
		/// the same names as WriteBasicSchema and the switches below.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"ERACodeUid"};
		private static readonly string[] columns = new string[]{"ERACodeUid","ExternalID","Code","Type","StatementNote","InternalNote","Description","Notes","Inactive","UserDefined","LastModifiedDate"};
		private static readonly string[] attributes = new string[]{"ERACodeUid","ExternalID","Code","Type","StatementNote","InternalNote","Description","Notes","Inactive","UserDefined","LastModifiedDate"};
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];

		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
	
		/// <summary>
		/// A new Guid key is produced for ERACodeUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer ()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// ERACodeUid becomes the primary key, which also makes it unique and non-nullable in the
		/// DataTable. The other columns keep the DataColumn default of allowing DBNull whether or
		/// not AllowDBNull is set here.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
			c = table.Columns.Add("ERACodeUid", typeof(Guid)); c.Unique = true; 
			c = table.Columns.Add("ExternalID", typeof(String)); c.AllowDBNull = true; 
			c = table.Columns.Add("Code", typeof(String)); 
			c = table.Columns.Add("Type", typeof(String)); 
			c = table.Columns.Add("StatementNote", typeof(String)); c.AllowDBNull = true; 
			c = table.Columns.Add("InternalNote", typeof(String)); c.AllowDBNull = true; 
			c = table.Columns.Add("Description", typeof(String)); c.AllowDBNull = true; 
			c = table.Columns.Add("Notes", typeof(String)); c.AllowDBNull = true; 
			c = table.Columns.Add("Inactive", typeof(Boolean)); 
			c = table.Columns.Add("UserDefined", typeof(Int16)); 
			c = table.Columns.Add("LastModifiedDate", typeof(DateTime)); 
			
			table.PrimaryKey = new DataColumn[]{table.Columns["ERACodeUid"]};
		}

		/// <summary>
		/// Exact, case-sensitive comparison over the eleven column names; for example "Notes" is
		/// found and "notes" is not.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
			{
				if (col == propName)
					return true;
			}
			return false;
		}
		/// <summary>
		/// ERACodeUid, Code, Type, Inactive, UserDefined and LastModifiedDate are required. The
		/// five text columns are not.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "ERACodeUid": return true;
				case "Code": return true;
				case "Type": return true;
				case "Inactive": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// Sizes are given only for the VARCHAR columns ExternalID (25), Code (30) and Type (25).
		/// Every other name returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID": return 25;
				case "Code": return 30;
				case "Type": return 25;
				default: return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined": return 3;
				default: return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.None;
				default: return DateTimeBehavior.None;
			}	
		}

		/// <summary>
		/// An unknown name throws ApplicationException. TEXT is returned for the four note and
		/// description columns, and TINYINT for UserDefined, whose CLR type is Int16.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ERACodeUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Code": return "VARCHAR";
				case "Type": return "VARCHAR";
				case "StatementNote": return "TEXT";
				case "InternalNote": return "TEXT";
				case "Description": return "TEXT";
				case "Notes": return "TEXT";
				case "Inactive": return "BIT";
				case "UserDefined": return "TINYINT";
				case "LastModifiedDate": return "DATETIME";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ERACodeUid": return typeof(Guid);
				case "ExternalID": return typeof(String);
				case "Code": return typeof(String);
				case "Type": return typeof(String);
				case "StatementNote": return typeof(String);
				case "InternalNote": return typeof(String);
				case "Description": return typeof(String);
				case "Notes": return typeof(String);
				case "Inactive": return typeof(Boolean);
				case "UserDefined": return typeof(Int16);
				case "LastModifiedDate": return typeof(DateTime);
				default: return base.GetPropertyType(propName);
			}
		}
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default: return null;
			}
		}
		/// <summary>
		/// Every call throws, because no property is given an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}

	/// <summary>
	/// Read-only entity over one DataRow of the view. No property has a setter, and each getter
	/// reads the row through GetRowValue on every access instead of holding values in fields.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewERAPLBCodeBase : EntityObject<ViewERAPLBCode>
	{
		public ViewERAPLBCodeBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			bool isCreateCalled = IsCreated;
		}

		/// <summary>
		/// The boolean passed to GetRowValue is true for Code, Type, Inactive, UserDefined and
		/// LastModifiedDate and false for the other six columns.
		/// </summary>
		public virtual Guid ERACodeUid { get { return GetRowValue<Guid>("ERACodeUid", false); } }
		public virtual string ExternalID { get { return GetRowValue<string>("ExternalID", false); } }
		public virtual string Code { get { return GetRowValue<string>("Code", true); } }
		public virtual string Type { get { return GetRowValue<string>("Type", true); } }
		public virtual string StatementNote { get { return GetRowValue<string>("StatementNote", false); } }
		public virtual string InternalNote { get { return GetRowValue<string>("InternalNote", false); } }
		public virtual string Description { get { return GetRowValue<string>("Description", false); } }
		public virtual string Notes { get { return GetRowValue<string>("Notes", false); } }
		public virtual bool Inactive { get { return GetRowValue<bool>("Inactive", true); } }
		public virtual short UserDefined { get { return GetRowValue<Int16>("UserDefined", true); } }
		/// <summary>
		/// DateTime.MinValue is passed back unchanged. Any other value goes through ToLocalTime,
		/// which treats an Unspecified kind as UTC, so at UTC+2 a stored 10:00 reads as 12:00.
		/// </summary>
		public virtual DateTime LastModifiedDate { get { DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true); return (dt == DateTime.MinValue) ? dt : dt.ToLocalTime(); } }

		/// <summary>
		/// Runs under the context's read lock for this map's table name and compares the raw row
		/// cell with DBNull. Names outside the eleven columns are passed to the base
		/// implementation.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "ERACodeUid":
						return (Row["ERACodeUid"] == System.DBNull.Value);
					case "ExternalID":
						return (Row["ExternalID"] == System.DBNull.Value);
					case "Code":
						return (Row["Code"] == System.DBNull.Value);
					case "Type":
						return (Row["Type"] == System.DBNull.Value);
					case "StatementNote":
						return (Row["StatementNote"] == System.DBNull.Value);
					case "InternalNote":
						return (Row["InternalNote"] == System.DBNull.Value);
					case "Description":
						return (Row["Description"] == System.DBNull.Value);
					case "Notes":
						return (Row["Notes"] == System.DBNull.Value);
					case "Inactive":
						return (Row["Inactive"] == System.DBNull.Value);
					case "UserDefined":
						return (Row["UserDefined"] == System.DBNull.Value);
					case "LastModifiedDate":
						return (Row["LastModifiedDate"] == System.DBNull.Value);
					default: return base.IsDBNullValue(propName);
				}
			});
		}

    /// <summary>
    /// True only when ERACodeUid, Code, Type, Inactive and UserDefined all hold non-DBNull values.
    /// The other six columns do not affect the result.
    /// </summary>
    public override bool IsComplete { get { return (Row["ERACodeUid"] != System.DBNull.Value && Row["Code"] != System.DBNull.Value && Row["Type"] != System.DBNull.Value && Row["Inactive"] != System.DBNull.Value && Row["UserDefined"] != System.DBNull.Value && true); } }

		/// <summary>
		/// Generic access by column name. A DBNull cell yields null without calling the typed
		/// getter, so callers can tell a missing value from a stored one. ERACodeUid is returned
		/// through its getter with no DBNull test. Unknown names fall through to the base.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "ERACodeUid": return ERACodeUid;
				case "ExternalID": return Row["ExternalID"] == System.DBNull.Value ? null : (object) ExternalID;
				case "Code": return Row["Code"] == System.DBNull.Value ? null : (object) Code;
				case "Type": return Row["Type"] == System.DBNull.Value ? null : (object) Type;
				case "StatementNote": return Row["StatementNote"] == System.DBNull.Value ? null : (object) StatementNote;
				case "InternalNote": return Row["InternalNote"] == System.DBNull.Value ? null : (object) InternalNote;
				case "Description": return Row["Description"] == System.DBNull.Value ? null : (object) Description;
				case "Notes": return Row["Notes"] == System.DBNull.Value ? null : (object) Notes;
				case "Inactive": return Row["Inactive"] == System.DBNull.Value ? null : (object) Inactive;
				case "UserDefined": return Row["UserDefined"] == System.DBNull.Value ? null : (object) UserDefined;
				case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object) LastModifiedDate;
				default:
					return base.GetProperty(propName);
			}
		}
	}
}
