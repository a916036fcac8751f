/*
 * Maps the Corporation entity for the Neo persistence framework, in three parts.
 * CorporationRelation turns another entity's set of related Corporation objects into typed lists.
 * CorporationFactory creates, loads and queries Corporation objects within one ObjectContext.
 * CorporationMap describes the Corporation table: its columns, its Guid key, its twelve
 * parent-to-child relations, how its DataTable schema is built, and the size, type and nullability
 * rules for each property. The map keeps its metadata in static readonly arrays shared by every
 * instance, and several of them must agree by name (columns, attributes, the switch statements,
 * the relation keys). WriteRelations expects WriteBasicSchema to have already added the
 * Corporation table and its CorporationUid column to the DataSet.
 */
using System;

using Neo.Framework;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;  
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{



	#region CorporationRelation

	/// <summary>
	/// Typed wrapper over ObjectRelationBase for one relation whose targets are Corporation
	/// objects. Each list method creates an empty list through the global EntityMapFactory, passes
	/// it to a base helper to fill, and returns that list, so each call gives the caller a new
	/// list.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CorporationRelation : ObjectRelationBase<Corporation>
	{
		/// <summary>
		/// Passes the owning entity and the relation name straight to the base class; which update
		/// and delete rules apply in this case is left to the base constructor.
		/// </summary>
		public CorporationRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

		/// <summary>
		/// Same as the two-argument constructor, but passes explicit update and delete rules to the
		/// base class.
		/// </summary>
		public CorporationRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		/// <summary>
		/// The list comes from ObjectContext.EntityMapFactory and is cast to the typed interface,
		/// so the cast fails if that factory returns some other list type for Corporation.
		/// </summary>
		public IEntityObjectList<Corporation> GetReadOnlyList() 
		{
			IEntityObjectList<Corporation> list = (IEntityObjectList<Corporation>) Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<Corporation>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts on a single property name; the name and direction are passed unchanged to the base
		/// CopyToListAndSort overload.
		/// </summary>
		public IEntityObjectList<Corporation> GetSortedList(string propName, SortDirection dir) 
		{
			IEntityObjectList<Corporation> list = (IEntityObjectList<Corporation>) Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<Corporation>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Multi-property variant: the array of property names goes to the matching base overload
		/// in the order given.
		/// </summary>
		public IEntityObjectList<Corporation> GetSortedList(string[] propertyNames, SortDirection dir) 
		{
			IEntityObjectList<Corporation> list = (IEntityObjectList<Corporation>) Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<Corporation>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Sorts with a caller-supplied non-generic IComparer, which receives the related objects
		/// as plain objects.
		/// </summary>
		public IEntityObjectList<Corporation> GetSortedList(System.Collections.IComparer comparer) 
		{
			IEntityObjectList<Corporation> list = (IEntityObjectList<Corporation>) Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<Corporation>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find to return the typed list; the format string and parameters are
		/// passed unchanged to base.Find, which does the filtering.
		/// </summary>
		public IEntityObjectList<Corporation> Find(string qualifierFormat, params object[] parameters) 
		{
			return (IEntityObjectList<Corporation>) base.Find(qualifierFormat, parameters);
		}
 
	}
	#endregion
 

	#region CorporationFactory

	/// <summary>
	/// Typed facade over ObjectFactoryTable for Corporation, bound to the ObjectContext given to
	/// its constructor. Each method delegates to a base or context call and casts the result to
	/// Corporation or to the typed list interface.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CorporationFactory : ObjectFactoryTable<Corporation>
	{
		public CorporationFactory(Neo.Core.ObjectContext context) : base(context) {}


		/// <summary>
		/// The caller supplies the primary key value, so this overload does not use the map's Guid
		/// initializer to produce one.
		/// </summary>
		public Corporation CreateObject(System.Guid pkvalue)
		{
			return (Corporation) base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Delegates to base.ReloadObject with the given key and casts the result.
		/// </summary>
		public Corporation ReplaceObject(System.Guid arg0) 
		{
			return (Corporation) base.ReloadObject(arg0);
		}

		public Corporation FindObject(System.Guid arg0) 
		{
			// Looks up one Corporation by its CorporationUid; the result is cast directly, so a
			// null result passes through as null.
			return (Corporation) base.FindObject(arg0);
		}

		public IEntityObjectList<Corporation> Find(Qualifier q) 
		{
			return (IEntityObjectList<Corporation>) base.Find(q);
		}

		/// <summary>
		/// Builds the Qualifier here with Qualifier.Format and then calls the base Qualifier
		/// overload; e.g. Find("Name = {0}", "X") formats the string with one parameter before
		/// querying.
		/// </summary>
		public IEntityObjectList<Corporation> Find(string qualifierFormat, params object[] parameters) 
		{
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<Corporation>) base.Find(qual);
		}

		/// <summary>
		/// Runs the named stored procedure through base.FindStoredProcedure with the given
		/// arguments in order, then casts the rows it returns as Corporation objects.
		/// </summary>
		public IEntityObjectList<Corporation> FetchEntityList(string sSPName, params object[] args) 
		{
			return (IEntityObjectList<Corporation>) base.FindStoredProcedure(sSPName, args);
		}
 
		public IEntityObjectList<Corporation> FindAllObjects() 
		{
			return (IEntityObjectList<Corporation>) base.FindAllObjects();
		}

		/// <summary>
		/// Unlike FetchEntityList, this goes through base.Context.ReplaceEntityList rather than the
		/// factory's own base methods; the cast assumes the context builds a Corporation list for
		/// this procedure.
		/// </summary>
		public IEntityObjectList<Corporation> ReplaceEntityList(string sSPName, params object[] args) 
		{
			return (IEntityObjectList<Corporation>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Formats the qualifier like Find and passes the limit unchanged to base.FindWithLimit.
		/// </summary>
		public IEntityObjectList<Corporation> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) 
		{
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<Corporation>) base.FindWithLimit(limit, qual);
		}
	}    
	#endregion
 
	#region CorporationMap

	/// <summary>
	/// Static description of the Corporation table that the framework reads to build DataTables, to
	/// check properties and to link Corporation to its child tables. Every property name it accepts
	/// is matched case-sensitively against the literals below.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CorporationMap : EntityMap
	{
		#region Factory

		/// <summary>
		/// A null input gives an empty typed list rather than null; otherwise every element is
		/// added in order through AddRange.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<Corporation> result = new EntityObjectList<Corporation>();
			
			if ( list != null )
				result.AddRange(list);

			return result;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(Corporation);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<Corporation>);
			}
		}
		#endregion

		#region Table

		public override string TableName 
		{
			get {return "Corporation";}
		}

		/// <summary>
		/// The getter returns this shared array itself, not a copy, so a caller who changes an
		/// element changes it for every CorporationMap.
		/// </summary>
		static readonly string[] pkcolumns = new string[]{"CorporationUid"};
		public override string[] PrimaryKeyColumns
		{
			get {return pkcolumns;}
		}

		/// <summary>
		/// Lists the column names in the same order that WriteBasicSchema adds them, and HasColumn
		/// searches this array. It holds the same names, in the same order, as attributes below.
		/// </summary>
		static readonly string[] columns = new string[]{"CorporationUid", "ExternalID", "Inactive", "Name", "Address", "BadAddress", "PrimaryContact", "SecondaryContact", "Phone1", "Phone2", "Phone3", "Phone4", "Email1", "Email2", "Internal", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "Computed_Address_Address1", "Computed_Address_Address2", "Computed_Address_City", "Computed_Address_State", "Computed_Address_Zip", "Computed_Phone1_PhoneNumber", "Computed_Phone1_PhoneType", "Computed_Phone2_PhoneNumber", "Computed_Phone2_PhoneType", "Computed_Phone3_PhoneNumber", "Computed_Phone3_PhoneType", "Computed_Phone4_PhoneNumber", "Computed_Phone4_PhoneType", "CorpNotes"};
		public override string[] Columns
		{
			get {return columns;}
		}

		static readonly string[] attributes = new string[]{"CorporationUid", "ExternalID", "Inactive", "Name", "Address", "BadAddress", "PrimaryContact", "SecondaryContact", "Phone1", "Phone2", "Phone3", "Phone4", "Email1", "Email2", "Internal", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "Computed_Address_Address1", "Computed_Address_Address2", "Computed_Address_City", "Computed_Address_State", "Computed_Address_Zip", "Computed_Phone1_PhoneNumber", "Computed_Phone1_PhoneType", "Computed_Phone2_PhoneNumber", "Computed_Phone2_PhoneType", "Computed_Phone3_PhoneNumber", "Computed_Phone3_PhoneType", "Computed_Phone4_PhoneNumber", "Computed_Phone4_PhoneType", "CorpNotes"};
		public override string[] Attributes
		{
			get {return attributes;}
		}

		/// <summary>
		/// Each name here is also a key in GetRelationInfos, and the two must stay in step when a
		/// relation is added or removed.
		/// </summary>
		static readonly string[] relations = new string[]{"AccountResponsiblePartyCorporation", "DepositWhoPaidCorporation", "EmployerCorporation", "InsuranceCarrierCorporation", "InsurancePayerContactCorporation", "ListLaboratoryLaboratory", "MedicalServicesProviderCorporation", "PersonInsurancePlanCorporation", "ProviderClaimProviderCorporation", "ProviderPayToProviderCorporation", "ViewResponsiblePartyCorporation", "ViewInsuredPartyCorporation"};
		public override string[] Relations
		{
			get {return relations;}
		}

		/// <summary>
		/// Empty, which agrees with IsLargeProperty returning false for every name.
		/// </summary>
		static readonly string[] largeProperties = new string[]{};
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Null, and so is ClassMapColumn: Corporation rows are not split into subtypes by a
		/// discriminator column.
		/// </summary>
		static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps;}
		}

		public override bool IsView 
		{
			get {return false;}
		}

		public override bool IsUDFView
		{
			get {return false;}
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
			get { return null;}
		}
		#endregion

		#region Indexes

		/// <summary>
		/// Declares no unique indexes; the only uniqueness set up is on CorporationUid, in
		/// WriteBasicSchema.
		/// </summary>
		static readonly string[] uniqueindexes = new string[]{};
		public override string[] UniqueIndexes
		{
			get {return uniqueindexes;}
		}

		/// <summary>
		/// Returns null for every index name rather than an empty array, so callers must check for
		/// null.
		/// </summary>
		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{
			return null;
		}

		#endregion

		#region Extended
		/// <summary>
		/// One static StringDictionary shared by all instances; anything added to it is visible
		/// through every CorporationMap.
		/// </summary>
		static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties {get {return extendedProperties;}}
		#endregion
		 
		#region Relations
		/// <summary>
		/// Builds one RelationInfo per relation, keyed by the names in the relations array. Each
		/// one joins Corporation.CorporationUid to a child column. That column is usually
		/// CorporationUid, but Deposit uses WhoPaidCorporationUid, ListLaboratory uses
		/// LaboratoryUid, and Provider appears twice under two keys, one per foreign-key column.
		/// Hashtable.Add throws on a duplicate key, so every key must be distinct.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{         
			IDictionary result = new Hashtable(12);
	    
			result.Add("AccountResponsiblePartyCorporation", new RelationInfo(Factory, typeof(Corporation), typeof(AccountResponsibleParty), "CorporationUid", "CorporationUid", Rule.None, Rule.None));
			result.Add("DepositWhoPaidCorporation", new RelationInfo(Factory, typeof(Corporation), typeof(Deposit), "CorporationUid", "WhoPaidCorporationUid", Rule.None, Rule.None));
			result.Add("EmployerCorporation", new RelationInfo(Factory, typeof(Corporation), typeof(Employer), "CorporationUid", "CorporationUid", Rule.None, Rule.None));
			// The only relation with a Cascade delete rule; every other entry uses Rule.None for
			// both update and delete.
			result.Add("InsuranceCarrierCorporation", new RelationInfo(Factory, typeof(Corporation), typeof(InsuranceCarrier), "CorporationUid", "CorporationUid", Rule.None, Rule.Cascade));
			result.Add("InsurancePayerContactCorporation", new RelationInfo(Factory, typeof(Corporation), typeof(InsurancePayerContact), "CorporationUid", "CorporationUid", Rule.None, Rule.None));
			result.Add("ListLaboratoryLaboratory", new RelationInfo(Factory, typeof(Corporation), typeof(ListLaboratory), "CorporationUid", "LaboratoryUid", Rule.None, Rule.None));
			result.Add("MedicalServicesProviderCorporation", new RelationInfo(Factory, typeof(Corporation), typeof(MedicalServicesProvider), "CorporationUid", "CorporationUid", Rule.None, Rule.None));
			result.Add("PersonInsurancePlanCorporation", new RelationInfo(Factory, typeof(Corporation), typeof(PersonInsurancePlan), "CorporationUid", "CorporationUid", Rule.None, Rule.None));
			result.Add("ProviderClaimProviderCorporation", new RelationInfo(Factory, typeof(Corporation), typeof(Provider), "CorporationUid", "ClaimProviderCorporationUid", Rule.None, Rule.None));
			result.Add("ProviderPayToProviderCorporation", new RelationInfo(Factory, typeof(Corporation), typeof(Provider), "CorporationUid", "PayToProviderCorporationUid", Rule.None, Rule.None));
			result.Add("ViewResponsiblePartyCorporation", new RelationInfo(Factory, typeof(Corporation), typeof(ViewResponsibleParty), "CorporationUid", "CorporationUid", Rule.None, Rule.None));
			result.Add("ViewInsuredPartyCorporation", new RelationInfo(Factory, typeof(Corporation), typeof(ViewInsuredParty), "CorporationUid", "CorporationUid", Rule.None, Rule.None));
	 
			return result;
		}

		/// <summary>
		/// Returns a new initializer on each call; its Guid-based name fits CorporationUid being
		/// typed System.Guid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}

		#endregion

		#region Schema

		/// <summary>
		/// Adds every column in the order of the columns array and with its CLR type, then sets
		/// CorporationUid as the primary key. Address and Phone1 to Phone4 are stored as string
		/// here, even though GetPropertyType reports Address and Phone for them.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table ) 
		{
			DataColumn column;

			column = table.Columns.Add("CorporationUid", typeof(System.Guid));
			// Marks the key column unique before PrimaryKey is assigned at the end; assigning a
			// primary key in ADO.NET also makes the column unique and non-nullable.
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;
			// Only the optional columns set AllowDBNull explicitly; the columns that IsRequired
			// reports as required, such as this one, keep the DataColumn default.
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("Name", typeof(string));
			column = table.Columns.Add("Address", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("BadAddress", typeof(bool));
			column = table.Columns.Add("PrimaryContact", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("SecondaryContact", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Phone1", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Phone2", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Phone3", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Phone4", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Email1", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Email2", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Internal", typeof(bool));
			// Int16 here lines up with GetPropertyType, while GetPropertyTypeName reports TINYINT
			// with precision 3.
			column = table.Columns.Add("UserDefined", typeof(Int16));
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("Computed_Address_Address1", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Computed_Address_Address2", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Computed_Address_City", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Computed_Address_State", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Computed_Address_Zip", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Computed_Phone1_PhoneNumber", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Computed_Phone1_PhoneType", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Computed_Phone2_PhoneNumber", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Computed_Phone2_PhoneType", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Computed_Phone3_PhoneNumber", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Computed_Phone3_PhoneType", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Computed_Phone4_PhoneNumber", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Computed_Phone4_PhoneType", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("CorpNotes", typeof(string));
			column.AllowDBNull = true;
			// Looks the key column up by name after all columns have been added, so this line must
			// stay after the CorporationUid column is added.
			table.PrimaryKey = new DataColumn[] { table.Columns["CorporationUid"] };
		}

		#endregion

		#region Write Relations

		/// <summary>
		/// Adds to the DataSet one DataRelation per relation in GetRelationInfos, each with the
		/// same update and delete rules. Each relation is named "Corporation*Child.ChildColumn".
		/// The Corporation table is found by name in table.DataSet rather than through the
		/// argument, so the table must already belong to a DataSet that holds a table named
		/// Corporation.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel = null;

			// Two checks: the name check skips a relation that already exists, because
			// DataRelationCollection.Add throws on a duplicate name; the Contains check skips
			// children whose table has not been loaded into this DataSet.
			if ( table.DataSet.Relations["Corporation*AccountResponsibleParty.CorporationUid"] == null && table.DataSet.Tables.Contains("AccountResponsibleParty") )
			{
				rel = table.DataSet.Relations.Add("Corporation*AccountResponsibleParty.CorporationUid", table.DataSet.Tables["Corporation"].Columns["CorporationUid"], table.DataSet.Tables["AccountResponsibleParty"].Columns["CorporationUid"]);
				// Relations.Add creates a foreign-key constraint on the child by default, and
				// ChildKeyConstraint is that constraint; its rules are set to match the
				// RelationInfo entry.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if ( table.DataSet.Relations["Corporation*Deposit.WhoPaidCorporationUid"] == null && table.DataSet.Tables.Contains("Deposit") )
			{
				rel = table.DataSet.Relations.Add("Corporation*Deposit.WhoPaidCorporationUid", table.DataSet.Tables["Corporation"].Columns["CorporationUid"], table.DataSet.Tables["Deposit"].Columns["WhoPaidCorporationUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if ( table.DataSet.Relations["Corporation*Employer.CorporationUid"] == null && table.DataSet.Tables.Contains("Employer") )
			{
				rel = table.DataSet.Relations.Add("Corporation*Employer.CorporationUid", table.DataSet.Tables["Corporation"].Columns["CorporationUid"], table.DataSet.Tables["Employer"].Columns["CorporationUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if ( table.DataSet.Relations["Corporation*InsuranceCarrier.CorporationUid"] == null && table.DataSet.Tables.Contains("InsuranceCarrier") )
			{
				rel = table.DataSet.Relations.Add("Corporation*InsuranceCarrier.CorporationUid", table.DataSet.Tables["Corporation"].Columns["CorporationUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["CorporationUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Cascade here mirrors the InsuranceCarrier entry in GetRelationInfos: deleting a
				// Corporation row in the DataSet also deletes its InsuranceCarrier child rows.
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			if ( table.DataSet.Relations["Corporation*InsurancePayerContact.CorporationUid"] == null && table.DataSet.Tables.Contains("InsurancePayerContact") )
			{
				rel = table.DataSet.Relations.Add("Corporation*InsurancePayerContact.CorporationUid", table.DataSet.Tables["Corporation"].Columns["CorporationUid"], table.DataSet.Tables["InsurancePayerContact"].Columns["CorporationUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if ( table.DataSet.Relations["Corporation*ListLaboratory.LaboratoryUid"] == null && table.DataSet.Tables.Contains("ListLaboratory") )
			{
				rel = table.DataSet.Relations.Add("Corporation*ListLaboratory.LaboratoryUid", table.DataSet.Tables["Corporation"].Columns["CorporationUid"], table.DataSet.Tables["ListLaboratory"].Columns["LaboratoryUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if ( table.DataSet.Relations["Corporation*MedicalServicesProvider.CorporationUid"] == null && table.DataSet.Tables.Contains("MedicalServicesProvider") )
			{
				rel = table.DataSet.Relations.Add("Corporation*MedicalServicesProvider.CorporationUid", table.DataSet.Tables["Corporation"].Columns["CorporationUid"], table.DataSet.Tables["MedicalServicesProvider"].Columns["CorporationUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if ( table.DataSet.Relations["Corporation*PersonInsurancePlan.CorporationUid"] == null && table.DataSet.Tables.Contains("PersonInsurancePlan") )
			{
				rel = table.DataSet.Relations.Add("Corporation*PersonInsurancePlan.CorporationUid", table.DataSet.Tables["Corporation"].Columns["CorporationUid"], table.DataSet.Tables["PersonInsurancePlan"].Columns["CorporationUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			// Provider gets two relations, each guarded by its own name but both by the same
			// Tables.Contains("Provider") check.
			if ( table.DataSet.Relations["Corporation*Provider.ClaimProviderCorporationUid"] == null && table.DataSet.Tables.Contains("Provider") )
			{
				rel = table.DataSet.Relations.Add("Corporation*Provider.ClaimProviderCorporationUid", table.DataSet.Tables["Corporation"].Columns["CorporationUid"], table.DataSet.Tables["Provider"].Columns["ClaimProviderCorporationUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if ( table.DataSet.Relations["Corporation*Provider.PayToProviderCorporationUid"] == null && table.DataSet.Tables.Contains("Provider") )
			{
				rel = table.DataSet.Relations.Add("Corporation*Provider.PayToProviderCorporationUid", table.DataSet.Tables["Corporation"].Columns["CorporationUid"], table.DataSet.Tables["Provider"].Columns["PayToProviderCorporationUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if ( table.DataSet.Relations["Corporation*ViewResponsibleParty.CorporationUid"] == null && table.DataSet.Tables.Contains("ViewResponsibleParty") )
			{
				rel = table.DataSet.Relations.Add("Corporation*ViewResponsibleParty.CorporationUid", table.DataSet.Tables["Corporation"].Columns["CorporationUid"], table.DataSet.Tables["ViewResponsibleParty"].Columns["CorporationUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if ( table.DataSet.Relations["Corporation*ViewInsuredParty.CorporationUid"] == null && table.DataSet.Tables.Contains("ViewInsuredParty") )
			{
				rel = table.DataSet.Relations.Add("Corporation*ViewInsuredParty.CorporationUid", table.DataSet.Tables["Corporation"].Columns["CorporationUid"], table.DataSet.Tables["ViewInsuredParty"].Columns["CorporationUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

		}
		#endregion

		#region Properties
		/// <summary>
		/// Linear, case-sensitive scan of the columns array; for example "name" returns false while
		/// "Name" returns true, and a null name matches nothing and returns false.
		/// </summary>
		public override bool HasColumn(string propName) 
		{
			foreach(string s in columns)
				if (s == propName) return true;

			return false;
		}

		/// <summary>
		/// Seven properties are required; any other name, unknown ones included, gives false and no
		/// error.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName) 
			{
				case "CorporationUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "BadAddress":
					return true;
				case "Internal":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				default: return false;
			} 
		}

		/// <summary>
		/// Hides only the thirteen Computed_ columns (five address parts and four phone number and
		/// type pairs); the Address and Phone1 to Phone4 columns they appear to derive from are not
		/// hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName) 
			{
				case "Computed_Address_Address1":
					return true;
				case "Computed_Address_Address2":
					return true;
				case "Computed_Address_City":
					return true;
				case "Computed_Address_State":
					return true;
				case "Computed_Address_Zip":
					return true;
				case "Computed_Phone1_PhoneNumber":
					return true;
				case "Computed_Phone1_PhoneType":
					return true;
				case "Computed_Phone2_PhoneNumber":
					return true;
				case "Computed_Phone2_PhoneType":
					return true;
				case "Computed_Phone3_PhoneNumber":
					return true;
				case "Computed_Phone3_PhoneType":
					return true;
				case "Computed_Phone4_PhoneNumber":
					return true;
				case "Computed_Phone4_PhoneType":
					return true;
				default: return false;
			} 
		}
     
		/// <summary>
		/// Has no cases, so the answer is false for every name, which agrees with the empty
		/// largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName) 
			{
				default: return false;
			} 
		}

		/// <summary>
		/// Returns a character limit for string columns and -1 where none is set. For example,
		/// "Computed_Address_State" gives 3 and "Name" gives 100, while Address, the Phone columns,
		/// CorpNotes and non-string columns give -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName) 
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
				case "PrimaryContact":
					return 50;
				case "SecondaryContact":
					return 50;
				case "Email1":
					return 100;
				case "Email2":
					return 100;
				case "Computed_Address_Address1":
					return 100;
				case "Computed_Address_Address2":
					return 100;
				case "Computed_Address_City":
					return 35;
				case "Computed_Address_State":
					return 3;
				case "Computed_Address_Zip":
					return 10;
				case "Computed_Phone1_PhoneNumber":
					return 80;
				case "Computed_Phone1_PhoneType":
					return 50;
				case "Computed_Phone2_PhoneNumber":
					return 80;
				case "Computed_Phone2_PhoneType":
					return 50;
				case "Computed_Phone3_PhoneNumber":
					return 80;
				case "Computed_Phone3_PhoneType":
					return 50;
				case "Computed_Phone4_PhoneNumber":
					return 80;
				case "Computed_Phone4_PhoneType":
					return 50;
				default: return -1;
			} 
		}
     
		/// <summary>
		/// Has no cases, so -1 for every property.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName) 
			{
				default: return -1;
			} 
		}
     
		/// <summary>
		/// Only UserDefined has a precision (3); every other name gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName) 
			{
				case "UserDefined":
					return 3;
				default: return -1;
			} 
		}

		/// <summary>
		/// LastModifiedDate is the only property marked Utc; every other name, including unknown
		/// ones, gives None.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName) 
			{
				case "LastModifiedDate":
					return Neo.Core.DateTimeBehavior.Utc;
				default: return Neo.Core.DateTimeBehavior.None;
			} 
		}
     
		/// <summary>
		/// Returns the database type name for each column. Unlike the other lookups, an unknown
		/// name throws ApplicationException here instead of returning a default.
		/// </summary>
		public override  string GetPropertyTypeName(string propName)
		{
			switch(propName) 
			{
				case "CorporationUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "Address":
					// Address and Phone1 to Phone4 are XML in the database; GetPropertyType and
					// GetXmlPropertyRootName give the types and root names used for them.
					return "XML";
				case "BadAddress":
					return "BIT";
				case "PrimaryContact":
					return "VARCHAR";
				case "SecondaryContact":
					return "VARCHAR";
				case "Phone1":
					return "XML";
				case "Phone2":
					return "XML";
				case "Phone3":
					return "XML";
				case "Phone4":
					return "XML";
				case "Email1":
					return "VARCHAR";
				case "Email2":
					return "VARCHAR";
				case "Internal":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "Computed_Address_Address1":
					return "VARCHAR";
				case "Computed_Address_Address2":
					return "VARCHAR";
				case "Computed_Address_City":
					return "VARCHAR";
				case "Computed_Address_State":
					return "VARCHAR";
				case "Computed_Address_Zip":
					return "VARCHAR";
				case "Computed_Phone1_PhoneNumber":
					return "VARCHAR";
				case "Computed_Phone1_PhoneType":
					return "VARCHAR";
				case "Computed_Phone2_PhoneNumber":
					return "VARCHAR";
				case "Computed_Phone2_PhoneType":
					return "VARCHAR";
				case "Computed_Phone3_PhoneNumber":
					return "VARCHAR";
				case "Computed_Phone3_PhoneType":
					return "VARCHAR";
				case "Computed_Phone4_PhoneNumber":
					return "VARCHAR";
				case "Computed_Phone4_PhoneType":
					return "VARCHAR";
				case "CorpNotes":
					// CorpNotes is TEXT with no max size and is not flagged as a large property.
					return "TEXT";
				default: throw new System.ApplicationException("Unable to find property " + propName);
			} 
		}
     
		/// <summary>
		/// Returns the CLR type of each property; unknown names fall through to
		/// base.GetPropertyType rather than throwing.
		/// </summary>
		public override  Type GetPropertyType(string propName)
		{
			switch(propName) 
			{
				case "CorporationUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "Name":
					return typeof(string);
				case "Address":
					// The business type Address is reported here, not string as in the DataTable
					// schema.
					return typeof(cyviRix.Prm.BusinessObject.Address);
				case "BadAddress":
					return typeof(bool);
				case "PrimaryContact":
					return typeof(string);
				case "SecondaryContact":
					return typeof(string);
				case "Phone1":
					return typeof(cyviRix.Prm.BusinessObject.Phone);
				case "Phone2":
					return typeof(cyviRix.Prm.BusinessObject.Phone);
				case "Phone3":
					return typeof(cyviRix.Prm.BusinessObject.Phone);
				case "Phone4":
					return typeof(cyviRix.Prm.BusinessObject.Phone);
				case "Email1":
					return typeof(string);
				case "Email2":
					return typeof(string);
				case "Internal":
					return typeof(bool);
				case "UserDefined":
					return typeof(Int16);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "Computed_Address_Address1":
					return typeof(string);
				case "Computed_Address_Address2":
					return typeof(string);
				case "Computed_Address_City":
					return typeof(string);
				case "Computed_Address_State":
					return typeof(string);
				case "Computed_Address_Zip":
					return typeof(string);
				case "Computed_Phone1_PhoneNumber":
					return typeof(string);
				case "Computed_Phone1_PhoneType":
					return typeof(string);
				case "Computed_Phone2_PhoneNumber":
					return typeof(string);
				case "Computed_Phone2_PhoneType":
					return typeof(string);
				case "Computed_Phone3_PhoneNumber":
					return typeof(string);
				case "Computed_Phone3_PhoneType":
					return typeof(string);
				case "Computed_Phone4_PhoneNumber":
					return typeof(string);
				case "Computed_Phone4_PhoneType":
					return typeof(string);
				case "CorpNotes":
					return typeof(string);
				default: return base.GetPropertyType(propName);
			} 
		}

		/// <summary>
		/// Has no cases, so null for every name; relations are reached through GetRelationInfos
		/// rather than per property.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName) 
			{
				default: return null;
			} 
		}
		/// <summary>
		/// Gives the XML root element name for the five XML-typed properties; the four Phone
		/// properties share PhoneBase.RootName. Any other name throws ApplicationException, so call
		/// it only for columns that GetPropertyTypeName reports as XML.
		/// </summary>
		public override string GetXmlPropertyRootName( string propName )
		{
			switch(propName) 
			{
				case "Address":
					return cyviRix.Prm.BusinessObject.AddressBase.RootName;
				case "Phone1":
					return cyviRix.Prm.BusinessObject.PhoneBase.RootName;
				case "Phone2":
					return cyviRix.Prm.BusinessObject.PhoneBase.RootName;
				case "Phone3":
					return cyviRix.Prm.BusinessObject.PhoneBase.RootName;
				case "Phone4":
					return cyviRix.Prm.BusinessObject.PhoneBase.RootName;
				default: throw new System.ApplicationException("Unable to find property " + propName);
			} 	
		}
		#endregion
	}    
	#endregion
}
