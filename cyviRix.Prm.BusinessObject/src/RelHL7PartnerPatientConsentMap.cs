using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage()]
	public class RelHL7PartnerPatientConsentMap : EntityMap 
	{
		/// <summary>Creates a list of RelHL7PartnerPatientConsent objects using the provided list of entities.</summary>
		/// <param name="list">The entities to add to this RelHL7PartnerPatientConsent list.</param>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// The list is always created, so a null input yields an empty list rather than null.
			EntityObjectList<RelHL7PartnerPatientConsent> entityList = new EntityObjectList<RelHL7PartnerPatientConsent>();
			if (list != null)
			{
				entityList.AddRange(list);
			}
			return (IEntityObjectList)entityList;
		}
		

		/// <summary>The type of objects contained in this list.</summary>
		/// <value>The type for RelHL7PartnerPatientConsent</value>
		/// <remarks>Property Introduced in Framework v8.2.2010.<br/>
		/// Overrides EntityMap.ObjectType.</remarks>
		public override System.Type ObjectType
		{
			get
			{
				return typeof(cyviRix.Prm.BusinessObject.RelHL7PartnerPatientConsent);
			}
		}
		
		/// <summary>The type of a list containing these objects.</summary>
		/// <value>The list type for RelHL7PartnerPatientConsent</value>
		/// <remarks>Property Introduced in Framework v8.2.2010.<br/>
		/// Overrides EntityMap.ObjectTypeList.</remarks>
		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<cyviRix.Prm.BusinessObject.RelHL7PartnerPatientConsent>);
			}
		}
		
		/// <summary>
		/// Single-column key; it must match the column marked unique and set as the table's primary
		/// key in WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns  = { "RelHL7PartnerPatientConsentUid" };
		/// <summary>The name of the table this class is mapped against.</summary>
		/// <value>The RelHL7PartnerPatientConsent table name</value>
		/// <remarks>
		///   <para>Overrides EntityMap.TableName.</para>
		/// </remarks>
		public override string TableName
		{
			get
			{
				return "RelHL7PartnerPatientConsent";
			}
		}
		/// <summary>The names of the columns that make part of the primary key of this table.</summary>
		/// <value>A string array containing the column names that make up the primary key of this table.</value>
		/// <remarks>
		///   <para>Overrides EntityMap.PrimaryKeyColumns.</para>
		/// </remarks>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		
		/// <summary>
		/// Column order matches attributes; HasColumn scans this array, so a column missing here
		/// reports false even if the schema has it.
		/// </summary>
		private static readonly string[] columns  = {"RelHL7PartnerPatientConsentUid", "HL7PartnerUid", "PatientUid", "IntegrationPartnerUid", "ConsentDate", "ConsentAgreed", "ProtectionIndicator", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate"};
		/// <summary>The column names of this RelHL7PartnerPatientConsent :</summary>
		/// <value>A string array containing the names of each column in the mapped table.</value>
		/// <remarks>
		///   <para>Overrides EntityMap.Columns.</para>
		/// </remarks>
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}
		
		private static readonly string[] attributes = {"RelHL7PartnerPatientConsentUid", "HL7PartnerUid", "PatientUid", "IntegrationPartnerUid", "ConsentDate", "ConsentAgreed", "ProtectionIndicator", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate"};
		/// <summary>The non-relation property names of a RelHL7PartnerPatientConsent.</summary>
		/// <value>A string array containing column and properties relative to non-relation properties.</value>
		/// <remarks>
		///   <para>Overrides EntityMap.Attributes.</para>
		/// </remarks>
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}
		
		/// <summary>
		/// Each name here must have a matching key in GetRelationInfos, or traversal by that name
		/// finds no RelationInfo.
		/// </summary>
		private static readonly string[] relations  = { "HL7Partner", "IntegrationPartner", "Patient" };
		/// <summary>The relation property names of a RelHL7PartnerPatientConsent.</summary>
		/// <value>An array containing the Relations that can be traversed against this RelHL7PartnerPatientConsent's EntityMap</value>
		/// <remarks>
		///   <para>Overrides EntityMap.Relations.</para>
		/// </remarks>
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}
		
		/// <summary>
		/// Empty, so UniqueIndexes reports none and GetUniqueIndexColumns returns null for every
		/// name.
		/// </summary>
		private static readonly string[] uniqueindexes = {};
		private static readonly string[] largeProperties = {};
		
		/// <summary>The columns that have large values.</summary>
		/// <value>
		///   <para>An array of strings, representing the large columns.</para>
		/// </value>
		/// <remarks>
		///   <para>Overrides EntityMap.LargeProperties.</para>
		/// </remarks>
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null means this map has no discriminated subclasses; ClassMapColumn returning null
		/// agrees with that.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;

		/// <summary>The ClassMaps that descend from this EntityMap</summary>
		/// <value>An IDictionary, mapping discriminator values to their types.</value>
		/// <remarks>
		///   <para>Overrides EntityMap.ClassMaps.</para>
		/// </remarks>
		public override IDictionary<object, System.Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}
		
		/// <summary>Specifies if this mapped table is a view or not</summary>
		/// <value>False is returned all the time because a RelHL7PartnerPatientConsent's table is not a view.</value>
		/// <remarks>
		/// <para>Overrides EntityMap.IsView.</para>
		/// </remarks>
		public override bool IsView
		{
			get
			{
				return false;
			}		
		}
		
		/// <summary>Determines if this EntityMap is mapped against a user-defined function</summary>
		/// <value>False is returned all the time because a RelHL7PartnerPatientConsent's table is not a user-defined function.</value>
		/// <remarks>
		/// <para>Overrides EntityMap.IsUDFView.</para>
		/// </remarks>
		public override bool IsUDFView
		{
			get
			{
				return false;
			}		
		}
		
		/// <summary>Specifies if this mapped table overrides the default Update command</summary>
		/// <value>False is returned all the time because RelHL7PartnerPatientConsent does not use a custom update command.</value>
		/// <remarks>
		/// <para>Overrides EntityMap.CustomUpdateCommand.</para>
		/// </remarks>
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}		
		}
		/// <summary>Specifies if this mapped table overrides the default Insert command</summary>
		/// <value>False is returned all the time because RelHL7PartnerPatientConsent does not use a custom insert command.</value>
		/// <remarks>
		/// <para>Overrides EntityMap.CustomInsertCommand.</para>
		/// </remarks>
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}		
		}
		/// <summary>Specifies if this mapped table overrides the default Delete command</summary>
		/// <value>False is returned all the time because RelHL7PartnerPatientConsent does not use a custom delete command.</value>
		/// <remarks>
		/// <para>Overrides EntityMap.CustomDeleteCommand.</para>
		/// </remarks>
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}		
		}
		
		/// <value>A string representing the suffix used for mapping -auditing databases.</value>
		/// <remarks>
		/// <para>Overrides EntityMap.DatabaseSuffix.</para>
		/// </remarks>
		public override string DatabaseSuffix 
		{ 
			get
			{
				// An empty suffix means the table name is used as is, with no auditing-database
				// suffix added.
				return "";
			}		
		}
		/// <value>The name of the column used to differentiate sub-classes of RelHL7PartnerPatientConsent</value>
		/// <remarks>
		/// <para>Overrides EntityMap.ClassMapColumn.</para>
		/// </remarks>
		public override string ClassMapColumn 
		{ 
			get
			{
				return null;
			}		
		}
	
	
		/// <summary>Gets the names of all unique indexes.</summary>
		/// <returns>An arary of the unique index names.</returns>
		/// <remarks>Property Added in v9.7.2010<br/>
		/// Overrides EntityMap.UniqueIndexes</remarks>
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}
		
		/// <summary>Gets all the column names for a particular unique index.</summary>
		/// <param name="uniqueIndex">The unique index name for which to get the columns for.</param>
		/// <returns>An array of the columns for a unique index.</returns>
		/// <remarks>Function Added in v9.7.2010<br/>
		/// Overrides EntityMap.GetUniqueIndexColumns</remarks>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			if (uniqueIndex == null)
				return null;
			switch (uniqueIndex)
			{
				// With no unique indexes defined, every name, known or not, falls through to null.
				default:
				return null;
			}
		}

		/// <summary>Any extended properties that exist for this Table.</summary>
		/// <value>A StringDictionary containing the properties for this Table.</value>
		/// <remarks>
		///   <para>Overrides EntityMap.ExtendedProperties.</para>
		/// </remarks>
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}		
		


		/// <summary>Populates the relation info for this relation map</summary>
		/// <returns>An IDictionary containing RelationInfos for this entity map, indexed by relation name.</returns>
		/// <remarks>
		/// <para>Overrides EntityMap.GetRelationInfos.</para>
		/// </remarks>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary returnValue = new Hashtable(3);

			// Hashtable keys must be unique; adding the same relation name twice throws
			// ArgumentException.
			returnValue.Add(@"HL7Partner",
				new RelationInfo( Factory,
					typeof(cyviRix.Prm.BusinessObject.HL7Partner),
					typeof(cyviRix.Prm.BusinessObject.RelHL7PartnerPatientConsent),
					@"HL7PartnerUid",
					@"HL7PartnerUid"
					));
					
			returnValue.Add(@"IntegrationPartner",
				new RelationInfo( Factory,
					typeof(cyviRix.Prm.BusinessObject.ListIntegrationPartner),
					typeof(cyviRix.Prm.BusinessObject.RelHL7PartnerPatientConsent),
					@"IntegrationPartnerUid",
					@"IntegrationPartnerUid"
					));
					
			// The parent key is PersonUid, not PatientUid, so the patient row is matched by
			// PersonUid equal to this row's PatientUid.
			returnValue.Add(@"Patient",
				new RelationInfo( Factory,
					typeof(cyviRix.Prm.BusinessObject.Patient),
					typeof(cyviRix.Prm.BusinessObject.RelHL7PartnerPatientConsent),
					@"PersonUid",
					@"PatientUid"
					));
					
			return returnValue;
		}
		
		/// <summary>Creates a pk initializer that requires custom behaviour for assigning initial primary keys.</summary>
		/// <returns>An instance of a class implementing IPkInitializer that will handle the assigning of a custom primary key when a new object is created otherwise returns null.</returns>
		public override IPkInitializer GetPkInitializer()
		{
			// New rows get a fresh Guid key on creation, so callers need not supply
			// RelHL7PartnerPatientConsentUid.
			return new NewGuidPkInitializer();
		}		
		
		/// <summary>Writes the table schema into the provided data table.</summary>
		/// <param name="table">The data table into which the schema will be written.</param>
		/// <remarks>
		///   <para>Introduced in Framework v6.16.2010.</para>
		/// </remarks>
		protected override void WriteBasicSchema(DataTable table)
		{
			// Begin Column Definitions
			DataColumn col;

			// Unique is set before PrimaryKey is assigned; the key column then also rejects nulls.
			col = table.Columns.Add("RelHL7PartnerPatientConsentUid", typeof(System.Guid));
			col.Unique = true;
					col = table.Columns.Add("HL7PartnerUid", typeof(System.Guid));
			col.AllowDBNull = true;
								col = table.Columns.Add("PatientUid", typeof(System.Guid));
			col.AllowDBNull = true;
								col = table.Columns.Add("IntegrationPartnerUid", typeof(System.Guid));
			col.AllowDBNull = true;
								col = table.Columns.Add("ConsentDate", typeof(System.DateTime));
			col.AllowDBNull = true;
								col = table.Columns.Add("ConsentAgreed", typeof(System.Boolean));
			col.AllowDBNull = true;
								// ProtectionIndicator, DisplayOrder and LastModifiedDate keep the
								// DataColumn default, which allows nulls; IsRequired still reports
								// them as required.
								col = table.Columns.Add("ProtectionIndicator", typeof(System.String));
								col = table.Columns.Add("DisplayOrder", typeof(System.Int16));
								col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
								col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// End Column Definitions
			
            // Primary Key
			table.PrimaryKey = new DataColumn[] { table.Columns["RelHL7PartnerPatientConsentUid"]};
			
		}
		
		/// <summary>Writes the foreign key relationships into the provided data table.</summary>
		/// <param name="table">The data table containing foreign key relationships.</param>
		protected override void WriteRelations(DataTable table)
		{
			// Begin Relations Definitions
			// Add Relation
			DataRelation dr;
			// Each relation is added only once per DataSet and only if the parent table is already
			// loaded, so calling this again or before the parent exists does nothing.
			if (table.DataSet.Relations["HL7Partner*RelHL7PartnerPatientConsent.HL7PartnerUid"] == null 
				&& table.DataSet.Tables.Contains("HL7Partner"))
			{
				dr = table.DataSet.Relations.Add("HL7Partner*RelHL7PartnerPatientConsent.HL7PartnerUid",
					table.DataSet.Tables["HL7Partner"].Columns["HL7PartnerUid"],
					table.DataSet.Tables["RelHL7PartnerPatientConsent"].Columns["HL7PartnerUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Deleting an HL7Partner row in the DataSet also deletes its consent rows, while
				// changing its key is not carried over.
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;	
			}
			
			// Add Relation
			if (table.DataSet.Relations["ListIntegrationPartner*RelHL7PartnerPatientConsent.IntegrationPartnerUid"] == null 
				&& table.DataSet.Tables.Contains("ListIntegrationPartner"))
			{
				dr = table.DataSet.Relations.Add("ListIntegrationPartner*RelHL7PartnerPatientConsent.IntegrationPartnerUid",
					table.DataSet.Tables["ListIntegrationPartner"].Columns["IntegrationPartnerUid"],
					table.DataSet.Tables["RelHL7PartnerPatientConsent"].Columns["IntegrationPartnerUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// No cascade either way: an integration partner with consent rows keeps them as
				// they are.
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;	
			}
			
			// Add Relation
			if (table.DataSet.Relations["Patient*RelHL7PartnerPatientConsent.PatientUid"] == null 
				&& table.DataSet.Tables.Contains("Patient"))
			{
				// Joins Patient.PersonUid to PatientUid, matching the Patient RelationInfo above.
				dr = table.DataSet.Relations.Add("Patient*RelHL7PartnerPatientConsent.PatientUid",
					table.DataSet.Tables["Patient"].Columns["PersonUid"],
					table.DataSet.Tables["RelHL7PartnerPatientConsent"].Columns["PatientUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
				// Both rules cascade, so a changed PersonUid is copied into consent rows and
				// deleting a patient deletes them.
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;	
			}
			
			// End Relations Definitions
		}
		
		// Accessors
		
		/// <summary>Returns true if this EntityMap has the specified column</summary>
		/// <param name="propName">the name of the column to verify</param>
		public override bool HasColumn(string propName)
		{
			// Comparison is ordinal and case-sensitive, so "patientuid" is not found.
			foreach (string colName in columns)
				if (colName == propName)
					return true;
			return false;
		}
		/// <summary>Determines if the attribute is required.</summary>
		/// <remarks>
		///   <para>Overrides EntityMap.IsRequired.</para>
		/// </remarks>
		public override bool IsRequired(string propName)
		{
			// Names not listed, including unknown ones, count as optional.
			switch(propName)
			{
				case "RelHL7PartnerPatientConsentUid":
				return true;
				case "ProtectionIndicator":
				return true;
				case "DisplayOrder":
				return true;
				case "LastModifiedDate":
				return true;
				default:
				return false;
			}
		}
		
		/// <summary>Determines if the attribute is hidden.</summary>
		/// <remarks>
		///   <para>Overrides EntityMap.IsHidden.</para>
		/// </remarks>
		public override bool IsHidden(string propName)
		{
			return false;
		}
	
		/// <summary>Determines if the property has a large value.</summary>
		/// <returns>boolean value indicating if property has a large value.</returns>
		/// <remarks>
		///   <para>Overrides EntityMap.IsLargeProperty.</para>
		/// </remarks>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
				return false;
			}
		}
		
		/// <summary>Retrieve the max size of a property.</summary>
		/// <returns>An integer representing the maximum size of the property.</returns>
		/// <remarks>
		///   <para>Overrides EntityMap.GetPropertyMaxSize.</para>
		/// </remarks>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ProtectionIndicator":
				// ProtectionIndicator is a single CHAR, so it holds exactly one character; -1
				// means no limit applies.
				return 1;
				default:
				return -1;
			}
		}
		
		/// <summary>Retrieve the scale of a property.</summary>
		/// <returns>An integer representing the scale of the property.</returns>
		/// <remarks>
		///   <para>Overrides EntityMap.GetPropertyScale.</para>
		/// </remarks>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
				return -1;
			}
		}
		
		/// <summary>Retrieve the precision of a property.</summary>
		/// <returns>An integer representing the precision of the property.</returns>
		/// <remarks>
		///   <para>Overrides EntityMap.GetPropertyPrecision.</para>
		/// </remarks>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "DisplayOrder":
				// Precision 5 fits SMALLINT, whose range is -32768 to 32767.
				return 5;
				default:
				return -1;
			}
		}
		
		/// <summary>Retrieve the DateTimeBehavior of a property.</summary>
		/// <returns>A Neo.Core.DateTimeBehavior representing the behavior of the date property.</returns>
		/// <remarks>
		///   <para>Overrides EntityMap.GetPropertyDateTimeBehavior.</para>
		/// </remarks>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
				// Only LastModifiedDate is stored in UTC; ConsentDate and all other names are
				// treated as local time.
				return Neo.Core.DateTimeBehavior.Utc;
				default:
				return Neo.Core.DateTimeBehavior.Local;
			}
		}
		
		/// <summary>Gets the SQL Data Type of a property.</summary>
		/// <remarks>
		///   <para>Overrides EntityMap.GetPropertyTypeName.</para>
		/// </remarks>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "RelHL7PartnerPatientConsentUid":
				return "UNIQUEIDENTIFIER";
				case "HL7PartnerUid":
				return "UNIQUEIDENTIFIER";
				case "PatientUid":
				return "UNIQUEIDENTIFIER";
				case "IntegrationPartnerUid":
				return "UNIQUEIDENTIFIER";
				case "ConsentDate":
				return "DATE";
				case "ConsentAgreed":
				return "BIT";
				case "ProtectionIndicator":
				return "CHAR";
				case "DisplayOrder":
				return "SMALLINT";
				case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
				return "DATETIME";
				default:
				// Unlike GetPropertyType, an unknown name throws here instead of deferring to the
				// base class.
				throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>Gets the Type of a property.</summary>
		/// <remarks>
		///   <para>Overrides EntityMap.GetPropertyType.</para>
		/// </remarks>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "RelHL7PartnerPatientConsentUid":
				return typeof(System.Guid);
				case "HL7PartnerUid":
				return typeof(System.Guid);
				case "PatientUid":
				return typeof(System.Guid);
				case "IntegrationPartnerUid":
				return typeof(System.Guid);
				case "ConsentDate":
				// ConsentDate is exposed as NeoDate, while the DataTable column holds
				// System.DateTime and SQL stores DATE.
				return typeof(Neo.Core.NeoDate);
				case "ConsentAgreed":
				return typeof(System.Boolean);
				case "ProtectionIndicator":
				return typeof(System.String);
				case "DisplayOrder":
				return typeof(System.Int16);
				case "LastModifiedByUid":
				return typeof(System.Guid);
				case "LastModifiedDate":
				return typeof(System.DateTime);
				default:
				return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>Gets the RelationInfo of a property.</summary>
		/// <remarks>
		///   <para>Overrides EntityMap.GetPropertyRelationInfo.</para>
		/// </remarks>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Keys and column pairs must stay in step with GetRelationInfos; any other name has no
			// relation and returns null.
			switch(propName)
			{
				case "HL7PartnerUid":
				return new RelationInfo( Factory,
					typeof(cyviRix.Prm.BusinessObject.HL7Partner),
					typeof(cyviRix.Prm.BusinessObject.RelHL7PartnerPatientConsent),
					"HL7PartnerUid",
					"HL7PartnerUid"
				);
				
				case "IntegrationPartnerUid":
				return new RelationInfo( Factory,
					typeof(cyviRix.Prm.BusinessObject.ListIntegrationPartner),
					typeof(cyviRix.Prm.BusinessObject.RelHL7PartnerPatientConsent),
					"IntegrationPartnerUid",
					"IntegrationPartnerUid"
				);
				
				case "PatientUid":
				return new RelationInfo( Factory,
					typeof(cyviRix.Prm.BusinessObject.Patient),
					typeof(cyviRix.Prm.BusinessObject.RelHL7PartnerPatientConsent),
					"PersonUid",
					"PatientUid"
				);
				
				default:
				return null;

			}
		}
		
		/// <summary>Gets the Xml Element name representing this property.</summary>
		/// <remarks>
		///   <para>Overrides EntityMap.GetXmlPropertyRootName.</para>
		/// </remarks>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{

				default:
				// No property has an XML element name, so every call throws, even for valid column
				// names.
				throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
	
} // End of namespace
