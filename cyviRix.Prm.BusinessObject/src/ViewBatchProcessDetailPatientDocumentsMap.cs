/*
 * Describes a database view to the Neo entity framework. The view pairs batch process detail rows
 * with patient, visit and document data. The framework asks these overrides about a column by its
 * name: its SQL type name, its CLR type, its size, its precision and whether it is required.
 * WriteBasicSchema builds a DataTable from the same names. The name arrays, the switch statements
 * and WriteBasicSchema must list the same columns. A name that one of them lacks gets that
 * method's default, which is -1, false or null, or else an exception.
 */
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
	/// This class provides GenericEntityMap for "ViewBatchProcessDetailPatientDocuments" 
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewBatchProcessDetailPatientDocumentsMap : EntityMap
	{
		/// <summary>
		/// This is a single-column key. WriteBasicSchema keeps it in step by marking the same
		/// column Unique and making it the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = { "BatchProcessDetailUid" };
		/// <summary>
		/// This array and attributes hold the same 17 names in the same order. HasColumn searches
		/// only this array, so a column added here and not to attributes would still report as
		/// present.
		/// </summary>
		private static readonly string[] columns = { "BatchProcessDetailUid", "BatchProcessUid", "HasError", "Generated", "Error", "PatientUid", "PatientName", "LastName", "FirstName", "VisitUid", "VisitDate", "IsSelectable", "AttachmentUid", "IsCompleted", "FormattingModelName", "FormattingModelUid", "DocumentStatus" };
		private static readonly string[] attributes = { "BatchProcessDetailUid", "BatchProcessUid", "HasError", "Generated", "Error", "PatientUid", "PatientName", "LastName", "FirstName", "VisitUid", "VisitDate", "IsSelectable", "AttachmentUid", "IsCompleted", "FormattingModelName", "FormattingModelUid", "DocumentStatus" };
		/// <summary>
		/// Relations, GetRelationInfos and GetPropertyRelationInfo all report none, so the
		/// framework builds no navigation from this view.
		/// </summary>
		private static readonly string[] relations = { };
		private static readonly string[] uniqueindexes = { };
		private static readonly string[] largeProperties = { };
		
		/// <summary>
		/// This field is static, so every instance of this map returns the same dictionary. An
		/// entry added through ExtendedProperties is seen by all of them.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Wraps the given entities in a list typed for this view. A null argument yields an empty
		/// list instead of an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewBatchProcessDetailPatientDocuments> ebo = new EntityObjectList<ViewBatchProcessDetailPatientDocuments>();

			if (list != null)
			    ebo.AddRange(list);

			return ebo;
		}
		
		public override Type ObjectType => typeof(ViewBatchProcessDetailPatientDocuments);

		public override Type ObjectTypeList => typeof(EntityObjectList<ViewBatchProcessDetailPatientDocuments>);
		
		public override string TableName => "ViewBatchProcessDetailPatientDocuments";
		

		public override string[] PrimaryKeyColumns => pkcolumns;

		public override string[] Columns => columns;
		
		public override string[] Attributes => attributes;

		public override string[] Relations => relations;

		public override string[] LargeProperties => largeProperties;

		/// <summary>
		/// The map declares no subclass mapping: this field stays null, and ClassMapColumn also
		/// returns null.
		/// </summary>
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
	    /// Returns null for any index name. This matches the empty uniqueindexes array.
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
        /// Each call returns a new initializer object; no instance is cached or shared between
        /// calls.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

	    /// <summary>
	    /// Columns are added in the same order as the columns array. The columns given AllowDBNull
	    /// = true are exactly those that IsRequired reports as optional. The five left without it
	    /// are the required ones: BatchProcessDetailUid, BatchProcessUid, HasError, Generated and
	    /// PatientUid.
	    /// </summary>
	    protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col = table.Columns.Add("BatchProcessDetailUid", typeof(Guid));
            // Unique on the key column makes the DataTable reject a second row with the same
            // BatchProcessDetailUid.
            col.Unique = true;
            col = table.Columns.Add("BatchProcessUid", typeof(Guid));
            col = table.Columns.Add("HasError", typeof(int));
            col = table.Columns.Add("Generated", typeof(int));
            col = table.Columns.Add("Error", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("PatientUid", typeof(Guid));
            col = table.Columns.Add("PatientName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("FirstName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("VisitUid", typeof(Guid));
            col.AllowDBNull = true;
            // The DataTable stores a DateTime here, while GetPropertyType reports NeoDate and
            // GetPropertyTypeName reports DATE for the same property.
            col = table.Columns.Add("VisitDate", typeof(DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("IsSelectable", typeof(bool));
            col.AllowDBNull = true;
            // AttachmentUid and FormattingModelUid are strings here, sized as VARCHAR 100, unlike
            // the Guid-typed Uid columns.
            col = table.Columns.Add("AttachmentUid", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("IsCompleted", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("FormattingModelName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("FormattingModelUid", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("DocumentStatus", typeof(string));
            col.AllowDBNull = true;

            // The primary key is set last because it refers to a column that must already have
            // been added.
            table.PrimaryKey = new [] { table.Columns["BatchProcessDetailUid"] };
        }
		
	    /// <summary>
	    /// A linear scan with case-sensitive ordinal comparison. For example, "PatientUid" returns
	    /// true but "patientuid" returns false.
	    /// </summary>
	    public override bool HasColumn(string propName)
        {
			foreach(string s in columns)
				if (s == propName)
					return true;
				
			return false;
		}
		
		/// <summary>
		/// Returns true only for the five columns that WriteBasicSchema leaves non-nullable. Every
		/// other name returns false, including names the view does not have.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "BatchProcessDetailUid": return true;
				case "BatchProcessUid": return true;
				case "HasError": return true;
				case "Generated": return true;
				case "PatientUid": return true;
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
		/// Sizes are given only for the VARCHAR columns. Error, which is TEXT, and every non-string
		/// column get -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "PatientName": return 225;
				case "LastName": return 100;
				case "FirstName": return 100;
				case "AttachmentUid": return 100;
				case "IsCompleted": return 10;
				case "FormattingModelName": return 256;
				case "FormattingModelUid": return 100;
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

		/// <summary>
		/// Only the two INTEGER columns have a precision, which is 10. All other names get -1.
		/// </summary>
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
		/// Unlike GetPropertyType, which hands unknown names to the base class, this method throws
		/// ApplicationException for any name it does not list.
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
				case "PatientUid": return "UNIQUEIDENTIFIER";
				case "PatientName": return "VARCHAR";
				case "LastName": return "VARCHAR";
				case "FirstName": return "VARCHAR";
				case "VisitUid": return "UNIQUEIDENTIFIER";
				case "VisitDate": return "DATE";
				case "IsSelectable": return "BIT";
				case "AttachmentUid": return "VARCHAR";
				case "IsCompleted": return "VARCHAR";
				case "FormattingModelName": return "VARCHAR";
				case "FormattingModelUid": return "VARCHAR";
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
				case "PatientUid": return typeof(Guid);
				case "PatientName": return typeof(string);
				case "LastName": return typeof(string);
				case "FirstName": return typeof(string);
				case "VisitUid": return typeof(Guid);
				// The property type is NeoDate even though the DataTable column holds DateTime.
				case "VisitDate": return typeof(NeoDate);
				case "IsSelectable": return typeof(bool);
				case "AttachmentUid": return typeof(string);
				case "IsCompleted": return typeof(string);
				case "FormattingModelName": return typeof(string);
				case "FormattingModelUid": return typeof(string);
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
		
		/// <summary>
		/// There are no cases here, so every property name, valid or not, throws
		/// ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
	
		public ViewBatchProcessDetailPatientDocumentsMap()
		{
		}
    }
}
