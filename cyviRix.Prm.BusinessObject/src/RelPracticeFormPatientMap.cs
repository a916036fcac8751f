#pragma warning disable

using System;
using System.Collections.Specialized;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Xml.Serialization;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
#if !DEBUG
    [System.Diagnostics.DebuggerStepThrough]
#endif
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelPracticeFormPatientMap : EntityMap
    {
        #region Constructors
		/// <summary>
		/// Creates EntityObjectList 
		/// </summary>
		/// <param name="list">IEnumerable of RelPracticeFormPatient objects </param>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            var rtn = new EntityObjectList<RelPracticeFormPatient>();
            if (list != null) rtn.AddRange(list);
            return rtn;
        }
        #endregion
        #region Constants

        public override System.Type ObjectType { get { return typeof(RelPracticeFormPatient); } }
        public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<RelPracticeFormPatient>); } }
        public override string TableName { get { return TABLE_NAME; } }
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } } 
        public override string[] Columns { get { return columns; } } 
        public override string[] Attributes { get { return attributes; } } 
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

        public override bool IsView { get { return VIEW; } }
        public override bool IsUDFView { get { return UDF_VIEW; } }
        public override bool CustomUpdateCommand { get { return CUSTOM_UPDATE_COMMAND; } }
        public override bool CustomInsertCommand { get { return CUSTOM_INSERT_COMMAND; } }
        public override bool CustomDeleteCommand { get { return CUSTOM_DELETE_COMMAND; } }

        public const string TABLE_NAME = "RelPracticeFormPatient";
    	public const string PK_RELPRACTICEFORMPATIENTUID = "RelPracticeFormPatientUid";
    	public const string PRACTICEFORMUID = "PracticeFormUid";
    	public const string PERSONUID = "PersonUid";
    	public const string EFFECTIVEDATE = "EffectiveDate";
    	public const string EXPIRATIONDATE = "ExpirationDate";
    	public const string LASTVIEWEDBYPORTALDATE = "LastViewedByPortalDate";
    	public const string LASTDOWNLOADEDBYPORTALDATE = "LastDownloadedByPortalDate";
    	public const string LASTUPLOADEDBYPORTALDATE = "LastUploadedByPortalDate";
    	public const string UPLOADEDATTACHMENTGROUPUID = "UploadedAttachmentGroupUid";
    	public const string LASTMODIFIEDBYUID = "LastModifiedByUid";
    	public const string LASTMODIFIEDDATE = "LastModifiedDate";
    	public const string MESSAGEAAUID = "MessageAAUid";
    	public const string PRACTICEFORM = "PracticeForm";
    	public const string PERSON = "Person";

        private const bool VIEW = false;
        private const bool UDF_VIEW = false;
        private const bool CUSTOM_UPDATE_COMMAND = false;
        private const bool CUSTOM_INSERT_COMMAND = false;
        private const bool CUSTOM_DELETE_COMMAND = false;

        private static readonly string[] pkcolumns = { "RelPracticeFormPatientUid" };
        private static readonly string[] columns = { "RelPracticeFormPatientUid", "PracticeFormUid", "PersonUid", "EffectiveDate", "ExpirationDate", "LastViewedByPortalDate", "LastDownloadedByPortalDate", "LastUploadedByPortalDate", "UploadedAttachmentGroupUid", "LastModifiedByUid", "LastModifiedDate", "MessageAAUid" };  
        private static readonly string[] attributes = { "RelPracticeFormPatientUid", "PracticeFormUid", "PersonUid", "EffectiveDate", "ExpirationDate", "LastViewedByPortalDate", "LastDownloadedByPortalDate", "LastUploadedByPortalDate", "UploadedAttachmentGroupUid", "LastModifiedByUid", "LastModifiedDate", "MessageAAUid" };  
        private static readonly string[] relations = { "PracticeForm", "Person" };
		private static readonly string[] uniqueindexes = {};
		private static readonly string[] largeProperties = {};
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        private static readonly IDictionary<object, Type> classMaps = null;
     
        public override string DatabaseSuffix { get { return "";} } 

		  public override string ClassMapColumn { get { return null;} }

        #endregion

		#region Unique Indexes
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		#endregion

		public override StringDictionary ExtendedProperties { get { return extendedProperties; }}

        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary rtn = new System.Collections.Hashtable(2);
            rtn.Add(PRACTICEFORM, new RelationInfo(Factory, typeof(ListPracticeForm), typeof(RelPracticeFormPatient), PRACTICEFORMUID, PRACTICEFORMUID));
            rtn.Add(PERSON, new RelationInfo(Factory, typeof(Patient), typeof(RelPracticeFormPatient), PERSONUID, PERSONUID));
            return rtn;
        }

        public override IPkInitializer GetPkInitializer()
        {
			return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(DataTable table)
        {
    		DataColumn col;

    		col = table.Columns.Add("RelPracticeFormPatientUid", typeof(System.Guid));
    		col.Unique = true;

    		col = table.Columns.Add("PracticeFormUid", typeof(System.Guid));

    		col = table.Columns.Add("PersonUid", typeof(System.Guid));

    		col = table.Columns.Add("EffectiveDate", typeof(System.DateTime));

    		col = table.Columns.Add("ExpirationDate", typeof(System.DateTime));
    		col.AllowDBNull = true;

    		col = table.Columns.Add("LastViewedByPortalDate", typeof(System.DateTime));
    		col.AllowDBNull = true;

    		col = table.Columns.Add("LastDownloadedByPortalDate", typeof(System.DateTime));
    		col.AllowDBNull = true;

    		col = table.Columns.Add("LastUploadedByPortalDate", typeof(System.DateTime));
    		col.AllowDBNull = true;

    		col = table.Columns.Add("UploadedAttachmentGroupUid", typeof(System.Guid));
    		col.AllowDBNull = true;

    		col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
    		col.AllowDBNull = true;

    		col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

    		col = table.Columns.Add("MessageAAUid", typeof(System.Guid));
    		col.AllowDBNull = true;

            table.PrimaryKey = new DataColumn[] { 
                table.Columns["RelPracticeFormPatientUid"]};
	}

        #region Relations
        protected override void WriteRelations(DataTable table)
        {
            DataRelation r;

            #region PracticeForm*RelPracticeFormPatient.PracticeFormUid
            // Establish a parent-child relationship with ListPracticeForm (if available)
            if (table.DataSet.Relations["ListPracticeForm*RelPracticeFormPatient.PracticeFormUid"] == null && table.DataSet.Tables.Contains("ListPracticeForm"))
            {
                r = table.DataSet.Relations.Add("ListPracticeForm*RelPracticeFormPatient.PracticeFormUid", table.DataSet.Tables["ListPracticeForm"].Columns[PRACTICEFORMUID], table.DataSet.Tables["RelPracticeFormPatient"].Columns[PRACTICEFORMUID]);

                r.ChildKeyConstraint.UpdateRule = Rule.None;
                r.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            #endregion
            #region Person*RelPracticeFormPatient.PersonUid
            // Establish a parent-child relationship with Patient (if available)
            if (table.DataSet.Relations["Patient*RelPracticeFormPatient.PersonUid"] == null && table.DataSet.Tables.Contains("Patient"))
            {
                r = table.DataSet.Relations.Add("Patient*RelPracticeFormPatient.PersonUid", table.DataSet.Tables["Patient"].Columns[PERSONUID], table.DataSet.Tables["RelPracticeFormPatient"].Columns[PERSONUID]);

                r.ChildKeyConstraint.UpdateRule = Rule.None;
                r.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            #endregion
        }
        #endregion
        #region Metadata
		/// <summary>
		/// Return whether property exists (useful for derived properties
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns></returns>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
			{
				if (s == propName)
					return true;
			}
			return false;
		}

        /// <summary>
        /// Returns true if propName is defined as NOT NULL in database
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public override bool IsRequired(string propName)
        {
			switch(propName)
			{
				case PK_RELPRACTICEFORMPATIENTUID:
					return true;
				case PRACTICEFORMUID:
					return true;
				case PERSONUID:
					return true;
				case EFFECTIVEDATE:
					return true;
				case LASTMODIFIEDDATE:
					return true;
			}
			return false;
        }

        /// <summary>
        /// Returns true if propName should not be viewed by users
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
		    }
			return false;
        }

        /// <summary>
        /// Returns true if propName is "large" such as a blob
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
		    }
			return false;
        }

        /// <summary>
        /// Returns the max allowed size of a char or varchar
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override int GetPropertyMaxSize(string propName)
        {
			switch(propName)
			{
            }
            return -1; // max size for char, varchar or nvarchar
        }

        /// <summary>
        /// Returns the max scale (digits to the right of the decimal) of a property
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override int GetPropertyScale(string propName)
        {
			switch(propName)
			{
            }
			return -1;
        }

        /// <summary>
        /// Return total number of digits allowed in property if numeric
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override int GetPropertyPrecision(string propName)
        {
			switch(propName)
			{
            }
			return -1;
        }

		/// <summary>
		/// Returns the DateTimeBehavior for a date or datetime field
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
			switch(propName)
			{
                case EFFECTIVEDATE:
                    return DateTimeBehavior.Local;
                case LASTVIEWEDBYPORTALDATE:
                    return DateTimeBehavior.Local;
                case LASTDOWNLOADEDBYPORTALDATE:
                    return DateTimeBehavior.Local;
                case LASTUPLOADEDBYPORTALDATE:
                    return DateTimeBehavior.Local;
                case LASTMODIFIEDDATE:
                    return DateTimeBehavior.Local;
                default:
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Returns the SQL data type name of propName
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override string GetPropertyTypeName(string propName)
        {
			switch(propName)
			{
				case PK_RELPRACTICEFORMPATIENTUID:
					return "UNIQUEIDENTIFIER";
				case PRACTICEFORMUID:
					return "UNIQUEIDENTIFIER";
				case PERSONUID:
					return "UNIQUEIDENTIFIER";
				case EFFECTIVEDATE:
					return "DATETIME";
				case EXPIRATIONDATE:
					return "DATE";
				case LASTVIEWEDBYPORTALDATE:
					return "DATETIME";
				case LASTDOWNLOADEDBYPORTALDATE:
					return "DATETIME";
				case LASTUPLOADEDBYPORTALDATE:
					return "DATETIME";
				case UPLOADEDATTACHMENTGROUPUID:
					return "UNIQUEIDENTIFIER";
				case LASTMODIFIEDBYUID:
					return "UNIQUEIDENTIFIER";
				case LASTMODIFIEDDATE:
					return "DATETIME";
				case MESSAGEAAUID:
					return "UNIQUEIDENTIFIER";
            }
            throw new ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Returns the .Net property type
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override Type GetPropertyType(string propName)
        {
			switch(propName)
			{
				case PK_RELPRACTICEFORMPATIENTUID:
					return typeof(System.Guid);
				case PRACTICEFORMUID:
					return typeof(System.Guid);
				case PERSONUID:
					return typeof(System.Guid);
				case EFFECTIVEDATE:
					return typeof(System.DateTime);
				case EXPIRATIONDATE:
					return typeof(NeoDate);
				case LASTVIEWEDBYPORTALDATE:
					return typeof(System.DateTime);
				case LASTDOWNLOADEDBYPORTALDATE:
					return typeof(System.DateTime);
				case LASTUPLOADEDBYPORTALDATE:
					return typeof(System.DateTime);
				case UPLOADEDATTACHMENTGROUPUID:
					return typeof(System.Guid);
				case LASTMODIFIEDBYUID:
					return typeof(System.Guid);
				case LASTMODIFIEDDATE:
					return typeof(System.DateTime);
				case MESSAGEAAUID:
					return typeof(System.Guid);
            }
			return base.GetPropertyType(propName);
        }

        /// <summary>
        /// Returns the RelationInfo for a foreign key property
        /// </summary>
        /// <param name="propName"></param>
        /// <returns>null if propName is not a foreign key</returns>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
			switch(propName)
			{
				case PRACTICEFORMUID:
					return new RelationInfo(Factory, typeof(ListPracticeForm), typeof(RelPracticeFormPatient), PRACTICEFORMUID, PRACTICEFORMUID);
				case PERSONUID:
					return new RelationInfo(Factory, typeof(Patient), typeof(RelPracticeFormPatient), PERSONUID, PERSONUID);
            }
            return null;
        }

		/// <summary>
		/// Returns the appropriate xml element name to use for a property when formatting xml fragments
		/// </summary>
		/// <param name="propName"></param>
		/// <returns>Never returns; no property of this type has an xml root name</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
			}
			throw new ApplicationException("Unable to find property " + propName);
		}


		#endregion

    }
}
