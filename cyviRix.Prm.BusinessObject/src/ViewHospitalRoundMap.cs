/*
 * Describes how the ViewHospitalRound view is shaped: its table name, its single key, its sixteen
 * columns with their database and CLR types, size limits and required flags, and its one relation
 * to RelHospitalRoundProvider. The same sixteen names appear in the columns and attributes arrays,
 * in WriteBasicSchema and in the switches of GetPropertyTypeName and GetPropertyType, so adding or
 * renaming a column means changing all of them together. WriteBasicSchema builds the DataTable
 * columns, and WriteRelations then links that table to RelHospitalRoundProvider inside a shared
 * DataSet. The lookup arrays and dictionaries are static, so every instance of the map shares
 * them.
 */
using Neo.Core.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using Neo.Core;

using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
    public class ViewHospitalRoundMap : EntityMap
    {
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            var eos = new EntityObjectList<ViewHospitalRound>();
            // A null input yields an empty typed list rather than null, so callers can enumerate
            // the result without a null check.
            if(list != null)
            {
                eos.AddRange(list);
            }
            return eos;
        }
        public override System.Type ObjectType
        {
			get { return typeof(ViewHospitalRound); }
			
        }
        public override System.Type ObjectTypeList
        {
			get { return typeof(EntityObjectList<ViewHospitalRound>); }
		
        }
        public override string TableName
        {
			get { return "ViewHospitalRound"; }
		
        }
        /// <summary>
        /// The single key name matches the column that WriteBasicSchema assigns to
        /// table.PrimaryKey.
        /// </summary>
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
        /// <summary>
        /// Returns null rather than an empty dictionary, just as ClassMapColumn returns null, so
        /// callers must check for null before reading it.
        /// </summary>
        public override IDictionary<object, System.Type> ClassMaps
        {
            get
            {
               return classMaps;
            }
        }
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
			get
			{
				return uniqueindexes;
			}
        }

        /// <summary>
        /// Returns null for every name, which agrees with UniqueIndexes being an empty array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
		    return null;
		}

       	 /// <summary>
       	 /// Returns one static StringDictionary shared by every instance of this map, so any entry
       	 /// added through it is seen by all of them.
       	 /// </summary>
       	 public override StringDictionary ExtendedProperties
        {
			get { return extendedProperties; }
        }

        /// <summary>
        /// Builds a new Hashtable on each call holding one RelationInfo, keyed by the same name
        /// listed in the relations array; it joins HospitalRoundUid on this view to
        /// HospitalRoundUid on RelHospitalRoundProvider, with Rule.None for both update and delete.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
		    IDictionary relInfos = new Hashtable(1);
		     relInfos.Add("RelHospitalRoundProviderHospitalRound", new RelationInfo(Factory, typeof(ViewHospitalRound), typeof(RelHospitalRoundProvider), "HospitalRoundUid", "HospitalRoundUid", Rule.None, Rule.None));
		    return relInfos;
		}
        public override IPkInitializer GetPkInitializer()
        {
            // Creates a new initializer on each call rather than reusing one instance.
            return new NewGuidPkInitializer();
        }
		
        protected override void WriteBasicSchema(DataTable table) 
        {
            DataColumn col = table.Columns.Add("HospitalRoundUid", typeof(Guid));
            col.Unique = true;
            // The first five columns keep the DataColumn default AllowDBNull of true; their
            // required status is reported by IsRequired instead, and only HospitalRoundUid becomes
            // non-null once it is set as the primary key.
            col = table.Columns.Add("Inactive", typeof(Boolean));
            col = table.Columns.Add("ServiceSiteUid", typeof(Guid));
            col = table.Columns.Add("ServiceSiteName", typeof(String));
            col = table.Columns.Add("PatientUid", typeof(Guid));
            col = table.Columns.Add("PatientName", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("Location", typeof(String));
            col.AllowDBNull = true;
            // AdmitDate and DischargeDate are stored as DateTime in the DataTable, while
            // GetPropertyType reports NeoDate for the same two names.
            col = table.Columns.Add("AdmitDate", typeof(DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("DischargeDate", typeof(DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("Notes", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("ExternalTypeUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("ExternalType", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("ProviderUids", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("ProviderNames", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("DiagnosisUids", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("DiagnosisNames", typeof(String));
            col.AllowDBNull = true;
            // Assigning PrimaryKey makes HospitalRoundUid both unique and non-null in ADO.NET,
            // which matches the single entry in pkcolumns.
            table.PrimaryKey = new DataColumn[] { table.Columns["HospitalRoundUid"] };
        }

        protected override void WriteRelations(DataTable table)
        {
            // The table must already belong to a DataSet, since table.DataSet is used without a
            // null check. The link is made only once per DataSet, and only if
            // RelHospitalRoundProvider is already present; calling this before that table is added
            // leaves the two unlinked until it is called again.
            if (table.DataSet.Relations["ViewHospitalRound*RelHospitalRoundProvider.HospitalRoundUid"] == null && table.DataSet.Tables.Contains("RelHospitalRoundProvider"))
            {
                // The parent column is looked up in the DataSet by the name ViewHospitalRound
                // rather than through the table argument. Adding a relation from two columns also
                // creates a foreign-key constraint on the child table, which is why
                // ChildKeyConstraint can be set on the next lines.
                DataRelation rel = table.DataSet.Relations.Add("ViewHospitalRound*RelHospitalRoundProvider.HospitalRoundUid", table.DataSet.Tables["ViewHospitalRound"].Columns["HospitalRoundUid"], table.DataSet.Tables["RelHospitalRoundProvider"].Columns["HospitalRoundUid"]);
                // With Rule.None, changing or deleting a parent row does not cascade to
                // RelHospitalRoundProvider rows, the same rule pair that GetRelationInfos
                // declares.
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        /// <summary>
        /// Performs a linear, case-sensitive scan over the sixteen names; for example,
        /// "PatientName" returns true and "patientname" returns false.
        /// </summary>
        public override bool HasColumn(string propName) 
        {
            foreach (string column in Columns)
            {
                if(column == propName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Exactly five names return true: the key, Inactive, ServiceSiteUid, ServiceSiteName and
        /// PatientUid. Unknown names return false rather than throwing.
        /// </summary>
        public override bool IsRequired(string propName) 
        {
            switch (propName) {
                case "HospitalRoundUid": 
                    return true;
                case "Inactive": 
                    return true;
                case "ServiceSiteUid": 
                    return true;
                case "ServiceSiteName": 
                    return true;
                case "PatientUid": 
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
			return false;
        }
		
		
        /// <summary>
        /// Only four string columns have a limit, for example 50 for ServiceSiteName. Every other
        /// name, including Notes, the Guid columns and unknown names, returns -1, the same value
        /// that scale and precision return below.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) 
        {
            switch (propName) {
                case "ServiceSiteName": 
                    return 50;
                case "PatientName": 
                    return 225;
                case "Location": 
                    return 500;
                case "ExternalType": 
                    return 100;
                default:
                    return -1;
            }
        }

        public override int GetPropertyScale(string propName) 
        {
            return -1;
        }
        public override int GetPropertyPrecision(string propName) 
        {
            return -1;
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) 
        {
            return DateTimeBehavior.None;
        }	

        /// <summary>
        /// Unlike GetPropertyType, an unknown name throws ApplicationException with that name in
        /// the message; for example, "Foo" throws here but is passed on to the base in
        /// GetPropertyType.
        /// </summary>
        public override string GetPropertyTypeName(string propName) 
        {
            switch (propName) {
                case "HospitalRoundUid": 
                    return "UNIQUEIDENTIFIER";
                case "Inactive": 
                    return "BIT";
                case "ServiceSiteUid": 
                    return "UNIQUEIDENTIFIER";
                case "ServiceSiteName": 
                    return "VARCHAR";
                case "PatientUid": 
                    return "UNIQUEIDENTIFIER";
                case "PatientName": 
                    return "VARCHAR";
                case "Location": 
                    return "VARCHAR";
                case "AdmitDate": 
                    return "DATE";
                case "DischargeDate": 
                    return "DATE";
                case "Notes": 
                    return "TEXT";
                case "ExternalTypeUid": 
                    return "UNIQUEIDENTIFIER";
                case "ExternalType": 
                    return "VARCHAR";
                case "ProviderUids": 
                    return "TEXT";
                case "ProviderNames": 
                    return "TEXT";
                case "DiagnosisUids": 
                    return "TEXT";
                case "DiagnosisNames": 
                    return "TEXT";
                default:
                    throw new ApplicationException("Unable to find property " + propName); 
            }
        }

        public override Type GetPropertyType(string propName) 
        {
            switch (propName) {
                case "HospitalRoundUid": 
                    return typeof(System.Guid);
                case "Inactive": 
                    return typeof(System.Boolean);
                case "ServiceSiteUid": 
                    return typeof(System.Guid);
                case "ServiceSiteName": 
                    return typeof(System.String);
                case "PatientUid": 
                    return typeof(System.Guid);
                case "PatientName": 
                    return typeof(System.String);
                case "Location": 
                    return typeof(System.String);
                case "AdmitDate": 
                    return typeof(NeoDate);
                case "DischargeDate": 
                    return typeof(NeoDate);
                case "Notes": 
                    return typeof(System.String);
                case "ExternalTypeUid": 
                    return typeof(System.Guid);
                case "ExternalType": 
                    return typeof(System.String);
                case "ProviderUids": 
                    return typeof(System.String);
                case "ProviderNames": 
                    return typeof(System.String);
                case "DiagnosisUids": 
                    return typeof(System.String);
                case "DiagnosisNames": 
                    return typeof(System.String);
                default:
                    return base.GetPropertyType(propName); 
            }
        }
        public override RelationInfo GetPropertyRelationInfo(string propName) 
        {
			// Returns null for every name, including HospitalRoundUid even though it takes part in
			// the relation; that link is described only by GetRelationInfos.
			return null;
		}
		
        public override string GetXmlPropertyRootName(string propName) 
        {
			// Throws ApplicationException for every name, including this view's own columns.
			throw new ApplicationException("Unable to find property " + propName); 
        }

        static private readonly string[] pkcolumns = new string[]{"HospitalRoundUid"};
        /// <summary>
        /// columns and attributes hold the same sixteen names in the same order, and HasColumn
        /// searches this array.
        /// </summary>
        static private readonly string[] columns = new string[]{"HospitalRoundUid","Inactive","ServiceSiteUid","ServiceSiteName","PatientUid","PatientName","Location","AdmitDate","DischargeDate","Notes","ExternalTypeUid","ExternalType","ProviderUids","ProviderNames","DiagnosisUids","DiagnosisNames"};
        static private readonly string[] attributes = new string[]{"HospitalRoundUid",
"Inactive",
"ServiceSiteUid",
"ServiceSiteName",
"PatientUid",
"PatientName",
"Location",
"AdmitDate",
"DischargeDate",
"Notes",
"ExternalTypeUid",
"ExternalType",
"ProviderUids",
"ProviderNames",
"DiagnosisUids",
"DiagnosisNames"};
        static private readonly string[] relations = new string[]{"RelHospitalRoundProviderHospitalRound"};
        /// <summary>
        /// Both arrays are empty, which agrees with GetUniqueIndexColumns returning null and
        /// IsLargeProperty returning false for every name.
        /// </summary>
        static private readonly string[] uniqueindexes = new string[]{};
        static private readonly string[] largeProperties = new string[]{};
        static private readonly StringDictionary extendedProperties = new StringDictionary();
        static private readonly IDictionary<object,Type> classMaps = null;
    }
}

/*
~eof~
*/
