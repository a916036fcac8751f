/*
 * Exposes a fax cover sheet search view as an entity backed by a DataRow, with a relation wrapper
 * and a factory for it. The entity has only getters; each reads one column through GetRowValue.
 * IsDBNullValue, IsComplete and GetProperty let generic code test and fetch those columns by name.
 * The relation copies related objects into new typed lists made by the entity map factory. The
 * factory looks up, reloads and loads objects by qualifier or stored procedure, casting the base
 * framework's results to typed lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject;
using System.Data;
using System.Reflection;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// Each property reads the column with the same name, so when a column is added or renamed, the
    /// string keys in the getters, IsDBNullValue, IsComplete and GetProperty must all be changed
    /// together.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindFaxCoverSheetBase : EntityObject<ViewFindFaxCoverSheet> {
        /// <summary>
        /// The row and context go to the base, and the row is what every getter and check below
        /// reads.
        /// </summary>
        public ViewFindFaxCoverSheetBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) {
            if( IsCreated ) {}
        }

        public virtual string Name 
        {
            get
            {
                // The second argument marks the value as required; only Name, Inactive and
                // DefaultCoverSheet pass true.
                return (string)GetRowValue<string>( "Name", true );
            }
        }

        /// <summary>
        /// Group, ServiceSite, ExternalID and Notes pass false, and GetProperty checks these
        /// columns for DBNull before calling the getter, turning a database null into null.
        /// </summary>
        public virtual string Group 
        {
            get
            {
                return (string)GetRowValue<string>( "Group", false );
            }
        }

        public virtual string ServiceSite 
        {
            get
            {
                return (string)GetRowValue<string>( "ServiceSite", false );
            }
        }

        /// <summary>
        /// The getter passes false, yet IsComplete still requires this column to be non-null.
        /// </summary>
        public virtual System.Guid FaxCoverSheetUid 
        {
            get
            {
                return (System.Guid)GetRowValue<System.Guid>( "FaxCoverSheetUid", false );
            }
        }

        public virtual System.Guid FaxCoverSheetGroupUid 
        {
            get
            {
                return (System.Guid)GetRowValue<System.Guid>( "FaxCoverSheetGroupUid", false );
            }
        }

        public virtual System.Guid ServiceSiteUid 
        {
            get
            {
                return (System.Guid)GetRowValue<System.Guid>( "ServiceSiteUid", false );
            }
        }

        public virtual string ExternalID 
        {
            get
            {
                return (string)GetRowValue<string>( "ExternalID", false );
            }
        }

        public virtual string Notes 
        {
            get
            {
                return (string)GetRowValue<string>( "Notes", false );
            }
        }

        public virtual bool Inactive 
        {
            get
            {
                return (bool)GetRowValue<bool>( "Inactive", true );
            }
        }

        public virtual bool DefaultCoverSheet 
        {
            get
            {
                return (bool)GetRowValue<bool>( "DefaultCoverSheet", true );
            }
        }

        /// <summary>
        /// Reads the row under the context's read lock for this view's table, so the null check
        /// does not race with a concurrent reload. An unknown name reports not null instead of
        /// throwing.
        /// </summary>
        public override bool IsDBNullValue( string propName )
        {
            return EntityObjectLockExtension.PerformUsingReadLock<bool>(
                Context.EntityObjectLock,
                emap.TableName,
                () =>
                {
                    // Names are matched exactly and with case, so "name" falls to the default and
                    // reports false even when the Name column holds DBNull.
                    switch(propName)
                    { 
                        case "Name":
                            return Row["Name"] == DBNull.Value;
                        case "Group":
                            return Row["Group"] == DBNull.Value;
                        case "ServiceSite":
                            return Row["ServiceSite"] == DBNull.Value;
                        case "FaxCoverSheetUid":
                            return Row["FaxCoverSheetUid"] == DBNull.Value;
                        case "FaxCoverSheetGroupUid":
                            return Row["FaxCoverSheetGroupUid"] == DBNull.Value;
                        case "ServiceSiteUid":
                            return Row["ServiceSiteUid"] == DBNull.Value;
                        case "ExternalID":
                            return Row["ExternalID"] == DBNull.Value;
                        case "Notes":
                            return Row["Notes"] == DBNull.Value;
                        case "Inactive":
                            return Row["Inactive"] == DBNull.Value;
                        case "DefaultCoverSheet":
                            return Row["DefaultCoverSheet"] == DBNull.Value;
                        default:
                            return false;
                    }
                });
        }

        /// <summary>
        /// Checks only the four properties read with the required flag set. Unlike IsDBNullValue,
        /// it reads the row without taking the lock.
        /// </summary>
        public override bool IsComplete { 
            get {
                // The && chain short-circuits: if Name is DBNull, the result is false and the
                // other three columns are not read.
                return Row["Name"] != DBNull.Value &&
                    Row["FaxCoverSheetUid"] != DBNull.Value &&
                    Row["Inactive"] != DBNull.Value &&
                    Row["DefaultCoverSheet"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Returns null for database nulls instead of letting the typed getters fail. The three
        /// Guid properties are returned directly without that check, so a null in those columns is
        /// not turned into null here.
        /// </summary>
        public override object GetProperty( string propName )
        {
            // For example, GetProperty("Notes") on a row whose Notes column is DBNull returns
            // null, and the Notes getter is never called.
            switch( propName )
            {
                case "Name":
                    return Row["Name"] != DBNull.Value ? Name : null;
                case "Group":
                    return Row["Group"] != DBNull.Value ? Group : null;
                case "ServiceSite":
                    return Row["ServiceSite"] != DBNull.Value ? ServiceSite : null;
                case "FaxCoverSheetUid":
                    // The Guid is returned boxed as an object, with no DBNull check first.
                    return FaxCoverSheetUid;
                case "FaxCoverSheetGroupUid":
                    return FaxCoverSheetGroupUid;
                case "ServiceSiteUid":
                    return ServiceSiteUid;
                case "ExternalID":
                    return Row["ExternalID"] != DBNull.Value ? ExternalID : null;
                case "Notes":
                    return Row["Notes"] != DBNull.Value ? Notes : null;
                case "Inactive":
                    // The cast to object boxes the bool, so both branches of the conditional have
                    // a common type and null can be returned.
                    return Row["Inactive"] != DBNull.Value ? (object)Inactive : null;
                case "DefaultCoverSheet":
                    return Row["DefaultCoverSheet"] != DBNull.Value ? (object)DefaultCoverSheet : null;
                default:
                    // A name not listed here goes to the base class; IsDBNullValue instead answers
                    // false for an unknown name.
                    return base.GetProperty( propName ); 
            }
        }
    }
    
    /// <summary>
    /// Wraps a named relation from an entity to ViewFindFaxCoverSheet objects; the second
    /// constructor also passes update and delete rules to the base.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindFaxCoverSheetRelation : ObjectRelationBase<ViewFindFaxCoverSheet> {
        public ViewFindFaxCoverSheetRelation( IEntityObject eo, string aRelation ) : base( eo, aRelation ) {
        }
        public ViewFindFaxCoverSheetRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule ) {
        }

        /// <summary>
        /// Each call builds a new list from the entity map factory and fills it through
        /// CopyToListAndMakeReadOnly, so every caller gets its own list instance.
        /// </summary>
        public IEntityObjectList<ViewFindFaxCoverSheet> GetReadOnlyList()
        {
            IEntityObjectList<ViewFindFaxCoverSheet> items = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFaxCoverSheet>();
            CopyToListAndMakeReadOnly( items );
            return items;
        }

        /// <summary>
        /// The three GetSortedList overloads differ only in how the order is given: one property
        /// name, several names or an IComparer. Each one fills a new list.
        /// </summary>
        public IEntityObjectList<ViewFindFaxCoverSheet> GetSortedList( string propName, SortDirection dir )
        {
            IEntityObjectList<ViewFindFaxCoverSheet> items = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFaxCoverSheet>();
            CopyToListAndSort( items, propName, dir );
            return items;
        }

        public IEntityObjectList<ViewFindFaxCoverSheet> GetSortedList( string[] propertyNames, SortDirection dir )
        {
            IEntityObjectList<ViewFindFaxCoverSheet> items = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFaxCoverSheet>();
            CopyToListAndSort( items, propertyNames, dir );
            return items;
        }

        public IEntityObjectList<ViewFindFaxCoverSheet> GetSortedList( IComparer comparer )
        {
            IEntityObjectList<ViewFindFaxCoverSheet> items = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFaxCoverSheet>();
            CopyToListAndSort( items, comparer );
            return items;
        }

        /// <summary>
        /// The base result is cast to the typed list, so this relies on the base Find returning a
        /// list of ViewFindFaxCoverSheet.
        /// </summary>
        public IEntityObjectList<ViewFindFaxCoverSheet> Find( string qualifierFormat, params object[] parameters )
        {
            return (IEntityObjectList<ViewFindFaxCoverSheet>)base.Find( qualifierFormat, parameters );
        }
    }
    
    /// <summary>
    /// Builds and finds view objects within the ObjectContext passed to the constructor.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindFaxCoverSheetFactory : ObjectFactoryView<ViewFindFaxCoverSheet> {
        public ViewFindFaxCoverSheetFactory( ObjectContext context ) : base( context ) { }

        /// <summary>
        /// The key of this view is a string, unlike the Guid key of the facility person view, so
        /// callers pass the key value as text.
        /// </summary>
        public ViewFindFaxCoverSheet ReplaceObject( string arg0 )
        {
            // The single string key is wrapped in a one-element object array, the key shape that
            // ReloadObject takes.
            return ReloadObject( new Object[] { arg0 } );
        }

        public ViewFindFaxCoverSheet FindObject( string arg0 )
        {
            // This calls the base overload that takes an object array, not itself, because the
            // argument is an array rather than a string.
            return FindObject( new Object[] { arg0 } );
        }

        public IEntityObjectList<ViewFindFaxCoverSheet> Find( Qualifier q )
        {
            return base.Find(q);
        }
        public IEntityObjectList<ViewFindFaxCoverSheet> Find( string qualifierFormat, params object[] parameters )
        {
            // Qualifier.Format turns the format text and parameters into a Qualifier, and the
            // Qualifier overload above then runs the query.
            Qualifier q = Qualifier.Format( qualifierFormat, parameters );
            return Find( q );
        }

        /// <summary>
        /// The stored procedure must return rows shaped like this view, or the cast to the typed
        /// list fails.
        /// </summary>
        public IEntityObjectList<ViewFindFaxCoverSheet> FetchEntityList( string sSPName, params object[] args )
        {
            return (IEntityObjectList<ViewFindFaxCoverSheet>)FindStoredProcedure( sSPName, args );
        }

        public IEntityObjectList<ViewFindFaxCoverSheet> FindAllObjects()
        {
            // Casts the untyped base result to the typed list that callers of this factory expect.
            return (IEntityObjectList<ViewFindFaxCoverSheet>)base.FindAllObjects();
        }

        public IEntityObjectList<ViewFindFaxCoverSheet> ReplaceEntityList( string sSPName, params object[] args )
        {
             // FetchEntityList calls the factory's FindStoredProcedure, while this goes through
             // Context.ReplaceEntityList; both cast the result to the typed list.
             return (IEntityObjectList<ViewFindFaxCoverSheet>)Context.ReplaceEntityList( sSPName, args );
        }
    }
}
