/*
 * Wraps one DataRow of the ProviderEPCS table as an entity whose typed properties read and write
 * columns through GetRowValue and SetRowValue, while GetProperty and SetProperty reach the same
 * columns by name and turn null into DBNull.Value or Guid.Empty. The Provider relation links the
 * row's ProviderUid to a Provider's PersonUid, and both Provider getters look the related object
 * up from that column. LastModifiedDate is held in the row as UTC and handed out as local time.
 * ProviderEPCSRelation and ProviderEPCSFactory wrap the base list and lookup calls so they return
 * ProviderEPCS-typed lists and objects, each list call creating a new empty list before the base
 * class fills it.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using System.Xml.XPath;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

    [ExcludeFromCodeCoverage]
	public class ProviderEPCSBase : EntityObject< ProviderEPCS >
	{
		public ProviderEPCSBase(DataRow aRow, ObjectContext aContext) : base( aRow, aContext )
		{
			// Defaults apply only to a newly created row: Inactive starts as false and
			// LastModifiedDate as the current UTC time, a value already present is left alone, and
			// both writes run inside one PerformUsingWriteLock call keyed by the table name. A
			// loaded row with nulls in these columns keeps them.
			if(IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => {
					if(Row["Inactive"] == DBNull.Value)
					{
						Row["Inactive"] = false;
					}
					if(Row["LastModifiedDate"] == DBNull.Value)
					{
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				} );
			}
			// Registered for every instance, new or loaded, under the name "Provider", the same
			// name the Provider getter passes to GetRelatedObject; both the update and delete
			// rules are Rule.None.
			AddRelation< Provider >("Provider", EntityMap.GetRelationInfo("Provider"), new ObjectRelationBase< Provider >(this, "Provider", System.Data.Rule.None, System.Data.Rule.None));
		}

		/// <summary>
		/// ProviderUid is the single primary-key column in ProviderEPCSMap and also the value
		/// matched against Provider.PersonUid.
		/// </summary>
		public virtual Guid ProviderUid
		{
			get
			{
				return GetRowValue< Guid >("ProviderUid", false);
			}
			set
			{
                SetRowValue< Guid >( "ProviderUid", value, true);
			}
		}

		public virtual string AuthenticationUserName
		{
			get
			{
				return GetRowValue< string >("AuthenticationUserName", true);
			}
			set
			{
                SetRowValue< string >( "AuthenticationUserName", value, true);
			}
		}

		public virtual string LastName
		{
			get
			{
				return GetRowValue< string >("LastName", true);
			}
			set
			{
                SetRowValue< string >( "LastName", value, true);
			}
		}

		public virtual string FirstName
		{
			get
			{
				return GetRowValue< string >("FirstName", true);
			}
			set
			{
                SetRowValue< string >( "FirstName", value, true);
			}
		}

		public virtual string DEA
		{
			get
			{
				return GetRowValue< string >("DEA", true);
			}
			set
			{
                SetRowValue< string >( "DEA", value, true);
			}
		}

		public virtual string DigitalSignatureXML
		{
			get
			{
				return GetRowValue< string >("DigitalSignatureXML", true);
			}
			set
			{
                SetRowValue< string >( "DigitalSignatureXML", value, true);
			}
		}

		public virtual bool Inactive
		{
			get
			{
				return GetRowValue< bool >("Inactive", true);
			}
			set
			{
                SetRowValue< bool >( "Inactive", value, true);
			}
		}

		public virtual Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue< Guid >("LastModifiedByUid", false);
			}
			set
			{
                SetRowValue< Guid >( "LastModifiedByUid", value, false);
			}
		}

		public virtual DateTime LastModifiedDate
		{
			get
			{
                // A stored UTC value is converted with ToLocalTime, but DateTime.MinValue is
                // returned as is so an unset date isn't shifted. Example: on a machine at UTC+2, a
                // stored 12:00 reads back as 14:00.
                DateTime dt = GetRowValue< DateTime >("LastModifiedDate", true);
                if(dt != DateTime.MinValue)
                {
                	return dt.ToLocalTime();
                }
                return dt;
			}
			set
			{
                // Mirrors the getter: a local 14:00 at UTC+2 is stored as 12:00 by
                // ToUniversalTime, while DateTime.MinValue is stored unchanged; a value whose Kind
                // is already Utc is stored without a shift.
                DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue< DateTime >( "LastModifiedDate", (dt == DateTime.MinValue ? dt : dt.ToUniversalTime()), true);
			}
		}

		public virtual Provider Provider
		{
			get
			{
				// Only the read of ProviderUid happens under the read lock; GetRelatedObject runs
				// after the lock is released. A DBNull key yields null without any lookup.
				object id = Context.EntityObjectLock.PerformUsingReadLock<object>( emap.TableName, () => Row["ProviderUid"]);
				if(id != DBNull.Value)
				{
					return (Provider)GetRelatedObject("Provider", id);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}

		public virtual Provider ProviderPreferred
		{
			get
			{
				// Unlike Provider, the whole lookup, including GetObjectFromTable with
				// LoadRules.Preferred, runs inside the read lock and does not go through the
				// registered relation. Both setters call SetRelatedObject with the same column
				// pair, so they behave the same.
				return Context.EntityObjectLock.PerformUsingReadLock<Provider>( emap.TableName, () => {
					object id = Row["ProviderUid"];
					if(id != DBNull.Value)
					{
						return (Provider)Context.GetObjectFromTable< Provider >(id, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}

		/// <summary>
		/// Tests the nine mapped columns under the table's read lock; any other name, including the
		/// relation name "Provider", gives false rather than an error.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock<bool>( emap.TableName, () => {
				switch(propName)
				{
				case "ProviderUid":
					return Row["ProviderUid"] == DBNull.Value;
				case "AuthenticationUserName":
					return Row["AuthenticationUserName"] == DBNull.Value;
				case "LastName":
					return Row["LastName"] == DBNull.Value;
				case "FirstName":
					return Row["FirstName"] == DBNull.Value;
				case "DEA":
					return Row["DEA"] == DBNull.Value;
				case "DigitalSignatureXML":
					return Row["DigitalSignatureXML"] == DBNull.Value;
				case "Inactive":
					return Row["Inactive"] == DBNull.Value;
				case "LastModifiedByUid":
					return Row["LastModifiedByUid"] == DBNull.Value;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value;
				}
				return false;
			});
		}

		public override bool IsComplete
		{
			get
			{
				// Only the first seven columns must be non-null; the two LastModified columns are
				// not checked, so a row with a null LastModifiedDate still counts as complete.
				return !( Row["ProviderUid"] == DBNull.Value || Row["AuthenticationUserName"] == DBNull.Value || Row["LastName"] == DBNull.Value || Row["FirstName"] == DBNull.Value || Row["DEA"] == DBNull.Value || Row["DigitalSignatureXML"] == DBNull.Value || Row["Inactive"] == DBNull.Value );
			}
		}

		/// <summary>
		/// Nullable columns are tested for DBNull first so callers get null instead of whatever the
		/// typed getter returns for an empty cell; the two Guid columns skip that test and go
		/// straight to their getters. "Provider" returns the related object, and unknown names go
		/// to the base class.
		/// </summary>
		public override System.Object GetProperty (string propName)
		{
			switch (propName)
			{
			case "ProviderUid":
				return ProviderUid;
			case "AuthenticationUserName":
				if(Row["AuthenticationUserName"] == DBNull.Value)
				{
					return null;
				}
				return AuthenticationUserName;
			case "LastName":
				if(Row["LastName"] == DBNull.Value)
				{
					return null;
				}
				return LastName;
			case "FirstName":
				if(Row["FirstName"] == DBNull.Value)
				{
					return null;
				}
				return FirstName;
			case "DEA":
				if(Row["DEA"] == DBNull.Value)
				{
					return null;
				}
				return DEA;
			case "DigitalSignatureXML":
				if(Row["DigitalSignatureXML"] == DBNull.Value)
				{
					return null;
				}
				return DigitalSignatureXML;
			case "Inactive":
				if(Row["Inactive"] == DBNull.Value)
				{
					return null;
				}
				return Inactive;
			case "LastModifiedByUid":
				return LastModifiedByUid;
			case "LastModifiedDate":
				if(Row["LastModifiedDate"] == DBNull.Value)
				{
					return null;
				}
				return LastModifiedDate;
			case "Provider":
				return Provider;
			default:
				return base.GetProperty( propName );
			}
		}

		/// <summary>
		/// Values are converted with Convert.ChangeType, so the string "true" for Inactive becomes
		/// true and an unconvertible value throws from Convert. For every non-Guid column, null
		/// writes DBNull.Value straight into the row under the write lock, skipping the typed
		/// setter.
		/// </summary>
		public override void SetProperty (string propName, object value)
		{
			switch (propName)
			{
			case "ProviderUid":
				// A Guid passes through Convert.ChangeType unchanged; null is stored as
				// Guid.Empty, not DBNull.
				ProviderUid = (Guid)Convert.ChangeType( value == null ? Guid.Empty : value, typeof(Guid));
				break;
			case "AuthenticationUserName":
				if(value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock<object>( emap.TableName, () => Row["AuthenticationUserName"] = DBNull.Value);
				}
				else
				{
					AuthenticationUserName = (string)Convert.ChangeType( value, typeof(string));
				}
				break;
			case "LastName":
				if(value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock<object>( emap.TableName, () => Row["LastName"] = DBNull.Value);
				}
				else
				{
					LastName = (string)Convert.ChangeType( value, typeof(string));
				}
				break;
			case "FirstName":
				if(value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock<object>( emap.TableName, () => Row["FirstName"] = DBNull.Value);
				}
				else
				{
					FirstName = (string)Convert.ChangeType( value, typeof(string));
				}
				break;
			case "DEA":
				if(value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock<object>( emap.TableName, () => Row["DEA"] = DBNull.Value);
				}
				else
				{
					DEA = (string)Convert.ChangeType( value, typeof(string));
				}
				break;
			case "DigitalSignatureXML":
				if(value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock<object>( emap.TableName, () => Row["DigitalSignatureXML"] = DBNull.Value);
				}
				else
				{
					DigitalSignatureXML = (string)Convert.ChangeType( value, typeof(string));
				}
				break;
			case "Inactive":
				if(value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock<object>( emap.TableName, () => Row["Inactive"] = DBNull.Value);
				}
				else
				{
					Inactive = (bool)Convert.ChangeType( value, typeof(bool));
				}
				break;
			case "LastModifiedByUid":
				LastModifiedByUid = (Guid)Convert.ChangeType( value == null ? Guid.Empty : value, typeof(Guid));
				break;
			case "LastModifiedDate":
				if(value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock<object>( emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
				}
				else
				{
					// This still goes through the LastModifiedDate setter, so the value is
					// converted to UTC just like a direct assignment.
					LastModifiedDate = (DateTime)Convert.ChangeType( value, typeof(DateTime));
				}
				break;
			default:
				// Names not mapped here, such as "Provider", are passed to the base class.
				base.SetProperty(propName, value);
				break;
			}
		}
	}

	/// <summary>
	/// Narrows the base relation's results to ProviderEPCS lists; each Get method creates a new
	/// empty list through EntityMapFactory on every call and lets a base copy method fill it.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ProviderEPCSRelation : ObjectRelationBase< ProviderEPCS >
	{
		public ProviderEPCSRelation(IEntityObject  eo, string aRelation) : base(eo, aRelation) {}
		public ProviderEPCSRelation(IEntityObject  eo, string aRelation,
								System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		public IEntityObjectList< ProviderEPCS > GetReadOnlyList()
		{
			IEntityObjectList< ProviderEPCS > list = ObjectContext.EntityMapFactory.CreateEntityList<ProviderEPCS>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// The three GetSortedList overloads differ only in how the order is given: one property
		/// name, several property names with one direction, or a caller-supplied IComparer.
		/// </summary>
		public IEntityObjectList< ProviderEPCS > GetSortedList( string propName, SortDirection dir )
		{
			IEntityObjectList< ProviderEPCS > list = ObjectContext.EntityMapFactory.CreateEntityList<ProviderEPCS>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList< ProviderEPCS > GetSortedList( string[] propertyNames, SortDirection dir )
		{
			IEntityObjectList< ProviderEPCS > list = ObjectContext.EntityMapFactory.CreateEntityList<ProviderEPCS>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public IEntityObjectList< ProviderEPCS > GetSortedList( IComparer comparer )
		{
			IEntityObjectList< ProviderEPCS > list = ObjectContext.EntityMapFactory.CreateEntityList<ProviderEPCS>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// The base Find result is cast to the typed list, so the cast throws InvalidCastException
		/// if the base returns some other list type.
		/// </summary>
		public IEntityObjectList< ProviderEPCS > Find( string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList< ProviderEPCS >)base.Find(qualifierFormat, parameters);
		} // Find
	} // ProviderEPCSRelation

	/// <summary>
	/// Every single-key method wraps its Guid in a one-element array because the map's key is the
	/// single column ProviderUid.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ProviderEPCSFactory : ObjectFactoryTable< ProviderEPCS >
	{
		public ProviderEPCSFactory(ObjectContext context) : base(context) {}

		public ProviderEPCS CreateObject( Guid pkvalue )
		{
			return CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Goes through ReloadObject, not a create or find.
		/// </summary>
		public ProviderEPCS ReplaceObject( Guid arg0 )
		{
			return ReloadObject(new object[]{arg0});
		}

		/// <summary>
		/// Hides the base FindObject with new so callers get ProviderEPCS back; a call through a
		/// base-typed reference reaches the base method instead.
		/// </summary>
		public new ProviderEPCS FindObject( Guid arg0 )
		{
			 return FindObject(new object[]{arg0});
		}

		public IEntityObjectList< ProviderEPCS > Find( Qualifier q )
		{
			return base.Find(q);
		}

		public IEntityObjectList< ProviderEPCS > Find( string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters become a Qualifier through Qualifier.Format, then
			// go to the same base Find the overload above uses.
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return base.Find(q);
		}

		/// <summary>
		/// Loads through the named stored procedure with args passed through unchanged, casting the
		/// result to the typed list.
		/// </summary>
		public IEntityObjectList< ProviderEPCS > FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList< ProviderEPCS >)base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList< ProviderEPCS > FindAllObjects()
		{
			return (IEntityObjectList< ProviderEPCS >)base.FindAllObjects();
		}

		public IEntityObjectList< ProviderEPCS > ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other finders, this goes through Context.ReplaceEntityList rather than
			// the factory base class.
			return (IEntityObjectList< ProviderEPCS >)Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList< ProviderEPCS > FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			// The limit is passed along with the formatted Qualifier to base.FindWithLimit.
			return (IEntityObjectList< ProviderEPCS >)base.FindWithLimit(limit, q);
		}
	} // ProviderEPCSFactory
}
#pragma warning restore 1591
