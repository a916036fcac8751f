/*
 * Describes to the Neo entity framework how the ViewResponsibleParty entity maps onto a database
 * view of that name: its single key, its 37 columns with their types, sizes and nullability, and
 * its relations to lookup, person, corporation and account entities. The static arrays hold the
 * names that the overriding properties hand back, and the switch-based methods answer per-property
 * questions by name. WriteBasicSchema builds the DataTable columns and key, and WriteRelations
 * then links that table to related tables already in the same DataSet, so it needs the schema
 * columns to exist first. The same relation facts appear in the relations array, GetRelationInfos,
 * WriteRelations and GetPropertyRelationInfo, and all of them must agree.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewResponsiblePartyMap class
	[ExcludeFromCodeCoverage]
	public class ViewResponsiblePartyMap : EntityMap
	{
		#region Public
		/// <summary>
		/// Single-column key. WriteBasicSchema sets this same column as the DataTable primary key,
		/// and GetPkInitializer supplies the initializer for it.
		/// </summary>
		static readonly string[]	pkcolumns	= new string[] {		
			"AccountResponsiblePartyUid"};
		/// <summary>
		/// Database column names, in the same order as the attributes array. Both arrays hold the
		/// same names, so each property maps to a column of the same name. Adding a column means
		/// updating both arrays, WriteBasicSchema, HasColumn, GetPropertyType and
		/// GetPropertyTypeName together.
		/// </summary>
		static readonly string[]		columns			= new string[] {
			"AccountResponsiblePartyUid",
			"PersonUid",
			"CorporationUid",
			"ResponsiblePartyUid",
			"ExternalID",
			"PersonBalanceAll",
			"PayerCreditBalance",
			"Prefix",
			"FirstName",
			"MiddleName",
			"Suffix",
			"LastName",
			"Name",
			"PhoneNumber",
			"PhoneNumberScrubbed",
			"Email1",
			"GenderUid",
			"RaceUid",
			"EthnicityUid",
			"Birthdate",
			"Deathdate",
			"SocialSecurityNumber",
			"DriverLicenseState",
			"DriverLicenseNumber",
			"MaritalStatusUid",
			"Type",
			"Inactive",
			"Address1",
			"Address2",
			"City",
			"State",
			"Zip",
			"AkaFirstName",
			"AkaLastName",
			"AkaName",
			"CollectionStatusName",
			"CollectionAlerted",
};
		/// <summary>
		/// Property names, one for each entry in columns at the same index. HasColumn accepts
		/// exactly these 37 names.
		/// </summary>
		static readonly string[]		attributes		= new string[] {
			"AccountResponsiblePartyUid",
			"PersonUid",
			"CorporationUid",
			"ResponsiblePartyUid",
			"ExternalID",
			"PersonBalanceAll",
			"PayerCreditBalance",
			"Prefix",
			"FirstName",
			"MiddleName",
			"Suffix",
			"LastName",
			"Name",
			"PhoneNumber",
			"PhoneNumberScrubbed",
			"Email1",
			"GenderUid",
			"RaceUid",
			"EthnicityUid",
			"Birthdate",
			"Deathdate",
			"SocialSecurityNumber",
			"DriverLicenseState",
			"DriverLicenseNumber",
			"MaritalStatusUid",
			"Type",
			"Inactive",
			"Address1",
			"Address2",
			"City",
			"State",
			"Zip",
			"AkaFirstName",
			"AkaLastName",
			"AkaName",
			"CollectionStatusName",
			"CollectionAlerted",
};
		/// <summary>
		/// Relation names. Each one must be a key in the table built by GetRelationInfos. The first
		/// six point from a parent such as ListGender to this view, and the last points from this
		/// view to Account.
		/// </summary>
		static readonly string[] relations = {
				"Ethnicity",
				"Gender",
				"MaritalStatus",
				"Race",
				"Person",
				"Corporation",
				"Account",
		};
		/// <summary>
		/// Empty arrays here mean the entity declares no unique indexes besides the key and no
		/// large properties.
		/// </summary>
		static readonly string[]			uniqueindexes = new string[]{};
		static readonly string[]		largeProperties = new string[]{};
		/// <summary>
		/// A single shared, initially empty dictionary. ExtendedProperties returns this same
		/// instance to every caller, so anything added to it is seen through every instance of this
		/// map.
		/// </summary>
		static readonly StringDictionary	extendedProperties = new StringDictionary();
		/// <summary>
		/// A null class map, together with ClassMapColumn returning null, means no subclass mapping
		/// is declared.
		/// </summary>
		static readonly IDictionary<object, Type>				classMaps = null;

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input yields an empty typed list. Otherwise the items are added through the
			// EntityObjectCollection cast, and the result is returned as the untyped list
			// interface.
			EntityObjectList<ViewResponsibleParty>		eolist = new EntityObjectList<ViewResponsibleParty>();
			if (list != null) ((EntityObjectCollection<ViewResponsibleParty>) eolist).AddRange(list);
			return (IEntityObjectList) eolist;
		}
		public override Type	ObjectType	{ get { return typeof(ViewResponsibleParty); }}
		public override Type	ObjectTypeList	{ get { return typeof(EntityObjectList<ViewResponsibleParty>); }}
		public override string	TableName	{ get { return "ViewResponsibleParty"; }}
		public override string[] PrimaryKeyColumns	{ get { return pkcolumns; } }
		public override string[] Columns			{ get { return columns; } }
		public override string[] Attributes			{ get { return attributes; } }
		public override string[] Relations			{ get { return relations; } }
		public override string[] LargeProperties	{ get { return largeProperties; } }
		public override IDictionary<object, Type>	ClassMaps	{ get { return classMaps; }}
		/// <summary>
		/// Marks the entity as a view. The three Custom*Command flags are false and the database
		/// suffix is empty.
		/// </summary>
		public override bool IsView			{ get { return true; }}
		public override bool IsUDFView		{ get { return false; }}
		public override bool CustomUpdateCommand	{ get { return false; } }
		public override bool CustomInsertCommand	{ get { return false; } }
		public override bool CustomDeleteCommand	{ get { return false; } }
		public override string DatabaseSuffix		{ get { return ""; } }
		public override string ClassMapColumn		{ get { return null; } }
		public override string[] UniqueIndexes		{ get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for any name, which is consistent with uniqueindexes being empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		public override StringDictionary ExtendedProperties	{ get { return extendedProperties; }}
		#endregion
		#region Protected and Private
		protected override IDictionary GetRelationInfos() 
		{
			// Builds a fresh table on each call, keyed by the names in the relations array.
			// Hashtable.Add throws on a duplicate key, so each name may appear only once. The
			// capacity of 7 matches the number of entries.
			IDictionary				relationInfos = new Hashtable(7);
			// Neo:/EntityObject[@Name='ViewResponsibleParty']/EntityRelation[@Direction='from']
			relationInfos.Add("Ethnicity",
				new RelationInfo(Factory, typeof(ListEthnicity), typeof(ViewResponsibleParty), "EthnicityUid", "EthnicityUid"));
			relationInfos.Add("Gender",
				new RelationInfo(Factory, typeof(ListGender), typeof(ViewResponsibleParty), "GenderUid", "GenderUid"));
			relationInfos.Add("MaritalStatus",
				new RelationInfo(Factory, typeof(ListMaritalStatus), typeof(ViewResponsibleParty), "MaritalStatusUid", "MaritalStatusUid"));
			relationInfos.Add("Race",
				new RelationInfo(Factory, typeof(ListRace), typeof(ViewResponsibleParty), "RaceUid", "RaceUid"));
			// Person and Corporation follow the same pattern as the lookups: the first type holds
			// the key and this view holds the matching foreign-key column. Both columns allow
			// nulls, so a row may link to one, both or neither.
			relationInfos.Add("Person",
				new RelationInfo(Factory, typeof(Person), typeof(ViewResponsibleParty), "PersonUid", "PersonUid"));
			relationInfos.Add("Corporation",
				new RelationInfo(Factory, typeof(Corporation), typeof(ViewResponsibleParty), "CorporationUid", "CorporationUid"));
			// Neo:/EntityObject[@Name='ViewResponsibleParty']/EntityRelation[@Direction='to']
			relationInfos.Add("Account",
				new RelationInfo(Factory, typeof(ViewResponsibleParty), typeof(Account), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid", Rule.None, Rule.None));

			// The Account entry added above is the only one with this view as the parent and
			// Account as the child, joined on AccountResponsiblePartyUid. It passes Rule.None
			// explicitly for both update and delete, matching the constraint rules that
			// WriteRelations sets.
			return relationInfos;
		}

		/// <summary>
		/// A new NewGuidPkInitializer is created on each call rather than shared.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table) 
		{
			// Adds the 37 columns in the same order as the columns array, each with the .NET type
			// that holds it in the DataTable.
			DataColumn col;
			col = table.Columns.Add("AccountResponsiblePartyUid", typeof(Guid));
			// The key column is marked unique here. Assigning PrimaryKey at the end also makes it
			// non-nullable in the DataTable.
			col.Unique = true;
			col = table.Columns.Add("PersonUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("CorporationUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ResponsiblePartyUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ExternalID", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PersonBalanceAll", typeof(Decimal));
			col.AllowDBNull = true;
			// PayerCreditBalance, like Type and Inactive below, gets no AllowDBNull assignment
			// here. These three plus the key are the names that IsRequired reports as required.
			col = table.Columns.Add("PayerCreditBalance", typeof(Decimal));
			col = table.Columns.Add("Prefix", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("FirstName", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("MiddleName", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Suffix", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastName", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Name", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PhoneNumber", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PhoneNumberScrubbed", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Email1", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("GenderUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("RaceUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("EthnicityUid", typeof(Guid));
			col.AllowDBNull = true;
			// Dates are held as DateTime in the table, while GetPropertyTypeName reports DATE and
			// GetPropertyType reports NeoDate for the same columns.
			col = table.Columns.Add("Birthdate", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("Deathdate", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("SocialSecurityNumber", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("DriverLicenseState", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("DriverLicenseNumber", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("MaritalStatusUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Type", typeof(String));
			col = table.Columns.Add("Inactive", typeof(Boolean));
			col = table.Columns.Add("Address1", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Address2", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("City", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("State", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Zip", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("AkaFirstName", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("AkaLastName", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("AkaName", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("CollectionStatusName", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("CollectionAlerted", typeof(Boolean));
			col.AllowDBNull = true;
			// Set last, after every column exists. The DataTable makes a primary-key column unique
			// and disallows nulls in it.
			table.PrimaryKey = new DataColumn[] {
				table.Columns["AccountResponsiblePartyUid"],
			};
		}
		
		protected override void WriteRelations(DataTable table)
		{
			DataRelation		rel;
            // Each block adds a named DataRelation only when no relation of that name exists yet
            // and the other table is already in the DataSet. Repeated calls therefore add nothing
            // twice, and a missing table is simply skipped. Names follow the form
            // Parent*Child.Column, and the child columns are looked up by the literal table name
            // ViewResponsibleParty, so table.DataSet must be set.
            if (table.DataSet.Relations["ListEthnicity*ViewResponsibleParty.EthnicityUid"] == null &&
                table.DataSet.Tables.Contains("ListEthnicity"))
            {
                // Relations.Add with two columns also creates a unique constraint on the parent
                // column and a foreign-key constraint on the child column. With constraints
                // enforced, rows already present whose non-null EthnicityUid has no match in
                // ListEthnicity make the add fail.
                rel = table.DataSet.Relations.Add("ListEthnicity*ViewResponsibleParty.EthnicityUid", table.DataSet.Tables["ListEthnicity"].Columns["EthnicityUid"], table.DataSet.Tables["ViewResponsibleParty"].Columns["EthnicityUid"]);
                // A ForeignKeyConstraint cascades by default. Setting Rule.None for both rules
                // means changing or deleting a ListEthnicity key leaves the child rows here
                // unchanged instead of updating or deleting them.
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
                
            }                
            if (table.DataSet.Relations["ListGender*ViewResponsibleParty.GenderUid"] == null &&
                table.DataSet.Tables.Contains("ListGender"))
            {
                rel = table.DataSet.Relations.Add("ListGender*ViewResponsibleParty.GenderUid", table.DataSet.Tables["ListGender"].Columns["GenderUid"], table.DataSet.Tables["ViewResponsibleParty"].Columns["GenderUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
                
            }                
            if (table.DataSet.Relations["ListMaritalStatus*ViewResponsibleParty.MaritalStatusUid"] == null &&
                table.DataSet.Tables.Contains("ListMaritalStatus"))
            {
                rel = table.DataSet.Relations.Add("ListMaritalStatus*ViewResponsibleParty.MaritalStatusUid", table.DataSet.Tables["ListMaritalStatus"].Columns["MaritalStatusUid"], table.DataSet.Tables["ViewResponsibleParty"].Columns["MaritalStatusUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
                
            }                
            if (table.DataSet.Relations["ListRace*ViewResponsibleParty.RaceUid"] == null &&
                table.DataSet.Tables.Contains("ListRace"))
            {
                rel = table.DataSet.Relations.Add("ListRace*ViewResponsibleParty.RaceUid", table.DataSet.Tables["ListRace"].Columns["RaceUid"], table.DataSet.Tables["ViewResponsibleParty"].Columns["RaceUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
                
            }                
			if (table.DataSet.Relations["Person*ViewResponsibleParty.PersonUid"] == null &&
                table.DataSet.Tables.Contains("Person"))
            {
                rel = table.DataSet.Relations.Add("Person*ViewResponsibleParty.PersonUid", table.DataSet.Tables["Person"].Columns["PersonUid"], table.DataSet.Tables["ViewResponsibleParty"].Columns["PersonUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
                
            }                
            if (table.DataSet.Relations["Corporation*ViewResponsibleParty.CorporationUid"] == null &&
                table.DataSet.Tables.Contains("Corporation"))
            {
                rel = table.DataSet.Relations.Add("Corporation*ViewResponsibleParty.CorporationUid", table.DataSet.Tables["Corporation"].Columns["CorporationUid"], table.DataSet.Tables["ViewResponsibleParty"].Columns["CorporationUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
                
            }                
			if (table.DataSet.Relations["ViewResponsibleParty*Account.AccountResponsiblePartyUid"] == null &&
                table.DataSet.Tables.Contains("Account"))
            {
                // The only relation with this view as the parent: its unique
                // AccountResponsiblePartyUid is matched to the same-named column in Account. The
                // Rule.None settings mirror those in GetRelationInfos.
                rel = table.DataSet.Relations.Add("ViewResponsibleParty*Account.AccountResponsiblePartyUid", table.DataSet.Tables["ViewResponsibleParty"].Columns["AccountResponsiblePartyUid"], table.DataSet.Tables["Account"].Columns["AccountResponsiblePartyUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }
		
		public override bool HasColumn(string propName) 
		{
			// Exact, case-sensitive match on the 37 property names. Any other value, including
			// null, falls to default and returns false.
			switch(propName)
			{
				// Neo:/EntityObject[@Name='ViewResponsibleParty']/EntityProperty[@ColumnNames]
				case "AccountResponsiblePartyUid":
				case "PersonUid":
				case "CorporationUid":
				case "ResponsiblePartyUid":
				case "ExternalID":
				case "PersonBalanceAll":
				case "PayerCreditBalance":
				case "Prefix":
				case "FirstName":
				case "MiddleName":
				case "Suffix":
				case "LastName":
				case "Name":
				case "PhoneNumber":
				case "PhoneNumberScrubbed":
				case "Email1":
				case "GenderUid":
				case "RaceUid":
				case "EthnicityUid":
				case "Birthdate":
				case "Deathdate":
				case "SocialSecurityNumber":
				case "DriverLicenseState":
				case "DriverLicenseNumber":
				case "MaritalStatusUid":
				case "Type":
				case "Inactive":
				case "Address1":
				case "Address2":
				case "City":
				case "State":
				case "Zip":
				case "AkaFirstName":
				case "AkaLastName":
				case "AkaName":
				case "CollectionStatusName":
				case "CollectionAlerted":
					return true;
				default:
					return false;
			}
		}

		public override bool IsRequired(string propName)
		{
			// Only four names are required, and they are the columns that WriteBasicSchema leaves
			// without an AllowDBNull assignment, the key among them. Unknown names return false
			// rather than throwing.
			switch(propName)
			{ 
				// Neo:/EntityObject[@Name='ViewResponsibleParty']/EntityProperty[@ColumnNames and @Required='true']
				case "AccountResponsiblePartyUid":
				case "PayerCreditBalance":
				case "Type":
				case "Inactive":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			// Every name, known or not, returns false, so no property is hidden.
			switch(propName)
			{ 
				default:
					return false;
			}
		}
	
		public override bool IsLargeProperty(string propName)
		{
			// Always false, which is consistent with the empty largeProperties array.
			switch(propName)
			{
				// Neo:/EntityObject[@Name='ViewResponsibleParty']/EntityProperty[@ColumnNames and @PropertyClass='Neo.Core.LargeProperty']
				default:
					return false;
			}
		}

		public override int GetPropertyMaxSize(string propName)
		{
			// Returns the declared maximum length for the 23 string columns and -1 for everything
			// else, including Guid, money, date and bit columns and unknown names. For example,
			// SocialSecurityNumber gives 11 and PersonUid gives -1.
			switch(propName)
			{ 
				// Neo:/EntityObject[@Name='ViewResponsibleParty']/EntityProperty[@ColumnNames and @MaxSize>0]
				case "ExternalID":
					return 25;
				case "Prefix":
					return 25;
				case "FirstName":
					return 50;
				case "MiddleName":
					return 50;
				case "Suffix":
					return 50;
				case "LastName":
					return 100;
				case "Name":
					return 225;
				case "PhoneNumber":
					return 80;
				case "PhoneNumberScrubbed":
					return 8000;
				case "Email1":
					return 100;
				case "SocialSecurityNumber":
					return 11;
				case "DriverLicenseState":
					return 3;
				case "DriverLicenseNumber":
					return 25;
				case "Type":
					return 11;
				case "Address1":
					return 100;
				case "Address2":
					return 100;
				case "City":
					return 35;
				case "State":
					return 3;
				case "Zip":
					return 10;
				case "AkaFirstName":
					return 50;
				case "AkaLastName":
					return 50;
				case "AkaName":
					return 102;
				case "CollectionStatusName":
					return 150;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(String propName)
		{
			// Always -1: no column declares a scale, so the two money columns report a precision
			// but no scale.
			switch(propName)
			{
				// Neo:/EntityObject[@Name='ViewResponsibleParty']/EntityProperty[@ColumnNames and @Scale>0]
				default:
					return -1;
			}
		}

		public override int GetPropertyPrecision(String propName)
		{
			// Only the two MONEY columns report a precision, 19; every other name returns -1.
			switch(propName)
			{
				// Neo:/EntityObject[@Name='ViewResponsibleParty']/EntityProperty[@ColumnNames and @Scale]
				case "PersonBalanceAll":
					return 19;
				case "PayerCreditBalance":
					return 19;
				default:
					return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Returns Utc for every name, including names that are not properties of this entity,
			// so Birthdate and Deathdate get Utc as well.
			switch(propName)
			{	
				// Neo:/EntityObject[@Name='ViewResponsibleParty']/EntityProperty[@DateTimeBehavior!='UTC' and @DateTimeBehavior!='None']
				default:
					return DateTimeBehavior.Utc;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			// Maps each of the 37 properties to its SQL type name. Unlike HasColumn,
			// GetPropertyMaxSize and GetPropertyType, this method throws ApplicationException for
			// an unknown name, so checking HasColumn first avoids the exception.
			switch(propName)
			{
				// Neo:/EntityObject[@Name='ViewResponsibleParty']/EntityProperty[@ColumnNames and @Type]
				case "AccountResponsiblePartyUid":
					return "UNIQUEIDENTIFIER";
				case "PersonUid":
					return "UNIQUEIDENTIFIER";
				case "CorporationUid":
					return "UNIQUEIDENTIFIER";
				case "ResponsiblePartyUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "PersonBalanceAll":
					return "MONEY";
				case "PayerCreditBalance":
					return "MONEY";
				case "Prefix":
					return "VARCHAR";
				case "FirstName":
					return "VARCHAR";
				case "MiddleName":
					return "VARCHAR";
				case "Suffix":
					return "VARCHAR";
				case "LastName":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "PhoneNumber":
					return "VARCHAR";
				case "PhoneNumberScrubbed":
					return "VARCHAR";
				case "Email1":
					return "VARCHAR";
				case "GenderUid":
					return "UNIQUEIDENTIFIER";
				case "RaceUid":
					return "UNIQUEIDENTIFIER";
				case "EthnicityUid":
					return "UNIQUEIDENTIFIER";
				case "Birthdate":
					return "DATE";
				case "Deathdate":
					return "DATE";
				case "SocialSecurityNumber":
					return "VARCHAR";
				case "DriverLicenseState":
					return "VARCHAR";
				case "DriverLicenseNumber":
					return "VARCHAR";
				case "MaritalStatusUid":
					return "UNIQUEIDENTIFIER";
				case "Type":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Address1":
					return "VARCHAR";
				case "Address2":
					return "VARCHAR";
				case "City":
					return "VARCHAR";
				case "State":
					return "VARCHAR";
				case "Zip":
					return "VARCHAR";
				case "AkaFirstName":
					return "VARCHAR";
				case "AkaLastName":
					return "VARCHAR";
				case "AkaName":
					return "VARCHAR";
				case "CollectionStatusName":
					return "VARCHAR";
				case "CollectionAlerted":
					return "BIT";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			// Returns the CLR type of each property. It differs from the DataTable column type
			// only for the two dates, NeoDate here versus DateTime in the table. Unknown names go
			// to the base class rather than throwing.
			switch(propName)
			{
				// Neo:/EntityObject[@Name='ViewResponsibleParty']/EntityProperty[@ColumnNames and @class]
				// Neo:/EntityObject[@Name='ViewResponsibleParty']/EntityProperty[@ColumnNames and @Type]
				case "AccountResponsiblePartyUid":
					return typeof(Guid);
				case "PersonUid":
					return typeof(Guid);
				case "CorporationUid":
					return typeof(Guid);
				case "ResponsiblePartyUid":
					return typeof(Guid);
				case "ExternalID":
					return typeof(String);
				case "PersonBalanceAll":
					return typeof(Decimal);
				case "PayerCreditBalance":
					return typeof(Decimal);
				case "Prefix":
					return typeof(String);
				case "FirstName":
					return typeof(String);
				case "MiddleName":
					return typeof(String);
				case "Suffix":
					return typeof(String);
				case "LastName":
					return typeof(String);
				case "Name":
					return typeof(String);
				case "PhoneNumber":
					return typeof(String);
				case "PhoneNumberScrubbed":
					return typeof(String);
				case "Email1":
					return typeof(String);
				case "GenderUid":
					return typeof(Guid);
				case "RaceUid":
					return typeof(Guid);
				case "EthnicityUid":
					return typeof(Guid);
				case "Birthdate":
					return typeof(NeoDate);
				case "Deathdate":
					return typeof(NeoDate);
				case "SocialSecurityNumber":
					return typeof(String);
				case "DriverLicenseState":
					return typeof(String);
				case "DriverLicenseNumber":
					return typeof(String);
				case "MaritalStatusUid":
					return typeof(Guid);
				case "Type":
					return typeof(String);
				case "Inactive":
					return typeof(Boolean);
				case "Address1":
					return typeof(String);
				case "Address2":
					return typeof(String);
				case "City":
					return typeof(String);
				case "State":
					return typeof(String);
				case "Zip":
					return typeof(String);
				case "AkaFirstName":
					return typeof(String);
				case "AkaLastName":
					return typeof(String);
				case "AkaName":
					return typeof(String);
				case "CollectionStatusName":
					return typeof(String);
				case "CollectionAlerted":
					return typeof(Boolean);
				default:
					return base.GetPropertyType(propName);
			}
		}
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Builds a new RelationInfo on each call for the six foreign-key columns, using the
			// same arguments as the matching entries in GetRelationInfos.
			// AccountResponsiblePartyUid returns null because this view is the parent side of that
			// relation, and so does any other name.
			switch(propName)
			{
				// Neo:/EntityObject[@Name='ViewResponsibleParty']/EntityRelation[@Direction='from' and @ColumnNames]
				case "EthnicityUid":
					return new RelationInfo(Factory, typeof(ListEthnicity), typeof(ViewResponsibleParty), "EthnicityUid", "EthnicityUid");
				case "GenderUid":
					return new RelationInfo(Factory, typeof(ListGender), typeof(ViewResponsibleParty), "GenderUid", "GenderUid");
				case "MaritalStatusUid":
					return new RelationInfo(Factory, typeof(ListMaritalStatus), typeof(ViewResponsibleParty), "MaritalStatusUid", "MaritalStatusUid");
				case "RaceUid":
					return new RelationInfo(Factory, typeof(ListRace), typeof(ViewResponsibleParty), "RaceUid", "RaceUid");
				case "PersonUid":
					return new RelationInfo(Factory, typeof(Person), typeof(ViewResponsibleParty), "PersonUid", "PersonUid");
				case "CorporationUid":
					return new RelationInfo(Factory, typeof(Corporation), typeof(ViewResponsibleParty), "CorporationUid", "CorporationUid");
				default:
					return null;
			}
		}
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, valid property names included, so this entity offers no XML
			// property root name.
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
	#endregion
}
