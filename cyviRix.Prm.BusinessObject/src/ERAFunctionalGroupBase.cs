/*
 * Wraps one data row of an ERA functional group as an entity object, exposing its columns as typed
 * properties, a parent link to an ERA interchange control, and a child relation of ERA transaction
 * sets. When a new row is created, the constructor fills a missing key and modification time, then
 * registers both relations so the framework can resolve them by name. Date columns are stored in
 * UTC and returned in local time. GetProperty and SetProperty route string names to the typed
 * properties and map DBNull to null. Most row reads and writes go through the context's lock for
 * this entity's table.
 */
namespace cyviRix.Prm.BusinessObject
{
   using System;
   using System.Data;
   using System.Windows.Forms;
   using System.Diagnostics.CodeAnalysis;
   using Neo.Core;
   using Neo.Core.Util;
   using Neo.Framework;


   [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling",Justification="Code Generated"), SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Code Generated"), ExcludeFromCodeCoverage()]
   public class ERAFunctionalGroupBase : Neo.Framework.EntityObject<ERAFunctionalGroup>
   {
      /// <summary>
      /// Child relation to transaction sets, built once in the constructor; the property exposes
      /// this same instance, and the same object is registered with AddRelation.
      /// </summary>
      private readonly ERATransactionSetRelation _ERATransactionSetERAFunctionalGroup;

      public ERAFunctionalGroupBase(DataRow aRow, ObjectContext aContext) 
         : base( aRow, aContext )
      {
         // Defaults apply only to newly created rows, and only to columns still DBNull, so values
         // supplied before construction are kept.
         if (IsCreated)
         {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
               delegate
               {
                  if (Row["ERAFunctionalGroupUid"] == System.DBNull.Value)
                  {
                     Row["ERAFunctionalGroupUid"] = Guid.NewGuid();
                  }
                  if (Row["LastModifiedDate"] == System.DBNull.Value)
                  {
                     // Stored as UTC to match the LastModifiedDate getter, which converts back to
                     // local time.
                     Row["LastModifiedDate"] = System.DateTime.UtcNow;
                  }
               });
         }
         // The two Rule arguments are passed as given; the relation is then registered under the
         // same name used to look up its relation info.
         _ERATransactionSetERAFunctionalGroup=new ERATransactionSetRelation( this,"ERATransactionSetERAFunctionalGroup",Rule.None, Rule.Cascade);
         AddRelation<ERATransactionSet>("ERATransactionSetERAFunctionalGroup", EntityMap.GetRelationInfo("ERATransactionSetERAFunctionalGroup") ,_ERATransactionSetERAFunctionalGroup);
         // The parent relation is registered with its relation info only; the
         // ERAInterchangeControl getter later resolves it with GetRelatedObject.
         AddRelation("ERAInterchangeControl", EntityMap.GetRelationInfo("ERAInterchangeControl"));
      }

      public virtual System.Guid ERAFunctionalGroupUid 
      {
         get
         {
            return GetRowValue<Guid>("ERAFunctionalGroupUid", false);
         }
         set
         {
            SetRowValue<Guid>("ERAFunctionalGroupUid", value, true);
         }
      }

      public virtual System.Guid ERAInterchangeControlUid 
      {
         get
         {
            return GetRowValue<Guid>("ERAInterchangeControlUid", false);
         }
         set
         {
            SetRowValue<Guid>("ERAInterchangeControlUid", value, true);
         }
      }

      public virtual System.String SenderCode 
      {
         get
         {
            return GetRowValue<String>("SenderCode", true);
         }
         set
         {
            SetRowValue<String>("SenderCode", value, true);
         }
      }

      public virtual System.String ReceiverCode 
      {
         get
         {
            return GetRowValue<String>("ReceiverCode", true);
         }
         set
         {
            SetRowValue<String>("ReceiverCode", value, true);
         }
      }

      public virtual System.DateTime DateTime 
      {
         get
         {
            DateTime utcTime = GetRowValue<DateTime>("DateTime", true);
            // DateTime.MinValue is returned unconverted so the unset sentinel is not shifted by
            // the local offset. For example, 14:00 stored on a machine at UTC+2 comes back as
            // 16:00.
            return utcTime == DateTime.MinValue ?  utcTime : utcTime.ToLocalTime();
         }
         set
         {
            // ToUniversalTime treats a value of Unspecified kind as local, so callers should pass
            // local or UTC times, not raw UTC of Unspecified kind.
            DateTime localTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
            SetRowValue<DateTime>("DateTime", localTime == DateTime.MinValue ? localTime : localTime.ToUniversalTime(), true);
         }
      }

      public virtual System.Int32 ControlNumber 
      {
         get
         {
            return GetRowValue<Int32>("ControlNumber", true);
         }
         set
         {
            SetRowValue<Int32>("ControlNumber", value, true);
         }
      }

      public virtual System.DateTime LastModifiedDate 
      {
         get
         {
            DateTime utcTime = GetRowValue<DateTime>("LastModifiedDate", true);
            return utcTime == DateTime.MinValue ?  utcTime : utcTime.ToLocalTime();
         }
         set
         {
            DateTime localTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
            // Same conversion as the DateTime setter: MinValue is stored as is, and any other
            // value is converted to UTC.
            SetRowValue<DateTime>("LastModifiedDate", localTime == DateTime.MinValue ? localTime : localTime.ToUniversalTime(), true);
         }
      }

      public virtual cyviRix.Prm.BusinessObject.ERAInterchangeControl ERAInterchangeControl
      {
         get
         {
            // Only the foreign key read is inside the read lock; the related object is resolved
            // after the lock is released. A DBNull key gives null without a lookup.
            object pkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
            {
               return Row["ERAInterchangeControlUid"];
            });
            return pkValue == System.DBNull.Value ? null : (cyviRix.Prm.BusinessObject.ERAInterchangeControl)GetRelatedObject("ERAInterchangeControl", pkValue);
         }
         set
         {
            // Copies the related object's key into the ERAInterchangeControlUid column through the
            // framework.
            SetRelatedObject(value, "ERAInterchangeControlUid", "ERAInterchangeControlUid");
         }
      }

      // This will not cause a re-query. Use this if you can be sure that the ERAInterchangeControl relation object already exists. If it
      // does then you will get the same instance that you get from ERAInterchangeControl.
      public virtual cyviRix.Prm.BusinessObject.ERAInterchangeControl ERAInterchangeControlPreferred
      {
         get
         {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
            {
               object pkValue = Row["ERAInterchangeControlUid"];
               // Unlike ERAInterchangeControl, the key read and the table lookup both happen
               // inside the same read lock.
               return pkValue == System.DBNull.Value ? null : Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ERAInterchangeControl>(pkValue, ObjectContext.LoadRules.Preferred);
            });
         }
         set
         {
            SetRelatedObject(value, "ERAInterchangeControlUid", "ERAInterchangeControlUid");
         }
      }

      public ERATransactionSetRelation ERATransactionSetERAFunctionalGroup
      {
         get
         {
            return _ERATransactionSetERAFunctionalGroup;
         }
      }


      /// <summary>
      /// Recognises the seven column names only; any other name, including the relation name,
      /// returns false without calling the base class.
      /// </summary>
      public override bool IsDBNullValue(string propName)
      {
         return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
         {
            switch(propName)
            {
               case "ERAFunctionalGroupUid" : { return(Row["ERAFunctionalGroupUid"]== System.DBNull.Value); }
               case "ERAInterchangeControlUid" : { return(Row["ERAInterchangeControlUid"]== System.DBNull.Value); }
               case "SenderCode" : { return(Row["SenderCode"]== System.DBNull.Value); }
               case "ReceiverCode" : { return(Row["ReceiverCode"]== System.DBNull.Value); }
               case "DateTime" : { return(Row["DateTime"]== System.DBNull.Value); }
               case "ControlNumber" : { return(Row["ControlNumber"]== System.DBNull.Value); }
               case "LastModifiedDate" : { return(Row["LastModifiedDate"]== System.DBNull.Value); }
            default:
               return false;
            }
         });
      }


      /// <summary>
      /// Will return <b>True</b> if all non-null fields in this object have been assigned a value.
      /// </summary>
      public override bool IsComplete
      {
         get
         {
            // LastModifiedDate is not checked, so a row whose modification time is null can still
            // be complete.
            if (Row["ERAFunctionalGroupUid"] == System.DBNull.Value ) return false;
            if (Row["ERAInterchangeControlUid"] == System.DBNull.Value ) return false;
            if (Row["SenderCode"] == System.DBNull.Value ) return false;
            if (Row["ReceiverCode"] == System.DBNull.Value ) return false;
            if (Row["DateTime"] == System.DBNull.Value ) return false;
            if (Row["ControlNumber"] == System.DBNull.Value ) return false;
            return true; 
         }
      }

      /// <summary>
      /// Accepts a string which is the name of a property and returns the property value. This allows access to
      /// all properties without knowing attribute names at compile time. Relations cannot be returned with this method. 
      /// </summary>
      /// <param name="propName">A string that must correspond to a property name.</param>
      /// <returns>Returns the value of the property</returns>
      public override object GetProperty(string propName)
      {
         switch(propName)
         {
            case "ERAFunctionalGroupUid" :
	         {
               // Neither key case tests for DBNull; the caller gets whatever GetRowValue returns
               // for that column.
               return ERAFunctionalGroupUid;
            }
            case "ERAInterchangeControlUid" :
	         {
               return ERAInterchangeControlUid;
            }
            case "SenderCode" :
	         {
               return (Row["SenderCode"]== System.DBNull.Value ? null : SenderCode);
            }
            case "ReceiverCode" :
	         {
               return (Row["ReceiverCode"]== System.DBNull.Value ? null : ReceiverCode);
            }
            case "DateTime" :
	         {
               // The cast to object gives both branches of the conditional a common type, so null
               // can be returned for a value-type column.
               return (Row["DateTime"]== System.DBNull.Value ? null : (object)DateTime);
            }
            case "ControlNumber" :
	         {
               return (Row["ControlNumber"]== System.DBNull.Value ? null : (object)ControlNumber);
            }
            case "LastModifiedDate" :
	         {
               return (Row["LastModifiedDate"]== System.DBNull.Value ? null : (object)LastModifiedDate);
            }
            // Returns the parent through the re-querying getter rather than the Preferred one.
            case "ERAInterchangeControl" : return ERAInterchangeControl;
            default:
               // Names not listed here are resolved by the base entity class.
               return base.GetProperty (propName);
         }
      }

      /// <summary>
      /// Accepts a string which is the name of a property and sets the property value. This allows access to
      /// all properties without knowing attribute names at compile time. Relations cannot be set with this method.
      /// </summary>
      /// <param name="propName">A string that must correspond to a property name.</param>
      /// <param name="value">The value of the property.</param>
      public override void SetProperty(string propName, Object value)
      {
         switch(propName)
         {
            case "ERAFunctionalGroupUid" : 
            {
               // Null becomes Guid.Empty instead of DBNull, so this path never clears a key
               // column.
               ERAFunctionalGroupUid = (Guid)Convert.ChangeType(value ?? Guid.Empty ,typeof(Guid));
               break;
            }
            case "ERAInterchangeControlUid" : 
            {
               ERAInterchangeControlUid = (Guid)Convert.ChangeType(value ?? Guid.Empty ,typeof(Guid));
               break;
            }
            case "SenderCode" :
	         {
               if ( value == null )
               {
                  // Null is written straight to the row as DBNull under the write lock, bypassing
                  // the property setter and SetRowValue.
                  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["SenderCode"] = DBNull.Value;});
               }
               else
               {
                  SenderCode = (String)Convert.ChangeType(value ,typeof(String));
               }
               break;
            }
            case "ReceiverCode" :
	         {
               if ( value == null )
               {
                  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["ReceiverCode"] = DBNull.Value;});
               }
               else
               {
                  ReceiverCode = (String)Convert.ChangeType(value ,typeof(String));
               }
               break;
            }
            case "DateTime" :
	         {
               if ( value == null )
               {
                  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["DateTime"] = DBNull.Value;});
               }
               else
               {
                  // Routing through the DateTime property applies its UTC conversion and MinValue
                  // rule.
                  DateTime = (DateTime)Convert.ChangeType(value ,typeof(DateTime));
               }
               break;
            }
            case "ControlNumber" :
	         {
               if ( value == null )
               {
                  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["ControlNumber"] = DBNull.Value;});
               }
               else
               {
                  // Convert.ChangeType parses strings and rounds fractions to even. For example,
                  // "42" gives 42, the double 42.5 gives 42, and the string "42.5" throws a
                  // FormatException.
                  ControlNumber = (Int32)Convert.ChangeType(value ,typeof(Int32));
               }
               break;
            }
            case "LastModifiedDate" :
	         {
               if ( value == null )
               {
                  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["LastModifiedDate"] = DBNull.Value;});
               }
               else
               {
                  LastModifiedDate = (DateTime)Convert.ChangeType(value ,typeof(DateTime));
               }
               break;
            }
            default:
               // Unlisted names, including the ERAInterchangeControl relation, are handled by the
               // base class.
               base.SetProperty(propName,value);
               break;
         }
      }
   }
}
