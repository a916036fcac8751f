/*
 * Wraps one DataRow of the ViewSortItem view as a read-only entity: a Guid key, a nullable sort
 * direction, three required strings and a link to a ListMisc object. SortItemUid is both this
 * row's key and the column matched against ListMisc.MiscUid, so the linked ListMisc shares the
 * row's Guid. The constructor registers the SortItem relation from ViewSortItemMap. IsDBNullValue,
 * SortDirectionNull and both SortItem getters read the row under the context's read lock on this
 * table.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewSortItemBase : EntityObject<ViewSortItem>
  {
    public ViewSortItemBase(DataRow aRow, ObjectContext aContext) : 
        base(aRow, aContext)
    {
      if (this.IsCreated)
      { }

			// The name must match the key that ViewSortItemMap.GetRelationInfos adds, since
			// GetRelationInfo is looked up by that string.
			AddRelation("SortItem", EntityMap.GetRelationInfo("SortItem"));
    }


    #region Properties

    public virtual System.Guid SortItemUid
    {
      get 
      { 
        return this.GetRowValue<System.Guid>("SortItemUid", false); 
      }
    }

    public virtual int SortDirection
    {
      get 
      { 
        return this.GetRowValue<int>("SortDirection", false); 
      }
    }

    public virtual System.Nullable<int> SortDirectionNull 
    { 
      get
      {
        object val;
        return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => 
        {
          // DBNull gives null; otherwise the value comes from SortDirection, so an unset direction
          // is not reported as 0.
          val = Row["SortDirection"]; 
          return ((val == System.DBNull.Value) ? (System.Nullable<int>)null :SortDirection); 
        });
      }
    }

    public virtual string Name
    {
      get 
      { 
        return this.GetRowValue<string>("Name", true); 
      }
    }

    public virtual string Column
    {
      get 
      { 
        return this.GetRowValue<string>("Column", true); 
      }
    }

    public virtual string ListType
    {
      get 
      { 
        return this.GetRowValue<string>("ListType", true); 
      }
    }

    public virtual ListMisc SortItem
    {	
      get 	
			{
			  // Only the key read happens under the lock. The ListMisc is then fetched by type
			  // name and key outside it, and a DBNull key gives null.
			  object val = Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => 
        {
          return Row["SortItemUid"]; 
        });
        if (val != System.DBNull.Value)				
			    return (ListMisc)GetRelatedObject("ListMisc", val);			
			  return null;			
			}			
      set 			
			{				
 			  // Passes this row's SortItemUid and the ListMisc column MiscUid to SetRelatedObject;
 			  // SortItemUid is also this row's primary key.
 			  SetRelatedObject(value, "SortItemUid", "MiscUid");			
			}			
    }

    public virtual ListMisc SortItemPreferred
    {	
      get
 			{
				// Unlike SortItem, the ListMisc is fetched inside the read lock, through
				// Context.GetObjectFromTable with LoadRules.Preferred.
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => 
        {
          var val = Row["SortItemUid"];
				  if (val != System.DBNull.Value)			
  				  return Context.GetObjectFromTable<ListMisc>(val, ObjectContext.LoadRules.Preferred);			
  				return null;			
        });
			}			
      set			
			{				
				SetRelatedObject(value, "SortItemUid", "MiscUid");			
			}			
    }

    #endregion

    public override bool IsDBNullValue(string propName)
    {
      return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => 
      {
        switch (propName)
        {
          case "SortItemUid": return (Row["SortItemUid"]==System.DBNull.Value);
          case "SortDirection": return (Row["SortDirection"]==System.DBNull.Value);
          case "Name": return (Row["Name"]==System.DBNull.Value);
          case "Column": return (Row["Column"]==System.DBNull.Value);
          case "ListType": return (Row["ListType"]==System.DBNull.Value);
          // Any name outside the five columns, including the relation name SortItem, returns true.
          default: return true;
        }
      });
    }

    public override bool IsComplete
    {
      get 
      { 
        // Every column but SortDirection must hold a value; the same four are required in
        // ViewSortItemMap.IsRequired.
        return ((Row["SortItemUid"]!=System.DBNull.Value) && (Row["Name"]!=System.DBNull.Value) && (Row["Column"]!=System.DBNull.Value) && (Row["ListType"]!=System.DBNull.Value)); 
      }
    }


    #region GetProperty

    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        case "SortItemUid": return SortItemUid;
        case "SortDirection": return ((Row["SortDirection"]==System.DBNull.Value) ? null : (object)SortDirection); break;
        case "Name": return ((Row["Name"]==System.DBNull.Value) ? null : Name); break;
        case "Column": return ((Row["Column"]==System.DBNull.Value) ? null : Column); break;
        case "ListType": return ((Row["ListType"]==System.DBNull.Value) ? null : ListType); break;
        // Returns the linked ListMisc, or null when SortItemUid is DBNull, so the relation can be
        // read by name.
        case "SortItem": return SortItem;
        default: return base.GetProperty(propName);
      }
    }

    #endregion
  }
}
