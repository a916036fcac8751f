/*
 * Presents one row of a read-only database view of statement data, keyed by responsible party and
 * financial center, as a typed entity object, together with the relation, factory and schema-map
 * types the Neo framework uses around it. The entity reads every value out of its DataRow. It uses
 * GetRowValue or a read lock taken on the context's EntityObjectLock, keyed by the map's
 * TableName. GetProperty and the nullable decimal accessors turn DBNull into null. The factory
 * loads rows by the two-Guid key, by a qualifier, by a stored procedure or all at once. The map
 * supplies the column list, key, sizes, SQL type names and nullability that the framework reads.
 * Column names are repeated as string literals in the entity, the map arrays, WriteBasicSchema and
 * every switch, so a renamed view column has to be changed in all of them together.
 */
namespace cyviRix.Prm.BusinessObject
{
   
   using System;
   using System.Collections;
   using System.Data;
   using System.Diagnostics.CodeAnalysis;
   using Neo.Framework;
   using Neo.Core;
   using Neo.Core.Util;
   
   //------------------------------------------------------------------------
   // This is a generated Business Object class
   //   for view ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum
   // This file is automatically updated
   //------------------------------------------------------------------------
   [ExcludeFromCodeCoverage]
   public class ViewStatementResponsiblePartyStringDatesbyFinancialCenterSumBase : EntityObject<ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum>
   {
      
      /// <summary>
      /// Builds the entity over an existing DataRow owned by the given ObjectContext. The base
      /// constructor must run first so that Row and Context are set. The IsCreated read after it
      /// must stay even though its value is thrown away, because the inline note depends on that
      /// access taking place.
      /// </summary>
      public ViewStatementResponsiblePartyStringDatesbyFinancialCenterSumBase( DataRow aRow, ObjectContext aContext ) :
         base( aRow, aContext )
      {
         	// fires NullReferenceException otherwise
      	bool if_exp = this.IsCreated;
      
      }
      /// <summary>
      ///  Property accessors
      /// </summary>
      public virtual System.Guid RPUid
      {
         get
         {
              // The second argument to GetRowValue is false here and for the other key, RP, date,
              // amount and message columns, and true only for the Customer and RemitTo string
              // columns. What the flag does is decided inside GetRowValue.
              return GetRowValue<System.Guid>( "RPUid", false ); 
         }
      }
      /// <summary>
      ///  Property accessors
      /// </summary>
      public virtual System.Guid FinancialCenterUid
      {
         get
         {
              // Second half of the composite key, after RPUid, in the same order as pkcolumns and
              // the key arrays the factory builds. Unlike RPUid, it is not part of IsComplete or
              // IsRequired, and the schema leaves it nullable.
              return GetRowValue<System.Guid>( "FinancialCenterUid", false ); 
         }
      }
      /// <summary>
      ///  Property accessors
      /// </summary>
      public virtual string CustomerName
      {
         get
         {
              // The Customer and RemitTo string columns are the ones IsRequired and IsComplete
              // treat as mandatory. GetPropertyMaxSize limits them to 255 characters for the two
              // names, 50 for the phone and 100 for each address, city, state and zip field.
              return GetRowValue<string>( "CustomerName", true ); 
         }
      }
      /// <summary>
      ///  Property accessors
      /// </summary>
      public virtual string CustomerAddress1
      {
         get
         {
              // Both address lines are required columns. A row whose second customer address line
              // is DBNull makes IsComplete false, even when every other required column has a
              // value.
              return GetRowValue<string>( "CustomerAddress1", true ); 
         }
      }
      /// <summary>
      ///  Property accessors
      /// </summary>
      public virtual string CustomerAddress2
      {
         get
         {
              return GetRowValue<string>( "CustomerAddress2", true ); 
         }
      }
      /// <summary>
      ///  Property accessors
      /// </summary>
      public virtual string CustomerCity
      {
         get
         {
              return GetRowValue<string>( "CustomerCity", true ); 
         }
      }
      /// <summary>
      ///  Property accessors
      /// </summary>
      public virtual string CustomerState
      {
         get
         {
              return GetRowValue<string>( "CustomerState", true ); 
         }
      }
      /// <summary>
      ///  Property accessors
      /// </summary>
      public virtual string CustomerZip
      {
         get
         {
              return GetRowValue<string>( "CustomerZip", true ); 
         }
      }
      /// <summary>
      ///  Property accessors
      /// </summary>
      public virtual string CustomerPhone
      {
         get
         {
              // The phone number has a maximum size of 50 in the map, which is narrower than the
              // other contact fields.
              return GetRowValue<string>( "CustomerPhone", true ); 
         }
      }
      /// <summary>
      ///  Property accessors
      /// </summary>
      public virtual string RemitToName
      {
         get
         {
              // The RemitTo fields follow the same pattern as the Customer fields: they are read
              // with the true flag, are required, and are 255 characters for the name and 100 for
              // the rest.
              return GetRowValue<string>( "RemitToName", true ); 
         }
      }
      /// <summary>
      ///  Property accessors
      /// </summary>
      public virtual string RemitToAddress1
      {
         get
         {
              return GetRowValue<string>( "RemitToAddress1", true ); 
         }
      }
      /// <summary>
      ///  Property accessors
      /// </summary>
      public virtual string RemitToAddress2
      {
         get
         {
              return GetRowValue<string>( "RemitToAddress2", true ); 
         }
      }
      /// <summary>
      ///  Property accessors
      /// </summary>
      public virtual string RemitToCity
      {
         get
         {
              return GetRowValue<string>( "RemitToCity", true ); 
         }
      }
      /// <summary>
      ///  Property accessors
      /// </summary>
      public virtual string RemitToState
      {
         get
         {
              return GetRowValue<string>( "RemitToState", true ); 
         }
      }
      /// <summary>
      ///  Property accessors
      /// </summary>
      public virtual string RemitToZip
      {
         get
         {
              return GetRowValue<string>( "RemitToZip", true ); 
         }
      }
      /// <summary>
      ///  Property accessors
      /// </summary>
      public virtual string RPID
      {
         get
         {
              // The RP string columns are optional in the map and have no entry in IsRequired.
              // Their maximum sizes are 25 for RPID, 152 for RPName and 100 for the address parts.
              // A DBNull here reaches callers as null only through GetProperty.
              return GetRowValue<string>( "RPID", false ); 
         }
      }
      /// <summary>
      ///  Property accessors
      /// </summary>
      public virtual string RPName
      {
         get
         {
              return GetRowValue<string>( "RPName", false ); 
         }
      }
      /// <summary>
      ///  Property accessors
      /// </summary>
      public virtual string RPAddress1
      {
         get
         {
              return GetRowValue<string>( "RPAddress1", false ); 
         }
      }
      /// <summary>
      ///  Property accessors
      /// </summary>
      public virtual string RPAddress2
      {
         get
         {
              return GetRowValue<string>( "RPAddress2", false ); 
         }
      }
      /// <summary>
      ///  Property accessors
      /// </summary>
      public virtual string RPCity
      {
         get
         {
              return GetRowValue<string>( "RPCity", false ); 
         }
      }
      /// <summary>
      ///  Property accessors
      /// </summary>
      public virtual string RPState
      {
         get
         {
              return GetRowValue<string>( "RPState", false ); 
         }
      }
      /// <summary>
      ///  Property accessors
      /// </summary>
      public virtual string RPZip
      {
         get
         {
              return GetRowValue<string>( "RPZip", false ); 
         }
      }
      /// <summary>
      ///  Property accessors
      /// </summary>
      public virtual string StatementDate
      {
         get
         {
              // The dates come from the view as VARCHAR text of at most 10 characters and are
              // returned unparsed. GetPropertyDateTimeBehavior reports None for every column, so
              // no date conversion applies, and any parsing or comparison is up to the caller.
              return GetRowValue<string>( "StatementDate", false ); 
         }
      }
      /// <summary>
      ///  Property accessors
      /// </summary>
      public virtual string DueDate
      {
         get
         {
              // DueDate is held as text in the same way as StatementDate. Sorting on it through
              // the relation's GetSortedList compares strings, not dates.
              return GetRowValue<string>( "DueDate", false ); 
         }
      }
      /// <summary>
      ///  Property accessors
      /// </summary>
      public virtual decimal AmountDue
      {
         get
         {
              // Returns a plain decimal through GetRowValue, so this accessor cannot report a
              // missing amount as null. Callers that must tell a DBNull amount apart from a real
              // value use AmountDueNull or GetProperty instead.
              return GetRowValue<decimal>( "AmountDue", false ); 
         }
      }
      /// <summary>
      /// This is style is commonly applied to WinForms data 
      /// binding implementations. 
      /// 
      /// Property accessors
      /// </summary>
      public virtual decimal? AmountDueNull
      {
         get
         {
               // Takes the read lock named by the map's TableName and checks the raw cell before
               // any typed read. For example, a row holding 12.50 returns 12.50m by calling
               // AmountDue inside the lock, and a DBNull row returns null without calling
               // AmountDue at all.
               return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
               {
                  object value = Row["AmountDue"];
                  // The comparison works by reference against the DBNull.Value singleton, which is
                  // how DataRow represents a missing value.
                  if(value == DBNull.Value)
                  {
                     // The cast gives the lambda a decimal? result type, so both branches of the
                     // lambda agree on that type.
                     return (decimal  ?)null;
                  }
                  return AmountDue;
               }
               );
         }
      }
      /// <summary>
      ///  Property accessors
      /// </summary>
      public virtual decimal TotalBalance
      {
         get
         {
              return GetRowValue<decimal>( "TotalBalance", false ); 
         }
      }
      /// <summary>
      /// This is style is commonly applied to WinForms data 
      /// binding implementations. 
      /// 
      /// Property accessors
      /// </summary>
      public virtual decimal? TotalBalanceNull
      {
         get
         {
               // Same pattern as AmountDueNull. It returns null for a DBNull TotalBalance cell,
               // and otherwise returns the decimal from TotalBalance, read while the lock is held.
               return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
               {
                  object value = Row["TotalBalance"];
                  if(value == DBNull.Value)
                  {
                     return (decimal  ?)null;
                  }
                  return TotalBalance;
               }
               );
         }
      }
      /// <summary>
      ///  Property accessors
      /// </summary>
      public virtual decimal InsuranceBalance
      {
         get
         {
              return GetRowValue<decimal>( "InsuranceBalance", false ); 
         }
      }
      /// <summary>
      /// This is style is commonly applied to WinForms data 
      /// binding implementations. 
      /// 
      /// Property accessors
      /// </summary>
      public virtual decimal? InsuranceBalanceNull
      {
         get
         {
               // Same pattern again, for InsuranceBalance. All three money columns are MONEY with
               // a precision of 19 in the map.
               return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
               {
                  object value = Row["InsuranceBalance"];
                  if(value == DBNull.Value)
                  {
                     return (decimal  ?)null;
                  }
                  return InsuranceBalance;
               }
               );
         }
      }
      /// <summary>
      ///  Property accessors
      /// </summary>
      public virtual string DunningMsg
      {
         get
         {
              // The message column is typed TEXT in the map and has no maximum size, because
              // GetPropertyMaxSize returns -1 for it. IsLargeProperty still reports it as not
              // large.
              return GetRowValue<string>( "DunningMsg", false ); 
         }
      }
      /// <summary>
      /// Reports whether the named column's cell holds DBNull, checked under the same read lock as
      /// the nullable accessors. It matches the name exactly against the 28 view columns. For
      /// example, IsDBNullValue("TotalBalance") on a row without a balance returns true.
      /// </summary>
      public override bool IsDBNullValue( string propName )
      {
         return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
         {
         			switch (propName)
         			{
         			case "RPUid": 
         			return Row["RPUid"] == System.DBNull.Value;
         			case "FinancialCenterUid": 
         			return Row["FinancialCenterUid"] == System.DBNull.Value;
         			case "CustomerName": 
         			return Row["CustomerName"] == System.DBNull.Value;
         			case "CustomerAddress1": 
         			return Row["CustomerAddress1"] == System.DBNull.Value;
         			case "CustomerAddress2": 
         			return Row["CustomerAddress2"] == System.DBNull.Value;
         			case "CustomerCity": 
         			return Row["CustomerCity"] == System.DBNull.Value;
         			case "CustomerState": 
         			return Row["CustomerState"] == System.DBNull.Value;
         			case "CustomerZip": 
         			return Row["CustomerZip"] == System.DBNull.Value;
         			case "CustomerPhone": 
         			return Row["CustomerPhone"] == System.DBNull.Value;
         			case "RemitToName": 
         			return Row["RemitToName"] == System.DBNull.Value;
         			case "RemitToAddress1": 
         			return Row["RemitToAddress1"] == System.DBNull.Value;
         			case "RemitToAddress2": 
         			return Row["RemitToAddress2"] == System.DBNull.Value;
         			case "RemitToCity": 
         			return Row["RemitToCity"] == System.DBNull.Value;
         			case "RemitToState": 
         			return Row["RemitToState"] == System.DBNull.Value;
         			case "RemitToZip": 
         			return Row["RemitToZip"] == System.DBNull.Value;
         			case "RPID": 
         			return Row["RPID"] == System.DBNull.Value;
         			case "RPName": 
         			return Row["RPName"] == System.DBNull.Value;
         			case "RPAddress1": 
         			return Row["RPAddress1"] == System.DBNull.Value;
         			case "RPAddress2": 
         			return Row["RPAddress2"] == System.DBNull.Value;
         			case "RPCity": 
         			return Row["RPCity"] == System.DBNull.Value;
         			case "RPState": 
         			return Row["RPState"] == System.DBNull.Value;
         			case "RPZip": 
         			return Row["RPZip"] == System.DBNull.Value;
         			case "StatementDate": 
         			return Row["StatementDate"] == System.DBNull.Value;
         			case "DueDate": 
         			return Row["DueDate"] == System.DBNull.Value;
         			case "AmountDue": 
         			return Row["AmountDue"] == System.DBNull.Value;
         			case "TotalBalance": 
         			return Row["TotalBalance"] == System.DBNull.Value;
         			case "InsuranceBalance": 
         			return Row["InsuranceBalance"] == System.DBNull.Value;
         			case "DunningMsg": 
         			return Row["DunningMsg"] == System.DBNull.Value;
         		}
         		// A name outside the list, including a misspelled or differently cased one,
         		// returns false instead of throwing. It therefore looks the same as a column that
         		// has a value.
         		return false;
         }
         );
      }
      /// <summary>
      /// True only when RPUid and all thirteen Customer and RemitTo columns are non-null. These are
      /// the same fourteen names IsRequired returns true for, so the two lists have to be changed
      /// together.
      /// </summary>
      public override bool IsComplete
      {
      
         get{
         	return (
         		Row["RPUid"] != System.DBNull.Value &&
         		Row["CustomerName"] != System.DBNull.Value &&
         		Row["CustomerAddress1"] != System.DBNull.Value &&
         		Row["CustomerAddress2"] != System.DBNull.Value &&
         		Row["CustomerCity"] != System.DBNull.Value &&
         		Row["CustomerState"] != System.DBNull.Value &&
         		Row["CustomerZip"] != System.DBNull.Value &&
         		Row["CustomerPhone"] != System.DBNull.Value &&
         		Row["RemitToName"] != System.DBNull.Value &&
         		Row["RemitToAddress1"] != System.DBNull.Value &&
         		Row["RemitToAddress2"] != System.DBNull.Value &&
         		Row["RemitToCity"] != System.DBNull.Value &&
         		Row["RemitToState"] != System.DBNull.Value &&
         		Row["RemitToZip"] != System.DBNull.Value
         		)
         		;
         }
      }
      /// <summary>
      /// Boxes the named column's value for name-based access. For every column except the two
      /// keys, a DBNull cell returns null before the typed property is called. Money values come
      /// back as boxed decimals, and anything else comes back as the string or Guid.
      /// </summary>
      public override object GetProperty( string propName )
      {
                     switch( propName )
                     {
                        // The key cases skip the DBNull check and go straight to the typed Guid
                        // properties, so a DBNull key is left to GetRowValue to handle.
                        case "RPUid":
                           		   return RPUid; 
                        case "FinancialCenterUid":
                           		   return FinancialCenterUid; 
                        case "CustomerName":
                           		   if(Row["CustomerName"] == DBNull.Value)
                           		return null;
                        
                           		   return CustomerName; 
                        case "CustomerAddress1":
                           		   if(Row["CustomerAddress1"] == DBNull.Value)
                           		return null;
                        
                           		   return CustomerAddress1; 
                        case "CustomerAddress2":
                           		   if(Row["CustomerAddress2"] == DBNull.Value)
                           		return null;
                        
                           		   return CustomerAddress2; 
                        case "CustomerCity":
                           		   if(Row["CustomerCity"] == DBNull.Value)
                           		return null;
                        
                           		   return CustomerCity; 
                        case "CustomerState":
                           		   if(Row["CustomerState"] == DBNull.Value)
                           		return null;
                        
                           		   return CustomerState; 
                        case "CustomerZip":
                           		   if(Row["CustomerZip"] == DBNull.Value)
                           		return null;
                        
                           		   return CustomerZip; 
                        case "CustomerPhone":
                           		   if(Row["CustomerPhone"] == DBNull.Value)
                           		return null;
                        
                           		   return CustomerPhone; 
                        case "RemitToName":
                           		   if(Row["RemitToName"] == DBNull.Value)
                           		return null;
                        
                           		   return RemitToName; 
                        case "RemitToAddress1":
                           		   if(Row["RemitToAddress1"] == DBNull.Value)
                           		return null;
                        
                           		   return RemitToAddress1; 
                        case "RemitToAddress2":
                           		   if(Row["RemitToAddress2"] == DBNull.Value)
                           		return null;
                        
                           		   return RemitToAddress2; 
                        case "RemitToCity":
                           		   if(Row["RemitToCity"] == DBNull.Value)
                           		return null;
                        
                           		   return RemitToCity; 
                        case "RemitToState":
                           		   if(Row["RemitToState"] == DBNull.Value)
                           		return null;
                        
                           		   return RemitToState; 
                        case "RemitToZip":
                           		   if(Row["RemitToZip"] == DBNull.Value)
                           		return null;
                        
                           		   return RemitToZip; 
                        case "RPID":
                           		   if(Row["RPID"] == DBNull.Value)
                           		return null;
                        
                           		   return RPID; 
                        case "RPName":
                           		   if(Row["RPName"] == DBNull.Value)
                           		return null;
                        
                           		   return RPName; 
                        case "RPAddress1":
                           		   if(Row["RPAddress1"] == DBNull.Value)
                           		return null;
                        
                           		   return RPAddress1; 
                        case "RPAddress2":
                           		   if(Row["RPAddress2"] == DBNull.Value)
                           		return null;
                        
                           		   return RPAddress2; 
                        case "RPCity":
                           		   if(Row["RPCity"] == DBNull.Value)
                           		return null;
                        
                           		   return RPCity; 
                        case "RPState":
                           		   if(Row["RPState"] == DBNull.Value)
                           		return null;
                        
                           		   return RPState; 
                        case "RPZip":
                           		   if(Row["RPZip"] == DBNull.Value)
                           		return null;
                        
                           		   return RPZip; 
                        case "StatementDate":
                           		   if(Row["StatementDate"] == DBNull.Value)
                           		return null;
                        
                           		   return StatementDate; 
                        case "DueDate":
                           		   if(Row["DueDate"] == DBNull.Value)
                           		return null;
                        
                           		   return DueDate; 
                        // Has the same outcome as AmountDueNull, but returns an object, without
                        // the read lock that AmountDueNull takes around its check.
                        case "AmountDue":
                           		   if(Row["AmountDue"] == DBNull.Value)
                           		return null;
                        
                           		   return AmountDue; 
                        case "TotalBalance":
                           		   if(Row["TotalBalance"] == DBNull.Value)
                           		return null;
                        
                           		   return TotalBalance; 
                        case "InsuranceBalance":
                           		   if(Row["InsuranceBalance"] == DBNull.Value)
                           		return null;
                        
                           		   return InsuranceBalance; 
                        case "DunningMsg":
                           		   if(Row["DunningMsg"] == DBNull.Value)
                           		return null;
                        
                           		   return DunningMsg; 
                     }
                     // A name that matches none of the cases goes to the base class, which can
                     // handle properties this generated list does not cover.
                     return base.GetProperty( propName );
      }
      
   }
   
   /// <summary>
   /// Typed wrapper over a named relation from an owning entity to objects of this view. Each list
   /// method first asks the context's EntityMapFactory for an empty typed list, then lets the base
   /// class copy the related objects into it.
   /// </summary>
   [ExcludeFromCodeCoverage]
   public class ViewStatementResponsiblePartyStringDatesbyFinancialCenterSumRelation
      : ObjectRelationBase<ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum>
   {
      
      /// <summary>
      /// Builds the relation from the owning entity and the relation name, and leaves the update
      /// and delete rules to the base constructor.
      /// </summary>
      public ViewStatementResponsiblePartyStringDatesbyFinancialCenterSumRelation( IEntityObject eo, string aRelation )
         : base( eo, aRelation )
      {
      }
      
      /// <summary>
      /// Builds the relation with explicit System.Data.Rule values for updates and deletes, which
      /// are passed unchanged to the base class.
      /// </summary>
      public ViewStatementResponsiblePartyStringDatesbyFinancialCenterSumRelation( IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule )
         : base( eo, aRelation, updateRule, deleteRule )
      {
      }
      
      /// <summary>
      /// Returns a fresh list holding the related objects, which the base call makes read-only.
      /// Because the list is new, it does not change the relation itself.
      /// </summary>
      public IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum> GetReadOnlyList()
      {
      IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum> list 
            = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum>( ) ;
      CopyToListAndMakeReadOnly(list);
            return list;
      }
   
      /// <summary>
      /// Sorts by one property name in the given direction. The name is handled by the base class,
      /// so it has to match one of the map's property names.
      /// </summary>
      public IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum> GetSortedList( string propName, Neo.Core.SortDirection dir )
      {
      IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum> list 
            = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum>( ) ;
            CopyToListAndSort( list, propName, dir );
            return list;
      }

      /// <summary>
      /// Sorts by several property names, all in one direction. The array order sets which property
      /// takes priority.
      /// </summary>
      public IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum> GetSortedList( string[] propertyNames, Neo.Core.SortDirection dir )
      {
      IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum> list 
            = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum>( ) ;
            CopyToListAndSort(list, propertyNames, dir);
            return list;
      }
      /// <summary>
      /// Sorts with a caller-supplied non-generic IComparer, which receives the entity objects to
      /// compare.
      /// </summary>
      public IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum> GetSortedList( IComparer comparer )
      {
      IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum> list 
            = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum>( ) ;
         CopyToListAndSort( list, comparer );
         return list;
      }
      /// <summary>
      /// Hides the base Find with a version that returns the typed list. This is a direct cast, so
      /// a base result that does not implement the typed interface throws InvalidCastException
      /// instead of returning null.
      /// </summary>
      public new IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum> Find( string qualifierFormat, params object[] parameters )
      {
      	return (IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum>)base.Find( qualifierFormat, parameters );
      }
   }
   
   /// <summary>
   /// Entry point for loading objects of this view into an ObjectContext, either by key, by
   /// qualifier, by stored procedure or all at once.
   /// </summary>
   [ExcludeFromCodeCoverage]
   public class ViewStatementResponsiblePartyStringDatesbyFinancialCenterSumFactory
      : ObjectFactoryView<ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum>
   {

      public ViewStatementResponsiblePartyStringDatesbyFinancialCenterSumFactory( ObjectContext context )
         : base( context )
      {
      }
      
      /// <summary>
      /// Passes the two Guids to ReloadObject as the key, in pkcolumns order. The first argument is
      /// RPUid and the second is FinancialCenterUid, so swapping them looks up a different row.
      /// </summary>
      public ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum ReplaceObject(System.Guid arg0, System.Guid arg1)
      {
      	return base.ReloadObject(new object[] { arg0, arg1});
      }
      
      /// <summary>
      /// Looks up one object by its composite key. For example, FindObject(rp, fc) builds the array
      /// { rp, fc } for the base lookup, so the argument order has to follow pkcolumns.
      /// </summary>
      public ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum FindObject(System.Guid arg0, System.Guid arg1)
      {
      	return base.FindObject(new object[] { arg0, arg1 });
      }

      /// <summary>
      /// Runs an already built Qualifier through the base Find and returns its typed result
      /// unchanged.
      /// </summary>
      public IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum> Find(Qualifier q)
      {
      	return base.Find(q);
      }
      
      /// <summary>
      ///   Constructs a Qualifier based on the provided format and
      ///   objects, applies the qualifier and fetches the results
      /// </summary>
      /// <param name="qualifierFormat">A string to format</param>
      /// <param name="parameters">a list of object references</param>
      public IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum> Find( string qualifierFormat, params object[] parameters )
      {
         // Qualifier.Format turns the format string and its parameters into a qualifier. This
         // overload therefore does the same thing as Find(Qualifier) once formatting is done.
         Qualifier q = Qualifier.Format( qualifierFormat, parameters );
         return base.Find( q );
      }

      /// <summary>
      ///   Fetch a list of ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum objects based on the results of an SQL
      ///   stored procedure that is called against the underlying database.  The
      ///   Objects fetched will be tracked by the ObjectContext and changes
      ///   can be pushed to the database using SaveChanges.
      /// </summary>
      /// <param name="sSPName">The name of the stored procedure</param>
      /// <param name="args">a list of object references</param>
      public IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum> FetchEntityList(string sSPName, params object[] args)
      {
         // Runs the named stored procedure with the given arguments through the base
         // FindStoredProcedure, then casts the result to the typed list. The cast throws if the
         // base result does not implement the typed interface.
         return (IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum>)base.FindStoredProcedure(sSPName, args);
      }

      /// <summary>
      ///   Constructs a Qualifier that always evaluates to true and
      ///   applies the qualifier, fetching all objects
      /// </summary>
      public IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum> FindAllObjects()
      {
         // Fetches every row of the view through the base FindAllObjects and casts the result to
         // the typed list.
         return (IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum>) base.FindAllObjects();
      }

      /// <summary>
      ///   Fetch a list of ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum objects based on the results of an SQL
      ///   stored procedure that is called against the underlying database.  The
      ///   Objects fetched will be tracked by the ObjectContext and changes
      ///   can be pushed to the database using SaveChanges.
      /// </summary>
      /// <param name="sSPName">The name of the stored procedure</param>
      /// <param name="args">a list of object references</param>
      public IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum> ReplaceEntityList(string sSPName, params object[] args)
      {
         // Unlike FetchEntityList, this goes through the context's ReplaceEntityList rather than
         // the factory base, so the context decides how objects it already holds are treated.
         return (IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum>)base.Context.ReplaceEntityList(sSPName, args);
      }
             
   }
   
   /// <summary>
   /// Static schema description of the view. It gives the column names, key, types, sizes and flags
   /// that the framework reads when it builds tables and checks properties.
   /// </summary>
   [ExcludeFromCodeCoverage]
   public class ViewStatementResponsiblePartyStringDatesbyFinancialCenterSumMap
     : EntityMap
   {
      #region Create Entity List
      /// <summary>
      /// Wraps any sequence of entity objects in a typed EntityObjectList. A null input gives an
      /// empty list instead of an exception.
      /// </summary>
      public override Neo.Core.IEntityObjectList CreateEntityList( System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list )
      {
         EntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum> entityList = new EntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum>();
         if( list != null ) entityList.AddRange( list );
         return entityList; 
      }
      #endregion
      /// <summary>
      ///  Name of the implementation class
      /// </summary>
      public override System.Type ObjectType
      {
            get 
            {
               // The implementation type is the derived entity class, not the generated base class
               // above.
               return typeof(ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum);
            }
      }

      /// <summary>
      ///  Name of the implementation class's collection
      /// </summary>
      public override System.Type ObjectTypeList
      {
            get 
            {
               return typeof(EntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum>);
            }
      }
      /// <summary>
      ///  TableName
      /// </summary>
      public override string TableName
      {
            get 
            {
               // The string is also the key the entity passes to EntityObjectLock, through
               // emap.TableName, for every read-locked accessor.
               return "ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum";
            }
      }
      /// <summary>
      /// The key column order is RPUid, then FinancialCenterUid. The factory's key arrays and the
      /// table's PrimaryKey depend on this order.
      /// </summary>
      private static readonly string[] pkcolumns = new string[]
         {
              "RPUid",
              "FinancialCenterUid"
         };

      public override string[] PrimaryKeyColumns
      {
         get
         {
            // Returns the shared static array itself, so a caller that changes its elements
            // changes it for every instance of the map.
            return pkcolumns;
         }
      }
      
      /// <summary>
      /// All 28 view columns, in the same order WriteBasicSchema adds them. HasColumn searches only
      /// this array.
      /// </summary>
      private static readonly string[] columns = new string[]
         {
              "RPUid",
              "FinancialCenterUid",
              "CustomerName",
              "CustomerAddress1",
              "CustomerAddress2",
              "CustomerCity",
              "CustomerState",
              "CustomerZip",
              "CustomerPhone",
              "RemitToName",
              "RemitToAddress1",
              "RemitToAddress2",
              "RemitToCity",
              "RemitToState",
              "RemitToZip",
              "RPID",
              "RPName",
              "RPAddress1",
              "RPAddress2",
              "RPCity",
              "RPState",
              "RPZip",
              "StatementDate",
              "DueDate",
              "AmountDue",
              "TotalBalance",
              "InsuranceBalance",
              "DunningMsg"
         };

      public override string[] Columns 
      {
         get
         {
            return columns;
         }
      }
      /// <summary>
      /// Same 28 names, in the same order as columns, because each column maps one-to-one to a
      /// property of the same name.
      /// </summary>
      private static readonly string[] attributes = new string[]
         {
              "RPUid",
              "FinancialCenterUid",
              "CustomerName",
              "CustomerAddress1",
              "CustomerAddress2",
              "CustomerCity",
              "CustomerState",
              "CustomerZip",
              "CustomerPhone",
              "RemitToName",
              "RemitToAddress1",
              "RemitToAddress2",
              "RemitToCity",
              "RemitToState",
              "RemitToZip",
              "RPID",
              "RPName",
              "RPAddress1",
              "RPAddress2",
              "RPCity",
              "RPState",
              "RPZip",
              "StatementDate",
              "DueDate",
              "AmountDue",
              "TotalBalance",
              "InsuranceBalance",
              "DunningMsg"
         };

      public override string[] Attributes 
      {
         get
         {
            return attributes;
         }
      }
      /// <summary>
      /// The view declares no relations, so Relations returns an empty array and GetRelationInfos
      /// an empty dictionary.
      /// </summary>
      private static readonly string[] relations = new string[0];
      public override string[] Relations 
      {
         get
         {
            return relations;
         }
      }
      /// <summary>
      /// There are no unique indexes. GetUniqueIndexColumns returns null for any name, so callers
      /// must check for null rather than for an empty array.
      /// </summary>
      private static readonly string[] uniqueindexes = new string[0];
      public override string[] UniqueIndexes 
      {
      	get
      	{
      		return uniqueindexes;
      	}

      }
      public override string[] GetUniqueIndexColumns(string uniqueIndex)
      {
      	return null;
      
      }

      /// <summary>
      /// Each call returns a new, empty Hashtable, which matches the empty relations array.
      /// </summary>
      protected override System.Collections.IDictionary GetRelationInfos()
      {
         System.Collections.IDictionary dict = new System.Collections.Hashtable( 0 );
         return dict;
      }

      /// <summary>
      /// A new initializer object is created on every call and handed to the framework for primary
      /// key setup.
      /// </summary>
      public override IPkInitializer GetPkInitializer()
      {
         return new NewGuidPkInitializer();
      }

      /// <summary>
      /// Adds the 28 columns to the given table, with the CLR types GetPropertyType reports, then
      /// sets the composite primary key.
      /// </summary>
      protected override void WriteBasicSchema(DataTable table)
      {
         DataColumn aDataColumn;

         //Columns
         aDataColumn = table.Columns.Add("RPUid", typeof(System.Guid));
         // FinancialCenterUid is marked nullable here and again after the primary key assignment
         // at the end of this method. The second setting is the one that lasts, because assigning
         // DataTable.PrimaryKey turns AllowDBNull off for its key columns.
         aDataColumn = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
         aDataColumn.AllowDBNull = true;
         aDataColumn = table.Columns.Add("CustomerName", typeof(string));
         aDataColumn = table.Columns.Add("CustomerAddress1", typeof(string));
         aDataColumn = table.Columns.Add("CustomerAddress2", typeof(string));
         aDataColumn = table.Columns.Add("CustomerCity", typeof(string));
         aDataColumn = table.Columns.Add("CustomerState", typeof(string));
         aDataColumn = table.Columns.Add("CustomerZip", typeof(string));
         aDataColumn = table.Columns.Add("CustomerPhone", typeof(string));
         aDataColumn = table.Columns.Add("RemitToName", typeof(string));
         aDataColumn = table.Columns.Add("RemitToAddress1", typeof(string));
         aDataColumn = table.Columns.Add("RemitToAddress2", typeof(string));
         aDataColumn = table.Columns.Add("RemitToCity", typeof(string));
         aDataColumn = table.Columns.Add("RemitToState", typeof(string));
         aDataColumn = table.Columns.Add("RemitToZip", typeof(string));
         // From RPID on, each optional column is marked nullable as soon as it is added, so the
         // RP, date, money and message columns accept DBNull cells.
         aDataColumn = table.Columns.Add("RPID", typeof(string));
         aDataColumn.AllowDBNull = true;
         aDataColumn = table.Columns.Add("RPName", typeof(string));
         aDataColumn.AllowDBNull = true;
         aDataColumn = table.Columns.Add("RPAddress1", typeof(string));
         aDataColumn.AllowDBNull = true;
         aDataColumn = table.Columns.Add("RPAddress2", typeof(string));
         aDataColumn.AllowDBNull = true;
         aDataColumn = table.Columns.Add("RPCity", typeof(string));
         aDataColumn.AllowDBNull = true;
         aDataColumn = table.Columns.Add("RPState", typeof(string));
         aDataColumn.AllowDBNull = true;
         aDataColumn = table.Columns.Add("RPZip", typeof(string));
         aDataColumn.AllowDBNull = true;
         aDataColumn = table.Columns.Add("StatementDate", typeof(string));
         aDataColumn.AllowDBNull = true;
         aDataColumn = table.Columns.Add("DueDate", typeof(string));
         aDataColumn.AllowDBNull = true;
         // The three money columns are typed decimal in the table. This matches GetPropertyType
         // and the decimal accessors, so values read from the view are not converted again.
         aDataColumn = table.Columns.Add("AmountDue", typeof(decimal));
         aDataColumn.AllowDBNull = true;
         aDataColumn = table.Columns.Add("TotalBalance", typeof(decimal));
         aDataColumn.AllowDBNull = true;
         aDataColumn = table.Columns.Add("InsuranceBalance", typeof(decimal));
         aDataColumn.AllowDBNull = true;
         aDataColumn = table.Columns.Add("DunningMsg", typeof(string));
         aDataColumn.AllowDBNull = true;

         // Primary Key
         table.PrimaryKey = new DataColumn[] { table.Columns["RPUid"],table.Columns["FinancialCenterUid"] };
         //
         // AllowDBNull settings
         //
         table.Columns["FinancialCenterUid"].AllowDBNull = true;
      }

      /// <summary>
      /// Linear, exact, case-sensitive search of the columns array. For example, "RPUid" returns
      /// true, while "rpuid" and an empty name return false.
      /// </summary>
      public override bool HasColumn( string propName )
      {
         foreach( string aKey in columns )
         {
            if( aKey == propName )
               return true;
         }
         return false;
      }

      /// <summary>
      /// Lists the fourteen mandatory properties that also make up IsComplete. Any other name,
      /// including FinancialCenterUid and unknown names, returns false.
      /// </summary>
      public override bool IsRequired( string propName )
      {
         switch( propName )
         {

            case "RPUid":
               return true;

            case "CustomerName":
               return true;

            case "CustomerAddress1":
               return true;

            case "CustomerAddress2":
               return true;

            case "CustomerCity":
               return true;

            case "CustomerState":
               return true;

            case "CustomerZip":
               return true;

            case "CustomerPhone":
               return true;

            case "RemitToName":
               return true;

            case "RemitToAddress1":
               return true;

            case "RemitToAddress2":
               return true;

            case "RemitToCity":
               return true;

            case "RemitToState":
               return true;

            case "RemitToZip":
               return true;

         }
         return false;
      }

      /// <summary>
      /// No property is hidden, whatever name is passed.
      /// </summary>
      public override bool IsHidden( string propName )
      {
        return false;


      }

      /// <summary>
      /// No property counts as large, which matches the empty largeProperties array further down.
      /// </summary>
      public override bool IsLargeProperty( string propName )
      {
         return false;

      }

      /// <summary>
      /// Maximum character lengths for the string columns. The Guid, money and TEXT columns, and
      /// any unknown name, get -1.
      /// </summary>
      public override int GetPropertyMaxSize(string propName)
      {
         switch( propName )
         {

            case "CustomerName":
               return 255;

            case "CustomerAddress1":
               return 100;

            case "CustomerAddress2":
               return 100;

            case "CustomerCity":
               return 100;

            case "CustomerState":
               return 100;

            case "CustomerZip":
               return 100;

            case "CustomerPhone":
               return 50;

            case "RemitToName":
               return 255;

            case "RemitToAddress1":
               return 100;

            case "RemitToAddress2":
               return 100;

            case "RemitToCity":
               return 100;

            case "RemitToState":
               return 100;

            case "RemitToZip":
               return 100;

            case "RPID":
               return 25;

            case "RPName":
               return 152;

            case "RPAddress1":
               return 100;

            case "RPAddress2":
               return 100;

            case "RPCity":
               return 100;

            case "RPState":
               return 100;

            case "RPZip":
               return 100;

            case "StatementDate":
               // Ten characters covers a date written out as text, such as a four-digit year with
               // a two-digit month and day and two separators.
               return 10;

            case "DueDate":
               return 10;
         }
         return -1;
      }

      /// <summary>
      /// No column declares a scale, so -1 is returned for every name, including the money columns.
      /// </summary>
      public override int GetPropertyScale(string propName)
      {
         return -1;
      }

      /// <summary>
      /// Only the three MONEY columns declare a precision, which is 19. Every other name gets -1.
      /// </summary>
      public override int GetPropertyPrecision(string propName)
      {
         switch( propName )
         {
            case "AmountDue":
               return 19;

            case "TotalBalance":
               return 19;

            case "InsuranceBalance":
               return 19;
         }
         return -1;
      }

      public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
      {
         return DateTimeBehavior.None;
      }

      

      /// <summary>
      /// SQL type name of each column: UNIQUEIDENTIFIER for the keys, VARCHAR for the strings and
      /// dates, MONEY for the amounts and TEXT for the dunning message.
      /// </summary>
      public override string GetPropertyTypeName( string propName )
      {
         switch( propName )
         {
            case "RPUid": 
               return "UNIQUEIDENTIFIER";
            case "FinancialCenterUid": 
               return "UNIQUEIDENTIFIER";
            case "CustomerName": 
               return "VARCHAR";
            case "CustomerAddress1": 
               return "VARCHAR";
            case "CustomerAddress2": 
               return "VARCHAR";
            case "CustomerCity": 
               return "VARCHAR";
            case "CustomerState": 
               return "VARCHAR";
            case "CustomerZip": 
               return "VARCHAR";
            case "CustomerPhone": 
               return "VARCHAR";
            case "RemitToName": 
               return "VARCHAR";
            case "RemitToAddress1": 
               return "VARCHAR";
            case "RemitToAddress2": 
               return "VARCHAR";
            case "RemitToCity": 
               return "VARCHAR";
            case "RemitToState": 
               return "VARCHAR";
            case "RemitToZip": 
               return "VARCHAR";
            case "RPID": 
               return "VARCHAR";
            case "RPName": 
               return "VARCHAR";
            case "RPAddress1": 
               return "VARCHAR";
            case "RPAddress2": 
               return "VARCHAR";
            case "RPCity": 
               return "VARCHAR";
            case "RPState": 
               return "VARCHAR";
            case "RPZip": 
               return "VARCHAR";
            case "StatementDate": 
               return "VARCHAR";
            case "DueDate": 
               return "VARCHAR";
            case "AmountDue": 
               return "MONEY";
            case "TotalBalance": 
               return "MONEY";
            case "InsuranceBalance": 
               return "MONEY";
            case "DunningMsg": 
               return "TEXT";
         }
         // An unknown name throws ApplicationException here, whereas GetPropertyMaxSize and
         // GetPropertyPrecision return -1 for the same name.
         throw new System.ApplicationException("Unable to find property " + propName);
      }

      /// <summary>
      /// The CLR type of each column, which must agree with the types WriteBasicSchema gives the
      /// DataColumns and with the accessor return types.
      /// </summary>
      public override System.Type GetPropertyType( string propName )
      {
         switch( propName )
         {
            case "RPUid": 
               return typeof(System.Guid);
            case "FinancialCenterUid": 
               return typeof(System.Guid);
            case "CustomerName": 
               return typeof(System.String);
            case "CustomerAddress1": 
               return typeof(System.String);
            case "CustomerAddress2": 
               return typeof(System.String);
            case "CustomerCity": 
               return typeof(System.String);
            case "CustomerState": 
               return typeof(System.String);
            case "CustomerZip": 
               return typeof(System.String);
            case "CustomerPhone": 
               return typeof(System.String);
            case "RemitToName": 
               return typeof(System.String);
            case "RemitToAddress1": 
               return typeof(System.String);
            case "RemitToAddress2": 
               return typeof(System.String);
            case "RemitToCity": 
               return typeof(System.String);
            case "RemitToState": 
               return typeof(System.String);
            case "RemitToZip": 
               return typeof(System.String);
            case "RPID": 
               return typeof(System.String);
            case "RPName": 
               return typeof(System.String);
            case "RPAddress1": 
               return typeof(System.String);
            case "RPAddress2": 
               return typeof(System.String);
            case "RPCity": 
               return typeof(System.String);
            case "RPState": 
               return typeof(System.String);
            case "RPZip": 
               return typeof(System.String);
            case "StatementDate": 
               return typeof(System.String);
            case "DueDate": 
               return typeof(System.String);
            case "AmountDue": 
               return typeof(System.Decimal);
            case "TotalBalance": 
               return typeof(System.Decimal);
            case "InsuranceBalance": 
               return typeof(System.Decimal);
            case "DunningMsg": 
               return typeof(System.String);

         }
         // fall to base type
         return base.GetPropertyType( propName );
      }
      /// <summary>
      /// No property has relation information, which matches the empty relation arrays.
      /// </summary>
      public override RelationInfo GetPropertyRelationInfo( string propName )
      {
         return null;
      }
      
      /// <summary>
      /// Throws for every name, known or not, because no property of this view declares an XML root
      /// name.
      /// </summary>
      public override string GetXmlPropertyRootName( string propName )
      {
         throw new System.ApplicationException("Unable to find property " + propName);
      }

      /// <summary>
      /// A shared, empty dictionary. Entries added through ExtendedProperties would be visible to
      /// every instance of this map.
      /// </summary>
      private static readonly System.Collections.Specialized.StringDictionary extendedProperties =
            new System.Collections.Specialized.StringDictionary();

      public override System.Collections.Specialized.StringDictionary ExtendedProperties
      {
         get
         {
            return extendedProperties;
         }
      }

      private static readonly string[] largeProperties = new string[0];

      public override string[] LargeProperties
      {
         get
         {
            return largeProperties;
         }
      }

      /// <summary>
      /// Null rather than an empty dictionary, so callers of ClassMaps must check for null before
      /// they enumerate it.
      /// </summary>
      private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

      public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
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
            // Tells the framework the source is a database view rather than a table.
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
            // No custom update, insert or delete commands are declared for this view.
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
            // No class map column is named, which matches the null ClassMaps dictionary.
            return null;
         }
      }

   }

}
