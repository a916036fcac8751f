/*
 * Describes to the Neo framework how ProviderDirectory entities map onto the ProviderDirectory
 * table: column and attribute names, the Guid primary key, per-property SQL types, sizes,
 * precisions and required flags, and links to four other tables. Static arrays hold the name
 * lists, and switch-based methods answer per-property questions keyed by the same names.
 * WriteBasicSchema builds the in-memory DataTable columns and key. WriteRelations then adds
 * DataSet relations to whichever related tables are already loaded. Relation details appear in
 * GetRelationInfos, GetPropertyRelationInfo and WriteRelations, so a changed link must be edited
 * in all three to keep them consistent.
 */
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Excluded from code coverage; the class holds only fixed metadata and lookups.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ProviderDirectoryMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// Wraps the given entities in a typed EntityObjectList&lt;ProviderDirectory&gt;. A null
		/// input yields an empty list rather than null, so callers can always enumerate the result.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ProviderDirectory> localList = new EntityObjectList<ProviderDirectory>();
			if (list != null) 
			{
				localList.AddRange(list);
			}
			return localList;
		}

		/// <summary>
		/// ObjectType and ObjectTypeList name the entity class and the list class for this table.
		/// The list type is the same one CreateEntityList builds.
		/// </summary>
		public override Type ObjectType
		{
			get
			{
				return typeof( cyviRix.Prm.BusinessObject.ProviderDirectory );
			}
		}
		
		public override Type ObjectTypeList
		{
			get
			{
				return typeof( Neo.Framework.EntityObjectList<ProviderDirectory>);
			}
		}
		
		/// <summary>
		/// This table name is also the one WriteRelations looks up through table.DataSet.Tables, so
		/// renaming it here requires the same change in those lookups.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "ProviderDirectory";
			}
		}

		/// <summary>
		/// Single-column primary key. Its values for new objects come from GetPkInitializer, and
		/// WriteBasicSchema marks the same column unique and as the DataTable key.
		/// </summary>
		private readonly static string[] pkcolumns = new string[]{"ProviderDirectoryUid"};

		/// <summary>
		/// Returns the shared static array itself, not a copy, so callers must not write into it;
		/// the same holds for every array property in this class.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		
		/// <summary>
		/// Every persisted column name. HasColumn searches only this array, so a column missing
		/// here is reported as absent even if WriteBasicSchema adds it.
		/// </summary>
		private readonly static string [] columns = new string[] {"ProviderDirectoryUid", "PharmacyClearinghouseUid", "ProviderUid", "PortalID", "AccountID", "BackupPortalID", "FaxPortalName", "ServiceLevel", "DefaultLocationServiceLevel", "ActiveStartTime", "ActiveEndTime", "Testflag", "SpecialtyID", "InStoreNCPDPID", "SPI", "FileID", "StateLicenseNumber", "MedicareNumber", "MedicaidNumber", "DentistLicenseNumber", "UPIN", "PPONumber", "DEANumber", "SocialSecurity", "NPI", "PriorAuthorization", "MutuallyDefined", "ClinicName", "LastName", "FirstName", "MiddleName", "Suffix", "Prefix", "SpecialtyQualifier", "SpecialtyCode", "Address", "Email", "Phone1", "Phone2", "Phone3", "Phone4", "Phone5", "Phone6", "Phone7", "Phone8", "DEAAuthorizingName", "Inactive", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate", "StationType", "TransmissionStatus", "ServiceLevelList", "SpecialtyTypeList", "DirectAddress", "OrganizationID", "DownloadXML", "SpecialtyUid", "HIN", "CertificateToPrescribe", "REMSHealthcareProviderEnrollmentID", "StateControlSubstanceNumber", "Data2000WaiverID"};

		public override string[] Columns
		{
			get 
			{
				return columns;
			}
		}
        
		/// <summary>
		/// Same names in the same order as columns, since each property name equals its column
		/// name. Adding a field means editing both arrays, WriteBasicSchema and the per-property
		/// switches below.
		/// </summary>
		private readonly static string[] attributes = new string[] {"ProviderDirectoryUid", "PharmacyClearinghouseUid", "ProviderUid", "PortalID", "AccountID", "BackupPortalID", "FaxPortalName", "ServiceLevel", "DefaultLocationServiceLevel", "ActiveStartTime", "ActiveEndTime", "Testflag", "SpecialtyID", "InStoreNCPDPID", "SPI", "FileID", "StateLicenseNumber", "MedicareNumber", "MedicaidNumber", "DentistLicenseNumber", "UPIN", "PPONumber", "DEANumber", "SocialSecurity", "NPI", "PriorAuthorization", "MutuallyDefined", "ClinicName", "LastName", "FirstName", "MiddleName", "Suffix", "Prefix", "SpecialtyQualifier", "SpecialtyCode", "Address", "Email", "Phone1", "Phone2", "Phone3", "Phone4", "Phone5", "Phone6", "Phone7", "Phone8", "DEAAuthorizingName", "Inactive", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate", "StationType", "TransmissionStatus", "ServiceLevelList", "SpecialtyTypeList", "DirectAddress", "OrganizationID", "DownloadXML", "SpecialtyUid", "HIN", "CertificateToPrescribe", "REMSHealthcareProviderEnrollmentID", "StateControlSubstanceNumber", "Data2000WaiverID"};
		
		public override string[] Attributes
		{
			get 
			{
				return attributes;
			}
		}
		
		/// <summary>
		/// Each relation name here must match a key added in GetRelationInfos.
		/// </summary>
		private readonly static string[] relations = new string[] {"PharmacyClearinghouse", "Provider", "Specialty", "eRxPRVBRDOutboundProviderDirectory"};
		
		public override string[] Relations
		{
			get 
			{
				return relations;
			}
		}
		
		/// <summary>
		/// No unique indexes are declared, which agrees with GetUniqueIndexColumns returning null
		/// for every name.
		/// </summary>
		private readonly static string[] uniqueindexes = new string[] { };

		public override string[] UniqueIndexes
		{
			get 
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// The switch has only a default branch, so any index name, including null, gives null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// Empty, consistent with IsLargeProperty returning false for every property.
		/// </summary>
		private readonly static string[] largeProperties = new string[] {};
		
		public override string[] LargeProperties
		{
			get 
			{
				return largeProperties;
			}
		}
		
		/// <summary>
		/// One static, empty dictionary shared by all instances of this map; anything added to it
		/// through the getter would be seen by every instance.
		/// </summary>
		private readonly static StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
			get 
			{
				return extendedProperties; 
			}
		}

		/// <summary>
		/// Builds a fresh table of the four relations on each call, keyed by the names in
		/// relations. Each entry gives the parent type, child type, parent column and child column,
		/// matching the parent and child columns that WriteRelations uses for the same link.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
		    // Capacity 4 matches the four entries; Hashtable.Add throws ArgumentException if a key
		    // were added twice.
		    IDictionary relationInfo = new Hashtable(4);
			relationInfo.Add("PharmacyClearinghouse", new RelationInfo(Factory, typeof(ListPharmacyClearinghouse), typeof( ProviderDirectory ), "PharmacyClearinghouseUid",
			 "PharmacyClearinghouseUid"));
			// The parent key on Provider is PersonUid, not ProviderUid, so a ProviderDirectory
			// row's ProviderUid holds the PersonUid of its provider.
			relationInfo.Add("Provider", new RelationInfo(Factory, typeof(Provider), typeof( ProviderDirectory ), "PersonUid",
			 "ProviderUid"));
			relationInfo.Add("Specialty", new RelationInfo(Factory, typeof(ListSpecialty), typeof( ProviderDirectory ), "SpecialtyUid",
			 "SpecialtyUid"));
			// Here ProviderDirectory is the parent: eRxPRVBRDOutbound rows point back through
			// their own ProviderDirectoryUid. The update rule is None and the delete rule Cascade,
			// the same rules WriteRelations puts on the DataSet constraint.
			relationInfo.Add("eRxPRVBRDOutboundProviderDirectory", new RelationInfo(Factory, typeof( ProviderDirectory ), typeof(eRxPRVBRDOutbound), "ProviderDirectoryUid",
			 "ProviderDirectoryUid", global::System.Data.Rule.None, global::System.Data.Rule.Cascade));
			return relationInfo;
		}

		/// <summary>
		/// Key values for new rows come from NewGuidPkInitializer, which fits the Guid type of
		/// ProviderDirectoryUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// A null class map together with the null ClassMapColumn below means this map defines no
		/// per-row choice among subclasses.
		/// </summary>
		private readonly static IDictionary<object,Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		
		/// <summary>
		/// The view and custom-command flags below are all false: the map is declared as a plain
		/// table with no custom insert, update or delete commands.
		/// </summary>
		public override bool IsView
		{
			get { 
				return false;
			}
		}

		public override bool IsUDFView
		{
			get { 
				return false;
			}
		}

		public override bool CustomUpdateCommand
		{
			get { 
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get { 
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get { 
				return false;
			}
		}

		public override string DatabaseSuffix
		{
			get { 
				return "";
			}
		}

		public override string ClassMapColumn
		{
			get { 
				return null;
			}
		}
		
		/// <summary>
		/// Adds one DataColumn per entry in columns, in the same order. Address and the Phone
		/// columns are typed String here while GetPropertyType reports Address and Phone classes,
		/// so the DataTable holds their XML text. Only columns followed by an AllowDBNull line set
		/// it explicitly; the rest keep the DataColumn default.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc = table.Columns.Add("ProviderDirectoryUid", typeof( System.Guid ) );
			// With Unique set, ADO.NET rejects a second row carrying the same
			// ProviderDirectoryUid.
			dc.Unique = true;
			dc = table.Columns.Add("PharmacyClearinghouseUid", typeof( System.Guid ) ); 
			dc = table.Columns.Add("ProviderUid", typeof( System.Guid ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("PortalID", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("AccountID", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("BackupPortalID", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("FaxPortalName", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("ServiceLevel", typeof( System.Int32 ) ); 
			dc = table.Columns.Add("DefaultLocationServiceLevel", typeof( System.Int32 ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("ActiveStartTime", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("ActiveEndTime", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("Testflag", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("SpecialtyID", typeof( System.Int32 ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("InStoreNCPDPID", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("SPI", typeof( System.String ) ); 
			dc = table.Columns.Add("FileID", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("StateLicenseNumber", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("MedicareNumber", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("MedicaidNumber", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("DentistLicenseNumber", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("UPIN", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("PPONumber", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("DEANumber", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("SocialSecurity", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("NPI", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("PriorAuthorization", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("MutuallyDefined", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("ClinicName", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("LastName", typeof( System.String ) ); 
			dc = table.Columns.Add("FirstName", typeof( System.String ) ); 
			dc = table.Columns.Add("MiddleName", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("Suffix", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("Prefix", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("SpecialtyQualifier", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("SpecialtyCode", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("Address", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("Email", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("Phone1", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("Phone2", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("Phone3", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("Phone4", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("Phone5", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("Phone6", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("Phone7", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("Phone8", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("DEAAuthorizingName", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("Inactive", typeof( System.Boolean ) ); 
			dc = table.Columns.Add("Notes", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("UserDefined", typeof( System.Int16 ) ); 
			dc = table.Columns.Add("LastModifiedByUid", typeof( System.Guid ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("LastModifiedDate", typeof( System.DateTime ) ); 
			dc = table.Columns.Add("StationType", typeof( System.Int16 ) ); 
			dc = table.Columns.Add("TransmissionStatus", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("ServiceLevelList", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("SpecialtyTypeList", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("DirectAddress", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("OrganizationID", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("DownloadXML", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("SpecialtyUid", typeof( System.Guid ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("HIN", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("CertificateToPrescribe", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("REMSHealthcareProviderEnrollmentID", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("StateControlSubstanceNumber", typeof( System.String ) );
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("Data2000WaiverID", typeof( System.String ) );
			dc.AllowDBNull = true; 
			// Setting PrimaryKey after all columns exist lets DataTable.Rows.Find look rows up by
			// ProviderDirectoryUid.
			table.PrimaryKey  = new DataColumn[] { table.Columns["ProviderDirectoryUid"] };
		}
		
		/// <summary>
		/// Adds up to four DataSet relations. Each is added only when no relation of that name is
		/// registered yet and the other table is already in the DataSet. A missing table means that
		/// relation is skipped on this call. The name check keeps a repeated call from adding a
		/// duplicate, which Relations.Add would reject with an exception. Names follow the pattern
		/// Parent*Child.Column.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			if(table.DataSet.Relations["ListPharmacyClearinghouse*ProviderDirectory.PharmacyClearinghouseUid"] == null)
			{
				if (table.DataSet.Tables.Contains("ListPharmacyClearinghouse")) 
				{
					DataRelation dr = table.DataSet.Relations.Add(
						"ListPharmacyClearinghouse*ProviderDirectory.PharmacyClearinghouseUid", 
						table.DataSet.Tables["ListPharmacyClearinghouse"].Columns["PharmacyClearinghouseUid"], 
						table.DataSet.Tables["ProviderDirectory"].Columns["PharmacyClearinghouseUid"]
					);
					// With UpdateRule and DeleteRule set to None, changing or deleting a
					// clearinghouse row takes no action on ProviderDirectory rows that reference
					// it.
					dr.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
					dr.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.None;
				}
			}
			if(table.DataSet.Relations["Provider*ProviderDirectory.ProviderUid"] == null)
			{
				if (table.DataSet.Tables.Contains("Provider")) 
				{
					// Parent column PersonUid on Provider pairs with the ProviderUid foreign key,
					// as in GetRelationInfos.
					DataRelation dr = table.DataSet.Relations.Add(
						"Provider*ProviderDirectory.ProviderUid", 
						table.DataSet.Tables["Provider"].Columns["PersonUid"], 
						table.DataSet.Tables["ProviderDirectory"].Columns["ProviderUid"]
					);
					dr.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
					dr.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.None;
				}
			}
			if(table.DataSet.Relations["ListSpecialty*ProviderDirectory.SpecialtyUid"] == null)
			{
				if (table.DataSet.Tables.Contains("ListSpecialty")) 
				{
					DataRelation dr = table.DataSet.Relations.Add(
						"ListSpecialty*ProviderDirectory.SpecialtyUid", 
						table.DataSet.Tables["ListSpecialty"].Columns["SpecialtyUid"], 
						table.DataSet.Tables["ProviderDirectory"].Columns["SpecialtyUid"]
					);
					dr.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
					dr.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.None;
				}
			}
			if(table.DataSet.Relations["ProviderDirectory*eRxPRVBRDOutbound.ProviderDirectoryUid"] == null)
			{
				if (table.DataSet.Tables.Contains("eRxPRVBRDOutbound")) 
				{
					// Reversed direction: ProviderDirectory is the parent and eRxPRVBRDOutbound
					// the child.
					DataRelation dr = table.DataSet.Relations.Add(
						"ProviderDirectory*eRxPRVBRDOutbound.ProviderDirectoryUid", 
						table.DataSet.Tables["ProviderDirectory"].Columns["ProviderDirectoryUid"], 
						table.DataSet.Tables["eRxPRVBRDOutbound"].Columns["ProviderDirectoryUid"]
					);
					dr.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
					// Cascade deletes the matching eRxPRVBRDOutbound rows in the DataSet when a
					// ProviderDirectory row is deleted, while key changes are not propagated.
					dr.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.Cascade;
				}
			}
		}

		/// <summary>
		/// Case-sensitive linear search of columns: "NPI" returns true, while "npi" or null returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
				if (s == propName)
					return true;
			return false;
		}

		/// <summary>
		/// Names the non-optional properties, which are exactly the columns WriteBasicSchema leaves
		/// without an explicit AllowDBNull line. Every other name, including an unknown one,
		/// returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName) 
			{
				case "ProviderDirectoryUid": return true;
				case "PharmacyClearinghouseUid": return true;
				case "ServiceLevel": return true;
				case "SPI": return true;
				case "LastName": return true;
				case "FirstName": return true;
				case "Inactive": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
				case "StationType": return true;
				default: return false;
			}
		}

		/// <summary>
		/// Only a default branch, so no property is hidden; IsLargeProperty below likewise reports
		/// none as large.
		/// </summary>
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
		/// Maximum length for size-limited string columns: 255 for most, 100 for Email. Any other
		/// name gives -1, which covers numeric, Guid, date, bit, TEXT and XML columns, so "Notes"
		/// or "Phone1" yields -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName) 
			{
				case "PortalID": return 255;
				case "AccountID": return 255;
				case "BackupPortalID": return 255;
				case "FaxPortalName": return 255;
				case "ActiveStartTime": return 255;
				case "ActiveEndTime": return 255;
				case "InStoreNCPDPID": return 255;
				case "SPI": return 255;
				case "FileID": return 255;
				case "StateLicenseNumber": return 255;
				case "MedicareNumber": return 255;
				case "MedicaidNumber": return 255;
				case "DentistLicenseNumber": return 255;
				case "UPIN": return 255;
				case "PPONumber": return 255;
				case "DEANumber": return 255;
				case "SocialSecurity": return 255;
				case "NPI": return 255;
				case "PriorAuthorization": return 255;
				case "MutuallyDefined": return 255;
				case "ClinicName": return 255;
				case "LastName": return 255;
				case "FirstName": return 255;
				case "MiddleName": return 255;
				case "Suffix": return 255;
				case "Prefix": return 255;
				case "SpecialtyQualifier": return 255;
				// Email is the one column capped at 100 instead of 255.
				case "Email": return 100;
				case "DEAAuthorizingName": return 255;
				case "DirectAddress": return 255;
				case "OrganizationID": return 255;
				case "HIN": return 255;
				case "CertificateToPrescribe": return 255;
				case "REMSHealthcareProviderEnrollmentID": return 255;
				case "StateControlSubstanceNumber": return 255;
				case "Data2000WaiverID": return 255;
				default: return -1;
			}
		}

		/// <summary>
		/// No property has a scale; every name gives -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName) 
			{
				default: return -1;
			}
		}

		/// <summary>
		/// Precision is set only for integer columns: 10 for those typed INTEGER and 3 for those
		/// typed TINYINT in GetPropertyTypeName; all others give -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName) 
			{
				case "ServiceLevel":
					return 10;
				case "DefaultLocationServiceLevel":
					return 10;
				case "SpecialtyID":
					return 10;
				case "UserDefined":
					return 3;
				case "StationType":
					return 3;
				default: return -1;
			}
		}

		/// <summary>
		/// Both branches return None, so LastModifiedDate gets the same behavior as every other
		/// property.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName) 
			{
				case "LastModifiedDate": return DateTimeBehavior.None;
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the database type name per property. Unlike GetPropertyType, an unknown name
		/// throws ApplicationException here instead of falling through to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName) 
			{
				case "ProviderDirectoryUid": return "UNIQUEIDENTIFIER";
				case "PharmacyClearinghouseUid": return "UNIQUEIDENTIFIER";
				case "ProviderUid": return "UNIQUEIDENTIFIER";
				case "PortalID": return "VARCHAR";
				case "AccountID": return "VARCHAR";
				case "BackupPortalID": return "VARCHAR";
				case "FaxPortalName": return "VARCHAR";
				case "ServiceLevel": return "INTEGER";
				case "DefaultLocationServiceLevel": return "INTEGER";
				case "ActiveStartTime": return "VARCHAR";
				case "ActiveEndTime": return "VARCHAR";
				case "Testflag": return "TEXT";
				case "SpecialtyID": return "INTEGER";
				case "InStoreNCPDPID": return "VARCHAR";
				case "SPI": return "VARCHAR";
				case "FileID": return "VARCHAR";
				case "StateLicenseNumber": return "VARCHAR";
				case "MedicareNumber": return "VARCHAR";
				case "MedicaidNumber": return "VARCHAR";
				case "DentistLicenseNumber": return "VARCHAR";
				case "UPIN": return "VARCHAR";
				case "PPONumber": return "VARCHAR";
				case "DEANumber": return "VARCHAR";
				case "SocialSecurity": return "VARCHAR";
				case "NPI": return "VARCHAR";
				case "PriorAuthorization": return "VARCHAR";
				case "MutuallyDefined": return "VARCHAR";
				case "ClinicName": return "VARCHAR";
				case "LastName": return "VARCHAR";
				case "FirstName": return "VARCHAR";
				case "MiddleName": return "VARCHAR";
				case "Suffix": return "VARCHAR";
				case "Prefix": return "VARCHAR";
				case "SpecialtyQualifier": return "VARCHAR";
				case "SpecialtyCode": return "TEXT";
				// Address, the Phone columns and DownloadXML are stored as XML;
				// GetXmlPropertyRootName supplies root element names for Address and the Phone
				// columns only.
				case "Address": return "XML";
				case "Email": return "VARCHAR";
				case "Phone1": return "XML";
				case "Phone2": return "XML";
				case "Phone3": return "XML";
				case "Phone4": return "XML";
				case "Phone5": return "XML";
				case "Phone6": return "XML";
				case "Phone7": return "XML";
				case "Phone8": return "XML";
				case "DEAAuthorizingName": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Notes": return "TEXT";
				// Both TINYINT columns map to Int16 in GetPropertyType and WriteBasicSchema.
				case "UserDefined": return "TINYINT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "StationType": return "TINYINT";
				case "TransmissionStatus": return "TEXT";
				case "ServiceLevelList": return "TEXT";
				case "SpecialtyTypeList": return "TEXT";
				case "DirectAddress": return "VARCHAR";
				case "OrganizationID": return "VARCHAR";
				case "DownloadXML": return "XML";
				case "SpecialtyUid": return "UNIQUEIDENTIFIER";
				case "HIN": return "VARCHAR";
				case "CertificateToPrescribe": return "VARCHAR";
				case "REMSHealthcareProviderEnrollmentID": return "VARCHAR";
				case "StateControlSubstanceNumber": return "VARCHAR";
				case "Data2000WaiverID": return "VARCHAR";
				default: throw new System.ApplicationException( "Unable to find property " + propName );
			}
		}

		/// <summary>
		/// CLR type per property; an unknown name is passed to the base class rather than throwing.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName) 
			{
				case "ProviderDirectoryUid": return typeof(System.Guid);
				case "PharmacyClearinghouseUid": return typeof(System.Guid);
				case "ProviderUid": return typeof(System.Guid);
				case "PortalID": return typeof(System.String);
				case "AccountID": return typeof(System.String);
				case "BackupPortalID": return typeof(System.String);
				case "FaxPortalName": return typeof(System.String);
				case "ServiceLevel": return typeof(System.Int32);
				case "DefaultLocationServiceLevel": return typeof(System.Int32);
				case "ActiveStartTime": return typeof(System.String);
				case "ActiveEndTime": return typeof(System.String);
				case "Testflag": return typeof(System.String);
				case "SpecialtyID": return typeof(System.Int32);
				case "InStoreNCPDPID": return typeof(System.String);
				case "SPI": return typeof(System.String);
				case "FileID": return typeof(System.String);
				case "StateLicenseNumber": return typeof(System.String);
				case "MedicareNumber": return typeof(System.String);
				case "MedicaidNumber": return typeof(System.String);
				case "DentistLicenseNumber": return typeof(System.String);
				case "UPIN": return typeof(System.String);
				case "PPONumber": return typeof(System.String);
				case "DEANumber": return typeof(System.String);
				case "SocialSecurity": return typeof(System.String);
				case "NPI": return typeof(System.String);
				case "PriorAuthorization": return typeof(System.String);
				case "MutuallyDefined": return typeof(System.String);
				case "ClinicName": return typeof(System.String);
				case "LastName": return typeof(System.String);
				case "FirstName": return typeof(System.String);
				case "MiddleName": return typeof(System.String);
				case "Suffix": return typeof(System.String);
				case "Prefix": return typeof(System.String);
				case "SpecialtyQualifier": return typeof(System.String);
				case "SpecialtyCode": return typeof(System.String);
				// Address and Phone1 to Phone8 surface as object types, while DownloadXML, also
				// XML in the database, surfaces as String.
				case "Address": return typeof(cyviRix.Prm.BusinessObject.Address);
				case "Email": return typeof(System.String);
				case "Phone1": return typeof(cyviRix.Prm.BusinessObject.Phone);
				case "Phone2": return typeof(cyviRix.Prm.BusinessObject.Phone);
				case "Phone3": return typeof(cyviRix.Prm.BusinessObject.Phone);
				case "Phone4": return typeof(cyviRix.Prm.BusinessObject.Phone);
				case "Phone5": return typeof(cyviRix.Prm.BusinessObject.Phone);
				case "Phone6": return typeof(cyviRix.Prm.BusinessObject.Phone);
				case "Phone7": return typeof(cyviRix.Prm.BusinessObject.Phone);
				case "Phone8": return typeof(cyviRix.Prm.BusinessObject.Phone);
				case "DEAAuthorizingName": return typeof(System.String);
				case "Inactive": return typeof(System.Boolean);
				case "Notes": return typeof(System.String);
				case "UserDefined": return typeof(System.Int16);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "StationType": return typeof(System.Int16);
				case "TransmissionStatus": return typeof(System.String);
				case "ServiceLevelList": return typeof(System.String);
				case "SpecialtyTypeList": return typeof(System.String);
				case "DirectAddress": return typeof(System.String);
				case "OrganizationID": return typeof(System.String);
				case "DownloadXML": return typeof(System.String);
				case "SpecialtyUid": return typeof(System.Guid);
				case "HIN": return typeof(System.String);
				case "CertificateToPrescribe": return typeof(System.String);
				case "REMSHealthcareProviderEnrollmentID": return typeof(System.String);
				case "StateControlSubstanceNumber": return typeof(System.String);
				case "Data2000WaiverID": return typeof(System.String);
				default: return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Returns relation details only for the three foreign-key columns on this table, built
		/// with the same arguments as the matching GetRelationInfos entries. ProviderDirectoryUid
		/// and all other names give null, so the outbound relation is not reported here. A new
		/// RelationInfo is created on each call.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName) 
			{
				case "PharmacyClearinghouseUid": 
					return new RelationInfo(Factory, typeof(ListPharmacyClearinghouse), typeof( ProviderDirectory ), "PharmacyClearinghouseUid",
					 "PharmacyClearinghouseUid");
				case "ProviderUid": 
					return new RelationInfo(Factory, typeof(Provider), typeof( ProviderDirectory ), "PersonUid",
					 "ProviderUid");
				case "SpecialtyUid": 
					return new RelationInfo(Factory, typeof(ListSpecialty), typeof( ProviderDirectory ), "SpecialtyUid",
					 "SpecialtyUid");
				default: return null;
			}
		}

        /// <summary>
        /// Root element name for XML-typed properties: Address uses AddressBase.RootName and all
        /// eight Phone columns share PhoneBase.RootName. Any other name, DownloadXML included,
        /// throws ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                case "Address": return cyviRix.Prm.BusinessObject.AddressBase.RootName;
                case "Phone1": return cyviRix.Prm.BusinessObject.PhoneBase.RootName;
                case "Phone2": return cyviRix.Prm.BusinessObject.PhoneBase.RootName;
                case "Phone3": return cyviRix.Prm.BusinessObject.PhoneBase.RootName;
                case "Phone4": return cyviRix.Prm.BusinessObject.PhoneBase.RootName;
                case "Phone5": return cyviRix.Prm.BusinessObject.PhoneBase.RootName;
                case "Phone6": return cyviRix.Prm.BusinessObject.PhoneBase.RootName;
                case "Phone7": return cyviRix.Prm.BusinessObject.PhoneBase.RootName;
                case "Phone8": return cyviRix.Prm.BusinessObject.PhoneBase.RootName;
                default: throw new System.ApplicationException( "Unable to find property " + propName );
            }
        }
	}
}
