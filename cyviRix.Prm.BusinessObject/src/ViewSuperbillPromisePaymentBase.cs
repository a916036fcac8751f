using System;
using System.Collections;
using System.Data;
using Neo.Core;
using System.Collections.Generic;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This class is the base object type for ViewSuperbillPromisePayment.  The ViewSuperbillPromisePayment class inherits
	/// from this class.
	/// The purpose of the Base class is to encapsulate all the generated code so that
	/// the derived ViewSuperbillPromisePayment class has a place to put all of its customized code.
	/// </summary>
	[ ExcludeFromCodeCoverage ]
	public class ViewSuperbillPromisePaymentBase : Neo.Framework.EntityObject<ViewSuperbillPromisePayment>
	{
		/// <summary>
		/// This constructor is called when creating a new instance of this type for an object that does not
		/// already exist.  In this case, only 'CreateObject' has been called and no row has been created in the
		/// database yet.
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made to this constructor will be overwritten
		/// </para>
		/// </summary>
		public ViewSuperbillPromisePaymentBase(System.Data.DataRow aRow,Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// List the names of all parent properties
			AddRelation("InsurancePayerContact",this.EntityMap.GetRelationInfo("InsurancePayerContact"));
			AddRelation<InsurancePayerPromiseSuperbill>("Superbill",this.EntityMap.GetRelationInfo("Superbill"),new ObjectRelationBase<InsurancePayerPromiseSuperbill>(this, "Superbill", Rule.None, Rule.None));
		}

		/// <summary>
		/// 
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made to this method will be overwritten
		/// </para>
		/// </summary>
		public virtual System.Guid InsurancePromiseSuperbillUid { get { return this.GetRowValue<System.Guid>("InsurancePromiseSuperbillUid", false); } }
		/// <summary>
		/// 
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made to this method will be overwritten
		/// </para>
		/// </summary>
		public virtual System.Guid InsurancePromiseUid { get { return this.GetRowValue<System.Guid>("InsurancePromiseUid", false); } }
		/// <summary>
		/// 
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made to this method will be overwritten
		/// </para>
		/// </summary>
		public virtual System.Guid InsurancePayerContactUid { get { return this.GetRowValue<System.Guid>("InsurancePayerContactUid", false); } }
		/// <summary>
		/// 
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made to this method will be overwritten
		/// </para>
		/// </summary>
		public virtual Neo.Core.NeoDate PromiseMade { get { return this.GetRowValue<Neo.Core.NeoDate>("PromiseMade", false); } }
		/// <summary>
		/// 
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made to this method will be overwritten
		/// </para>
		/// </summary>
		public virtual Neo.Core.NeoDate PromisedBy { get { return this.GetRowValue<Neo.Core.NeoDate>("PromisedBy", false); } }
		/// <summary>
		/// 
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made to this method will be overwritten
		/// </para>
		/// </summary>
		public virtual string SuperbillExternalId { get { return this.GetRowValue<System.String>("SuperbillExternalId", false); } }
		/// <summary>
		/// 
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made to this method will be overwritten
		/// </para>
		/// </summary>
		public virtual System.Guid SuperbillUid { get { return this.GetRowValue<System.Guid>("SuperbillUid", false); } }
		/// <summary>
		/// 
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made to this method will be overwritten
		/// </para>
		/// </summary>
		public virtual decimal PromiseAmount { get { return this.GetRowValue<System.Decimal>("PromiseAmount", true); } }
		/// <summary>
		/// 
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made to this method will be overwritten
		/// </para>
		/// </summary>
		public virtual decimal PaymentAmount { get { return this.GetRowValue<System.Decimal>("PaymentAmount", false); } }
		/// <summary>
		/// 
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made to this method will be overwritten
		/// </para>
		/// </summary>
		public virtual System.Nullable<decimal> PaymentAmountNull { 
			get
		    { 
		        return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate
                { 
						System.Object v = this.Row["PaymentAmount"];
		                if ( v == System.DBNull.Value ) return (decimal?)null;
			            return PaymentAmount; 
                }); 
			}
		}
		/// <summary>
		/// 
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made to this method will be overwritten
		/// </para>
		/// </summary>
		public virtual decimal PaymentAmountDistribution { get { return this.GetRowValue<System.Decimal>("PaymentAmountDistribution", false); } }
		/// <summary>
		/// 
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made to this method will be overwritten
		/// </para>
		/// </summary>
		public virtual System.Nullable<decimal> PaymentAmountDistributionNull { 
			get
		    { 
		        return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate
                { 
						System.Object v = this.Row["PaymentAmountDistribution"];
		                if ( v == System.DBNull.Value ) return (decimal?)null;
			            return PaymentAmountDistribution; 
                }); 
			}
		}
		/// <summary>
		/// 
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made to this method will be overwritten
		/// </para>
		/// </summary>
		public virtual decimal PaymentAmountAdjustment { get { return this.GetRowValue<System.Decimal>("PaymentAmountAdjustment", false); } }
		/// <summary>
		/// 
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made to this method will be overwritten
		/// </para>
		/// </summary>
		public virtual System.Nullable<decimal> PaymentAmountAdjustmentNull { 
			get
		    { 
		        return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate
                { 
						System.Object v = this.Row["PaymentAmountAdjustment"];
		                if ( v == System.DBNull.Value ) return (decimal?)null;
			            return PaymentAmountAdjustment; 
                }); 
			}
		}

		#region Parent Properties
		///<summary>
		///Gets or sets the related InsurancePayerContact with unique key InsurancePayerContactUid. Calls Load.
		///<para>
		///DO NOT EDIT!  This code is generated and will be regenerated, so any changes made in this property will be overwritten
		///</para>
		///</summary>
		public virtual InsurancePayerContact InsurancePayerContact
		{ 
			// Load the parent object
			get 
			{ 
				object key = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate { return Row["InsurancePayerContactUid"]; });
				if ( key != System.DBNull.Value )
					return (InsurancePayerContact)GetRelatedObject("InsurancePayerContact", key);
				return null;
			}
			// Relate the passed object to this object
			set { SetRelatedObject( value, "InsurancePayerContactUid","InsurancePayerContactUid"); }
		}

		///<summary>
		///Gets or sets the related InsurancePayerContact with unique key InsurancePayerContactUid. Calls GetObjecFromTable.
		///<para>
		///DO NOT EDIT!  This code is generated and will be regenerated, so any changes made in this property will be overwritten
		///</para>
		///</summary>
		public virtual InsurancePayerContact InsurancePayerContactPreferred
		{ 
			// Load the parent object
			get 
			{ 
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate
				{
				    object key = Row["InsurancePayerContactUid"];
				    if ( key != System.DBNull.Value )
					    return this.Context.GetObjectFromTable<InsurancePayerContact>(key, ObjectContext.LoadRules.Preferred);
				    	return null;
				});
			}
			// Relate the passed object to this object
			set { SetRelatedObject( value, "InsurancePayerContactUid","InsurancePayerContactUid"); }
		}
				///<summary>
		///Gets or sets the related InsurancePayerPromiseSuperbill with unique key SuperbillUid. Calls Load.
		///<para>
		///DO NOT EDIT!  This code is generated and will be regenerated, so any changes made in this property will be overwritten
		///</para>
		///</summary>
		public virtual InsurancePayerPromiseSuperbill Superbill
		{ 
			// Load the parent object
			get 
			{ 
				object key = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate { return Row["SuperbillUid"]; });
				if ( key != System.DBNull.Value )
					return (InsurancePayerPromiseSuperbill)GetRelatedObject("InsurancePayerPromiseSuperbill", key);
				return null;
			}
			// Relate the passed object to this object
			set { SetRelatedObject( value, "SuperbillUid","SuperbillUid"); }
		}

		///<summary>
		///Gets or sets the related InsurancePayerPromiseSuperbill with unique key SuperbillUid. Calls GetObjecFromTable.
		///<para>
		///DO NOT EDIT!  This code is generated and will be regenerated, so any changes made in this property will be overwritten
		///</para>
		///</summary>
		public virtual InsurancePayerPromiseSuperbill SuperbillPreferred
		{ 
			// Load the parent object
			get 
			{ 
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate
				{
				    object key = Row["SuperbillUid"];
				    if ( key != System.DBNull.Value )
					    return this.Context.GetObjectFromTable<InsurancePayerPromiseSuperbill>(key, ObjectContext.LoadRules.Preferred);
				    	return null;
				});
			}
			// Relate the passed object to this object
			set { SetRelatedObject( value, "SuperbillUid","SuperbillUid"); }
		}
		#endregion

		/// <summary>
		/// Returns true if the value of the named property is DBNull.
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made in this method will be overwritten
		/// </para>
		/// </summary>
		public override bool IsDBNullValue( string propName )
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate
			{
            switch (propName)
            {
				case "InsurancePromiseSuperbillUid":
					return Row["InsurancePromiseSuperbillUid"] == System.DBNull.Value;
				case "InsurancePromiseUid":
					return Row["InsurancePromiseUid"] == System.DBNull.Value;
				case "InsurancePayerContactUid":
					return Row["InsurancePayerContactUid"] == System.DBNull.Value;
				case "PromiseMade":
					return Row["PromiseMade"] == System.DBNull.Value;
				case "PromisedBy":
					return Row["PromisedBy"] == System.DBNull.Value;
				case "SuperbillExternalId":
					return Row["SuperbillExternalId"] == System.DBNull.Value;
				case "SuperbillUid":
					return Row["SuperbillUid"] == System.DBNull.Value;
				case "PromiseAmount":
					return Row["PromiseAmount"] == System.DBNull.Value;
				case "PaymentAmount":
					return Row["PaymentAmount"] == System.DBNull.Value;
				case "PaymentAmountDistribution":
					return Row["PaymentAmountDistribution"] == System.DBNull.Value;
				case "PaymentAmountAdjustment":
					return Row["PaymentAmountAdjustment"] == System.DBNull.Value;
				}
			return false;
			});
		}

		/// <summary>
		/// Validates the object and returns true if all required
		/// properties have been populated with values.  Returns false if
		/// any required properties are not populated.  For example, foreign keys
		/// are considered required for the purposes of this method.
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made in this method will be overwritten
		/// </para>
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (
					(Row["InsurancePromiseSuperbillUid"] != System.DBNull.Value)
					 && (Row["InsurancePromiseUid"] != System.DBNull.Value)
					 && (Row["InsurancePayerContactUid"] != System.DBNull.Value)
					 && (Row["PromiseMade"] != System.DBNull.Value)
					 && (Row["PromisedBy"] != System.DBNull.Value)
					 && (Row["SuperbillUid"] != System.DBNull.Value)
					 && (Row["PromiseAmount"] != System.DBNull.Value)
				);
			}
		}

		/// <summary>
		/// Gets the property with the specified name.
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made in this method will be overwritten
		/// </para>
		/// </summary>
		public override object GetProperty( string propName )
		{
			switch( propName )
			{
				case  "InsurancePromiseSuperbillUid":
         			        return InsurancePromiseSuperbillUid;

				case  "InsurancePromiseUid":
         			        return InsurancePromiseUid;

				case  "InsurancePayerContactUid":
         			        return InsurancePayerContactUid;

				case  "PromiseMade":
					if (Row["PromiseMade"] == System.DBNull.Value) return null;
         			        return PromiseMade;

				case  "PromisedBy":
					if (Row["PromisedBy"] == System.DBNull.Value) return null;
         			        return PromisedBy;

				case  "SuperbillExternalId":
					if (Row["SuperbillExternalId"] == System.DBNull.Value) return null;
         			        return SuperbillExternalId;

				case  "SuperbillUid":
         			        return SuperbillUid;

				case  "PromiseAmount":
					if (Row["PromiseAmount"] == System.DBNull.Value) return null;
         			        return PromiseAmount;

				case  "PaymentAmount":
					if (Row["PaymentAmount"] == System.DBNull.Value) return null;
         			        return PaymentAmount;

				case  "PaymentAmountDistribution":
					if (Row["PaymentAmountDistribution"] == System.DBNull.Value) return null;
         			        return PaymentAmountDistribution;

				case  "PaymentAmountAdjustment":
					if (Row["PaymentAmountAdjustment"] == System.DBNull.Value) return null;
         			        return PaymentAmountAdjustment;

				case  "InsurancePayerContact": 
					return InsurancePayerContact;
				case  "Superbill": 
					return Superbill;

			}
			return base.GetProperty( propName );
		}
	}

	/// <summary>
	/// This is the base relation type for relations to and from ViewSuperbillPromisePayment.
	/// </summary>
	[ ExcludeFromCodeCoverage ]
    public class ViewSuperbillPromisePaymentRelation : ObjectRelationBase<ViewSuperbillPromisePayment>
    {
        public ViewSuperbillPromisePaymentRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        public ViewSuperbillPromisePaymentRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

		/// <summary>
		/// Retrieves the related entity and makes all the rows in the list read-only.
		/// </summary>
        public IEntityObjectList<ViewSuperbillPromisePayment> GetReadOnlyList()
        {
            IEntityObjectList<ViewSuperbillPromisePayment> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillPromisePayment>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

		/// <summary>
		/// Retrieves related entity and sorts the list base on the propName and sort direction param.
		/// </summary>
        public IEntityObjectList<ViewSuperbillPromisePayment> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewSuperbillPromisePayment> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillPromisePayment>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<ViewSuperbillPromisePayment> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewSuperbillPromisePayment> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillPromisePayment>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<ViewSuperbillPromisePayment> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewSuperbillPromisePayment> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillPromisePayment>();
            CopyToListAndSort(list, comparer);
            return list;
        }

		/// <summary>
		/// Finds entities in the relation based on format and param.
		/// </summary>
        public IEntityObjectList<ViewSuperbillPromisePayment> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ViewSuperbillPromisePayment>) base.Find(qualifierFormat, parameters);
        }

    }
}
