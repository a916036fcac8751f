/*
 * Describes the TORVOMEX_RPT2_CallPointeMU view to the Neo framework and wraps its rows as
 * read-only typed entities. The factory takes keys, qualifiers and stored-procedure names, passes
 * them to base or context queries, and casts the results. The map supplies the table name, the 22
 * column names, their SQL type names, .NET types and maximum sizes. It also builds the DataTable
 * schema with RowUid as the primary key. The base entity reads each column from its DataRow
 * through GetRowValue. The static column arrays, WriteBasicSchema and the per-column switches in
 * the map and entity all list the same names, so a column added to one of them has to be added to
 * all.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class TORVOMEX_RPT2_CallPointeMUFactory : ObjectFactoryView<TORVOMEX_RPT2_CallPointeMU>
    {
		public TORVOMEX_RPT2_CallPointeMUFactory(ObjectContext context) : base(context) { }
	
		/// <summary>
		/// Same key wrapping as FindObject: the single Guid becomes a one-element key array, here
		/// handed to ReloadObject.
		/// </summary>
		public TORVOMEX_RPT2_CallPointeMU ReplaceObject(Guid arg0)		{
			return base.ReloadObject( new object [] {arg0});
		}

		public TORVOMEX_RPT2_CallPointeMU FindObject(Guid arg0)		{
			return base.FindObject( new object [] {arg0});
		}

		// Direct query with qualifier
		public new IEntityObjectList<TORVOMEX_RPT2_CallPointeMU> Find(Qualifier q)
		{
			// Only forwards the qualifier. The new modifier hides the base member so callers see
			// the typed list interface.
			return base.Find(q);
		}

		// Direct query using format strings
		public IEntityObjectList<TORVOMEX_RPT2_CallPointeMU> Find(string qualifierFormat, params object [] parameters)
		{
			// Qualifier.Format builds one Qualifier from the format and its parameters, and the
			// query then runs exactly as in Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);

			return base.Find( q );
		}
		
		
		public IEntityObjectList<TORVOMEX_RPT2_CallPointeMU> FetchEntityList(string sSPName, params object [] args)
        {
			// The explicit cast throws InvalidCastException if the base result does not implement
			// the typed list interface. A null result stays null.
			return (IEntityObjectList<TORVOMEX_RPT2_CallPointeMU>) base.FindStoredProcedure(sSPName, args );
        }
		
		public IEntityObjectList<TORVOMEX_RPT2_CallPointeMU> FindAllObjects()
		{
			return (IEntityObjectList<TORVOMEX_RPT2_CallPointeMU>) base.FindAllObjects();
		}
		
		public IEntityObjectList<TORVOMEX_RPT2_CallPointeMU> ReplaceEntityList(string sSPName, params object [] args)
        {
			// Goes through the ObjectContext rather than the factory base. The same cast rule as
			// FetchEntityList applies to its result.
			return (IEntityObjectList<TORVOMEX_RPT2_CallPointeMU>) Context.ReplaceEntityList(sSPName, args );
        }
	}

	/// <summary>
	/// A static description of the view that the framework consults by property name. It holds no
	/// instance state, and every array and dictionary its properties return is a shared static
	/// field, so each map instance returns the same objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class TORVOMEX_RPT2_CallPointeMUMap : EntityMap
    {
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// Always returns a new typed list. A null source gives an empty list instead of an
			// exception, and a non-null source is added with AddRange.
			EntityObjectList<TORVOMEX_RPT2_CallPointeMU> newList = new EntityObjectList<TORVOMEX_RPT2_CallPointeMU>();
		
			if(list != null)
			newList.AddRange( list );
		
			return newList;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(TORVOMEX_RPT2_CallPointeMU);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<TORVOMEX_RPT2_CallPointeMU>);
			}
		}

		public override string TableName
		{
			get
			{
				return "TORVOMEX_RPT2_CallPointeMU";
			}
		}

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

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
				// Marks the table as a view and, below, as not a UDF view with no custom update,
				// insert or delete commands. The framework reads these flags.
				return true; 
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

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Returns null for any name, consistent with uniqueindexes being empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
				{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		protected override IDictionary  GetRelationInfos()
		{
			// Returns an empty Hashtable with capacity 0 rather than null, matching the empty
			// relations array, so callers can enumerate the result without a null check.
			IDictionary m = new Hashtable(0);
			
			return m;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// Creates a new NewGuidPkInitializer on every call. Nothing is cached.
			return new NewGuidPkInitializer(); 
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			// Adds the 22 columns in the same order as the columns array, each one nullable, and
			// marks RowUid unique. The .NET types here have to agree with GetPropertyType and the
			// entity getters. For example, DOB is DateTime in all three.
			DataColumn c;
			c = table.Columns.Add("RowUid", typeof(Guid));
			c.Unique = true;
			c.AllowDBNull = true;
			c = table.Columns.Add("PracticeSettingsUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("Name", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("PersonUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("Diag", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("PatientLastName", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("PatientFirstName", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("PatientMiddleName", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("PatientPreferredContact", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("PhoneNumber", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("PhoneType", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("Email", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("DOB", typeof(DateTime));
			c.AllowDBNull = true;
			c = table.Columns.Add("Age", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("PatientGender", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("Race", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("Ethinicity", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("Language", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("DxList", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("MedList", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("LabResultList", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("ProviderResultList", typeof(string));
			c.AllowDBNull = true;

			
			// Makes RowUid the one-column primary key, matching pkcolumns.
			table.PrimaryKey = new DataColumn [] { table.Columns["RowUid"] };

			// ADO.NET sets AllowDBNull to false on primary key columns when PrimaryKey is
			// assigned. This line restores nullability, so it has to stay after that assignment.
			table.Columns["RowUid"].AllowDBNull = true;
			
		}

		// Convenience methods
		public override bool HasColumn(string propName)
		{
			// A linear, case-sensitive scan of the 22 column names. For example, "DOB" matches but
			// "dob" does not.
			foreach (string i in columns)
			{
				if (i == propName)
					return true;
			}

			return false;
		}
		
		/// <summary>
		/// Every name, including unknown names, reports not required here, and IsHidden and
		/// IsLargeProperty below likewise report false for all names.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			return false;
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
			// Sizes are defined only for string columns. Name, the three patient name parts and
			// PatientPreferredContact get 250. Diag and the four list columns get 6000. The
			// remaining string columns get 50. Guid columns, DOB and unknown names get -1.
			// Example: GetPropertyMaxSize("Email") is 50, and GetPropertyMaxSize("DOB") is -1.
			switch (propName)
			{
				case "Name":
					return 250;
				case "Diag":
					return 6000;
				case "PatientLastName":
					return 250;
				case "PatientFirstName":
					return 250;
				case "PatientMiddleName":
					return 250;
				case "PatientPreferredContact":
					return 250;
				case "PhoneNumber":
					return 50;
				case "PhoneType":
					return 50;
				case "Email":
					return 50;
				case "Age":
					return 50;
				case "PatientGender":
					return 50;
				case "Race":
					return 50;
				case "Ethinicity":
					return 50;
				case "Language":
					return 50;
				case "DxList":
					return 6000;
				case "MedList":
					return 6000;
				case "LabResultList":
					return 6000;
				case "ProviderResultList":
					return 6000;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			// No column has a numeric scale or precision, so this and GetPropertyPrecision return
			// -1 for every name.
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Both the DOB case and the default return None, so every name, known or not, gets the
			// same behavior.
			switch (propName)
			{
				case "DOB":
					return DateTimeBehavior.None;

				default:
					return DateTimeBehavior.None;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			// Unlike most lookups here, an unknown name throws ApplicationException naming the
			// property rather than returning a default. UNIQUEIDENTIFIER, VARCHAR and DATETIME
			// correspond to the Guid, string and DateTime types in GetPropertyType.
			switch (propName)
			{
				case "RowUid":
						return "UNIQUEIDENTIFIER";
				case "PracticeSettingsUid":
						return "UNIQUEIDENTIFIER";
				case "Name":
						return "VARCHAR";
				case "PersonUid":
						return "UNIQUEIDENTIFIER";
				case "Diag":
						return "VARCHAR";
				case "PatientLastName":
						return "VARCHAR";
				case "PatientFirstName":
						return "VARCHAR";
				case "PatientMiddleName":
						return "VARCHAR";
				case "PatientPreferredContact":
						return "VARCHAR";
				case "PhoneNumber":
						return "VARCHAR";
				case "PhoneType":
						return "VARCHAR";
				case "Email":
						return "VARCHAR";
				case "DOB":
						return "DATETIME";
				case "Age":
						return "VARCHAR";
				case "PatientGender":
						return "VARCHAR";
				case "Race":
						return "VARCHAR";
				case "Ethinicity":
						return "VARCHAR";
				case "Language":
						return "VARCHAR";
				case "DxList":
						return "VARCHAR";
				case "MedList":
						return "VARCHAR";
				case "LabResultList":
						return "VARCHAR";
				case "ProviderResultList":
						return "VARCHAR";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			// Unknown names defer to the base map instead of throwing, unlike GetPropertyTypeName.
			switch (propName)
			{
				case "RowUid":
					return typeof(Guid);
				case "PracticeSettingsUid":
					return typeof(Guid);
				case "Name":
					return typeof(string);
				case "PersonUid":
					return typeof(Guid);
				case "Diag":
					return typeof(string);
				case "PatientLastName":
					return typeof(string);
				case "PatientFirstName":
					return typeof(string);
				case "PatientMiddleName":
					return typeof(string);
				case "PatientPreferredContact":
					return typeof(string);
				case "PhoneNumber":
					return typeof(string);
				case "PhoneType":
					return typeof(string);
				case "Email":
					return typeof(string);
				case "DOB":
					return typeof(System.DateTime);
				case "Age":
					return typeof(string);
				case "PatientGender":
					return typeof(string);
				case "Race":
					return typeof(string);
				case "Ethinicity":
					return typeof(string);
				case "Language":
					return typeof(string);
				case "DxList":
					return typeof(string);
				case "MedList":
					return typeof(string);
				case "LabResultList":
					return typeof(string);
				case "ProviderResultList":
					return typeof(string);
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// No property has relation info, matching the empty relations array, so every name
			// gets null.
			switch (propName)
			{
				default:
					return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// The switch has only a default case, so every call throws ApplicationException naming
			// the property.
			switch (propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public TORVOMEX_RPT2_CallPointeMUMap()
		{
		}

		/// <summary>
		/// These static arrays are shared by all map instances and returned directly by the
		/// properties above. The columns and attributes arrays hold the same 22 names in schema
		/// order, while relations, unique indexes and large properties are empty.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "RowUid" };
		private static readonly string[] columns = new string[] { "RowUid", "PracticeSettingsUid", "Name", "PersonUid", "Diag", "PatientLastName", "PatientFirstName", "PatientMiddleName", "PatientPreferredContact", "PhoneNumber", "PhoneType", "Email", "DOB", "Age", "PatientGender", "Race", "Ethinicity", "Language", "DxList", "MedList", "LabResultList", "ProviderResultList" };
		private static readonly string[] attributes = new string[] { "RowUid", "PracticeSettingsUid", "Name", "PersonUid", "Diag", "PatientLastName", "PatientFirstName", "PatientMiddleName", "PatientPreferredContact", "PhoneNumber", "PhoneType", "Email", "DOB", "Age", "PatientGender", "Race", "Ethinicity", "Language", "DxList", "MedList", "LabResultList", "ProviderResultList" };
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null, so ClassMaps returns null rather than an empty dictionary.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	}

	public partial class TORVOMEX_RPT2_CallPointeMUBase : EntityObject<TORVOMEX_RPT2_CallPointeMU>
	{
		// READ Property(s)
		public virtual System.Guid RowUid
		{
			// Each property reads its column through GetRowValue, using the .NET type given in
			// WriteBasicSchema. There are no setters, so the entity is read-only.
			get 
			{
				return GetRowValue<Guid>("RowUid");
			}
		}
		public virtual System.Guid PracticeSettingsUid
		{
			get 
			{
				// Guid columns come back as a non-nullable Guid. Use
				// IsDBNullValue("PracticeSettingsUid") to learn whether the cell is DBNull,
				// because GetProperty returns this value without checking.
				return GetRowValue<Guid>("PracticeSettingsUid");
			}
		}
		public virtual string Name
		{
			get 
			{
				return GetRowValue<string>("Name");
			}
		}
		public virtual System.Guid PersonUid
		{
			get 
			{
				return GetRowValue<Guid>("PersonUid");
			}
		}
		public virtual string Diag
		{
			get 
			{
				return GetRowValue<string>("Diag");
			}
		}
		public virtual string PatientLastName
		{
			get 
			{
				return GetRowValue<string>("PatientLastName");
			}
		}
		public virtual string PatientFirstName
		{
			get 
			{
				return GetRowValue<string>("PatientFirstName");
			}
		}
		public virtual string PatientMiddleName
		{
			get 
			{
				return GetRowValue<string>("PatientMiddleName");
			}
		}
		public virtual string PatientPreferredContact
		{
			get 
			{
				return GetRowValue<string>("PatientPreferredContact");
			}
		}
		public virtual string PhoneNumber
		{
			get 
			{
				return GetRowValue<string>("PhoneNumber");
			}
		}
		public virtual string PhoneType
		{
			get 
			{
				return GetRowValue<string>("PhoneType");
			}
		}
		public virtual string Email
		{
			get 
			{
				return GetRowValue<string>("Email");
			}
		}
		public virtual System.DateTime DOB
		{
			get 
			{
				// DOB is a non-nullable DateTime, so this getter cannot report a DBNull birth
				// date. IsDBNullValue("DOB") and GetProperty("DOB"), which returns null for
				// DBNull, do report it.
				return GetRowValue<DateTime>("DOB");
			}
		}
		public virtual string Age
		{
			get 
			{
				return GetRowValue<string>("Age");
			}
		}
		public virtual string PatientGender
		{
			get 
			{
				return GetRowValue<string>("PatientGender");
			}
		}
		public virtual string Race
		{
			get 
			{
				return GetRowValue<string>("Race");
			}
		}
		public virtual string Ethinicity
		{
			get 
			{
				return GetRowValue<string>("Ethinicity");
			}
		}
		public virtual string Language
		{
			get 
			{
				return GetRowValue<string>("Language");
			}
		}
		public virtual string DxList
		{
			get 
			{
				return GetRowValue<string>("DxList");
			}
		}
		public virtual string MedList
		{
			get 
			{
				return GetRowValue<string>("MedList");
			}
		}
		public virtual string LabResultList
		{
			get 
			{
				return GetRowValue<string>("LabResultList");
			}
		}
		public virtual string ProviderResultList
		{
			get 
			{
				return GetRowValue<string>("ProviderResultList");
			}
		}
		public override bool IsDBNullValue(string propName)
		{
			// Tests the named column's cell against DBNull under the read lock on the context's
			// EntityObjectLock, scoped by the map's table name. The names match the columns array
			// exactly and case-sensitively.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate()
			{
				switch (propName)
				{
					case "RowUid":
						return Row["RowUid"] == DBNull.Value;
					case "PracticeSettingsUid":
						return Row["PracticeSettingsUid"] == DBNull.Value;
					case "Name":
						return Row["Name"] == DBNull.Value;
					case "PersonUid":
						return Row["PersonUid"] == DBNull.Value;
					case "Diag":
						return Row["Diag"] == DBNull.Value;
					case "PatientLastName":
						return Row["PatientLastName"] == DBNull.Value;
					case "PatientFirstName":
						return Row["PatientFirstName"] == DBNull.Value;
					case "PatientMiddleName":
						return Row["PatientMiddleName"] == DBNull.Value;
					case "PatientPreferredContact":
						return Row["PatientPreferredContact"] == DBNull.Value;
					case "PhoneNumber":
						return Row["PhoneNumber"] == DBNull.Value;
					case "PhoneType":
						return Row["PhoneType"] == DBNull.Value;
					case "Email":
						return Row["Email"] == DBNull.Value;
					case "DOB":
						return Row["DOB"] == DBNull.Value;
					case "Age":
						return Row["Age"] == DBNull.Value;
					case "PatientGender":
						return Row["PatientGender"] == DBNull.Value;
					case "Race":
						return Row["Race"] == DBNull.Value;
					case "Ethinicity":
						return Row["Ethinicity"] == DBNull.Value;
					case "Language":
						return Row["Language"] == DBNull.Value;
					case "DxList":
						return Row["DxList"] == DBNull.Value;
					case "MedList":
						return Row["MedList"] == DBNull.Value;
					case "LabResultList":
						return Row["LabResultList"] == DBNull.Value;
					case "ProviderResultList":
						return Row["ProviderResultList"] == DBNull.Value;
				// An unknown name returns false here, whereas GetPropertyTypeName throws for the
				// same name.
				default:
						return false;
				}
			});
		}

		public override bool IsComplete
		{
			get 
			{
				// Returns true unconditionally for every instance.
				return true; 
			}
		}

		/// <summary>
		/// Guid properties return their getter's value directly. String properties test the
		/// getter's own result for null, so the conditional returns the getter's value either way,
		/// and any DBNull handling rests on GetRowValue. Only DOB checks the row for DBNull,
		/// because a DateTime getter cannot return null. For example, a DBNull DOB gives null
		/// instead of a DateTime.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RowUid":
					return RowUid;
				case "PracticeSettingsUid":
					return PracticeSettingsUid;
				case "Name":
					return Name == null ? (object) null : (object) 
					Name;
				case "PersonUid":
					return PersonUid;
				case "Diag":
					return Diag == null ? (object) null : (object) 
					Diag;
				case "PatientLastName":
					return PatientLastName == null ? (object) null : (object) 
					PatientLastName;
				case "PatientFirstName":
					return PatientFirstName == null ? (object) null : (object) 
					PatientFirstName;
				case "PatientMiddleName":
					return PatientMiddleName == null ? (object) null : (object) 
					PatientMiddleName;
				case "PatientPreferredContact":
					return PatientPreferredContact == null ? (object) null : (object) 
					PatientPreferredContact;
				case "PhoneNumber":
					return PhoneNumber == null ? (object) null : (object) 
					PhoneNumber;
				case "PhoneType":
					return PhoneType == null ? (object) null : (object) 
					PhoneType;
				case "Email":
					return Email == null ? (object) null : (object) 
					Email;
				case "DOB":
					return Row["DOB"] == DBNull.Value ? (object) null : (object) 
					DOB;
				case "Age":
					return Age == null ? (object) null : (object) 
					Age;
				case "PatientGender":
					return PatientGender == null ? (object) null : (object) 
					PatientGender;
				case "Race":
					return Race == null ? (object) null : (object) 
					Race;
				case "Ethinicity":
					return Ethinicity == null ? (object) null : (object) 
					Ethinicity;
				case "Language":
					return Language == null ? (object) null : (object) 
					Language;
				case "DxList":
					return DxList == null ? (object) null : (object) 
					DxList;
				case "MedList":
					return MedList == null ? (object) null : (object) 
					MedList;
				case "LabResultList":
					return LabResultList == null ? (object) null : (object) 
					LabResultList;
				case "ProviderResultList":
					return ProviderResultList == null ? (object) null : (object) 
					ProviderResultList;
				default:
					// Names not handled here fall through to the base implementation.
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Passes the row and context to the base constructor, then reads IsCreated once and
		/// discards the value.
		/// </summary>
		public TORVOMEX_RPT2_CallPointeMUBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext) { Object ob = IsCreated; }
	}
}
