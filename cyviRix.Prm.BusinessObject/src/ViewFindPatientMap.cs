using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	///  is a EntityMap class creating a ADO.NET schema for the associated class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindPatientMap : EntityMap
	{
		/// <summary>
		/// Single-column key; WriteBasicSchema sets the DataTable primary key to this same
		/// PersonUid column, and IsRequired reports it as required.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
				"PersonUid"};

		/// <summary>
		/// Holds the same names in the same order as attributes and as the columns added in
		/// WriteBasicSchema; HasColumn searches only this array, so a name left out here makes
		/// HasColumn return false even if the table has that column.
		/// </summary>
		private static readonly string[] columns = new string[] {
				"PersonUid",
				"ExternalID",
				"Inactive",
				"FirstName",
				"LastName",
				"FullName",
				"AkaName",
				"Birthdate",
				"Deathdate",
				"AkaFirstName",
				"AkaLastName",
				"SocialSecurityNumber",
				"MedicalRecordNumber",
				"Phone1",
				"PhoneNumber",
				"PhoneTypeName",
				"PhoneNumberScrubbed",
				"Address",
				"Address1",
				"Address2",
				"City",
				"State",
				"Zip",
				"Gender",
				"BirthGender",
				"PhotoAttachmentUid",
				"Phone2",
				"PhoneNumber2",
				"PhoneTypeName2",
				"Phone3",
				"PhoneNumber3",
				"PhoneTypeName3",
				"Phone4",
				"PhoneNumber4",
				"PhoneTypeName4",
				"PatientExternalID",
				"Notes",
				"PatientConditionUid",
				"PatientCondition",
				"PatientConditionColor",
				"ProviderUid",
				"Provider",
				"PatientStatus",
				"InsurancePlanUid",
				"InsuranceCarrierUid",
				"PayerPlanName",
				"ServiceSite"};

		/// <summary>
		/// Property names, identical here to the column names, so no property is renamed between
		/// the object and the table.
		/// </summary>
		private static readonly string[] attributes = new string[] {
				"PersonUid",
				"ExternalID",
				"Inactive",
				"FirstName",
				"LastName",
				"FullName",
				"AkaName",
				"Birthdate",
				"Deathdate",
				"AkaFirstName",
				"AkaLastName",
				"SocialSecurityNumber",
				"MedicalRecordNumber",
				"Phone1",
				"PhoneNumber",
				"PhoneTypeName",
				"PhoneNumberScrubbed",
				"Address",
				"Address1",
				"Address2",
				"City",
				"State",
				"Zip",
				"Gender",
				"BirthGender",
				"PhotoAttachmentUid",
				"Phone2",
				"PhoneNumber2",
				"PhoneTypeName2",
				"Phone3",
				"PhoneNumber3",
				"PhoneTypeName3",
				"Phone4",
				"PhoneNumber4",
				"PhoneTypeName4",
				"PatientExternalID",
				"Notes",
				"PatientConditionUid",
				"PatientCondition",
				"PatientConditionColor",
				"ProviderUid",
				"Provider",
				"PatientStatus",
				"InsurancePlanUid",
				"InsuranceCarrierUid",
				"PayerPlanName",
				"ServiceSite"};

		/// <summary>
		/// Every name here is also a key added in GetRelationInfos, and each has a matching block
		/// in WriteRelations; adding or removing a relation means changing all three places.
		/// </summary>
		private static readonly string[] relations = new string[] {
				"ViewPatientResponsiblePartyPatient",
				"RelPatientProgramPatient",
				"ViewFindWaitingListDetailPatient",
				"ViewPatientOutboundReferralPatient",
				"ViewActivePatientOutboundReferralPatient",
				"ViewFindVisitPatient"};

		/// <summary>
		/// Empty, so UniqueIndexes reports none; GetUniqueIndexColumns returns null for any name
		/// rather than an array.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] { };
		/// <summary>
		/// Empty, in line with IsLargeProperty returning false for every property.
		/// </summary>
		private static readonly string[] largeProperties = new string[] { };

		/// <summary>
		/// Static and empty; because it is shared, any entry added through ExtendedProperties is
		/// seen by every instance of this map.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		#region EntityMap implementation
		/// <summary>
		/// Wraps any sequence of entity objects in a new list whose type is the one ObjectTypeList
		/// reports; a null input gives an empty list instead of null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewFindPatient> tempList = new EntityObjectList<ViewFindPatient>();
			if (null != list)
				tempList.AddRange(list);
			return tempList;
		}
		
		/// <summary>
		/// Null, as is ClassMapColumn; callers reading ClassMaps get null rather than an empty
		/// dictionary.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override Type ObjectType
		{
			get {return typeof(ViewFindPatient);}
		}

		public override Type ObjectTypeList
		{
			// The list type that CreateEntityList actually builds.
			get { return typeof(EntityObjectList<ViewFindPatient>); }
		}
		
		public override string TableName
		{
			// WriteRelations looks up the same literal name in the DataSet to find the parent
			// PersonUid column, so both must change together.
			get {return "ViewFindPatient";}
		}

		public override string[] PrimaryKeyColumns
		{
			get {return pkcolumns;}
		}

		/// <summary>
		/// Returns the shared static array itself, not a copy, so writing to one of its elements
		/// alters what every caller and HasColumn see.
		/// </summary>
		public override string[] Columns
		{
			get {return columns;}
		}

		public override string[] Attributes
		{
			get {return attributes;}
		}

		public override string[] Relations
		{
			get {return relations;}
		}

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get {return classMaps;}
		}

		public override bool IsView
		{
			// Marks the entity as a database view; together with IsUDFView and the three
			// Custom*Command flags all returning false, this map declares no custom insert, update
			// or delete command.
			get {return true;}
		}

		public override bool IsUDFView
		{
			get {return false;}
		}
		
		public override bool CustomUpdateCommand
		{
			get {return false;}
		}

		public override bool CustomInsertCommand
		{
			get {return false;}
		}

		public override bool CustomDeleteCommand
		{
			get {return false;}
		}
		
		
		public override string DatabaseSuffix
		{
			get {return "";}
		}
		
		public override string ClassMapColumn
		{
			get {return null;}
		}
		
		public override string[] UniqueIndexes
		{
			get {return uniqueindexes;}
		}
		
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Null for every name, known or not, consistent with the empty uniqueindexes array.
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get {return extendedProperties;}
		}
		#endregion
		
		#region Entity Map implementation of Relationships
		/// <summary>
		/// Builds a new table on each call, sized for its six entries and keyed by the same names
		/// as the relations array. Each RelationInfo ties ViewFindPatient.PersonUid to the
		/// PatientUid property of the related type and passes Rule.None as both update and delete
		/// rule, matching the rules WriteRelations puts on the DataSet constraints. Hashtable.Add
		/// throws on a duplicate key, so these names must stay distinct.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
		  IDictionary relationInfos = new System.Collections.Hashtable( 6 );
		
			relationInfos.Add("ViewPatientResponsiblePartyPatient", new RelationInfo( Factory, typeof(ViewFindPatient), typeof( ViewPatientResponsibleParty ),
																								   "PersonUid", "PatientUid" , Rule.None, Rule.None ) );
	
			relationInfos.Add("RelPatientProgramPatient", new RelationInfo( Factory, typeof(ViewFindPatient), typeof( RelPatientProgram ),
																								   "PersonUid", "PatientUid" , Rule.None, Rule.None ) );
	
			relationInfos.Add("ViewFindWaitingListDetailPatient", new RelationInfo( Factory, typeof(ViewFindPatient), typeof( ViewFindWaitingListDetail ),
																								   "PersonUid", "PatientUid" , Rule.None, Rule.None ) );
	
			relationInfos.Add("ViewPatientOutboundReferralPatient", new RelationInfo( Factory, typeof(ViewFindPatient), typeof( ViewPatientOutboundReferral ),
																								   "PersonUid", "PatientUid" , Rule.None, Rule.None ) );
	
			relationInfos.Add("ViewActivePatientOutboundReferralPatient", new RelationInfo( Factory, typeof(ViewFindPatient), typeof( ViewActivePatientOutboundReferral ),
																								   "PersonUid", "PatientUid" , Rule.None, Rule.None ) );
	
			relationInfos.Add("ViewFindVisitPatient", new RelationInfo( Factory, typeof(ViewFindPatient), typeof( ViewFindVisit ),
																								   "PersonUid", "PatientUid" , Rule.None, Rule.None ) );
	
			return relationInfos;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// Returns a new initializer on each call; the key it serves, PersonUid, is a Guid
			// column.
			return new NewGuidPkInitializer();
		}

		#endregion

		#region Write Schema to datatables and relationships

		/// <summary>
		/// Adds the columns in the order of the columns array, with CLR types that differ from
		/// GetPropertyType in places: Birthdate and Deathdate are DateTime here but NeoDate there,
		/// and Phone1 to Phone4 and Address are String columns while their property types are Phone
		/// and Address. Every column except PersonUid, Inactive and LastName is explicitly marked
		/// nullable; those three are exactly the names IsRequired returns true for.
		/// DataColumnCollection.Add throws DuplicateNameException for a name already present, so
		/// this can run only once per table.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("PersonUid", typeof(System.Guid));
			// Made unique before the primary key is assigned; setting PrimaryKey below also keeps
			// it unique and makes it non-null.
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("FirstName", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastName", typeof(System.String));
			column = table.Columns.Add("FullName", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("AkaName", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Birthdate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("Deathdate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("AkaFirstName", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("AkaLastName", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("SocialSecurityNumber", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("MedicalRecordNumber", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Phone1", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PhoneNumber", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PhoneTypeName", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PhoneNumberScrubbed", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Address", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Address1", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Address2", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("City", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("State", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Zip", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Gender", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("BirthGender", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PhotoAttachmentUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("Phone2", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PhoneNumber2", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PhoneTypeName2", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Phone3", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PhoneNumber3", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PhoneTypeName3", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Phone4", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PhoneNumber4", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PhoneTypeName4", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientExternalID", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientConditionUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientCondition", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientConditionColor", typeof(System.Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProviderUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("Provider", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientStatus", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("InsurancePlanUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("InsuranceCarrierUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("PayerPlanName", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ServiceSite", typeof(System.String));
			column.AllowDBNull = true;

			// Setting PrimaryKey lets DataRowCollection.Find look rows up by PersonUid.
			table.PrimaryKey = new DataColumn[] { 
					table.Columns["PersonUid"]};
		}

		/// <summary>
		/// Needs the table to belong to a DataSet already, since every step goes through
		/// table.DataSet. Each of the six blocks follows one pattern: skip if a relation with that
		/// name already exists, so a repeated call does not throw on a duplicate name, and skip if
		/// the child table is not in the DataSet, in which case this call adds nothing for that
		/// relation. The parent side is PersonUid of the ViewFindPatient table and the child side
		/// is PatientUid, whose column type must also be Guid or Relations.Add throws.
		/// </summary>
		protected override void WriteRelations( DataTable table )
		{
			DataRelation relation;
            
			// Relation names follow the pattern ViewFindPatient*<child>.PatientUid, which differs
			// from the keys used in GetRelationInfos, so the two are looked up independently.
			if ( table.DataSet.Relations[ "ViewFindPatient*ViewPatientResponsibleParty.PatientUid" ] == null )
			{
				if ( table.DataSet.Tables.Contains( "ViewPatientResponsibleParty" ) == true)
				{
					relation = table.DataSet.Relations.Add( "ViewFindPatient*ViewPatientResponsibleParty.PatientUid", table.DataSet.Tables[ "ViewFindPatient" ].Columns[ "PersonUid" ],  table.DataSet.Tables["ViewPatientResponsibleParty"].Columns[ "PatientUid" ] );
					// Relations.Add with two columns also creates a foreign-key constraint on the
					// child table; Rule.None means a changed or deleted PersonUid is not carried
					// over to the child rows.
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.None;
				}
			}
			if ( table.DataSet.Relations[ "ViewFindPatient*RelPatientProgram.PatientUid" ] == null )
			{
				if ( table.DataSet.Tables.Contains( "RelPatientProgram" ) == true)
				{
					relation = table.DataSet.Relations.Add( "ViewFindPatient*RelPatientProgram.PatientUid", table.DataSet.Tables[ "ViewFindPatient" ].Columns[ "PersonUid" ],  table.DataSet.Tables["RelPatientProgram"].Columns[ "PatientUid" ] );
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.None;
				}
			}
			if ( table.DataSet.Relations[ "ViewFindPatient*ViewFindWaitingListDetail.PatientUid" ] == null )
			{
				if ( table.DataSet.Tables.Contains( "ViewFindWaitingListDetail" ) == true)
				{
					relation = table.DataSet.Relations.Add( "ViewFindPatient*ViewFindWaitingListDetail.PatientUid", table.DataSet.Tables[ "ViewFindPatient" ].Columns[ "PersonUid" ],  table.DataSet.Tables["ViewFindWaitingListDetail"].Columns[ "PatientUid" ] );
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.None;
				}
			}
			if ( table.DataSet.Relations[ "ViewFindPatient*ViewPatientOutboundReferral.PatientUid" ] == null )
			{
				if ( table.DataSet.Tables.Contains( "ViewPatientOutboundReferral" ) == true)
				{
					relation = table.DataSet.Relations.Add( "ViewFindPatient*ViewPatientOutboundReferral.PatientUid", table.DataSet.Tables[ "ViewFindPatient" ].Columns[ "PersonUid" ],  table.DataSet.Tables["ViewPatientOutboundReferral"].Columns[ "PatientUid" ] );
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.None;
				}
			}
			if ( table.DataSet.Relations[ "ViewFindPatient*ViewActivePatientOutboundReferral.PatientUid" ] == null )
			{
				if ( table.DataSet.Tables.Contains( "ViewActivePatientOutboundReferral" ) == true)
				{
					relation = table.DataSet.Relations.Add( "ViewFindPatient*ViewActivePatientOutboundReferral.PatientUid", table.DataSet.Tables[ "ViewFindPatient" ].Columns[ "PersonUid" ],  table.DataSet.Tables["ViewActivePatientOutboundReferral"].Columns[ "PatientUid" ] );
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.None;
				}
			}
			if ( table.DataSet.Relations[ "ViewFindPatient*ViewFindVisit.PatientUid" ] == null )
			{
				if ( table.DataSet.Tables.Contains( "ViewFindVisit" ) == true)
				{
					relation = table.DataSet.Relations.Add( "ViewFindPatient*ViewFindVisit.PatientUid", table.DataSet.Tables[ "ViewFindPatient" ].Columns[ "PersonUid" ],  table.DataSet.Tables["ViewFindVisit"].Columns[ "PatientUid" ] );
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.None;
				}
			}
			return;
		}
		#endregion
		#region Property Overrides
		
		/// <summary>
		/// Linear, case-sensitive comparison over the columns array: "FirstName" gives true, while
		/// "firstname" and null give false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach( string s in columns )
				if( s == propName)
					return true;

			return false;
		}
		/// <summary>
		/// Only PersonUid, Inactive and LastName are required; any other name, known or unknown,
		/// gives false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			if( propName == "PersonUid" )
				return true;
			if( propName == "Inactive" )
				return true;
			if( propName == "LastName" )
				return true;
			return false;
		}
		/// <summary>
		/// False for every name, including unknown ones.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}
		/// <summary>
		/// False for every name, matching the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		/// <summary>
		/// Gives the maximum length for the string properties listed, else -1. Trace: "State"
		/// matches its test and returns 3; "Notes", though a string, and non-string names such as
		/// "Birthdate" fall through every test to -1, as does an unknown name. Unlike
		/// GetPropertyTypeName, this method never throws.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			if( propName == "ExternalID" )
				return 25;
			if( propName == "FirstName" )
				return 50;
			if( propName == "LastName" )
				return 50;
			if( propName == "FullName" )
				return 225;
			if( propName == "AkaName" )
				return 225;
			if( propName == "AkaFirstName" )
				return 50;
			if( propName == "AkaLastName" )
				return 50;
			if( propName == "SocialSecurityNumber" )
				return 11;
			if( propName == "MedicalRecordNumber" )
				return 25;
			if( propName == "PhoneNumber" )
				return 80;
			if( propName == "PhoneTypeName" )
				return 50;
			if( propName == "PhoneNumberScrubbed" )
				return 8000;
			if( propName == "Address1" )
				return 100;
			if( propName == "Address2" )
				return 100;
			if( propName == "City" )
				return 35;
			if( propName == "State" )
				return 3;
			if( propName == "Zip" )
				return 10;
			if( propName == "Gender" )
				return 50;
			if( propName == "BirthGender" )
				return 50;
			if( propName == "PhoneNumber2" )
				return 80;
			if( propName == "PhoneTypeName2" )
				return 50;
			if( propName == "PhoneNumber3" )
				return 80;
			if( propName == "PhoneTypeName3" )
				return 50;
			if( propName == "PhoneNumber4" )
				return 80;
			if( propName == "PhoneTypeName4" )
				return 50;
			if( propName == "PatientExternalID" )
				return 25;
			if( propName == "Provider" )
				return 250;
			if( propName == "PatientStatus" )
				return 500;
			if( propName == "PayerPlanName" )
				return 201;
			if( propName == "ServiceSite" )
				return 50;
			return -1;
		}
		/// <summary>
		/// No property has a scale; every name gives -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		/// <summary>
		/// Only PatientConditionColor, an Int32 column, has a precision, 10; every other name gives
		/// -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			if( propName == "PatientConditionColor" )
				return 10;
			return -1;
		}
		/// <summary>
		/// DateTimeBehavior.None for every property, Birthdate and Deathdate included.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return DateTimeBehavior.None;
		}
		/// <summary>
		/// Maps each property to its database type name: Phone1 to Phone4 and Address are XML,
		/// Notes and PatientCondition are TEXT, and Birthdate and Deathdate are DATE. An unknown
		/// name throws ApplicationException naming the property, whereas GetPropertyMaxSize returns
		/// -1 for it.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			if( propName == "PersonUid" )
				return "UNIQUEIDENTIFIER";
			if( propName == "ExternalID" )
				return "VARCHAR";
			if( propName == "Inactive" )
				return "BIT";
			if( propName == "FirstName" )
				return "VARCHAR";
			if( propName == "LastName" )
				return "VARCHAR";
			if( propName == "FullName" )
				return "VARCHAR";
			if( propName == "AkaName" )
				return "VARCHAR";
			if( propName == "Birthdate" )
				return "DATE";
			if( propName == "Deathdate" )
				return "DATE";
			if( propName == "AkaFirstName" )
				return "VARCHAR";
			if( propName == "AkaLastName" )
				return "VARCHAR";
			if( propName == "SocialSecurityNumber" )
				return "VARCHAR";
			if( propName == "MedicalRecordNumber" )
				return "VARCHAR";
			if( propName == "Phone1" )
				return "XML";
			if( propName == "PhoneNumber" )
				return "VARCHAR";
			if( propName == "PhoneTypeName" )
				return "VARCHAR";
			if( propName == "PhoneNumberScrubbed" )
				return "VARCHAR";
			if( propName == "Address" )
				return "XML";
			if( propName == "Address1" )
				return "VARCHAR";
			if( propName == "Address2" )
				return "VARCHAR";
			if( propName == "City" )
				return "VARCHAR";
			if( propName == "State" )
				return "VARCHAR";
			if( propName == "Zip" )
				return "VARCHAR";
			if( propName == "Gender" )
				return "VARCHAR";
			if( propName == "BirthGender" )
				return "VARCHAR";
			if( propName == "PhotoAttachmentUid" )
				return "UNIQUEIDENTIFIER";
			if( propName == "Phone2" )
				return "XML";
			if( propName == "PhoneNumber2" )
				return "VARCHAR";
			if( propName == "PhoneTypeName2" )
				return "VARCHAR";
			if( propName == "Phone3" )
				return "XML";
			if( propName == "PhoneNumber3" )
				return "VARCHAR";
			if( propName == "PhoneTypeName3" )
				return "VARCHAR";
			if( propName == "Phone4" )
				return "XML";
			if( propName == "PhoneNumber4" )
				return "VARCHAR";
			if( propName == "PhoneTypeName4" )
				return "VARCHAR";
			if( propName == "PatientExternalID" )
				return "VARCHAR";
			if( propName == "Notes" )
				return "TEXT";
			if( propName == "PatientConditionUid" )
				return "UNIQUEIDENTIFIER";
			if( propName == "PatientCondition" )
				return "TEXT";
			if( propName == "PatientConditionColor" )
				return "INTEGER";
			if( propName == "ProviderUid" )
				return "UNIQUEIDENTIFIER";
			if( propName == "Provider" )
				return "VARCHAR";
			if( propName == "PatientStatus" )
				return "VARCHAR";
			if( propName == "InsurancePlanUid" )
				return "UNIQUEIDENTIFIER";
			if( propName == "InsuranceCarrierUid" )
				return "UNIQUEIDENTIFIER";
			if( propName == "PayerPlanName" )
				return "VARCHAR";
			if( propName == "ServiceSite" )
				return "VARCHAR";
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		/// <summary>
		/// Returns the type a property value has on the object, which can differ from the DataTable
		/// column type written by WriteBasicSchema; names not listed are passed to
		/// base.GetPropertyType instead of throwing here.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			if( propName == "PersonUid" )
				return typeof(System.Guid);
			if( propName == "ExternalID" )
				return typeof(System.String);
			if( propName == "Inactive" )
				return typeof(System.Boolean);
			if( propName == "FirstName" )
				return typeof(System.String);
			if( propName == "LastName" )
				return typeof(System.String);
			if( propName == "FullName" )
				return typeof(System.String);
			if( propName == "AkaName" )
				return typeof(System.String);
			if( propName == "Birthdate" )
				return typeof(Neo.Core.NeoDate);
			if( propName == "Deathdate" )
				return typeof(Neo.Core.NeoDate);
			if( propName == "AkaFirstName" )
				return typeof(System.String);
			if( propName == "AkaLastName" )
				return typeof(System.String);
			if( propName == "SocialSecurityNumber" )
				return typeof(System.String);
			if( propName == "MedicalRecordNumber" )
				return typeof(System.String);
			if( propName == "Phone1" )
				return typeof(cyviRix.Prm.BusinessObject.Phone);
			if( propName == "PhoneNumber" )
				return typeof(System.String);
			if( propName == "PhoneTypeName" )
				return typeof(System.String);
			if( propName == "PhoneNumberScrubbed" )
				return typeof(System.String);
			if( propName == "Address" )
				return typeof(cyviRix.Prm.BusinessObject.Address);
			if( propName == "Address1" )
				return typeof(System.String);
			if( propName == "Address2" )
				return typeof(System.String);
			if( propName == "City" )
				return typeof(System.String);
			if( propName == "State" )
				return typeof(System.String);
			if( propName == "Zip" )
				return typeof(System.String);
			if( propName == "Gender" )
				return typeof(System.String);
			if( propName == "BirthGender" )
				return typeof(System.String);
			if( propName == "PhotoAttachmentUid" )
                return typeof(System.Guid);
			if( propName == "Phone2" )
				return typeof(cyviRix.Prm.BusinessObject.Phone);
			if( propName == "PhoneNumber2" )
				return typeof(System.String);
			if( propName == "PhoneTypeName2" )
				return typeof(System.String);
			if( propName == "Phone3" )
				return typeof(cyviRix.Prm.BusinessObject.Phone);
			if( propName == "PhoneNumber3" )
				return typeof(System.String);
			if( propName == "PhoneTypeName3" )
				return typeof(System.String);
			if( propName == "Phone4" )
				return typeof(cyviRix.Prm.BusinessObject.Phone);
			if( propName == "PhoneNumber4" )
				return typeof(System.String);
			if( propName == "PhoneTypeName4" )
				return typeof(System.String);
			if( propName == "PatientExternalID" )
				return typeof(System.String);
			if( propName == "Notes" )
				return typeof(System.String);
			if( propName == "PatientConditionUid" )
                return typeof(System.Guid);
			if( propName == "PatientCondition" )
				return typeof(System.String);
			if( propName == "PatientConditionColor" )
				return typeof(System.Int32);
			if( propName == "ProviderUid" )
                return typeof(System.Guid);
			if( propName == "Provider" )
				return typeof(System.String);
			if( propName == "PatientStatus" )
				return typeof(System.String);
			if( propName == "InsurancePlanUid" )
                return typeof(System.Guid);
			if( propName == "InsuranceCarrierUid" )
                return typeof(System.Guid);
			if( propName == "PayerPlanName" )
				return typeof(System.String);
			if( propName == "ServiceSite" )
				return typeof(System.String);
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// No property is backed by a relation; null for every name.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		
		/// <summary>
		/// Only the XML-typed properties have a root name: Phone1 to Phone4 share
		/// PhoneBase.RootName and Address uses AddressBase.RootName; any other name throws
		/// ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			if( propName == "Phone1" )
				return PhoneBase.RootName;
			if( propName == "Address" )
				return AddressBase.RootName;
			if( propName == "Phone2" )
				return PhoneBase.RootName;
			if( propName == "Phone3" )
				return PhoneBase.RootName;
			if( propName == "Phone4" )
				return PhoneBase.RootName;
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
}
