/*
 * Wraps one row that links an observation to an observation item, exposing its columns as typed
 * properties. The constructor fills defaults into a newly created row and registers the relations
 * to other entities. The typed properties, the name-based GetProperty and SetProperty, and
 * IsDBNullValue all read and write that same row, and most row access is done under the context's
 * per-table read or write lock. Navigation properties turn a key column into the related object,
 * either through the related-object lookup or through a context load that uses the Preferred rule.
 * RelObservationObservationItemRelation is the collection type for sets of these entities: it
 * hands out fresh typed lists that are read-only, sorted or filtered.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
     /// <summary>
     /// Base for RelObservationObservationItem entities. It keeps the three child relation
     /// collections, which are created once per instance in the constructor.
     /// </summary>
     [ExcludeFromCodeCoverage]
     public class RelObservationObservationItemBase : EntityObject<RelObservationObservationItem>
     {
        /// <summary>
        /// Assigned only in the constructor and never reassigned. Each is built with update rule
        /// None and delete rule Cascade.
        /// </summary>
        private readonly ClinicCenterObservationItemRelation _ClinicCenterObservationItemRelObservationObservationItem;
        private readonly ClinicCenterObservationItemQualifierRelation _ClinicCenterObservationItemQualifierRelObservationItemQualifier;
        private readonly ProviderObservationItemRelation _ProviderObservationItemRelObservationObservationItem;
        public RelObservationObservationItemBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
        {
            // Defaults are written only when the entity is newly created, and only into columns
            // that still hold DBNull, so any value already placed in the row is kept. Otherwise
            // the row is left exactly as it came in.
            if ( IsCreated )
            {
              // The DBNull checks and the writes run inside one write-lock call on the table, so
              // users of the same lock never see the row partly filled.
              this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
         //give columns without defaults the value of default attributes, so all not specified
         // property will have the default value
               if ( Row["RelObservationObservationItemUid"] == DBNull.Value )
                     Row["RelObservationObservationItemUid"] = System.Guid.NewGuid() ;
               // Optional defaults to true, DisplayOrder to 0 and UserDefined to 1. These are the
               // three value columns that IsComplete later requires.
               if ( Row["Optional"] == DBNull.Value )
                     Row["Optional"] = true ;
               if ( Row["DisplayOrder"] == DBNull.Value )
                     Row["DisplayOrder"] = 0 ;
               if ( Row["UserDefined"] == DBNull.Value )
                     Row["UserDefined"] = 1 ;
               // Stored as UTC. The LastModifiedDate getter converts it to local time when it is
               // read.
               if ( Row["LastModifiedDate"] == DBNull.Value )
                     Row["LastModifiedDate"] = DateTime.UtcNow ;
              })  ;
            }
            // Each child relation object is created and then registered with AddRelation under the
            // same name, using the relation info from the entity map. The typed property and the
            // name-based registration therefore share one instance.
            _ClinicCenterObservationItemRelObservationObservationItem = new ClinicCenterObservationItemRelation(this, "ClinicCenterObservationItemRelObservationObservationItem", System.Data.Rule.None, System.Data.Rule.Cascade);
            this.AddRelation<ClinicCenterObservationItem>( "ClinicCenterObservationItemRelObservationObservationItem", EntityMap.GetRelationInfo( "ClinicCenterObservationItemRelObservationObservationItem" ), _ClinicCenterObservationItemRelObservationObservationItem );
            _ClinicCenterObservationItemQualifierRelObservationItemQualifier = new ClinicCenterObservationItemQualifierRelation(this, "ClinicCenterObservationItemQualifierRelObservationItemQualifier", System.Data.Rule.None, System.Data.Rule.Cascade);
            this.AddRelation<ClinicCenterObservationItemQualifier>( "ClinicCenterObservationItemQualifierRelObservationItemQualifier", EntityMap.GetRelationInfo( "ClinicCenterObservationItemQualifierRelObservationItemQualifier" ), _ClinicCenterObservationItemQualifierRelObservationItemQualifier );
            _ProviderObservationItemRelObservationObservationItem = new ProviderObservationItemRelation(this, "ProviderObservationItemRelObservationObservationItem", System.Data.Rule.None, System.Data.Rule.Cascade);
            // Observation and ObservationItem are registered with AddRelation without a relation
            // object of their own. The view relation gets an inline ObjectRelationBase with
            // Rule.None for both update and delete, so it is not kept in a field.
            this.AddRelation<ProviderObservationItem>( "ProviderObservationItemRelObservationObservationItem", EntityMap.GetRelationInfo( "ProviderObservationItemRelObservationObservationItem" ), _ProviderObservationItemRelObservationObservationItem );this.AddRelation( "Observation", EntityMap.GetRelationInfo( "Observation" ) );
                          this.AddRelation( "ObservationItem", EntityMap.GetRelationInfo( "ObservationItem" ) );
                           this.AddRelation<ViewObservationOrderObservationItemMissing>( "ViewObservationOrderObservationItemMissingRelObservationObservationItem", EntityMap.GetRelationInfo( "ViewObservationOrderObservationItemMissingRelObservationObservationItem" ), new ObjectRelationBase<ViewObservationOrderObservationItemMissing>(this, "ViewObservationOrderObservationItemMissingRelObservationObservationItem", Rule.None, Rule.None) );
             }
         public virtual System.Guid RelObservationObservationItemUid
         {
            get
            {
               return GetRowValue<System.Guid>( "RelObservationObservationItemUid", false); 
            }
            set
            {
                        SetRowValue<System.Guid>( "RelObservationObservationItemUid", value, true );
               
           }
        }
         /// <summary>
         /// The constructor does not fill this column, so on a new entity it stays DBNull until it
         /// is set here or linked through the Observation setter.
         /// </summary>
         public virtual System.Guid ObservationUid
         {
            get
            {
               return GetRowValue<System.Guid>( "ObservationUid", false); 
            }
            set
            {
                                SetRowValue<System.Guid>( "ObservationUid", value, false );
               
           }
        }
         /// <summary>
         /// Like ObservationUid, this has no default and starts as DBNull on a new entity.
         /// </summary>
         public virtual System.Guid ObservationItemUid
         {
            get
            {
               return GetRowValue<System.Guid>( "ObservationItemUid", false); 
            }
            set
            {
                                SetRowValue<System.Guid>( "ObservationItemUid", value, false );
               
           }
        }
         public virtual bool Optional
         {
            get
            {
               return GetRowValue<bool>( "Optional", true); 
            }
            set
            {
                        SetRowValue<bool>( "Optional", value, true );
               
           }
        }
         public virtual int DisplayOrder
         {
            get
            {
               return GetRowValue<int>( "DisplayOrder", true); 
            }
            set
            {
                        SetRowValue<int>( "DisplayOrder", value, true );
               
           }
        }
         /// <summary>
         /// Typed as short, while the constructor default writes an int 1 into the row.
         /// </summary>
         public virtual short UserDefined
         {
            get
            {
               return GetRowValue<short>( "UserDefined", true); 
            }
            set
            {
                        SetRowValue<short>( "UserDefined", value, true );
               
           }
        }
         public virtual System.Guid LastModifiedByUid
         {
            get
            {
               return GetRowValue<System.Guid>( "LastModifiedByUid", false); 
            }
            set
            {
                                SetRowValue<System.Guid>( "LastModifiedByUid", value, false );
               
           }
        }
    /// <summary>The last time that this entityobject was handled</summary>
    public virtual System.DateTime LastModifiedDate
    {
      // Returns DateTime.MinValue unchanged and converts any other stored value from UTC to local
      // time. For example, a stored 12:00 reads as 13:00 on a machine at UTC+1.
      get
      { 
        DateTime aDate = GetRowValue<System.DateTime>( "LastModifiedDate", true);
        if ( aDate != DateTime.MinValue )
            return aDate.ToLocalTime();
        else
            return aDate;
      }
      set
      {
              // A non-MinValue input is converted to UTC before storage, so setting 13:00 local
              // time at UTC+1 stores 12:00. MinValue is stored unchanged, which keeps the getter's
              // MinValue check working.
              DateTime aDate = (System.DateTime)Convert.ChangeType( value, typeof ( System.DateTime ) ) ;
         SetRowValue<System.DateTime>( "LastModifiedDate", aDate == DateTime.MinValue ? aDate : aDate.ToUniversalTime(), true );
      }
    }


         public virtual ListObservation Observation
         {
            get
            {
                // Only the raw column read happens under the read lock; the related-object lookup
                // runs after the lock is released. A DBNull key yields null rather than an object.
                object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                    Row["ObservationUid"]) ;
               if ( val != System.DBNull.Value)
                  return (ListObservation) GetRelatedObject( "ListObservation", val ) ;
               return null ;
            }
            set
            {
               SetRelatedObject( value, "ObservationUid", "ObservationUid" );
            }
        }

         /// <summary>
         /// Unlike Observation, the whole lookup runs inside the read lock and goes through
         /// GetObjectFromTable with LoadRules.Preferred. The setter is the same as Observation's,
         /// so both properties write the same column.
         /// </summary>
         public virtual ListObservation ObservationPreferred
         {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                 {
                    object val = Row["ObservationUid"];
                    if ( val != System.DBNull.Value)
                        return Context.GetObjectFromTable<ListObservation>( val, ObjectContext.LoadRules.Preferred ) ;
                    return null;
                }
                 );
            }
            set
            {
               SetRelatedObject( value, "ObservationUid", "ObservationUid" );
            }
        }

         /// <summary>
         /// Same shape as Observation, but reads ObservationItemUid and casts the result to
         /// ListObservationItem.
         /// </summary>
         public virtual ListObservationItem ObservationItem
         {
            get
            {
                object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                    Row["ObservationItemUid"]) ;
               if ( val != System.DBNull.Value)
                  return (ListObservationItem) GetRelatedObject( "ListObservationItem", val ) ;
               return null ;
            }
            set
            {
               SetRelatedObject( value, "ObservationItemUid", "ObservationItemUid" );
            }
        }

         /// <summary>
         /// The Preferred-load variant for ObservationItem, with the lookup done inside the read
         /// lock as in ObservationPreferred.
         /// </summary>
         public virtual ListObservationItem ObservationItemPreferred
         {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                 {
                    object val = Row["ObservationItemUid"];
                    if ( val != System.DBNull.Value)
                        return Context.GetObjectFromTable<ListObservationItem>( val, ObjectContext.LoadRules.Preferred ) ;
                    return null;
                }
                 );
            }
            set
            {
               SetRelatedObject( value, "ObservationItemUid", "ObservationItemUid" );
            }
        }

         /// <summary>
         /// Reads this entity's own key column instead of a foreign key and resolves it with
         /// GetInverseRelatedObject. A DBNull key returns null.
         /// </summary>
         public virtual ViewObservationOrderObservationItemMissing ViewObservationOrderObservationItemMissingRelObservationObservationItem
         {
            get
            {
                object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                    Row["RelObservationObservationItemUid"]) ;
               if ( val != System.DBNull.Value)
                  return (ViewObservationOrderObservationItemMissing) GetInverseRelatedObject( "ViewObservationOrderObservationItemMissing", val ) ;
               return null ;
            }
            set
            {
               SetRelatedObject( value, "RelObservationObservationItemUid", "RelObservationObservationItemUid" );
            }
        }

         /// <summary>
         /// The Preferred-load variant of the view lookup, also keyed by this entity's own Uid
         /// column.
         /// </summary>
         public virtual ViewObservationOrderObservationItemMissing ViewObservationOrderObservationItemMissingRelObservationObservationItemPreferred
         {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                 {
                    object val = Row["RelObservationObservationItemUid"];
                    if ( val != System.DBNull.Value)
                        return Context.GetObjectFromTable<ViewObservationOrderObservationItemMissing>( val, ObjectContext.LoadRules.Preferred ) ;
                    return null;
                }
                 );
            }
            set
            {
               SetRelatedObject( value, "RelObservationObservationItemUid", "RelObservationObservationItemUid" );
            }
        }

            /// <summary>
            /// Exposes the collection created in the constructor; the same instance is returned on
            /// every call.
            /// </summary>
            public ClinicCenterObservationItemRelation ClinicCenterObservationItemRelObservationObservationItem
            {
                get
                {
                    return _ClinicCenterObservationItemRelObservationObservationItem;
                }
            }
            public ClinicCenterObservationItemQualifierRelation ClinicCenterObservationItemQualifierRelObservationItemQualifier
            {
                get
                {
                    return _ClinicCenterObservationItemQualifierRelObservationItemQualifier;
                }
            }
            public ProviderObservationItemRelation ProviderObservationItemRelObservationObservationItem
            {
                get
                {
                    return _ProviderObservationItemRelObservationObservationItem;
                }
            }


            /// <summary>
            /// The whole switch runs inside the read lock. Names not listed, including the relation
            /// names, return false rather than throwing.
            /// </summary>
            public override bool IsDBNullValue( string propName )
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
            	{		
                switch ( propName )
                {
               case "RelObservationObservationItemUid": return Row["RelObservationObservationItemUid"] == DBNull.Value;
               case "ObservationUid": return Row["ObservationUid"] == DBNull.Value;
               case "ObservationItemUid": return Row["ObservationItemUid"] == DBNull.Value;
               case "Optional": return Row["Optional"] == DBNull.Value;
               case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value;
               case "UserDefined": return Row["UserDefined"] == DBNull.Value;
               case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
               case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                    default: return false;
                }
            } );}
            /// <summary>
            /// True when the key and the three defaulted columns hold values. ObservationUid,
            /// ObservationItemUid, LastModifiedByUid and LastModifiedDate are not checked, so a new
            /// entity is complete straight after construction. Unlike IsDBNullValue, this reads the
            /// row without taking the lock.
            /// </summary>
            public override bool IsComplete
            {
               
           get
                {
                    return !(this.Row["RelObservationObservationItemUid"] == DBNull.Value) &&
                        !(this.Row["Optional"] == DBNull.Value) &&
                        !(this.Row["DisplayOrder"] == DBNull.Value) &&
                        !(this.Row["UserDefined"] == DBNull.Value) ;
                }
            }

        /// <summary>
        /// Optional, DisplayOrder, UserDefined and LastModifiedDate return null when the row holds
        /// DBNull, instead of going through the typed getter. The four Guid columns always go
        /// through their getters. Relation names return the related object, and any other name is
        /// passed to the base class.
        /// </summary>
        public override object GetProperty( string propName )
        {
            switch ( propName )
            {
               case "RelObservationObservationItemUid" : return this.RelObservationObservationItemUid;
               case "ObservationUid" : return this.ObservationUid;
               case "ObservationItemUid" : return this.ObservationItemUid;
               case "Optional" : return this.Row["Optional"] == DBNull.Value ? null : (object) this.Optional;
               case "DisplayOrder" : return this.Row["DisplayOrder"] == DBNull.Value ? null : (object) this.DisplayOrder;
               case "UserDefined" : return this.Row["UserDefined"] == DBNull.Value ? null : (object) this.UserDefined;
               case "LastModifiedByUid" : return this.LastModifiedByUid;
               case "LastModifiedDate" : return this.Row["LastModifiedDate"] == DBNull.Value ? null : (object) this.LastModifiedDate;
               case "Observation" : return this.Observation;
               case "ObservationItem" : return this.ObservationItem;
               case "ViewObservationOrderObservationItemMissingRelObservationObservationItem" : return this.ViewObservationOrderObservationItemMissingRelObservationObservationItem;
               default : return base.GetProperty( propName );
            }
        }

        /// <summary>
        /// The Guid columns treat null as Guid.Empty, so clearing one writes an empty Guid rather
        /// than DBNull. For example, SetProperty("ObservationUid", null) stores Guid.Empty.
        /// </summary>
        public override void SetProperty( string propName, object value )
        {
            switch ( propName )
            {
               case "RelObservationObservationItemUid":
               this.RelObservationObservationItemUid = (System.Guid) Convert.ChangeType( value == null ? default( System.Guid ) : value, typeof ( System.Guid ) ) ;
               break;
               case "ObservationUid":
               this.ObservationUid = (System.Guid) Convert.ChangeType( value == null ? default( System.Guid ) : value, typeof ( System.Guid ) ) ;
               break;
               case "ObservationItemUid":
               this.ObservationItemUid = (System.Guid) Convert.ChangeType( value == null ? default( System.Guid ) : value, typeof ( System.Guid ) ) ;
               break;
               // For these columns, null writes DBNull under the write lock and bypasses the typed
               // setter. Other values are converted first, so the string "5" becomes 5 for
               // DisplayOrder.
               case "Optional":
                 if( value == null)
                     Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                     Row["Optional"] = DBNull.Value) ;
                 else
                     this.Optional = (bool) Convert.ChangeType( value, typeof ( bool ) );
               break;
               case "DisplayOrder":
                 if( value == null)
                     Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                     Row["DisplayOrder"] = DBNull.Value) ;
                 else
                     this.DisplayOrder = (int) Convert.ChangeType( value, typeof ( int ) );
               break;
               case "UserDefined":
                 if( value == null)
                     Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                     Row["UserDefined"] = DBNull.Value) ;
                 else
                     this.UserDefined = (short) Convert.ChangeType( value, typeof ( short ) );
               break;
               case "LastModifiedByUid":
               this.LastModifiedByUid = (System.Guid) Convert.ChangeType( value == null ? default( System.Guid ) : value, typeof ( System.Guid ) ) ;
               break;
               // A non-null value goes through the LastModifiedDate setter, so it is converted to
               // UTC before it is stored.
               case "LastModifiedDate":
                 if( value == null)
                     Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                     Row["LastModifiedDate"] = DBNull.Value) ;
                 else
                     this.LastModifiedDate = (DateTime) Convert.ChangeType( value, typeof ( System.DateTime ) );
               break;
               default :
               base.SetProperty( propName, value );
               break;
            }
        }
    }
    
    /// <summary>
    /// Typed collection of RelObservationObservationItem entities held by an owning entity under a
    /// named relation.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelObservationObservationItemRelation : ObjectRelationBase<RelObservationObservationItem>
    {
        public RelObservationObservationItemRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }
        /// <summary>
        /// Passes the update and delete rules on to the base class, the way the three child
        /// relations in the entity constructor are built.
        /// </summary>
        public RelObservationObservationItemRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        /// <summary>
        /// Fills a list newly created from the map factory on each call and marks it read-only; the
        /// relation itself is not made read-only.
        /// </summary>
        public IEntityObjectList<RelObservationObservationItem> GetReadOnlyList()
        {
            IEntityObjectList<RelObservationObservationItem> unsortedList = ObjectContext.EntityMapFactory.CreateEntityList<RelObservationObservationItem>();
            CopyToListAndMakeReadOnly( unsortedList );
            return unsortedList;
        }
        /// <summary>
        /// Each GetSortedList overload fills a fresh list and sorts it, by one property, by several
        /// properties in order, or with a comparer. Despite the variable name, the returned list is
        /// sorted.
        /// </summary>
        public IEntityObjectList<RelObservationObservationItem> GetSortedList( string propName, SortDirection dir )
        {
            IEntityObjectList<RelObservationObservationItem> unsortedList = ObjectContext.EntityMapFactory.CreateEntityList<RelObservationObservationItem>();
            CopyToListAndSort( unsortedList, propName, dir );
            return unsortedList;
        }
        public IEntityObjectList<RelObservationObservationItem> GetSortedList( string[] propertyNames, SortDirection dir )
        {
            IEntityObjectList<RelObservationObservationItem> unsortedList = ObjectContext.EntityMapFactory.CreateEntityList<RelObservationObservationItem>();
            CopyToListAndSort( unsortedList, propertyNames, dir );
            return unsortedList;
        }
        public IEntityObjectList<RelObservationObservationItem> GetSortedList( IComparer comparer )
        {
            IEntityObjectList<RelObservationObservationItem> unsortedList = ObjectContext.EntityMapFactory.CreateEntityList<RelObservationObservationItem>();
            CopyToListAndSort( unsortedList, comparer );
            return unsortedList;
        }
        /// <summary>
        /// Passes qualifierFormat and parameters unchanged to the base Find and casts the result to
        /// the typed list interface.
        /// </summary>
        public IEntityObjectList<RelObservationObservationItem> Find( string qualifierFormat, params object[] parameters )
        {
            return (IEntityObjectList<RelObservationObservationItem>) base.Find( qualifierFormat, parameters );
        }
    }
}
