using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;

using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Map for class <see cref="ProviderDefaultVisitAccess"/>. Stores Neo meta-data relative to persistence.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ProviderDefaultVisitAccessMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// Primary key columns.
		/// </summary>
		private static readonly string[] pkcolumns =
			new string[] {"ProviderDefaultVisitAccessUid"};

		/// <summary>
		/// Table columns.
		/// </summary>
		private static readonly string[] columns = 
			new string[] {"ProviderDefaultVisitAccessUid","ProviderUid","UserUid","UserGroupUid","LastModifiedDate","LastModifiedByUid"};

		/// <summary>
		/// Attributes name.
		/// </summary>
		private static readonly string[] attributes = 
			new string[] {"ProviderDefaultVisitAccessUid","ProviderUid","UserUid","UserGroupUid","LastModifiedDate","LastModifiedByUid"};

		/// <summary>Name of the related objects.</summary>
		private static readonly string[] relations =  
			new string[] {"UserGroup","Provider","User"};

		/// <summary>
		/// Unique indexes.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];

		/// <summary>
		/// Columns that contain long data.
		/// </summary>
		private static readonly string[] largeProperties = new string[0];

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Concrete class subtype map.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Creates a typed entity list holding the given objects.
		/// </summary>
		/// <returns>Newly created object list.</returns>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// The list is typed to this entity, so AddRange expects every object passed in to be a
			// ProviderDefaultVisitAccess.
			Neo.Framework.EntityObjectList<ProviderDefaultVisitAccess> result = new Neo.Framework.EntityObjectList<ProviderDefaultVisitAccess>();
			// A null input gives an empty list.
			if (list != null) result.AddRange(list);
			return result;
		}

		/// <summary>
		/// Mapped entity type.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(ProviderDefaultVisitAccess); }
		}

		/// <summary>
		/// Mapped type for entity collections.
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(Neo.Framework.EntityObjectList<ProviderDefaultVisitAccess>); }
		}

			
		/// <summary>Database table or view name.</summary>
		public override string TableName
		{
			get { return "ProviderDefaultVisitAccess"; }
		}


		/// <summary>Primary key columns.</summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>Table or view columns.</summary>
		public override string[] Columns
		{
			get { return columns; }
		}


		/// <summary>Attributes name.</summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>Name of the related objects.</summary>
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>Columns that contains long data.</summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Concrete class subtype map.
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>Database is a view.</summary>
		public override bool IsView { get { return false; } }

		/// <summary>Database is a user defined view.</summary>
		public override bool IsUDFView { get { return false; } }

		/// <summary>
		/// Tells if object has custom update command
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }

		/// <summary>
		/// Tells if object has custom insert command
		/// </summary>
		public override bool CustomInsertCommand { get { return false; } }

		/// <summary>
		/// Tells if object has custom delete command
		/// </summary>
		public override bool CustomDeleteCommand { get { return false; } }

		/// <summary>Database schema name, if any.</summary>
		public override string DatabaseSuffix { get { return ""; } }

		/// <summary>Class map column name, if any.</summary>
		public override string ClassMapColumn { get { return null; } }

		/// <summary>Unique indexes.</summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// Unique index columns.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// No unique indexes are declared, so there are never any index columns to return.
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Returns related objects rule.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
		    IDictionary result = new Hashtable(3);

			// Only the user group relation uses the same column name on both sides.
			result.Add("UserGroup",new RelationInfo(Factory,typeof(ListUserGroup),typeof(ProviderDefaultVisitAccess),"UserGroupUid","UserGroupUid"));
			// The Provider relation joins on the provider's PersonUid, not on a ProviderUid
			// column, so a provider is matched by its person key.
			result.Add("Provider",new RelationInfo(Factory,typeof(Provider),typeof(ProviderDefaultVisitAccess),"PersonUid","ProviderUid"));
			// UserPRM also joins on PersonUid, so UserUid holds the person key of the user.
			result.Add("User",new RelationInfo(Factory,typeof(UserPRM),typeof(ProviderDefaultVisitAccess),"PersonUid","UserUid"));

		    return result;
		}

		/// <summary>
		/// Returns the initialization routine to generate new primary keys.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// New rows get a fresh Guid key on creation, so the key column never depends on the
			// database to generate a value.
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Populates DataTable with basic schema.
		/// </summary>
		/// <param name="table">Data table that will receive schema.</param>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			
			col = table.Columns.Add("ProviderDefaultVisitAccessUid", typeof(System.Guid));
			// Setting PrimaryKey below also makes the column unique.
			col.Unique = true;
				
			// ProviderUid keeps AllowDBNull at its default here; IsRequired is where it is marked
			// as required.
			col = table.Columns.Add("ProviderUid", typeof(System.Guid));
				
			col = table.Columns.Add("UserUid", typeof(System.Guid));
			// UserUid and UserGroupUid may both be null, since no rule here makes one of them
			// required. A row can name a user, a group, or both.
			col.AllowDBNull = true;
				
			col = table.Columns.Add("UserGroupUid", typeof(System.Guid));
			col.AllowDBNull = true;
				
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
				
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
				
			// This must be the column listed in pkcolumns.
			table.PrimaryKey = new DataColumn[] {
				table.Columns["ProviderDefaultVisitAccessUid"]
				};

		}

		/// <summary>
		/// Populates DataTable with relations.
		/// </summary>
		/// <param name="table">Data table that will receive relations.</param>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation drel;
			
			// Relations are added only when absent and when the parent table is already in the
			// DataSet, so several maps can share one DataSet and this method can run again without
			// a duplicate-name error. Without the Contains check, indexing a missing parent table
			// would throw.
			if ((table.DataSet.Relations["ListUserGroup*ProviderDefaultVisitAccess.UserGroupUid"] == null) 
				&& (table.DataSet.Tables.Contains("ListUserGroup")))
		    {
			    drel = table.DataSet.Relations.Add("ListUserGroup*ProviderDefaultVisitAccess.UserGroupUid",table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"],table.DataSet.Tables["ProviderDefaultVisitAccess"].Columns["UserGroupUid"]);
				// With Rule.None, changing or deleting a user group row leaves these access rows
				// untouched rather than cascading to them.
				drel.ChildKeyConstraint.UpdateRule = Rule.None;
				drel.ChildKeyConstraint.DeleteRule = Rule.None;
		    }
			
			if ((table.DataSet.Relations["Provider*ProviderDefaultVisitAccess.ProviderUid"] == null) 
				&& (table.DataSet.Tables.Contains("Provider")))
		    {
			    drel = table.DataSet.Relations.Add("Provider*ProviderDefaultVisitAccess.ProviderUid",table.DataSet.Tables["Provider"].Columns["PersonUid"],table.DataSet.Tables["ProviderDefaultVisitAccess"].Columns["ProviderUid"]);
				drel.ChildKeyConstraint.UpdateRule = Rule.None;
				drel.ChildKeyConstraint.DeleteRule = Rule.None;
		    }
			
			if ((table.DataSet.Relations["UserPRM*ProviderDefaultVisitAccess.UserUid"] == null) 
				&& (table.DataSet.Tables.Contains("UserPRM")))
		    {
			    drel = table.DataSet.Relations.Add("UserPRM*ProviderDefaultVisitAccess.UserUid",table.DataSet.Tables["UserPRM"].Columns["PersonUid"],table.DataSet.Tables["ProviderDefaultVisitAccess"].Columns["UserUid"]);
				drel.ChildKeyConstraint.UpdateRule = Rule.None;
				drel.ChildKeyConstraint.DeleteRule = Rule.None;
		    }
		}

		/// <summary>
		/// Indicates if object has a physical property.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// This is an exact, case-sensitive match against the table column list; a name that
			// differs only in case returns false.
			foreach (string col in columns) if (col == propName) return true;
			return false;
		}

		/// <summary>
		/// Tells if character column is required.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// Only the key, the provider and the modified date are required. UserUid, UserGroupUid
			// and LastModifiedByUid may be empty.
			switch (propName)
			{
				case "ProviderDefaultVisitAccessUid" : return true;
				case "ProviderUid" : return true;
				case "LastModifiedDate" : return true;
			}
			return false;
		}

		/// <summary>
		/// Tells if object property is part of the data model.
		/// </summary>
		public override bool IsHidden(string propName)
		{
    		return false;
		}

		/// <summary>
		/// Tells if character column contains long data.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Gets maximum size for character data columns (-1 for unlimited).
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			// No column holds character data, so no size limit applies to any property.
			return -1;
		}

		/// <summary>
		/// Gets the scale for numeric data columns.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Gets the precision for numeric data columns.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Gets the date/time column behavior.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// LastModifiedDate is the only date column; every other name gives Undefined.
				case "LastModifiedDate" : return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Gets the object property type name.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ProviderDefaultVisitAccessUid" : return "UNIQUEIDENTIFIER";
				case "ProviderUid" : return "UNIQUEIDENTIFIER";
				case "UserUid" : return "UNIQUEIDENTIFIER";
				case "UserGroupUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				// Unknown names throw here, whereas GetPropertyType passes them to the base class.
				// Callers must use only the six mapped names.
				default: throw new ApplicationException("Unable to find property "+propName);
			}
		}

		/// <summary>
		/// Gets the object property type.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ProviderDefaultVisitAccessUid" : return typeof(System.Guid);
				case "ProviderUid" : return typeof(System.Guid);
				case "UserUid" : return typeof(System.Guid);
				case "UserGroupUid" : return typeof(System.Guid);
				case "LastModifiedDate" : return typeof(System.DateTime);
				case "LastModifiedByUid" : return typeof(System.Guid);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns the associated object property rule descriptor.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// These must match the relations built in GetRelationInfos; any other property,
			// including LastModifiedByUid, has no relation and returns null.
			if (propName == "UserGroupUid") return new RelationInfo(Factory,typeof(ListUserGroup),typeof(ProviderDefaultVisitAccess),"UserGroupUid","UserGroupUid");
			if (propName == "ProviderUid") return new RelationInfo(Factory,typeof(Provider),typeof(ProviderDefaultVisitAccess),"PersonUid","ProviderUid");
			if (propName == "UserUid") return new RelationInfo(Factory,typeof(UserPRM),typeof(ProviderDefaultVisitAccess),"PersonUid","UserUid");
			return null;
		}

		/// <summary>
		/// Gets the XML root name for a property; no property of this map has one.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				// No property has an XML root name, so every call throws, even for a mapped
				// property.
				default: throw new ApplicationException("Unable to find property "+propName);
			}
		}

	}
}
