/*
 * Exposes a row of the ViewOutsideProvider view as an entity, plus a relation wrapper and a
 * factory for loading such entities. Scalar properties read straight from the DataRow, while
 * Address, Phone1 and Phone2 are compound objects built lazily and cached in fields.
 * ReloadProperties discards the cache, and Validate serializes the cached objects back into their
 * row columns before base validation. The constructor registers a PatientOutsideProvider relation
 * that the two PatientOutsideProvider properties resolve from the PatientOutsideProviderUid
 * column. ViewOutsideProviderRelation and ViewOutsideProviderFactory forward to framework base
 * methods and cast the results to lists typed for ViewOutsideProvider.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{        
    /// <summary>
    /// Entity base over a DataRow and ObjectContext; it has read-only scalar properties, so only
    /// the compound objects and the related object can be assigned through this class.
    /// </summary>
    [ExcludeFromCodeCoverage]

    public class ViewOutsideProviderBase : Neo.Framework.EntityObject<ViewOutsideProvider>, IHasCustomType
    {
		/// <summary>
		/// Cached compound objects; each stays null until its getter first runs and returns to null
		/// after ReloadProperties.
		/// </summary>
		protected Address address;
		protected Phone phone1;
		protected Phone phone2;
		
		/// <summary>
		/// Registers the PatientOutsideProvider relation with Rule.None for both update and delete,
		/// using the relation info held by the entity map.
		/// </summary>
		public ViewOutsideProviderBase(
			DataRow aRow, ObjectContext aContext)
		: base(aRow, aContext)
		{
			bool initCreated = this.IsCreated;
			this.AddRelation("PatientOutsideProvider", emap.GetRelationInfo("PatientOutsideProvider"), new Neo.Framework.ObjectRelationBase<PatientOutsideProvider>(this, "PatientOutsideProvider", System.Data.Rule.None, System.Data.Rule.None));
		}

		/// <summary>
		/// Guid and int getters return a value type, so a DBNull column needs the null checks done
		/// in GetProperty and IsDBNullValue before reading.
		/// </summary>
		public virtual System.Guid PatientOutsideProviderUid 
		{
			get { return GetRowValue<System.Guid>("PatientOutsideProviderUid");}
		}
		public virtual System.Guid PatientUid 
		{
			get { return GetRowValue<System.Guid>("PatientUid");}
		}
		public virtual System.Guid ProviderUid 
		{
			get { return GetRowValue<System.Guid>("ProviderUid");}
		}
		public virtual string ProviderName 
		{
			get { return GetRowValue<string>("ProviderName");}
		}
		public virtual string Specialty 
		{
			get { return GetRowValue<string>("Specialty");}
		}
		/// <summary>
		/// Created on first access from this entity and the "Address" name, then the same instance
		/// is returned until ReloadProperties clears it.
		/// </summary>
		public virtual Address Address
		{
			get
			{
				if(address == null)
				{
					address = new Address(this, "Address");
				}
				return address;
			}
		}

		/// <summary>
		/// The flat address columns are read independently of the cached Address object.
		/// </summary>
		public virtual string Address1 
		{
			get { return GetRowValue<string>("Address1");}
		}
		public virtual string Address2 
		{
			get { return GetRowValue<string>("Address2");}
		}
		public virtual string City 
		{
			get { return GetRowValue<string>("City");}
		}
		public virtual string State 
		{
			get { return GetRowValue<string>("State");}
		}
		public virtual string Zip 
		{
			get { return GetRowValue<string>("Zip");}
		}
		/// <summary>
		/// Built lazily and cached in the same way as Address, keyed by "Phone1".
		/// </summary>
		public virtual Phone Phone1
		{
			get
			{
				if(phone1 == null)
				{
					phone1 = new Phone(this, "Phone1");
				}
				return phone1;
			}
		}

		public virtual string PhoneNumber1 
		{
			get { return GetRowValue<string>("PhoneNumber1");}
		}
		public virtual string PhoneType1 
		{
			get { return GetRowValue<string>("PhoneType1");}
		}
		/// <summary>
		/// Same lazy pattern for the second phone, keyed by "Phone2".
		/// </summary>
		public virtual Phone Phone2
		{
			get
			{
				if(phone2 == null)
				{
					phone2 = new Phone(this, "Phone2");
				}
				return phone2;
			}
		}

		public virtual string PhoneNumber2 
		{
			get { return GetRowValue<string>("PhoneNumber2");}
		}
		public virtual string PhoneType2 
		{
			get { return GetRowValue<string>("PhoneType2");}
		}
		public virtual string DefaultUPIN 
		{
			get { return GetRowValue<string>("DefaultUPIN");}
		}
		public virtual string DefaultNPI 
		{
			get { return GetRowValue<string>("DefaultNPI");}
		}
		public virtual int DisplayOrder 
		{
			get { return GetRowValue<int>("DisplayOrder", true);}
		}

        /// <summary>
        /// Reads the key inside a read lock on the context's EntityObjectLock for this table, then
        /// resolves the object via GetRelatedObject outside the lock. A DBNull key yields null. The
        /// setter writes the related object's key into PatientOutsideProviderUid.
        /// </summary>
        public virtual PatientOutsideProvider PatientOutsideProvider
        {
            get
            {
                object obj = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<object>(this.Context.EntityObjectLock, emap.TableName, () =>
                {
                    return Row["PatientOutsideProviderUid"];
                });
                if (obj != DBNull.Value)
                {
                    return (PatientOutsideProvider)(GetRelatedObject("PatientOutsideProvider", obj));
                }
                return null;
            }
            set
			{
				SetRelatedObject(value, "PatientOutsideProviderUid", "PatientOutsideProviderUid");
			}
        }

        /// <summary>
        /// Unlike PatientOutsideProvider, the whole lookup runs inside the read lock and loads
        /// through GetObjectFromTable with LoadRules.Preferred; a DBNull key still yields null.
        /// </summary>
        public virtual PatientOutsideProvider PatientOutsideProviderPreferred
        {
            get
            {
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<PatientOutsideProvider>(this.Context.EntityObjectLock, emap.TableName, () =>
                {
                    object obj = Row["PatientOutsideProviderUid"];
                    if(obj != DBNull.Value)
                    {
                        return Context.GetObjectFromTable<PatientOutsideProvider>(obj, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
			set
			{
				SetRelatedObject(value, "PatientOutsideProviderUid", "PatientOutsideProviderUid");
			}
        }

		/// <summary>
		/// Checks the column under a read lock. The compound names Address, Phone1 and Phone2 are
		/// never null here, and unknown names also return false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<bool>(this.Context.EntityObjectLock, emap.TableName, () =>
			{
				switch(propName)
				{

					case "PatientOutsideProviderUid": return Row["PatientOutsideProviderUid"] == DBNull.Value;
					case "PatientUid": return Row["PatientUid"] == DBNull.Value;
					case "ProviderUid": return Row["ProviderUid"] == DBNull.Value;
					case "ProviderName": return Row["ProviderName"] == DBNull.Value;
					case "Specialty": return Row["Specialty"] == DBNull.Value;
					case "Address": return false; // compound
					case "Address1": return Row["Address1"] == DBNull.Value;
					case "Address2": return Row["Address2"] == DBNull.Value;
					case "City": return Row["City"] == DBNull.Value;
					case "State": return Row["State"] == DBNull.Value;
					case "Zip": return Row["Zip"] == DBNull.Value;
					case "Phone1": return false; // compound
					case "PhoneNumber1": return Row["PhoneNumber1"] == DBNull.Value;
					case "PhoneType1": return Row["PhoneType1"] == DBNull.Value;
					case "Phone2": return false; // compound
					case "PhoneNumber2": return Row["PhoneNumber2"] == DBNull.Value;
					case "PhoneType2": return Row["PhoneType2"] == DBNull.Value;
					case "DefaultUPIN": return Row["DefaultUPIN"] == DBNull.Value;
					case "DefaultNPI": return Row["DefaultNPI"] == DBNull.Value;
					case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value;
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// Complete only when all four non-nullable columns (PatientOutsideProviderUid, PatientUid,
		/// ProviderUid and DisplayOrder) hold values; the string columns may be DBNull.
		/// </summary>
		public override bool IsComplete
		{
		    get
		    {
		        if (Row["PatientOutsideProviderUid"] == DBNull.Value) return false;
		        if (Row["PatientUid"] == DBNull.Value) return false;
		        if (Row["ProviderUid"] == DBNull.Value) return false;
		        if (Row["DisplayOrder"] == DBNull.Value) return false;
				return true;
			}
		}
		
        /// <summary>
        /// String columns and DisplayOrder are tested for DBNull first and returned as null, so a
        /// missing City yields null rather than a read through the typed getter. The three Guid
        /// columns go straight to their getters, and unknown names fall through to the base class.
        /// </summary>
        public override object GetProperty(string propName)
		{
			switch(propName)
			{

				case "PatientOutsideProviderUid": return PatientOutsideProviderUid;
				case "PatientUid": return PatientUid;
				case "ProviderUid": return ProviderUid;
				case "ProviderName": // scalar property
					if (Row["ProviderName"] == DBNull.Value) return null;
					else return ProviderName;
				case "Specialty": // scalar property
					if (Row["Specialty"] == DBNull.Value) return null;
					else return Specialty;
				case "Address": return Address;
				case "Address1": // scalar property
					if (Row["Address1"] == DBNull.Value) return null;
					else return Address1;
				case "Address2": // scalar property
					if (Row["Address2"] == DBNull.Value) return null;
					else return Address2;
				case "City": // scalar property
					if (Row["City"] == DBNull.Value) return null;
					else return City;
				case "State": // scalar property
					if (Row["State"] == DBNull.Value) return null;
					else return State;
				case "Zip": // scalar property
					if (Row["Zip"] == DBNull.Value) return null;
					else return Zip;
				case "Phone1": return Phone1;
				case "PhoneNumber1": // scalar property
					if (Row["PhoneNumber1"] == DBNull.Value) return null;
					else return PhoneNumber1;
				case "PhoneType1": // scalar property
					if (Row["PhoneType1"] == DBNull.Value) return null;
					else return PhoneType1;
				case "Phone2": return Phone2;
				case "PhoneNumber2": // scalar property
					if (Row["PhoneNumber2"] == DBNull.Value) return null;
					else return PhoneNumber2;
				case "PhoneType2": // scalar property
					if (Row["PhoneType2"] == DBNull.Value) return null;
					else return PhoneType2;
				case "DefaultUPIN": // scalar property
					if (Row["DefaultUPIN"] == DBNull.Value) return null;
					else return DefaultUPIN;
				case "DefaultNPI": // scalar property
					if (Row["DefaultNPI"] == DBNull.Value) return null;
					else return DefaultNPI;
				case "DisplayOrder": // scalar property
					if (Row["DisplayOrder"] == DBNull.Value) return null;
					else return DisplayOrder;
				case "PatientOutsideProvider": return PatientOutsideProvider;
				default:
                    return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Unhooks CustomTypePropertyChanged from each cached compound object and clears the field,
		/// so the next getter call builds a fresh object from the current row.
		/// </summary>
		public virtual void ReloadProperties()
		{
			if(address != null) 
			{
				INotifyPropertyChanged npch = (INotifyPropertyChanged)address;
				if(npch!=null) { npch.PropertyChanged -= this.CustomTypePropertyChanged; }
				address = null;
			}
			if(phone1 != null) 
			{
				INotifyPropertyChanged npch = (INotifyPropertyChanged)phone1;
				if(npch!=null) { npch.PropertyChanged -= this.CustomTypePropertyChanged; }
				phone1 = null;
			}
			if(phone2 != null) 
			{
				INotifyPropertyChanged npch = (INotifyPropertyChanged)phone2;
				if(npch!=null) { npch.PropertyChanged -= this.CustomTypePropertyChanged; }
				phone2 = null;
			}
		}

		/// <summary>
		/// Writes each cached compound object's serialized form into its row column before base
		/// validation, so the base sees current values. Objects never built, or cleared by
		/// ReloadProperties, leave their columns untouched.
		/// </summary>
		public override void Validate()
		{
			if(address != null) row["Address"]=address.Serialize();
			if(phone1 != null) row["Phone1"]=phone1.Serialize();
			if(phone2 != null) row["Phone2"]=phone2.Serialize();

			base.Validate();
		}
    }
}
namespace cyviRix.Prm.BusinessObject
{
	using System;

    using Neo.Core;

	/// <summary>
	/// Typed wrapper over a relation whose targets are ViewOutsideProvider entities; the
	/// constructors pass the owner, the relation name and optional update and delete rules to the
	/// base class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewOutsideProviderRelation : Neo.Framework.ObjectRelationBase<ViewOutsideProvider>
	{
        public ViewOutsideProviderRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }
        public ViewOutsideProviderRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

		/// <summary>
		/// Copies the related objects into a new list from the entity map factory and makes that
		/// list read-only; the relation itself is left unchanged.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewOutsideProvider> GetReadOnlyList()
		{
			IEntityObjectList<ViewOutsideProvider> b = ObjectContext.EntityMapFactory.CreateEntityList<ViewOutsideProvider>();
			this.CopyToListAndMakeReadOnly(b);
			return b;
		}
        /// <summary>
        /// Each sorted overload fills a new list and sorts it by one property, by several property
        /// names, or by a custom comparer, in the given direction where one applies.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewOutsideProvider> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<ViewOutsideProvider> b = ObjectContext.EntityMapFactory.CreateEntityList<ViewOutsideProvider>();
            this.CopyToListAndSort(b, propName, dir);
            return b;
        }

        public Neo.Core.IEntityObjectList<ViewOutsideProvider> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<ViewOutsideProvider> b = ObjectContext.EntityMapFactory.CreateEntityList<ViewOutsideProvider>();
            this.CopyToListAndSort(b, propertyNames, dir);
            return b;
        }

        public Neo.Core.IEntityObjectList<ViewOutsideProvider> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ViewOutsideProvider> b = ObjectContext.EntityMapFactory.CreateEntityList<ViewOutsideProvider>();
            this.CopyToListAndSort(b, comparer);
            return b;
        }
		/// <summary>
		/// Delegates to the base search and casts the result to the typed list.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewOutsideProvider> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<ViewOutsideProvider>)base.Find(qualifierFormat, parameters);
		}

	}
}
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo.Core;
	/// <summary>
	/// Loads ViewOutsideProvider entities by Guid key, by qualifier, by stored procedure or in
	/// full, returning typed lists.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewOutsideProviderFactory : Neo.Framework.ObjectFactoryView<ViewOutsideProvider>
    {
        public ViewOutsideProviderFactory(ObjectContext context) : base(context) {}

        /// <summary>
        /// Forwards the Guid key to ReloadObject.
        /// </summary>
        public ViewOutsideProvider ReplaceObject(
			System.Guid arg0
			)
		{
			return base.ReloadObject(
				arg0);
		}
		/// <summary>
		/// Casting the key to object selects the base overload that takes an object key.
		/// </summary>
		public ViewOutsideProvider FindObject(
			System.Guid arg0
			)
		{
			return base.FindObject(
				(object)arg0);
		}
        
        public Neo.Core.IEntityObjectList<ViewOutsideProvider> Find(Qualifier q)
        {
			return base.Find(q);
        }
		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then runs the same search
		/// as Find(Qualifier).
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewOutsideProvider> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// Runs the named stored procedure through the base class and casts its result to the typed
		/// list.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewOutsideProvider> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ViewOutsideProvider>)base.FindStoredProcedure(sSPName, args);
		}
		
		public Neo.Core.IEntityObjectList<ViewOutsideProvider> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<ViewOutsideProvider>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Goes through the context's ReplaceEntityList rather than the factory base, then casts
		/// the result to the typed list.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewOutsideProvider> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ViewOutsideProvider>)base.Context.ReplaceEntityList(sSPName, args);
		}
}
}
