using System;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
	using System.Diagnostics.CodeAnalysis;
	
	/// <summary>
	/// FindScheduledReportFactory Class
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class FindScheduledReportFactory : Neo.Framework.ObjectFactoryView<FindScheduledReport>
	{
		/// <summary>
		/// FindScheduledReportFactory Constructor Method.
		/// </summary>
		/// <param name="context"></param>
		public FindScheduledReportFactory(Neo.Core.ObjectContext context) : base(context) 
		{}


		
		/// <summary>
		/// ReplaceObject Method.
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns></returns>
		public FindScheduledReport ReplaceObject(System.Guid arg0) 
		{
			// Reloads the row for this key from the database, replacing the cached copy, where
			// FindObject can return what the context already holds.
			return base.ReloadObject(new object[] {arg0});
		}
		
		/// <summary>
		/// FindObject Method.
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns></returns>
		public FindScheduledReport FindObject(System.Guid arg0) 
		{
			// The key array holds only the JobScheduleUid, matching the single entry in pkcolumns
			// on the map.
			return base.FindObject(new object[] {arg0});
		}

		/// <summary>
		/// Find Method.
		/// </summary>
		/// <param name="q"></param>
		/// <returns></returns>
		public new Neo.Core.IEntityObjectList<FindScheduledReport> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Find Method.
		/// </summary>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		public new Neo.Core.IEntityObjectList<FindScheduledReport> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format fills the format placeholders from parameters, so the parameter
			// count and order must match the format string.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// FetchEntityList Method.
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		/// <returns></returns>
		public Neo.Core.IEntityObjectList<FindScheduledReport> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure result is cast to the typed list, so the procedure must return
			// rows shaped like this view.
			return (Neo.Core.IEntityObjectList<FindScheduledReport>)base.FindStoredProcedure(sSPName, args);
		}
	
		
		/// <summary>
		/// FindAllObjects Method.
		/// </summary>
		/// <returns></returns>
		public new Neo.Core.IEntityObjectList<FindScheduledReport> FindAllObjects() 
		{
			return (Neo.Core.IEntityObjectList<FindScheduledReport>)base.FindAllObjects();
		}
	
		/// <summary>
		/// ReplaceEntityList Method.
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		/// <returns></returns>
		public Neo.Core.IEntityObjectList<FindScheduledReport> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory base, so the rows it returns
			// replace the ones already cached in the context.
			return (Neo.Core.IEntityObjectList<FindScheduledReport>)Context.ReplaceEntityList(sSPName, args);
		}
	
    }


	
	/// <summary>
	///FindScheduledReportMap Class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class FindScheduledReportMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// Create Entity List Object.
		/// </summary>
		/// <returns></returns>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
		{
			// A null input gives an empty list rather than null, so callers can always enumerate
			// the result.
			Neo.Framework.EntityObjectList<FindScheduledReport> l = new Neo.Framework.EntityObjectList<FindScheduledReport>();
			if (list != null) l.AddRange(list);
			return l;
		}
	
		/// <summary>
		/// Gets Object Type.
		/// </summary>
		public override Type ObjectType
		{
			get { 
				return typeof(FindScheduledReport);
			} 
		}
		/// <summary>
		/// Gets Object Type List.
		/// </summary>
		public override Type ObjectTypeList   { 
			get { 
				return typeof(Neo.Framework.EntityObjectList<FindScheduledReport>);
			} 
		}
		/// <summary>
		/// Gets Table Name.
		/// </summary>
		public override string TableName
		{
			get { 
				// The view name doubles as the lock key in entity code and as the source name in
				// queries, so renaming it must match the database object.
				return "FindScheduledReport";
			} 
		}
		/// <summary>
		/// Gets PrimaryKeyColumns Names.
		/// </summary>
		public override string[] PrimaryKeyColumns 
		{
			get { 
				return  pkcolumns;
			} 
		}
		/// <summary>
		/// Gets Columns Names.
		/// </summary>
		public override string[] Columns 
		{
			get { 
				return columns;
			} 
		}
		/// <summary>
		/// Gets Attributes Names.
		/// </summary>
		public override string[] Attributes 
		{
			get { 
				return  attributes;
			} 
		}	
						
		/// <summary>
		/// Gets Relations Names.
		/// </summary>
		public override string[] Relations
		{
			get { 
				return relations;
			} 
		}
		/// <summary>
		/// Gets LargeProperties Names.
		/// </summary>
		public override string[] LargeProperties
		{
			get { 
				return largeProperties;
			} 
		}
		
		/// <summary>
		/// Gets the Class Maps.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
            // classMaps is always null here because ClassMapColumn is null and no subtype split is
            // used.
            get { return classMaps; }
		}
		
		/// <summary>
		/// Gets true if target map type is a view.
		/// </summary>
		public override bool IsView => true;
		
        /// <summary>
        /// Gets true if target map type is a view with UDF.
        /// </summary>
		public override bool IsUDFView => false;
		
		/// <summary>
		/// Gets true if this target map type has specified a custom update command.
		/// </summary>
		public override bool CustomUpdateCommand => false;
		
		/// <summary>
		/// Gets true if this target map type has specified a custom insert command.
		/// </summary>
		public override bool CustomInsertCommand => false;
		
		/// <summary>
		/// Gets true if this target map type has specified a custom delete command.
		/// </summary>
		public override bool CustomDeleteCommand => false;

		/// <summary>
		/// Get an explicit database name suffix for target db map type.
		/// </summary>
		public override string DatabaseSuffix => "";

		/// <summary>
		/// Get the column that qualifies objects for inclusion in class maps
		/// </summary>
		public override string ClassMapColumn => null;

		/// <summary>
		/// Gets UniqueIndex Names.
		/// </summary>
		public override string[] UniqueIndexes 
		{
			get { 
				return uniqueindexes;
			} 
		}

		/// <summary>
		/// Gets unique index columns given a unique index name.
		/// </summary>
		/// <returns></returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// No unique indexes are declared, so no index name has columns to return.
			return null;
		}

		/// <summary>
		/// Gets ExtendedProperties.
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		
		/// <summary>
		/// Gets Relation Info Collection.
		/// </summary>
		/// <returns></returns>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// An empty table because this view declares no relations; capacity 0 avoids allocating
			// buckets.
			System.Collections.IDictionary relations = new System.Collections.Hashtable(0);
			return relations;
		}

		/// <summary>
		/// Get a Primary Key Initializer for Inserting new objects.
		/// </summary>
		/// <returns></returns>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// New keys would be fresh Guids, but IsView is true, so rows are normally read rather
			// than inserted.
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Basic Schema Override.
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
            // Unique on the key column lets the in-memory table reject two rows with the same
            // JobScheduleUid.
            System.Data.DataColumn column = table.Columns.Add("JobScheduleUid", typeof(System.Guid));
			column.Unique = true;
			column.AllowDBNull = true;
			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column.AllowDBNull = true;
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("MethodParamsReportUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("MethodParamsReportName", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("MethodParamsUiFilterUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("MethodParamsUiFilterName", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("MethodParamsOutputFormType", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			column.AllowDBNull = true;
			// Setting the primary key makes the column non-nullable, so AllowDBNull is set back to
			// true right after; keep this order.
			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["JobScheduleUid"] };
			table.Columns["JobScheduleUid"].AllowDBNull = true;
		}
	
		/// <summary>
		/// Checks whether Column supported or not.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool HasColumn(string propName)
		{
			
			// Exact, case-sensitive match against the column list; relation or unknown names
			// return false.
			foreach(string col in columns)
			{
				if (col == propName)
					return true;
			}
			return false;
		}
		/// <summary>
		/// Returns a flag specifying if named column is required.  If property is not a column, returns false.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsRequired(string propName)
		{
			
			return false;
		}

		/// <summary>
		/// Returns a flag specifying if named column is hidden.  If property is not a column, returns false.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsHidden(string propName)
		{
			
			return false;
		}

		/// <summary>
		/// Returns a flag specifying if named column is a large property.  If property is not a column, returns false.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsLargeProperty(string propName)
		{
			
			return false;
		}

		/// <summary>
		/// Returns the defined max size of the named column.  The value is -1 if there is no max size, or if the property name is not a column.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyMaxSize(string propName)
		{
			
			// Lengths apply to string columns only; other columns and unknown names return -1.
			switch (propName)
			{
				
				case "ExternalID":
					return 25;
				case "Name":
					return 255;
				case "Notes":
					// Int32.MaxValue marks Notes as unbounded long text rather than a real limit.
					return 2147483647;
				case "MethodParamsReportName":
					return 100;
				case "MethodParamsUiFilterName":
					return 50;
				case "MethodParamsOutputFormType":
					return 50;
				default:
					return -1;
			}
		}
		/// <summary>
		/// Returns the defined data scale of the named column.  The value is -1 if this is not a column defined as a decimal type, or if the column is not found. 	
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyScale(string propName)
		{
			
			return -1;
		}

		/// <summary>
		/// Returns the defined data precision of the named column.  The value is -1 if this is not a column defined as a decimal type, or if the column is not found. 	
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyPrecision(string propName)
		{
			
			return -1;
		}

		/// <summary>
		/// Returns the Date Time Behavior constant specifying how a date time value is stored in the database.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			
			return Neo.Core.DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns named properties type in adonet terms.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override string GetPropertyTypeName(string propName)
		{
			
			switch (propName)
			{
				
				// Every name in columns must have a case here, since an unknown name throws
				// instead of returning a default.
				case "JobScheduleUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Notes":
					return "LONGVARCHAR";
				case "MethodParamsReportUid":
					return "UNIQUEIDENTIFIER";
				case "MethodParamsReportName":
					return "VARCHAR";
				case "MethodParamsUiFilterUid":
					return "UNIQUEIDENTIFIER";
				case "MethodParamsUiFilterName":
					return "VARCHAR";
				case "MethodParamsOutputFormType":
					return "VARCHAR";
				// Stored as TINYINT but exposed as Int16 in GetPropertyType, so values read back
				// stay in the 0 to 255 range.
				case "UserDefined":
					return "TINYINT";
				default :
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	
		/// <summary>
		/// Returns a named properties value type in c# terms.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override Type GetPropertyType(string propName)
		{
			
			switch (propName)
			{
				
                case "JobScheduleUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "Name":
					return typeof(System.String);
				case "Inactive":
					return typeof(System.Boolean);
				case "Notes":
					return typeof(System.String);
				case "MethodParamsReportUid":
					return typeof(System.Guid);
				case "MethodParamsReportName":
					return typeof(System.String);
				case "MethodParamsUiFilterUid":
					return typeof(System.Guid);
				case "MethodParamsUiFilterName":
					return typeof(System.String);
				case "MethodParamsOutputFormType":
					return typeof(System.String);
				case "UserDefined":
					return typeof(System.Int16);
				default :
                    // Unknown names fall through to the base map instead of throwing, unlike
                    // GetPropertyTypeName.
                    return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns additional property qualification information if the property is a relation and requires it.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;			
		}

		/// <summary>
		/// Returns the root element name for serializing a target collection.
		/// </summary>
		/// <returns></returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			// The view has no collection properties, so every name is treated as unknown.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

        readonly static private string[] pkcolumns = new string[]
		{"JobScheduleUid"};
		
		/// <summary>
		/// Order and spelling must match WriteBasicSchema and the switch cases, since lookups
		/// compare strings exactly.
		/// </summary>
		readonly static private string[] columns = new string[]
		{"JobScheduleUid", "ExternalID", "Name", "Inactive", "Notes", "MethodParamsReportUid", "MethodParamsReportName", "MethodParamsUiFilterUid", "MethodParamsUiFilterName", "MethodParamsOutputFormType", "UserDefined"};
		
		readonly static private string[] attributes = new string[]
		{"JobScheduleUid", "ExternalID", "Name", "Inactive", "Notes", "MethodParamsReportUid", "MethodParamsReportName", "MethodParamsUiFilterUid", "MethodParamsUiFilterName", "MethodParamsOutputFormType", "UserDefined"};
		
		readonly static private string[] relations = new string[] {};
		
		readonly static private string[] uniqueindexes = new string[] {};
		
		readonly static private string[] largeProperties = new string[] {};
		
		readonly static private System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
					
		readonly static private IDictionary<object, Type> classMaps = null;
	}
}
