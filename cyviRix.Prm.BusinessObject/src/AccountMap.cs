using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Generated code class that contains metadata about a given object type.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AccountMap : EntityMap
	{
		/// <summary>
		/// AccountUid is the only key column; the factory key arrays and the DataTable primary key
		/// depend on this single entry.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"AccountUid"};
		/// <summary>
		/// Column names are matched by exact, case-sensitive string comparison in HasColumn, so
		/// renaming a column here means changing every switch in this class as well.
		/// </summary>
		private static readonly string[] columns = new string[] {"AccountUid", "ExternalID", "Name", "PersonUid", "AccountResponsiblePartyUid", "ResponsiblePartyRelationshipUid", "FormularyList", "PatienteRxEligibilityUid", "EligibilityProviderUid", "EligibilityLastCheckedDate", "EligibilityLastResponse", "IsMain", "Inactive", "LastStatementDate", "CycleTrigger", "ExcludeFromAutomatedCollections", "LastModifiedDate", "LastModifiedByUid", "CoverageTypeUid"};
		/// <summary>
		/// Property names are the same as column names in the same order; the two arrays have to
		/// stay in step.
		/// </summary>
		private static readonly string[] attributes = new string[] {"AccountUid", "ExternalID", "Name", "PersonUid", "AccountResponsiblePartyUid", "ResponsiblePartyRelationshipUid", "FormularyList", "PatienteRxEligibilityUid", "EligibilityProviderUid", "EligibilityLastCheckedDate", "EligibilityLastResponse", "IsMain", "Inactive", "LastStatementDate", "CycleTrigger", "ExcludeFromAutomatedCollections", "LastModifiedDate", "LastModifiedByUid", "CoverageTypeUid"};
		/// <summary>
		/// These names must match the keys added in GetRelationInfos; "Account" here is the
		/// relation to ViewResponsibleParty, not a link back to this table.
		/// </summary>
		private static readonly string[] relations = new string[] {"AccountResponsibleParty", "CoverageType", "ResponsiblePartyRelationship", "PatienteRxEligibility", "Person", "Account", "AccountPeriodAccount", "AppointmentAccount", "eDemographicsOutboundAccount", "eEnrollmentsOutboundAccount", "eRxEligibilityOutboundAccount", "PatientCaseAccount", "RelGroupAppointmentPatientAccount", "SuperbillAccount", "VisitAccount", "ViewPrimaryInsuranceAccount"};
		/// <summary>
		/// With no unique indexes, GetUniqueIndexColumns returning null is consistent.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};

		/// <summary>
		/// Shared by every instance because it is static; anything added to it is seen by all of
		/// them.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null means there are no class mappings for this map.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		#region abstract method implementation
		/// <summary>
		/// Create a list of entities using IEnumerable.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input gives an empty list rather than an exception.
			EntityObjectList<Account> theList = new EntityObjectList<Account>();
			if (list != null)
				theList.AddRange(list);

			return theList;
		}

		/// <summary>
		/// The type of class this map represents.
		/// </summary>
		public override System.Type ObjectType
		{
			get { return typeof (Account);}
		}

		/// <summary> 
		/// The type of list
		/// </summary>
		public override System.Type ObjectTypeList
		{
			get { return typeof (EntityObjectList<Account>); }
		}

		/// <summary>
		/// The name of this type in the database.
		/// </summary>
		public override string TableName
		{
			// Matches the "Account" table name that WriteRelations uses when it looks up this
			// table in the DataSet.
			get { return "Account";}
		}

		
		/// <summary>
		/// A list of primary key column names.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get {
				// The same static arrays are returned each time, so a caller that changes an
				// element changes it for every user of the map.
				return pkcolumns;
			}
		}
	
		/// <summary>
		/// A list of all column names.
		/// </summary>
		public override string[] Columns
		{
			get {
				return columns;
			}
		}
	
		/// <summary>
		/// A list of all property names.
		/// </summary>
		public override string[] Attributes
		{
			get {
				return attributes;
			}
		}
	
		/// <summary>
		/// A list of all relation names
		/// </summary>
		public override string[] Relations
		{
			get {
				return relations;
			}
		}
	
		/// <summary>
		/// A list of all large property names
		/// </summary>
		public override string[] LargeProperties
		{
			get {
				return  largeProperties;
			}
		}

		/// <summary>
		/// A dictionary of all class mappings (if any) for classes that differ from the Map name (only used when a protection scheme based on the Map name has been set)
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get {
				return classMaps;
			}
		}

		/// <summary>
		/// Indicate whether this object is a view or table. If it is a view, then it should only be used to read data and NOT update it.
		/// </summary>
		public override bool IsView
		{
			// False marks this as an updatable table; true would restrict it to reads.
			get {return false;}
		}

		/// <summary>
		/// Specifies whether the implementation for this type should use a "Physical" view on UDF 
		/// which has already been stored or a UDF that produces values dynamically
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// Indicates if this type is mapped to a view that requires custom update SQL.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get {return false;}
		}

		/// <summary>
		/// Indicates if this type is mapped to a view that requires custom insert SQL.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get {return false;}
		}

		/// <summary>
		/// Indicates if this type is mapped to a view that requires custom delete SQL.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get {return false;}
		}

		/// <summary>
		/// Indicates a suffix to apply to the database name for this database map to differentiate it from other maps in the database context.
		/// I.e. if EntityMap “Prate” has a DatabaseSuffix of “_NSR”, then C# code accessing this map will be passed “prate_NSR” as database map param.
		/// </summary>
		public override string DatabaseSuffix 
		{
			// An empty suffix leaves the database map name unchanged.
			get { return "";}
		}

		/// <summary>
		/// A table column name that can be used to identify cached lists for each unique class type represented. Normally blank. However, a mapping class (i.e. PrateMap) may set this value to "TYPE", which would result in a cache of unique lists based on the value in the TYPE column.
		/// </summary>
		public override string ClassMapColumn 
		{
			// Null means lists are not cached per class type.
			get {return null;}
		}

		/// <summary>
		/// A table column name that can be used to identify cached lists for each unique class type represented. Normally blank. However, a mapping class (i.e. PrateMap) may set this value to "TYPE", which would result in a cache of unique lists based on the value in the TYPE column.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get {return uniqueindexes;}
		}
	
		/// <summary>
		/// A list of column names that can be used to identify cached lists for each unique class type represented. Normally blank.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null for every index name, which is consistent with the empty uniqueindexes
			// array.
			return null;
		}
	
		/// <summary>
		/// A list of key/value pairs stored in the map for a given user type.  The system does not use any of these values currently.  Users of map code can use type name and the type map name to retrieve the appropriate extended properties for any given type.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
	
		/// <summary>
		/// A dictionary of relation info objects for this map.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// The capacity of 16 matches the sixteen relations added below.
			IDictionary dic = new Hashtable(16);
					// For the links owned by other tables, the parent type comes first and Account
					// second; the two strings are the parent's key column and Account's foreign
					// key column.
					dic.Add ("AccountResponsibleParty", new RelationInfo(Factory, typeof(AccountResponsibleParty), typeof(Account), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid"));
					dic.Add ("CoverageType", new RelationInfo(Factory, typeof(ListCoverageType), typeof(Account), "CoverageTypeUid", "CoverageTypeUid"));
					// The parent column is RelationshipUid while Account's column is
					// ResponsiblePartyRelationshipUid, so the names differ only on this link.
					dic.Add ("ResponsiblePartyRelationship", new RelationInfo(Factory, typeof(ListRelationship), typeof(Account), "RelationshipUid", "ResponsiblePartyRelationshipUid"));
					dic.Add ("PatienteRxEligibility", new RelationInfo(Factory, typeof(PatienteRxEligibility), typeof(Account), "PatienteRxEligibilityUid", "PatienteRxEligibilityUid"));
					dic.Add ("Person", new RelationInfo(Factory, typeof(Person), typeof(Account), "PersonUid", "PersonUid"));
					// Keyed "Account" but points to ViewResponsibleParty, using the same
					// AccountResponsiblePartyUid column as the AccountResponsibleParty link.
					dic.Add ("Account", new RelationInfo(Factory, typeof(ViewResponsibleParty), typeof(Account), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid"));
					// AccountPeriod is the only child with a Cascade delete rule, so deleting an
					// Account here also removes its AccountPeriod rows; every other child uses
					// Rule.None.
					dic.Add("AccountPeriodAccount", new RelationInfo(Factory, typeof(Account), typeof(AccountPeriod), "AccountUid", "AccountUid", Rule.None, Rule.Cascade));
					dic.Add("AppointmentAccount", new RelationInfo(Factory, typeof(Account), typeof(Appointment), "AccountUid", "AccountUid", Rule.None, Rule.None));
					dic.Add("eDemographicsOutboundAccount", new RelationInfo(Factory, typeof(Account), typeof(eDemographicsOutbound), "AccountUid", "AccountUid", Rule.None, Rule.None));
					dic.Add("eEnrollmentsOutboundAccount", new RelationInfo(Factory, typeof(Account), typeof(eEnrollmentsOutbound), "AccountUid", "AccountUid", Rule.None, Rule.None));
					dic.Add("eRxEligibilityOutboundAccount", new RelationInfo(Factory, typeof(Account), typeof(eRxEligibilityOutbound), "AccountUid", "AccountUid", Rule.None, Rule.None));
					dic.Add("PatientCaseAccount", new RelationInfo(Factory, typeof(Account), typeof(PatientCase), "AccountUid", "AccountUid", Rule.None, Rule.None));
					dic.Add("RelGroupAppointmentPatientAccount", new RelationInfo(Factory, typeof(Account), typeof(RelGroupAppointmentPatient), "AccountUid", "AccountUid", Rule.None, Rule.None));
					dic.Add("SuperbillAccount", new RelationInfo(Factory, typeof(Account), typeof(Superbill), "AccountUid", "AccountUid", Rule.None, Rule.None));
					dic.Add("VisitAccount", new RelationInfo(Factory, typeof(Account), typeof(Visit), "AccountUid", "AccountUid", Rule.None, Rule.None));
					dic.Add("ViewPrimaryInsuranceAccount", new RelationInfo(Factory, typeof(Account), typeof(ViewPrimaryInsurance), "AccountUid", "AccountUid", Rule.None, Rule.None));
			return dic;
		}

		/// <summary>
		/// Returns the type of class that will be used to generate globally unique primary keys for an Object.  Classes that implement the Neo.Core.IEntityObjectMap interface PkInitializer can generate the pk values globally (using the appropriate algorithm for the class).  Classes that differ from the base map should override this method.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// New keys come from new Guids, matching the Guid type of AccountUid.
			return new Neo.Framework.NewGuidPkInitializer();
		}
		#endregion
	
		#region XML Schema methods
		/// <summary>
		/// Writes this table's schema to an ADO.NET table.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn oColumn;
	
			// Unique is set on the key; without AllowDBNull = true, columns keep the ADO.NET
			// default, which allows nulls.
			oColumn = table.Columns.Add("AccountUid", typeof(System.Guid));
			oColumn.Unique = true;
			oColumn = table.Columns.Add("ExternalID", typeof(System.String));
			oColumn.AllowDBNull = true;
			oColumn = table.Columns.Add("Name", typeof(System.String));
			oColumn.AllowDBNull = true;
			// The required columns in IsRequired, such as PersonUid, are left with the DataTable
			// default here, so the schema alone does not enforce them.
			oColumn = table.Columns.Add("PersonUid", typeof(System.Guid));
			oColumn = table.Columns.Add("AccountResponsiblePartyUid", typeof(System.Guid));
			oColumn = table.Columns.Add("ResponsiblePartyRelationshipUid", typeof(System.Guid));
			oColumn.AllowDBNull = true;
			oColumn = table.Columns.Add("FormularyList", typeof(System.String));
			oColumn.AllowDBNull = true;
			oColumn = table.Columns.Add("PatienteRxEligibilityUid", typeof(System.Guid));
			oColumn.AllowDBNull = true;
			oColumn = table.Columns.Add("EligibilityProviderUid", typeof(System.Guid));
			oColumn.AllowDBNull = true;
			// The schema uses DateTime for this column, while GetPropertyType reports NeoDate for
			// the same property.
			oColumn = table.Columns.Add("EligibilityLastCheckedDate", typeof(System.DateTime));
			oColumn.AllowDBNull = true;
			oColumn = table.Columns.Add("EligibilityLastResponse", typeof(System.String));
			oColumn.AllowDBNull = true;
			oColumn = table.Columns.Add("IsMain", typeof(System.Boolean));
			oColumn = table.Columns.Add("Inactive", typeof(System.Boolean));
			oColumn = table.Columns.Add("LastStatementDate", typeof(System.DateTime));
			oColumn.AllowDBNull = true;
			oColumn = table.Columns.Add("CycleTrigger", typeof(System.Boolean));
			oColumn = table.Columns.Add("ExcludeFromAutomatedCollections", typeof(System.Boolean));
			oColumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			oColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			oColumn.AllowDBNull = true;
			oColumn = table.Columns.Add("CoverageTypeUid", typeof(System.Guid));
			oColumn.AllowDBNull = true;
	
			// The primary key is set after all columns are added because it refers to AccountUid
			// by name.
			table.PrimaryKey = new DataColumn[] { table.Columns["AccountUid"] };
		}
	
		/// <summary>
		/// Writes this table's relationships to an ADO.NET table.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			// A relation is added only once and only when the other table is in the DataSet, so
			// schemas that hold just some of these tables still load, and calling this again does
			// not add the relation twice.
			if(table.DataSet.Relations["AccountResponsibleParty*Account.AccountResponsiblePartyUid"] == null && table.DataSet.Tables.Contains("AccountResponsibleParty"))
			{
				// The relation name follows the pattern Parent*Child.Column, which is also the
				// name the duplicate check above looks up.
				relation = table.DataSet.Relations.Add("AccountResponsibleParty*Account.AccountResponsiblePartyUid", table.DataSet.Tables["AccountResponsibleParty"].Columns["AccountResponsiblePartyUid"], table.DataSet.Tables["Account"].Columns["AccountResponsiblePartyUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["ListCoverageType*Account.CoverageTypeUid"] == null && table.DataSet.Tables.Contains("ListCoverageType"))
			{
				relation = table.DataSet.Relations.Add("ListCoverageType*Account.CoverageTypeUid", table.DataSet.Tables["ListCoverageType"].Columns["CoverageTypeUid"], table.DataSet.Tables["Account"].Columns["CoverageTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["ListRelationship*Account.ResponsiblePartyRelationshipUid"] == null && table.DataSet.Tables.Contains("ListRelationship"))
			{
				// The parent column is RelationshipUid on ListRelationship, which matches
				// GetRelationInfos.
				relation = table.DataSet.Relations.Add("ListRelationship*Account.ResponsiblePartyRelationshipUid", table.DataSet.Tables["ListRelationship"].Columns["RelationshipUid"], table.DataSet.Tables["Account"].Columns["ResponsiblePartyRelationshipUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["PatienteRxEligibility*Account.PatienteRxEligibilityUid"] == null && table.DataSet.Tables.Contains("PatienteRxEligibility"))
			{
				relation = table.DataSet.Relations.Add("PatienteRxEligibility*Account.PatienteRxEligibilityUid", table.DataSet.Tables["PatienteRxEligibility"].Columns["PatienteRxEligibilityUid"], table.DataSet.Tables["Account"].Columns["PatienteRxEligibilityUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["Person*Account.PersonUid"] == null && table.DataSet.Tables.Contains("Person"))
			{
				relation = table.DataSet.Relations.Add("Person*Account.PersonUid", table.DataSet.Tables["Person"].Columns["PersonUid"], table.DataSet.Tables["Account"].Columns["PersonUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Person is the only parent with a Cascade delete rule, so deleting a Person row
				// in the DataSet removes its Account rows.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["ViewResponsibleParty*Account.AccountResponsiblePartyUid"] == null && table.DataSet.Tables.Contains("ViewResponsibleParty"))
			{
				relation = table.DataSet.Relations.Add("ViewResponsibleParty*Account.AccountResponsiblePartyUid", table.DataSet.Tables["ViewResponsibleParty"].Columns["AccountResponsiblePartyUid"], table.DataSet.Tables["Account"].Columns["AccountResponsiblePartyUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["Account*AccountPeriod.AccountUid"] == null && table.DataSet.Tables.Contains("AccountPeriod"))
			{
				// From here on Account is the parent; Cascade on AccountPeriod matches
				// GetRelationInfos.
				relation = table.DataSet.Relations.Add("Account*AccountPeriod.AccountUid", table.DataSet.Tables["Account"].Columns["AccountUid"], table.DataSet.Tables["AccountPeriod"].Columns["AccountUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["Account*Appointment.AccountUid"] == null && table.DataSet.Tables.Contains("Appointment"))
			{
				relation = table.DataSet.Relations.Add("Account*Appointment.AccountUid", table.DataSet.Tables["Account"].Columns["AccountUid"], table.DataSet.Tables["Appointment"].Columns["AccountUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["Account*eDemographicsOutbound.AccountUid"] == null && table.DataSet.Tables.Contains("eDemographicsOutbound"))
			{
				relation = table.DataSet.Relations.Add("Account*eDemographicsOutbound.AccountUid", table.DataSet.Tables["Account"].Columns["AccountUid"], table.DataSet.Tables["eDemographicsOutbound"].Columns["AccountUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["Account*eEnrollmentsOutbound.AccountUid"] == null && table.DataSet.Tables.Contains("eEnrollmentsOutbound"))
			{
				relation = table.DataSet.Relations.Add("Account*eEnrollmentsOutbound.AccountUid", table.DataSet.Tables["Account"].Columns["AccountUid"], table.DataSet.Tables["eEnrollmentsOutbound"].Columns["AccountUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["Account*eRxEligibilityOutbound.AccountUid"] == null && table.DataSet.Tables.Contains("eRxEligibilityOutbound"))
			{
				relation = table.DataSet.Relations.Add("Account*eRxEligibilityOutbound.AccountUid", table.DataSet.Tables["Account"].Columns["AccountUid"], table.DataSet.Tables["eRxEligibilityOutbound"].Columns["AccountUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["Account*PatientCase.AccountUid"] == null && table.DataSet.Tables.Contains("PatientCase"))
			{
				relation = table.DataSet.Relations.Add("Account*PatientCase.AccountUid", table.DataSet.Tables["Account"].Columns["AccountUid"], table.DataSet.Tables["PatientCase"].Columns["AccountUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["Account*RelGroupAppointmentPatient.AccountUid"] == null && table.DataSet.Tables.Contains("RelGroupAppointmentPatient"))
			{
				relation = table.DataSet.Relations.Add("Account*RelGroupAppointmentPatient.AccountUid", table.DataSet.Tables["Account"].Columns["AccountUid"], table.DataSet.Tables["RelGroupAppointmentPatient"].Columns["AccountUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["Account*Superbill.AccountUid"] == null && table.DataSet.Tables.Contains("Superbill"))
			{
				relation = table.DataSet.Relations.Add("Account*Superbill.AccountUid", table.DataSet.Tables["Account"].Columns["AccountUid"], table.DataSet.Tables["Superbill"].Columns["AccountUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["Account*Visit.AccountUid"] == null && table.DataSet.Tables.Contains("Visit"))
			{
				relation = table.DataSet.Relations.Add("Account*Visit.AccountUid", table.DataSet.Tables["Account"].Columns["AccountUid"], table.DataSet.Tables["Visit"].Columns["AccountUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["Account*ViewPrimaryInsurance.AccountUid"] == null && table.DataSet.Tables.Contains("ViewPrimaryInsurance"))
			{
				relation = table.DataSet.Relations.Add("Account*ViewPrimaryInsurance.AccountUid", table.DataSet.Tables["Account"].Columns["AccountUid"], table.DataSet.Tables["ViewPrimaryInsurance"].Columns["AccountUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
		#endregion
	
	
		#region IEntityObjectMap implementation
		/// <summary>
		/// Returns true/false, indicating whether the property name is defined for this type.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// A linear scan with an exact match; null or different case returns false.
			foreach(string s in columns)
			{
				if(s==propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// A list of key/value pairs stored in the map for a given user property.  The system does not use any of these values currently.  Users of map code can use type name, property name and the type map name to retrieve the appropriate extended properties for any given type.
		/// </summary>
		public override bool IsRequired(string propName)
		{
		    // These eight properties are required; all the others, and any unknown name, count as
		    // optional.
		    switch(propName)
		    {
				case "AccountUid":
				case "PersonUid":
				case "AccountResponsiblePartyUid":
				case "IsMain":
				case "Inactive":
				case "CycleTrigger":
				case "ExcludeFromAutomatedCollections":
				case "LastModifiedDate":
		        	return true;
		        default:
		            return false;
		    }
		}
		
		/// <summary>
		/// A list of key/value pairs stored in the map for a given user property.  The system does not use any of these values currently.  Users of map code can use type name, property name and the type map name to retrieve the appropriate extended properties for any given type.
		/// </summary>
		public override bool IsHidden(string propName)
		{
		    switch(propName)
		    {
		        default:
		            return false;
		    }
		}
		
		/// <summary>
		/// A list of key/value pairs stored in the map for a given user property.  The system does not use any of these values currently.  Users of map code can use type name, property name and the type map name to retrieve the appropriate extended properties for any given type.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
		    switch(propName)
		    {
		        default:
		            return false;
		    }
		}
		
		/// <summary>
		/// A list of key/value pairs stored in the map for a given user property.  The system does not use any of these values currently.  Users of map code can use type name, property name and the type map name to retrieve the appropriate extended properties for any given type.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
		    // Sizes are character limits for the VARCHAR columns; -1 means no limit is recorded,
		    // which includes Guid, date and bit columns.
		    switch(propName)
		    {
				case "ExternalID":
					return 25;
				case "Name":
					return 255;
				case "FormularyList":
					return 100;
				case "EligibilityLastResponse":
					return 100;
		        default:
		            return -1;
		    }
		}
		
		/// <summary>
		/// A list of key/value pairs stored in the map for a given user property.  The system does not use any of these values currently.  Users of map code can use type name, property name and the type map name to retrieve the appropriate extended properties for any given type.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
		    switch(propName)
		    {
		        default:
		            return -1;
		    }
		}
		
		/// <summary>
		/// A list of key/value pairs stored in the map for a given user property.  The system does not use any of these values currently.  Users of map code can use type name, property name and the type map name to retrieve the appropriate extended properties for any given type.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
		    switch(propName)
		    {
		        default:
		            return -1;
		    }
		}
		
		/// <summary>
		/// A list of key/value pairs stored in the map for a given user property.  The system does not use any of these values currently.  Users of map code can use type name, property name and the type map name to retrieve the appropriate extended properties for any given type.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
		    // Only LastModifiedDate keeps its time part; the two DATE columns fall to None.
		    switch(propName)
		    {
				case "LastModifiedDate":
		        	return DateTimeBehavior.None;
		        default:
		            return DateTimeBehavior.None;
		    }
		}
		
		/// <summary>
		/// A list of key/value pairs stored in the map for a given user property.  The system does not use any of these values currently.  Users of map code can use type name, property name and the type map name to retrieve the appropriate extended properties for any given type.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
		    // Unlike the other lookups, an unknown name throws here instead of returning a
		    // default.
		    switch(propName)
		    {
		        case "AccountUid":
		            return "UNIQUEIDENTIFIER";
		        case "ExternalID":
		            return "VARCHAR";
		        case "Name":
		            return "VARCHAR";
		        case "PersonUid":
		            return "UNIQUEIDENTIFIER";
		        case "AccountResponsiblePartyUid":
		            return "UNIQUEIDENTIFIER";
		        case "ResponsiblePartyRelationshipUid":
		            return "UNIQUEIDENTIFIER";
		        case "FormularyList":
		            return "VARCHAR";
		        case "PatienteRxEligibilityUid":
		            return "UNIQUEIDENTIFIER";
		        case "EligibilityProviderUid":
		            return "UNIQUEIDENTIFIER";
		        case "EligibilityLastCheckedDate":
		            return "DATE";
		        case "EligibilityLastResponse":
		            return "VARCHAR";
		        case "IsMain":
		            return "BIT";
		        case "Inactive":
		            return "BIT";
		        case "LastStatementDate":
		            return "DATE";
		        case "CycleTrigger":
		            return "BIT";
		        case "ExcludeFromAutomatedCollections":
		            return "BIT";
		        case "LastModifiedDate":
		            return "DATETIME";
		        case "LastModifiedByUid":
		            return "UNIQUEIDENTIFIER";
		        case "CoverageTypeUid":
		            return "UNIQUEIDENTIFIER";
		        default:
		            throw new ApplicationException("Unable to find property "+propName);
		    }
		}

		/// <summary>
		/// A list of key/value pairs stored in the map for a given user property.  The system does not use any of these values currently.  Users of map code can use type name, property name and the type map name to retrieve the appropriate extended properties for any given type.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
		    switch(propName)
		    {
		        case "AccountUid":
		            return typeof(System.Guid);
		        case "ExternalID":
		            return typeof(System.String);
		        case "Name":
		            return typeof(System.String);
		        case "PersonUid":
		            return typeof(System.Guid);
		        case "AccountResponsiblePartyUid":
		            return typeof(System.Guid);
		        case "ResponsiblePartyRelationshipUid":
		            return typeof(System.Guid);
		        case "FormularyList":
		            return typeof(System.String);
		        case "PatienteRxEligibilityUid":
		            return typeof(System.Guid);
		        case "EligibilityProviderUid":
		            return typeof(System.Guid);
		        case "EligibilityLastCheckedDate":
		            // The DATE columns map to NeoDate rather than DateTime; only LastModifiedDate
		            // uses DateTime.
		            return typeof(NeoDate);
		        case "EligibilityLastResponse":
		            return typeof(System.String);
		        case "IsMain":
		            return typeof(System.Boolean);
		        case "Inactive":
		            return typeof(System.Boolean);
		        case "LastStatementDate":
		            return typeof(NeoDate);
		        case "CycleTrigger":
		            return typeof(System.Boolean);
		        case "ExcludeFromAutomatedCollections":
		            return typeof(System.Boolean);
		        case "LastModifiedDate":
		            return typeof(System.DateTime);
		        case "LastModifiedByUid":
		            return typeof(System.Guid);
		        case "CoverageTypeUid":
		            return typeof(System.Guid);
		        default:
		            // Unknown names are handed to the base map instead of throwing.
		            return base.GetPropertyType(propName);
		    }
		}

		/// <summary>
		/// A list of key/value pairs stored in the map for a given user property.  The system does not use any of these values currently.  Users of map code can use type name, property name and the type map name to retrieve the appropriate extended properties for any given type.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
		    // Covers only the foreign key columns of tables Account points to; the
		    // ViewResponsibleParty link shares AccountResponsiblePartyUid, but this returns the
		    // AccountResponsibleParty relation for it.
		    switch(propName)
		    {
		        case "AccountResponsiblePartyUid":
		            return new RelationInfo(Factory, typeof(AccountResponsibleParty), typeof(Account), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
		        case "CoverageTypeUid":
		            return new RelationInfo(Factory, typeof(ListCoverageType), typeof(Account), "CoverageTypeUid", "CoverageTypeUid");
		        case "ResponsiblePartyRelationshipUid":
		            return new RelationInfo(Factory, typeof(ListRelationship), typeof(Account), "RelationshipUid", "ResponsiblePartyRelationshipUid");
		        case "PatienteRxEligibilityUid":
		            return new RelationInfo(Factory, typeof(PatienteRxEligibility), typeof(Account), "PatienteRxEligibilityUid", "PatienteRxEligibilityUid");
		        case "PersonUid":
		            return new RelationInfo(Factory, typeof(Person), typeof(Account), "PersonUid", "PersonUid");
		        default:
		            return null;
		    }
		}
		
		/// <summary>
		/// A list of key/value pairs stored in the map for a given user property.  The system does not use any of these values currently.  Users of map code can use type name, property name and the type map name to retrieve the appropriate extended properties for any given type.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			// No property has an XML root name, so every call throws, whatever name is passed.
			throw new ApplicationException("Unable to find property "+propName);
		}

		#endregion
	}

}
