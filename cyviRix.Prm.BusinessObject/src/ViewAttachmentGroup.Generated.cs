/*
 * Describes to the Neo mapping layer the read-only "ViewAttachmentGroup" database view as 22 flat
 * columns, keyed by RelAttachmentGroupUid, with no relations, unique indexes, large properties or
 * subclass mapping. The static arrays fix the column set. WriteBasicSchema turns that set into
 * DataTable columns. The per-name switch methods answer questions about a single property:
 * required, maximum size, precision, SQL type, CLR type and date handling. The column names are
 * repeated across the arrays, the schema and every switch, so a column added or renamed in one
 * place must be changed in all of them.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Xml.XPath;
    using Neo.Core;
    using Neo.Framework;
    using Newtonsoft.Json;
    using cyviRix.Prm.BusinessObject;
    using System.Diagnostics.CodeAnalysis;
    
    [ExcludeFromCodeCoverage()]
	public class ViewAttachmentGroupMap : EntityMap	
    {
		/// <summary>
		/// Wraps any sequence of entity objects in a typed ViewAttachmentGroup list; a null
		/// argument yields an empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var ret = new EntityObjectList<ViewAttachmentGroup>();
			if (list != null)
			{
				ret.AddRange(list);
			}
			return ret;
		}

        public override Type ObjectType
        {
            get { return typeof(ViewAttachmentGroup); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ViewAttachmentGroup>); }
        }

        public override string TableName
        {
            get { return "ViewAttachmentGroup"; }
        }

        /// <summary>
        /// Single-column key; WriteBasicSchema sets the same column as the DataTable primary key,
        /// and PrimaryKeyColumns returns this shared array itself.
        /// </summary>
        private static readonly string[] pkcolumns = { "RelAttachmentGroupUid" };
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <summary>
        /// Columns and attributes hold the same 22 names in the same order, so property names and
        /// column names match one to one here.
        /// </summary>
        private static readonly string[] columns = { "RelAttachmentGroupUid", "AttachmentGroupUid", "AttachmentGroup", "Notes", "AttachmentTypeUid", "AttachmentType", "AttachmentTypeColor", "FileExtension", "AttachmentMethod", "PatientUid", "Patient", "VisitUid", "VisitDate", "AccountResponsiblePartyUid", "ResponsibleParty", "ObservationOrderUid", "MessageUid", "AttachmentLocation", "DepositUid", "PatientProviderRelationshipUid", "PatientReferralUid", "LastModifiedDate" };
        public override string[] Columns
        {
            get { return columns; }
        }

        private static readonly string[] attributes = { "RelAttachmentGroupUid", "AttachmentGroupUid", "AttachmentGroup", "Notes", "AttachmentTypeUid", "AttachmentType", "AttachmentTypeColor", "FileExtension", "AttachmentMethod", "PatientUid", "Patient", "VisitUid", "VisitDate", "AccountResponsiblePartyUid", "ResponsibleParty", "ObservationOrderUid", "MessageUid", "AttachmentLocation", "DepositUid", "PatientProviderRelationshipUid", "PatientReferralUid", "LastModifiedDate" };
        public override string[] Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        /// Empty, in line with GetRelationInfos returning an empty table and
        /// GetPropertyRelationInfo returning null for every name.
        /// </summary>
        private static readonly string[] relations = {  };
        public override string[] Relations
        {
            get { return relations; }
        }

        private static readonly string[] uniqueindexes = {  };
        private static readonly string[] largeProperties = {  };
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// One static dictionary is shared by every instance of this map, so an entry added through
        /// ExtendedProperties is visible to all of them.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// Null together with a null ClassMapColumn: every row maps to ViewAttachmentGroup, with no
        /// discriminator column.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// Marks the table as a view; none of the insert, update or delete commands is custom.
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
            get { return false;	}
        }

        public override string DatabaseSuffix
        {
            get
            {
                return "";
            }
        }

        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }

        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Returns null for any index name, not an empty array, so callers must check for null;
        /// uniqueindexes is empty anyway.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        protected override System.Collections.IDictionary GetRelationInfos()
        {
            IDictionary aDict = new Hashtable(0);
            return aDict;
        }

        /// <summary>
        /// Each call returns a new NewGuidPkInitializer instance.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the columns in the same order as the columns array. The five columns that get no
        /// explicit AllowDBNull line are the same five that IsRequired reports as required.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn c;
			c = table.Columns.Add("RelAttachmentGroupUid", typeof(System.Guid));
            c.Unique = true;
            c = table.Columns.Add("AttachmentGroupUid", typeof(System.Guid));
			c = table.Columns.Add("AttachmentGroup", typeof(string));
            c.AllowDBNull = true;
			c = table.Columns.Add("Notes", typeof(string));
            c.AllowDBNull = true;
			c = table.Columns.Add("AttachmentTypeUid", typeof(System.Guid));
            c.AllowDBNull = true;
			c = table.Columns.Add("AttachmentType", typeof(string));
            c.AllowDBNull = true;
			c = table.Columns.Add("AttachmentTypeColor", typeof(int));
            c.AllowDBNull = true;
			c = table.Columns.Add("FileExtension", typeof(string));
            c.AllowDBNull = true;
			c = table.Columns.Add("AttachmentMethod", typeof(string));
			c = table.Columns.Add("PatientUid", typeof(System.Guid));
            c.AllowDBNull = true;
			c = table.Columns.Add("Patient", typeof(string));
            c.AllowDBNull = true;
			c = table.Columns.Add("VisitUid", typeof(System.Guid));
            c.AllowDBNull = true;
			// The DataTable stores VisitDate as DateTime, while GetPropertyType exposes it as
			// NeoDate and GetPropertyTypeName reports DATE.
			c = table.Columns.Add("VisitDate", typeof(System.DateTime));
            c.AllowDBNull = true;
			c = table.Columns.Add("AccountResponsiblePartyUid", typeof(System.Guid));
            c.AllowDBNull = true;
			c = table.Columns.Add("ResponsibleParty", typeof(string));
            c.AllowDBNull = true;
			c = table.Columns.Add("ObservationOrderUid", typeof(System.Guid));
            c.AllowDBNull = true;
			c = table.Columns.Add("MessageUid", typeof(System.Guid));
            c.AllowDBNull = true;
			c = table.Columns.Add("AttachmentLocation", typeof(string));
			c = table.Columns.Add("DepositUid", typeof(System.Guid));
            c.AllowDBNull = true;
			c = table.Columns.Add("PatientProviderRelationshipUid", typeof(System.Guid));
            c.AllowDBNull = true;
			c = table.Columns.Add("PatientReferralUid", typeof(System.Guid));
            c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// Setting the primary key makes DataTable require a unique, non-null value in
			// RelAttachmentGroupUid, on top of the Unique flag set above.
			table.PrimaryKey = new DataColumn[] {
				table.Columns["RelAttachmentGroupUid"],
			};        
        }

        /// <summary>
        /// Linear scan with a case-sensitive ordinal comparison, so "PatientUid" returns true and
        /// "patientuid" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
			foreach(string s in Columns)
			{
				if (s == propName) return true;
			}
			return false;
		}

        /// <summary>
        /// Names outside these five, including unknown names, count as not required.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "RelAttachmentGroupUid":
                case "AttachmentGroupUid":
                case "AttachmentMethod":
                case "AttachmentLocation":
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
            }
        }

        public override bool IsHidden(string propName)
        {
            switch(propName)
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
		/// Gives the character limit for the VARCHAR columns, for example "AttachmentMethod" gives
		/// 8 and "Patient" gives 100. TEXT, Guid, int and date columns, and unknown names, get -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
                case "AttachmentType":
					return 50;
                case "FileExtension":
					return 50;
                case "AttachmentMethod":
					return 8;
                case "Patient":
					return 100;
                case "ResponsibleParty":
					return 100;
                case "AttachmentLocation":
					return 25;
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
		/// Only the int column AttachmentTypeColor has a precision (10); every other name gets -1,
		/// as GetPropertyScale does for all names.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
                case "AttachmentTypeColor":
					return 10;
				default:
					return -1;
			}
		}

        /// <summary>
        /// Only LastModifiedDate is treated as UTC; VisitDate, and any other name including
        /// non-date ones, falls through to Local.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
			if (propName == "LastModifiedDate") {
				return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.Local;
        }

        /// <summary>
        /// Gives the SQL type name per column. Unlike GetPropertyType, an unknown name throws
        /// ApplicationException here instead of deferring to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "RelAttachmentGroupUid": return "UNIQUEIDENTIFIER";
                case "AttachmentGroupUid": return "UNIQUEIDENTIFIER";
                case "AttachmentGroup": return "TEXT";
                case "Notes": return "TEXT";
                case "AttachmentTypeUid": return "UNIQUEIDENTIFIER";
                case "AttachmentType": return "VARCHAR";
                case "AttachmentTypeColor": return "INTEGER";
                case "FileExtension": return "VARCHAR";
                case "AttachmentMethod": return "VARCHAR";
                case "PatientUid": return "UNIQUEIDENTIFIER";
                case "Patient": return "VARCHAR";
                case "VisitUid": return "UNIQUEIDENTIFIER";
                case "VisitDate": return "DATE";
                case "AccountResponsiblePartyUid": return "UNIQUEIDENTIFIER";
                case "ResponsibleParty": return "VARCHAR";
                case "ObservationOrderUid": return "UNIQUEIDENTIFIER";
                case "MessageUid": return "UNIQUEIDENTIFIER";
                case "AttachmentLocation": return "VARCHAR";
                case "DepositUid": return "UNIQUEIDENTIFIER";
                case "PatientProviderRelationshipUid": return "UNIQUEIDENTIFIER";
                case "PatientReferralUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Gives the CLR type per property; names not listed fall back to
        /// EntityMap.GetPropertyType.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "RelAttachmentGroupUid": return typeof(System.Guid);
                case "AttachmentGroupUid": return typeof(System.Guid);
                case "AttachmentGroup": return typeof(string);
                case "Notes": return typeof(string);
                case "AttachmentTypeUid": return typeof(System.Guid);
                case "AttachmentType": return typeof(string);
                case "AttachmentTypeColor": return typeof(int);
                case "FileExtension": return typeof(string);
                case "AttachmentMethod": return typeof(string);
                case "PatientUid": return typeof(System.Guid);
                case "Patient": return typeof(string);
                case "VisitUid": return typeof(System.Guid);
                case "VisitDate": return typeof(NeoDate);
                case "AccountResponsiblePartyUid": return typeof(System.Guid);
                case "ResponsibleParty": return typeof(string);
                case "ObservationOrderUid": return typeof(System.Guid);
                case "MessageUid": return typeof(System.Guid);
                case "AttachmentLocation": return typeof(string);
                case "DepositUid": return typeof(System.Guid);
                case "PatientProviderRelationshipUid": return typeof(System.Guid);
                case "PatientReferralUid": return typeof(System.Guid);
                case "LastModifiedDate": return typeof(System.DateTime);
                default: return base.GetPropertyType(propName);
            }
        }

        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
        }

        /// <summary>
        /// Throws for every name, since no property here has an XML root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}
