namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// Factory for the ViewCppLists view; every lookup goes through the ObjectContext passed to the
	/// constructor, so results share that context's cache.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ViewCppListsFactory : ObjectFactoryView<ViewCppLists>
	{
		public ViewCppListsFactory(ObjectContext context)
			: base(context)
		{
		}

		#region FindObject Methods

		/// <summary>
		/// Finds and returns an ViewCppLists object by its primary key. If the object is loaded
		/// as part of the same ObjectContext, the previously loaded EntityObject will be returned.
		/// FindObject always queries the database to see if the requested object has been deleted
		/// or that its primary key has been changed.
		/// </summary>
		/// <param name="arg0">
		/// </param>
		/// <example>
		/// <para>The following example shows the usage of FindObject</para>
		/// <code language="C#">
		/// ViewCppLists obj = (ViewCppLists)objectFactory.FindObject(arg0);
		/// </code>
		/// <code language="VB.NET">
		/// Dim obj As ViewCppLists = CType(objectFactory.FindObject(arg0), ViewCppLists)
		/// </code>
		/// </example>
		public ViewCppLists ReplaceObject(System.Guid arg0)
		{
			// Named ReplaceObject but calls ReloadObject; the key array holds one element because
			// the view's primary key is the single PK column.
			return ReloadObject(new object[] {  arg0});
		}

		/// <summary>
		/// Finds and returns an ViewCppLists object by its primary key. If the object is loaded
		/// as part of the same ObjectContext, the previously loaded EntityObject will be returned.
		/// </summary>
		/// <param name="arg0">
		/// </param>
		/// <example>
		/// <para>The following example shows the usage of FindObject</para>
		/// <code language="C#">
		/// ViewCppLists obj = (ViewCppLists)objectFactory.FindObject(arg0);
		/// </code>
		/// <code language="VB.NET">
		/// Dim obj As ViewCppLists = CType(objectFactory.FindObject(arg0), ViewCppLists)
		/// </code>
		/// </example>
		public ViewCppLists FindObject(System.Guid arg0)
		{
			// The one-element array must match PrimaryKeyColumns in order and count; a composite
			// key would need every column here.
			return (ViewCppLists)base.FindObject(new object[] { arg0 });
		}
		#endregion

		#region Find Methods
		/// <summary>
		/// Returns all objects matching the qualifier of type ViewCppLists
		/// </summary>
		/// <param name="q">
		/// Expression for qualifier 
		/// </param>
		public IEntityObjectList<ViewCppLists> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Returns all objects matching the qualifier of type ViewCppLists
		/// </summary>
		/// <param name="qualifierFormat">
		/// Format string for qualifier 
		/// </param>
		public IEntityObjectList<ViewCppLists> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are combined into a Qualifier before querying, so
			// values travel as parameters rather than being spliced into the text.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		#endregion

		#region Find StoredProcedures
		/// <summary>
		/// Finds/Updates all entities matching the stored procedure/server function and returns the entities
		/// If a row returned does not exist, a new entity will be created. If a row returned does is identical to 
		/// an existing entity, the entity will be replaced with the data returned. If an existing entity has been
		/// modified, the existing entity will be untouched, and a concurrency conflict will result.
		/// </summary>
		/// <param name="sSPName">
		/// Name of the stored procedure/server function.
		/// </param>
		/// <param name="args">
		/// Arguments in the stored procedure/server function.
		/// </param>
		public IEntityObjectList<ViewCppLists> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the base call returns a list typed for ViewCppLists; a stored
			// procedure returning other columns still lands in this view's schema.
			return (IEntityObjectList<ViewCppLists>)base.FindStoredProcedure(sSPName, args);
		}

		#endregion

		#region Find All Objects
		/// <summary>
		/// Returns all objects of type ViewCppLists
		/// </summary>
		public IEntityObjectList<ViewCppLists> FindAllObjects()
		{
			return (IEntityObjectList<ViewCppLists>)base.FindAllObjects();
		}

		#endregion

		#region ReplaceEntityList Methods
		/// <summary>
		/// Replaces all entities matching the stored procedure/server function with the most up to date copy from the database. Any local changes not committed
		/// will be left intact. If the object is deleted from the database, it will be deleted from the cache too. 
		/// </summary>
		/// <param name="sSPName">
		/// Name of the stored procedure/server function.
		/// </param>
		/// <param name="args">
		/// Arguments in the stored procedure/server function.
		/// </param>
		public IEntityObjectList<ViewCppLists> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes straight to the context rather than the factory base, so uncommitted local
			// changes survive and rows gone from the database leave the cache.
			return (IEntityObjectList<ViewCppLists>)(base.Context.ReplaceEntityList(sSPName, args));
		}

		#endregion

	}

	#region ViewCppListsMap
	/// <summary>
	/// Schema description of the ViewCppLists view; the column arrays, type names, sizes and
	/// required flags below must all agree, because each method answers by property name on its
	/// own.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ViewCppListsMap : EntityMap
	{
		#region Public Methods
		/// <summary>
		/// A null source yields an empty list, never null, so callers can enumerate the result
		/// without checking.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewCppLists> eols = new EntityObjectList<ViewCppLists>();
			if (list != null)
				eols.AddRange(list);

			return eols;
		}
		#endregion

		#region Inherited Properties
		public override System.Type ObjectType
		{
			get { return typeof(ViewCppLists); }
		}

		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewCppLists>); }
		}
		
		public override string TableName
		{
			get { return "ViewCppLists"; }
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

		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Marked as a view with no custom insert, update or delete commands.
		/// </summary>
		public override bool IsView
		{
			get { return true; }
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

		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// No unique indexes are declared, so there are no columns to report for any index
			// name.
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Empty table: this view declares no relations, matching the empty relations array.
			System.Collections.IDictionary dictRelInfo = new System.Collections.Hashtable(0);

			return dictRelInfo;
		}
		#endregion

		#region Inherited Methods

		public override IPkInitializer GetPkInitializer()
		{
			// New rows get a fresh Guid key from this initializer.
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Builds the in-memory DataTable; columns not set nullable here keep the DataColumn
		/// default, which still allows DBNull until PrimaryKey is set.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn colPK = table.Columns.Add("PK", typeof(System.Guid));
			// PK is unique, yet it is explicitly allowed to be null both before and after it
			// becomes the primary key.
			colPK.Unique = true;
			colPK.AllowDBNull = true;
			DataColumn colCppUid = table.Columns.Add("CppUid", typeof(System.Guid));
			DataColumn colExternalID = table.Columns.Add("ExternalID", typeof(string));
			colExternalID.AllowDBNull = true;
			DataColumn colName = table.Columns.Add("Name", typeof(string));
			DataColumn colPETemplateUid = table.Columns.Add("PETemplateUid", typeof(System.Guid));
			colPETemplateUid.AllowDBNull = true;
			DataColumn colSpecialtyUid = table.Columns.Add("SpecialtyUid", typeof(System.Guid));
			colSpecialtyUid.AllowDBNull = true;
			DataColumn colSpecialtyName = table.Columns.Add("SpecialtyName", typeof(string));
			colSpecialtyName.AllowDBNull = true;
			DataColumn colUserDefined = table.Columns.Add("UserDefined", typeof(System.Int16));
			DataColumn colProviderUid = table.Columns.Add("ProviderUid", typeof(System.Guid));
			colProviderUid.AllowDBNull = true;
			DataColumn colProviderName = table.Columns.Add("ProviderName", typeof(string));
			colProviderName.AllowDBNull = true;
			DataColumn colClinicCenterUid = table.Columns.Add("ClinicCenterUid", typeof(System.Guid));
			colClinicCenterUid.AllowDBNull = true;
			DataColumn colClinicCenterName = table.Columns.Add("ClinicCenterName", typeof(string));
			colClinicCenterName.AllowDBNull = true;
			DataColumn colInactive = table.Columns.Add("Inactive", typeof(bool));
			DataColumn colType = table.Columns.Add("Type", typeof(System.Int16));
			colType.AllowDBNull = true;
			// Setting PrimaryKey makes the column non-nullable by DataTable rules, so the next
			// line has to turn AllowDBNull back on.
			table.PrimaryKey = new DataColumn[] { table.Columns["PK"] };
			table.Columns["PK"].AllowDBNull = true;
		}

		/// <summary>
		/// Linear scan with an exact, case-sensitive match; "pk" is not found even though "PK" is.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
			{
				if (col == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Exactly these four columns are required; every other name, including PK and unknown
		/// names, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "CppUid":
					return true;

				case "Name":
					return true;

				case "UserDefined":
					return true;

				case "Inactive":
					return true;

				default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			return false;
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
		/// Sizes apply only to the string columns; -1 means no limit is given, as for Guid, numeric
		/// and bit columns.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
					return 25;

				case "Name":
					return 255;

				case "SpecialtyName":
					return 50;

				case "ProviderName":
					return 250;

				case "ClinicCenterName":
					return 50;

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
		/// UserDefined has precision 3 against TINYINT storage while its CLR type is Int16, so
		/// values over 255 fit the property but not the column.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined":
					return 3;

				case "Type":
					return 5;

				default:
					return -1;
			}
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				default:
					return Neo.Core.DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws here instead of falling back to the base
		/// class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PK":
					return "UNIQUEIDENTIFIER";

				case "CppUid":
					return "UNIQUEIDENTIFIER";

				case "ExternalID":
					return "VARCHAR";

				case "Name":
					return "VARCHAR";

				case "PETemplateUid":
					return "UNIQUEIDENTIFIER";

				case "SpecialtyUid":
					return "UNIQUEIDENTIFIER";

				case "SpecialtyName":
					return "VARCHAR";

				case "UserDefined":
					return "TINYINT";

				case "ProviderUid":
					return "UNIQUEIDENTIFIER";

				case "ProviderName":
					return "VARCHAR";

				case "ClinicCenterUid":
					return "UNIQUEIDENTIFIER";

				case "ClinicCenterName":
					return "VARCHAR";

				case "Inactive":
					return "BIT";

				case "Type":
					return "SMALLINT";

				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Names not listed defer to the base map, so the answer for an unknown name depends on
		/// EntityMap.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PK":
					return typeof(System.Guid);

				case "CppUid":
					return typeof(System.Guid);

				case "ExternalID":
					return typeof(string);

				case "Name":
					return typeof(string);

				case "PETemplateUid":
					return typeof(System.Guid);

				case "SpecialtyUid":
					return typeof(System.Guid);

				case "SpecialtyName":
					return typeof(string);

				case "UserDefined":
					return typeof(System.Int16);

				case "ProviderUid":
					return typeof(System.Guid);

				case "ProviderName":
					return typeof(string);

				case "ClinicCenterUid":
					return typeof(System.Guid);

				case "ClinicCenterName":
					return typeof(string);

				case "Inactive":
					return typeof(bool);

				case "Type":
					return typeof(System.Int16);

				default:
					return base.GetPropertyType(propName);

			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// This view has no XML-mapped properties, so every name throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		#endregion
		private static readonly string[] pkcolumns = new string[] { "PK" };
		/// <summary>
		/// Columns and attributes list the same fourteen names in the same order as
		/// WriteBasicSchema adds them.
		/// </summary>
		private static readonly string[] columns = new string[] { "PK", "CppUid", "ExternalID", "Name", "PETemplateUid", "SpecialtyUid", "SpecialtyName", "UserDefined", "ProviderUid", "ProviderName", "ClinicCenterUid", "ClinicCenterName", "Inactive", "Type" };
		private static readonly string[] attributes = new string[] { "PK", "CppUid", "ExternalID", "Name", "PETemplateUid", "SpecialtyUid", "SpecialtyName", "UserDefined", "ProviderUid", "ProviderName", "ClinicCenterUid", "ClinicCenterName", "Inactive", "Type" };
		private static readonly string[] relations = new string[] {  };
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[] {  };
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
	}
	#endregion
}
