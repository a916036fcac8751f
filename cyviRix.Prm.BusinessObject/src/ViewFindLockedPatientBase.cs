/*
 * Describes a read-only view of locked patient records to the Neo framework, and exposes its rows
 * as typed objects. The map class holds the metadata the framework works from: column and
 * attribute names, the single Guid key, database and CLR types, size limits, the DataTable schema,
 * and the flag marking the source as a view. The entity class reads each value from its own
 * DataRow through GetRowValue or a DBNull check. It also keeps one lazily built Phone object,
 * which Validate writes back to the row and ReloadProperties discards. The relation and factory
 * classes load rows by key, qualifier or stored procedure, and hand them back as typed lists.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Reflection;
using System.ComponentModel;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
#region ViewFindLockedPatientMap
/// <summary>
/// Every array and dictionary below is a static readonly field, so all map instances share one
/// copy, and each property returns that shared instance rather than a copy.
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewFindLockedPatientMap : EntityMap
{
	/// <summary>
	/// Copies the given entities into a new typed list; a null input yields an empty list, never
	/// null.
	/// </summary>
	public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
	{
		EntityObjectList<ViewFindLockedPatient> objectList = new EntityObjectList<ViewFindLockedPatient>();
		if (list != null)
		{
			objectList.AddRange(list);
		}
		return objectList;
	}

	public override Type ObjectType
	{
		get { return typeof(ViewFindLockedPatient); }
	}
	public override Type ObjectTypeList
	{
		get { return typeof(EntityObjectList<ViewFindLockedPatient>); }
	}
	public override string TableName
	{
		get { return @"ViewFindLockedPatient"; }
	}
	/// <summary>
	/// The key is a single column, so the Guid overloads in the factory wrap their argument in a
	/// one-element array; this must stay in step with the table.PrimaryKey set in WriteBasicSchema.
	/// </summary>
	private readonly static string[] pkcolumns = new string[] { "LockUid"};
	public override string[] PrimaryKeyColumns
	{
		get { return ViewFindLockedPatientMap.pkcolumns; }
	}
	/// <summary>
	/// These names are matched exactly by HasColumn and by every switch in this file, so adding or
	/// renaming a column means editing each of those places in the same spelling.
	/// </summary>
	private readonly static string[] columns = new string[] { "LockUid","LockedUid","LockByUid","LockDate","LockType","LockDateStart","HostName","LockByName","PersonUid","ExternalID","Inactive","FirstName","LastName","FullName","AKAName","Birthdate","Deathdate","AkaFirstName","AkaLastName","SocialSecurityNumber","MedicalRecordNumber","Phone1","PhoneTypeName","PhoneNumber","PhoneNumberScrubbed","Gender"};
	public override string[] Columns
	{
		get { return ViewFindLockedPatientMap.columns; }
	}
	/// <summary>
	/// Holds the same names in the same order as columns, so each property name equals its column
	/// name.
	/// </summary>
	private readonly static string[] attributes = new string[] { "LockUid","LockedUid","LockByUid","LockDate","LockType","LockDateStart","HostName","LockByName","PersonUid","ExternalID","Inactive","FirstName","LastName","FullName","AKAName","Birthdate","Deathdate","AkaFirstName","AkaLastName","SocialSecurityNumber","MedicalRecordNumber","Phone1","PhoneTypeName","PhoneNumber","PhoneNumberScrubbed","Gender"};
	public override string[] Attributes
	{
		get { return ViewFindLockedPatientMap.attributes; }
	}
	/// <summary>
	/// The view has no relations: this array is empty, GetRelationInfos returns an empty Hashtable,
	/// and GetPropertyRelationInfo returns null for every name.
	/// </summary>
	private readonly static string[] relations = new string[] {  };
	public override string[] Relations
	{
		get { return ViewFindLockedPatientMap.relations; }
	}
	protected override IDictionary GetRelationInfos()
	{
		IDictionary dict = new Hashtable(0); 
		return dict;
	}
	/// <summary>
	/// Supplies a new-Guid initializer, which matches the Guid type of the LockUid key.
	/// </summary>
	public override IPkInitializer GetPkInitializer()
	{
		return new NewGuidPkInitializer();
	}

	
	
	/// <summary>
	/// Empty, so UniqueIndexes lists nothing and GetUniqueIndexColumns returns null for any index
	/// name.
	/// </summary>
	private readonly static string[] uniqueindexes = new string[] { };
	
	private readonly static string[] largeProperties = new string[] { };

	public override string[] LargeProperties
	{
		get { return ViewFindLockedPatientMap.largeProperties; }
	}
	
	/// <summary>
	/// Starts empty; because it is static, an entry added through ExtendedProperties is seen by
	/// every map instance.
	/// </summary>
	private readonly static StringDictionary extendedProperties = new StringDictionary();
	
	/// <summary>
	/// Builds one DataColumn per entry in columns. Only LockUid, LockedUid, LockDate and
	/// LockDateStart are left without AllowDBNull, which are the same four that IsRequired and
	/// IsComplete check. Birthdate, Deathdate and Phone1 use DateTime and String here, while
	/// GetPropertyType reports NeoDate and Phone for them.
	/// </summary>
	protected override void WriteBasicSchema(DataTable table)
	{
		DataColumn column;
		column = table.Columns.Add("LockUid", typeof(System.Guid));
		// LockUid is marked unique here and is also made the primary key after all columns have
		// been added.
		column.Unique=true;
		column = table.Columns.Add("LockedUid", typeof(System.Guid));
		column = table.Columns.Add("LockByUid", typeof(System.Guid));
		column.AllowDBNull=true;
		column = table.Columns.Add("LockDate", typeof(System.DateTime));
		column = table.Columns.Add("LockType", typeof(System.String));
		column.AllowDBNull=true;
		column = table.Columns.Add("LockDateStart", typeof(System.DateTime));
		column = table.Columns.Add("HostName", typeof(System.String));
		column.AllowDBNull=true;
		column = table.Columns.Add("LockByName", typeof(System.String));
		column.AllowDBNull=true;
		column = table.Columns.Add("PersonUid", typeof(System.Guid));
		column.AllowDBNull=true;
		column = table.Columns.Add("ExternalID", typeof(System.String));
		column.AllowDBNull=true;
		column = table.Columns.Add("Inactive", typeof(System.Boolean));
		column.AllowDBNull=true;
		column = table.Columns.Add("FirstName", typeof(System.String));
		column.AllowDBNull=true;
		column = table.Columns.Add("LastName", typeof(System.String));
		column.AllowDBNull=true;
		column = table.Columns.Add("FullName", typeof(System.String));
		column.AllowDBNull=true;
		column = table.Columns.Add("AKAName", typeof(System.String));
		column.AllowDBNull=true;
		column = table.Columns.Add("Birthdate", typeof(System.DateTime));
		column.AllowDBNull=true;
		column = table.Columns.Add("Deathdate", typeof(System.DateTime));
		column.AllowDBNull=true;
		column = table.Columns.Add("AkaFirstName", typeof(System.String));
		column.AllowDBNull=true;
		column = table.Columns.Add("AkaLastName", typeof(System.String));
		column.AllowDBNull=true;
		column = table.Columns.Add("SocialSecurityNumber", typeof(System.String));
		column.AllowDBNull=true;
		column = table.Columns.Add("MedicalRecordNumber", typeof(System.String));
		column.AllowDBNull=true;
		column = table.Columns.Add("Phone1", typeof(System.String));
		column.AllowDBNull=true;
		column = table.Columns.Add("PhoneTypeName", typeof(System.String));
		column.AllowDBNull=true;
		column = table.Columns.Add("PhoneNumber", typeof(System.String));
		column.AllowDBNull=true;
		column = table.Columns.Add("PhoneNumberScrubbed", typeof(System.String));
		column.AllowDBNull=true;
		column = table.Columns.Add("Gender", typeof(System.String));
		column.AllowDBNull=true;
		// This runs last because the key column must already be in the table before it can be
		// named as the key.
		table.PrimaryKey = new DataColumn[]{table.Columns["LockUid"]};
	}
	
	/// <summary>
	/// Does a linear, case-sensitive scan of Columns. "lockuid" returns false, and so does a null
	/// name, because string.Equals(null) is false.
	/// </summary>
	public override bool HasColumn(string propName)
	{
		foreach(string s in Columns)
			if(s.Equals(propName)) return true;
		return false;
	}
	
	/// <summary>
	/// Unknown names fall through to false, just like nullable columns.
	/// </summary>
	public override bool IsRequired(string propName)
	{
		switch(propName)
		{
			case "LockUid":
				return true;
			case "LockedUid":
				return true;
			case "LockDate":
				return true;
			case "LockDateStart":
				return true;
		}
		return false;
	}
	
	public override bool IsHidden(string propName)
	{
		switch(propName)
		{
		}
		return false;
	}
	
	public override bool IsLargeProperty(string propName)
	{
		switch(propName)
		{
		}
		return false;
	}
	
	/// <summary>
	/// Gives the character limit for string columns, for example 11 for SocialSecurityNumber and
	/// 8000 for PhoneNumberScrubbed. Guid, date and boolean columns, Phone1 and unknown names all
	/// get -1.
	/// </summary>
	public override int GetPropertyMaxSize(string propName)
	{
		switch(propName)
		{
			case "LockType":
				return 200;
			case "HostName":
				return 256;
			case "LockByName":
				return 102;
			case "ExternalID":
				return 25;
			case "FirstName":
				return 50;
			case "LastName":
				return 50;
			case "FullName":
				return 102;
			case "AKAName":
				return 102;
			case "AkaFirstName":
				return 50;
			case "AkaLastName":
				return 50;
			case "SocialSecurityNumber":
				return 11;
			case "MedicalRecordNumber":
				return 25;
			case "PhoneTypeName":
				return 50;
			case "PhoneNumber":
				return 50;
			case "PhoneNumberScrubbed":
				return 8000;
			case "Gender":
				return 50;
		}
		return -1;
	}

	/// <summary>
	/// No column has a numeric scale, so every name gets -1; GetPropertyPrecision below follows the
	/// same rule.
	/// </summary>
	public override int GetPropertyScale(string propName)
	{
		switch(propName)
		{
		}
		return -1;
	}
	
	public override int GetPropertyPrecision(string propName)
	{
		switch(propName)
		{
		}
		return -1;
	}

	
	public override bool IsView
	{
		get
		{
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


	/// <summary>
	/// The two lock timestamps are marked UTC, which matches their getters converting with
	/// ToLocalTime. Birthdate, Deathdate and any unknown name get None.
	/// </summary>
	public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
	{
		switch(propName)
		{
			case "LockDate":
				return DateTimeBehavior.Utc;
			case "LockDateStart":
				return DateTimeBehavior.Utc;
			default:
				return DateTimeBehavior.None;
		}
	}
	
	/// <summary>
	/// Returns the database type name. An unknown name throws ApplicationException, whereas
	/// GetPropertyType hands unknown names to the base class instead.
	/// </summary>
	public override string GetPropertyTypeName(string propName)
	{
			switch(propName)
			{
				case "LockUid":
					return "UNIQUEIDENTIFIER";

				case "LockedUid":
					return "UNIQUEIDENTIFIER";

				case "LockByUid":
					return "UNIQUEIDENTIFIER";

				case "LockDate":
					return "DATETIME";

				case "LockType":
					return "VARCHAR";

				case "LockDateStart":
					return "DATETIME";

				case "HostName":
					return "VARCHAR";

				case "LockByName":
					return "VARCHAR";

				case "PersonUid":
					return "UNIQUEIDENTIFIER";

				case "ExternalID":
					return "VARCHAR";

				case "Inactive":
					return "BIT";

				case "FirstName":
					return "VARCHAR";

				case "LastName":
					return "VARCHAR";

				case "FullName":
					return "VARCHAR";

				case "AKAName":
					return "VARCHAR";

				case "Birthdate":
					return "DATE";

				case "Deathdate":
					return "DATE";

				case "AkaFirstName":
					return "VARCHAR";

				case "AkaLastName":
					return "VARCHAR";

				case "SocialSecurityNumber":
					return "VARCHAR";

				case "MedicalRecordNumber":
					return "VARCHAR";

				// Phone1 is stored as XML, and the entity exposes it as a Phone object whose root
				// element name comes from GetXmlPropertyRootName.
				case "Phone1":
					return "XML";

				case "PhoneTypeName":
					return "VARCHAR";

				case "PhoneNumber":
					return "VARCHAR";

				case "PhoneNumberScrubbed":
					return "VARCHAR";

				case "Gender":
					return "VARCHAR";

			}
			throw new ApplicationException("Unable to find property " + propName);
	}

	public override Type GetPropertyType(string propName)
	{
			switch(propName)
			{
				case "LockUid":
					return typeof(System.Guid);

				case "LockedUid":
					return typeof(System.Guid);

				case "LockByUid":
					return typeof(System.Guid);

				case "LockDate":
					return typeof(System.DateTime);

				case "LockType":
					return typeof(System.String);

				case "LockDateStart":
					return typeof(System.DateTime);

				case "HostName":
					return typeof(System.String);

				case "LockByName":
					return typeof(System.String);

				case "PersonUid":
					return typeof(System.Guid);

				case "ExternalID":
					return typeof(System.String);

				case "Inactive":
					return typeof(System.Boolean);

				case "FirstName":
					return typeof(System.String);

				case "LastName":
					return typeof(System.String);

				case "FullName":
					return typeof(System.String);

				case "AKAName":
					return typeof(System.String);

				// The two date-only columns are exposed as NeoDate rather than DateTime, matching
				// their DATE database type.
				case "Birthdate":
					return typeof(NeoDate);

				case "Deathdate":
					return typeof(NeoDate);

				case "AkaFirstName":
					return typeof(System.String);

				case "AkaLastName":
					return typeof(System.String);

				case "SocialSecurityNumber":
					return typeof(System.String);

				case "MedicalRecordNumber":
					return typeof(System.String);

				case "Phone1":
					return typeof(Phone);

				case "PhoneTypeName":
					return typeof(System.String);

				case "PhoneNumber":
					return typeof(System.String);

				case "PhoneNumberScrubbed":
					return typeof(System.String);

				case "Gender":
					return typeof(System.String);

			}
			return base.GetPropertyType(propName);
	}
	
	public override RelationInfo GetPropertyRelationInfo(string propName)
	{
			switch(propName)
			{
			}
		return null;
	}


	/// <summary>
	/// Phone1 is the only XML property; any other name throws ApplicationException.
	/// </summary>
	public override string GetXmlPropertyRootName(string propName)
	{
		switch(propName)
		{
			case "Phone1":
				return PhoneBase.RootName;
		}
		throw new ApplicationException("Unable to find property " + propName);
	}
	
	public override string DatabaseSuffix
	{
		get {
				return "";
			}
	}
	
	public override string ClassMapColumn
	{
		get { return null; }
	}

	/// <summary>
	/// Both this and ClassMapColumn are null, so rows of this view are never mapped to subclasses.
	/// </summary>
	private readonly static IDictionary<object,Type> classMaps = null;

	public override IDictionary<object,Type> ClassMaps
	{
		get { return ViewFindLockedPatientMap.classMaps; }
	}
	
	

	public override string[] UniqueIndexes 
	{
		get { return  uniqueindexes; }
	}
	
	public override string[] GetUniqueIndexColumns(string uniqueIndex)
	{
		switch(uniqueIndex)
		{
		}
		return null;
	}

	public override StringDictionary ExtendedProperties
	{
		get { return  ViewFindLockedPatientMap.extendedProperties; }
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

}
#endregion

#region ViewFindLockedPatientBase
/// <summary>
/// Exposes one row of the view through getters only. Nullable columns can be tested with
/// IsDBNullValue or read through GetProperty, which returns null for DBNull.
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewFindLockedPatientBase : EntityObject<ViewFindLockedPatient>, IHasCustomType
{
	public ViewFindLockedPatientBase(DataRow aRow, ObjectContext aContext) 
	: base(aRow, aContext)
	{
		bool test = this.IsCreated;
	}

	public virtual System.Guid LockUid
	{
		get
		{
			return GetRowValue<System.Guid>("LockUid", false);
		}
	}

	public virtual System.Guid LockedUid
	{
		get
		{
			return GetRowValue<System.Guid>("LockedUid", false);
		}
	}

	public virtual System.Guid LockByUid
	{
		get
		{
			return GetRowValue<System.Guid>("LockByUid", false);
		}
	}

	/// <summary>
	/// The value is stored in UTC and converted to local time, so 12:00 UTC read on a UTC+2 machine
	/// returns 14:00. DateTime.MinValue is passed through unchanged, so a caller comparing against
	/// MinValue gets a match whatever the local offset.
	/// </summary>
	public virtual System.DateTime LockDate
	{
		get
		{
			DateTime value = GetRowValue<System.DateTime>("LockDate", true);
			if (value != DateTime.MinValue)
			{
				return value.ToLocalTime();
			}
			else
			{
				return value;
			}
		}
	}

	public virtual System.String LockType
	{
		get
		{
			return GetRowValue<System.String>("LockType", false);
		}
	}

	/// <summary>
	/// Follows the same UTC-to-local rule as LockDate, including the MinValue pass-through.
	/// </summary>
	public virtual System.DateTime LockDateStart
	{
		get
		{
			DateTime value = GetRowValue<System.DateTime>("LockDateStart", true);
			if (value != DateTime.MinValue)
			{
				return value.ToLocalTime();
			}
			else
			{
				return value;
			}
		}
	}

	public virtual System.String HostName
	{
		get
		{
			return GetRowValue<System.String>("HostName", false);
		}
	}

	public virtual System.String LockByName
	{
		get
		{
			return GetRowValue<System.String>("LockByName", false);
		}
	}

	public virtual System.Guid PersonUid
	{
		get
		{
			return GetRowValue<System.Guid>("PersonUid", false);
		}
	}

	public virtual System.String ExternalID
	{
		get
		{
			return GetRowValue<System.String>("ExternalID", false);
		}
	}

	/// <summary>
	/// This getter is non-nullable; use InactiveNull or IsDBNullValue to tell a stored NULL apart
	/// from false.
	/// </summary>
	public virtual System.Boolean Inactive
	{
		get
		{
			return GetRowValue<System.Boolean>("Inactive", false);
		}
	}
	
	/// <summary>
	/// Reads the raw cell under the context's read lock for this table, and returns null for DBNull
	/// or the Inactive value otherwise.
	/// </summary>
	public virtual System.Nullable<System.Boolean> InactiveNull
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Boolean>>(emap.TableName, () =>
			{
				object o = row["Inactive"];
				if (o == DBNull.Value)
				{
					return null;
				}
				return Inactive;
			});
		}
	}

	public virtual System.String FirstName
	{
		get
		{
			return GetRowValue<System.String>("FirstName", false);
		}
	}

	public virtual System.String LastName
	{
		get
		{
			return GetRowValue<System.String>("LastName", false);
		}
	}

	public virtual System.String FullName
	{
		get
		{
			return GetRowValue<System.String>("FullName", false);
		}
	}
	
	public virtual System.String AKAName
	{
		get
		{
			return GetRowValue<System.String>("AKAName", false);
		}
	}

	public virtual NeoDate Birthdate
	{
		get
		{
			return GetRowValue<NeoDate>("Birthdate", false);
		}
	}

	public virtual NeoDate Deathdate
	{
		get
		{
			return GetRowValue<NeoDate>("Deathdate", false);
		}
	}

	public virtual System.String AkaFirstName
	{
		get
		{
			return GetRowValue<System.String>("AkaFirstName", false);
		}
	}

	public virtual System.String AkaLastName
	{
		get
		{
			return GetRowValue<System.String>("AkaLastName", false);
		}
	}

	public virtual System.String SocialSecurityNumber
	{
		get
		{
			return GetRowValue<System.String>("SocialSecurityNumber", false);
		}
	}

	public virtual System.String MedicalRecordNumber
	{
		get
		{
			return GetRowValue<System.String>("MedicalRecordNumber", false);
		}
	}

	/// <summary>
	/// Holds the cache behind Phone1. It stays null until first access, Validate serializes it into
	/// the row, and ReloadProperties drops it.
	/// </summary>
	protected Phone phone1;

	/// <summary>
	/// Builds the Phone wrapper on first access and returns that same instance until
	/// ReloadProperties clears it. Edits made through it reach the row only when Validate runs.
	/// </summary>
	public virtual Phone Phone1
	{
		get
		{
			if(phone1 == null)
					phone1 = new Phone(this, "Phone1");
			return phone1;
		}
	}

	public virtual System.String PhoneTypeName
	{
		get
		{
			return GetRowValue<System.String>("PhoneTypeName", false);
		}
	}

	public virtual System.String PhoneNumber
	{
		get
		{
			return GetRowValue<System.String>("PhoneNumber", false);
		}
	}

	public virtual System.String PhoneNumberScrubbed
	{
		get
		{
			return GetRowValue<System.String>("PhoneNumberScrubbed", false);
		}
	}

	public virtual System.String Gender
	{
		get
		{
			return GetRowValue<System.String>("Gender", false);
		}
	}




	/// <summary>
	/// Checks the raw cell for DBNull while holding the table's read lock. Unknown names return
	/// false.
	/// </summary>
	public override bool IsDBNullValue(string propName)
	{
		return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => { switch(propName) {
			case "LockUid":
				return row["LockUid"] == DBNull.Value;
			case "LockedUid":
				return row["LockedUid"] == DBNull.Value;
			case "LockByUid":
				return row["LockByUid"] == DBNull.Value;
			case "LockDate":
				return row["LockDate"] == DBNull.Value;
			case "LockType":
				return row["LockType"] == DBNull.Value;
			case "LockDateStart":
				return row["LockDateStart"] == DBNull.Value;
			case "HostName":
				return row["HostName"] == DBNull.Value;
			case "LockByName":
				return row["LockByName"] == DBNull.Value;
			case "PersonUid":
				return row["PersonUid"] == DBNull.Value;
			case "ExternalID":
				return row["ExternalID"] == DBNull.Value;
			case "Inactive":
				return row["Inactive"] == DBNull.Value;
			case "FirstName":
				return row["FirstName"] == DBNull.Value;
			case "LastName":
				return row["LastName"] == DBNull.Value;
			case "FullName":
				return row["FullName"] == DBNull.Value;
			case "AKAName":
				return row["AKAName"] == DBNull.Value;
			case "Birthdate":
				return row["Birthdate"] == DBNull.Value;
			case "Deathdate":
				return row["Deathdate"] == DBNull.Value;
			case "AkaFirstName":
				return row["AkaFirstName"] == DBNull.Value;
			case "AkaLastName":
				return row["AkaLastName"] == DBNull.Value;
			case "SocialSecurityNumber":
				return row["SocialSecurityNumber"] == DBNull.Value;
			case "MedicalRecordNumber":
				return row["MedicalRecordNumber"] == DBNull.Value;
			// Phone1 is always present as an object, so it never reports DBNull here.
			case "Phone1":
				return false;
			case "PhoneTypeName":
				return row["PhoneTypeName"] == DBNull.Value;
			case "PhoneNumber":
				return row["PhoneNumber"] == DBNull.Value;
			case "PhoneNumberScrubbed":
				return row["PhoneNumberScrubbed"] == DBNull.Value;
			case "Gender":
				return row["Gender"] == DBNull.Value;
		} return false; });
	}

	/// <summary>
	/// Checks the same four columns that IsRequired reports and that WriteBasicSchema leaves
	/// non-nullable. Unlike IsDBNullValue, it reads the row without taking the read lock.
	/// </summary>
	public override bool IsComplete
	{
		get
		{
			return (row["LockUid"] != DBNull.Value &&
			row["LockedUid"] != DBNull.Value &&
			row["LockDate"] != DBNull.Value &&
			row["LockDateStart"] != DBNull.Value);
		}
	}

	/// <summary>
	/// Returns each value boxed. Columns that can hold DBNull return null in that case, except
	/// LockUid, LockedUid, LockByUid and PersonUid, which go straight to their getters. Phone1
	/// returns the cached wrapper, and unknown names are passed to the base class.
	/// </summary>
	public override object GetProperty(string propName)
	{
		switch (propName)
		{
			case "LockUid":
			return LockUid;
			case "LockedUid":
			return LockedUid;
			case "LockByUid":
			return LockByUid;
			case "LockDate":
			if (row["LockDate"] == DBNull.Value)
			{
				return null;
			}
			return LockDate;
			case "LockType":
			if (row["LockType"] == DBNull.Value)
			{
				return null;
			}
			return LockType;
			case "LockDateStart":
			if (row["LockDateStart"] == DBNull.Value)
			{
				return null;
			}
			return LockDateStart;
			case "HostName":
			if (row["HostName"] == DBNull.Value)
			{
				return null;
			}
			return HostName;
			case "LockByName":
			if (row["LockByName"] == DBNull.Value)
			{
				return null;
			}
			return LockByName;
			case "PersonUid":
			return PersonUid;
			case "ExternalID":
			if (row["ExternalID"] == DBNull.Value)
			{
				return null;
			}
			return ExternalID;
			case "Inactive":
			if (row["Inactive"] == DBNull.Value)
			{
				return null;
			}
			return Inactive;
			case "FirstName":
			if (row["FirstName"] == DBNull.Value)
			{
				return null;
			}
			return FirstName;
			case "LastName":
			if (row["LastName"] == DBNull.Value)
			{
				return null;
			}
			return LastName;
			case "FullName":
			if (row["FullName"] == DBNull.Value)
			{
				return null;
			}
			return FullName;
			case "AKAName":
			if (row["AKAName"] == DBNull.Value)
			{
				return null;
			}
			return AKAName;
			case "Birthdate":
			if (row["Birthdate"] == DBNull.Value)
			{
				return null;
			}
			return Birthdate;
			case "Deathdate":
			if (row["Deathdate"] == DBNull.Value)
			{
				return null;
			}
			return Deathdate;
			case "AkaFirstName":
			if (row["AkaFirstName"] == DBNull.Value)
			{
				return null;
			}
			return AkaFirstName;
			case "AkaLastName":
			if (row["AkaLastName"] == DBNull.Value)
			{
				return null;
			}
			return AkaLastName;
			case "SocialSecurityNumber":
			if (row["SocialSecurityNumber"] == DBNull.Value)
			{
				return null;
			}
			return SocialSecurityNumber;
			case "MedicalRecordNumber":
			if (row["MedicalRecordNumber"] == DBNull.Value)
			{
				return null;
			}
			return MedicalRecordNumber;
			case "Phone1":
			return Phone1;
			case "PhoneTypeName":
			if (row["PhoneTypeName"] == DBNull.Value)
			{
				return null;
			}
			return PhoneTypeName;
			case "PhoneNumber":
			if (row["PhoneNumber"] == DBNull.Value)
			{
				return null;
			}
			return PhoneNumber;
			case "PhoneNumberScrubbed":
			if (row["PhoneNumberScrubbed"] == DBNull.Value)
			{
				return null;
			}
			return PhoneNumberScrubbed;
			case "Gender":
			if (row["Gender"] == DBNull.Value)
			{
				return null;
			}
			return Gender;
			default:
				return base.GetProperty(propName);
		}
	}
	
	
	
	/// <summary>
	/// Unsubscribes CustomTypePropertyChanged from the cached Phone and then drops it, so the next
	/// read of Phone1 builds a fresh wrapper from the current row value.
	/// </summary>
	public virtual void ReloadProperties()
	{
		if (phone1 != null)
		{
			((INotifyPropertyChanged)phone1).PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
			phone1 = null;
		}
	}
	
	/// <summary>
	/// Writes the cached Phone back into the Phone1 column before base validation, so the base
	/// class sees the current content. If Phone1 was never read, the column is left as it is.
	/// </summary>
	public override void Validate()
	{
		if (phone1 != null)
			row["Phone1"] = phone1.Serialize();
		base.Validate();
	}
}
#endregion

#region ViewFindLockedPatientRelation
/// <summary>
/// Typed wrappers over a relation. Each Get method fills a new list from EntityMapFactory with the
/// relation's objects, so changing the returned list does not change the relation.
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewFindLockedPatientRelation : ObjectRelationBase<ViewFindLockedPatient>
{
	public ViewFindLockedPatientRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
	{
	}

	public ViewFindLockedPatientRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
	{
	}

	/// <summary>
	/// Copies the relation's objects into a new list and makes that list read-only.
	/// </summary>
	public IEntityObjectList<ViewFindLockedPatient> GetReadOnlyList()
	{	
		IEntityObjectList<ViewFindLockedPatient> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindLockedPatient>();
		CopyToListAndMakeReadOnly(list);
		return list;
	}
	
	/// <summary>
	/// Sorts the copy by one property name; the overloads below sort by several property names or
	/// by a caller-supplied IComparer.
	/// </summary>
	public IEntityObjectList<ViewFindLockedPatient> GetSortedList(string propName, SortDirection dir)
	{	
		IEntityObjectList<ViewFindLockedPatient> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindLockedPatient>();
		CopyToListAndSort(list, propName, dir);
		return list;
	}
	
	public IEntityObjectList<ViewFindLockedPatient> GetSortedList(string[] propertyNames, SortDirection dir)
	{	
		IEntityObjectList<ViewFindLockedPatient> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindLockedPatient>();
		CopyToListAndSort(list, propertyNames, dir);
		return list;
	}
	
	public IEntityObjectList<ViewFindLockedPatient> GetSortedList(System.Collections.IComparer comparer)
	{	
		IEntityObjectList<ViewFindLockedPatient> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindLockedPatient>();
		CopyToListAndSort(list, comparer);
		return list;
	}

	/// <summary>
	/// Casts the base result to the typed list; the cast throws if the base returns a list of some
	/// other type.
	/// </summary>
	public IEntityObjectList<ViewFindLockedPatient> Find(string qualifierFormat, params object[] parameters)
	{
		return (IEntityObjectList<ViewFindLockedPatient>)base.Find(qualifierFormat, parameters);
	}
}
#endregion

#region ViewFindLockedPatientFactory
/// <summary>
/// Loads view rows for a context, by key, by qualifier, by stored procedure or all at once.
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewFindLockedPatientFactory : ObjectFactoryView<ViewFindLockedPatient>
{	
	public ViewFindLockedPatientFactory(ObjectContext context) : base(context)
	{
	}
	
	/// <summary>
	/// Wraps the Guid in a one-element key array to match the single LockUid key column, then asks
	/// the base to reload that object.
	/// </summary>
	public ViewFindLockedPatient ReplaceObject(System.Guid arg0)
	{
		return ReloadObject(new object[]{arg0});
	}

	/// <summary>
	/// Looks up one object by its LockUid, using the same one-element key array as ReplaceObject.
	/// </summary>
	public ViewFindLockedPatient FindObject(System.Guid arg0)
	{
		return FindObject(new object[]{arg0});
	}

	public IEntityObjectList<ViewFindLockedPatient> Find(Qualifier q)
	{
		return base.Find(q);
	}

	/// <summary>
	/// Builds a Qualifier from the format string and its parameters, then runs the same base Find
	/// as the Qualifier overload.
	/// </summary>
	public IEntityObjectList<ViewFindLockedPatient> Find(string qualifierFormat, params object[] parameters)
	{
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		return base.Find(q);
	}

	/// <summary>
	/// Runs the named stored procedure through FindStoredProcedure and casts the result to the
	/// typed list.
	/// </summary>
	public IEntityObjectList<ViewFindLockedPatient> FetchEntityList(string sSPName, params object[] args)
	{
		return (IEntityObjectList<ViewFindLockedPatient>)FindStoredProcedure(sSPName, args);
	}
	
	public IEntityObjectList<ViewFindLockedPatient> FindAllObjects()
	{
		return ((IEntityObjectList<ViewFindLockedPatient>)base.FindAllObjects());
	}
	
	/// <summary>
	/// Goes through the context rather than the factory's base class, then casts the result to the
	/// typed list.
	/// </summary>
	public IEntityObjectList<ViewFindLockedPatient> ReplaceEntityList(string sSPName, params object[] args)
	{
		return (IEntityObjectList<ViewFindLockedPatient>)Context.ReplaceEntityList(sSPName, args);
	}
	
}
#endregion
}
