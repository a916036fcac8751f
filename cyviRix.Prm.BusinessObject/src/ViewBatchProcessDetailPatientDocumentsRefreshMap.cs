using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This class provides GenericEntityMap for "ViewBatchProcessDetailPatientDocumentsRefresh" 
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewBatchProcessDetailPatientDocumentsRefreshMap : EntityMap
	{
		/// <summary>
		/// This view carries the status columns of the detail view without patient, visit or
		/// template data, and uses the same key so rows of the two views line up.
		/// </summary>
		private static readonly string[] pkcolumns = { "BatchProcessDetailUid" };
		private static readonly string[] columns = { "BatchProcessDetailUid", "BatchProcessUid", "HasError", "Generated", "Error", "IsSelectable", "IsCompleted", "DocumentStatus" };
		private static readonly string[] attributes = { "BatchProcessDetailUid", "BatchProcessUid", "HasError", "Generated", "Error", "IsSelectable", "IsCompleted", "DocumentStatus" };
		private static readonly string[] relations = { };
		private static readonly string[] uniqueindexes = { };
		private static readonly string[] largeProperties = { };
		
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// A null source yields an empty list.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewBatchProcessDetailPatientDocumentsRefresh> ebo = new EntityObjectList<ViewBatchProcessDetailPatientDocumentsRefresh>();

			if (list != null)
			    ebo.AddRange(list);

			return ebo;
		}
		
		public override Type ObjectType => typeof(ViewBatchProcessDetailPatientDocumentsRefresh);

		public override Type ObjectTypeList => typeof(EntityObjectList<ViewBatchProcessDetailPatientDocumentsRefresh>);
		
		public override string TableName => "ViewBatchProcessDetailPatientDocumentsRefresh";
		

		public override string[] PrimaryKeyColumns => pkcolumns;

		public override string[] Columns => columns;
		
		public override string[] Attributes => attributes;

		public override string[] Relations => relations;

		public override string[] LargeProperties => largeProperties;

		private static readonly IDictionary<object, System.Type> classMaps = null;

		public override IDictionary<object, Type> ClassMaps => classMaps;

		public override bool IsView => true;
		public override bool IsUDFView => false;

	    /// <summary>
	    /// This class has Custom Update Command. 
	    /// This means that the update for objects of this class is not bound to regular update behaviour. 
	    /// The objects will therefore not be saved regulary. To save changes to objects of this class, 
	    /// write a custom command that handles them.    
	    /// </summary>
        public override bool CustomUpdateCommand => false;
	    /// <summary>
	    /// This class has Custom Insert Command. 
	    /// This means that the insert for objects of this class is not bound to regular insert behaviour. 
	    /// To insert a new object of this class, write a custom command that handles them.    
	    /// </summary>
        public override bool CustomInsertCommand => false;
	    /// <summary>
	    /// This class has Custom Delete Command. 
	    /// This means that the delete for objects of this class is not bound to regular delete behaviour. 
	    /// The objects will therefore not be deleted regulary, when deleting from UI. To delete objects of 
	    /// this class, write a custom command that handles them.    
	    /// </summary>
        public override bool CustomDeleteCommand => false;
	    public override string DatabaseSuffix => @"";
	    public override string ClassMapColumn => null;
	    public override string[] UniqueIndexes => uniqueindexes;

	    /// <summary>
	    /// No unique indexes exist, so this returns null for every name.
	    /// </summary>
	    public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
		}
		
		public override StringDictionary ExtendedProperties => extendedProperties;
		
		protected override IDictionary GetRelationInfos()
	    {
            IDictionary aRelations = new Hashtable(0);
            
            return aRelations;
        }

        /// <summary>
        /// New keys would be fresh Guids, matching the UNIQUEIDENTIFIER key type.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

	    /// <summary>
	    /// This view has no nullable Guid column; only Error, IsSelectable, IsCompleted and
	    /// DocumentStatus accept DBNull.
	    /// </summary>
	    protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col = table.Columns.Add("BatchProcessDetailUid", typeof(Guid));
            col.Unique = true;
            col = table.Columns.Add("BatchProcessUid", typeof(Guid));
            col = table.Columns.Add("HasError", typeof(int));
            col = table.Columns.Add("Generated", typeof(int));
            col = table.Columns.Add("Error", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("IsSelectable", typeof(bool));
            col.AllowDBNull = true;
            col = table.Columns.Add("IsCompleted", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("DocumentStatus", typeof(string));
            col.AllowDBNull = true;

            table.PrimaryKey = new [] { table.Columns["BatchProcessDetailUid"] };
        }
		
	    public override bool HasColumn(string propName)
        {
			foreach(string s in columns)
				if (s == propName)
					return true;
				
			return false;
		}
		
		/// <summary>
		/// These match the columns left non-nullable in WriteBasicSchema and the columns that
		/// IsComplete checks in the base class.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "BatchProcessDetailUid": return true;
				case "BatchProcessUid": return true;
				case "HasError": return true;
				case "Generated": return true;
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
		/// Error is TEXT with no limit and so returns -1; IsCompleted and DocumentStatus keep the
		/// same limits as in the detail view.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "IsCompleted": return 10;
				case "DocumentStatus": return 100;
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
				case "HasError": return 10;
				case "Generated": return 10;
				default: return -1;
			}
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unknown names throw here but fall back to the base class in GetPropertyType.
		/// </summary>
		public override String GetPropertyTypeName(String propName)
		{
			switch (propName)
			{
				case "BatchProcessDetailUid": return "UNIQUEIDENTIFIER";
				case "BatchProcessUid": return "UNIQUEIDENTIFIER";
				case "HasError": return "INTEGER";
				case "Generated": return "INTEGER";
				case "Error": return "TEXT";
				case "IsSelectable": return "BIT";
				case "IsCompleted": return "VARCHAR";
				case "DocumentStatus": return "VARCHAR";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(String propName)
		{
			switch (propName)
			{
				case "BatchProcessDetailUid": return typeof(Guid);
				case "BatchProcessUid": return typeof(Guid);
				case "HasError": return typeof(Int32);
				case "Generated": return typeof(Int32);
				case "Error": return typeof(string);
				case "IsSelectable": return typeof(bool);
				case "IsCompleted": return typeof(string);
				case "DocumentStatus": return typeof(string);
				default: return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default: return null;
			}
		}
		
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				// No property has an XML root name, so every call throws.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
	
		public ViewBatchProcessDetailPatientDocumentsRefreshMap()
		{
		}
    }
}
