/*
 * Tells the Neo entity layer how ViewPharmacyEnhanced objects map onto the ViewPharmacyEnhanced
 * view: its 31 columns, its PharmacyUid key, and its one relation to PatientPharmacy. It also
 * supplies per-column metadata (SQL type name, CLR type, maximum size, required flag) and the
 * DataTable schema and DataRelation built from them. The columns and attributes arrays,
 * WriteBasicSchema and the switches for size, type name, CLR type and date behavior each list the
 * same 31 names in the same order. Adding or renaming a column therefore means updating every one
 * of them. The map keeps no per-instance state.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Every array and dictionary below is static and returned directly, so all map instances share
	/// them; callers must treat them as read-only, since a write would be seen everywhere.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewPharmacyEnhancedMap : EntityMap
	{
		/// <summary>
		/// Copies the given objects into a typed ViewPharmacyEnhanced list; a null argument yields
		/// an empty list rather than an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewPharmacyEnhanced> result = new EntityObjectList<ViewPharmacyEnhanced>();
			if (list != null)
				result.AddRange(list);
			return result; 		
		}
		
		public override Type ObjectType
		{
			get 
			{
				return typeof(ViewPharmacyEnhanced);
			}
		}
		
		public override Type ObjectTypeList
		{
			get 
			{
				return typeof(EntityObjectList<ViewPharmacyEnhanced>);
			}
		}
		
		public override string TableName
		{
			get { return "ViewPharmacyEnhanced"; }
		}
		
		/// <summary>
		/// Single-column key; it matches the DataTable primary key set at the end of
		/// WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = {"PharmacyUid"};
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Database column names; HasColumn searches this array, so a name missing here is reported
		/// as not present.
		/// </summary>
		private static readonly string[] columns = 
		{
			"PharmacyUid",
			"Name",
			"PharmacyClearinghouseUid",
			"PharmacyClearinghouseName",
			"Address",
			"Address1",
			"Address2",
			"City",
			"State",
			"Zip",
			"Country",
			"StreetAddress",
			"Phone1",
			"PhoneNumber1",
			"PhoneTypeName1",
			"PhoneNumberScrubbed",
			"Inactive",
			"Phone2",
			"PhoneNumber2",
			"PhoneTypeName2",
			"Phone3",
			"PhoneNumber3",
			"PhoneTypeName3",
			"PartnerAccount",
			"IsFaxOnly",
			"CrossStreet",
			"ServiceLevelCode",
			"MailOrderEnabled",
			"SpecialtyIDCode",
			"Version",
			"PharmacyID"		};
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Property names, identical to the column names, so each property maps to the column of
		/// the same name with no renaming.
		/// </summary>
		private static readonly string[] attributes = 
		{
			"PharmacyUid",
			"Name",
			"PharmacyClearinghouseUid",
			"PharmacyClearinghouseName",
			"Address",
			"Address1",
			"Address2",
			"City",
			"State",
			"Zip",
			"Country",
			"StreetAddress",
			"Phone1",
			"PhoneNumber1",
			"PhoneTypeName1",
			"PhoneNumberScrubbed",
			"Inactive",
			"Phone2",
			"PhoneNumber2",
			"PhoneTypeName2",
			"Phone3",
			"PhoneNumber3",
			"PhoneTypeName3",
			"PartnerAccount",
			"IsFaxOnly",
			"CrossStreet",
			"ServiceLevelCode",
			"MailOrderEnabled",
			"SpecialtyIDCode",
			"Version",
			"PharmacyID"		};
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// The name listed here must match the key GetRelationInfos adds, or a lookup by relation
		/// name finds nothing.
		/// </summary>
		private static readonly string[] relations =
		{
			"PatientPharmacyPharmacy"
		};
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// No unique indexes are declared, and GetUniqueIndexColumns below returns null for any
		/// index name.
		/// </summary>
		private static readonly string[] uniqueindexes = {
														  															  														 };
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}


		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}


		/// <summary>
		/// Empty, matching IsLargeProperty, which returns false for every name.
		/// </summary>
		private static readonly string[] largeProperties = {
														   															 };
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}


		/// <summary>
		/// An empty dictionary shared by all instances; entries added through the property would
		/// appear for every map.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}


		/// <summary>
		/// Returns one entry linking this view's PharmacyUid to PatientPharmacy.PharmacyUid.
		/// Rule.None for both update and delete means changes here are not cascaded to
		/// PatientPharmacy rows. The Hashtable capacity of 1 fits that single entry.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary result = new Hashtable(1);
			result.Add("PatientPharmacyPharmacy", 
						new RelationInfo(Factory, typeof(ViewPharmacyEnhanced), typeof(PatientPharmacy), "PharmacyUid", "PharmacyUid", Rule.None, Rule.None));
			return result;

		}

		/// <summary>
		/// Null, like ClassMapColumn below, so this map declares no class map.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}


		/// <summary>
		/// Marks the mapped source as a view; IsUDFView below is false.
		/// </summary>
		public override bool IsView
		{
			get { return true;}
		}

		public override bool IsUDFView
		{
			get { return false;}
		}
		
		public override bool CustomUpdateCommand
		{
			get { return false;}
		}
		
		public override bool CustomInsertCommand
		{
			get { return false;}
		}
		
		public override bool CustomDeleteCommand
		{
			get { return false;}
		}
		
		public override string DatabaseSuffix
		{
			get { return "";}
		}
		
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		public override string ClassMapColumn
		{
			get { return null;}
		}
		
		/// <summary>
		/// Adds the 31 columns in the same order as the columns array. Address and Phone1, Phone2
		/// and Phone3 are stored as plain strings here, although GetPropertyTypeName reports them
		/// as XML and GetPropertyType as Address or Phone; GetXmlPropertyRootName gives their root
		/// names. Columns left without an AllowDBNull line keep the DataTable default.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
    
			DataColumn col;
			
			col = table.Columns.Add("PharmacyUid", typeof(Guid));
			col.Unique = true;
			
			col = table.Columns.Add("Name", typeof(string));
				
			col = table.Columns.Add("PharmacyClearinghouseUid", typeof(Guid));
			col.AllowDBNull = true;
				
			col = table.Columns.Add("PharmacyClearinghouseName", typeof(string));
			col.AllowDBNull = true;
				
			col = table.Columns.Add("Address", typeof(string));
			col.AllowDBNull = true;	
				
			col = table.Columns.Add("Address1", typeof(string));
			col.AllowDBNull = true;
				
			col = table.Columns.Add("Address2", typeof(string));
			col.AllowDBNull = true;
				
			col = table.Columns.Add("City", typeof(string));
			col.AllowDBNull = true;
				
			col = table.Columns.Add("State", typeof(string));
			col.AllowDBNull = true;
				
			col = table.Columns.Add("Zip", typeof(string));
			col.AllowDBNull = true;
				
			col = table.Columns.Add("Country", typeof(string));
			col.AllowDBNull = true;
				
			col = table.Columns.Add("StreetAddress", typeof(string));
			col.AllowDBNull = true;
				
			col = table.Columns.Add("Phone1", typeof(string));
			col.AllowDBNull = true;	
				
			col = table.Columns.Add("PhoneNumber1", typeof(string));
			col.AllowDBNull = true;
				
			col = table.Columns.Add("PhoneTypeName1", typeof(string));
			col.AllowDBNull = true;
				
			col = table.Columns.Add("PhoneNumberScrubbed", typeof(string));
			col.AllowDBNull = true;
				
			col = table.Columns.Add("Inactive", typeof(bool));
				
			col = table.Columns.Add("Phone2", typeof(string));
			col.AllowDBNull = true;	
				
			col = table.Columns.Add("PhoneNumber2", typeof(string));
			col.AllowDBNull = true;
				
			col = table.Columns.Add("PhoneTypeName2", typeof(string));
			col.AllowDBNull = true;
				
			col = table.Columns.Add("Phone3", typeof(string));
			col.AllowDBNull = true;	
				
			col = table.Columns.Add("PhoneNumber3", typeof(string));
			col.AllowDBNull = true;
				
			col = table.Columns.Add("PhoneTypeName3", typeof(string));
			col.AllowDBNull = true;
				
			col = table.Columns.Add("PartnerAccount", typeof(string));
			col.AllowDBNull = true;
				
			col = table.Columns.Add("IsFaxOnly", typeof(bool));
			col.AllowDBNull = true;
				
			col = table.Columns.Add("CrossStreet", typeof(string));
			col.AllowDBNull = true;
				
			col = table.Columns.Add("ServiceLevelCode", typeof(string));
			col.AllowDBNull = true;
				
			col = table.Columns.Add("MailOrderEnabled", typeof(bool));
			col.AllowDBNull = true;
				
			col = table.Columns.Add("SpecialtyIDCode", typeof(string));
			col.AllowDBNull = true;
				
			col = table.Columns.Add("Version", typeof(string));
			col.AllowDBNull = true;
				
			col = table.Columns.Add("PharmacyID", typeof(string));
			col.AllowDBNull = true;			
			
			// Setting PrimaryKey also makes PharmacyUid unique and non-nullable in the DataTable,
			// beyond the Unique flag set when it was added.
			table.PrimaryKey = new DataColumn[] {table.Columns["PharmacyUid"]};
		}

		/// <summary>
		/// Adds the DataRelation only when PatientPharmacy is already in the same DataSet; if it is
		/// not, nothing is added and no error is raised.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
						
			DataRelation relation;
			
			
			// The name check keeps repeated calls from adding a second relation of the same name,
			// which DataRelationCollection.Add would reject with an exception.
			if (table.DataSet.Relations["ViewPharmacyEnhanced*PatientPharmacy.PharmacyUid"] == null &&
				table.DataSet.Tables.Contains("PatientPharmacy"))
			{
				// Finds the parent table by the name "ViewPharmacyEnhanced", so this table must be
				// registered in the DataSet under that name.
				relation = table.DataSet.Relations.Add("ViewPharmacyEnhanced*PatientPharmacy.PharmacyUid", 
					table.DataSet.Tables["ViewPharmacyEnhanced"].Columns["PharmacyUid"],
					table.DataSet.Tables["PatientPharmacy"].Columns["PharmacyUid"]);
				// No cascade for updates or deletes: changing or removing a pharmacy key is not
				// carried into PatientPharmacy rows by the constraint.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			
		}	
		
		/// <summary>
		/// Linear, case-sensitive search of the columns array, so "pharmacyuid" returns false while
		/// "PharmacyUid" returns true.
		/// </summary>
		public override bool HasColumn (string propName)
		{
			foreach (string column in columns)
			{
				if (column == propName)
				{
					return true;
				}
			}        

			return false;
		}
		/// <summary>
		/// Only PharmacyUid, Name and Inactive are required; every other name, including one this
		/// map does not know, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "PharmacyUid":
					return true;
				case "Name":
					return true;
				case "Inactive":
					return true;
			}
			return false;
		}
		/// <summary>
		/// The switch has no cases, so every property, known or not, is reported as not hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}
		public override bool IsLargeProperty (string propName)
		{
			switch (propName)
			{
			}
			return false;
		}
		/// <summary>
		/// Guid, XML and bit columns share the -1 result with unknown names, so a caller cannot use
		/// -1 to tell an unsized column from a missing one. For example, "State" gives 3 and
		/// "Inactive" gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "PharmacyUid":
					return -1;
				case "Name":
					return 256;
				case "PharmacyClearinghouseUid":
					return -1;
				case "PharmacyClearinghouseName":
					return 50;
				case "Address":
					return -1;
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
				case "Country":
					return 50;
				case "StreetAddress":
					return 200;
				case "Phone1":
					return -1;
				case "PhoneNumber1":
					return 80;
				case "PhoneTypeName1":
					return 50;
				case "PhoneNumberScrubbed":
					return 80;
				case "Inactive":
					return -1;
				case "Phone2":
					return -1;
				case "PhoneNumber2":
					return 80;
				case "PhoneTypeName2":
					return 50;
				case "Phone3":
					return -1;
				case "PhoneNumber3":
					return 80;
				case "PhoneTypeName3":
					return 50;
				case "PartnerAccount":
					return 64;
				case "IsFaxOnly":
					return -1;
				case "CrossStreet":
					return 256;
				case "ServiceLevelCode":
					return 1024;
				case "MailOrderEnabled":
					return -1;
				case "SpecialtyIDCode":
					return 1024;
				case "Version":
					return 16;
				case "PharmacyID":
					return 64;
			}
			return -1; //not specfied
		}

		/// <summary>
		/// No column declares a scale; GetPropertyPrecision below likewise returns -1 for every
		/// name.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}
			return -1; //not specified
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
			}
			return -1; //not specified
		}
		
		/// <summary>
		/// Every case returns DateTimeBehavior.None, the same as the fallback, so the result is
		/// None for any name; the view has no date columns.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior (string propName)
		{
			switch (propName)
			{
				case "PharmacyUid":
					return DateTimeBehavior.None;
				case "Name":
					return DateTimeBehavior.None;
				case "PharmacyClearinghouseUid":
					return DateTimeBehavior.None;
				case "PharmacyClearinghouseName":
					return DateTimeBehavior.None;
				case "Address":
					return DateTimeBehavior.None;
				case "Address1":
					return DateTimeBehavior.None;
				case "Address2":
					return DateTimeBehavior.None;
				case "City":
					return DateTimeBehavior.None;
				case "State":
					return DateTimeBehavior.None;
				case "Zip":
					return DateTimeBehavior.None;
				case "Country":
					return DateTimeBehavior.None;
				case "StreetAddress":
					return DateTimeBehavior.None;
				case "Phone1":
					return DateTimeBehavior.None;
				case "PhoneNumber1":
					return DateTimeBehavior.None;
				case "PhoneTypeName1":
					return DateTimeBehavior.None;
				case "PhoneNumberScrubbed":
					return DateTimeBehavior.None;
				case "Inactive":
					return DateTimeBehavior.None;
				case "Phone2":
					return DateTimeBehavior.None;
				case "PhoneNumber2":
					return DateTimeBehavior.None;
				case "PhoneTypeName2":
					return DateTimeBehavior.None;
				case "Phone3":
					return DateTimeBehavior.None;
				case "PhoneNumber3":
					return DateTimeBehavior.None;
				case "PhoneTypeName3":
					return DateTimeBehavior.None;
				case "PartnerAccount":
					return DateTimeBehavior.None;
				case "IsFaxOnly":
					return DateTimeBehavior.None;
				case "CrossStreet":
					return DateTimeBehavior.None;
				case "ServiceLevelCode":
					return DateTimeBehavior.None;
				case "MailOrderEnabled":
					return DateTimeBehavior.None;
				case "SpecialtyIDCode":
					return DateTimeBehavior.None;
				case "Version":
					return DateTimeBehavior.None;
				case "PharmacyID":
					return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None; //not specified
		}
		/// <summary>
		/// Unlike GetPropertyMaxSize (which returns -1) and GetPropertyType (which defers to the
		/// base class), an unknown name here throws ApplicationException.
		/// </summary>
		public override string GetPropertyTypeName (string propName)
		{
			switch (propName)
			{
				case "PharmacyUid":
					return "UNIQUEIDENTIFIER";
				case "Name":
					return "VARCHAR";
				case "PharmacyClearinghouseUid":
					return "UNIQUEIDENTIFIER";
				case "PharmacyClearinghouseName":
					return "VARCHAR";
				case "Address":
					return "XML";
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
				case "Country":
					return "VARCHAR";
				case "StreetAddress":
					return "VARCHAR";
				case "Phone1":
					return "XML";
				case "PhoneNumber1":
					return "VARCHAR";
				case "PhoneTypeName1":
					return "VARCHAR";
				case "PhoneNumberScrubbed":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Phone2":
					return "XML";
				case "PhoneNumber2":
					return "VARCHAR";
				case "PhoneTypeName2":
					return "VARCHAR";
				case "Phone3":
					return "XML";
				case "PhoneNumber3":
					return "VARCHAR";
				case "PhoneTypeName3":
					return "VARCHAR";
				case "PartnerAccount":
					return "VARCHAR";
				case "IsFaxOnly":
					return "BIT";
				case "CrossStreet":
					return "VARCHAR";
				case "ServiceLevelCode":
					return "VARCHAR";
				case "MailOrderEnabled":
					return "BIT";
				case "SpecialtyIDCode":
					return "VARCHAR";
				case "Version":
					return "VARCHAR";
				case "PharmacyID":
					return "VARCHAR";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		/// <summary>
		/// Address and the three Phone columns report the Address and Phone object types; all other
		/// columns report primitive types that match their DataTable columns.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
			case "PharmacyUid":
				return typeof(System.Guid);
			case "Name":
				return typeof(string);
			case "PharmacyClearinghouseUid":
				return typeof(System.Guid);
			case "PharmacyClearinghouseName":
				return typeof(string);
			case "Address":
				return typeof(Address);
			case "Address1":
				return typeof(string);
			case "Address2":
				return typeof(string);
			case "City":
				return typeof(string);
			case "State":
				return typeof(string);
			case "Zip":
				return typeof(string);
			case "Country":
				return typeof(string);
			case "StreetAddress":
				return typeof(string);
			case "Phone1":
				return typeof(Phone);
			case "PhoneNumber1":
				return typeof(string);
			case "PhoneTypeName1":
				return typeof(string);
			case "PhoneNumberScrubbed":
				return typeof(string);
			case "Inactive":
				return typeof(bool);
			case "Phone2":
				return typeof(Phone);
			case "PhoneNumber2":
				return typeof(string);
			case "PhoneTypeName2":
				return typeof(string);
			case "Phone3":
				return typeof(Phone);
			case "PhoneNumber3":
				return typeof(string);
			case "PhoneTypeName3":
				return typeof(string);
			case "PartnerAccount":
				return typeof(string);
			case "IsFaxOnly":
				return typeof(bool);
			case "CrossStreet":
				return typeof(string);
			case "ServiceLevelCode":
				return typeof(string);
			case "MailOrderEnabled":
				return typeof(bool);
			case "SpecialtyIDCode":
				return typeof(string);
			case "Version":
				return typeof(string);
			case "PharmacyID":
				return typeof(string);
			}
			// Names outside the 31 columns are passed on to the base EntityMap implementation.
			return base.GetPropertyType(propName);
		}
		
		/// <summary>
		/// No property carries its own relation; the PatientPharmacy link is described only through
		/// GetRelationInfos.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			}
			return null;
		}
		
		/// <summary>
		/// Answers only for the four XML-typed properties; any other name, including ordinary
		/// columns such as "City", throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName (string propName)
		{
			switch (propName)
			{
				case "Address":
					return AddressBase.RootName;					
				case "Phone1":
					return PhoneBase.RootName;					
				case "Phone2":
					return PhoneBase.RootName;					
				case "Phone3":
					return PhoneBase.RootName;					
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
