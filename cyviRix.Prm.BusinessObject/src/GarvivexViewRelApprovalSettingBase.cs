namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    /// <summary>
    /// This class defines a base implementation of GarvivexViewRelApprovalSetting.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class GarvivexViewRelApprovalSettingBase : Neo.Framework.EntityObject<GarvivexViewRelApprovalSetting>
    
    {
        /// <summary>
        /// Constructs a GarvivexViewRelApprovalSetting object.
        /// </summary>
        public GarvivexViewRelApprovalSettingBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Reading IsCreated here is done only for its side effect in the base class; the value
            // itself is discarded.
            var c = IsCreated;
        }


		/// <summary>
		///Gets the RelApprovalSettingUid value.
		/// </summary>
		public virtual System.Guid RelApprovalSettingUid
        {
        
			get { return (this.GetRowValue<System.Guid>("RelApprovalSettingUid", false)); }
        }


		/// <summary>
		///Gets the ApprovalSettingUid value.
		/// </summary>
		public virtual System.Guid ApprovalSettingUid
        {
        
			get { return (this.GetRowValue<System.Guid>("ApprovalSettingUid", false)); }
        }


		/// <summary>
		///Gets the ApprovalSettingCategoryUid value.
		/// </summary>
		public virtual System.Guid ApprovalSettingCategoryUid
        {
        
			get { return (this.GetRowValue<System.Guid>("ApprovalSettingCategoryUid", false)); }
        }


		/// <summary>
		///Gets the Description value.
		/// </summary>
		public virtual string Description
        {
        
			get { return (this.GetRowValue<string>("Description", false)); }
        }


		/// <summary>
		///Gets the DisplayOrder value.
		/// </summary>
		public virtual int DisplayOrder
        {
        
			// The second argument differs across properties; the ones passing true are exactly the
			// columns that IsComplete requires to be non-null.
			get { return (this.GetRowValue<int>("DisplayOrder", true)); }
        }


		/// <summary>
		///Gets the ProcedureUid value.
		/// </summary>
		public virtual System.Guid ProcedureUid
        {
        
			get { return (this.GetRowValue<System.Guid>("ProcedureUid", false)); }
        }


		/// <summary>
		///Gets the ContractTypeCodeUid value.
		/// </summary>
		public virtual System.Guid ContractTypeCodeUid
        {
        
			get { return (this.GetRowValue<System.Guid>("ContractTypeCodeUid", false)); }
        }


		/// <summary>
		///Gets the Rate value.
		/// </summary>
		public virtual decimal Rate
        {
        
			// When Rate is DBNull, use RateNull or GetProperty instead of reading this directly.
			get { return (this.GetRowValue<decimal>("Rate", false)); }
        }

	
		/// <summary>
		///Gets the Rate value, or null if the database value is null.
		/// </summary>
		public virtual Nullable<decimal> RateNull
        {
        
			get
			{
				object v;
				// The row is read under the context's read lock for this table, so that the null
				// check and the value read see the same state.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {

					v = Row["Rate"];
					if (v == DBNull.Value)
					{
						return default(Nullable<decimal>);
					}
					// This goes back through the typed getter only after the DBNull check, so the
					// cast never sees DBNull.
					return Rate;
				});
			}
        }


		/// <summary>
		///Gets the UseFeeSchedule value.
		/// </summary>
		public virtual bool UseFeeSchedule
        {
        
			get { return (this.GetRowValue<bool>("UseFeeSchedule", true)); }
        }


		/// <summary>
		///Gets the UseAllowedAmount value.
		/// </summary>
		public virtual bool UseAllowedAmount
        {
        
			get { return (this.GetRowValue<bool>("UseAllowedAmount", true)); }
        }


		/// <summary>
		///Gets the ServiceSiteUid value.
		/// </summary>
		public virtual System.Guid ServiceSiteUid
        {
        
			get { return (this.GetRowValue<System.Guid>("ServiceSiteUid", false)); }
        }


		/// <summary>
		///Gets the Inactive value.
		/// </summary>
		public virtual bool Inactive
        {
        
			get { return (this.GetRowValue<bool>("Inactive", true)); }
        }


		/// <summary>
		///Gets the ContractTypeCode value.
		/// </summary>
		public virtual string ContractTypeCode
        {
        
			get { return (this.GetRowValue<string>("ContractTypeCode", true)); }
        }


		/// <summary>
		///Gets the ContractTypeANSICode value.
		/// </summary>
		public virtual string ContractTypeANSICode
        {
        
			get { return (this.GetRowValue<string>("ContractTypeANSICode", false)); }
        }


		/// <summary>
		///Gets the PrimaryInsTypeUid value.
		/// </summary>
		public virtual System.Guid PrimaryInsTypeUid
        {
        
			get { return (this.GetRowValue<System.Guid>("PrimaryInsTypeUid", false)); }
        }


		/// <summary>
		///Gets the PrimaryInsuranceTypeName value.
		/// </summary>
		public virtual string PrimaryInsuranceTypeName
        {
        
			get { return (this.GetRowValue<string>("PrimaryInsuranceTypeName", true)); }
        }


		/// <summary>
		///Gets the AddValueCode value.
		/// </summary>
		public virtual bool AddValueCode
        {
        
			get { return (this.GetRowValue<bool>("AddValueCode", true)); }
        }


		/// <summary>
		///Gets the ValueCodeUid value.
		/// </summary>
		public virtual System.Guid ValueCodeUid
        {
        
			get { return (this.GetRowValue<System.Guid>("ValueCodeUid", false)); }
        }


		/// <summary>
		///Gets the ValueCode value.
		/// </summary>
		public virtual string ValueCode
        {
        
			get { return (this.GetRowValue<string>("ValueCode", false)); }
        }


		/// <summary>
		///Gets the ValueCodeANSICode value.
		/// </summary>
		public virtual string ValueCodeANSICode
        {
        
			get { return (this.GetRowValue<string>("ValueCodeANSICode", false)); }
        }


		/// <summary>
		///Gets the Code value.
		/// </summary>
		public virtual string Code
        {
        
			get { return (this.GetRowValue<string>("Code", false)); }
        }


		/// <summary>
		///Gets the Unit value.
		/// </summary>
		public virtual int Unit
        {
        
			// Use UnitNull when the column may be DBNull.
			get { return (this.GetRowValue<int>("Unit", false)); }
        }

	
		/// <summary>
		///Gets the Unit value, or null if the database value is null.
		/// </summary>
		public virtual Nullable<int> UnitNull
        {
        
			get
			{
				object v;
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {

					v = Row["Unit"];
					if (v == DBNull.Value)
					{
						return default(Nullable<int>);
					}
					return Unit;
				});
			}
        }


		/// <summary>
		///Gets the ProcedureModifier1Uid value.
		/// </summary>
		public virtual System.Guid ProcedureModifier1Uid
        {
        
			get { return (this.GetRowValue<System.Guid>("ProcedureModifier1Uid", false)); }
        }


		/// <summary>
		///Gets the ProcedureModifier2Uid value.
		/// </summary>
		public virtual System.Guid ProcedureModifier2Uid
        {
        
			get { return (this.GetRowValue<System.Guid>("ProcedureModifier2Uid", false)); }
        }


		/// <summary>
		///Gets the ProcedureModifier3Uid value.
		/// </summary>
		public virtual System.Guid ProcedureModifier3Uid
        {
        
			get { return (this.GetRowValue<System.Guid>("ProcedureModifier3Uid", false)); }
        }


		/// <summary>
		///Gets the ProcedureModifier4Uid value.
		/// </summary>
		public virtual System.Guid ProcedureModifier4Uid
        {
        
			get { return (this.GetRowValue<System.Guid>("ProcedureModifier4Uid", false)); }
        }


		/// <summary>
		///Gets the PostingType value.
		/// </summary>
		public virtual int PostingType
        {
        
			// Use PostingTypeNull when the column may be DBNull.
			get { return (this.GetRowValue<int>("PostingType", false)); }
        }

	
		/// <summary>
		///Gets the PostingType value, or null if the database value is null.
		/// </summary>
		public virtual Nullable<int> PostingTypeNull
        {
        
			get
			{
				object v;
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {

					v = Row["PostingType"];
					if (v == DBNull.Value)
					{
						return default(Nullable<int>);
					}
					return PostingType;
				});
			}
        }


		/// <summary>
		///Gets the EffectiveDate value.
		/// </summary>
		public virtual Neo.Core.NeoDate EffectiveDate
        {
        
			get { return (this.GetRowValue<Neo.Core.NeoDate>("EffectiveDate", false)); }
        }


		/// <summary>
		///Gets the ExpirationDate value.
		/// </summary>
		public virtual Neo.Core.NeoDate ExpirationDate
        {
        
			get { return (this.GetRowValue<Neo.Core.NeoDate>("ExpirationDate", false)); }
        }

        /// <summary>
        /// Determine if a database value is null.
        /// </summary>		
        /// <param name="propName">
        /// A <see cref="System.String">String</see> that specifies the property of GarvivexViewRelApprovalSetting.
        /// </param>
        public override bool IsDBNullValue(string propName)
        {
            // The whole check runs under a table-level read lock; a name not listed here returns
            // false rather than throwing.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {

					switch (propName)
					{
					
						case "RelApprovalSettingUid":
										   return Row["RelApprovalSettingUid"] == System.DBNull.Value;
											
						case "ApprovalSettingUid":
										   return Row["ApprovalSettingUid"] == System.DBNull.Value;
											
						case "ApprovalSettingCategoryUid":
										   return Row["ApprovalSettingCategoryUid"] == System.DBNull.Value;
											
						case "Description":
										   return Row["Description"] == System.DBNull.Value;
											
						case "DisplayOrder":
										   return Row["DisplayOrder"] == System.DBNull.Value;
											
						case "ProcedureUid":
										   return Row["ProcedureUid"] == System.DBNull.Value;
											
						case "ContractTypeCodeUid":
										   return Row["ContractTypeCodeUid"] == System.DBNull.Value;
											
						case "Rate":
										   return Row["Rate"] == System.DBNull.Value;
											
						case "UseFeeSchedule":
										   return Row["UseFeeSchedule"] == System.DBNull.Value;
											
						case "UseAllowedAmount":
										   return Row["UseAllowedAmount"] == System.DBNull.Value;
											
						case "ServiceSiteUid":
										   return Row["ServiceSiteUid"] == System.DBNull.Value;
											
						case "Inactive":
										   return Row["Inactive"] == System.DBNull.Value;
											
						case "ContractTypeCode":
										   return Row["ContractTypeCode"] == System.DBNull.Value;
											
						case "ContractTypeANSICode":
										   return Row["ContractTypeANSICode"] == System.DBNull.Value;
											
						case "PrimaryInsTypeUid":
										   return Row["PrimaryInsTypeUid"] == System.DBNull.Value;
											
						case "PrimaryInsuranceTypeName":
										   return Row["PrimaryInsuranceTypeName"] == System.DBNull.Value;
											
						case "AddValueCode":
										   return Row["AddValueCode"] == System.DBNull.Value;
											
						case "ValueCodeUid":
										   return Row["ValueCodeUid"] == System.DBNull.Value;
											
						case "ValueCode":
										   return Row["ValueCode"] == System.DBNull.Value;
											
						case "ValueCodeANSICode":
										   return Row["ValueCodeANSICode"] == System.DBNull.Value;
											
						case "Code":
										   return Row["Code"] == System.DBNull.Value;
											
						case "Unit":
										   return Row["Unit"] == System.DBNull.Value;
											
						case "ProcedureModifier1Uid":
										   return Row["ProcedureModifier1Uid"] == System.DBNull.Value;
											
						case "ProcedureModifier2Uid":
										   return Row["ProcedureModifier2Uid"] == System.DBNull.Value;
											
						case "ProcedureModifier3Uid":
										   return Row["ProcedureModifier3Uid"] == System.DBNull.Value;
											
						case "ProcedureModifier4Uid":
										   return Row["ProcedureModifier4Uid"] == System.DBNull.Value;
											
						case "PostingType":
										   return Row["PostingType"] == System.DBNull.Value;
											
						case "EffectiveDate":
										   return Row["EffectiveDate"] == System.DBNull.Value;
											
						case "ExpirationDate":
										   return Row["ExpirationDate"] == System.DBNull.Value;
											
						default:
							return false;
					}					

			});
		}

		/// <summary>
        ///Determintes whether the object is still incomplete after the save.
        ///This object may be incomplete if there are required properties that were set to DBNull or were set to values that are too large.
        ///If this is true, the entity did not fully save to the database, and you may need to re-trait this entity or make it more complete.
        ///If this is false, the object at least has all the required properties and any property size restrictions were enforced.
        /// </summary>
        public override bool IsComplete
        {
            get {
                    // The columns checked here are the ones whose getters pass true; a row with
                    // DBNull in any of them is treated as incomplete.
                    return
                        Row["RelApprovalSettingUid"] != DBNull.Value &&
Row["DisplayOrder"] != DBNull.Value &&
Row["UseFeeSchedule"] != DBNull.Value &&
Row["UseAllowedAmount"] != DBNull.Value &&
Row["Inactive"] != DBNull.Value &&
Row["ContractTypeCode"] != DBNull.Value &&
Row["PrimaryInsuranceTypeName"] != DBNull.Value &&
Row["AddValueCode"] != DBNull.Value;
                  }
        }

        /// <summary>
        /// Gets the value of GarvivexViewRelApprovalSetting's property by a property name.
        /// </summary>
        /// <param name="propName">
        /// A <see cref="System.String">String</see> that specifies the property of GarvivexViewRelApprovalSetting.
        /// </param>
        public override object GetProperty(string propName)
        {
            // Unlike IsDBNullValue, this switch does not take the read lock itself; each typed
            // getter it calls goes through GetRowValue.
            switch(propName)
			{
			
					case "RelApprovalSettingUid": 
										// Guid columns return the typed getter value with no
										// DBNull check first.
										return RelApprovalSettingUid;
								
					case "ApprovalSettingUid": 
										return ApprovalSettingUid;
								
					case "ApprovalSettingCategoryUid": 
										return ApprovalSettingCategoryUid;
								
					case "Description": 
										 // Nullable columns are checked before the typed getter is
										 // called, so DBNull comes back as null instead of going
										 // through the getter.
										 if (Row["Description"] == DBNull.Value) return null;
										return Description;
								
					case "DisplayOrder": 
										 if (Row["DisplayOrder"] == DBNull.Value) return null;
										return DisplayOrder;
								
					case "ProcedureUid": 
										return ProcedureUid;
								
					case "ContractTypeCodeUid": 
										return ContractTypeCodeUid;
								
					case "Rate": 
										 if (Row["Rate"] == DBNull.Value) return null;
										return Rate;
								
					case "UseFeeSchedule": 
										 if (Row["UseFeeSchedule"] == DBNull.Value) return null;
										return UseFeeSchedule;
								
					case "UseAllowedAmount": 
										 if (Row["UseAllowedAmount"] == DBNull.Value) return null;
										return UseAllowedAmount;
								
					case "ServiceSiteUid": 
										return ServiceSiteUid;
								
					case "Inactive": 
										 if (Row["Inactive"] == DBNull.Value) return null;
										return Inactive;
								
					case "ContractTypeCode": 
										 if (Row["ContractTypeCode"] == DBNull.Value) return null;
										return ContractTypeCode;
								
					case "ContractTypeANSICode": 
										 if (Row["ContractTypeANSICode"] == DBNull.Value) return null;
										return ContractTypeANSICode;
								
					case "PrimaryInsTypeUid": 
										return PrimaryInsTypeUid;
								
					case "PrimaryInsuranceTypeName": 
										 if (Row["PrimaryInsuranceTypeName"] == DBNull.Value) return null;
										return PrimaryInsuranceTypeName;
								
					case "AddValueCode": 
										 if (Row["AddValueCode"] == DBNull.Value) return null;
										return AddValueCode;
								
					case "ValueCodeUid": 
										return ValueCodeUid;
								
					case "ValueCode": 
										 if (Row["ValueCode"] == DBNull.Value) return null;
										return ValueCode;
								
					case "ValueCodeANSICode": 
										 if (Row["ValueCodeANSICode"] == DBNull.Value) return null;
										return ValueCodeANSICode;
								
					case "Code": 
										 if (Row["Code"] == DBNull.Value) return null;
										return Code;
								
					case "Unit": 
										 if (Row["Unit"] == DBNull.Value) return null;
										return Unit;
								
					case "ProcedureModifier1Uid": 
										return ProcedureModifier1Uid;
								
					case "ProcedureModifier2Uid": 
										return ProcedureModifier2Uid;
								
					case "ProcedureModifier3Uid": 
										return ProcedureModifier3Uid;
								
					case "ProcedureModifier4Uid": 
										return ProcedureModifier4Uid;
								
					case "PostingType": 
										 if (Row["PostingType"] == DBNull.Value) return null;
										return PostingType;
								
					case "EffectiveDate": 
										 if (Row["EffectiveDate"] == DBNull.Value) return null;
										return EffectiveDate;
								
					case "ExpirationDate": 
										 if (Row["ExpirationDate"] == DBNull.Value) return null;
										return ExpirationDate;
								
				default:
					// Names not listed here are passed on to the base class.
					return base.GetProperty(propName);
			}
        }
	}
}
