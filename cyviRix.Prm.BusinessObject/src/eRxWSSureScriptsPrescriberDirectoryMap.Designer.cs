namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	#pragma warning disable 0675, 0693
	public partial class eRxWSSureScriptsPrescriberDirectoryRelation : ObjectRelationBase<eRxWSSureScriptsPrescriberDirectory>
	{

		public eRxWSSureScriptsPrescriberDirectoryRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public eRxWSSureScriptsPrescriberDirectoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}


		public IEntityObjectList<eRxWSSureScriptsPrescriberDirectory> GetReadOnlyList()
		{
			IEntityObjectList<eRxWSSureScriptsPrescriberDirectory> q = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSSureScriptsPrescriberDirectory>();
			CopyToListAndMakeReadOnly(q);
			return q;
		}
		public IEntityObjectList<eRxWSSureScriptsPrescriberDirectory> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<eRxWSSureScriptsPrescriberDirectory> q = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSSureScriptsPrescriberDirectory>();
			CopyToListAndSort(q, propName, dir);
			return q;
		}
		public IEntityObjectList<eRxWSSureScriptsPrescriberDirectory> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<eRxWSSureScriptsPrescriberDirectory> q = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSSureScriptsPrescriberDirectory>();
			CopyToListAndSort(q, propertyNames, dir);
			return q;
		}
		public IEntityObjectList<eRxWSSureScriptsPrescriberDirectory> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<eRxWSSureScriptsPrescriberDirectory> q = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSSureScriptsPrescriberDirectory>();
			CopyToListAndSort(q, comparer);
			return q;
		}
		public new IEntityObjectList<eRxWSSureScriptsPrescriberDirectory> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<eRxWSSureScriptsPrescriberDirectory>)base.Find(qualifierFormat, parameters);
		}
	}


	[ExcludeFromCodeCoverage]
	public partial class eRxWSSureScriptsPrescriberDirectoryFactory : ObjectFactoryTable<eRxWSSureScriptsPrescriberDirectory>
	{
		public eRxWSSureScriptsPrescriberDirectoryFactory(ObjectContext context) : base(context) { }


		public eRxWSSureScriptsPrescriberDirectory CreateObject(string pkvalue)
		{
			return (eRxWSSureScriptsPrescriberDirectory)base.CreateObject(new object[] {pkvalue}); 
		}
		public new eRxWSSureScriptsPrescriberDirectory ReplaceObject(string arg0)
		{
			return (eRxWSSureScriptsPrescriberDirectory)base.ReloadObject(new object[] {arg0});
		}
		public new eRxWSSureScriptsPrescriberDirectory FindObject(string arg0)
		{
			return (eRxWSSureScriptsPrescriberDirectory)base.FindObject(new object[] {arg0});
		}


		public IEntityObjectList<eRxWSSureScriptsPrescriberDirectory> Find(Qualifier q)
		{
			return base.Find(q); 
		}
		public IEntityObjectList<eRxWSSureScriptsPrescriberDirectory> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<eRxWSSureScriptsPrescriberDirectory>)base.Find(q); 
		}
		public IEntityObjectList<eRxWSSureScriptsPrescriberDirectory> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<eRxWSSureScriptsPrescriberDirectory>)base.FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<eRxWSSureScriptsPrescriberDirectory> FindAllObjects()
		{
			return (IEntityObjectList<eRxWSSureScriptsPrescriberDirectory>)base.FindAllObjects(); 
		}
		public IEntityObjectList<eRxWSSureScriptsPrescriberDirectory> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<eRxWSSureScriptsPrescriberDirectory>)Context.ReplaceEntityList(sSPName, args);
		}
		public IEntityObjectList<eRxWSSureScriptsPrescriberDirectory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<eRxWSSureScriptsPrescriberDirectory>)base.FindWithLimit(limit, q); 
		}
	}

  
	[ExcludeFromCodeCoverage]
	public partial class eRxWSSureScriptsPrescriberDirectoryMap : EntityMap
 	{
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			EntityObjectList<eRxWSSureScriptsPrescriberDirectory> eol = new EntityObjectList<eRxWSSureScriptsPrescriberDirectory>(); 
			if(list != null)
			{
				eol.AddRange(list); 
			}
			return eol;
		}

		public override Type ObjectType { get { return typeof(eRxWSSureScriptsPrescriberDirectory); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<eRxWSSureScriptsPrescriberDirectory>); } }
		public override string TableName { get { return "eRxWSSureScriptsPrescriberDirectory"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		private static readonly string[] pkcolumns = new string[] { "SPI" };
		private static readonly string[] columns = new string[] { "SPI", "DEA", "StateLicenseNumber", "SpecialtyCodePrimary", "PrefixName", "LastName", "FirstName", "MiddleName", "SuffixName", "ClinicName", "AddressLine1", "AddressLine2", "City", "State", "Zip", "PhonePrimary", "Fax", "Email", "PhoneAlt1", "PhoneAlt1Qualifier", "PhoneAlt2", "PhoneAlt2Qualifier", "PhoneAlt3", "PhoneAlt3Qualifier", "PhoneAlt4", "PhoneAlt4Qualifier", "PhoneAlt5", "PhoneAlt5Qualifier", "ActiveStartTime", "ActiveEndTime", "ServiceLevel", "PartnerAccount", "LastModifiedDate", "RecordChange", "OldServiceLevel", "TextServiceLevel", "TextServiceLevelChange", "Version", "NPI", "NPILocation", "SpecialtyType1", "SpecialtyType2", "SpecialtyType3", "SpecialtyType4", "FileID", "MedicareNumber", "MedicaidNumber", "DentistLicenseNumber", "UPIN", "PPONumber", "SocialSecurity", "PriorAuthorization", "MutuallyDefined", "InStoreNCPDPID", "ReferenceNumberAlt1", "ReferenceNumberAlt1Qualifier", "SpecialtyID", "LastDownloadedDate" };
		private static readonly string[] attributes = new string[] { "SPI", "DEA", "StateLicenseNumber", "SpecialtyCodePrimary", "PrefixName", "LastName", "FirstName", "MiddleName", "SuffixName", "ClinicName", "AddressLine1", "AddressLine2", "City", "State", "Zip", "PhonePrimary", "Fax", "Email", "PhoneAlt1", "PhoneAlt1Qualifier", "PhoneAlt2", "PhoneAlt2Qualifier", "PhoneAlt3", "PhoneAlt3Qualifier", "PhoneAlt4", "PhoneAlt4Qualifier", "PhoneAlt5", "PhoneAlt5Qualifier", "ActiveStartTime", "ActiveEndTime", "ServiceLevel", "PartnerAccount", "LastModifiedDate", "RecordChange", "OldServiceLevel", "TextServiceLevel", "TextServiceLevelChange", "Version", "NPI", "NPILocation", "SpecialtyType1", "SpecialtyType2", "SpecialtyType3", "SpecialtyType4", "FileID", "MedicareNumber", "MedicaidNumber", "DentistLicenseNumber", "UPIN", "PPONumber", "SocialSecurity", "PriorAuthorization", "MutuallyDefined", "InStoreNCPDPID", "ReferenceNumberAlt1", "ReferenceNumberAlt1Qualifier", "SpecialtyID", "LastDownloadedDate" };
		private static readonly string[] relations = new string[] { };
		private static readonly string[] uniqueindexes  = new string[] { };
		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			return new System.Collections.Hashtable(0);
		}
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
 
 
		/// <summary>
		/// Get the Primary Key initializer to use on objects.
		/// </summary>
		/// <returns>The Primary Key initializer to set on the object.</returns>
		public override IPkInitializer GetPkInitializer()
		{
			return new UserPkInitializer();
		}


		/// <summary>
		/// Writes table schema
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			// SPI: varchar
			col = table.Columns.Add("SPI", typeof (string));
			col.Unique = true; 			
			// DEA: varchar
			col = table.Columns.Add("DEA", typeof (string));
			// StateLicenseNumber: varchar
			col = table.Columns.Add("StateLicenseNumber", typeof (string));
			col.AllowDBNull = true; 			
			// SpecialtyCodePrimary: varchar
			col = table.Columns.Add("SpecialtyCodePrimary", typeof (string));
			// PrefixName: varchar
			col = table.Columns.Add("PrefixName", typeof (string));
			col.AllowDBNull = true; 			
			// LastName: varchar
			col = table.Columns.Add("LastName", typeof (string));
			// FirstName: varchar
			col = table.Columns.Add("FirstName", typeof (string));
			// MiddleName: varchar
			col = table.Columns.Add("MiddleName", typeof (string));
			col.AllowDBNull = true; 			
			// SuffixName: varchar
			col = table.Columns.Add("SuffixName", typeof (string));
			col.AllowDBNull = true; 			
			// ClinicName: varchar
			col = table.Columns.Add("ClinicName", typeof (string));
			col.AllowDBNull = true; 			
			// AddressLine1: varchar
			col = table.Columns.Add("AddressLine1", typeof (string));
			// AddressLine2: varchar
			col = table.Columns.Add("AddressLine2", typeof (string));
			col.AllowDBNull = true; 			
			// City: varchar
			col = table.Columns.Add("City", typeof (string));
			// State: varchar
			col = table.Columns.Add("State", typeof (string));
			// Zip: varchar
			col = table.Columns.Add("Zip", typeof (string));
			// PhonePrimary: varchar
			col = table.Columns.Add("PhonePrimary", typeof (string));
			// Fax: varchar
			col = table.Columns.Add("Fax", typeof (string));
			// Email: varchar
			col = table.Columns.Add("Email", typeof (string));
			col.AllowDBNull = true; 			
			// PhoneAlt1: varchar
			col = table.Columns.Add("PhoneAlt1", typeof (string));
			col.AllowDBNull = true; 			
			// PhoneAlt1Qualifier: varchar
			col = table.Columns.Add("PhoneAlt1Qualifier", typeof (string));
			col.AllowDBNull = true; 			
			// PhoneAlt2: varchar
			col = table.Columns.Add("PhoneAlt2", typeof (string));
			col.AllowDBNull = true; 			
			// PhoneAlt2Qualifier: varchar
			col = table.Columns.Add("PhoneAlt2Qualifier", typeof (string));
			col.AllowDBNull = true; 			
			// PhoneAlt3: varchar
			col = table.Columns.Add("PhoneAlt3", typeof (string));
			col.AllowDBNull = true; 			
			// PhoneAlt3Qualifier: varchar
			col = table.Columns.Add("PhoneAlt3Qualifier", typeof (string));
			col.AllowDBNull = true; 			
			// PhoneAlt4: varchar
			col = table.Columns.Add("PhoneAlt4", typeof (string));
			col.AllowDBNull = true; 			
			// PhoneAlt4Qualifier: varchar
			col = table.Columns.Add("PhoneAlt4Qualifier", typeof (string));
			col.AllowDBNull = true; 			
			// PhoneAlt5: varchar
			col = table.Columns.Add("PhoneAlt5", typeof (string));
			col.AllowDBNull = true; 			
			// PhoneAlt5Qualifier: varchar
			col = table.Columns.Add("PhoneAlt5Qualifier", typeof (string));
			col.AllowDBNull = true; 			
			// ActiveStartTime: datetime
			col = table.Columns.Add("ActiveStartTime", typeof (DateTime));
			// ActiveEndTime: datetime
			col = table.Columns.Add("ActiveEndTime", typeof (DateTime));
			// ServiceLevel: varchar
			col = table.Columns.Add("ServiceLevel", typeof (string));
			// PartnerAccount: varchar
			col = table.Columns.Add("PartnerAccount", typeof (string));
			// LastModifiedDate: datetime
			col = table.Columns.Add("LastModifiedDate", typeof (DateTime));
			// RecordChange: varchar
			col = table.Columns.Add("RecordChange", typeof (string));
			col.AllowDBNull = true; 			
			// OldServiceLevel: varchar
			col = table.Columns.Add("OldServiceLevel", typeof (string));
			col.AllowDBNull = true; 			
			// TextServiceLevel: varchar
			col = table.Columns.Add("TextServiceLevel", typeof (string));
			col.AllowDBNull = true; 			
			// TextServiceLevelChange: varchar
			col = table.Columns.Add("TextServiceLevelChange", typeof (string));
			col.AllowDBNull = true; 			
			// Version: varchar
			col = table.Columns.Add("Version", typeof (string));
			// NPI: varchar
			col = table.Columns.Add("NPI", typeof (string));
			col.AllowDBNull = true; 			
			// NPILocation: varchar
			col = table.Columns.Add("NPILocation", typeof (string));
			col.AllowDBNull = true; 			
			// SpecialtyType1: varchar
			col = table.Columns.Add("SpecialtyType1", typeof (string));
			col.AllowDBNull = true; 			
			// SpecialtyType2: varchar
			col = table.Columns.Add("SpecialtyType2", typeof (string));
			col.AllowDBNull = true; 			
			// SpecialtyType3: varchar
			col = table.Columns.Add("SpecialtyType3", typeof (string));
			col.AllowDBNull = true; 			
			// SpecialtyType4: varchar
			col = table.Columns.Add("SpecialtyType4", typeof (string));
			col.AllowDBNull = true; 			
			// FileID: varchar
			col = table.Columns.Add("FileID", typeof (string));
			col.AllowDBNull = true; 			
			// MedicareNumber: varchar
			col = table.Columns.Add("MedicareNumber", typeof (string));
			col.AllowDBNull = true; 			
			// MedicaidNumber: varchar
			col = table.Columns.Add("MedicaidNumber", typeof (string));
			col.AllowDBNull = true; 			
			// DentistLicenseNumber: varchar
			col = table.Columns.Add("DentistLicenseNumber", typeof (string));
			col.AllowDBNull = true; 			
			// UPIN: varchar
			col = table.Columns.Add("UPIN", typeof (string));
			col.AllowDBNull = true; 			
			// PPONumber: varchar
			col = table.Columns.Add("PPONumber", typeof (string));
			col.AllowDBNull = true; 			
			// SocialSecurity: varchar
			col = table.Columns.Add("SocialSecurity", typeof (string));
			col.AllowDBNull = true; 			
			// PriorAuthorization: varchar
			col = table.Columns.Add("PriorAuthorization", typeof (string));
			col.AllowDBNull = true; 			
			// MutuallyDefined: varchar
			col = table.Columns.Add("MutuallyDefined", typeof (string));
			col.AllowDBNull = true; 			
			// InStoreNCPDPID: varchar
			col = table.Columns.Add("InStoreNCPDPID", typeof (string));
			col.AllowDBNull = true; 			
			// ReferenceNumberAlt1: varchar
			col = table.Columns.Add("ReferenceNumberAlt1", typeof (string));
			col.AllowDBNull = true; 			
			// ReferenceNumberAlt1Qualifier: varchar
			col = table.Columns.Add("ReferenceNumberAlt1Qualifier", typeof (string));
			col.AllowDBNull = true; 			
			// SpecialtyID: int
			col = table.Columns.Add("SpecialtyID", typeof (int));
			col.AllowDBNull = true; 			
			// LastDownloadedDate: datetime
			col = table.Columns.Add("LastDownloadedDate", typeof (DateTime));

			table.PrimaryKey = new DataColumn[] { table.Columns["SPI"] };
		}
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
				if (s == propName) return true;
			return false;
		}
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "SPI":
				case "DEA":
				case "SpecialtyCodePrimary":
				case "LastName":
				case "FirstName":
				case "AddressLine1":
				case "City":
				case "State":
				case "Zip":
				case "PhonePrimary":
				case "Fax":
				case "ActiveStartTime":
				case "ActiveEndTime":
				case "ServiceLevel":
				case "PartnerAccount":
				case "LastModifiedDate":
				case "Version":
				case "LastDownloadedDate":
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
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "SPI":
					return 13;
				case "DEA":
					return 25;
				case "StateLicenseNumber":
					return 25;
				case "SpecialtyCodePrimary":
					return 3;
				case "PrefixName":
					return 10;
				case "LastName":
					return 35;
				case "FirstName":
					return 35;
				case "MiddleName":
					return 35;
				case "SuffixName":
					return 10;
				case "ClinicName":
					return 35;
				case "AddressLine1":
					return 35;
				case "AddressLine2":
					return 35;
				case "City":
					return 35;
				case "State":
					return 2;
				case "Zip":
					return 11;
				case "PhonePrimary":
					return 25;
				case "Fax":
					return 25;
				case "Email":
					return 80;
				case "PhoneAlt1":
					return 25;
				case "PhoneAlt1Qualifier":
					return 3;
				case "PhoneAlt2":
					return 25;
				case "PhoneAlt2Qualifier":
					return 25;
				case "PhoneAlt3":
					return 25;
				case "PhoneAlt3Qualifier":
					return 3;
				case "PhoneAlt4":
					return 25;
				case "PhoneAlt4Qualifier":
					return 3;
				case "PhoneAlt5":
					return 25;
				case "PhoneAlt5Qualifier":
					return 3;
				case "ServiceLevel":
					return 5;
				case "PartnerAccount":
					return 35;
				case "RecordChange":
					return 1;
				case "OldServiceLevel":
					return 5;
				case "TextServiceLevel":
					return 100;
				case "TextServiceLevelChange":
					return 100;
				case "Version":
					return 5;
				case "NPI":
					return 10;
				case "NPILocation":
					return 13;
				case "SpecialtyType1":
					return 35;
				case "SpecialtyType2":
					return 35;
				case "SpecialtyType3":
					return 35;
				case "SpecialtyType4":
					return 35;
				case "FileID":
					return 35;
				case "MedicareNumber":
					return 35;
				case "MedicaidNumber":
					return 35;
				case "DentistLicenseNumber":
					return 35;
				case "UPIN":
					return 35;
				case "PPONumber":
					return 35;
				case "SocialSecurity":
					return 35;
				case "PriorAuthorization":
					return 35;
				case "MutuallyDefined":
					return 35;
				case "InStoreNCPDPID":
					return 35;
				case "ReferenceNumberAlt1":
					return 35;
				case "ReferenceNumberAlt1Qualifier":
					return 3;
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
  
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "SpecialtyID":
					return 10;
				default:
					return -1;
			}
		}
	
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "ActiveStartTime":
					return DateTimeBehavior.None;
				case "ActiveEndTime":
					return DateTimeBehavior.None;
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				case "LastDownloadedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}
		
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "SPI":
					return "VARCHAR";
				case "DEA":
					return "VARCHAR";
				case "StateLicenseNumber":
					return "VARCHAR";
				case "SpecialtyCodePrimary":
					return "VARCHAR";
				case "PrefixName":
					return "VARCHAR";
				case "LastName":
					return "VARCHAR";
				case "FirstName":
					return "VARCHAR";
				case "MiddleName":
					return "VARCHAR";
				case "SuffixName":
					return "VARCHAR";
				case "ClinicName":
					return "VARCHAR";
				case "AddressLine1":
					return "VARCHAR";
				case "AddressLine2":
					return "VARCHAR";
				case "City":
					return "VARCHAR";
				case "State":
					return "VARCHAR";
				case "Zip":
					return "VARCHAR";
				case "PhonePrimary":
					return "VARCHAR";
				case "Fax":
					return "VARCHAR";
				case "Email":
					return "VARCHAR";
				case "PhoneAlt1":
					return "VARCHAR";
				case "PhoneAlt1Qualifier":
					return "VARCHAR";
				case "PhoneAlt2":
					return "VARCHAR";
				case "PhoneAlt2Qualifier":
					return "VARCHAR";
				case "PhoneAlt3":
					return "VARCHAR";
				case "PhoneAlt3Qualifier":
					return "VARCHAR";
				case "PhoneAlt4":
					return "VARCHAR";
				case "PhoneAlt4Qualifier":
					return "VARCHAR";
				case "PhoneAlt5":
					return "VARCHAR";
				case "PhoneAlt5Qualifier":
					return "VARCHAR";
				case "ActiveStartTime":
					return "DATETIME";
				case "ActiveEndTime":
					return "DATETIME";
				case "ServiceLevel":
					return "VARCHAR";
				case "PartnerAccount":
					return "VARCHAR";
				case "LastModifiedDate":
					return "DATETIME";
				case "RecordChange":
					return "VARCHAR";
				case "OldServiceLevel":
					return "VARCHAR";
				case "TextServiceLevel":
					return "VARCHAR";
				case "TextServiceLevelChange":
					return "VARCHAR";
				case "Version":
					return "VARCHAR";
				case "NPI":
					return "VARCHAR";
				case "NPILocation":
					return "VARCHAR";
				case "SpecialtyType1":
					return "VARCHAR";
				case "SpecialtyType2":
					return "VARCHAR";
				case "SpecialtyType3":
					return "VARCHAR";
				case "SpecialtyType4":
					return "VARCHAR";
				case "FileID":
					return "VARCHAR";
				case "MedicareNumber":
					return "VARCHAR";
				case "MedicaidNumber":
					return "VARCHAR";
				case "DentistLicenseNumber":
					return "VARCHAR";
				case "UPIN":
					return "VARCHAR";
				case "PPONumber":
					return "VARCHAR";
				case "SocialSecurity":
					return "VARCHAR";
				case "PriorAuthorization":
					return "VARCHAR";
				case "MutuallyDefined":
					return "VARCHAR";
				case "InStoreNCPDPID":
					return "VARCHAR";
				case "ReferenceNumberAlt1":
					return "VARCHAR";
				case "ReferenceNumberAlt1Qualifier":
					return "VARCHAR";
				case "SpecialtyID":
					return "INTEGER";
				case "LastDownloadedDate":
					return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "SPI":
					return typeof(string);
				case "DEA":
					return typeof(string);
				case "StateLicenseNumber":
					return typeof(string);
				case "SpecialtyCodePrimary":
					return typeof(string);
				case "PrefixName":
					return typeof(string);
				case "LastName":
					return typeof(string);
				case "FirstName":
					return typeof(string);
				case "MiddleName":
					return typeof(string);
				case "SuffixName":
					return typeof(string);
				case "ClinicName":
					return typeof(string);
				case "AddressLine1":
					return typeof(string);
				case "AddressLine2":
					return typeof(string);
				case "City":
					return typeof(string);
				case "State":
					return typeof(string);
				case "Zip":
					return typeof(string);
				case "PhonePrimary":
					return typeof(string);
				case "Fax":
					return typeof(string);
				case "Email":
					return typeof(string);
				case "PhoneAlt1":
					return typeof(string);
				case "PhoneAlt1Qualifier":
					return typeof(string);
				case "PhoneAlt2":
					return typeof(string);
				case "PhoneAlt2Qualifier":
					return typeof(string);
				case "PhoneAlt3":
					return typeof(string);
				case "PhoneAlt3Qualifier":
					return typeof(string);
				case "PhoneAlt4":
					return typeof(string);
				case "PhoneAlt4Qualifier":
					return typeof(string);
				case "PhoneAlt5":
					return typeof(string);
				case "PhoneAlt5Qualifier":
					return typeof(string);
				case "ActiveStartTime":
					return typeof(DateTime);
				case "ActiveEndTime":
					return typeof(DateTime);
				case "ServiceLevel":
					return typeof(string);
				case "PartnerAccount":
					return typeof(string);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "RecordChange":
					return typeof(string);
				case "OldServiceLevel":
					return typeof(string);
				case "TextServiceLevel":
					return typeof(string);
				case "TextServiceLevelChange":
					return typeof(string);
				case "Version":
					return typeof(string);
				case "NPI":
					return typeof(string);
				case "NPILocation":
					return typeof(string);
				case "SpecialtyType1":
					return typeof(string);
				case "SpecialtyType2":
					return typeof(string);
				case "SpecialtyType3":
					return typeof(string);
				case "SpecialtyType4":
					return typeof(string);
				case "FileID":
					return typeof(string);
				case "MedicareNumber":
					return typeof(string);
				case "MedicaidNumber":
					return typeof(string);
				case "DentistLicenseNumber":
					return typeof(string);
				case "UPIN":
					return typeof(string);
				case "PPONumber":
					return typeof(string);
				case "SocialSecurity":
					return typeof(string);
				case "PriorAuthorization":
					return typeof(string);
				case "MutuallyDefined":
					return typeof(string);
				case "InStoreNCPDPID":
					return typeof(string);
				case "ReferenceNumberAlt1":
					return typeof(string);
				case "ReferenceNumberAlt1Qualifier":
					return typeof(string);
				case "SpecialtyID":
					return typeof(int);
				case "LastDownloadedDate":
					return typeof(DateTime);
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
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
	#pragma warning restore 0675, 0693
} // End Namespace
