/*
 * Gives typed data access to the ViewERAGroupCode view and describes its columns to the Neo
 * mapping layer. ViewERAGroupCodeFactory forwards each lookup to the ObjectFactoryView base or to
 * the context and casts the result to a ViewERAGroupCode list. The lookups are by key, by
 * qualifier, by stored procedure and for all rows. ViewERAGroupCodeMap supplies the metadata those
 * lookups rely on: the view name, the ERACodeUid key, eleven columns and their SQL type names,
 * sizes and required flags. Column names appear as string literals in the static arrays, in
 * WriteBasicSchema and in most per-property switches, so renaming a column means changing every
 * one of them.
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
	/// None of these methods adds logic of its own. Each forwards the call and narrows the result,
	/// so callers get IEntityObjectList&lt;ViewERAGroupCode&gt; or ViewERAGroupCode without
	/// casting.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewERAGroupCodeFactory : ObjectFactoryView<ViewERAGroupCode>
	{
		public ViewERAGroupCodeFactory(ObjectContext context) : base(context) {}

		/// <summary>
		/// Passes the ERACodeUid key to the base ReloadObject, not to FindObject, so it takes a
		/// different path from the FindObject method below.
		/// </summary>
		public ViewERAGroupCode ReplaceObject(Guid arg0)
		{
			return ReloadObject(arg0);

		}
		public ViewERAGroupCode FindObject(Guid arg0)
		{
			return base.FindObject(arg0);
		}
		
		public IEntityObjectList<ViewERAGroupCode> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds the Qualifier with Qualifier.Format and then runs the same query as
		/// Find(Qualifier), so both overloads return the same results for an equivalent qualifier.
		/// </summary>
		public IEntityObjectList<ViewERAGroupCode> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure through the base FindStoredProcedure. The cast throws
		/// InvalidCastException if the base returns a list that does not implement
		/// IEntityObjectList&lt;ViewERAGroupCode&gt;.
		/// </summary>
		public IEntityObjectList<ViewERAGroupCode> FetchEntityList(string sSPName, params object[] args)
		{			
			return (IEntityObjectList<ViewERAGroupCode>) FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewERAGroupCode> FindAllObjects()
		{
			return (IEntityObjectList<ViewERAGroupCode>) base.FindAllObjects();
		}

		/// <summary>
		/// Unlike FetchEntityList, this goes through the ObjectContext and not through the factory,
		/// calling the context's ReplaceEntityList with the same procedure name and arguments.
		/// </summary>
		public IEntityObjectList<ViewERAGroupCode> ReplaceEntityList(string sSPName, params object[] args)
		{			
			return (IEntityObjectList<ViewERAGroupCode>) Context.ReplaceEntityList(sSPName, args);
		}
	}

	/// <summary>
	/// Static metadata for a view. IsView is true, and no relations, unique indexes, large
	/// properties, custom insert, update or delete commands, or database suffix are declared.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewERAGroupCodeMap : EntityMap
	{
		/// <summary>
		/// A null input yields an empty list instead of null, so callers can iterate the result
		/// without a null check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			var ret = new EntityObjectList<ViewERAGroupCode>();
			if (list != null)
				ret.AddRange(list);
			return ret;
		}


		public override Type ObjectType { get { return typeof(ViewERAGroupCode);}}
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewERAGroupCode>);}}
		public override string TableName {get {return "ViewERAGroupCode";}}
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
		/// <summary>
		/// Returns null for every name, which matches UniqueIndexes being an empty array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		public override StringDictionary ExtendedProperties {get {return extendedProperties;}}
		
		/// <summary>
		/// An empty table, because the view declares no relations.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			return new Hashtable(0);
		}

		/// <summary>
		/// pkcolumns, columns and attributes must stay in step with WriteBasicSchema and the
		/// switches below. columns and attributes list the same eleven names in the same order.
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
		/// New keys come from NewGuidPkInitializer, which matches the Guid type of ERACodeUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer ()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Builds the in-memory DataTable shape for the view. ERACodeUid is made unique and then
		/// set as the primary key, and setting DataTable.PrimaryKey also makes that column
		/// non-nullable. AllowDBNull is already true by default on a DataColumn, so the required
		/// columns are not enforced by this table; IsRequired carries that rule.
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
		/// A case-sensitive linear scan of columns, so "Code" returns true and "code" returns
		/// false.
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
		/// Six of the eleven columns are required. The five text columns ExternalID, StatementNote,
		/// InternalNote, Description and Notes are optional.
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
		/// Only the three VARCHAR columns have a size (25, 30 and 25). Every other name, including
		/// the TEXT columns, returns -1.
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

		/// <summary>
		/// UserDefined is the only column with a precision, 3, and its type name below is TINYINT.
		/// Every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined": return 3;
				default: return -1;
			}
		}

		/// <summary>
		/// Both branches return DateTimeBehavior.None, so the LastModifiedDate case gives the same
		/// answer as any other name.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.None;
				default: return DateTimeBehavior.None;
			}	
		}

		/// <summary>
		/// Returns the SQL type name for each column. An unknown name throws ApplicationException
		/// instead of falling back, unlike GetPropertyType, which defers to the base. UserDefined
		/// is named TINYINT here, while its CLR type is Int16.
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
		/// No property has an XML root name, so every call throws ApplicationException naming the
		/// property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
