/*
 * Describes the ChargeCapture table to the entity framework, covering its columns, its single Guid
 * primary key, links to appointment, service site, patient and provider rows, and two child
 * tables. It also gives per-column metadata such as SQL type, required flag, maximum size and UTC
 * handling. The framework reads the static arrays through the overriding properties.
 * WriteBasicSchema builds the in-memory DataTable columns and key. WriteRelations then adds
 * DataSet relations only to related tables already present. GetRelationInfos and
 * GetPropertyRelationInfo describe the same four parent links, and GetRelationInfos also lists the
 * two child tables whose rows are deleted together with their charge capture.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ChargeCaptureMap : EntityMap
	{
		/// <summary>
		/// The single key column matches the PrimaryKey set in WriteBasicSchema and the Guid
		/// initializer returned by GetPkInitializer.
		/// </summary>
		static readonly string[] pkcolumns = new string[]  
							{
								"ChargeCaptureUid"
							};
		/// <summary>
		/// A null source yields an empty typed list instead of an error.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) 
		{
			EntityObjectList<ChargeCapture> typedList = new EntityObjectList<ChargeCapture>();
			if(list != null) typedList.AddRange(list);
			return typedList;
		}		

		public override Type ObjectType 
		{
			get
			{
				return typeof(ChargeCapture);
			}
		}
		
		public override Type ObjectTypeList 
		{
			get
			{
				return typeof(EntityObjectList<ChargeCapture>);
			}
		}
		public override string TableName 
		{
			get
			{
				return "ChargeCapture";
			}
		}
		public override string[] PrimaryKeyColumns 
		{ 
			get
			{
				return pkcolumns;	
			}
		}
		
		/// <summary>
		/// HasColumn searches this array, and its order matches the column order that
		/// WriteBasicSchema creates.
		/// </summary>
		static readonly string[] columns = new string[]  
							{
								"ChargeCaptureUid",
								"PatientUid",
								"ExternalId",
								"Notes",
								"ServiceSiteUid",
								"IsInvalid",
								"IsOpen",
								"ProviderUid",
								"LastModifiedDate",
								"LastModifiedByUid",
								"HospitalizationStartDate",
								"HospitalizationEndDate",
								"AppointmentUid"
							};
		public override string[] Columns 
		{ 
			get
			{
				return columns;	
			}
		}
		
		/// <summary>
		/// This array holds the same thirteen names as columns but is a separate array, so adding
		/// or renaming a column means editing both.
		/// </summary>
		static readonly string[] attributes = new string[]  
							{
								"ChargeCaptureUid",
								"PatientUid",
								"ExternalId",
								"Notes",
								"ServiceSiteUid",
								"IsInvalid",
								"IsOpen",
								"ProviderUid",
								"LastModifiedDate",
								"LastModifiedByUid",
								"HospitalizationStartDate",
								"HospitalizationEndDate",
								"AppointmentUid"
							};
		public override string[] Attributes 
		{ 
			get
			{
				return attributes;	
			}
		}

		/// <summary>
		/// Each name here must match a key added in GetRelationInfos, because the relation lookups
		/// are done by these strings.
		/// </summary>
		static readonly string[] relations = new string[]
							{
								"Appointment",
								"ServiceSite",
								"Patient",
								"Provider",
								"ChargeCaptureDiagnosisChargeCapture",
								"ChargeCaptureProcedureChargeCapture"
							};

		public override string[] Relations 
		{ 
			get
			{
				return relations;
			}
		}
		/// <summary>
		/// No unique indexes are declared, and GetUniqueIndexColumns returns null for every name.
		/// </summary>
		static readonly string[] uniqueindexes = new string[]
		{
				
		};

		public override string[] UniqueIndexes 
		{ 
			get
			{
				return uniqueindexes;
			}
		}
		
		public override string[] GetUniqueIndexColumns(string uniqueIndex) 
		{ 
			return null;
		}
		
		static readonly string[] largeProperties = new string[] {  };

		public override string[] LargeProperties 
		{ 
			get
			{
				return largeProperties;	
			}
		}
		/// <summary>
		/// The dictionary is static and mutable, so anything added to it is seen by every instance
		/// of this map.
		/// </summary>
		static readonly StringDictionary extendedProperties = new StringDictionary();
		public override System.Collections.Specialized.StringDictionary ExtendedProperties 
		{ 
			get
			{
				return extendedProperties;	
			}
		}
		/// <summary>
		/// Null class maps agree with ClassMapColumn returning null: every row of this table maps
		/// to the single ChargeCapture type.
		/// </summary>
		static readonly IDictionary<object, Type> classMaps = null;

		public override IDictionary<object, Type> ClassMaps 
		{ 
			get
			{
				return classMaps;	
			}
		}
		public override bool IsView 
		{ 
			get
			{
				return false;	
			}
		}
		
		public override bool IsUDFView 
		{ 
			get
			{
				return false;	
			}
		}
		
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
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
		/// <summary>
		/// Each entry gives the parent type, the child type, the parent key column and then the
		/// child's foreign-key column. The Hashtable is sized for the six entries added.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary dictionary = new Hashtable(6);
			dictionary.Add("Appointment", 
						   new RelationInfo(Factory, typeof(Appointment), 
											typeof(ChargeCapture), 
						                    "AppointmentUid", "AppointmentUid"));
			dictionary.Add("ServiceSite", 
						   new RelationInfo(Factory, typeof(ListServiceSite), 
											typeof(ChargeCapture), 
						                    "ServiceSiteUid", "ServiceSiteUid"));
			// The patient key column is PersonUid, so the parent column name differs from
			// PatientUid here; the Provider link below follows the same pattern.
			dictionary.Add("Patient", 
						   new RelationInfo(Factory, typeof(Patient), 
											typeof(ChargeCapture), 
						                    "PersonUid", "PatientUid"));
			dictionary.Add("Provider", 
						   new RelationInfo(Factory, typeof(Provider), 
											typeof(ChargeCapture), 
						                    "PersonUid", "ProviderUid"));
			// Child rows use Rule.None on update and Rule.Cascade on delete, which matches the
			// ChildKeyConstraint rules set in WriteRelations for the diagnosis and procedure
			// tables.
			dictionary.Add("ChargeCaptureDiagnosisChargeCapture", 
						   new RelationInfo(Factory, typeof(ChargeCapture), 
											typeof(ChargeCaptureDiagnosis), 
						                    "ChargeCaptureUid", "ChargeCaptureUid", Rule.None, Rule.Cascade));

			dictionary.Add("ChargeCaptureProcedureChargeCapture", 
						   new RelationInfo(Factory, typeof(ChargeCapture), 
											typeof(ChargeCaptureProcedure), 
						                    "ChargeCaptureUid", "ChargeCaptureUid", Rule.None, Rule.Cascade));

			return dictionary;
		}

		//Pk Initializer
		public override IPkInitializer GetPkInitializer() 
		{
			// New rows get a fresh Guid key, which fits the single Guid primary-key column.
			return new NewGuidPkInitializer();
		}
		protected override void WriteBasicSchema(DataTable table) 
		{
			DataColumn column;
			// Unique, together with the PrimaryKey set at the end, keeps two rows from sharing an
			// identifier in the in-memory table.
			column = table.Columns.Add("ChargeCaptureUid", System.Type.GetType("System.Guid"));
			column.Unique = true;
			// A DataColumn allows DBNull by default, so PatientUid and the other columns without
			// an AllowDBNull line still accept nulls in this table. Which columns are required is
			// reported by IsRequired.
			column = table.Columns.Add("PatientUid", System.Type.GetType("System.Guid"));
			column = table.Columns.Add("ExternalId", System.Type.GetType("System.String"));
			column.AllowDBNull = true;
			column = table.Columns.Add("Notes", System.Type.GetType("System.String"));
			column.AllowDBNull = true;
			column = table.Columns.Add("ServiceSiteUid", System.Type.GetType("System.Guid"));
			column = table.Columns.Add("IsInvalid", System.Type.GetType("System.Boolean"));
			column.AllowDBNull = true;
			column = table.Columns.Add("IsOpen", System.Type.GetType("System.Boolean"));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProviderUid", System.Type.GetType("System.Guid"));
			column = table.Columns.Add("LastModifiedDate", System.Type.GetType("System.DateTime"));
			column = table.Columns.Add("LastModifiedByUid", System.Type.GetType("System.Guid"));
			column.AllowDBNull = true;
			column = table.Columns.Add("HospitalizationStartDate", System.Type.GetType("System.DateTime"));
			column.AllowDBNull = true;
			column = table.Columns.Add("HospitalizationEndDate", System.Type.GetType("System.DateTime"));
			column.AllowDBNull = true;
			column = table.Columns.Add("AppointmentUid", System.Type.GetType("System.Guid"));
			column.AllowDBNull = true;
			// Setting the primary key also makes ChargeCaptureUid non-nullable and enables key
			// lookups such as Rows.Find on this table.
			table.PrimaryKey = new DataColumn[] { 
											table.Columns["ChargeCaptureUid"]
										};
		}

		/// <summary>
		/// Each relation is added only when it is not already in the DataSet and the other table is
		/// loaded. The order in which maps write their relations therefore does not matter, and
		/// repeated calls add no duplicates. Names follow the pattern Parent*Child.ChildColumn.
		/// </summary>
		protected override void WriteRelations(DataTable table) 
		{
			DataRelation relation;
			// Append relation columns
			if(table.DataSet.Relations["Appointment*ChargeCapture.AppointmentUid"] == null && table.DataSet.Tables.Contains("Appointment"))
			{
				relation = table.DataSet.Relations.Add("Appointment*ChargeCapture.AppointmentUid", 
					                                      table.DataSet.Tables["Appointment"].Columns["AppointmentUid"], 
					                                      table.DataSet.Tables["ChargeCapture"].Columns["AppointmentUid"]);
				// With Rule.None, deleting or rekeying an appointment row makes no change to the
				// ChargeCapture rows that point at it.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListServiceSite*ChargeCapture.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("ListServiceSite"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*ChargeCapture.ServiceSiteUid", 
					                                      table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], 
					                                      table.DataSet.Tables["ChargeCapture"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["Patient*ChargeCapture.PatientUid"] == null && table.DataSet.Tables.Contains("Patient"))
			{
				relation = table.DataSet.Relations.Add("Patient*ChargeCapture.PatientUid", 
					                                      table.DataSet.Tables["Patient"].Columns["PersonUid"], 
					                                      table.DataSet.Tables["ChargeCapture"].Columns["PatientUid"]);
				// Unlike the other parent links, patient uses Cascade. Deleting a patient row
				// removes its charge-capture rows from the DataSet, and changing PersonUid
				// rewrites their PatientUid.
				relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Provider*ChargeCapture.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				relation = table.DataSet.Relations.Add("Provider*ChargeCapture.ProviderUid", 
					                                      table.DataSet.Tables["Provider"].Columns["PersonUid"], 
					                                      table.DataSet.Tables["ChargeCapture"].Columns["ProviderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ChargeCapture*ChargeCaptureDiagnosis.ChargeCaptureUid"] == null && table.DataSet.Tables.Contains("ChargeCaptureDiagnosis"))
			{
				relation = table.DataSet.Relations.Add("ChargeCapture*ChargeCaptureDiagnosis.ChargeCaptureUid", 
					                                      table.DataSet.Tables["ChargeCapture"].Columns["ChargeCaptureUid"], 
					                                      table.DataSet.Tables["ChargeCaptureDiagnosis"].Columns["ChargeCaptureUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a charge-capture row also deletes its diagnosis rows in the DataSet,
				// while changing its key does not update them.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["ChargeCapture*ChargeCaptureProcedure.ChargeCaptureUid"] == null && table.DataSet.Tables.Contains("ChargeCaptureProcedure"))
			{
				relation = table.DataSet.Relations.Add("ChargeCapture*ChargeCaptureProcedure.ChargeCaptureUid", 
					                                      table.DataSet.Tables["ChargeCapture"].Columns["ChargeCaptureUid"], 
					                                      table.DataSet.Tables["ChargeCaptureProcedure"].Columns["ChargeCaptureUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// The comparison is ordinal and case-sensitive over the columns array, so "patientuid"
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string str in columns)
			{
				if(str == propName) return true;
			}
			return false;
		}
		
		/// <summary>
		/// Five columns are required: the key, PatientUid, ServiceSiteUid, ProviderUid and
		/// LastModifiedDate. Any other name, including unknown ones, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "ChargeCaptureUid": 
				    { 
						return true;
					}
				case "PatientUid": 
				    { 
						return true;
					}
				// ExternalId
				// Notes
				case "ServiceSiteUid": 
				    { 
						return true;
					}
				//IsInvalid
				//IsOpen
				case "ProviderUid": 
				    { 
						return true;
					}
				case "LastModifiedDate": 
				    { 
						return true;
					}
				//LastModifiedByUid
				//HospitalizationStartDate
				//HospitalizationEndDate
				//AppointmentUid
				default: 
				    { 
						return false;
					}
			}
		}
		
		/// <summary>
		/// No property is hidden; every name returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default: 
				    { 
						return false;
					}
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				// ChargeCaptureUid
				// PatientUid
				// ExternalId
				// Notes
				// ServiceSiteUid
				// IsInvalid
				// IsOpen
				// ProviderUid
				// LastModifiedDate
				// LastModifiedByUid
				// HospitalizationStartDate
				// HospitalizationEndDate
				// AppointmentUid
				default: return false;
			}
		}
		
		/// <summary>
		/// Only ExternalId has a limit, of 25 characters. Every other name returns -1, Notes (TEXT)
		/// included.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalId": return 25;
				default: return -1;
			}
		}

		/// <summary>
		/// No column carries a scale, so -1 is returned for every name.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				// ChargeCaptureUid
				// PatientUid
				// ExternalId
				// Notes
				// ServiceSiteUid
				// IsInvalid
				// IsOpen
				// ProviderUid
				// LastModifiedDate
				// LastModifiedByUid
				// HospitalizationStartDate
				// HospitalizationEndDate
				// AppointmentUid
				default: return -1;
			}
		}

		/// <summary>
		/// Likewise, every name returns a precision of -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				// ChargeCaptureUid
				// PatientUid
				// ExternalId
				// Notes
				// ServiceSiteUid
				// IsInvalid
				// IsOpen
				// ProviderUid
				// LastModifiedDate
				// LastModifiedByUid
				// HospitalizationStartDate
				// HospitalizationEndDate
				// AppointmentUid
				default: return -1;
			}
		}
		
		/// <summary>
		/// The three DATETIME columns are flagged UTC. All other names, including unknown ones, get
		/// None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.Utc;
				case "HospitalizationStartDate": return DateTimeBehavior.Utc;
				case "HospitalizationEndDate": return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unknown names throw here, whereas GetPropertyType defers to the base class and
		/// GetPropertyRelationInfo returns null.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "ChargeCaptureUid": return "UNIQUEIDENTIFIER";
				case "PatientUid": return "UNIQUEIDENTIFIER";
				case "ExternalId": return "VARCHAR";
				case "Notes": return "TEXT";
				case "ServiceSiteUid": return "UNIQUEIDENTIFIER";
				case "IsInvalid": return "BIT";
				case "IsOpen": return "BIT";
				case "ProviderUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "HospitalizationStartDate": return "DATETIME";
				case "HospitalizationEndDate": return "DATETIME";
				case "AppointmentUid": return "UNIQUEIDENTIFIER";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ChargeCaptureUid": return typeof(System.Guid);
				case "PatientUid": return typeof(System.Guid);
				case "ExternalId": return typeof(System.String);
				case "Notes": return typeof(System.String);
				case "ServiceSiteUid": return typeof(System.Guid);
				case "IsInvalid": return typeof(System.Boolean);
				case "IsOpen": return typeof(System.Boolean);
				case "ProviderUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "HospitalizationStartDate": return typeof(System.DateTime);
				case "HospitalizationEndDate": return typeof(System.DateTime);
				case "AppointmentUid": return typeof(System.Guid);
				default: return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// A new RelationInfo is built on each call, with the same arguments as the matching parent
		/// entry in GetRelationInfos. Columns that are not foreign keys return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "AppointmentUid": return new RelationInfo(Factory, typeof(Appointment), typeof(ChargeCapture), "AppointmentUid", "AppointmentUid");
				case "ServiceSiteUid": return new RelationInfo(Factory, typeof(ListServiceSite), typeof(ChargeCapture), "ServiceSiteUid", "ServiceSiteUid");
				case "PatientUid": return new RelationInfo(Factory, typeof(Patient), typeof(ChargeCapture), "PersonUid", "PatientUid");
				case "ProviderUid": return new RelationInfo(Factory, typeof(Provider), typeof(ChargeCapture), "PersonUid", "ProviderUid");
				default: return null;
			}
		}

		/// <summary>
		/// Every name throws, including real columns, so no property here has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
	} 
}
