/*
 * Wraps one DataRow as a typed entity with Guid key, foreign-key, audit and flag columns, and
 * guards row access with the context's EntityObjectLock, keyed by the entity map's table name. The
 * entity class fills defaults on creation and registers its relations. It exposes typed column
 * properties and foreign-key navigation properties, plus the name-based GetProperty, SetProperty
 * and IsDBNullValue that route to those same properties. The relation class returns typed copies
 * of a related object set, and the factory creates, reloads and queries entities by key, qualifier
 * or stored procedure. All three depend on the Neo base classes for the actual row, cache and
 * database work.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	//------------------------------------------------------------------------------
	// 
	//     Neo Code Generator
	//
	//     Changes to this file may cause incorrect behavior and will be lost if 
	//     the code is regenerated.
	// 
	//------------------------------------------------------------------------------
	
	
      #region RelEMKeyComponentBulletBase Definition

	[ExcludeFromCodeCoverage]	
	public class RelEMKeyComponentBulletBase : EntityObject<RelEMKeyComponentBullet>
	{

		#region Relation Fields
		/// <summary>
		/// Relation objects for the three sets that point back at this entity; they are created
		/// once in the constructor and then returned as-is by the read-only relation properties
		/// below.
		/// </summary>
		private readonly RelPETemplateDescriptionRelation _RelPETemplateDescriptionRelEMKeyComponentBullet;
		private readonly RelPETemplateSymptomRelation _RelPETemplateSymptomRelEMKeyComponentBullet;
		private readonly VisitPERelation _VisitPERelEMKeyComponentBullet;
		#endregion	//Relation Fields

		#region Constructor
		/// <summary>
		/// Registers the three owned relation objects under names that must match the entity map's
		/// relation info, plus four navigation relations that have no owned object.
		/// </summary>
		public RelEMKeyComponentBulletBase(DataRow aRow, ObjectContext aContext):
			base(aRow, aContext)
		{
			// Defaults are filled in only for a newly created row, so rows loaded from the store
			// keep their stored values.
			if (IsCreated)
			{	
				// Each default is written only when its column is still DBNull, so a value the
				// caller already put into the row is kept. For example, a preset key Guid is not
				// replaced by Guid.NewGuid().
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
				{
					if (Row["RelEMKeyComponentBulletUid"] == DBNull.Value)
						Row["RelEMKeyComponentBulletUid"] = Guid.NewGuid();
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
					// The new-row default for the flag is 1, stored as a short to match the Int16
					// property type.
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = (short)1;
				});
			}
			// Rule.None is passed as both the update rule and the delete rule of each owned
			// relation.
			_RelPETemplateDescriptionRelEMKeyComponentBullet = new RelPETemplateDescriptionRelation(this, "RelPETemplateDescriptionRelEMKeyComponentBullet", Rule.None, Rule.None);
			AddRelation("RelPETemplateDescriptionRelEMKeyComponentBullet", EntityMap.GetRelationInfo("RelPETemplateDescriptionRelEMKeyComponentBullet"), _RelPETemplateDescriptionRelEMKeyComponentBullet);
			_RelPETemplateSymptomRelEMKeyComponentBullet = new RelPETemplateSymptomRelation(this, "RelPETemplateSymptomRelEMKeyComponentBullet", Rule.None, Rule.None);
			AddRelation("RelPETemplateSymptomRelEMKeyComponentBullet", EntityMap.GetRelationInfo("RelPETemplateSymptomRelEMKeyComponentBullet"), _RelPETemplateSymptomRelEMKeyComponentBullet);
			_VisitPERelEMKeyComponentBullet = new VisitPERelation(this, "VisitPERelEMKeyComponentBullet", Rule.None, Rule.None);
			AddRelation("VisitPERelEMKeyComponentBullet", EntityMap.GetRelationInfo("VisitPERelEMKeyComponentBullet"), _VisitPERelEMKeyComponentBullet);
			// These four names are the same relation names that GetProperty and SetProperty handle
			// as navigation properties.
			AddRelation("EMBullet", EntityMap.GetRelationInfo("EMBullet"));
			AddRelation("EMExaminationDescription", EntityMap.GetRelationInfo("EMExaminationDescription"));
			AddRelation("EMKeyComponent", EntityMap.GetRelationInfo("EMKeyComponent"));
			AddRelation("EMSystemBodyArea", EntityMap.GetRelationInfo("EMSystemBodyArea"));
		
		}
		#endregion //Constructor

		#region Custom Properties
		
		/// <summary>
		/// The plain column properties read and write the row through GetRowValue and SetRowValue,
		/// and each passes its column name as a string literal that must match the DataRow column.
		/// </summary>
		public virtual System.Guid RelEMKeyComponentBulletUid
		{
			get	{ return GetRowValue<System.Guid>("RelEMKeyComponentBulletUid", false);}
			set	{ SetRowValue<System.Guid>("RelEMKeyComponentBulletUid", value, true); }
		}
		
		public virtual System.Guid EMKeyComponentUid
		{
			get	{ return GetRowValue<System.Guid>("EMKeyComponentUid", false);}
			set	{ SetRowValue<System.Guid>("EMKeyComponentUid", value, true); }
		}
		
		public virtual System.Guid EMExaminationDescriptionUid
		{
			get	{ return GetRowValue<System.Guid>("EMExaminationDescriptionUid", false);}
			set	{ SetRowValue<System.Guid>("EMExaminationDescriptionUid", value, false); }
		}
		
		public virtual System.Guid EMSystemBodyAreaUid
		{
			get	{ return GetRowValue<System.Guid>("EMSystemBodyAreaUid", false);}
			set	{ SetRowValue<System.Guid>("EMSystemBodyAreaUid", value, false); }
		}
		
		public virtual System.Guid EMBulletUid
		{
			get	{ return GetRowValue<System.Guid>("EMBulletUid", false);}
			set	{ SetRowValue<System.Guid>("EMBulletUid", value, false); }
		}
		
		public virtual System.Guid LastModifiedByUid
		{
			get	{ return GetRowValue<System.Guid>("LastModifiedByUid", false);}
			set	{ SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		
		/// <summary>
		/// The column holds UTC. The getter hands back local time and the setter converts to UTC,
		/// so a local 10:00 at UTC+2 is stored as 08:00 and read back as 10:00.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
            {
                DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // DateTime.MinValue passes through unconverted both ways, so the "no date" marker
                // is not shifted by the time-zone offset.
                return value != DateTime.MinValue ? value.ToLocalTime() : value;
            }
			set
			{
                DateTime d = Convert.ToDateTime(value);
                // The value is already a DateTime, so Convert.ToDateTime returns it unchanged. The
                // conversion and the MinValue guard match the getter's.
                SetRowValue<System.DateTime>("LastModifiedDate", (d != DateTime.MinValue) ? d.ToUniversalTime() : d, true);
			}
		}
		
		public virtual System.Int16 UserDefined
		{
			get	{ return GetRowValue<System.Int16>("UserDefined", true);}
			set	{ SetRowValue<System.Int16>("UserDefined", value, true); }
		}

		/// <summary>
		/// The key column is read under the read lock, and a DBNull key yields null without any
		/// lookup. The related object is then fetched through GetRelatedObject after the lock is
		/// released.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListEMBullet EMBullet
		{
			get
			{			
				// The lock covers only the raw column read, not the lookup on the next line.
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return Row["EMBulletUid"];});
				return ((value != DBNull.Value) ? (ListEMBullet)GetRelatedObject("ListEMBullet", value) : null);
			}
			// The setter hands the object and the key column names to SetRelatedObject, and the
			// Preferred variant below uses the same call.
			set { SetRelatedObject(value, "EMBulletUid", "EMBulletUid"); }
		}

		/// <summary>
		/// Differs from EMBullet in that the lookup runs inside the read lock and goes through
		/// Context.GetObjectFromTable with LoadRules.Preferred rather than GetRelatedObject.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListEMBullet EMBulletPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() 
						{
							object value = Row["EMBulletUid"];
							// A DBNull key returns null; any other key value is passed straight to
							// the context lookup as the primary key.
							return ((value != DBNull.Value) ? Context.GetObjectFromTable<ListEMBullet>(value, Neo.Core.ObjectContext.LoadRules.Preferred) : null);
						} );
			}
			set { SetRelatedObject(value, "EMBulletUid", "EMBulletUid"); }
		}

		/// <summary>
		/// Follows the same pattern as EMBullet, with the EMExaminationDescriptionUid column and
		/// its Preferred twin.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListEMExaminationDescription EMExaminationDescription
		{
			get
			{			
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return Row["EMExaminationDescriptionUid"];});
				return ((value != DBNull.Value) ? (ListEMExaminationDescription)GetRelatedObject("ListEMExaminationDescription", value) : null);
			}
			set { SetRelatedObject(value, "EMExaminationDescriptionUid", "EMExaminationDescriptionUid"); }
		}

		public virtual cyviRix.Prm.BusinessObject.ListEMExaminationDescription EMExaminationDescriptionPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() 
						{
							object value = Row["EMExaminationDescriptionUid"];
							return ((value != DBNull.Value) ? Context.GetObjectFromTable<ListEMExaminationDescription>(value, Neo.Core.ObjectContext.LoadRules.Preferred) : null);
						} );
			}
			set { SetRelatedObject(value, "EMExaminationDescriptionUid", "EMExaminationDescriptionUid"); }
		}

		/// <summary>
		/// Follows the same pattern for EMKeyComponentUid, the foreign key that IsComplete requires
		/// to be set.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListEMKeyComponent EMKeyComponent
		{
			get
			{			
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return Row["EMKeyComponentUid"];});
				return ((value != DBNull.Value) ? (ListEMKeyComponent)GetRelatedObject("ListEMKeyComponent", value) : null);
			}
			set { SetRelatedObject(value, "EMKeyComponentUid", "EMKeyComponentUid"); }
		}

		public virtual cyviRix.Prm.BusinessObject.ListEMKeyComponent EMKeyComponentPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() 
						{
							object value = Row["EMKeyComponentUid"];
							return ((value != DBNull.Value) ? Context.GetObjectFromTable<ListEMKeyComponent>(value, Neo.Core.ObjectContext.LoadRules.Preferred) : null);
						} );
			}
			set { SetRelatedObject(value, "EMKeyComponentUid", "EMKeyComponentUid"); }
		}

		/// <summary>
		/// Follows the same pattern for EMSystemBodyAreaUid.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListEMSystemBodyArea EMSystemBodyArea
		{
			get
			{			
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return Row["EMSystemBodyAreaUid"];});
				return ((value != DBNull.Value) ? (ListEMSystemBodyArea)GetRelatedObject("ListEMSystemBodyArea", value) : null);
			}
			set { SetRelatedObject(value, "EMSystemBodyAreaUid", "EMSystemBodyAreaUid"); }
		}

		public virtual cyviRix.Prm.BusinessObject.ListEMSystemBodyArea EMSystemBodyAreaPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() 
						{
							object value = Row["EMSystemBodyAreaUid"];
							return ((value != DBNull.Value) ? Context.GetObjectFromTable<ListEMSystemBodyArea>(value, Neo.Core.ObjectContext.LoadRules.Preferred) : null);
						} );
			}
			set { SetRelatedObject(value, "EMSystemBodyAreaUid", "EMSystemBodyAreaUid"); }
		}

		#endregion 
		#region Relation Properties

		/// <summary>
		/// Returns the relation object built in the constructor, so every call yields the same
		/// instance for this entity.
		/// </summary>
		public RelPETemplateDescriptionRelation RelPETemplateDescriptionRelEMKeyComponentBullet
		{
			get	{ return _RelPETemplateDescriptionRelEMKeyComponentBullet; }
		}
		
		public RelPETemplateSymptomRelation RelPETemplateSymptomRelEMKeyComponentBullet
		{
			get	{ return _RelPETemplateSymptomRelEMKeyComponentBullet; }
		}
		
		public VisitPERelation VisitPERelEMKeyComponentBullet
		{
			get	{ return _VisitPERelEMKeyComponentBullet; }
		}
		#endregion //Relation Properties

		#region Overridden Methods
		/// <summary>
		/// Looks up the column for a property name under the read lock.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
				switch (propName)
				{				
					case "RelEMKeyComponentBulletUid":
						return Row["RelEMKeyComponentBulletUid"] == DBNull.Value;						
					case "EMKeyComponentUid":
						return Row["EMKeyComponentUid"] == DBNull.Value;						
					case "EMExaminationDescriptionUid":
						return Row["EMExaminationDescriptionUid"] == DBNull.Value;						
					case "EMSystemBodyAreaUid":
						return Row["EMSystemBodyAreaUid"] == DBNull.Value;						
					case "EMBulletUid":
						return Row["EMBulletUid"] == DBNull.Value;						
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;						
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;						
					case "UserDefined":
						return Row["UserDefined"] == DBNull.Value;						
				}
				// A name not listed in the switch, such as a navigation property, returns false
				// and is not passed to the base class.
				return false;
				} );
		}
		
		/// <summary>
		/// True only when the key, EMKeyComponentUid and UserDefined columns all hold values. The
		/// other foreign keys, LastModifiedByUid and LastModifiedDate may stay DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (Row["RelEMKeyComponentBulletUid"] != DBNull.Value) && (Row["EMKeyComponentUid"] != DBNull.Value) && (Row["UserDefined"] != DBNull.Value);
			}
		}

		/// <summary>
		/// Maps property names to the typed properties above, and any unknown name falls through to
		/// the base implementation.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{				
				case "RelEMKeyComponentBulletUid":
					// The Guid cases box the getter's result directly and have no DBNull branch,
					// unlike the date and flag cases below.
					return RelEMKeyComponentBulletUid;							
				case "EMKeyComponentUid":
					return EMKeyComponentUid;							
				case "EMExaminationDescriptionUid":
					return EMExaminationDescriptionUid;							
				case "EMSystemBodyAreaUid":
					return EMSystemBodyAreaUid;							
				case "EMBulletUid":
					return EMBulletUid;							
				case "LastModifiedByUid":
					return LastModifiedByUid;							
				case "LastModifiedDate":
					// A DBNull date becomes a null DateTime? rather than the getter's result, so
					// callers can tell "unset" apart from a real value.
					return (Row["LastModifiedDate"] != DBNull.Value) ? LastModifiedDate : (System.DateTime?) null;						
				case "UserDefined":
					return (Row["UserDefined"] != DBNull.Value) ? UserDefined : (System.Int16?) null;							
				case "EMBullet":
					return EMBullet;							
				case "EMExaminationDescription":
					return EMExaminationDescription;							
				case "EMKeyComponent":
					return EMKeyComponent;							
				case "EMSystemBodyArea":
					return EMSystemBodyArea;							
			}
			// Unknown names are left to base.GetProperty, which receives the name unchanged.
			return base.GetProperty(propName);
		}

		/// <summary>
		/// Converts an untyped value with Convert.ChangeType and assigns it through the typed
		/// property setter, so the same conversions and SetRowValue calls apply.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{				
				
				case "RelEMKeyComponentBulletUid":
					// A null Guid is stored as Guid.Empty rather than DBNull. A string or other
					// value of the wrong type makes Convert.ChangeType throw, because Guid does
					// not implement IConvertible.
					RelEMKeyComponentBulletUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));				
				break;				
				case "EMKeyComponentUid":
					EMKeyComponentUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));				
				break;				
				case "EMExaminationDescriptionUid":
					EMExaminationDescriptionUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));				
				break;				
				case "EMSystemBodyAreaUid":
					EMSystemBodyAreaUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));				
				break;				
				case "EMBulletUid":
					EMBulletUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));				
				break;				
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));				
				break;				
				case "LastModifiedDate":
					// Null clears the column to DBNull under the write lock and skips the UTC
					// conversion in the property setter.
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);	}
					else	{ LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); }				
				break;				
				case "UserDefined":
					// Null clears the flag column to DBNull; otherwise the value is converted to
					// Int16, and a number outside the short range throws OverflowException.
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);	}
					else	{ UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));	}				
				break;								
				// Any name not handled here, including the navigation property names, goes to
				// base.SetProperty.
				default:
					base.SetProperty(propName, value);
					break;
			}
		}		
		#endregion //Overridden	
    }
    #endregion RelEMKeyComponentBulletBase Definition
	
   #region  RelEMKeyComponentBulletRelation Definition
    /// <summary>
    /// A typed wrapper over ObjectRelationBase, whose list methods hide the base versions with new
    /// so that callers receive lists of RelEMKeyComponentBullet.
    /// </summary>
    [ExcludeFromCodeCoverage]	
	public class RelEMKeyComponentBulletRelation : ObjectRelationBase<RelEMKeyComponentBullet>
	{
        #region Constructors
		public RelEMKeyComponentBulletRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }  

		public RelEMKeyComponentBulletRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule,deleteRule)
        {
        }   
        #endregion Constructors

		#region Public Methods
		/// <summary>
		/// A fresh list is made by the entity map factory and filled by the base class, so each
		/// call returns a new read-only copy rather than the relation's own set.
		/// </summary>
		public new IEntityObjectList<RelEMKeyComponentBullet>  GetReadOnlyList()
		{
			IEntityObjectList<RelEMKeyComponentBullet> list = ObjectContext.EntityMapFactory.CreateEntityList<RelEMKeyComponentBullet>();
			base.CopyToListAndMakeReadOnly(list);
            return list;
        }

		/// <summary>
		/// The sort is done by the base class on a new list, which leaves the relation's own order
		/// as it was.
		/// </summary>
		public new IEntityObjectList<RelEMKeyComponentBullet> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelEMKeyComponentBullet> list = ObjectContext.EntityMapFactory.CreateEntityList<RelEMKeyComponentBullet>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public new IEntityObjectList<RelEMKeyComponentBullet> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelEMKeyComponentBullet> list = ObjectContext.EntityMapFactory.CreateEntityList<RelEMKeyComponentBullet>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		/// <summary>
		/// Takes a non-generic IComparer and passes it to the base sort on a new list.
		/// </summary>
		public new IEntityObjectList<RelEMKeyComponentBullet> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<RelEMKeyComponentBullet> list = ObjectContext.EntityMapFactory.CreateEntityList<RelEMKeyComponentBullet>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// The base result is cast through object to the typed list interface, so a result of
		/// another type fails at runtime with InvalidCastException.
		/// </summary>
		public new IEntityObjectList<cyviRix.Prm.BusinessObject.RelEMKeyComponentBullet> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelEMKeyComponentBullet>)(object)base.Find(qualifierFormat, parameters);
		}
		

		#endregion // Public Methods
	} 
	#endregion   //RelEMKeyComponentBulletRelation Definition	
	
	#region  RelEMKeyComponentBulletFactory Definition
    /// <summary>
    /// A table-backed factory whose single-Guid methods wrap the key in a one-element array, the
    /// form the base class takes for primary-key values.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class RelEMKeyComponentBulletFactory : ObjectFactoryTable<RelEMKeyComponentBullet>
	{

		#region Constructor
        /// <summary>
	    /// Constructor
	    /// </summary>
	    /// <param name="context">The context of interest.</param>
		public RelEMKeyComponentBulletFactory (Neo.Core.ObjectContext context) : base(context)
		{			
		}
		#endregion

		#region Specialized Create, Replace, and Find Methods


		/// <summary>
		/// The Guid is passed to the base CreateObject as the only primary-key value.
		/// </summary>
		public RelEMKeyComponentBullet CreateObject(System.Guid pkvalue)
	    {
			return base.CreateObject(new object[]{pkvalue});
		}
		
        /// <summary>
        /// Delegates to the base ReloadObject with the same one-element key array.
        /// </summary>
        public RelEMKeyComponentBullet ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}
		
		/// <summary>
		/// Delegates to the base FindObject with the key wrapped the same way.
		/// </summary>
		public RelEMKeyComponentBullet FindObject(System.Guid arg0)
	    {
			return base.FindObject(new object[]{arg0});
		}
		
		public IEntityObjectList<RelEMKeyComponentBullet> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		
		public IEntityObjectList<RelEMKeyComponentBullet> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its arguments are turned into a Qualifier first, then passed
			// to the same base Find as the overload above.
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters); 
			return base.Find(q);
		}
		
		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts its result to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<RelEMKeyComponentBullet> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelEMKeyComponentBullet>)(object)base.FindStoredProcedure(sSPName,args);
		}
		
		
		/// <summary>
		/// Casts the base result through object to the typed list interface.
		/// </summary>
		public IEntityObjectList<RelEMKeyComponentBullet> FindAllObjects()
		{
			return (IEntityObjectList<RelEMKeyComponentBullet>)(object)base.FindAllObjects();
		}
		
		/// <summary>
		/// Unlike the other queries, this one goes through the context's ReplaceEntityList rather
		/// than a method on the factory base.
		/// </summary>
		public IEntityObjectList<RelEMKeyComponentBullet> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelEMKeyComponentBullet>)(object)base.Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// Builds the qualifier the same way as Find, then passes the row limit and qualifier to
		/// the base FindWithLimit.
		/// </summary>
		public IEntityObjectList<RelEMKeyComponentBullet> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters); 
			return (IEntityObjectList<RelEMKeyComponentBullet>)(object)base.FindWithLimit(limit, q);
		}
	


		#endregion
	}
	#endregion //RelEMKeyComponentBulletFactory Definition

//------------------------------------------------------------------------------
} //cyviRix.Prm.BusinessObject
//------------------------------------------------------------------------------
