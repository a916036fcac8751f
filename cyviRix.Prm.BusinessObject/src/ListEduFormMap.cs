/*
 * Describes the ListEduForm table to the Neo framework. It lists the columns, primary key,
 * relations and per-property metadata that the entity layer uses to build DataTables and check
 * values. The Columns and Attributes arrays hold the same 17 names in the same order, and the same
 * eleven relation names appear in Relations and GetRelationInfos. WriteBasicSchema defines the
 * columns and the primary key of a DataTable. WriteRelations then links that table to other tables
 * already in the same DataSet. The per-property switch methods (type name, CLR type, size,
 * precision, relation info) are keyed by the same column-name strings, so a new column has to be
 * added to each of them.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region class ListEduFormMap
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListEduFormMap : EntityMap
	{
		#region CreateEntityList
		
		/// <summary>
		/// Wraps any sequence of entity objects in a typed ListEduForm list. A null sequence gives
		/// an empty list instead of null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListEduForm> objectList = new EntityObjectList<ListEduForm>();
			// The list is filled through the EntityObjectCollection<ListEduForm> AddRange method.
			if (list != null)
				((EntityObjectCollection<ListEduForm>)objectList).AddRange(list);
			return (IEntityObjectList)objectList;
		}
		#endregion
	
		#region ObjectType
		
		public override Type ObjectType
		{
			get { return typeof(ListEduForm); }
		}
		#endregion
		
		#region ObjectTypeList
		
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListEduForm>); }
		}
		#endregion
		
		#region TableName
		
		public override string TableName
		{
			// This string is also the table name looked up in WriteRelations, so both must be
			// changed together.
			get { return "ListEduForm"; }
		}
		#endregion
		
		#region PrimaryKeyColumns
		/// <summary>
		/// A single-column key on EduFormUid. WriteBasicSchema makes the same column the
		/// DataTable's primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{ "EduFormUid"};
		
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		#endregion
		
		#region Columns
		
		/// <summary>
		/// The order here matches the order of columns added in WriteBasicSchema. HasColumn
		/// searches this array.
		/// </summary>
		private static readonly string[] columns = new string[]
		{ 	"EduFormUid",
			"ExternalID",
			"Inactive",
			"Name",
			"Notes",
			"PQRIMeasureUid",
			"VendorID",
			"AttachmentUid",
			"XSLFileName",
			"PatientCommunications",
			"UserDefined",
			"LastModifiedDate",
			"LastModifiedByUid" ,
			"LicenseCode" ,
			"LanguageUid",
			"DocumentMetadata",
			"ProcedureUid"};
			
		public override string[] Columns { get { return columns; } }
		#endregion
		
		#region Attributes
	
		/// <summary>
		/// Same 17 names in the same order as the columns array.
		/// </summary>
		private static readonly string[] attributes = new string[]
		{
			"EduFormUid",
			"ExternalID",
			"Inactive",
			"Name",
			"Notes",
			"PQRIMeasureUid",
			"VendorID",
			"AttachmentUid",
			"XSLFileName",
			"PatientCommunications",
			"UserDefined",
			"LastModifiedDate",
			"LastModifiedByUid" ,
			"LicenseCode" ,
			"LanguageUid",
			"DocumentMetadata",
			"ProcedureUid"
		};		
		
    public override string[] Attributes { get { return attributes; } }
		#endregion
		
		#region Relations
		/// <summary>
		/// Four entries name parent tables that ListEduForm points to through its Uid columns. The
		/// other seven name child tables that carry EduFormUid. Each name is a key in
		/// GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[]{ "Attachment", "Language", "PQRIMeasure", "Procedure", "CppEduFormEduForm", "MedicationSIGEduForm", "ProviderEduFormEduForm", "RelCaseTypePhaseEduFormEduForm", "RelEduFormAssociationEduForm", "ScheduledEduFormEduForm", "VisitEduFormEduForm"};
		
		public override string[] Relations
		{
			get { return relations; }
		}
		#endregion
						
		#region UniqueIndexes
		/// <summary>
		/// Empty, so UniqueIndexes lists no indexes.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]{};
		#endregion
    
    #region UniqueIndexes
    public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		#endregion
    
    #region GetUniqueIndexColumns(string uniqueIndex)
    /// <summary>
    /// Returns null for every name, which matches the empty UniqueIndexes list.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		#endregion
    		
		#region LargeProperties
		private static readonly string[] largeProperties = new string[]{};
		
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}
		#endregion
		
		#region ExtendedProperties
		
		/// <summary>
		/// One shared static dictionary is returned on every call. CanTranslate is stored as the
		/// string "false", not as a bool.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary()
		{
			{ "CanTranslate", "false" }
		};
		
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		#endregion
		
		#region GetRelationInfos
		
		/// <summary>
		/// Builds the RelationInfo for each of the eleven relation names. Entries whose first type
		/// is ListEduForm describe child tables keyed by EduFormUid and carry two Rule values. The
		/// four parent entries have ListEduForm as the second type and no rules.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// The initial capacity of 11 equals the number of entries added below.
			System.Collections.IDictionary infos = new Hashtable(11);
			infos.Add("Attachment", new RelationInfo(this.Factory, typeof(Attachment), typeof(ListEduForm), "AttachmentUid", "AttachmentUid"));
			infos.Add("Language", new RelationInfo(this.Factory, typeof(ListLanguage), typeof(ListEduForm), "LanguageUid", "LanguageUid"));
			infos.Add("PQRIMeasure", new RelationInfo(this.Factory, typeof(ListPQRIMeasure), typeof(ListEduForm), "PQRIMeasureUid", "PQRIMeasureUid"));
			infos.Add("Procedure", new RelationInfo(this.Factory, typeof(ListProcedure), typeof(ListEduForm), "ProcedureUid", "ProcedureUid"));
			infos.Add("CppEduFormEduForm", new RelationInfo(this.Factory, typeof(ListEduForm), typeof(CppEduForm), "EduFormUid", "EduFormUid", Rule.None, Rule.None));
			infos.Add("MedicationSIGEduForm", new RelationInfo(this.Factory, typeof(ListEduForm), typeof(MedicationSIG), "EduFormUid", "EduFormUid", Rule.None, Rule.None));
			infos.Add("ProviderEduFormEduForm", new RelationInfo(this.Factory, typeof(ListEduForm), typeof(ProviderEduForm), "EduFormUid", "EduFormUid", Rule.None, Rule.Cascade));
			infos.Add("RelCaseTypePhaseEduFormEduForm", new RelationInfo(this.Factory, typeof(ListEduForm), typeof(RelCaseTypePhaseEduForm), "EduFormUid", "EduFormUid", Rule.None, Rule.Cascade));
			infos.Add("RelEduFormAssociationEduForm", new RelationInfo(this.Factory, typeof(ListEduForm), typeof(RelEduFormAssociation), "EduFormUid", "EduFormUid", Rule.None, Rule.Cascade));
			infos.Add("ScheduledEduFormEduForm", new RelationInfo(this.Factory, typeof(ListEduForm), typeof(ScheduledEduForm), "EduFormUid", "EduFormUid", Rule.None, Rule.Cascade));
			infos.Add("VisitEduFormEduForm", new RelationInfo(this.Factory, typeof(ListEduForm), typeof(VisitEduForm), "EduFormUid", "EduFormUid", Rule.None, Rule.None));
			return infos;
		}
		#endregion
		
		#region GetPkInitializer
		
		/// <summary>
		/// A new initializer object is created on each call.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		#endregion
		
		#region WriteBasicSchema
    
    /// <summary>
    /// Adds the 17 columns to the given DataTable with their CLR types, then makes EduFormUid the
    /// primary key. Columns are added here in the same order as the columns array.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
			DataColumn column = null;
			column = table.Columns.Add("EduFormUid", typeof(System.Guid));
			// Setting the primary key at the end of this method also makes this column unique and
			// non-null.
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("Name", typeof(string));
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("PQRIMeasureUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("VendorID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("AttachmentUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("XSLFileName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientCommunications", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			// In the DataTable this column is typed as DateTime. IsRequired reports it as
			// required, and new rows get UtcNow from the entity code.
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
      column.AllowDBNull = true;
			column = table.Columns.Add("LicenseCode", typeof(string));
      column.AllowDBNull = true;
			column = table.Columns.Add("LanguageUid", typeof(System.Guid));
			column = table.Columns.Add("DocumentMetadata", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProcedureUid", typeof(System.Guid));
			column.AllowDBNull = true;
						
			// This must run after every column has been added, because it looks the key column up
			// by name.
			table.PrimaryKey = new DataColumn[] {	table.Columns["EduFormUid"]};
		}
		#endregion
		
		#region WriteRelations
		
		/// <summary>
		/// Adds a DataRelation for each of the eleven links. Each one is added only if no relation
		/// with that name exists yet and the other table is already in the same DataSet. Relation
		/// names follow the pattern Parent*Child.Column, so the maps of both tables build the same
		/// name for one link.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			// Checking the name first avoids the exception that DataRelationCollection.Add throws
			// on a duplicate name, for example when the Attachment map has already created this
			// link.
			if (table.DataSet.Relations["Attachment*ListEduForm.AttachmentUid"] == null && table.DataSet.Tables.Contains("Attachment"))
			{
				relation = table.DataSet.Relations.Add("Attachment*ListEduForm.AttachmentUid", table.DataSet.Tables["Attachment"].Columns["AttachmentUid"], table.DataSet.Tables["ListEduForm"].Columns["AttachmentUid"]);
				// Cascade: deleting or re-keying an Attachment row in the DataSet deletes or
				// updates the ListEduForm rows that point to it.
				relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListLanguage*ListEduForm.LanguageUid"] == null && table.DataSet.Tables.Contains("ListLanguage"))
			{
				relation = table.DataSet.Relations.Add("ListLanguage*ListEduForm.LanguageUid", table.DataSet.Tables["ListLanguage"].Columns["LanguageUid"], table.DataSet.Tables["ListEduForm"].Columns["LanguageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListPQRIMeasure*ListEduForm.PQRIMeasureUid"] == null && table.DataSet.Tables.Contains("ListPQRIMeasure"))
			{
				relation = table.DataSet.Relations.Add("ListPQRIMeasure*ListEduForm.PQRIMeasureUid", table.DataSet.Tables["ListPQRIMeasure"].Columns["PQRIMeasureUid"], table.DataSet.Tables["ListEduForm"].Columns["PQRIMeasureUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// SetNull: deleting a ListPQRIMeasure row clears PQRIMeasureUid in the ListEduForm
				// rows that used it, instead of deleting those rows.
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if (table.DataSet.Relations["ListProcedure*ListEduForm.ProcedureUid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
			{
				relation = table.DataSet.Relations.Add("ListProcedure*ListEduForm.ProcedureUid", table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"], table.DataSet.Tables["ListEduForm"].Columns["ProcedureUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListEduForm*CppEduForm.EduFormUid"] == null && table.DataSet.Tables.Contains("CppEduForm"))
			{
				relation = table.DataSet.Relations.Add("ListEduForm*CppEduForm.EduFormUid", table.DataSet.Tables["ListEduForm"].Columns["EduFormUid"], table.DataSet.Tables["CppEduForm"].Columns["EduFormUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListEduForm*MedicationSIG.EduFormUid"] == null && table.DataSet.Tables.Contains("MedicationSIG"))
			{
				relation = table.DataSet.Relations.Add("ListEduForm*MedicationSIG.EduFormUid", table.DataSet.Tables["ListEduForm"].Columns["EduFormUid"], table.DataSet.Tables["MedicationSIG"].Columns["EduFormUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListEduForm*ProviderEduForm.EduFormUid"] == null && table.DataSet.Tables.Contains("ProviderEduForm"))
			{
				// Here ListEduForm is the parent. Deleting an edu form row removes its
				// ProviderEduForm rows in the DataSet, while a key change is not passed on.
				relation = table.DataSet.Relations.Add("ListEduForm*ProviderEduForm.EduFormUid", table.DataSet.Tables["ListEduForm"].Columns["EduFormUid"], table.DataSet.Tables["ProviderEduForm"].Columns["EduFormUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListEduForm*RelCaseTypePhaseEduForm.EduFormUid"] == null && table.DataSet.Tables.Contains("RelCaseTypePhaseEduForm"))
			{
				relation = table.DataSet.Relations.Add("ListEduForm*RelCaseTypePhaseEduForm.EduFormUid", table.DataSet.Tables["ListEduForm"].Columns["EduFormUid"], table.DataSet.Tables["RelCaseTypePhaseEduForm"].Columns["EduFormUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListEduForm*RelEduFormAssociation.EduFormUid"] == null && table.DataSet.Tables.Contains("RelEduFormAssociation"))
			{
				relation = table.DataSet.Relations.Add("ListEduForm*RelEduFormAssociation.EduFormUid", table.DataSet.Tables["ListEduForm"].Columns["EduFormUid"], table.DataSet.Tables["RelEduFormAssociation"].Columns["EduFormUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListEduForm*ScheduledEduForm.EduFormUid"] == null && table.DataSet.Tables.Contains("ScheduledEduForm"))
			{
				relation = table.DataSet.Relations.Add("ListEduForm*ScheduledEduForm.EduFormUid", table.DataSet.Tables["ListEduForm"].Columns["EduFormUid"], table.DataSet.Tables["ScheduledEduForm"].Columns["EduFormUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListEduForm*VisitEduForm.EduFormUid"] == null && table.DataSet.Tables.Contains("VisitEduForm"))
			{
				relation = table.DataSet.Relations.Add("ListEduForm*VisitEduForm.EduFormUid", table.DataSet.Tables["ListEduForm"].Columns["EduFormUid"], table.DataSet.Tables["VisitEduForm"].Columns["EduFormUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		#endregion
		
		#region HasColumn
    
    /// <summary>
    /// Linear search over the columns array using ordinal, case-sensitive string equality. For
    /// example "Name" returns true and "name" returns false.
    /// </summary>
    public override bool HasColumn(string propName)
    {
			foreach (string k in columns)
			{
				if (k == propName) 
					return true;
			}
			return false;
    }
		#endregion
    
    #region IsRequired
    /// <summary>
    /// Six properties are required: EduFormUid, Inactive, Name, UserDefined, LastModifiedDate and
    /// LanguageUid. Every other name, including unknown ones, is optional.
    /// </summary>
    public override bool IsRequired(string propName)
    {
			switch (propName)
			{
				case "EduFormUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				case "LanguageUid":
					return true;
        default:
          return false;
			}
    }
		#endregion
    
    #region IsHidden
    public override bool IsHidden(string propName)
    {
      return false;
    }
		#endregion
    
    #region IsLargeProperty
    public override bool IsLargeProperty(string propName)
    {
      return false;
    }
		#endregion
    
    #region GetPropertyMaxSize
    /// <summary>
    /// Maximum lengths for the VARCHAR columns. Every other name returns -1, including Notes (TEXT)
    /// and the XML columns.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      switch (propName)
      {
        case "ExternalID":
          return 25;
        case "Name":
          return 255;
        case "VendorID":
          return 255;
        case "XSLFileName":
          return 100;
        case "LicenseCode":
          return 50;
        default:
          return -1;
      }
    }
		#endregion
    
    #region GetPropertyScale
    public override int GetPropertyScale(string propName)
    {
      return -1;
    }
		#endregion
    
    #region GetPropertyPrecision
    public override int GetPropertyPrecision(string propName)
    {
			switch (propName)
			{
				// Three digits is enough for the TINYINT range 0 to 255. The property is still
				// carried in an Int16, which holds that whole range.
				case "UserDefined":
					return 3;
        default:
          return -1;
      }
    }
		#endregion
    
    #region GetPropertyDateTimeBehavior
    
    /// <summary>
    /// Both branches return DateTimeBehavior.None, so every property gets None.
    /// </summary>
    public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      switch (propName)
			{
				case "LastModifiedDate":
          return DateTimeBehavior.None;
        default:
          return DateTimeBehavior.None;
      }
    }
		#endregion
		
		#region GetPropertyTypeName
    
    /// <summary>
    /// Maps a property to its SQL column type name. An unknown name throws ApplicationException;
    /// GetPropertyType instead falls back to the base class.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
		  switch (propName)
      {
        case "EduFormUid":
          return @"UNIQUEIDENTIFIER";
        case "ExternalID":
          return @"VARCHAR";
        case "Inactive":
          return @"BIT";
        case "Name":
          return @"VARCHAR";
        case "Notes":
          return @"TEXT";
        case "PQRIMeasureUid":
          return @"UNIQUEIDENTIFIER";
        case "VendorID":
          return @"VARCHAR";
        case "AttachmentUid":
          return @"UNIQUEIDENTIFIER";
        case "XSLFileName":
          return @"VARCHAR";
        case "PatientCommunications":
          return @"XML";
        case "UserDefined":
          // Stored as TINYINT in SQL but typed as Int16 in GetPropertyType and in the DataTable.
          return @"TINYINT";
        case "LastModifiedDate":
          return @"DATETIME";
        case "LastModifiedByUid":
          return @"UNIQUEIDENTIFIER";
        case "LicenseCode":
          return @"VARCHAR";
        case "LanguageUid":
          return @"UNIQUEIDENTIFIER";
        case "DocumentMetadata":
          return @"XML";
        case "ProcedureUid":
          return @"UNIQUEIDENTIFIER";
        default:
          throw new ApplicationException("Unable to find property " + propName);
      }
    }
		#endregion
		
		#region GetPropertyType
		
		/// <summary>
		/// Maps a property to the CLR type the entity layer uses. Names not listed here are
		/// resolved by the base class.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
		  switch (propName)
      {
        case "EduFormUid":
          return typeof(System.Guid);
        case "ExternalID":
          return typeof(System.String);
        case "Inactive":
          return typeof(System.Boolean);
        case "Name":
          return typeof(System.String);
        case "Notes":
          return typeof(System.String);
        case "PQRIMeasureUid":
          return typeof(System.Guid);
        case "VendorID":
          return typeof(System.String);
        case "AttachmentUid":
          return typeof(System.Guid);
        case "XSLFileName":
          return typeof(System.String);
        case "PatientCommunications":
          // PatientCommunications is XML in SQL and a string column in the DataTable, but is
          // reported here as UidList. GetXmlPropertyRootName gives the root element name for it.
          return typeof(UidList);
        case "UserDefined":
          return typeof(System.Int16);
        case "LastModifiedDate":
          return typeof(System.DateTime);
        case "LastModifiedByUid":
          return typeof(System.Guid);
        case "LicenseCode":
          return typeof(System.String);
        case "LanguageUid":
          return typeof(System.Guid);
        case "DocumentMetadata":
          return typeof(System.String);
        case "ProcedureUid":
          return typeof(System.Guid);
        default:
          return base.GetPropertyType(propName);
      }
		}
		#endregion
		
		#region GetPropertyRelationInfo
    
    /// <summary>
    /// Returns a new RelationInfo on each call for the four foreign-key columns. The arguments
    /// match the parent-side entries in GetRelationInfos. Any other name, including EduFormUid,
    /// returns null.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
      switch (propName)
      {
        case "AttachmentUid":
          return new RelationInfo(this.Factory, typeof(Attachment), typeof(ListEduForm), "AttachmentUid", "AttachmentUid");
        case "LanguageUid":
          return new RelationInfo(this.Factory, typeof(ListLanguage), typeof(ListEduForm), "LanguageUid", "LanguageUid");
        case "PQRIMeasureUid":
          return new RelationInfo(this.Factory, typeof(ListPQRIMeasure), typeof(ListEduForm), "PQRIMeasureUid", "PQRIMeasureUid");
        case "ProcedureUid":
          return new RelationInfo(this.Factory, typeof(ListProcedure), typeof(ListEduForm), "ProcedureUid", "ProcedureUid");
        default:
          return null;
      }
    }
		#endregion
    
    #region GetXmlPropertyRootName
    /// <summary>
    /// Only PatientCommunications has an XML root name, taken from UidListBase.RootName. Any other
    /// name throws ApplicationException.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
      switch (propName)
			{
        case "PatientCommunications":
          return UidListBase.RootName;
        default:
          throw new ApplicationException("Unable to find property " + propName);
      }
		}
		#endregion
		
		#region ClassMaps
		
		/// <summary>
		/// Null, so ClassMaps returns no mapping at all, not an empty dictionary.
		/// </summary>
		private static readonly IDictionary<Object, Type> classMaps = null;
		
		public override IDictionary<Object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		#endregion
		
    #region IsView

    /// <summary>
    /// All five flags below return false.
    /// </summary>
    public override bool IsView
    {
      get { return false; }
    }
    #endregion
		
	#region IsUDFView
	
	public override bool IsUDFView
	{
		get { return false; }
	}
	#endregion
  
  #region CustomUpdateCommand
  
  public override bool CustomUpdateCommand
  {
    get { return false; }
  }
  #endregion
  
  #region CustomInsertCommand
  
  public override bool CustomInsertCommand
  {
    get { return false; }
  }
  #endregion
  
  #region CustomDeleteCommand
  
  public override bool CustomDeleteCommand
  {
    get { return false; }
  }
  #endregion
		
		#region DatabaseSuffix
    
    /// <summary>
    /// An empty suffix.
    /// </summary>
    public override string DatabaseSuffix
    {
      get { return ""; }
    }
		#endregion
    
    #region ClassMapColumn
		
		/// <summary>
		/// Null, in line with ClassMaps being null.
		/// </summary>
		public override string ClassMapColumn
    {
      get { return null; }
    }
		#endregion
	}
	#endregion
}
