using System;
using System.Data;

using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
   #region Object ( MacroGroupUserGroupSecurity )
   [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class MacroGroupUserGroupSecurityBase : EntityObject<MacroGroupUserGroupSecurity> {
      #region constructor
      public MacroGroupUserGroupSecurityBase( DataRow aRow, ObjectContext aContext ): base( aRow, aContext ) {
         // Reading IsCreated forces the base construction and initialization to run before the
         // object is used.
         bool isCreated = this.IsCreated; // to make sure constructor and initialize is run
      }
      #endregion constructor

      /// <summary>
      /// Property MacroGroupUid: 
      /// </summary>
      public virtual System.Guid MacroGroupUid {
         get {
            // The key has no null check; IsDBNullValue can still report a null key because the
            // view column allows it.
            System.Guid v = GetRowValue<System.Guid>( "MacroGroupUid" );
            return v;
         }
      }

      /// <summary>
      /// Property Name: 
      /// </summary>
      public virtual string Name {
         get {
            string v = GetRowValue<string>( "Name" );
            return v;
         }
      }

      /// <summary>
      /// Property NewAllowed: 
      /// </summary>
      public virtual bool NewAllowed {
         get {
            // Reads the plain value, not the null state; use NewAllowedNull or IsDBNullValue to
            // tell an empty flag apart.
            bool v = GetRowValue<bool>( "NewAllowed" );
            return v;
         }
      }

      /// <summary>
      /// Nullable method for NewAllowed
      /// </summary>
      public virtual bool? NewAllowedNull {
         get {
            // The DBNull test and the read happen under one read lock so the row cannot change
            // between them.
            return Context.EntityObjectLock.PerformUsingReadLock<bool?>( emap.TableName, () => {
               object v = Row[ "NewAllowed" ];
               // Null means the view returned no value, which is different from false.
               if ( v == DBNull.Value )
                  return null;
               else
                  return NewAllowed;
            } );
         }
      }

      /// <summary>
      /// Property ModifyAllowed: 
      /// </summary>
      public virtual bool ModifyAllowed {
         get {
            bool v = GetRowValue<bool>( "ModifyAllowed" );
            return v;
         }
      }

      /// <summary>
      /// Nullable method for ModifyAllowed
      /// </summary>
      public virtual bool? ModifyAllowedNull {
         get {
            // Same null handling as NewAllowedNull: null for an empty column, otherwise the flag.
            return Context.EntityObjectLock.PerformUsingReadLock<bool?>( emap.TableName, () => {
               object v = Row[ "ModifyAllowed" ];
               if ( v == DBNull.Value )
                  return null;
               else
                  return ModifyAllowed;
            } );
         }
      }

      /// <summary>
      /// Property DeleteAllowed: 
      /// </summary>
      public virtual bool DeleteAllowed {
         get {
            bool v = GetRowValue<bool>( "DeleteAllowed" );
            return v;
         }
      }

      /// <summary>
      /// Nullable method for DeleteAllowed
      /// </summary>
      public virtual bool? DeleteAllowedNull {
         get {
            // Same null handling as NewAllowedNull: null for an empty column, otherwise the flag.
            return Context.EntityObjectLock.PerformUsingReadLock<bool?>( emap.TableName, () => {
               object v = Row[ "DeleteAllowed" ];
               if ( v == DBNull.Value )
                  return null;
               else
                  return DeleteAllowed;
            } );
         }
      }

      /// <summary>
      /// Property IsLockedBySystem: 
      /// </summary>
      public virtual bool IsLockedBySystem {
         get {
            bool v = GetRowValue<bool>( "IsLockedBySystem" );
            return v;
         }
      }

      /// <summary>
      /// Nullable method for IsLockedBySystem
      /// </summary>
      public virtual bool? IsLockedBySystemNull {
         get {
            // Same null handling as NewAllowedNull: null for an empty column, otherwise the flag.
            return Context.EntityObjectLock.PerformUsingReadLock<bool?>( emap.TableName, () => {
               object v = Row[ "IsLockedBySystem" ];
               if ( v == DBNull.Value )
                  return null;
               else
                  return IsLockedBySystem;
            } );
         }
      }

      #region helper methods
      public override bool IsDBNullValue(string propName) {
         // Names not in the list return false, not an error.
         return Context.EntityObjectLock.PerformUsingReadLock<bool>( emap.TableName, () => {
            switch( propName ) {
                  case "MacroGroupUid":
                     return Row["MacroGroupUid"] == DBNull.Value;
                  case "Name":
                     return Row["Name"] == DBNull.Value;
                  case "NewAllowed":
                     return Row["NewAllowed"] == DBNull.Value;
                  case "ModifyAllowed":
                     return Row["ModifyAllowed"] == DBNull.Value;
                  case "DeleteAllowed":
                     return Row["DeleteAllowed"] == DBNull.Value;
                  case "IsLockedBySystem":
                     return Row["IsLockedBySystem"] == DBNull.Value;
            }
            return false;
         } );
      }

      public override bool IsComplete {
         get {
            // För enkelhets skull alltid sant
            return true;
         }
      }

      /// <summary>
      /// Every column but MacroGroupUid returns null for DBNull; unknown names go to the base
      /// class.
      /// </summary>
      public override object GetProperty( string propName ) {
         switch( propName ) {
               case "MacroGroupUid":
                  return MacroGroupUid;
               case "Name":
                  // GetProperty reads the row without taking the read lock that the Null
                  // properties use.
                  if ( Row["Name"] == DBNull.Value )
                     return null;
                  return Name;
               case "NewAllowed":
                  if ( Row["NewAllowed"] == DBNull.Value )
                     return null;
                  return NewAllowed;
               case "ModifyAllowed":
                  if ( Row["ModifyAllowed"] == DBNull.Value )
                     return null;
                  return ModifyAllowed;
               case "DeleteAllowed":
                  if ( Row["DeleteAllowed"] == DBNull.Value )
                     return null;
                  return DeleteAllowed;
               case "IsLockedBySystem":
                  if ( Row["IsLockedBySystem"] == DBNull.Value )
                     return null;
                  return IsLockedBySystem;
         }
         return base.GetProperty( propName );
      }
      #endregion
   }
   #endregion Object

   #region Relations
   [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class MacroGroupUserGroupSecurityRelation : ObjectRelationBase<MacroGroupUserGroupSecurity> {
      public MacroGroupUserGroupSecurityRelation( IEntityObject eo,string aRelation) : base    ( eo, aRelation ) {
      }
      public MacroGroupUserGroupSecurityRelation( IEntityObject eo,string aRelation, Rule updateRule, Rule deleteRule) : base    ( eo, aRelation, updateRule, deleteRule ) {
      }

      /// <summary>
      /// Create a ReadOnly list of MacroGroupUserGroupSecurity objects.
      /// </summary>
      public IEntityObjectList<MacroGroupUserGroupSecurity> GetReadOnlyList() {
         // The list is built by the entity map factory so it has the type that map registers.
         var eolist = ObjectContext.EntityMapFactory.CreateEntityList<MacroGroupUserGroupSecurity>();
         this.CopyToListAndMakeReadOnly( eolist );
         return eolist;
      }

      /// <summary>
      /// Create a sorted list of MacroGroupUserGroupSecurity objects.
      /// </summary>
      public IEntityObjectList<MacroGroupUserGroupSecurity> GetSortedList( string propName, SortDirection dir ) {
         var eolist = ObjectContext.EntityMapFactory.CreateEntityList<MacroGroupUserGroupSecurity>();
         this.CopyToListAndSort( eolist, propName, dir );
         return eolist;
      }

      /// <summary>
      /// Create a sorted list of MacroGroupUserGroupSecurity objects.
      /// </summary>
      public IEntityObjectList<MacroGroupUserGroupSecurity> GetSortedList( string[] propertyNames, SortDirection dir ) {
         var eolist = ObjectContext.EntityMapFactory.CreateEntityList<MacroGroupUserGroupSecurity>();
         this.CopyToListAndSort( eolist, propertyNames, dir );
         return eolist;
      }

      /// <summary>
      /// Create a sorted list of MacroGroupUserGroupSecurity objects.
      /// </summary>
      public IEntityObjectList<MacroGroupUserGroupSecurity> GetSortedList( System.Collections.IComparer comparer ) {
         var eolist = ObjectContext.EntityMapFactory.CreateEntityList<MacroGroupUserGroupSecurity>();
         this.CopyToListAndSort( eolist, comparer );
         return eolist;
      }

      /// <summary>
      /// Find MacroGroupUserGroupSecurity objects using qualifier.
      /// </summary>
      public new IEntityObjectList<MacroGroupUserGroupSecurity> Find( string qualifierFormat, params object[] parameters ) {
         // The base result is cast to the typed list; the cast fails if the base returns another
         // list type.
         return ( IEntityObjectList<MacroGroupUserGroupSecurity> )base.Find( qualifierFormat, parameters );
      }
   }
   #endregion Relations

   #region Factory
   [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class MacroGroupUserGroupSecurityFactory : ObjectFactoryView<MacroGroupUserGroupSecurity> {
      public MacroGroupUserGroupSecurityFactory( ObjectContext context ) : base(context) {
      }

      /// <summary>
      /// Execute a query to database and create a MacroGroupUserGroupSecurity object from first row of result. If result more than one row, an exception is thrown.
      /// </summary>
      public MacroGroupUserGroupSecurity ReplaceObject( System.Guid arg0 ) {
         // The Guid is wrapped as the one key value, in primary key column order.
         return this.ReloadObject( new object[] { arg0 } );
      }

      /// <summary>
      /// Find an existing MacroGroupUserGroupSecurity object from database or in memory. If the  MacroGroupUserGroupSecurity object doesn't exist, null is returned.
      /// More than one object are not allowed as return, if more than one is returned an exception are thrown.
      /// </summary>
      public MacroGroupUserGroupSecurity FindObject( System.Guid arg0 ) {
         return this.FindObject( new object[] { arg0 } );
      }

      /// <summary>
      /// Find MacroGroupUserGroupSecurity objects from database using a qualifier.
      /// </summary>
      public new IEntityObjectList<MacroGroupUserGroupSecurity> Find(Qualifier q) {
         return base.Find( q );
      }

      /// <summary>
      /// Find MacroGroupUserGroupSecurity objects from database using a qualifier.
      /// </summary>
      public new IEntityObjectList<MacroGroupUserGroupSecurity> Find(string qualifierFormat, params object[] parameters) {
         // parameters are bound through Qualifier.Format rather than joined into the format
         // string.
         Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters );
         return base.Find( qualifier );
      }

      /// <summary>
      /// Execute stored procedures to create missing MacroGroupUserGroupSecurity objects. Existing MacroGroupUserGroupSecurity objects are not replaced.
      /// </summary>
      public IEntityObjectList<MacroGroupUserGroupSecurity> FetchEntityList( string sSPName, params object[] args ) {
         return ( IEntityObjectList<MacroGroupUserGroupSecurity> )base.FindStoredProcedure( sSPName, args );
      }

      /// <summary>
      /// Execute a query to database to get all MacroGroupUserGroupSecurity objects from database.
      /// </summary>
      public IEntityObjectList<MacroGroupUserGroupSecurity> FindAllObjects() {
         return ( IEntityObjectList<MacroGroupUserGroupSecurity> )base.FindAllObjects();
      }      
      
      /// <summary>
      /// Execute stored procedures to replace MacroGroupUserGroupSecurity objects. Objects in memory that are missing in database will be deleted.
      /// </summary>
      public IEntityObjectList<MacroGroupUserGroupSecurity> ReplaceEntityList( string sSPName, params object[] args ) {
         // Goes through the context, so objects in memory that the procedure no longer returns are
         // removed.
         return ( IEntityObjectList<MacroGroupUserGroupSecurity> )base.Context.ReplaceEntityList( sSPName, args );
      }

   }
   #endregion Factory
}
