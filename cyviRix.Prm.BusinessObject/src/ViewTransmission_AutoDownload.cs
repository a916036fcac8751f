/*
 * Three framework classes for the ViewTransmission_AutoDownload entity. The entity base class
 * exposes read-only getters over the columns of its DataRow. The relation class copies related
 * entities into new lists that are read-only, sorted or filtered. The factory looks entities up by
 * a single Guid key, by a qualifier, by a stored procedure name or all at once. GetProperty and
 * IsDBNullValue turn database nulls into null or true, so callers can test before reading a typed
 * value.
 */
using System;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject
{
    #region Entity Class
    /// <summary>
    /// Every property is get-only and reads its DataRow through GetRowValue. The class defines no
    /// setters, so values come only from the row the framework loads.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewTransmission_AutoDownloadBase : Neo.Framework.EntityObject<ViewTransmission_AutoDownload>
    {
        #region Constructor
        /// <summary>
        /// Reads IsCreated and discards the result, so that getter runs once during construction.
        /// </summary>
        public ViewTransmission_AutoDownloadBase( System.Data.DataRow aRow, Neo.Core.ObjectContext aContext ) 
            : base( aRow, aContext )
        {
            bool dummy = this.IsCreated;
        }   
        #endregion
        
        #region Public Properties
        /// <summary>
        /// Of the getters in this class, only TransmissionType and AutoDownload pass true as
        /// GetRowValue's second argument; all the others pass false.
        /// </summary>
        public virtual System.Guid TransmissionConfigurationUid 
        {
            get
            {
                return GetRowValue<System.Guid>( "TransmissionConfigurationUid", false );
            }
        }
        
        public virtual string TransmissionType 
        {
            get
            {
                return GetRowValue<System.String>( "TransmissionType", true );
            }
        }
        
        
        public virtual string CorepointClientID 
        {
            get
            {
                return GetRowValue<System.String>( "CorepointClientID", false );
            }
        }
        
        public virtual string CorepointMachineID 
        {
            get
            {
                return GetRowValue<System.String>( "CorepointMachineID", false );
            }
        }
        
        public virtual string CorepointInboundConnectionID 
        {
            get
            {
                return GetRowValue<System.String>( "CorepointInboundConnectionID", false );
            }
        }
        
        public virtual string CorepointOutboundConnectionID 
        {
            get
            {
                return GetRowValue<System.String>( "CorepointOutboundConnectionID", false );
            }
        }
        
        public virtual string CorepointUsername 
        {
            get
            {
                return GetRowValue<System.String>( "CorepointUsername", false );
            }
        }
        
        public virtual string CorepointPassword 
        {
            get
            {
                return GetRowValue<System.String>( "CorepointPassword", false );
            }
        }
        
        /// <summary>
        /// A value type, so GetProperty checks for DBNull before calling this getter and returns
        /// null in that case.
        /// </summary>
        public virtual bool AutoDownload 
        {
            get
            {
                return GetRowValue<System.Boolean>( "AutoDownload", true );
            }
        }
        
        public virtual string CorepointDownloadProcessorAQN 
        {
            get
            {
                return GetRowValue<System.String>( "CorepointDownloadProcessorAQN", false );
            }
        }
        
        public virtual string Description 
        {
            get
            {
                return GetRowValue<System.String>( "Description", false );
            }
        }
        
        
        #endregion
        
        #region Public Methods
        
        /// <summary>
        /// Evaluates under the context's read lock for this map's table. The conditional chain
        /// tests the name against each column. For example, "AutoDownload" over a DBNull cell gives
        /// true, while a name that is not in the chain, such as "Status", gives false without
        /// touching the row.
        /// </summary>
        public override bool IsDBNullValue( string propName )
        {
            return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<System.Boolean>( Context.EntityObjectLock, emap.TableName, () => { return propName == "TransmissionConfigurationUid" ? Row["TransmissionConfigurationUid"] == System.DBNull.Value : 
                propName == "TransmissionType" ? Row["TransmissionType"] == System.DBNull.Value : 
                propName == "CorepointClientID" ? Row["CorepointClientID"] == System.DBNull.Value : 
                propName == "CorepointMachineID" ? Row["CorepointMachineID"] == System.DBNull.Value : 
                propName == "CorepointInboundConnectionID" ? Row["CorepointInboundConnectionID"] == System.DBNull.Value : 
                propName == "CorepointOutboundConnectionID" ? Row["CorepointOutboundConnectionID"] == System.DBNull.Value : 
                propName == "CorepointUsername" ? Row["CorepointUsername"] == System.DBNull.Value : 
                propName == "CorepointPassword" ? Row["CorepointPassword"] == System.DBNull.Value : 
                propName == "AutoDownload" ? Row["AutoDownload"] == System.DBNull.Value : 
                propName == "CorepointDownloadProcessorAQN" ? Row["CorepointDownloadProcessorAQN"] == System.DBNull.Value : 
                propName == "Description" ? Row["Description"] == System.DBNull.Value : 
                false; } );
        }
        
        /// <summary>
        /// True only when TransmissionConfigurationUid, TransmissionType and AutoDownload are all
        /// non-DBNull. Unlike IsDBNullValue, this check does not take the read lock.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return ( Row["TransmissionConfigurationUid"] != System.DBNull.Value)
                    && ( Row["TransmissionType"] != System.DBNull.Value)
                    && ( Row["AutoDownload"] != System.DBNull.Value);
            }
        }
        
        /// <summary>
        /// Returns a boxed value or null for each listed column. The DBNull test runs first, so the
        /// typed getter is only reached for a real value. Unlisted names go to the base class.
        /// </summary>
        public override object GetProperty( string propName )
        {
            switch( propName )
            {
                // This case calls the getter directly, with no DBNull test, unlike every other
                // case in the switch.
                case "TransmissionConfigurationUid":
                    return TransmissionConfigurationUid;
                    
                case "TransmissionType":
                    if ( Row["TransmissionType"] == System.DBNull.Value )
                        return null;
                    return TransmissionType;
                    
                case "CorepointClientID":
                    if ( Row["CorepointClientID"] == System.DBNull.Value )
                        return null;
                    return CorepointClientID;
                    
                case "CorepointMachineID":
                    if ( Row["CorepointMachineID"] == System.DBNull.Value )
                        return null;
                    return CorepointMachineID;
                    
                case "CorepointInboundConnectionID":
                    if ( Row["CorepointInboundConnectionID"] == System.DBNull.Value )
                        return null;
                    return CorepointInboundConnectionID;
                    
                case "CorepointOutboundConnectionID":
                    if ( Row["CorepointOutboundConnectionID"] == System.DBNull.Value )
                        return null;
                    return CorepointOutboundConnectionID;
                    
                case "CorepointUsername":
                    if ( Row["CorepointUsername"] == System.DBNull.Value )
                        return null;
                    return CorepointUsername;
                    
                case "CorepointPassword":
                    if ( Row["CorepointPassword"] == System.DBNull.Value )
                        return null;
                    return CorepointPassword;
                    
                // Gives callers three outcomes: null for DBNull, or a boxed true or false.
                case "AutoDownload":
                    if ( Row["AutoDownload"] == System.DBNull.Value )
                        return null;
                    return AutoDownload;
                    
                case "CorepointDownloadProcessorAQN":
                    if ( Row["CorepointDownloadProcessorAQN"] == System.DBNull.Value )
                        return null;
                    return CorepointDownloadProcessorAQN;
                    
                case "Description":
                    if ( Row["Description"] == System.DBNull.Value )
                        return null;
                    return Description;
                    
                default :
                    return base.GetProperty( propName );
            }
        }

        #endregion
    }
    #endregion
    
    #region Relation Class
    /// <summary>
    /// Typed relation wrapper whose methods each return a new list instance, built by the
    /// framework's EntityMapFactory.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewTransmission_AutoDownloadRelation : Neo.Framework.ObjectRelationBase<ViewTransmission_AutoDownload>
    {

        #region Constructors
        public ViewTransmission_AutoDownloadRelation(Neo.Core.IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Passes the System.Data.Rule update and delete rules to the base relation; the
        /// two-argument form leaves them to the base class.
        /// </summary>
        public ViewTransmission_AutoDownloadRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        #endregion
        
        #region Methods
        /// <summary>
        /// Creates an empty list and then has the base class fill it and mark it read-only.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewTransmission_AutoDownload> GetReadOnlyList()
        {
            Neo.Core.IEntityObjectList<ViewTransmission_AutoDownload> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewTransmission_AutoDownload>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// The three GetSortedList overloads differ only in how the order is specified: one
        /// property name, several property names, or a comparer.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewTransmission_AutoDownload> GetSortedList(string propName, Neo.Core.SortDirection dir )
        {
            Neo.Core.IEntityObjectList<ViewTransmission_AutoDownload> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewTransmission_AutoDownload>();
            CopyToListAndSort(list, propName, dir );
            return list;
        }

        public Neo.Core.IEntityObjectList<ViewTransmission_AutoDownload> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir )
        {
            Neo.Core.IEntityObjectList<ViewTransmission_AutoDownload> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewTransmission_AutoDownload>();
            CopyToListAndSort(list, propertyNames, dir );
            return list;
        }

        public Neo.Core.IEntityObjectList<ViewTransmission_AutoDownload> GetSortedList(IComparer comparer )
        {
            Neo.Core.IEntityObjectList<ViewTransmission_AutoDownload> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewTransmission_AutoDownload>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        
        /// <summary>
        /// Casts the base result to the typed list. If the base returned a different list type, the
        /// cast would throw InvalidCastException.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewTransmission_AutoDownload> Find(string qualifierFormat, params object[] parameters)
        {
            return (Neo.Core.IEntityObjectList<ViewTransmission_AutoDownload>)base.Find(qualifierFormat, parameters);
        }
        #endregion
    }
    #endregion
    
    #region Factory Class
    /// <summary>
    /// View factory bound to one ObjectContext; every lookup goes through that context.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewTransmission_AutoDownloadFactory : Neo.Framework.ObjectFactoryView<ViewTransmission_AutoDownload>
    {
        public ViewTransmission_AutoDownloadFactory(Neo.Core.ObjectContext context) : base( context ) {}
        /// <summary>
        /// Wraps the Guid in a one-element key array and reloads through the base class's
        /// ReloadObject.
        /// </summary>
        public ViewTransmission_AutoDownload ReplaceObject( System.Guid arg0 ) 
        { 
            return base.ReloadObject( new System.Object[] { arg0 } );
        }
        /// <summary>
        /// Uses the same one-element key array shape as ReplaceObject, but calls the base
        /// FindObject instead.
        /// </summary>
        public ViewTransmission_AutoDownload FindObject( System.Guid arg0 ) 
        { 
            object [] args = new object[] { arg0 };
            return base.FindObject( args );
        }
        public Neo.Core.IEntityObjectList<ViewTransmission_AutoDownload> Find( Neo.Core.Qualifier q )
        {
            return base.Find( q );
        }

        /// <summary>
        /// Builds a Qualifier from the format string and arguments, then follows the same path as
        /// Find(q).
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewTransmission_AutoDownload> Find(string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Runs the named stored procedure through the base class's FindStoredProcedure and casts
        /// the result to the typed list.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewTransmission_AutoDownload> FetchEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<ViewTransmission_AutoDownload>)base.FindStoredProcedure(sSPName, args);
        }

        public Neo.Core.IEntityObjectList<ViewTransmission_AutoDownload> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<ViewTransmission_AutoDownload>)base.FindAllObjects();
        }

        /// <summary>
        /// Unlike the other lookups, this one goes to the context's ReplaceEntityList instead of a
        /// base factory method.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewTransmission_AutoDownload> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<ViewTransmission_AutoDownload>)base.Context.ReplaceEntityList(sSPName, args);
        }
    }
    #endregion
}
