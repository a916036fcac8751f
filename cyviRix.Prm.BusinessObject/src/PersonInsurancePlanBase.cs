/*
 * Maps one data row onto typed properties for a person's insurance plan record inside a Neo object
 * context. Scalar properties read and write their named columns through the base GetRowValue and
 * SetRowValue helpers. The paired ...Null properties expose DBNull as a C# null by checking the
 * raw column under the context's read lock, and otherwise delegate to the typed property so any
 * conversion it does still applies. Reference properties turn a key column into a related object,
 * either through GetRelatedObject or by asking the context to load it with the Preferred rule. The
 * constructor fills defaults on newly created rows and registers the relations by name, and the
 * string-keyed GetProperty, SetProperty and IsDBNullValue route names to the same properties.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Web;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity base for PersonInsurancePlan, built on EntityObject over a single DataRow held by a
	/// context. Every row access in the locked members goes through Context.EntityObjectLock keyed
	/// by EntityMap.TableName, so all objects of this table share one lock name. Column names are
	/// passed as string literals throughout; renaming a column means changing the property, the
	/// IsDBNullValue chain and both switch statements together.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class PersonInsurancePlanBase : EntityObject<PersonInsurancePlan>
	{
			#region Private variables
		
		/// <summary>
		/// Relation objects for the three collections that point at this plan. They are created
		/// once in the constructor and exposed read-only by the accessors near the end of the
		/// class. Because they are readonly, the same instance registered with AddRelation is the
		/// one callers get back.
		/// </summary>
		private readonly AccountInsuranceRelation _AccountInsurancePersonInsurancePlan;
		private readonly eEnrollmentsOutboundRelation _eEnrollmentsOutboundPersonInsurancePlan;
		/// <summary>
		/// Unlike the other two relations, this one is built with Rule.Cascade as its last argument
		/// instead of Rule.None.
		/// </summary>
		private readonly EligibilityRequestRelation _EligibilityRequestPersonInsurancePlan;


		#endregion

		#region Constructor.

		/// <summary>
		/// Builds the entity around an existing row and context. It first fills defaults on new
		/// rows, then registers relations. The relation name strings must match the names the
		/// entity map knows, because each one is looked up with EntityMap.GetRelationInfo.
		/// </summary>
		public PersonInsurancePlanBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{ 
			// Defaults are applied only when IsCreated is true; rows loaded from storage keep
			// whatever they hold, including DBNull.
			if (IsCreated) 
			{ 
				// Runs under the table's write lock so the default check and assignment for each
				// column happen as one step against the shared row.
				Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
					() => 
					{
						// Each default is written only if the column is still DBNull, so a value
						// already placed in the row is never overwritten. Three of these columns,
						// together with InsurancePlanUid, are exactly the ones IsComplete checks.
						// A new object therefore becomes complete as soon as InsurancePlanUid is
						// set.
						if (Row["PersonInsurancePlanUid"] == DBNull.Value) Row["PersonInsurancePlanUid"] = Guid.NewGuid();
						if (Row["AuthorizeAssignment"] == DBNull.Value) Row["AuthorizeAssignment"] = true;
						if (Row["ElectronicRequest"] == DBNull.Value) Row["ElectronicRequest"] = false;
						// Stored as UtcNow because the LastModifiedDate setter also converts to
						// universal time before writing. Its getter converts back to local time on
						// read.
						if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				);
			} 
			// Each typed relation is created with this entity as owner and its relation name, then
			// registered under the same name with the map's relation info. Keeping the two name
			// strings identical ties the stored field to the entry the framework looks up.
			_AccountInsurancePersonInsurancePlan = new AccountInsuranceRelation(this, "AccountInsurancePersonInsurancePlan", Rule.None, Rule.None);
			AddRelation<AccountInsurance>("AccountInsurancePersonInsurancePlan", EntityMap.GetRelationInfo("AccountInsurancePersonInsurancePlan"), _AccountInsurancePersonInsurancePlan);

			_eEnrollmentsOutboundPersonInsurancePlan = new eEnrollmentsOutboundRelation(this, "eEnrollmentsOutboundPersonInsurancePlan", Rule.None, Rule.None);
			AddRelation<eEnrollmentsOutbound>("eEnrollmentsOutboundPersonInsurancePlan", EntityMap.GetRelationInfo("eEnrollmentsOutboundPersonInsurancePlan"), _eEnrollmentsOutboundPersonInsurancePlan);

			// This is the only relation in the class whose second Rule argument is Rule.Cascade.
			_EligibilityRequestPersonInsurancePlan = new EligibilityRequestRelation(this, "EligibilityRequestPersonInsurancePlan", Rule.None, Rule.Cascade);
			AddRelation<EligibilityRequest>("EligibilityRequestPersonInsurancePlan", EntityMap.GetRelationInfo("EligibilityRequestPersonInsurancePlan"), _EligibilityRequestPersonInsurancePlan);

			
			// These six relations are registered by name only, with no relation object. They back
			// the reference properties such as Corporation and Person that resolve a key column of
			// this row.
			AddRelation("InsuranceCardAttachment", EntityMap.GetRelationInfo("InsuranceCardAttachment"));
			AddRelation("Corporation", EntityMap.GetRelationInfo("Corporation"));
			AddRelation("InsurancePlan", EntityMap.GetRelationInfo("InsurancePlan"));
			AddRelation("EligibilityCoverageLevel", EntityMap.GetRelationInfo("EligibilityCoverageLevel"));
			AddRelation("EligibilityStatus", EntityMap.GetRelationInfo("EligibilityStatus"));
			AddRelation("Person", EntityMap.GetRelationInfo("Person"));
			// This relation object is created inline and not kept in a field, so no typed accessor
			// exists for it. The property of the same name reaches the view object through
			// GetInverseRelatedObject instead.
			AddRelation<ViewAccountPersonInsurancePlan>("ViewAccountPersonInsurancePlanPersonInsurancePlan", EntityMap.GetRelationInfo("ViewAccountPersonInsurancePlanPersonInsurancePlan"), new ObjectRelationBase<ViewAccountPersonInsurancePlan>(this, "ViewAccountPersonInsurancePlanPersonInsurancePlan", Rule.None, Rule.None));
			
		}
		#endregion

			#region Public properties.
			
		/// <summary>
		/// This is the raw value of PersonInsurancePlanUid 
		/// </summary>
		public virtual System.Guid PersonInsurancePlanUid
		{
			get
			{
				return GetRowValue<System.Guid>("PersonInsurancePlanUid");
			}
			set
			{
				// The third argument is true here. The same is true for InsurancePlanUid,
				// AuthorizeAssignment, ElectronicRequest and LastModifiedDate, while every other
				// setter passes false.
				SetRowValue<System.Guid>("PersonInsurancePlanUid", value, true);
			}
		}
		
		
		
		/// <summary>
		/// This is the raw value of PersonUid 
		/// <para>
		/// If you want to get/set the object reference use Person installed in the relations.
		/// </para>
		/// </summary>
		public virtual System.Guid PersonUid
		{
			get
			{
				return GetRowValue<System.Guid>("PersonUid");
			}
			set
			{
				// Writes only the key column. Use the Person property to assign the related object
				// itself.
				SetRowValue<System.Guid>("PersonUid", value, false);
			}
		}
		
		
		
		/// <summary>
		/// This is the raw value of CorporationUid 
		/// <para>
		/// If you want to get/set the object reference use Corporation installed in the relations.
		/// </para>
		/// </summary>
		public virtual System.Guid CorporationUid
		{
			get
			{
				return GetRowValue<System.Guid>("CorporationUid");
			}
			set
			{
				SetRowValue<System.Guid>("CorporationUid", value, false);
			}
		}
		
		
		
		/// <summary>
		/// This is the raw value of InsurancePlanUid 
		/// <para>
		/// If you want to get/set the object reference use InsurancePlan installed in the relations.
		/// </para>
		/// </summary>
		public virtual System.Guid InsurancePlanUid
		{
			get
			{
				return GetRowValue<System.Guid>("InsurancePlanUid");
			}
			set
			{
				// Passes true as the third argument, like the other columns IsComplete checks.
				SetRowValue<System.Guid>("InsurancePlanUid", value, true);
			}
		}
		
		
		
		/// <summary>
		/// Throws an exception if the value is DBNull.
		/// </summary>
		public virtual decimal CopayPrimary
		{
			get
			{
				return GetRowValue<decimal>("CopayPrimary");
			}
			set
			{
				SetRowValue<decimal>("CopayPrimary", value, false);
			}
		}
		
		
		
		/// <summary>
		/// Use this property if you want to use nulls (DBNull) to check,set the value.
		/// </summary>
		public virtual decimal? CopayPrimaryNull
		{
			// Returns null when the column holds DBNull instead of letting the typed getter run.
			// Otherwise it returns the typed value.
			get
			{
				object v;
				return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName,
					() => 
					{
						// The raw row value is read first, under the read lock, so DBNull can be
						// detected without going through GetRowValue.
						v = Row["CopayPrimary"];
						if (v == DBNull.Value) return null;
						// The non-null path reuses the typed CopayPrimary getter, so both
						// properties always agree on the stored value.
						return (decimal?)CopayPrimary;
					}
				);
			}
			set
			{
				// The whole setter runs under the write lock for the table.
				Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
					() => 
					{
						// A null argument clears the column to DBNull directly. This is the only
						// path in this property that can store DBNull.
						if (!value.HasValue) 
						{
							Row["CopayPrimary"] = DBNull.Value;
							return;
						}

						// A non-null value goes through the typed setter. For example, 25m is
						// written through SetRowValue exactly as if CopayPrimary = 25m had been
						// called.
						CopayPrimary = (decimal)value;
					}
				);
			}
		}
		
		
		
		/// <summary>
		/// Throws an exception if the value is DBNull.
		/// </summary>
		public virtual decimal CopaySpecialist
		{
			get
			{
				return GetRowValue<decimal>("CopaySpecialist");
			}
			set
			{
				SetRowValue<decimal>("CopaySpecialist", value, false);
			}
		}
		
		
		
		/// <summary>
		/// Use this property if you want to use nulls (DBNull) to check,set the value.
		/// </summary>
		public virtual decimal? CopaySpecialistNull
		{
			get
			{
				object v;
				// Same null-aware read as CopayPrimaryNull, for the specialist copay column.
				return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName,
					() => 
					{
						v = Row["CopaySpecialist"];
						if (v == DBNull.Value) return null;
						return (decimal?)CopaySpecialist;
					}
				);
			}
			set
			{
				// A null clears CopaySpecialist to DBNull, and any other value is forwarded to the
				// typed setter.
				Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
					() => 
					{
						if (!value.HasValue) 
						{
							Row["CopaySpecialist"] = DBNull.Value;
							return;
						}

						CopaySpecialist = (decimal)value;
					}
				);
			}
		}
		
		
		
		/// <summary>
		/// Throws an exception if the value is DBNull.
		/// </summary>
		public virtual decimal CopayOther
		{
			get
			{
				return GetRowValue<decimal>("CopayOther");
			}
			set
			{
				SetRowValue<decimal>("CopayOther", value, false);
			}
		}
		
		
		
		/// <summary>
		/// Use this property if you want to use nulls (DBNull) to check,set the value.
		/// </summary>
		public virtual decimal? CopayOtherNull
		{
			get
			{
				object v;
				// A DBNull column yields null here; for example, a row whose CopayOther was never
				// set reads back as null rather than 0.
				return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName,
					() => 
					{
						v = Row["CopayOther"];
						if (v == DBNull.Value) return null;
						return (decimal?)CopayOther;
					}
				);
			}
			set
			{
				// The null or forward split runs inside a single write lock call.
				Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
					() => 
					{
						if (!value.HasValue) 
						{
							Row["CopayOther"] = DBNull.Value;
							return;
						}

						CopayOther = (decimal)value;
					}
				);
			}
		}
		
		
		
		/// <summary>
		/// Throws an exception if the value is DBNull.
		/// </summary>
		public virtual bool AuthorizeAssignment
		{
			get
			{
				// The second argument true is passed only by the AuthorizeAssignment,
				// ElectronicRequest and LastModifiedDate getters. The constructor defaults
				// AuthorizeAssignment to true on new rows.
				return GetRowValue<bool>("AuthorizeAssignment", true);
			}
			set
			{
				// Third argument true, matching the other columns IsComplete requires.
				SetRowValue<bool>("AuthorizeAssignment", value, true);
			}
		}
		
		
		
		/// <summary>
		/// Throws an exception if the value is DBNull.
		/// </summary>
		public virtual string PlanMemberID
		{
			get
			{
				// The string columns have no ...Null companion. Clearing them is done through
				// SetProperty with null, which writes DBNull.
				return GetRowValue<string>("PlanMemberID");
			}
			set
			{
				SetRowValue<string>("PlanMemberID", value, false);
			}
		}
		
		
		
		/// <summary>
		/// Throws an exception if the value is DBNull.
		/// </summary>
		public virtual string PlanGroupID
		{
			get
			{
				return GetRowValue<string>("PlanGroupID");
			}
			set
			{
				SetRowValue<string>("PlanGroupID", value, false);
			}
		}
		
		
		
		/// <summary>
		/// Throws an exception if the value is DBNull.
		/// </summary>
		public virtual Neo.Core.NeoDate EffectiveDate
		{
			get
			{
				// Read as a NeoDate. There is no nullable companion, so DBNull is detectable only
				// through IsDBNullValue or GetProperty.
				return GetRowValue<Neo.Core.NeoDate>("EffectiveDate");
			}
			set
			{
				// The setter hands the wrapped DateTime of the NeoDate to SetRowValue, not the
				// NeoDate itself.
				SetRowValue<Neo.Core.NeoDate>("EffectiveDate",value.DateTime, false);
			}
		}
		
		
		
		/// <summary>
		/// Throws an exception if the value is DBNull.
		/// </summary>
		public virtual Neo.Core.NeoDate ExpirationDate
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("ExpirationDate");
			}
			set
			{
				// Same as EffectiveDate: the underlying DateTime value is stored.
				SetRowValue<Neo.Core.NeoDate>("ExpirationDate",value.DateTime, false);
			}
		}
		
		
		
		/// <summary>
		/// Throws an exception if the value is DBNull.
		/// If you want to get the object reference use InsuranceCardAttachment installed in the relations.
		/// </summary>
		public virtual System.Guid InsuranceCardAttachmentUid
		{
			get
			{
				// Raw key of the attached card. The InsuranceCardAttachment property uses this
				// column to find the Attachment object.
				return GetRowValue<System.Guid>("InsuranceCardAttachmentUid");
			}
			set
			{
				SetRowValue<System.Guid>("InsuranceCardAttachmentUid", value, false);
			}
		}
		
		
		
		/// <summary>
		/// Throws an exception if the value is DBNull.
		/// If you want to get the object reference use EligibilityStatus installed in the relations.
		/// </summary>
		public virtual System.Guid EligibilityStatusUid
		{
			get
			{
				// Key column behind the EligibilityStatus reference, which resolves it as a
				// ListEligibilityStatus.
				return GetRowValue<System.Guid>("EligibilityStatusUid");
			}
			set
			{
				SetRowValue<System.Guid>("EligibilityStatusUid", value, false);
			}
		}
		
		
		
		/// <summary>
		/// Throws an exception if the value is DBNull.
		/// If you want to get the object reference use EligibilityCoverageLevel installed in the relations.
		/// </summary>
		public virtual System.Guid EligibilityCoverageLevelUid
		{
			get
			{
				// Key column behind the EligibilityCoverageLevel reference, which resolves it as a
				// ListEligibilityCoverageLevel.
				return GetRowValue<System.Guid>("EligibilityCoverageLevelUid");
			}
			set
			{
				SetRowValue<System.Guid>("EligibilityCoverageLevelUid", value, false);
			}
		}
		
		
		
		/// <summary>
		/// Throws an exception if the value is DBNull.
		/// </summary>
		public virtual decimal InNetworkCoinsurance
		{
			get
			{
				return GetRowValue<decimal>("InNetworkCoinsurance");
			}
			set
			{
				SetRowValue<decimal>("InNetworkCoinsurance", value, false);
			}
		}
		
		
		
		/// <summary>
		/// Use this property if you want to use nulls (DBNull) to check,set the value.
		/// </summary>
		public virtual decimal? InNetworkCoinsuranceNull
		{
			get
			{
				object v;
				// Null-aware read of InNetworkCoinsurance: it returns null for DBNull and
				// otherwise returns the typed getter's value.
				return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName,
					() => 
					{
						v = Row["InNetworkCoinsurance"];
						if (v == DBNull.Value) return null;
						return (decimal?)InNetworkCoinsurance;
					}
				);
			}
			set
			{
				// A null clears the column; any other value goes through the InNetworkCoinsurance
				// setter.
				Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
					() => 
					{
						if (!value.HasValue) 
						{
							Row["InNetworkCoinsurance"] = DBNull.Value;
							return;
						}

						InNetworkCoinsurance = (decimal)value;
					}
				);
			}
		}
		
		
		
		/// <summary>
		/// Throws an exception if the value is DBNull.
		/// </summary>
		public virtual decimal InNetworkDeductible
		{
			get
			{
				return GetRowValue<decimal>("InNetworkDeductible");
			}
			set
			{
				SetRowValue<decimal>("InNetworkDeductible", value, false);
			}
		}
		
		
		
		/// <summary>
		/// Use this property if you want to use nulls (DBNull) to check,set the value.
		/// </summary>
		public virtual decimal? InNetworkDeductibleNull
		{
			get
			{
				object v;
				// Same read pattern for InNetworkDeductible.
				return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName,
					() => 
					{
						v = Row["InNetworkDeductible"];
						if (v == DBNull.Value) return null;
						return (decimal?)InNetworkDeductible;
					}
				);
			}
			set
			{
				// A null clears InNetworkDeductible; for example, setting 500m stores 500 through
				// the typed setter.
				Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
					() => 
					{
						if (!value.HasValue) 
						{
							Row["InNetworkDeductible"] = DBNull.Value;
							return;
						}

						InNetworkDeductible = (decimal)value;
					}
				);
			}
		}
		
		
		
		/// <summary>
		/// Throws an exception if the value is DBNull.
		/// </summary>
		public virtual decimal InNetworkRemaining
		{
			get
			{
				return GetRowValue<decimal>("InNetworkRemaining");
			}
			set
			{
				SetRowValue<decimal>("InNetworkRemaining", value, false);
			}
		}
		
		
		
		/// <summary>
		/// Use this property if you want to use nulls (DBNull) to check,set the value.
		/// </summary>
		public virtual decimal? InNetworkRemainingNull
		{
			get
			{
				object v;
				// Same read pattern for InNetworkRemaining.
				return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName,
					() => 
					{
						v = Row["InNetworkRemaining"];
						if (v == DBNull.Value) return null;
						return (decimal?)InNetworkRemaining;
					}
				);
			}
			set
			{
				// A null clears InNetworkRemaining to DBNull, and other values are forwarded.
				Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
					() => 
					{
						if (!value.HasValue) 
						{
							Row["InNetworkRemaining"] = DBNull.Value;
							return;
						}

						InNetworkRemaining = (decimal)value;
					}
				);
			}
		}
		
		
		
		/// <summary>
		/// Throws an exception if the value is DBNull.
		/// </summary>
		public virtual decimal InNetworkMet
		{
			get
			{
				return GetRowValue<decimal>("InNetworkMet");
			}
			set
			{
				SetRowValue<decimal>("InNetworkMet", value, false);
			}
		}
		
		
		
		/// <summary>
		/// Use this property if you want to use nulls (DBNull) to check,set the value.
		/// </summary>
		public virtual decimal? InNetworkMetNull
		{
			get
			{
				object v;
				// Same read pattern for InNetworkMet.
				return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName,
					() => 
					{
						v = Row["InNetworkMet"];
						if (v == DBNull.Value) return null;
						return (decimal?)InNetworkMet;
					}
				);
			}
			set
			{
				// A null clears InNetworkMet to DBNull, and other values are forwarded.
				Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
					() => 
					{
						if (!value.HasValue) 
						{
							Row["InNetworkMet"] = DBNull.Value;
							return;
						}

						InNetworkMet = (decimal)value;
					}
				);
			}
		}
		
		
		
		/// <summary>
		/// Throws an exception if the value is DBNull.
		/// </summary>
		public virtual decimal OutNetworkCoinsurance
		{
			get
			{
				return GetRowValue<decimal>("OutNetworkCoinsurance");
			}
			set
			{
				SetRowValue<decimal>("OutNetworkCoinsurance", value, false);
			}
		}
		
		
		
		/// <summary>
		/// Use this property if you want to use nulls (DBNull) to check,set the value.
		/// </summary>
		public virtual decimal? OutNetworkCoinsuranceNull
		{
			get
			{
				object v;
				// Same read pattern for OutNetworkCoinsurance.
				return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName,
					() => 
					{
						v = Row["OutNetworkCoinsurance"];
						if (v == DBNull.Value) return null;
						return (decimal?)OutNetworkCoinsurance;
					}
				);
			}
			set
			{
				// A null clears OutNetworkCoinsurance; other values are forwarded to the typed
				// setter.
				Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
					() => 
					{
						if (!value.HasValue) 
						{
							Row["OutNetworkCoinsurance"] = DBNull.Value;
							return;
						}

						OutNetworkCoinsurance = (decimal)value;
					}
				);
			}
		}
		
		
		
		/// <summary>
		/// Throws an exception if the value is DBNull.
		/// </summary>
		public virtual decimal OutNetworkDeductible
		{
			get
			{
				return GetRowValue<decimal>("OutNetworkDeductible");
			}
			set
			{
				SetRowValue<decimal>("OutNetworkDeductible", value, false);
			}
		}
		
		
		
		/// <summary>
		/// Use this property if you want to use nulls (DBNull) to check,set the value.
		/// </summary>
		public virtual decimal? OutNetworkDeductibleNull
		{
			get
			{
				object v;
				// Same read pattern for OutNetworkDeductible.
				return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName,
					() => 
					{
						v = Row["OutNetworkDeductible"];
						if (v == DBNull.Value) return null;
						return (decimal?)OutNetworkDeductible;
					}
				);
			}
			set
			{
				// A null clears OutNetworkDeductible; other values are forwarded.
				Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
					() => 
					{
						if (!value.HasValue) 
						{
							Row["OutNetworkDeductible"] = DBNull.Value;
							return;
						}

						OutNetworkDeductible = (decimal)value;
					}
				);
			}
		}
		
		
		
		/// <summary>
		/// Throws an exception if the value is DBNull.
		/// </summary>
		public virtual decimal OutNetworkRemaining
		{
			get
			{
				return GetRowValue<decimal>("OutNetworkRemaining");
			}
			set
			{
				SetRowValue<decimal>("OutNetworkRemaining", value, false);
			}
		}
		
		
		
		/// <summary>
		/// Use this property if you want to use nulls (DBNull) to check,set the value.
		/// </summary>
		public virtual decimal? OutNetworkRemainingNull
		{
			get
			{
				object v;
				// Same read pattern for OutNetworkRemaining.
				return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName,
					() => 
					{
						v = Row["OutNetworkRemaining"];
						if (v == DBNull.Value) return null;
						return (decimal?)OutNetworkRemaining;
					}
				);
			}
			set
			{
				// A null clears OutNetworkRemaining; other values are forwarded.
				Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
					() => 
					{
						if (!value.HasValue) 
						{
							Row["OutNetworkRemaining"] = DBNull.Value;
							return;
						}

						OutNetworkRemaining = (decimal)value;
					}
				);
			}
		}
		
		
		
		/// <summary>
		/// Throws an exception if the value is DBNull.
		/// </summary>
		public virtual decimal OutNetworkMet
		{
			get
			{
				return GetRowValue<decimal>("OutNetworkMet");
			}
			set
			{
				SetRowValue<decimal>("OutNetworkMet", value, false);
			}
		}
		
		
		
		/// <summary>
		/// Use this property if you want to use nulls (DBNull) to check,set the value.
		/// </summary>
		public virtual decimal? OutNetworkMetNull
		{
			get
			{
				object v;
				// Same read pattern for OutNetworkMet.
				return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName,
					() => 
					{
						v = Row["OutNetworkMet"];
						if (v == DBNull.Value) return null;
						return (decimal?)OutNetworkMet;
					}
				);
			}
			set
			{
				// A null clears OutNetworkMet; other values are forwarded.
				Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
					() => 
					{
						if (!value.HasValue) 
						{
							Row["OutNetworkMet"] = DBNull.Value;
							return;
						}

						OutNetworkMet = (decimal)value;
					}
				);
			}
		}
		
		
		
		/// <summary>
		/// Throws an exception if the value is DBNull.
		/// </summary>
		public virtual Neo.Core.NeoDate EligibilityEffectiveDate
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("EligibilityEffectiveDate");
			}
			set
			{
				// Stores the underlying DateTime of the NeoDate, like EffectiveDate.
				SetRowValue<Neo.Core.NeoDate>("EligibilityEffectiveDate",value.DateTime, false);
			}
		}
		
		
		
		/// <summary>
		/// Throws an exception if the value is DBNull.
		/// </summary>
		public virtual Neo.Core.NeoDate EligibilityExpirationDate
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("EligibilityExpirationDate");
			}
			set
			{
				// Stores the underlying DateTime of the NeoDate.
				SetRowValue<Neo.Core.NeoDate>("EligibilityExpirationDate",value.DateTime, false);
			}
		}
		
		
		
		/// <summary>
		/// Throws an exception if the value is DBNull.
		/// </summary>
		public virtual System.DateTime EligibilityVerificationDateTime
		{
			// The column is kept in universal time and this getter converts it to local time. For
			// example, a stored 08:00 reads as 10:00 on a machine at UTC+2. DateTime.ToLocalTime
			// treats a value whose Kind is Unspecified as UTC.
			get
			{
				System.DateTime val = GetRowValue<System.DateTime>("EligibilityVerificationDateTime");
				// DateTime.MinValue is returned unconverted, so it keeps working as an empty
				// marker instead of being shifted by the local offset.
				if (val != System.DateTime.MinValue) 
				{
					return val.ToLocalTime();
				}
				else 
				{
					return val;
				}
			}
			set
			{
				// The value is already a DateTime, so Convert.ChangeType returns it unchanged.
				System.DateTime val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// A non-minimum value is converted to universal time before storage; for example,
				// 10:00 local at UTC+2 is written as 08:00. ToUniversalTime treats an Unspecified
				// Kind as local time. MinValue is written as is, mirroring the getter.
				if (val != System.DateTime.MinValue) 
				{
					SetRowValue<System.DateTime>("EligibilityVerificationDateTime", val.ToUniversalTime(), false);
				}
				else 
				{
					SetRowValue<System.DateTime>("EligibilityVerificationDateTime", val, false);
				}
			}
		}
		
		
		
		/// <summary>
		/// Use this property if you want to use nulls (DBNull) to check,set the value.
		/// </summary>
		public virtual System.DateTime? EligibilityVerificationDateTimeNull
		{
			get
			{
				object v;
				// When the column is not DBNull, this returns the typed getter's result, so the
				// nullable form is also in local time.
				return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName,
					() => 
					{
						v = Row["EligibilityVerificationDateTime"];
						if (v == DBNull.Value) return null;
						return (System.DateTime?)EligibilityVerificationDateTime;
					}
				);
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
					() => 
					{
						if (!value.HasValue) 
						{
							Row["EligibilityVerificationDateTime"] = DBNull.Value;
							return;
						}

						// Non-null values go through EligibilityVerificationDateTime, so they get
						// the same local-to-UTC conversion as the typed setter.
						EligibilityVerificationDateTime = (System.DateTime)value;
					}
				);
			}
		}
		
		
		
		/// <summary>
		/// Throws an exception if the value is DBNull.
		/// </summary>
		public virtual string EligibilityNotes
		{
			get
			{
				return GetRowValue<string>("EligibilityNotes");
			}
			set
			{
				SetRowValue<string>("EligibilityNotes", value, false);
			}
		}
		
		
		
		/// <summary>
		/// Throws an exception if the value is DBNull.
		/// </summary>
		public virtual string EligibilityResponseXML
		{
			get
			{
				// Plain string column. Unlike EligibilityResponseHTML, it is read without a
				// HandleLargeProperty call.
				return GetRowValue<string>("EligibilityResponseXML");
			}
			set
			{
				SetRowValue<string>("EligibilityResponseXML", value, false);
			}
		}
		
		
		
		/// <summary>
		/// Throws an exception if the value is DBNull.
		/// </summary>
		public virtual bool EligibilityTransmissionInProcess
		{
			get
			{
				// This boolean getter passes no second argument, unlike AuthorizeAssignment and
				// ElectronicRequest, and the constructor gives it no default.
				return GetRowValue<bool>("EligibilityTransmissionInProcess");
			}
			set
			{
				SetRowValue<bool>("EligibilityTransmissionInProcess", value, false);
			}
		}
		
		
		
		/// <summary>
		/// Use this property if you want to use nulls (DBNull) to check,set the value.
		/// </summary>
		public virtual bool? EligibilityTransmissionInProcessNull
		{
			get
			{
				object v;
				// Null-aware read: DBNull gives null, otherwise the typed flag is returned.
				return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName,
					() => 
					{
						v = Row["EligibilityTransmissionInProcess"];
						if (v == DBNull.Value) return null;
						return (bool?)EligibilityTransmissionInProcess;
					}
				);
			}
			set
			{
				// A null clears the flag to DBNull, so the column can hold three states: true,
				// false or DBNull.
				Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
					() => 
					{
						if (!value.HasValue) 
						{
							Row["EligibilityTransmissionInProcess"] = DBNull.Value;
							return;
						}

						EligibilityTransmissionInProcess = (bool)value;
					}
				);
			}
		}
		
		
		
		/// <summary>
		/// Throws an exception if the value is DBNull.
		/// </summary>
		public virtual string EligibilityTransmissionStatus
		{
			get
			{
				return GetRowValue<string>("EligibilityTransmissionStatus");
			}
			set
			{
				SetRowValue<string>("EligibilityTransmissionStatus", value, false);
			}
		}
		
		
		
		/// <summary>
		/// Throws an exception if the value is DBNull.
		/// </summary>
		public virtual bool ElectronicRequest
		{
			get
			{
				// Defaulted to false by the constructor on new rows, and one of the columns
				// IsComplete requires.
				return GetRowValue<bool>("ElectronicRequest", true);
			}
			set
			{
				SetRowValue<bool>("ElectronicRequest", value, true);
			}
		}
		
		
		
		/// <summary>
		/// Throws an exception if the value is DBNull.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// Same UTC-in-storage, local-on-read handling as EligibilityVerificationDateTime,
				// with MinValue passed through unchanged. This getter also passes true as the
				// second argument.
				System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (val != System.DateTime.MinValue) 
				{
					return val.ToLocalTime();
				}
				else 
				{
					return val;
				}
			}
			set
			{
				// The setter converts to universal time unless the value is MinValue. It passes
				// true as the third argument, matching the other columns given defaults in the
				// constructor.
				System.DateTime val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				if (val != System.DateTime.MinValue) 
				{
					SetRowValue<System.DateTime>("LastModifiedDate", val.ToUniversalTime(), true);
				}
				else 
				{
					SetRowValue<System.DateTime>("LastModifiedDate", val, true);
				}
			}
		}
		
		
		
		/// <summary>
		/// Throws an exception if the value is DBNull.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid");
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		
		
		
		/// <summary>
		/// Throws an exception if the value is DBNull.
		/// </summary>
		public virtual string EligibilityResponseHTML
		{
			get
			{
				// HandleLargeProperty is called for this column before both the read and the
				// write; it is the only property in the class that does this.
				HandleLargeProperty("EligibilityResponseHTML");
				return GetRowValue<string>("EligibilityResponseHTML");
			}
			set
			{
				HandleLargeProperty("EligibilityResponseHTML");
				SetRowValue<string>("EligibilityResponseHTML", value, false);
			}
		}
		
		
		
		/// <summary>
		/// Returns null (or Nothing in VB.Net) if the reference is not loaded.
		/// To load the related object use GetPreferredRelatedObject&lt;Attachment&gt;();
		/// </summary>
		public virtual Attachment InsuranceCardAttachment
		{
			get
			{
				// The key is read under the read lock, but the related object is looked up after
				// the lock has been released.
				object v = Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName,
					() => 
					{
						return Row["InsuranceCardAttachmentUid"];
					}
				);
				// Looked up under the type name "Attachment" with the key value. It returns null
				// when the key column is DBNull, and the summary notes it also returns null when
				// the object isn't loaded.
				if (v != DBNull.Value) return (Attachment)GetRelatedObject("Attachment", v);
				return null;
			}
			set
			{
				// Both setters of this pair pass the local key column and the related key column.
				// Here the related column is named AttachmentUid, not InsuranceCardAttachmentUid.
				SetRelatedObject(value, "InsuranceCardAttachmentUid", "AttachmentUid");
			}
		}
		
		
		
		/// <summary>
		/// Checks if the reference is loaded, if not loads (if exists) in the specified access mode.
		/// </summary>
		public virtual Attachment InsuranceCardAttachmentPreferred
		{
			get
			{
				// The Preferred variant asks the context for the object with LoadRules.Preferred,
				// and it does so inside the read lock.
				return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName,
					() => 
					{
						var v = Row["InsuranceCardAttachmentUid"];
						if (v != DBNull.Value) return Context.GetObjectFromTable<Attachment>(v, ObjectContext.LoadRules.Preferred);
						return null;
					}
				);
			}
			set
			{
				SetRelatedObject(value, "InsuranceCardAttachmentUid", "AttachmentUid");
			}
		}
		
		
		
		/// <summary>
		/// Returns null (or Nothing in VB.Net) if the reference is not loaded.
		/// To load the related object use GetPreferredRelatedObject&lt;Corporation&gt;();
		/// </summary>
		public virtual Corporation Corporation
		{
			get
			{
				object v = Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName,
					() => 
					{
						return Row["CorporationUid"];
					}
				);
				// Returns the Corporation found by GetRelatedObject for the CorporationUid value,
				// or null when the column is DBNull.
				if (v != DBNull.Value) return (Corporation)GetRelatedObject("Corporation", v);
				return null;
			}
			set
			{
				SetRelatedObject(value, "CorporationUid", "CorporationUid");
			}
		}
		
		
		
		/// <summary>
		/// Checks if the reference is loaded, if not loads (if exists) in the specified access mode.
		/// </summary>
		public virtual Corporation CorporationPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName,
					() => 
					{
						var v = Row["CorporationUid"];
						// Loads the Corporation through the context with the Preferred rule when
						// the key is present.
						if (v != DBNull.Value) return Context.GetObjectFromTable<Corporation>(v, ObjectContext.LoadRules.Preferred);
						return null;
					}
				);
			}
			set
			{
				SetRelatedObject(value, "CorporationUid", "CorporationUid");
			}
		}
		
		
		
		/// <summary>
		/// Returns null (or Nothing in VB.Net) if the reference is not loaded.
		/// To load the related object use GetPreferredRelatedObject&lt;InsurancePlan&gt;();
		/// </summary>
		public virtual InsurancePlan InsurancePlan
		{
			get
			{
				object v = Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName,
					() => 
					{
						return Row["InsurancePlanUid"];
					}
				);
				// Returns the InsurancePlan found by GetRelatedObject for the InsurancePlanUid
				// value, or null when the column is DBNull.
				if (v != DBNull.Value) return (InsurancePlan)GetRelatedObject("InsurancePlan", v);
				return null;
			}
			set
			{
				SetRelatedObject(value, "InsurancePlanUid", "InsurancePlanUid");
			}
		}
		
		
		
		/// <summary>
		/// Checks if the reference is loaded, if not loads (if exists) in the specified access mode.
		/// </summary>
		public virtual InsurancePlan InsurancePlanPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName,
					() => 
					{
						var v = Row["InsurancePlanUid"];
						// Loads the InsurancePlan through the context with the Preferred rule when
						// the key is present.
						if (v != DBNull.Value) return Context.GetObjectFromTable<InsurancePlan>(v, ObjectContext.LoadRules.Preferred);
						return null;
					}
				);
			}
			set
			{
				SetRelatedObject(value, "InsurancePlanUid", "InsurancePlanUid");
			}
		}
		
		
		
		/// <summary>
		/// Returns null (or Nothing in VB.Net) if the reference is not loaded.
		/// To load the related object use GetPreferredRelatedObject&lt;ListEligibilityCoverageLevel&gt;();
		/// </summary>
		public virtual ListEligibilityCoverageLevel EligibilityCoverageLevel
		{
			get
			{
				object v = Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName,
					() => 
					{
						return Row["EligibilityCoverageLevelUid"];
					}
				);
				// The lookup type name is ListEligibilityCoverageLevel, which differs from the
				// property name; the name passed here must match the related entity's type name.
				if (v != DBNull.Value) return (ListEligibilityCoverageLevel)GetRelatedObject("ListEligibilityCoverageLevel", v);
				return null;
			}
			set
			{
				SetRelatedObject(value, "EligibilityCoverageLevelUid", "EligibilityCoverageLevelUid");
			}
		}
		
		
		
		/// <summary>
		/// Checks if the reference is loaded, if not loads (if exists) in the specified access mode.
		/// </summary>
		public virtual ListEligibilityCoverageLevel EligibilityCoverageLevelPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName,
					() => 
					{
						var v = Row["EligibilityCoverageLevelUid"];
						// Loads the coverage level through the context with the Preferred rule
						// when the key is present.
						if (v != DBNull.Value) return Context.GetObjectFromTable<ListEligibilityCoverageLevel>(v, ObjectContext.LoadRules.Preferred);
						return null;
					}
				);
			}
			set
			{
				SetRelatedObject(value, "EligibilityCoverageLevelUid", "EligibilityCoverageLevelUid");
			}
		}
		
		
		
		/// <summary>
		/// Returns null (or Nothing in VB.Net) if the reference is not loaded.
		/// To load the related object use GetPreferredRelatedObject&lt;ListEligibilityStatus&gt;();
		/// </summary>
		public virtual ListEligibilityStatus EligibilityStatus
		{
			get
			{
				object v = Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName,
					() => 
					{
						return Row["EligibilityStatusUid"];
					}
				);
				// The lookup uses the ListEligibilityStatus type name with the
				// EligibilityStatusUid value.
				if (v != DBNull.Value) return (ListEligibilityStatus)GetRelatedObject("ListEligibilityStatus", v);
				return null;
			}
			set
			{
				SetRelatedObject(value, "EligibilityStatusUid", "EligibilityStatusUid");
			}
		}
		
		
		
		/// <summary>
		/// Checks if the reference is loaded, if not loads (if exists) in the specified access mode.
		/// </summary>
		public virtual ListEligibilityStatus EligibilityStatusPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName,
					() => 
					{
						var v = Row["EligibilityStatusUid"];
						// Loads the eligibility status through the context with the Preferred rule
						// when the key is present.
						if (v != DBNull.Value) return Context.GetObjectFromTable<ListEligibilityStatus>(v, ObjectContext.LoadRules.Preferred);
						return null;
					}
				);
			}
			set
			{
				SetRelatedObject(value, "EligibilityStatusUid", "EligibilityStatusUid");
			}
		}
		
		
		
		/// <summary>
		/// Returns null (or Nothing in VB.Net) if the reference is not loaded.
		/// To load the related object use GetPreferredRelatedObject&lt;Person&gt;();
		/// </summary>
		public virtual Person Person
		{
			get
			{
				object v = Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName,
					() => 
					{
						return Row["PersonUid"];
					}
				);
				// Returns the Person found by GetRelatedObject for PersonUid, or null when that
				// column is DBNull.
				if (v != DBNull.Value) return (Person)GetRelatedObject("Person", v);
				return null;
			}
			set
			{
				SetRelatedObject(value, "PersonUid", "PersonUid");
			}
		}
		
		
		
		/// <summary>
		/// Checks if the reference is loaded, if not loads (if exists) in the specified access mode.
		/// </summary>
		public virtual Person PersonPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName,
					() => 
					{
						var v = Row["PersonUid"];
						// Loads the Person through the context with the Preferred rule when the
						// key is present.
						if (v != DBNull.Value) return Context.GetObjectFromTable<Person>(v, ObjectContext.LoadRules.Preferred);
						return null;
					}
				);
			}
			set
			{
				SetRelatedObject(value, "PersonUid", "PersonUid");
			}
		}
		
		
		
		/// <summary>
		/// Returns null (or Nothing in VB.Net) if the reference is not built.
		/// To build the related objects use BuildRelatedObjects&lt;ViewAccountPersonInsurancePlan&gt;();
		/// </summary>
		public virtual ViewAccountPersonInsurancePlan ViewAccountPersonInsurancePlanPersonInsurancePlan
		{
			get
			{
				// Here the lookup key is this row's own PersonInsurancePlanUid rather than a
				// foreign-key column.
				object v = Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName,
					() => 
					{
						return Row["PersonInsurancePlanUid"];
					}
				);
				// Uses GetInverseRelatedObject, not GetRelatedObject, because the view row is
				// found by this plan's key.
				if (v != DBNull.Value) return (ViewAccountPersonInsurancePlan)GetInverseRelatedObject("ViewAccountPersonInsurancePlan", v);
				return null;
			}
			set
			{
				// Both setters of this pair pass PersonInsurancePlanUid as the local and the
				// related column name.
				SetRelatedObject(value, "PersonInsurancePlanUid", "PersonInsurancePlanUid");
			}
		}
		
		
		
		/// <summary>
		/// Checks if the related objects are built, if not builds (if exists) in the specified access mode.
		/// </summary>
		public virtual ViewAccountPersonInsurancePlan ViewAccountPersonInsurancePlanPersonInsurancePlanPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName,
					() => 
					{
						var v = Row["PersonInsurancePlanUid"];
						// Loads the view object keyed by this plan's own key through the context
						// with the Preferred rule.
						if (v != DBNull.Value) return Context.GetObjectFromTable<ViewAccountPersonInsurancePlan>(v, ObjectContext.LoadRules.Preferred);
						return null;
					}
				);
			}
			set
			{
				SetRelatedObject(value, "PersonInsurancePlanUid", "PersonInsurancePlanUid");
			}
		}
		
		
		#endregion


		/// <summary>
		/// Accessors return the relation instances created and registered in the constructor, never
		/// a new instance.
		/// </summary>
		public AccountInsuranceRelation AccountInsurancePersonInsurancePlan
		{
			get { return _AccountInsurancePersonInsurancePlan; }
		}

		public eEnrollmentsOutboundRelation eEnrollmentsOutboundPersonInsurancePlan
		{
			get { return _eEnrollmentsOutboundPersonInsurancePlan; }
		}

		public EligibilityRequestRelation EligibilityRequestPersonInsurancePlan
		{
			get { return _EligibilityRequestPersonInsurancePlan; }
		}



		/// <summary>
		/// Returns true if the property is DBNull otherwise false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The whole check runs under one read lock. A name that matches no column here returns
			// false; it is not passed to the base class, so relation names such as Person always
			// report false.
			return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName,
				() => 
					{
						// Because && binds tighter than ||, each name-and-column pair is tested as
						// a unit. For example, "CopayPrimary" with an empty column gives true,
						// while "CopayPrimary" with 10 stored gives false.
						return 	(propName == "PersonInsurancePlanUid" && Row["PersonInsurancePlanUid"] == DBNull.Value
								|| propName == "PersonUid" && Row["PersonUid"] == DBNull.Value
								|| propName == "CorporationUid" && Row["CorporationUid"] == DBNull.Value
								|| propName == "InsurancePlanUid" && Row["InsurancePlanUid"] == DBNull.Value
								|| propName == "CopayPrimary" && Row["CopayPrimary"] == DBNull.Value
								|| propName == "CopaySpecialist" && Row["CopaySpecialist"] == DBNull.Value
								|| propName == "CopayOther" && Row["CopayOther"] == DBNull.Value
								|| propName == "AuthorizeAssignment" && Row["AuthorizeAssignment"] == DBNull.Value
								|| propName == "PlanMemberID" && Row["PlanMemberID"] == DBNull.Value
								|| propName == "PlanGroupID" && Row["PlanGroupID"] == DBNull.Value
								|| propName == "EffectiveDate" && Row["EffectiveDate"] == DBNull.Value
								|| propName == "ExpirationDate" && Row["ExpirationDate"] == DBNull.Value
								|| propName == "InsuranceCardAttachmentUid" && Row["InsuranceCardAttachmentUid"] == DBNull.Value
								|| propName == "EligibilityStatusUid" && Row["EligibilityStatusUid"] == DBNull.Value
								|| propName == "EligibilityCoverageLevelUid" && Row["EligibilityCoverageLevelUid"] == DBNull.Value
								|| propName == "InNetworkCoinsurance" && Row["InNetworkCoinsurance"] == DBNull.Value
								|| propName == "InNetworkDeductible" && Row["InNetworkDeductible"] == DBNull.Value
								|| propName == "InNetworkRemaining" && Row["InNetworkRemaining"] == DBNull.Value
								|| propName == "InNetworkMet" && Row["InNetworkMet"] == DBNull.Value
								|| propName == "OutNetworkCoinsurance" && Row["OutNetworkCoinsurance"] == DBNull.Value
								|| propName == "OutNetworkDeductible" && Row["OutNetworkDeductible"] == DBNull.Value
								|| propName == "OutNetworkRemaining" && Row["OutNetworkRemaining"] == DBNull.Value
								|| propName == "OutNetworkMet" && Row["OutNetworkMet"] == DBNull.Value
								|| propName == "EligibilityEffectiveDate" && Row["EligibilityEffectiveDate"] == DBNull.Value
								|| propName == "EligibilityExpirationDate" && Row["EligibilityExpirationDate"] == DBNull.Value
								|| propName == "EligibilityVerificationDateTime" && Row["EligibilityVerificationDateTime"] == DBNull.Value
								|| propName == "EligibilityNotes" && Row["EligibilityNotes"] == DBNull.Value
								|| propName == "EligibilityResponseXML" && Row["EligibilityResponseXML"] == DBNull.Value
								|| propName == "EligibilityTransmissionInProcess" && Row["EligibilityTransmissionInProcess"] == DBNull.Value
								|| propName == "EligibilityTransmissionStatus" && Row["EligibilityTransmissionStatus"] == DBNull.Value
								|| propName == "ElectronicRequest" && Row["ElectronicRequest"] == DBNull.Value
								|| propName == "LastModifiedDate" && Row["LastModifiedDate"] == DBNull.Value
								|| propName == "LastModifiedByUid" && Row["LastModifiedByUid"] == DBNull.Value
								|| propName == "EligibilityResponseHTML" && Row["EligibilityResponseHTML"] == DBNull.Value);
					}
			);
		}

	public override bool IsComplete
	{
		// Complete means the four columns that are not nullable hold values. The constructor
		// defaults three of them, so on a new row only InsurancePlanUid must be set by the caller.
		get { return  (Row["PersonInsurancePlanUid"] != DBNull.Value
					   && Row["InsurancePlanUid"] != DBNull.Value
					   && Row["AuthorizeAssignment"] != DBNull.Value
					   && Row["ElectronicRequest"] != DBNull.Value
					  );
		}
	}

	/// <summary>
	/// Gets properties using strings.
	/// </summary>
	public override object GetProperty(string propName)
	{
		// String-keyed read. Names not listed fall through to base.GetProperty.
		switch(propName)
		{
			
			// The Guid columns are returned through their typed getters with no DBNull check here,
			// unlike the nullable columns below.
			case "PersonInsurancePlanUid":
				return this.PersonInsurancePlanUid;
			
			case "PersonUid":
				return this.PersonUid;
			
			case "CorporationUid":
				return this.CorporationUid;
			
			case "InsurancePlanUid":
				return this.InsurancePlanUid;
			
			case "CopayPrimary":
				// Nullable columns return null for DBNull instead of calling the typed getter;
				// otherwise the typed value is returned boxed.
				if (Row["CopayPrimary"] == DBNull.Value) return null;
				return this.CopayPrimary;
			
			case "CopaySpecialist":
				if (Row["CopaySpecialist"] == DBNull.Value) return null;
				return this.CopaySpecialist;
			
			case "CopayOther":
				if (Row["CopayOther"] == DBNull.Value) return null;
				return this.CopayOther;
			
			case "AuthorizeAssignment":
				if (Row["AuthorizeAssignment"] == DBNull.Value) return null;
				return this.AuthorizeAssignment;
			
			case "PlanMemberID":
				if (Row["PlanMemberID"] == DBNull.Value) return null;
				return this.PlanMemberID;
			
			case "PlanGroupID":
				if (Row["PlanGroupID"] == DBNull.Value) return null;
				return this.PlanGroupID;
			
			case "EffectiveDate":
				if (Row["EffectiveDate"] == DBNull.Value) return null;
				return this.EffectiveDate;
			
			case "ExpirationDate":
				if (Row["ExpirationDate"] == DBNull.Value) return null;
				return this.ExpirationDate;
			
			case "InsuranceCardAttachmentUid":
				return this.InsuranceCardAttachmentUid;
			
			case "EligibilityStatusUid":
				return this.EligibilityStatusUid;
			
			case "EligibilityCoverageLevelUid":
				return this.EligibilityCoverageLevelUid;
			
			case "InNetworkCoinsurance":
				if (Row["InNetworkCoinsurance"] == DBNull.Value) return null;
				return this.InNetworkCoinsurance;
			
			case "InNetworkDeductible":
				if (Row["InNetworkDeductible"] == DBNull.Value) return null;
				return this.InNetworkDeductible;
			
			case "InNetworkRemaining":
				if (Row["InNetworkRemaining"] == DBNull.Value) return null;
				return this.InNetworkRemaining;
			
			case "InNetworkMet":
				if (Row["InNetworkMet"] == DBNull.Value) return null;
				return this.InNetworkMet;
			
			case "OutNetworkCoinsurance":
				if (Row["OutNetworkCoinsurance"] == DBNull.Value) return null;
				return this.OutNetworkCoinsurance;
			
			case "OutNetworkDeductible":
				if (Row["OutNetworkDeductible"] == DBNull.Value) return null;
				return this.OutNetworkDeductible;
			
			case "OutNetworkRemaining":
				if (Row["OutNetworkRemaining"] == DBNull.Value) return null;
				return this.OutNetworkRemaining;
			
			case "OutNetworkMet":
				if (Row["OutNetworkMet"] == DBNull.Value) return null;
				return this.OutNetworkMet;
			
			case "EligibilityEffectiveDate":
				if (Row["EligibilityEffectiveDate"] == DBNull.Value) return null;
				return this.EligibilityEffectiveDate;
			
			case "EligibilityExpirationDate":
				if (Row["EligibilityExpirationDate"] == DBNull.Value) return null;
				return this.EligibilityExpirationDate;
			
			case "EligibilityVerificationDateTime":
				if (Row["EligibilityVerificationDateTime"] == DBNull.Value) return null;
				// A non-null value comes back through the typed getter, so it is already converted
				// to local time.
				return this.EligibilityVerificationDateTime;
			
			case "EligibilityNotes":
				if (Row["EligibilityNotes"] == DBNull.Value) return null;
				return this.EligibilityNotes;
			
			case "EligibilityResponseXML":
				if (Row["EligibilityResponseXML"] == DBNull.Value) return null;
				return this.EligibilityResponseXML;
			
			case "EligibilityTransmissionInProcess":
				if (Row["EligibilityTransmissionInProcess"] == DBNull.Value) return null;
				return this.EligibilityTransmissionInProcess;
			
			case "EligibilityTransmissionStatus":
				if (Row["EligibilityTransmissionStatus"] == DBNull.Value) return null;
				return this.EligibilityTransmissionStatus;
			
			case "ElectronicRequest":
				if (Row["ElectronicRequest"] == DBNull.Value) return null;
				return this.ElectronicRequest;
			
			case "LastModifiedDate":
				if (Row["LastModifiedDate"] == DBNull.Value) return null;
				// Also returned through the typed getter, so it is in local time.
				return this.LastModifiedDate;
			
			case "LastModifiedByUid":
				return this.LastModifiedByUid;
			
			case "EligibilityResponseHTML":
				if (Row["EligibilityResponseHTML"] == DBNull.Value) return null;
				return this.EligibilityResponseHTML;
		
			// Reference names return the related object from the non-Preferred properties, which
			// can be null when the key is DBNull.
			case "InsuranceCardAttachment":
				return this.InsuranceCardAttachment;
			
			case "Corporation":
				return this.Corporation;
			
			case "InsurancePlan":
				return this.InsurancePlan;
			
			case "EligibilityCoverageLevel":
				return this.EligibilityCoverageLevel;
			
			case "EligibilityStatus":
				return this.EligibilityStatus;
			
			case "Person":
				return this.Person;
			
			case "ViewAccountPersonInsurancePlanPersonInsurancePlan":
				return this.ViewAccountPersonInsurancePlanPersonInsurancePlan;
			
			default:
				// Any other name is handed to the base class unchanged.
				return base.GetProperty(propName);
		}
	}
	
	
	/// <summary>
	/// Sets properties using strings.
	/// </summary>
	public override void SetProperty(string propName, object value)
	{
		// String-keyed write. It mirrors GetProperty, so a null written here reads back as null
		// there for every nullable column.
		switch (propName)
		{
			
			case "PersonInsurancePlanUid":
				// For Guid columns, null becomes Guid.Empty rather than DBNull. These columns
				// can't be cleared to DBNull through this method, and a Guid.Empty written here
				// reads back as Guid.Empty from GetProperty.
				this.PersonInsurancePlanUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value , typeof(System.Guid));
				break;
			
			case "PersonUid":
				this.PersonUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value , typeof(System.Guid));
				break;
			
			case "CorporationUid":
				this.CorporationUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value , typeof(System.Guid));
				break;
			
			case "InsurancePlanUid":
				this.InsurancePlanUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value , typeof(System.Guid));
				break;
			
			case "CopayPrimary":
				// A null clears the column to DBNull under the table's write lock, bypassing the
				// typed setter.
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,() => { var r = Row ; return r["CopayPrimary"] = DBNull.Value; } ); break; }
				// Other values are converted with Convert.ChangeType first; for example, the int
				// 15 becomes 15m. A string is parsed with the current culture.
				this.CopayPrimary = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
				break;
			
			case "CopaySpecialist":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,() => { var r = Row ; return r["CopaySpecialist"] = DBNull.Value; } ); break; }
				this.CopaySpecialist = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
				break;
			
			case "CopayOther":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,() => { var r = Row ; return r["CopayOther"] = DBNull.Value; } ); break; }
				this.CopayOther = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
				break;
			
			case "AuthorizeAssignment":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,() => { var r = Row ; return r["AuthorizeAssignment"] = DBNull.Value; } ); break; }
				// Converted with Convert.ChangeType to Boolean, so a value such as the string
				// "true" is accepted as well as a bool.
				this.AuthorizeAssignment = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				break;
			
			case "PlanMemberID":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,() => { var r = Row ; return r["PlanMemberID"] = DBNull.Value; } ); break; }
				this.PlanMemberID = (System.String)Convert.ChangeType(value, typeof(System.String));
				break;
			
			case "PlanGroupID":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,() => { var r = Row ; return r["PlanGroupID"] = DBNull.Value; } ); break; }
				this.PlanGroupID = (System.String)Convert.ChangeType(value, typeof(System.String));
				break;
			
			case "EffectiveDate":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,() => { var r = Row ; return r["EffectiveDate"] = DBNull.Value; } ); break; }
				// Date columns build a NeoDate from the raw value, and its DateTime is what the
				// typed setter stores.
				this.EffectiveDate = new Neo.Core.NeoDate(value);
				break;
			
			case "ExpirationDate":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,() => { var r = Row ; return r["ExpirationDate"] = DBNull.Value; } ); break; }
				this.ExpirationDate = new Neo.Core.NeoDate(value);
				break;
			
			case "InsuranceCardAttachmentUid":
				this.InsuranceCardAttachmentUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value , typeof(System.Guid));
				break;
			
			case "EligibilityStatusUid":
				this.EligibilityStatusUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value , typeof(System.Guid));
				break;
			
			case "EligibilityCoverageLevelUid":
				this.EligibilityCoverageLevelUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value , typeof(System.Guid));
				break;
			
			case "InNetworkCoinsurance":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,() => { var r = Row ; return r["InNetworkCoinsurance"] = DBNull.Value; } ); break; }
				this.InNetworkCoinsurance = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
				break;
			
			case "InNetworkDeductible":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,() => { var r = Row ; return r["InNetworkDeductible"] = DBNull.Value; } ); break; }
				this.InNetworkDeductible = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
				break;
			
			case "InNetworkRemaining":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,() => { var r = Row ; return r["InNetworkRemaining"] = DBNull.Value; } ); break; }
				this.InNetworkRemaining = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
				break;
			
			case "InNetworkMet":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,() => { var r = Row ; return r["InNetworkMet"] = DBNull.Value; } ); break; }
				this.InNetworkMet = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
				break;
			
			case "OutNetworkCoinsurance":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,() => { var r = Row ; return r["OutNetworkCoinsurance"] = DBNull.Value; } ); break; }
				this.OutNetworkCoinsurance = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
				break;
			
			case "OutNetworkDeductible":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,() => { var r = Row ; return r["OutNetworkDeductible"] = DBNull.Value; } ); break; }
				this.OutNetworkDeductible = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
				break;
			
			case "OutNetworkRemaining":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,() => { var r = Row ; return r["OutNetworkRemaining"] = DBNull.Value; } ); break; }
				this.OutNetworkRemaining = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
				break;
			
			case "OutNetworkMet":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,() => { var r = Row ; return r["OutNetworkMet"] = DBNull.Value; } ); break; }
				this.OutNetworkMet = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
				break;
			
			case "EligibilityEffectiveDate":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,() => { var r = Row ; return r["EligibilityEffectiveDate"] = DBNull.Value; } ); break; }
				this.EligibilityEffectiveDate = new Neo.Core.NeoDate(value);
				break;
			
			case "EligibilityExpirationDate":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,() => { var r = Row ; return r["EligibilityExpirationDate"] = DBNull.Value; } ); break; }
				this.EligibilityExpirationDate = new Neo.Core.NeoDate(value);
				break;
			
			case "EligibilityVerificationDateTime":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,() => { var r = Row ; return r["EligibilityVerificationDateTime"] = DBNull.Value; } ); break; }
				// Non-null values go through the typed setter, so they are converted to universal
				// time unless they equal MinValue.
				this.EligibilityVerificationDateTime = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				break;
			
			case "EligibilityNotes":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,() => { var r = Row ; return r["EligibilityNotes"] = DBNull.Value; } ); break; }
				this.EligibilityNotes = (System.String)Convert.ChangeType(value, typeof(System.String));
				break;
			
			case "EligibilityResponseXML":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,() => { var r = Row ; return r["EligibilityResponseXML"] = DBNull.Value; } ); break; }
				this.EligibilityResponseXML = (System.String)Convert.ChangeType(value, typeof(System.String));
				break;
			
			case "EligibilityTransmissionInProcess":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,() => { var r = Row ; return r["EligibilityTransmissionInProcess"] = DBNull.Value; } ); break; }
				this.EligibilityTransmissionInProcess = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				break;
			
			case "EligibilityTransmissionStatus":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,() => { var r = Row ; return r["EligibilityTransmissionStatus"] = DBNull.Value; } ); break; }
				this.EligibilityTransmissionStatus = (System.String)Convert.ChangeType(value, typeof(System.String));
				break;
			
			case "ElectronicRequest":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,() => { var r = Row ; return r["ElectronicRequest"] = DBNull.Value; } ); break; }
				this.ElectronicRequest = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				break;
			
			case "LastModifiedDate":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,() => { var r = Row ; return r["LastModifiedDate"] = DBNull.Value; } ); break; }
				// Goes through the typed setter, which converts to universal time unless the value
				// is MinValue.
				this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				break;
			
			case "LastModifiedByUid":
				// Like the other Guid columns, null is written as Guid.Empty.
				this.LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value , typeof(System.Guid));
				break;
			
			case "EligibilityResponseHTML":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,() => { var r = Row ; return r["EligibilityResponseHTML"] = DBNull.Value; } ); break; }
				// Goes through the typed setter, so HandleLargeProperty is called before the
				// write.
				this.EligibilityResponseHTML = (System.String)Convert.ChangeType(value, typeof(System.String));
				break;

			default:
				// Names not listed here are passed to the base class's SetProperty.
				base.SetProperty(propName, value);
				break;
		}
	}
}
}
