using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region *** BUSINESS OBJECT ***

	/// <summary>
	/// A type-safe wrapper for accessing data from the INTERFACEDATAMAPPINGS table in the database.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MU2_InterfaceDataMappingBase : EntityObject<MU2_InterfaceDataMapping>
	{

		public MU2_InterfaceDataMappingBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{           
			// Defaults are filled only for a newly created row, never for one loaded from the
			// database. Each column is written only while it is still DBNull, so a key or value
			// set before this point is kept. The write lock keeps other users of the same table
			// from seeing the row half-filled.
			if (IsCreated)
            {
                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    // A new row gets its own key only if none was supplied. This is what lets
                    // CreateObject(pk) keep the caller's Guid.
                    if (Row["InterfaceDataMappingUid"] == DBNull.Value) Row["InterfaceDataMappingUid"] = Guid.NewGuid();
                    if (Row["IsDefault"] == DBNull.Value) Row["IsDefault"] = false;
                    if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
                    // The cast keeps the boxed value as Int16, which matches the UserDefined
                    // property. A new row counts as user defined (1) unless a value was already
                    // present.
                    if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (short) 1;
                    // The stored value is UTC. The LastModifiedDate property turns it into local
                    // time on read, so writing DateTime.Now here would be shifted twice.
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;

                    // DisplayOrder is one of the columns IsComplete requires, so defaulting it to
                    // 0 keeps a new row complete without extra work from the caller.
                    if (Row["DisplayOrder"] == DBNull.Value) Row["DisplayOrder"] = 0;
                });
            }
		}
		public virtual System.Guid InterfaceDataMappingUid
		{
			get { return GetRowValue<Guid>("InterfaceDataMappingUid", false); }
			set { SetRowValue<Guid>("InterfaceDataMappingUid", value, true); }
		}
		public virtual System.String Rootid
		{
			get {return GetRowValue<string>("Rootid", true); }
			set {SetRowValue<string>("Rootid", value, true); }
			}
		public virtual System.String Name
		{
			get {return GetRowValue<string>("Name", false); }
			set {SetRowValue<string>("Name", value, false); }
			}
		public virtual System.String CCDCode
		{
			get {return GetRowValue<string>("CCDCode", true); }
			set {SetRowValue<string>("CCDCode", value, true); }
			}
		public virtual System.String PRMCode
		{
			get {return GetRowValue<string>("PRMCode", false); }
			set {SetRowValue<string>("PRMCode", value, false); }
			}
		public virtual System.String CCDPrintName
		{
			get {return GetRowValue<string>("CCDPrintName", false); }
			set {SetRowValue<string>("CCDPrintName", value, false); }
			}
		public virtual System.Boolean IsDefault
		{
			get {return GetRowValue<bool>("IsDefault", false); }
			set {SetRowValue<bool>("IsDefault", value, false); }
			}
		/// <summary>
		/// This is the nullable view of IsDefault. Null maps to DBNull in both directions, while
		/// IsDefault itself cannot report a missing value.
		/// </summary>
		public virtual System.Boolean? IsDefaultNull
		{
			get
			{
			    return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
			    {
			        var v = Row["IsDefault"];
			        return v != DBNull.Value ? IsDefault : default(Nullable<Boolean>);
			    });
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
				{
				  // Null is stored as DBNull directly. A non-null value goes through the typed
				  // setter so it follows the same path as a normal assignment.
				  if (value == null) Row["IsDefault"] = DBNull.Value;
				  else IsDefault = value.Value;
				});
			}
		}
		public virtual System.Boolean Inactive
		{
			get {return GetRowValue<bool>("Inactive", false); }
			set {SetRowValue<bool>("Inactive", value, false); }
			}
		/// <summary>
		/// This is the nullable view of Inactive, with the same null-to-DBNull mapping as
		/// IsDefaultNull.
		/// </summary>
		public virtual System.Boolean? InactiveNull
		{
			get
			{
			    return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
			    {
			        var v = Row["Inactive"];
			        return v != DBNull.Value ? Inactive : default(Nullable<Boolean>);
			    });
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
				{
				  if (value == null) Row["Inactive"] = DBNull.Value;
				  else Inactive = value.Value;
				});
			}
		}
		public virtual System.Int16 UserDefined
		{
			get {return GetRowValue<short>("UserDefined", true); }
			set {SetRowValue<short>("UserDefined", value, true); }
			}
		public virtual System.DateTime LastModifiedDate
		{
			// The column holds UTC and the getter returns local time. DateTime.MinValue is passed
			// through unchanged as an "unset" value, so it is not shifted by the local offset. At
			// UTC+2, a stored 08:00 is returned as 10:00.
			get {
					var v = GetRowValue<DateTime>("LastModifiedDate", false);
					return v == DateTime.MinValue ? v : v.ToLocalTime();
				}
			set {
				// The value is normalised to UTC before storing, mirroring the getter, so a read
				// after a write gives back the same local time. At UTC+2, a local 10:00 is stored
				// as 08:00. MinValue is stored as is.
				var utcVal = ((DateTime) Convert.ChangeType(value, typeof (DateTime)));

				SetRowValue<DateTime>("LastModifiedDate", utcVal == DateTime.MinValue ? utcVal : utcVal.ToUniversalTime(), false); }
			}
		/// <summary>
		/// This exposes the column as a nullable value. A null read means DBNull in the row, which
		/// the plain LastModifiedDate property cannot express.
		/// </summary>
		public virtual System.DateTime? LastModifiedDateNull
		{
			get
			{
			    return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
			    {
			        var v = Row["LastModifiedDate"];
			        return v != DBNull.Value ? LastModifiedDate : default(Nullable<DateTime>);
			    });
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
				{
				  // Assigning null clears the column to DBNull. Any other value goes through
				  // LastModifiedDate, so the UTC conversion still applies.
				  if (value == null) Row["LastModifiedDate"] = DBNull.Value;
				  else LastModifiedDate = value.Value;
				});
			}
		}
		public virtual System.Guid LastModifiedByUid
		{
			get {return GetRowValue<Guid>("LastModifiedByUid", false); }
			set {SetRowValue<Guid>("LastModifiedByUid", value, false); }
			}
		public virtual System.String NCQMeasure
		{
			get {return GetRowValue<string>("NCQMeasure", false); }
			set {SetRowValue<string>("NCQMeasure", value, false); }
			}
		public virtual System.String TopicIndicator
		{
			get {return GetRowValue<string>("TopicIndicator", false); }
			set {SetRowValue<string>("TopicIndicator", value, false); }
			}
		public virtual System.String NQFNumber
		{
			get {return GetRowValue<string>("NQFNumber", false); }
			set {SetRowValue<string>("NQFNumber", value, false); }
			}
		public virtual System.String DataElementName
		{
			get {return GetRowValue<string>("DataElementName", false); }
			set {SetRowValue<string>("DataElementName", value, false); }
			}
		public virtual System.String Modifier
		{
			get {return GetRowValue<string>("Modifier", false); }
			set {SetRowValue<string>("Modifier", value, false); }
			}
		public virtual System.String EndDate
		{
			get {return GetRowValue<string>("EndDate", false); }
			set {SetRowValue<string>("EndDate", value, false); }
			}
		public virtual System.Int32 DisplayOrder
		{
			get {return GetRowValue<int>("DisplayOrder", true); }
			set {SetRowValue<int>("DisplayOrder", value, true); }
			}
		public virtual System.String QRDASection
		{
			get {return GetRowValue<string>("QRDASection", false); }
			set {SetRowValue<string>("QRDASection", value, false); }
			}
		public virtual System.String CQMVersion
		{
			get {return GetRowValue<string>("CQMVersion", false); }
			set {SetRowValue<string>("CQMVersion", value, false); }
			}

		/// <summary>
		/// This reports whether the named column is DBNull in the row. A name not listed below
		/// returns false rather than throwing, so a misspelt name reads as "has a value".
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			    return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, ()=>
			{
				switch (propName)
				{
					case "InterfaceDataMappingUid":
						return Row["InterfaceDataMappingUid"] == DBNull.Value;
					case "Rootid":
						return Row["Rootid"] == DBNull.Value;
					case "Name":
						return Row["Name"] == DBNull.Value;
					case "CCDCode":
						return Row["CCDCode"] == DBNull.Value;
					case "PRMCode":
						return Row["PRMCode"] == DBNull.Value;
					case "CCDPrintName":
						return Row["CCDPrintName"] == DBNull.Value;
					case "IsDefault":
						return Row["IsDefault"] == DBNull.Value;
					case "Inactive":
						return Row["Inactive"] == DBNull.Value;
					case "UserDefined":
						return Row["UserDefined"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
					case "NCQMeasure":
						return Row["NCQMeasure"] == DBNull.Value;
					case "TopicIndicator":
						return Row["TopicIndicator"] == DBNull.Value;
					case "NQFNumber":
						return Row["NQFNumber"] == DBNull.Value;
					case "DataElementName":
						return Row["DataElementName"] == DBNull.Value;
					case "Modifier":
						return Row["Modifier"] == DBNull.Value;
					case "EndDate":
						return Row["EndDate"] == DBNull.Value;
					case "DisplayOrder":
						return Row["DisplayOrder"] == DBNull.Value;
					case "QRDASection":
						return Row["QRDASection"] == DBNull.Value;
					case "CQMVersion":
						return Row["CQMVersion"] == DBNull.Value;
				}
				return false;
			});
		}

		/// <summary>
		/// A row is complete only when the key, Rootid, CCDCode, UserDefined and DisplayOrder all
		/// hold values. The constructor defaults cover the key, UserDefined and DisplayOrder, so a
		/// new row still needs Rootid and CCDCode.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				if (Row["InterfaceDataMappingUid"] == DBNull.Value) return false;
				if (Row["Rootid"] == DBNull.Value) return false;
				if (Row["CCDCode"] == DBNull.Value) return false;
				if (Row["UserDefined"] == DBNull.Value) return false;
				if (Row["DisplayOrder"] == DBNull.Value) return false;
				return true;
			}
		}

		/// <summary>
		/// This is untyped access by column name. For nullable columns it returns null when the row
		/// holds DBNull, so callers never see DBNull.Value itself. Names not handled here are
		/// passed to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// The two Guid columns have no DBNull check and go straight to the typed property.
				case "InterfaceDataMappingUid":
					return InterfaceDataMappingUid;
				case "Rootid":
					if (Row["Rootid"] == DBNull.Value) return null;
					return Rootid;
				case "Name":
					if (Row["Name"] == DBNull.Value) return null;
					return Name;
				case "CCDCode":
					if (Row["CCDCode"] == DBNull.Value) return null;
					return CCDCode;
				case "PRMCode":
					if (Row["PRMCode"] == DBNull.Value) return null;
					return PRMCode;
				case "CCDPrintName":
					if (Row["CCDPrintName"] == DBNull.Value) return null;
					return CCDPrintName;
				case "IsDefault":
					if (Row["IsDefault"] == DBNull.Value) return null;
					return IsDefault;
				case "Inactive":
					if (Row["Inactive"] == DBNull.Value) return null;
					return Inactive;
				case "UserDefined":
					if (Row["UserDefined"] == DBNull.Value) return null;
					return UserDefined;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					return LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "NCQMeasure":
					if (Row["NCQMeasure"] == DBNull.Value) return null;
					return NCQMeasure;
				case "TopicIndicator":
					if (Row["TopicIndicator"] == DBNull.Value) return null;
					return TopicIndicator;
				case "NQFNumber":
					if (Row["NQFNumber"] == DBNull.Value) return null;
					return NQFNumber;
				case "DataElementName":
					if (Row["DataElementName"] == DBNull.Value) return null;
					return DataElementName;
				case "Modifier":
					if (Row["Modifier"] == DBNull.Value) return null;
					return Modifier;
				case "EndDate":
					if (Row["EndDate"] == DBNull.Value) return null;
					return EndDate;
				case "DisplayOrder":
					if (Row["DisplayOrder"] == DBNull.Value) return null;
					return DisplayOrder;
				case "QRDASection":
					if (Row["QRDASection"] == DBNull.Value) return null;
					return QRDASection;
				case "CQMVersion":
					if (Row["CQMVersion"] == DBNull.Value) return null;
					return CQMVersion;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// This is untyped assignment by column name. Values are converted with Convert.ChangeType,
		/// which throws on values it cannot convert. For example, "abc" for DisplayOrder gives a
		/// FormatException, and 40000 for UserDefined overflows Int16. Names not handled here go to
		/// the base class.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			 {
				case "InterfaceDataMappingUid":
					// A null key is stored as Guid.Empty, not DBNull. The key column therefore
					// always ends up holding a value after this call.
					InterfaceDataMappingUid = (System.Guid) Convert.ChangeType(value == null? Guid.Empty : value, typeof (System.Guid));
					break;
				case "Rootid":
      				// Null writes DBNull under the write lock and bypasses the typed setter. Any
      				// other value is converted to a string first.
      				if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Rootid"] = DBNull.Value);
					else Rootid = (System.String) Convert.ChangeType(value ,typeof (System.String));
					break;
				case "Name":
      				if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Name"] = DBNull.Value);
					else Name = (System.String) Convert.ChangeType(value ,typeof (System.String));
					break;
				case "CCDCode":
      				if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["CCDCode"] = DBNull.Value);
					else CCDCode = (System.String) Convert.ChangeType(value ,typeof (System.String));
					break;
				case "PRMCode":
      				if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["PRMCode"] = DBNull.Value);
					else PRMCode = (System.String) Convert.ChangeType(value ,typeof (System.String));
					break;
				case "CCDPrintName":
      				if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["CCDPrintName"] = DBNull.Value);
					else CCDPrintName = (System.String) Convert.ChangeType(value ,typeof (System.String));
					break;
				case "IsDefault":
      				if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["IsDefault"] = DBNull.Value);
					else IsDefault = (System.Boolean) Convert.ChangeType(value ,typeof (System.Boolean));
					break;
				case "Inactive":
      				if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Inactive"] = DBNull.Value);
					else Inactive = (System.Boolean) Convert.ChangeType(value ,typeof (System.Boolean));
					break;
				case "UserDefined":
      				// The conversion is to Int16, so numbers outside -32768..32767 throw instead
      				// of being truncated.
      				if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					else UserDefined = (System.Int16) Convert.ChangeType(value ,typeof (System.Int16));
					break;
				case "LastModifiedDate":
						// The value is turned to UTC here, and the setter calls ToUniversalTime
						// again. That second call changes nothing, because the result of the first
						// already has Kind Utc. A null clears the column rather than storing
						// MinValue.
						if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
				          else LastModifiedDate =  (DateTime) Convert.ChangeType(value, typeof (DateTime));

					break;
				case "LastModifiedByUid":
					// As with the key, a null here becomes Guid.Empty rather than DBNull.
					LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null? Guid.Empty : value, typeof (System.Guid));
					break;
				case "NCQMeasure":
      				if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["NCQMeasure"] = DBNull.Value);
					else NCQMeasure = (System.String) Convert.ChangeType(value ,typeof (System.String));
					break;
				case "TopicIndicator":
      				if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["TopicIndicator"] = DBNull.Value);
					else TopicIndicator = (System.String) Convert.ChangeType(value ,typeof (System.String));
					break;
				case "NQFNumber":
      				if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["NQFNumber"] = DBNull.Value);
					else NQFNumber = (System.String) Convert.ChangeType(value ,typeof (System.String));
					break;
				case "DataElementName":
      				if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["DataElementName"] = DBNull.Value);
					else DataElementName = (System.String) Convert.ChangeType(value ,typeof (System.String));
					break;
				case "Modifier":
      				if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Modifier"] = DBNull.Value);
					else Modifier = (System.String) Convert.ChangeType(value ,typeof (System.String));
					break;
				case "EndDate":
      				if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["EndDate"] = DBNull.Value);
					else EndDate = (System.String) Convert.ChangeType(value ,typeof (System.String));
					break;
				case "DisplayOrder":
      				// The conversion is to Int32. Null clears the column, which leaves the row
      				// failing IsComplete until it is set again.
      				if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
					else DisplayOrder = (System.Int32) Convert.ChangeType(value ,typeof (System.Int32));
					break;
				case "QRDASection":
      				if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["QRDASection"] = DBNull.Value);
					else QRDASection = (System.String) Convert.ChangeType(value ,typeof (System.String));
					break;
				case "CQMVersion":
      				if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["CQMVersion"] = DBNull.Value);
					else CQMVersion = (System.String) Convert.ChangeType(value ,typeof (System.String));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}

	/// <summary>
	/// A type-safe ObjectRelationBase for the INTERFACEDATAMAPPINGS table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MU2_InterfaceDataMappingRelation : ObjectRelationBase<MU2_InterfaceDataMapping>
	{
	  /// <summary>
	  /// The relation is identified by name on the given owning object. This overload passes no
	  /// update or delete rules to the base.
	  /// </summary>
	  public MU2_InterfaceDataMappingRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
	  {
	  }
	  /// <summary>
	  /// The update and delete rules are passed to the base class with the relation.
	  /// </summary>
	  public MU2_InterfaceDataMappingRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
	  {
	  }
		///<summary>
		///Returns a read-only list of MU2_InterfaceDataMapping objects by performing the query represented by this ObjectRelation.
		///</summary>
		///<returns>
		///A list of MU2_InterfaceDataMapping objects, may be empty.
		///</returns>
		public IEntityObjectList<MU2_InterfaceDataMapping> GetReadOnlyList()
		{
			// A fresh list is created and filled with the related rows. It is then made read-only,
			// so edits to the list are not possible.
			IEntityObjectList<MU2_InterfaceDataMapping> result = ObjectContext.EntityMapFactory.CreateEntityList<MU2_InterfaceDataMapping>();
			CopyToListAndMakeReadOnly(result);
			return result;
		}
		/// <summary>
		/// Returns a list of MU2_InterfaceDataMapping objects by finding all related objects and sorting them in the specified direction.
		/// </summary>
		/// <param name="propName">The name of the attribute by which to sort.</param>
		/// <param name="dir">The sort direction (SortDirection.Ascending, SortDirection.Descending).</param>
		/// <returns>A list of MU2_InterfaceDataMapping objects, may be empty.</returns>
		public IEntityObjectList<MU2_InterfaceDataMapping> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<MU2_InterfaceDataMapping> result = ObjectContext.EntityMapFactory.CreateEntityList<MU2_InterfaceDataMapping>();
			// Sorting happens on the copied list by the named property, in the given direction.
			CopyToListAndSort(result, propName, dir);
			return result;
		}
		/// <summary>
		/// Returns a list of MU2_InterfaceDataMapping objects by finding all related objects and sorting them in the specified direction.
		/// </summary>
		/// <param name="propertyNames">The names of the attributes by which to sort.</param>
		/// <param name="dir">The sort direction (SortDirection.Ascending, SortDirection.Descending).</param>
		/// <returns>A list of MU2_InterfaceDataMapping objects.</returns>
		public IEntityObjectList<MU2_InterfaceDataMapping> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<MU2_InterfaceDataMapping> result = ObjectContext.EntityMapFactory.CreateEntityList<MU2_InterfaceDataMapping>();
			// With several property names, the sort is by each of them in turn, in the given
			// direction.
			CopyToListAndSort(result, propertyNames, dir);
			return result;
		}
		/// <summary>
		/// Returns a list of MU2_InterfaceDataMapping objects by finding all related objects and sorting them using the specified Comparer.
		/// </summary>
		/// <param name="comparer">The Comparer to use for sorting the MU2_InterfaceDataMapping list.</param>
		/// <returns>A list of MU2_InterfaceDataMapping objects.</returns>
		public IEntityObjectList<MU2_InterfaceDataMapping> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<MU2_InterfaceDataMapping> result = ObjectContext.EntityMapFactory.CreateEntityList<MU2_InterfaceDataMapping>();
			CopyToListAndSort(result, comparer);
			return result;
		}
		/// <summary>
		/// Searches for and returns a list MU2_InterfaceDataMapping objects that match the specified Format and Parameters.
		/// </summary>
		/// <param name="qualifierFormat">The supported Format for a qualifier.</param>
		/// <param name="parameters">The expressions to substitute into the qualifier string.</param>
		/// <returns>A collection of the MU2_InterfaceDataMapping objects that match the specified criteria.</returns>
		public new IEntityObjectList<MU2_InterfaceDataMapping> Find(string qualifierFormat, params object[] parameters)
		{
			// This narrows the base result to the typed list. It filters only within this
			// relation, not the whole table.
			return (IEntityObjectList<MU2_InterfaceDataMapping>) base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// A type-safe FactoryClass for the INTERFACEDATAMAPPINGS table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MU2_InterfaceDataMappingFactory : ObjectFactoryTable<MU2_InterfaceDataMapping>
	{
		public MU2_InterfaceDataMappingFactory(ObjectContext context) : base(context)
		{
		}
		/// <summary>
		/// Creates a new MU2_InterfaceDataMapping object and returns the object created.
		/// </summary>
		/// <param name="pkvalue">The value for the column INTERFACEDATAMAPPINGUID.</param>
		/// <returns>The new MU2_InterfaceDataMapping object.</returns>
		public MU2_InterfaceDataMapping CreateObject(System.Guid pkvalue)
		{
			// The single Guid is wrapped into the key array the base factory expects, because the
			// table key has one column.
			return  CreateObject(new object[]{pkvalue});
		}
		/// <summary>
		/// Reloads an existing object.  Any changes to the object will be lost when this method is called.
		/// </summary>
		/// <param name="arg0">
		/// A value for the column INTERFACEDATAMAPPINGUID.
		/// </param>
		/// <returns>The reloaded MU2_InterfaceDataMapping object.</returns>
		public MU2_InterfaceDataMapping ReplaceObject(System.Guid arg0)
		{
			// The object is reloaded from the database by its key, so unsaved changes on it are
			// discarded.
			return ReloadObject(new object[] {arg0});
		}
		/// <summary>
		/// Searches for a MU2_InterfaceDataMapping using specified key values.
		/// </summary>
		/// <param name="arg0">
		/// The value of the column INTERFACEDATAMAPPINGUID.
		/// </param>
		/// <returns>Returns a MU2_InterfaceDataMapping object if it's found, otherwise, returns null.</returns>
		public MU2_InterfaceDataMapping FindObject(System.Guid arg0)
		{
			// This looks up by key and returns null when no row matches, so callers must check for
			// null.
			return FindObject(new object[] {arg0});
		}
		/// <summary>
		/// Returns a list of MU2_InterfaceDataMapping objects that match the specified Qualifier.
		/// </summary>
		/// <param name="q">The Qualifier to use, or null to match all records.</param>
		/// <returns>A list of MU2_InterfaceDataMapping objects.</returns>
		public new IEntityObjectList<MU2_InterfaceDataMapping> Find(Qualifier q)
		{
			// Passing a null qualifier matches every record.
			return base.Find(q);
		}
		/// <summary>
		/// Returns a list of MU2_InterfaceDataMapping objects that match the specified qualifierFormat and expressions.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier Format to use.</param>
		/// <param name="parameters">The values to substitute into the qualifier string format.</param>
		/// <returns>A list of MU2_InterfaceDataMapping objects that match the specified Format.</returns>
		public IEntityObjectList<MU2_InterfaceDataMapping> Find(string qualifierFormat, params object[] parameters)
		{
			// The format and parameters are combined into a Qualifier first, so both Find
			// overloads end in the same base query.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Returns a list of MU2_InterfaceDataMapping objects populated from the results of the stored procedure.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure to execute.</param>
		/// <param name="args">The parameters to execute the stored procedure with.</param>
		/// <returns>A list of MU2_InterfaceDataMapping objects populated from the results of the stored procedure.</returns>
		public IEntityObjectList<MU2_InterfaceDataMapping> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure's result set is mapped into objects of this type, so it has to
			// return this table's columns.
			return (IEntityObjectList<MU2_InterfaceDataMapping>) base.FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// Finds all objects of the specified type and populates a list with them.
		/// </summary>
		/// <returns>The list of MU2_InterfaceDataMapping objects.</returns>
		public IEntityObjectList<MU2_InterfaceDataMapping> FindAllObjects()
		{
			return (IEntityObjectList<MU2_InterfaceDataMapping>) base.FindAllObjects();
		}
		/// <summary>
		/// Executes a stored procedure that returns a list of objects of type MU2_InterfaceDataMapping.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure to run.</param>
		/// <param name="args">The parameter values to pass to the stored procedure.</param>
		/// <returns>Returns a list of MU2_InterfaceDataMapping objects.</returns>
		public IEntityObjectList<MU2_InterfaceDataMapping> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This runs through the context rather than the factory. Its name suggests that
			// objects already loaded are replaced with the procedure's results.
			return (IEntityObjectList<MU2_InterfaceDataMapping>) Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// Finds all objects that match the specified qualifier format and populates an object list with them.
		/// Stop the data query in server size once reached the record count which defines in the limit.
		/// </summary>
        /// <param name="limit">A limit that should be enforced before returning.</param>
		/// <param name="qualifierFormat">Format for qualifier to restrict the results.</param>
		/// <param name="parameters">The parameters to use in the qualifier format.</param>
		/// <returns>The filtered list of objects.</returns>
		public new IEntityObjectList<MU2_InterfaceDataMapping> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
		    // The limit is applied to the query by the server, so at most that many records come
		    // back.
		    Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		    return (IEntityObjectList<MU2_InterfaceDataMapping>) base.FindWithLimit(limit, q);
		}
	}
	#endregion //*** BUSINESS OBJECT ***
}
