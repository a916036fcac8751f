/*
 * Maps one row of a DataTable to typed RelChargeTicketSO properties, reading and writing the
 * wrapped DataRow under the context's per-table read or write lock. The constructor fills defaults
 * for a newly created row and registers three relations. Scalar properties go through GetRowValue
 * and SetRowValue. The *Null properties and the name-keyed GetProperty, SetProperty and
 * IsDBNullValue read or write DBNull directly. Each foreign key has two object getters: one
 * resolves through GetRelatedObject, the other loads through Context.GetObjectFromTable with the
 * Preferred load rule, and both setters go to SetRelatedObject.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Every member addresses the DataRow by column-name string, so a renamed column must be
    /// changed in each string that names it, including the switch cases below.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] // Generated code
    public class RelChargeTicketSOBase : EntityObject<RelChargeTicketSO>
    {

      public RelChargeTicketSOBase (DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
      {
        // Defaults apply only to a newly created object and only to columns that are still DBNull,
        // so values already in the row are kept. The write lock is keyed by the table name, so it
        // serializes with other code taking this table's lock.
        if (IsCreated)
        {
          Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            {
                // The key gets a fresh Guid here, so a created object has its identity before any
                // save.
                if (Row["RelChargeTicketSOUid"] == DBNull.Value)
                  Row["RelChargeTicketSOUid"] = Guid.NewGuid();
                if (Row["DisplayOrder"] == DBNull.Value)
                  Row["DisplayOrder"] = 0;
                if (Row["Inactive"] == DBNull.Value)
                  Row["Inactive"] = false;
                if (Row["UserDefined"] == DBNull.Value)
                  Row["UserDefined"] = 1;
                // The timestamp is seeded in UTC, matching the UTC form that the LastModifiedDate
                // setter stores.
                if (Row["LastModifiedDate"] == DBNull.Value)
                  Row["LastModifiedDate"] = DateTime.UtcNow;

                return;
            });
        }
        // Relations are registered on every construction, whether the object was created or
        // loaded, under the names that EntityMap.GetRelationInfo looks up.
        AddRelation("Procedure", EntityMap.GetRelationInfo("Procedure"));
        AddRelation("ProcedurePanel", EntityMap.GetRelationInfo("ProcedurePanel"));
        AddRelation("RelChargeTicketCategorySO", EntityMap.GetRelationInfo("RelChargeTicketCategorySO"));

        
      }

      // Property: RelChargeTicketSOUid
          public virtual Guid RelChargeTicketSOUid
          {
              get { return GetRowValue<Guid>("RelChargeTicketSOUid", false);}
              set { SetRowValue<Guid>("RelChargeTicketSOUid", value, true);}
          }
        
      // Property: RelChargeTicketCategorySOUid
          public virtual Guid RelChargeTicketCategorySOUid
          {
              get { return GetRowValue<Guid>("RelChargeTicketCategorySOUid", false);}
              set { SetRowValue<Guid>("RelChargeTicketCategorySOUid", value, true);}
          }
        
      // Property: ProcedureUid
          public virtual Guid ProcedureUid
          {
              get { return GetRowValue<Guid>("ProcedureUid", false);}
              set { SetRowValue<Guid>("ProcedureUid", value, false);}
          }
        
      // Property: ProcedurePanelUid
          public virtual Guid ProcedurePanelUid
          {
              get { return GetRowValue<Guid>("ProcedurePanelUid", false);}
              set { SetRowValue<Guid>("ProcedurePanelUid", value, false);}
          }
        
      // Property: DisplayOrder
          public virtual System.Int16 DisplayOrder
          {
              get { return GetRowValue<System.Int16>("DisplayOrder", true);}
              set { SetRowValue<System.Int16>("DisplayOrder", value, true);}
          }
        
      // Property: Inactive
          public virtual System.Boolean Inactive
          {
              get { return GetRowValue<System.Boolean>("Inactive", true);}
              set { SetRowValue<System.Boolean>("Inactive", value, true);}
          }
        
      // Property: Color
          public virtual System.Int32 Color
          {
              get { return GetRowValue<System.Int32>("Color", false);}
              set { SetRowValue<System.Int32>("Color", value, false);}
          }
          /// <summary>
          /// Color reads through GetRowValue and cannot express a missing value, so this companion
          /// turns a DBNull column into null. For example, a row whose Color is DBNull gives
          /// ColorNull == null.
          /// </summary>
          public virtual System.Int32? ColorNull
          {
              get
              {
                  return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                  {
                      // The raw column is tested under the read lock, and only a non-null value
                      // falls through to the typed Color getter.
                      object colorValue = Row["Color"];

                      // Return null if the value is null
                      if (colorValue == DBNull.Value)
                          return (System.Int32?)null;

                      return Color;
                  });
              }
              set
              {
                  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                  {
                    // Null writes DBNull straight into the row. Any other value goes through the
                    // Color setter, so ColorNull = 255 stores 255 by way of SetRowValue.
                    if (value == null)
                      Row["Color"] = DBNull.Value;
                    else
                      Color = value.Value;
                  });
              }
          }
        
      // Property: Font
          public virtual System.String Font
          {
              get { return GetRowValue<System.String>("Font", false);}
              set { SetRowValue<System.String>("Font", value, false);}
          }
        
      // Property: Size
          public virtual System.Double Size
          {
              get { return GetRowValue<System.Double>("Size", false);}
              set { SetRowValue<System.Double>("Size", value, false);}
          }
          /// <summary>
          /// Same pattern as ColorNull, over the Size column.
          /// </summary>
          public virtual System.Double? SizeNull
          {
              get
              {
                  return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                  {
                      object sizeValue = Row["Size"];

                      // Return null if the value is null
                      if (sizeValue == DBNull.Value)
                          return (System.Double?)null;

                      return Size;
                  });
              }
              set
              {
                  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                  {
                    // Null clears the column to DBNull, while SizeNull = 12.5 stores 12.5 through
                    // the Size setter.
                    if (value == null)
                      Row["Size"] = DBNull.Value;
                    else
                      Size = value.Value;
                  });
              }
          }
        
      // Property: UserDefined
          public virtual System.Int16 UserDefined
          {
              get { return GetRowValue<System.Int16>("UserDefined", true);}
              set { SetRowValue<System.Int16>("UserDefined", value, true);}
          }
        
      // Property: LastModifiedByUid
          public virtual Guid LastModifiedByUid
          {
              get { return GetRowValue<Guid>("LastModifiedByUid", false);}
              set { SetRowValue<Guid>("LastModifiedByUid", value, false);}
          }
        
      // Property: LastModifiedDate
          public virtual System.DateTime LastModifiedDate
          {
              get 
              {
                  // The row holds UTC.
                  DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true);
                  // DateTime.MinValue passes through unconverted, so an unset value stays MinValue
                  // instead of shifting by the local offset. Otherwise the value is shown in local
                  // time: 10:00 stored reads as 12:00 in a zone two hours ahead of UTC.
                  return (value == DateTime.MinValue) ? value : value.ToLocalTime();
              }
              set 
              {
                  DateTime setval = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                  // Converts to UTC before storing, again leaving MinValue as it is. A value of
                  // kind Utc is stored unchanged, while a Local or Unspecified value is shifted by
                  // the local offset.
                  SetRowValue<System.DateTime>("LastModifiedDate", (setval == DateTime.MinValue) ? setval : setval.ToUniversalTime(), true);
                  
              }
          }
        
      /// <summary>
      /// Reads the foreign key under the read lock, then resolves it with GetRelatedObject under
      /// the entity name "ListProcedure" after the lock is released. A DBNull key yields null.
      /// </summary>
      public virtual ListProcedure Procedure
      {
        get 
			{
			  object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return this.Row["ProcedureUid"];
				});
			
			  if (val != DBNull.Value) 
			  {
			    return (ListProcedure)GetRelatedObject("ListProcedure", val);
			  }	
			  return null;
			}
        set
        {
          SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
        }
      }
      /// <summary>
      /// Unlike Procedure, this loads inside the read lock through Context.GetObjectFromTable.
      /// Preferred ORed with itself is just Preferred. The setter is the same as Procedure's, so
      /// both properties write the same ProcedureUid column.
      /// </summary>
      public virtual ListProcedure ProcedurePreferred
      {
        get
        {
          return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
              object val = this.Row["ProcedureUid"];
              if (val != DBNull.Value)
              {
                return Context.GetObjectFromTable<ListProcedure>(val, ObjectContext.LoadRules.Preferred|ObjectContext.LoadRules.Preferred);
              }
              return null;
            });
        }
        set
        {
          SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
        }
      }
      /// <summary>
      /// Same pattern as Procedure, over ProcedurePanelUid and the entity name
      /// "ListProcedurePanel".
      /// </summary>
      public virtual ListProcedurePanel ProcedurePanel
      {
        get 
			{
			  object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return this.Row["ProcedurePanelUid"];
				});
			
			  if (val != DBNull.Value) 
			  {
			    return (ListProcedurePanel)GetRelatedObject("ListProcedurePanel", val);
			  }	
			  return null;
			}
        set
        {
          SetRelatedObject(value, "ProcedurePanelUid", "ProcedurePanelUid");
        }
      }
      /// <summary>
      /// Preferred-load variant over ProcedurePanelUid; its setter writes the same column as
      /// ProcedurePanel.
      /// </summary>
      public virtual ListProcedurePanel ProcedurePanelPreferred
      {
        get
        {
          return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
              object val = this.Row["ProcedurePanelUid"];
              if (val != DBNull.Value)
              {
                return Context.GetObjectFromTable<ListProcedurePanel>(val, ObjectContext.LoadRules.Preferred|ObjectContext.LoadRules.Preferred);
              }
              return null;
            });
        }
        set
        {
          SetRelatedObject(value, "ProcedurePanelUid", "ProcedurePanelUid");
        }
      }
      /// <summary>
      /// Same pattern over RelChargeTicketCategorySOUid.
      /// </summary>
      public virtual RelChargeTicketCategorySO RelChargeTicketCategorySO
      {
        get 
			{
			  object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return this.Row["RelChargeTicketCategorySOUid"];
				});
			
			  if (val != DBNull.Value) 
			  {
			    return (RelChargeTicketCategorySO)GetRelatedObject("RelChargeTicketCategorySO", val);
			  }	
			  return null;
			}
        set
        {
          SetRelatedObject(value, "RelChargeTicketCategorySOUid", "RelChargeTicketCategorySOUid");
        }
      }
      /// <summary>
      /// Preferred-load variant over RelChargeTicketCategorySOUid, sharing its setter target with
      /// RelChargeTicketCategorySO.
      /// </summary>
      public virtual RelChargeTicketCategorySO RelChargeTicketCategorySOPreferred
      {
        get
        {
          return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
              object val = this.Row["RelChargeTicketCategorySOUid"];
              if (val != DBNull.Value)
              {
                return Context.GetObjectFromTable<RelChargeTicketCategorySO>(val, ObjectContext.LoadRules.Preferred|ObjectContext.LoadRules.Preferred);
              }
              return null;
            });
        }
        set
        {
          SetRelatedObject(value, "RelChargeTicketCategorySOUid", "RelChargeTicketCategorySOUid");
        }
      }

      /// <summary>
      /// Checks the raw column under the read lock. A name not listed, including the relation
      /// names, returns false rather than going to the base.
      /// </summary>
      public override bool IsDBNullValue(string propName)
      {
          return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
          {
              switch (propName)
              {
                  case "RelChargeTicketSOUid":
                      return Row["RelChargeTicketSOUid"] == DBNull.Value;
                  case "RelChargeTicketCategorySOUid":
                      return Row["RelChargeTicketCategorySOUid"] == DBNull.Value;
                  case "ProcedureUid":
                      return Row["ProcedureUid"] == DBNull.Value;
                  case "ProcedurePanelUid":
                      return Row["ProcedurePanelUid"] == DBNull.Value;
                  case "DisplayOrder":
                      return Row["DisplayOrder"] == DBNull.Value;
                  case "Inactive":
                      return Row["Inactive"] == DBNull.Value;
                  case "Color":
                      return Row["Color"] == DBNull.Value;
                  case "Font":
                      return Row["Font"] == DBNull.Value;
                  case "Size":
                      return Row["Size"] == DBNull.Value;
                  case "UserDefined":
                      return Row["UserDefined"] == DBNull.Value;
                  case "LastModifiedByUid":
                      return Row["LastModifiedByUid"] == DBNull.Value;
                  case "LastModifiedDate":
                      return Row["LastModifiedDate"] == DBNull.Value;
              }
              return false;
          });
      }

      /// <summary>
      /// Requires exactly these five columns to be set. The constructor fills four of them for a
      /// new row, so RelChargeTicketCategorySOUid must still be assigned before a new object counts
      /// as complete. The other columns may stay DBNull.
      /// </summary>
      public override bool IsComplete
      {
          get { 
                return Row["RelChargeTicketSOUid"] != DBNull.Value && 
                       Row["RelChargeTicketCategorySOUid"] != DBNull.Value && 
                       Row["DisplayOrder"] != DBNull.Value && 
                       Row["Inactive"] != DBNull.Value && 
                       Row["UserDefined"] != DBNull.Value; }
      }

      /// <summary>
      /// Name-based read. For every column with a DBNull test here, DBNull becomes a typed null.
      /// The Guid columns return their typed getters without that test.
      /// </summary>
      public override object GetProperty(string propName)
      {
        switch (propName)
        {
          
          case "RelChargeTicketSOUid":
              return RelChargeTicketSOUid;
          case "RelChargeTicketCategorySOUid":
              return RelChargeTicketCategorySOUid;
          case "ProcedureUid":
              return ProcedureUid;
          case "ProcedurePanelUid":
              return ProcedurePanelUid;
          case "DisplayOrder":
              return (Row["DisplayOrder"] == DBNull.Value) ? (System.Int16?)null : DisplayOrder;
          case "Inactive":
              return (Row["Inactive"] == DBNull.Value) ? (System.Boolean?)null : Inactive;
          case "Color":
              return (Row["Color"] == DBNull.Value) ? (System.Int32?)null : Color;
          case "Font":
              return (Row["Font"] == DBNull.Value) ? (System.String)null : Font;
          case "Size":
              return (Row["Size"] == DBNull.Value) ? (System.Double?)null : Size;
          case "UserDefined":
              return (Row["UserDefined"] == DBNull.Value) ? (System.Int16?)null : UserDefined;
          case "LastModifiedByUid":
              return LastModifiedByUid;
          case "LastModifiedDate":
              // Goes through the property, so the result is in local time, like LastModifiedDate
              // itself.
              return (Row["LastModifiedDate"] == DBNull.Value) ? (System.DateTime?)null : LastModifiedDate;
          
          // Relation names resolve through the GetRelatedObject getters, not the Preferred ones.
          case "Procedure":
              return this.Procedure;
          case "ProcedurePanel":
              return this.ProcedurePanel;
          case "RelChargeTicketCategorySO":
              return this.RelChargeTicketCategorySO;
          
          
          // Names not matched here are left to the base.
          default: return base.GetProperty(propName);
        }
      }

      /// <summary>
      /// Name-based write. This is the mirror of GetProperty: null clears a column, and other
      /// values are coerced with Convert.ChangeType before the typed setter runs.
      /// </summary>
      public override void SetProperty(string propName, object value)
      {
        switch (propName)
        {
          
          case "RelChargeTicketSOUid":
            // For Guid columns, null becomes Guid.Empty rather than DBNull. Any other value must
            // already be a Guid, since Convert.ChangeType cannot turn other types, such as a
            // string, into a Guid.
            this.RelChargeTicketSOUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
            break;
          case "RelChargeTicketCategorySOUid":
            this.RelChargeTicketCategorySOUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
            break;
          case "ProcedureUid":
            this.ProcedureUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
            break;
          case "ProcedurePanelUid":
            this.ProcedurePanelUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
            break;
          case "DisplayOrder":
              // Null writes DBNull under the write lock and bypasses the setter. Otherwise the
              // value is coerced: "5" or 5L becomes Int16 5, and 40000 throws OverflowException
              // because it exceeds Int16.MaxValue.
              if (value == null)
              {
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                    {
                        return Row["DisplayOrder"] = DBNull.Value;
                    });
              }
              else
                this.DisplayOrder = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
            break;
          case "Inactive":
              if (value == null)
              {
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                    {
                        return Row["Inactive"] = DBNull.Value;
                    });
              }
              else
                this.Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
            break;
          case "Color":
              if (value == null)
              {
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                    {
                        return Row["Color"] = DBNull.Value;
                    });
              }
              else
                this.Color = (System.Int32) Convert.ChangeType(value, typeof(System.Int32));
            break;
          case "Font":
              if (value == null)
              {
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                    {
                        return Row["Font"] = DBNull.Value;
                    });
              }
              else
                this.Font = (System.String) Convert.ChangeType(value, typeof(System.String));
            break;
          case "Size":
              if (value == null)
              {
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                    {
                        return Row["Size"] = DBNull.Value;
                    });
              }
              else
                this.Size = (System.Double) Convert.ChangeType(value, typeof(System.Double));
            break;
          case "UserDefined":
              if (value == null)
              {
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                    {
                        return Row["UserDefined"] = DBNull.Value;
                    });
              }
              else
                this.UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
            break;
          case "LastModifiedByUid":
            this.LastModifiedByUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
            break;
          case "LastModifiedDate":
              if (value == null)
              {
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                    {
                        return Row["LastModifiedDate"] = DBNull.Value;
                    });
              }
              else
                this.LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
            break;
          
          
          default:
            base.SetProperty(propName, value);
            break;
        }
      }
    }
}
