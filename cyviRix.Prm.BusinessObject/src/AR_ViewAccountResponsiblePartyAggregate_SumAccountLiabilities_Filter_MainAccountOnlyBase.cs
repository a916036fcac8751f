/*
 * Exposes one row of an aggregate result as a typed entity with a Guid key and four money columns,
 * all through get-only properties over the DataRow held by the base EntityObject. Each money
 * column has a strict getter and a nullable companion. The companion checks the row for DBNull
 * under the context's read lock, keyed by the map's table name, and calls the strict getter only
 * when a value is present. IsDBNullValue and GetProperty give name-based access to the same five
 * columns, turning DBNull into true or null. Names they do not know fall through to false or to
 * the base class.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Xml.XPath;
    using System.Xml.Serialization;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;

    [ExcludeFromCodeCoverage]
    public class AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnlyBase : EntityObject<AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly>
    {
	    public AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnlyBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext) {
			bool bIsCreated = this.IsCreated;
        }

      public virtual System.Guid AccountResponsiblePartyUid
      {
        // The key is the only column IsComplete requires, so on a complete row this getter has a
        // value to return.
        get { return this.GetRowValue<System.Guid>("AccountResponsiblePartyUid", false); }
      }
	  ///<summary>
	  ///<para>Returns  value of Liability. Throws exception if the value is DBNull.</para>
	  ///</summary>
      public virtual decimal Liability
      {
        get { return this.GetRowValue<System.Decimal>("Liability", false); }
      }
	  ///<summary>
	  ///<para>Returns nullable property value  as Nullable&lt;decimal&gt; of Liability. If value is DBNull,Returns null.</para>
	  ///</summary>
	  public virtual decimal? LiabilityNull
	  {
          get
          {
              object value;
              // The DBNull test and the call to the strict getter run inside one read-lock
              // callback, so both see the row under the same lock.
              return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
              {
                  value = Row["Liability"];
                  // This test keeps the strict getter from ever seeing DBNull: a DBNull cell
                  // yields null, and a cell holding 12.50 returns 12.50 through Liability.
                  if (value == DBNull.Value)
                      return (decimal?)null;
                  else
                      return Liability;
              });
          }
	  }
	  ///<summary>
	  ///<para>Returns  value of AssignedLiability. Throws exception if the value is DBNull.</para>
	  ///</summary>
      public virtual decimal AssignedLiability
      {
        get { return this.GetRowValue<System.Decimal>("AssignedLiability", false); }
      }
	  ///<summary>
	  ///<para>Returns nullable property value  as Nullable&lt;decimal&gt; of AssignedLiability. If value is DBNull,Returns null.</para>
	  ///</summary>
	  public virtual decimal? AssignedLiabilityNull
	  {
          get
          {
              object value;
              return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
              {
                  value = Row["AssignedLiability"];
                  // The pattern is the same as LiabilityNull: null for DBNull, otherwise the
                  // strict getter's value.
                  if (value == DBNull.Value)
                      return (decimal?)null;
                  else
                      return AssignedLiability;
              });
          }
	  }
	  ///<summary>
	  ///<para>Returns  value of LiabilityBalance. Throws exception if the value is DBNull.</para>
	  ///</summary>
      public virtual decimal LiabilityBalance
      {
        get { return this.GetRowValue<System.Decimal>("LiabilityBalance", false); }
      }
	  ///<summary>
	  ///<para>Returns nullable property value  as Nullable&lt;decimal&gt; of LiabilityBalance. If value is DBNull,Returns null.</para>
	  ///</summary>
	  public virtual decimal? LiabilityBalanceNull
	  {
          get
          {
              object value;
              return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
              {
                  value = Row["LiabilityBalance"];
                  // A DBNull balance yields null here, so callers can tell a missing balance from
                  // a zero balance.
                  if (value == DBNull.Value)
                      return (decimal?)null;
                  else
                      return LiabilityBalance;
              });
          }
	  }
	  ///<summary>
	  ///<para>Returns  value of AssignedLiabilityBalance. Throws exception if the value is DBNull.</para>
	  ///</summary>
      public virtual decimal AssignedLiabilityBalance
      {
        get { return this.GetRowValue<System.Decimal>("AssignedLiabilityBalance", false); }
      }
	  ///<summary>
	  ///<para>Returns nullable property value  as Nullable&lt;decimal&gt; of AssignedLiabilityBalance. If value is DBNull,Returns null.</para>
	  ///</summary>
	  public virtual decimal? AssignedLiabilityBalanceNull
	  {
          get
          {
              object value;
              return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
              {
                  value = Row["AssignedLiabilityBalance"];
                  // This companion is the last of the four, and like the others it reads the raw
                  // cell before delegating.
                  if (value == DBNull.Value)
                      return (decimal?)null;
                  else
                      return AssignedLiabilityBalance;
              });
          }
	  }
        #region DataObject methods
      public override bool IsDBNullValue(string propName) {
          return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
          {
              // The ternaries are tried in column order, and any other name, including a misspelt
              // one, returns false rather than throwing. So false does not prove that the column
              // exists.
              return propName == "AccountResponsiblePartyUid" ? Row["AccountResponsiblePartyUid"] == DBNull.Value :
                propName == "Liability" ? Row["Liability"] == DBNull.Value :
                propName == "AssignedLiability" ? Row["AssignedLiability"] == DBNull.Value :
                propName == "LiabilityBalance" ? Row["LiabilityBalance"] == DBNull.Value :
                propName == "AssignedLiabilityBalance" ? Row["AssignedLiabilityBalance"] == DBNull.Value :
                     false;
          });
      }
      public override bool IsComplete
      {
        // Only the key column is checked, so a row whose four money cells are all DBNull still
        // counts as complete.
        get { return !(Row["AccountResponsiblePartyUid"] == DBNull.Value); }
      }

      /// <summary>
      /// The result is returned boxed as object. The money columns come back as null for DBNull, so
      /// callers must handle null before unboxing to decimal.
      /// </summary>
      public override object GetProperty(string propName) 
      {
        switch(propName)
	    {
          
              // The key is returned without a DBNull test and relies on the strict getter.
              case "AccountResponsiblePartyUid": return AccountResponsiblePartyUid;
              case "Liability": 
                if( Row["Liability"] == DBNull.Value ) 	
                  return null;
                else 
                  return Liability;
              case "AssignedLiability": 
                if( Row["AssignedLiability"] == DBNull.Value ) 	
                  return null;
                else 
                  return AssignedLiability;
              case "LiabilityBalance": 
                if( Row["LiabilityBalance"] == DBNull.Value ) 	
                  return null;
                else 
                  return LiabilityBalance;
              case "AssignedLiabilityBalance": 
                if( Row["AssignedLiabilityBalance"] == DBNull.Value ) 	
                  return null;
                else 
                  return AssignedLiabilityBalance;
        }
        // Names not matched by the switch, such as any inherited property, are resolved by the
        // base entity.
        return base.GetProperty(propName);
      }
      #endregion
    }
}
