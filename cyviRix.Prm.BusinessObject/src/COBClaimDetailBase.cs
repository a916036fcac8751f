/*
 * Wraps one DataRow as a typed claim-detail entity whose properties read and write the row's
 * columns by name. The constructor fills default key, order and timestamp values on newly created
 * rows, then registers two child back-link relations and six parent links. Plain properties go
 * through GetRowValue and SetRowValue, and each nullable companion maps null to DBNull.Value
 * inside the read or write lock keyed by emap.TableName. Relation properties turn the foreign-key
 * Uid columns into ListERACode or Superbill objects. IsDBNullValue, GetProperty and SetProperty
 * give name-based access over the same columns.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Data;
	
	
	using Neo;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// The base class for the COBClaimDetail EntityObject class.
	/// Developer: Please update the <see cref="COBClaimDetail"/> class instead of this class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class COBClaimDetailBase : EntityObject<COBClaimDetail>
	{
		///<summary>
		/// Constructor.
		///</summary>
		/// <param name="aRow">The DataRow object associated with this Entity Object.</param>
		/// <param name="aContext">This context object associated with this Entity Object.</param>
		public COBClaimDetailBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
		{
			// Defaults are applied only to entities whose IsCreated is true, so rows loaded from
			// existing data keep their stored values, DBNull included.
			if (this.IsCreated == true)
			{
				// The defaults are written inside the write lock for this entity's table, the same
				// lock that the nullable accessors and the name-based null writes in SetProperty
				// take.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					#region Initialize new row
					// Each default is written only while the column is still DBNull, so a value
					// already placed on the row before construction is kept.
					if (Row["COBClaimDetailUid"] == DBNull.Value)
					{
						// A new row gets a fresh random Guid as its key, so two entities created
						// back to back never share the default key.
						Row["COBClaimDetailUid"] = Guid.NewGuid();
					}
					if (Row["InsuranceOrder"] == DBNull.Value)
					{
						// InsuranceOrder starts at 0. IsComplete rejects a DBNull InsuranceOrder,
						// so this default satisfies that check on new rows.
						Row["InsuranceOrder"] = 0;
					}
					if (Row["LastModifiedDate"] == DBNull.Value)
					{
						// The stored timestamp is UTC. The LastModifiedDate getter converts it to
						// local time, so on a machine at UTC+2 a row created at 10:00 UTC reads
						// back as 12:00.
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
					#endregion
				});
			}

			#region Initialize back link relationships
			// Each back-link field is built first and then registered under the same name passed
			// to GetRelationInfo, so the relation object and its map entry must use identical
			// names. The two rule arguments are passed as None and then Cascade.
			_COBClaimAdjustmentsCOBClaimDetail = new COBClaimAdjustmentsRelation(this, "COBClaimAdjustmentsCOBClaimDetail", Rule.None, Rule.Cascade);
			AddRelation("COBClaimAdjustmentsCOBClaimDetail", EntityMap.GetRelationInfo("COBClaimAdjustmentsCOBClaimDetail"), _COBClaimAdjustmentsCOBClaimDetail);
			// The line-adjustments back link follows the same build-then-register pattern, with
			// the same name used in both calls.
			_COBLineAdjustmentsCOBClaimDetail = new COBLineAdjustmentsRelation(this, "COBLineAdjustmentsCOBClaimDetail", Rule.None, Rule.Cascade);
			AddRelation("COBLineAdjustmentsCOBClaimDetail", EntityMap.GetRelationInfo("COBLineAdjustmentsCOBClaimDetail"), _COBLineAdjustmentsCOBClaimDetail);
			#endregion

			#region Initialize parent link relationships
			// Parent links are registered with relation info only and no relation object. The
			// typed getters below resolve them on demand from the matching Uid columns.
			AddRelation("MOARemarkCode1", EntityMap.GetRelationInfo("MOARemarkCode1"));
			AddRelation("MOARemarkCode2", EntityMap.GetRelationInfo("MOARemarkCode2"));
			AddRelation("MOARemarkCode3", EntityMap.GetRelationInfo("MOARemarkCode3"));
			AddRelation("MOARemarkCode4", EntityMap.GetRelationInfo("MOARemarkCode4"));
			AddRelation("MOARemarkCode5", EntityMap.GetRelationInfo("MOARemarkCode5"));
			// The Superbill parent link is resolved on demand from the SuperbillUid column, which
			// IsComplete also requires to be non-DBNull.
			AddRelation("Superbill", EntityMap.GetRelationInfo("Superbill"));
			#endregion
		}

		/// <summary>
		/// Gets or Sets COBClaimDetailUid
		/// </summary>
		public virtual Guid COBClaimDetailUid
		{
			// This primary key column is filled by the constructor on new rows. Its setter passes
			// true as the third argument, as do the setters of the other two columns that
			// IsComplete checks.
			get { return GetRowValue<Guid>("COBClaimDetailUid", false); }
			set { SetRowValue("COBClaimDetailUid", value, true); }
		}

		/// <summary>
		/// Gets or Sets SuperbillUid
		/// </summary>
		public virtual Guid SuperbillUid
		{
			// This is the raw foreign key behind the Superbill and SuperbillPreferred properties.
			get { return GetRowValue<Guid>("SuperbillUid", false); }
			set { SetRowValue("SuperbillUid", value, true); }
		}

		/// <summary>
		/// Gets or Sets InsuranceOrder
		/// </summary>
		public virtual Int16 InsuranceOrder
		{
			// Only this getter and LastModifiedDate's pass true as the second argument to
			// GetRowValue.
			get { return GetRowValue<Int16>("InsuranceOrder", true); }
			set { SetRowValue("InsuranceOrder", value, true); }
		}

		/// <summary>
		/// Gets or Sets ICN
		/// </summary>
		public virtual String ICN
		{
			// ICN is the only string column. SetProperty converts any input with
			// Convert.ChangeType to String before it reaches this setter.
			get { return GetRowValue<String>("ICN", false); }
			set { SetRowValue("ICN", value, false); }
		}

		/// <summary>
		/// Gets or Sets ReimbursementRate
		/// </summary>
		public virtual Decimal ReimbursementRate
		{
			// The plain getter returns a Decimal. Use ReimbursementRateNull to tell a stored
			// DBNull apart from a real value.
			get { return GetRowValue<Decimal>("ReimbursementRate", false); }
			set { SetRowValue("ReimbursementRate", value, false); }
		}

		/// <summary>
		/// Gets or Sets ReimbursementRate
		/// </summary>
		public virtual Decimal? ReimbursementRateNull
		{
			get
			{
				// The raw column is read under the table's read lock. DBNull yields null; any
				// other value is fetched again through the typed ReimbursementRate getter while
				// the lock is still held.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					Object v = Row["ReimbursementRate"];
					if (v == DBNull.Value) return null;
					return new Decimal?(ReimbursementRate);
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// A non-null value goes through the typed setter, so it follows the same
					// SetRowValue path as a direct assignment. Null cannot pass through a Decimal
					// setter, so DBNull is written straight into the row instead.
					if (value.HasValue)
					{
						ReimbursementRate = (Decimal)value;
					}
					else
					{
						Row["ReimbursementRate"] = DBNull.Value;
					}
				});
			}
		}

		/// <summary>
		/// Gets or Sets HCPCSPayableAmount
		/// </summary>
		public virtual Decimal HCPCSPayableAmount
		{
			get { return GetRowValue<Decimal>("HCPCSPayableAmount", false); }
			set { SetRowValue("HCPCSPayableAmount", value, false); }
		}

		/// <summary>
		/// Gets or Sets HCPCSPayableAmount
		/// </summary>
		public virtual Decimal? HCPCSPayableAmountNull
		{
			get
			{
				// The same null mapping applies here: a DBNull column gives null, and a stored
				// value such as 12.50 gives 12.50 wrapped as Decimal?.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					Object v = Row["HCPCSPayableAmount"];
					if (v == DBNull.Value) return null;
					return new Decimal?(HCPCSPayableAmount);
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value.HasValue)
					{
						// Clearing to null writes DBNull directly. Setting 0 stores an actual
						// zero, which IsDBNullValue reports as not null.
						HCPCSPayableAmount = (Decimal)value;
					}
					else
					{
						Row["HCPCSPayableAmount"] = DBNull.Value;
					}
				});
			}
		}

		/// <summary>
		/// Gets or Sets MOARemarkCode1Uid
		/// </summary>
		public virtual Guid MOARemarkCode1Uid
		{
			// This is the raw foreign key read by MOARemarkCode1 and MOARemarkCode1Preferred.
			// SetProperty maps a null input for it to Guid.Empty, not DBNull.
			get { return GetRowValue<Guid>("MOARemarkCode1Uid", false); }
			set { SetRowValue("MOARemarkCode1Uid", value, false); }
		}

		/// <summary>
		/// Gets or Sets MOARemarkCode2Uid
		/// </summary>
		public virtual Guid MOARemarkCode2Uid
		{
			get { return GetRowValue<Guid>("MOARemarkCode2Uid", false); }
			set { SetRowValue("MOARemarkCode2Uid", value, false); }
		}

		/// <summary>
		/// Gets or Sets MOARemarkCode3Uid
		/// </summary>
		public virtual Guid MOARemarkCode3Uid
		{
			get { return GetRowValue<Guid>("MOARemarkCode3Uid", false); }
			set { SetRowValue("MOARemarkCode3Uid", value, false); }
		}

		/// <summary>
		/// Gets or Sets MOARemarkCode4Uid
		/// </summary>
		public virtual Guid MOARemarkCode4Uid
		{
			get { return GetRowValue<Guid>("MOARemarkCode4Uid", false); }
			set { SetRowValue("MOARemarkCode4Uid", value, false); }
		}

		/// <summary>
		/// Gets or Sets MOARemarkCode5Uid
		/// </summary>
		public virtual Guid MOARemarkCode5Uid
		{
			get { return GetRowValue<Guid>("MOARemarkCode5Uid", false); }
			set { SetRowValue("MOARemarkCode5Uid", value, false); }
		}

		/// <summary>
		/// Gets or Sets ESRDPaymentAmount
		/// </summary>
		public virtual Decimal ESRDPaymentAmount
		{
			get { return GetRowValue<Decimal>("ESRDPaymentAmount", false); }
			set { SetRowValue("ESRDPaymentAmount", value, false); }
		}

		/// <summary>
		/// Gets or Sets ESRDPaymentAmount
		/// </summary>
		public virtual Decimal? ESRDPaymentAmountNull
		{
			get
			{
				// The ESRD companion reads under the read lock and defers to the typed getter only
				// when the column holds a value.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					Object v = Row["ESRDPaymentAmount"];
					if (v == DBNull.Value) return null;
					return new Decimal?(ESRDPaymentAmount);
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value.HasValue)
					{
						ESRDPaymentAmount = (Decimal)value;
					}
					else
					{
						Row["ESRDPaymentAmount"] = DBNull.Value;
					}
				});
			}
		}

		/// <summary>
		/// Gets or Sets NonpayableProfessionalComponentAmount
		/// </summary>
		public virtual Decimal NonpayableProfessionalComponentAmount
		{
			get { return GetRowValue<Decimal>("NonpayableProfessionalComponentAmount", false); }
			set { SetRowValue("NonpayableProfessionalComponentAmount", value, false); }
		}

		/// <summary>
		/// Gets or Sets NonpayableProfessionalComponentAmount
		/// </summary>
		public virtual Decimal? NonpayableProfessionalComponentAmountNull
		{
			get
			{
				// The nonpayable-component companion uses the same pattern: DBNull gives null, and
				// any other value is read through NonpayableProfessionalComponentAmount.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					Object v = Row["NonpayableProfessionalComponentAmount"];
					if (v == DBNull.Value) return null;
					return new Decimal?(NonpayableProfessionalComponentAmount);
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value.HasValue)
					{
						NonpayableProfessionalComponentAmount = (Decimal)value;
					}
					else
					{
						Row["NonpayableProfessionalComponentAmount"] = DBNull.Value;
					}
				});
			}
		}

		/// <summary>
		/// Gets or Sets AdjudicationDate
		/// </summary>
		public virtual NeoDate AdjudicationDate
		{
			// The getter hands back a NeoDate, but the setter stores value.DateTime, the
			// underlying DateTime, in the row. There is no nullable companion; clearing goes
			// through SetProperty with null.
			get { return GetRowValue<NeoDate>("AdjudicationDate", false); }
			set { SetRowValue("AdjudicationDate", value.DateTime, false); }
		}

		/// <summary>
		/// Gets or Sets DiscountAmount
		/// </summary>
		public virtual Decimal DiscountAmount
		{
			get { return GetRowValue<Decimal>("DiscountAmount", false); }
			set { SetRowValue("DiscountAmount", value, false); }
		}

		/// <summary>
		/// Gets or Sets DiscountAmount
		/// </summary>
		public virtual Decimal? DiscountAmountNull
		{
			get
			{
				// The discount companion returns null for DBNull and otherwise the Decimal from
				// DiscountAmount, read while the lock is held.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					Object v = Row["DiscountAmount"];
					if (v == DBNull.Value) return null;
					return new Decimal?(DiscountAmount);
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value.HasValue)
					{
						DiscountAmount = (Decimal)value;
					}
					else
					{
						Row["DiscountAmount"] = DBNull.Value;
					}
				});
			}
		}

		/// <summary>
		/// Gets or Sets PerDayLimitAmount
		/// </summary>
		public virtual Decimal PerDayLimitAmount
		{
			get { return GetRowValue<Decimal>("PerDayLimitAmount", false); }
			set { SetRowValue("PerDayLimitAmount", value, false); }
		}

		/// <summary>
		/// Gets or Sets PerDayLimitAmount
		/// </summary>
		public virtual Decimal? PerDayLimitAmountNull
		{
			get
			{
				// The per-day-limit companion reads under the read lock and returns null when the
				// column is DBNull.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					Object v = Row["PerDayLimitAmount"];
					if (v == DBNull.Value) return null;
					return new Decimal?(PerDayLimitAmount);
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value.HasValue)
					{
						PerDayLimitAmount = (Decimal)value;
					}
					else
					{
						Row["PerDayLimitAmount"] = DBNull.Value;
					}
				});
			}
		}

		/// <summary>
		/// Gets or Sets PatientResponsibleAmount
		/// </summary>
		public virtual Decimal PatientResponsibleAmount
		{
			get { return GetRowValue<Decimal>("PatientResponsibleAmount", false); }
			set { SetRowValue("PatientResponsibleAmount", value, false); }
		}

		/// <summary>
		/// Gets or Sets PatientResponsibleAmount
		/// </summary>
		public virtual Decimal? PatientResponsibleAmountNull
		{
			get
			{
				// The patient-responsible companion follows the same mapping of DBNull to null.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					Object v = Row["PatientResponsibleAmount"];
					if (v == DBNull.Value) return null;
					return new Decimal?(PatientResponsibleAmount);
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value.HasValue)
					{
						PatientResponsibleAmount = (Decimal)value;
					}
					else
					{
						Row["PatientResponsibleAmount"] = DBNull.Value;
					}
				});
			}
		}

		/// <summary>
		/// Gets or Sets LastModifiedDate
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get 
			{
				// DateTime.MinValue is returned unconverted as a "no date" marker. Any other
				// stored value is treated as UTC and shifted to local time by ToLocalTime.
				DateTime val = GetRowValue<DateTime>("LastModifiedDate", true);
				return val == DateTime.MinValue ? val : val.ToLocalTime();
			}
			set 
			{
				// Convert.ChangeType from DateTime to DateTime returns the same value. The stored
				// form is UTC unless the value is MinValue, which is written unchanged so it stays
				// the marker the getter recognizes.
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// Gets or Sets LastModifiedByUid
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			// SetProperty maps a null input for this column to Guid.Empty rather than DBNull.
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// Gets or Sets MOARemarkCode1
		/// </summary>
		public virtual ListERACode MOARemarkCode1
		{
			get
			{
				// Only the raw key read runs under the read lock. GetRelatedObject is called after
				// the lock is released, and a DBNull key returns null without any lookup.
				var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["MOARemarkCode1Uid"];
				});
				if (value != DBNull.Value)
				{
					return (ListERACode)GetRelatedObject("ListERACode", value);
				}
				else
				{
					return null;
				}
			}
			set
			{
				// The plain and Preferred setters make the same SetRelatedObject call, naming this
				// row's MOARemarkCode1Uid column and the related key ERACodeUid. The two setters
				// are therefore interchangeable for writes.
				SetRelatedObject(value, "MOARemarkCode1Uid", "ERACodeUid");
			}
		}

		/// <summary>
		/// Gets or Sets MOARemarkCode1Preferred
		/// </summary>
		public virtual ListERACode MOARemarkCode1Preferred
		{
			get
			{
				// Unlike MOARemarkCode1, this getter does the lookup inside the read lock, through
				// Context.GetObjectFromTable with LoadRules.Preferred rather than through
				// GetRelatedObject.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var value = Row["MOARemarkCode1Uid"];
					if (value != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListERACode>(value, ObjectContext.LoadRules.Preferred);
					}
					else
					{
						return null;
					}
				});
			}
			set
			{
				SetRelatedObject(value, "MOARemarkCode1Uid", "ERACodeUid");
			}
		}
		
		/// <summary>
		/// Gets or Sets MOARemarkCode2
		/// </summary>
		public virtual ListERACode MOARemarkCode2
		{
			get
			{
				// This uses the MOARemarkCode2Uid column, with the key read under the lock and the
				// object resolved after it, exactly like code 1.
				var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["MOARemarkCode2Uid"];
				});
				if (value != DBNull.Value)
				{
					return (ListERACode)GetRelatedObject("ListERACode", value);
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject(value, "MOARemarkCode2Uid", "ERACodeUid");
			}
		}

		/// <summary>
		/// Gets or Sets MOARemarkCode2Preferred
		/// </summary>
		public virtual ListERACode MOARemarkCode2Preferred
		{
			get
			{
				// The Preferred variant for code 2 resolves the object while still holding the
				// read lock.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var value = Row["MOARemarkCode2Uid"];
					if (value != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListERACode>(value, ObjectContext.LoadRules.Preferred);
					}
					else
					{
						return null;
					}
				});
			}
			set
			{
				SetRelatedObject(value, "MOARemarkCode2Uid", "ERACodeUid");
			}
		}
		
		/// <summary>
		/// Gets or Sets MOARemarkCode3
		/// </summary>
		public virtual ListERACode MOARemarkCode3
		{
			get
			{
				// The getter for code 3 returns null when MOARemarkCode3Uid is DBNull and
				// otherwise resolves it as a ListERACode.
				var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["MOARemarkCode3Uid"];
				});
				if (value != DBNull.Value)
				{
					return (ListERACode)GetRelatedObject("ListERACode", value);
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject(value, "MOARemarkCode3Uid", "ERACodeUid");
			}
		}

		/// <summary>
		/// Gets or Sets MOARemarkCode3Preferred
		/// </summary>
		public virtual ListERACode MOARemarkCode3Preferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var value = Row["MOARemarkCode3Uid"];
					if (value != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListERACode>(value, ObjectContext.LoadRules.Preferred);
					}
					else
					{
						return null;
					}
				});
			}
			set
			{
				SetRelatedObject(value, "MOARemarkCode3Uid", "ERACodeUid");
			}
		}
		
		/// <summary>
		/// Gets or Sets MOARemarkCode4
		/// </summary>
		public virtual ListERACode MOARemarkCode4
		{
			get
			{
				// The getter for code 4 follows the same two-step pattern: read the key under the
				// lock, then resolve it outside.
				var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["MOARemarkCode4Uid"];
				});
				if (value != DBNull.Value)
				{
					return (ListERACode)GetRelatedObject("ListERACode", value);
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject(value, "MOARemarkCode4Uid", "ERACodeUid");
			}
		}

		/// <summary>
		/// Gets or Sets MOARemarkCode4Preferred
		/// </summary>
		public virtual ListERACode MOARemarkCode4Preferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var value = Row["MOARemarkCode4Uid"];
					if (value != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListERACode>(value, ObjectContext.LoadRules.Preferred);
					}
					else
					{
						return null;
					}
				});
			}
			set
			{
				SetRelatedObject(value, "MOARemarkCode4Uid", "ERACodeUid");
			}
		}
		
		/// <summary>
		/// Gets or Sets MOARemarkCode5
		/// </summary>
		public virtual ListERACode MOARemarkCode5
		{
			get
			{
				// The getter for code 5 uses MOARemarkCode5Uid. These five relation properties
				// cover every remark-code parent link registered in the constructor.
				var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["MOARemarkCode5Uid"];
				});
				if (value != DBNull.Value)
				{
					return (ListERACode)GetRelatedObject("ListERACode", value);
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject(value, "MOARemarkCode5Uid", "ERACodeUid");
			}
		}

		/// <summary>
		/// Gets or Sets MOARemarkCode5Preferred
		/// </summary>
		public virtual ListERACode MOARemarkCode5Preferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var value = Row["MOARemarkCode5Uid"];
					if (value != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListERACode>(value, ObjectContext.LoadRules.Preferred);
					}
					else
					{
						return null;
					}
				});
			}
			set
			{
				SetRelatedObject(value, "MOARemarkCode5Uid", "ERACodeUid");
			}
		}

		/// <summary>
		/// Gets or Sets Superbill
		/// </summary>
		public virtual Superbill Superbill
		{
			get
			{
				// The SuperbillUid key is read under the lock and then resolved with
				// GetRelatedObject by the "Superbill" type name. A DBNull key returns null.
				var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["SuperbillUid"];
				});
				if (value != DBNull.Value)
				{
					return (Superbill)GetRelatedObject("Superbill", value);
				}
				else
				{
					return null;
				}
			}
			set
			{
				// The column on this row and the related key are both named SuperbillUid.
				SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
			}
		}

		/// <summary>
		/// Gets or Sets SuperbillPreferred
		/// </summary>
		public virtual Superbill SuperbillPreferred
		{
			get
			{
				// This getter loads the Superbill through Context.GetObjectFromTable with
				// LoadRules.Preferred, inside the read lock.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var value = Row["SuperbillUid"];
					if (value != DBNull.Value)
					{
						return Context.GetObjectFromTable<Superbill>(value, ObjectContext.LoadRules.Preferred);
					}
					else
					{
						return null;
					}
				});
			}
			set
			{
				SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
			}
		}
		
		#region Addition back link relationships
		/// <summary>
		/// This field is assigned once, in the constructor, before AddRelation registers it, so the
		/// getter below returns the same instance for the entity's lifetime.
		/// </summary>
		private readonly COBClaimAdjustmentsRelation _COBClaimAdjustmentsCOBClaimDetail;

		/// <summary>
		/// Gets the COBClaimAdjustmentsCOBClaimDetail back link associated with this COBClaimDetail.
		/// </summary>
		public COBClaimAdjustmentsRelation COBClaimAdjustmentsCOBClaimDetail
		{
			get { return _COBClaimAdjustmentsCOBClaimDetail; }
		}
		
		
		/// <summary>
		/// Like the claim-adjustments field, this is set only in the constructor and exposed
		/// read-only.
		/// </summary>
		private readonly COBLineAdjustmentsRelation _COBLineAdjustmentsCOBClaimDetail;

		/// <summary>
		/// Gets the COBLineAdjustmentsCOBClaimDetail back link associated with this COBClaimDetail.
		/// </summary>
		public COBLineAdjustmentsRelation COBLineAdjustmentsCOBClaimDetail
		{
			get { return _COBLineAdjustmentsCOBClaimDetail; }
		}
		
		
		#endregion

		/// <summary>
		/// Returns whether the value of the given propName is DBNull in the database.
		/// </summary>
		/// <param name="propName">The property name to check on</param>
		/// <returns>True if the value of the given property is DBNull in the database; otherwise, False.</returns>
		public override bool IsDBNullValue(string propName)
		{
			// Each known column is compared with DBNull under the read lock. Any other name,
			// including relation names such as "Superbill", returns false rather than being passed
			// to the base class.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				#region Check the real type of Entity and return result.
				// Only column names are matched here. For example,
				// IsDBNullValue("MOARemarkCode1Uid") checks the key column, while
				// IsDBNullValue("MOARemarkCode1") falls to the default and returns false.
				switch (propName)
				{
					case "COBClaimDetailUid":
						return Row["COBClaimDetailUid"] == DBNull.Value;
					case "SuperbillUid":
						return Row["SuperbillUid"] == DBNull.Value;
					case "InsuranceOrder":
						return Row["InsuranceOrder"] == DBNull.Value;
					case "ICN":
						return Row["ICN"] == DBNull.Value;
					case "ReimbursementRate":
						return Row["ReimbursementRate"] == DBNull.Value;
					case "HCPCSPayableAmount":
						return Row["HCPCSPayableAmount"] == DBNull.Value;
					case "MOARemarkCode1Uid":
						return Row["MOARemarkCode1Uid"] == DBNull.Value;
					case "MOARemarkCode2Uid":
						return Row["MOARemarkCode2Uid"] == DBNull.Value;
					case "MOARemarkCode3Uid":
						return Row["MOARemarkCode3Uid"] == DBNull.Value;
					case "MOARemarkCode4Uid":
						return Row["MOARemarkCode4Uid"] == DBNull.Value;
					case "MOARemarkCode5Uid":
						return Row["MOARemarkCode5Uid"] == DBNull.Value;
					case "ESRDPaymentAmount":
						return Row["ESRDPaymentAmount"] == DBNull.Value;
					case "NonpayableProfessionalComponentAmount":
						return Row["NonpayableProfessionalComponentAmount"] == DBNull.Value;
					case "AdjudicationDate":
						return Row["AdjudicationDate"] == DBNull.Value;
					case "DiscountAmount":
						return Row["DiscountAmount"] == DBNull.Value;
					case "PerDayLimitAmount":
						return Row["PerDayLimitAmount"] == DBNull.Value;
					case "PatientResponsibleAmount":
						return Row["PatientResponsibleAmount"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
					default:
						return false;
				}
				#endregion
			});
		}

		/// <summary>
		/// Returns whether this entity's properties are in a complete state; otherwise, False.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{ 
				#region Check values in database and return result.
				// An entity is complete only when its key, SuperbillUid and InsuranceOrder are all
				// non-DBNull. A freshly created row gets the key and order from the constructor,
				// so it stays incomplete until SuperbillUid is set.
				if (Row["COBClaimDetailUid"] == DBNull.Value) return false;
				if (Row["SuperbillUid"] == DBNull.Value) return false;
				if (Row["InsuranceOrder"] == DBNull.Value) return false;
				return true;
				#endregion
			}
		}

		/// <summary>
		/// Gets value from the given propName.
		/// </summary>
		/// <param name="propName">A string that contains the property name to retrieve the value from.</param>
		/// <returns>An object that contains the value of the given property name.</returns>
		public override object GetProperty(string propName)
		{
			#region Return values
			// Guid columns return their typed getter directly. Nullable columns first check for
			// DBNull and return null, so callers get null rather than a default value. Relation
			// names return the related objects, and unknown names are passed to the base class.
			switch (propName)
			{
				case "COBClaimDetailUid":
					return this.COBClaimDetailUid;
				case "SuperbillUid":
					return this.SuperbillUid;
				case "InsuranceOrder":
					// For example, a DBNull InsuranceOrder returns null here, while a stored 1
					// returns a boxed Int16 of 1.
					if (Row["InsuranceOrder"] == DBNull.Value) return null;
					return this.InsuranceOrder;
				case "ICN":
					if (Row["ICN"] == DBNull.Value) return null;
					return this.ICN;
				case "ReimbursementRate":
					if (Row["ReimbursementRate"] == DBNull.Value) return null;
					return this.ReimbursementRate;
				case "HCPCSPayableAmount":
					if (Row["HCPCSPayableAmount"] == DBNull.Value) return null;
					return this.HCPCSPayableAmount;
				case "MOARemarkCode1Uid":
					return this.MOARemarkCode1Uid;
				case "MOARemarkCode2Uid":
					return this.MOARemarkCode2Uid;
				case "MOARemarkCode3Uid":
					return this.MOARemarkCode3Uid;
				case "MOARemarkCode4Uid":
					return this.MOARemarkCode4Uid;
				case "MOARemarkCode5Uid":
					return this.MOARemarkCode5Uid;
				case "ESRDPaymentAmount":
					if (Row["ESRDPaymentAmount"] == DBNull.Value) return null;
					return this.ESRDPaymentAmount;
				case "NonpayableProfessionalComponentAmount":
					if (Row["NonpayableProfessionalComponentAmount"] == DBNull.Value) return null;
					return this.NonpayableProfessionalComponentAmount;
				case "AdjudicationDate":
					if (Row["AdjudicationDate"] == DBNull.Value) return null;
					// The result is the boxed NeoDate from the typed getter, not the DateTime that
					// the row stores.
					return this.AdjudicationDate;
				case "DiscountAmount":
					if (Row["DiscountAmount"] == DBNull.Value) return null;
					return this.DiscountAmount;
				case "PerDayLimitAmount":
					if (Row["PerDayLimitAmount"] == DBNull.Value) return null;
					return this.PerDayLimitAmount;
				case "PatientResponsibleAmount":
					if (Row["PatientResponsibleAmount"] == DBNull.Value) return null;
					return this.PatientResponsibleAmount;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					// A non-null value comes from the typed getter, so it is already converted to
					// local time.
					return this.LastModifiedDate;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "MOARemarkCode1":
					// Relation names return the objects resolved by the plain getters, not the
					// Preferred variants.
					return this.MOARemarkCode1;
				case "MOARemarkCode2":
					return this.MOARemarkCode2;
				case "MOARemarkCode3":
					return this.MOARemarkCode3;
				case "MOARemarkCode4":
					return this.MOARemarkCode4;
				case "MOARemarkCode5":
					return this.MOARemarkCode5;
				case "Superbill":
					return this.Superbill;
				default:
					return base.GetProperty(propName);
			}
			#endregion
		}

		/// <summary>
		/// Sets the value for the given propName.
		/// </summary>
		/// <param name="propName">A string that contains the property name to reference the value.</param>
		/// <param name="value">An object that contains the value to set.</param>
		public override void SetProperty(string propName, object value)
		{
			#region Return values
			// Unknown names are passed to the base class. Relation names such as "Superbill" are
			// not matched here, so relation objects cannot be set by name in this switch.
			switch (propName)
			{
				case "COBClaimDetailUid":
					// A null input becomes Guid.Empty. Any other value must already be a Guid,
					// which Convert.ChangeType passes through unchanged.
					this.COBClaimDetailUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "SuperbillUid":
					this.SuperbillUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "InsuranceOrder":
					if (value == null) 
					{ 
						// A null input writes DBNull directly under the write lock and skips the
						// typed setter. The lambda returns the assigned value, and the result of
						// the lock call is discarded.
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["InsuranceOrder"] = DBNull.Value;}); 
						break; 
					}
					// Convert.ChangeType narrows numeric inputs to Int16, so an int 2 stores 2,
					// while 40000 throws OverflowException because it exceeds Int16.MaxValue.
					this.InsuranceOrder = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;
				case "ICN":
					if (value == null) 
					{ 
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["ICN"] = DBNull.Value;}); 
						break; 
					}
					// Non-string inputs are turned into strings through Convert.ChangeType; for
					// example, the int 123 becomes "123".
					this.ICN = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "ReimbursementRate":
					if (value == null) 
					{ 
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["ReimbursementRate"] = DBNull.Value;}); 
						break; 
					}
					// Convertible inputs become Decimal; for example, the double 0.8 or the string
					// "0.8" both store 0.8. The string form is parsed with the current culture.
					this.ReimbursementRate = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					break;
				case "HCPCSPayableAmount":
					if (value == null) 
					{ 
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["HCPCSPayableAmount"] = DBNull.Value;}); 
						break; 
					}
					this.HCPCSPayableAmount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					break;
				case "MOARemarkCode1Uid":
					this.MOARemarkCode1Uid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "MOARemarkCode2Uid":
					this.MOARemarkCode2Uid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "MOARemarkCode3Uid":
					this.MOARemarkCode3Uid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "MOARemarkCode4Uid":
					this.MOARemarkCode4Uid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "MOARemarkCode5Uid":
					this.MOARemarkCode5Uid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "ESRDPaymentAmount":
					if (value == null) 
					{ 
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["ESRDPaymentAmount"] = DBNull.Value;}); 
						break; 
					}
					this.ESRDPaymentAmount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					break;
				case "NonpayableProfessionalComponentAmount":
					if (value == null) 
					{ 
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["NonpayableProfessionalComponentAmount"] = DBNull.Value;}); 
						break; 
					}
					this.NonpayableProfessionalComponentAmount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					break;
				case "AdjudicationDate":
					if (value == null) 
					{ 
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["AdjudicationDate"] = DBNull.Value;}); 
						break; 
					}
					// Dates go through the NeoDate constructor rather than Convert.ChangeType. The
					// AdjudicationDate setter then stores its DateTime.
					this.AdjudicationDate = new NeoDate(value);
					break;
				case "DiscountAmount":
					if (value == null) 
					{ 
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["DiscountAmount"] = DBNull.Value;}); 
						break; 
					}
					this.DiscountAmount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					break;
				case "PerDayLimitAmount":
					if (value == null) 
					{ 
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["PerDayLimitAmount"] = DBNull.Value;}); 
						break; 
					}
					this.PerDayLimitAmount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					break;
				case "PatientResponsibleAmount":
					if (value == null) 
					{ 
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["PatientResponsibleAmount"] = DBNull.Value;}); 
						break; 
					}
					this.PatientResponsibleAmount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					break;
				case "LastModifiedDate":
					if (value == null) 
					{ 
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["LastModifiedDate"] = DBNull.Value;}); 
						break; 
					}
					// The value goes through the LastModifiedDate setter, so a local time is
					// converted to UTC before it is stored, and MinValue is kept as is.
					this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				case "LastModifiedByUid":
					// Like the other Guid columns, null is mapped to Guid.Empty, so this column is
					// never set to DBNull through SetProperty.
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				default:
					// Names not listed above are passed to the base class's SetProperty.
					base.SetProperty(propName, value);
					break;
			}
			#endregion
		}
	}
}
