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

	///<summary>
    ///The entity object class defining the data access methods for the AR_ViewAccountResponsiblePartyByFinancialCenterAggregate view in the database.
	///</summary>
    [ExcludeFromCodeCoverage]
    public class AR_ViewAccountResponsiblePartyByFinancialCenterAggregateBase : EntityObject<AR_ViewAccountResponsiblePartyByFinancialCenterAggregate>
    {
	    ///<summary>
	     /// The constructor of the object
	   ///</summary>
	    ///<param name="aRow">DataRow</param>
	    ///<param name="aContext">ObjectContext</param>
	    public AR_ViewAccountResponsiblePartyByFinancialCenterAggregateBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext) {
			// Read-only entity over the per-financial-center view; one row per responsible party
			// and financial center pair.
			bool bIsCreated = this.IsCreated;
        }
	#region Scalar Properties
	  ///
	  ///<summary>
	  ///  <para>Gets the AccountResponsiblePartyUid supporting property value.  This property is part of the primary key.</para>
	  ///<para> AccountResponsiblePartyUid maps to the database object's AccountResponsiblePartyUid column. It is of type uniqueidentifier.</para>
	  ///</summary>
      public virtual System.Guid AccountResponsiblePartyUid
      {
        get { return this.GetRowValue<System.Guid>("AccountResponsiblePartyUid", false); }
      }
	  ///
	  ///<summary>
	  ///  <para>Gets the FinancialCenterUid supporting property value.  This property is part of the primary key.</para>
	  ///<para> FinancialCenterUid maps to the database object's FinancialCenterUid column. It is of type uniqueidentifier.</para>
	  ///</summary>
      public virtual System.Guid FinancialCenterUid
      {
        // Second part of the composite key; key arrays must list AccountResponsiblePartyUid first,
        // then FinancialCenterUid.
        get { return this.GetRowValue<System.Guid>("FinancialCenterUid", false); }
      }
	  ///
	  ///<summary>
	  ///  <para>Gets the Receipt supporting property value.</para>
	  ///<para> Receipt maps to the database object's Receipt column. It is of type money.</para>
	  ///  <para>If the value of the property is DBNull.Value (null) this property will return 0.</para>
	  ///</summary>
      public virtual decimal Receipt
      {
        // Passing true means a DBNull value reads as 0 here, unlike the main-account view, which
        // uses false and offers Null-returning variants.
        get { return this.GetRowValue<System.Decimal>("Receipt", true); }
      }
	  ///
	  ///<summary>
	  ///  <para>Gets the ReceiptBalance supporting property value.</para>
	  ///<para> ReceiptBalance maps to the database object's ReceiptBalance column. It is of type money.</para>
	  ///  <para>If the value of the property is DBNull.Value (null) this property will return 0.</para>
	  ///</summary>
      public virtual decimal ReceiptBalance
      {
        get { return this.GetRowValue<System.Decimal>("ReceiptBalance", true); }
      }
	  ///
	  ///<summary>
	  ///  <para>Gets the Liability supporting property value.</para>
	  ///<para> Liability maps to the database object's Liability column. It is of type money.</para>
	  ///  <para>If the value of the property is DBNull.Value (null) this property will return 0.</para>
	  ///</summary>
      public virtual decimal Liability
      {
        get { return this.GetRowValue<System.Decimal>("Liability", true); }
      }
	  ///
	  ///<summary>
	  ///  <para>Gets the AssignedLiability supporting property value.</para>
	  ///<para> AssignedLiability maps to the database object's AssignedLiability column. It is of type money.</para>
	  ///  <para>If the value of the property is DBNull.Value (null) this property will return 0.</para>
	  ///</summary>
      public virtual decimal AssignedLiability
      {
        get { return this.GetRowValue<System.Decimal>("AssignedLiability", true); }
      }
	  ///
	  ///<summary>
	  ///  <para>Gets the LiabilityBalance supporting property value.</para>
	  ///<para> LiabilityBalance maps to the database object's LiabilityBalance column. It is of type money.</para>
	  ///  <para>If the value of the property is DBNull.Value (null) this property will return 0.</para>
	  ///</summary>
      public virtual decimal LiabilityBalance
      {
        get { return this.GetRowValue<System.Decimal>("LiabilityBalance", true); }
      }
	  ///
	  ///<summary>
	  ///  <para>Gets the AssignedLiabilityBalance supporting property value.</para>
	  ///<para> AssignedLiabilityBalance maps to the database object's AssignedLiabilityBalance column. It is of type money.</para>
	  ///  <para>If the value of the property is DBNull.Value (null) this property will return 0.</para>
	  ///</summary>
      public virtual decimal AssignedLiabilityBalance
      {
        get { return this.GetRowValue<System.Decimal>("AssignedLiabilityBalance", true); }
      }
	#endregion

        #region DataObject methods
      public override bool IsDBNullValue(string propName) {
          // Unknown property names return false rather than throwing.
          return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
          {
              return propName == "AccountResponsiblePartyUid" ? Row["AccountResponsiblePartyUid"] == DBNull.Value :
                propName == "FinancialCenterUid" ? Row["FinancialCenterUid"] == DBNull.Value :
                propName == "Receipt" ? Row["Receipt"] == DBNull.Value :
                propName == "ReceiptBalance" ? Row["ReceiptBalance"] == DBNull.Value :
                propName == "Liability" ? Row["Liability"] == DBNull.Value :
                propName == "AssignedLiability" ? Row["AssignedLiability"] == DBNull.Value :
                propName == "LiabilityBalance" ? Row["LiabilityBalance"] == DBNull.Value :
                propName == "AssignedLiabilityBalance" ? Row["AssignedLiabilityBalance"] == DBNull.Value :
                     false;
          });
      }

      public override bool IsComplete
      {
        // FinancialCenterUid is not checked here, but every money column is, so one null total
        // makes the row incomplete even though the getters read it as 0.
        get { return !(Row["AccountResponsiblePartyUid"] == DBNull.Value  || 
             Row["Receipt"] == DBNull.Value  || 
             Row["ReceiptBalance"] == DBNull.Value  || 
             Row["Liability"] == DBNull.Value  || 
             Row["AssignedLiability"] == DBNull.Value  || 
             Row["LiabilityBalance"] == DBNull.Value  || 
             Row["AssignedLiabilityBalance"] == DBNull.Value ); }
      }

      public override object GetProperty(string propName) 
      {
        switch(propName)
	    {
          
              case "AccountResponsiblePartyUid": return AccountResponsiblePartyUid;
              case "FinancialCenterUid": return FinancialCenterUid;
              // GetProperty still returns null for a DBNull value, even though the Receipt
              // property itself would give 0.
              case "Receipt": 
                if( Row["Receipt"] == DBNull.Value ) 	
                  return null;
                else 
                  return Receipt;
              case "ReceiptBalance": 
                if( Row["ReceiptBalance"] == DBNull.Value ) 	
                  return null;
                else 
                  return ReceiptBalance;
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
        // Names not matched above go to the base implementation.
        return base.GetProperty(propName);
      }
      #endregion
    }
}
