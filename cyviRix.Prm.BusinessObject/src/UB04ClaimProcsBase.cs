/*
 * Maps one record of claim procedure lines onto typed properties over a DataRow, through the
 * generic EntityObject base. The row holds a Guid key, a parent SuperBillUId, twenty-two numbered
 * line slots and a LastModifiedDate. Each slot has seven columns: RevenueCode, Description, HCPCS,
 * DOSFrom, Units, Charges and NonCoveredCharges. When the base reports the object as newly
 * created, the constructor fills each null column with a default under the context's write lock
 * for this table. Reads and writes go through GetRowValue and SetRowValue. The money columns of
 * the first slot also have nullable companions that take the table's lock and translate DBNull to
 * and from null.
 */
namespace cyviRix.Prm.BusinessObject{
	using System;
	using Neo.Framework;
	using System.Data;
	using Neo.Core;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class UB04ClaimProcsBase : EntityObject<UB04ClaimProcs>
	{
		#region Constructors
		/// <summary>
		/// Hands the row and its context to the base. Only the IsCreated branch below adds
		/// anything, so a row that is loaded rather than created is left exactly as given, nulls
		/// included.
		/// </summary>
		public UB04ClaimProcsBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are applied only for a newly created object. Every check below tests for
			// DBNull before writing, so a value the caller already placed in the row is kept. For
			// instance, a row created with Charges_FL47_3 set to 25 keeps 25, while an unset
			// Charges_FL47_4 becomes 0.
			if (this.IsCreated)
			{
				// All defaults are written inside one delegate under the context's write lock,
				// keyed by this table's name. Other code that takes the same lock for this table
				// therefore does not observe the row half filled.
				EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { 
				// The key gets a fresh Guid only when none was supplied, so a caller that put its
				// own key in the row before construction keeps it.
				if (Row["UB04ClaimProcsUid"] == DBNull.Value)
				{
					// Guid.NewGuid yields a random value, not one that increases with each new
					// row.
					Row["UB04ClaimProcsUid"] = System.Guid.NewGuid();
				}
				// Slot 1 starts here. Text columns default to an empty string, and that includes
				// DOSFrom and Units, which are stored as strings.
				if (Row["RevenueCode_FL42_1"] == DBNull.Value)
				{
					Row["RevenueCode_FL42_1"] = "";
				}
				if (Row["Description_FL43_1"] == DBNull.Value)
				{
					Row["Description_FL43_1"] = "";
				}
				if (Row["HCPCS_FL44_1"] == DBNull.Value)
				{
					Row["HCPCS_FL44_1"] = "";
				}
				if (Row["DOSFrom_FL45_1"] == DBNull.Value)
				{
					Row["DOSFrom_FL45_1"] = "";
				}
				if (Row["Units_FL46_1"] == DBNull.Value)
				{
					Row["Units_FL46_1"] = "";
				}
				// Money columns default to zero rather than staying null. Because of this, a new
				// row reads 0 from Charges_FL47_1Null, not null, until the nullable setter writes
				// DBNull explicitly.
				if (Row["Charges_FL47_1"] == DBNull.Value)
				{
					Row["Charges_FL47_1"] = 0;
				}
				if (Row["NonCoveredCharges_FL48_1"] == DBNull.Value)
				{
					Row["NonCoveredCharges_FL48_1"] = 0;
				}
				// Slot 2 repeats the seven columns and defaults of slot 1. The same pattern
				// continues through slot 22, with only the numeric suffix changing.
				if (Row["RevenueCode_FL42_2"] == DBNull.Value)
				{
					Row["RevenueCode_FL42_2"] = "";
				}
				if (Row["Description_FL43_2"] == DBNull.Value)
				{
					Row["Description_FL43_2"] = "";
				}
				if (Row["HCPCS_FL44_2"] == DBNull.Value)
				{
					Row["HCPCS_FL44_2"] = "";
				}
				if (Row["DOSFrom_FL45_2"] == DBNull.Value)
				{
					Row["DOSFrom_FL45_2"] = "";
				}
				if (Row["Units_FL46_2"] == DBNull.Value)
				{
					Row["Units_FL46_2"] = "";
				}
				if (Row["Charges_FL47_2"] == DBNull.Value)
				{
					Row["Charges_FL47_2"] = 0;
				}
				if (Row["NonCoveredCharges_FL48_2"] == DBNull.Value)
				{
					Row["NonCoveredCharges_FL48_2"] = 0;
				}
				if (Row["RevenueCode_FL42_3"] == DBNull.Value)
				{
					Row["RevenueCode_FL42_3"] = "";
				}
				if (Row["Description_FL43_3"] == DBNull.Value)
				{
					Row["Description_FL43_3"] = "";
				}
				if (Row["HCPCS_FL44_3"] == DBNull.Value)
				{
					Row["HCPCS_FL44_3"] = "";
				}
				if (Row["DOSFrom_FL45_3"] == DBNull.Value)
				{
					Row["DOSFrom_FL45_3"] = "";
				}
				if (Row["Units_FL46_3"] == DBNull.Value)
				{
					Row["Units_FL46_3"] = "";
				}
				if (Row["Charges_FL47_3"] == DBNull.Value)
				{
					Row["Charges_FL47_3"] = 0;
				}
				if (Row["NonCoveredCharges_FL48_3"] == DBNull.Value)
				{
					Row["NonCoveredCharges_FL48_3"] = 0;
				}
				if (Row["RevenueCode_FL42_4"] == DBNull.Value)
				{
					Row["RevenueCode_FL42_4"] = "";
				}
				if (Row["Description_FL43_4"] == DBNull.Value)
				{
					Row["Description_FL43_4"] = "";
				}
				if (Row["HCPCS_FL44_4"] == DBNull.Value)
				{
					Row["HCPCS_FL44_4"] = "";
				}
				if (Row["DOSFrom_FL45_4"] == DBNull.Value)
				{
					Row["DOSFrom_FL45_4"] = "";
				}
				if (Row["Units_FL46_4"] == DBNull.Value)
				{
					Row["Units_FL46_4"] = "";
				}
				if (Row["Charges_FL47_4"] == DBNull.Value)
				{
					Row["Charges_FL47_4"] = 0;
				}
				if (Row["NonCoveredCharges_FL48_4"] == DBNull.Value)
				{
					Row["NonCoveredCharges_FL48_4"] = 0;
				}
				if (Row["RevenueCode_FL42_5"] == DBNull.Value)
				{
					Row["RevenueCode_FL42_5"] = "";
				}
				if (Row["Description_FL43_5"] == DBNull.Value)
				{
					Row["Description_FL43_5"] = "";
				}
				if (Row["HCPCS_FL44_5"] == DBNull.Value)
				{
					Row["HCPCS_FL44_5"] = "";
				}
				if (Row["DOSFrom_FL45_5"] == DBNull.Value)
				{
					Row["DOSFrom_FL45_5"] = "";
				}
				if (Row["Units_FL46_5"] == DBNull.Value)
				{
					Row["Units_FL46_5"] = "";
				}
				if (Row["Charges_FL47_5"] == DBNull.Value)
				{
					Row["Charges_FL47_5"] = 0;
				}
				if (Row["NonCoveredCharges_FL48_5"] == DBNull.Value)
				{
					Row["NonCoveredCharges_FL48_5"] = 0;
				}
				if (Row["RevenueCode_FL42_6"] == DBNull.Value)
				{
					Row["RevenueCode_FL42_6"] = "";
				}
				if (Row["Description_FL43_6"] == DBNull.Value)
				{
					Row["Description_FL43_6"] = "";
				}
				if (Row["HCPCS_FL44_6"] == DBNull.Value)
				{
					Row["HCPCS_FL44_6"] = "";
				}
				if (Row["DOSFrom_FL45_6"] == DBNull.Value)
				{
					Row["DOSFrom_FL45_6"] = "";
				}
				if (Row["Units_FL46_6"] == DBNull.Value)
				{
					Row["Units_FL46_6"] = "";
				}
				if (Row["Charges_FL47_6"] == DBNull.Value)
				{
					Row["Charges_FL47_6"] = 0;
				}
				if (Row["NonCoveredCharges_FL48_6"] == DBNull.Value)
				{
					Row["NonCoveredCharges_FL48_6"] = 0;
				}
				if (Row["RevenueCode_FL42_7"] == DBNull.Value)
				{
					Row["RevenueCode_FL42_7"] = "";
				}
				if (Row["Description_FL43_7"] == DBNull.Value)
				{
					Row["Description_FL43_7"] = "";
				}
				if (Row["HCPCS_FL44_7"] == DBNull.Value)
				{
					Row["HCPCS_FL44_7"] = "";
				}
				if (Row["DOSFrom_FL45_7"] == DBNull.Value)
				{
					Row["DOSFrom_FL45_7"] = "";
				}
				if (Row["Units_FL46_7"] == DBNull.Value)
				{
					Row["Units_FL46_7"] = "";
				}
				if (Row["Charges_FL47_7"] == DBNull.Value)
				{
					Row["Charges_FL47_7"] = 0;
				}
				if (Row["NonCoveredCharges_FL48_7"] == DBNull.Value)
				{
					Row["NonCoveredCharges_FL48_7"] = 0;
				}
				if (Row["RevenueCode_FL42_8"] == DBNull.Value)
				{
					Row["RevenueCode_FL42_8"] = "";
				}
				if (Row["Description_FL43_8"] == DBNull.Value)
				{
					Row["Description_FL43_8"] = "";
				}
				if (Row["HCPCS_FL44_8"] == DBNull.Value)
				{
					Row["HCPCS_FL44_8"] = "";
				}
				if (Row["DOSFrom_FL45_8"] == DBNull.Value)
				{
					Row["DOSFrom_FL45_8"] = "";
				}
				if (Row["Units_FL46_8"] == DBNull.Value)
				{
					Row["Units_FL46_8"] = "";
				}
				if (Row["Charges_FL47_8"] == DBNull.Value)
				{
					Row["Charges_FL47_8"] = 0;
				}
				if (Row["NonCoveredCharges_FL48_8"] == DBNull.Value)
				{
					Row["NonCoveredCharges_FL48_8"] = 0;
				}
				if (Row["RevenueCode_FL42_9"] == DBNull.Value)
				{
					Row["RevenueCode_FL42_9"] = "";
				}
				if (Row["Description_FL43_9"] == DBNull.Value)
				{
					Row["Description_FL43_9"] = "";
				}
				if (Row["HCPCS_FL44_9"] == DBNull.Value)
				{
					Row["HCPCS_FL44_9"] = "";
				}
				if (Row["DOSFrom_FL45_9"] == DBNull.Value)
				{
					Row["DOSFrom_FL45_9"] = "";
				}
				if (Row["Units_FL46_9"] == DBNull.Value)
				{
					Row["Units_FL46_9"] = "";
				}
				if (Row["Charges_FL47_9"] == DBNull.Value)
				{
					Row["Charges_FL47_9"] = 0;
				}
				if (Row["NonCoveredCharges_FL48_9"] == DBNull.Value)
				{
					Row["NonCoveredCharges_FL48_9"] = 0;
				}
				if (Row["RevenueCode_FL42_10"] == DBNull.Value)
				{
					Row["RevenueCode_FL42_10"] = "";
				}
				if (Row["Description_FL43_10"] == DBNull.Value)
				{
					Row["Description_FL43_10"] = "";
				}
				if (Row["HCPCS_FL44_10"] == DBNull.Value)
				{
					Row["HCPCS_FL44_10"] = "";
				}
				if (Row["DOSFrom_FL45_10"] == DBNull.Value)
				{
					Row["DOSFrom_FL45_10"] = "";
				}
				if (Row["Units_FL46_10"] == DBNull.Value)
				{
					Row["Units_FL46_10"] = "";
				}
				if (Row["Charges_FL47_10"] == DBNull.Value)
				{
					Row["Charges_FL47_10"] = 0;
				}
				if (Row["NonCoveredCharges_FL48_10"] == DBNull.Value)
				{
					Row["NonCoveredCharges_FL48_10"] = 0;
				}
				if (Row["RevenueCode_FL42_11"] == DBNull.Value)
				{
					Row["RevenueCode_FL42_11"] = "";
				}
				if (Row["Description_FL43_11"] == DBNull.Value)
				{
					Row["Description_FL43_11"] = "";
				}
				if (Row["HCPCS_FL44_11"] == DBNull.Value)
				{
					Row["HCPCS_FL44_11"] = "";
				}
				if (Row["DOSFrom_FL45_11"] == DBNull.Value)
				{
					Row["DOSFrom_FL45_11"] = "";
				}
				if (Row["Units_FL46_11"] == DBNull.Value)
				{
					Row["Units_FL46_11"] = "";
				}
				if (Row["Charges_FL47_11"] == DBNull.Value)
				{
					Row["Charges_FL47_11"] = 0;
				}
				if (Row["NonCoveredCharges_FL48_11"] == DBNull.Value)
				{
					Row["NonCoveredCharges_FL48_11"] = 0;
				}
				if (Row["RevenueCode_FL42_12"] == DBNull.Value)
				{
					Row["RevenueCode_FL42_12"] = "";
				}
				if (Row["Description_FL43_12"] == DBNull.Value)
				{
					Row["Description_FL43_12"] = "";
				}
				if (Row["HCPCS_FL44_12"] == DBNull.Value)
				{
					Row["HCPCS_FL44_12"] = "";
				}
				if (Row["DOSFrom_FL45_12"] == DBNull.Value)
				{
					Row["DOSFrom_FL45_12"] = "";
				}
				if (Row["Units_FL46_12"] == DBNull.Value)
				{
					Row["Units_FL46_12"] = "";
				}
				if (Row["Charges_FL47_12"] == DBNull.Value)
				{
					Row["Charges_FL47_12"] = 0;
				}
				if (Row["NonCoveredCharges_FL48_12"] == DBNull.Value)
				{
					Row["NonCoveredCharges_FL48_12"] = 0;
				}
				if (Row["RevenueCode_FL42_13"] == DBNull.Value)
				{
					Row["RevenueCode_FL42_13"] = "";
				}
				if (Row["Description_FL43_13"] == DBNull.Value)
				{
					Row["Description_FL43_13"] = "";
				}
				if (Row["HCPCS_FL44_13"] == DBNull.Value)
				{
					Row["HCPCS_FL44_13"] = "";
				}
				if (Row["DOSFrom_FL45_13"] == DBNull.Value)
				{
					Row["DOSFrom_FL45_13"] = "";
				}
				if (Row["Units_FL46_13"] == DBNull.Value)
				{
					Row["Units_FL46_13"] = "";
				}
				if (Row["Charges_FL47_13"] == DBNull.Value)
				{
					Row["Charges_FL47_13"] = 0;
				}
				if (Row["NonCoveredCharges_FL48_13"] == DBNull.Value)
				{
					Row["NonCoveredCharges_FL48_13"] = 0;
				}
				if (Row["RevenueCode_FL42_14"] == DBNull.Value)
				{
					Row["RevenueCode_FL42_14"] = "";
				}
				if (Row["Description_FL43_14"] == DBNull.Value)
				{
					Row["Description_FL43_14"] = "";
				}
				if (Row["HCPCS_FL44_14"] == DBNull.Value)
				{
					Row["HCPCS_FL44_14"] = "";
				}
				if (Row["DOSFrom_FL45_14"] == DBNull.Value)
				{
					Row["DOSFrom_FL45_14"] = "";
				}
				if (Row["Units_FL46_14"] == DBNull.Value)
				{
					Row["Units_FL46_14"] = "";
				}
				if (Row["Charges_FL47_14"] == DBNull.Value)
				{
					Row["Charges_FL47_14"] = 0;
				}
				if (Row["NonCoveredCharges_FL48_14"] == DBNull.Value)
				{
					Row["NonCoveredCharges_FL48_14"] = 0;
				}
				if (Row["RevenueCode_FL42_15"] == DBNull.Value)
				{
					Row["RevenueCode_FL42_15"] = "";
				}
				if (Row["Description_FL43_15"] == DBNull.Value)
				{
					Row["Description_FL43_15"] = "";
				}
				if (Row["HCPCS_FL44_15"] == DBNull.Value)
				{
					Row["HCPCS_FL44_15"] = "";
				}
				if (Row["DOSFrom_FL45_15"] == DBNull.Value)
				{
					Row["DOSFrom_FL45_15"] = "";
				}
				if (Row["Units_FL46_15"] == DBNull.Value)
				{
					Row["Units_FL46_15"] = "";
				}
				if (Row["Charges_FL47_15"] == DBNull.Value)
				{
					Row["Charges_FL47_15"] = 0;
				}
				if (Row["NonCoveredCharges_FL48_15"] == DBNull.Value)
				{
					Row["NonCoveredCharges_FL48_15"] = 0;
				}
				if (Row["RevenueCode_FL42_16"] == DBNull.Value)
				{
					Row["RevenueCode_FL42_16"] = "";
				}
				if (Row["Description_FL43_16"] == DBNull.Value)
				{
					Row["Description_FL43_16"] = "";
				}
				if (Row["HCPCS_FL44_16"] == DBNull.Value)
				{
					Row["HCPCS_FL44_16"] = "";
				}
				if (Row["DOSFrom_FL45_16"] == DBNull.Value)
				{
					Row["DOSFrom_FL45_16"] = "";
				}
				if (Row["Units_FL46_16"] == DBNull.Value)
				{
					Row["Units_FL46_16"] = "";
				}
				if (Row["Charges_FL47_16"] == DBNull.Value)
				{
					Row["Charges_FL47_16"] = 0;
				}
				if (Row["NonCoveredCharges_FL48_16"] == DBNull.Value)
				{
					Row["NonCoveredCharges_FL48_16"] = 0;
				}
				if (Row["RevenueCode_FL42_17"] == DBNull.Value)
				{
					Row["RevenueCode_FL42_17"] = "";
				}
				if (Row["Description_FL43_17"] == DBNull.Value)
				{
					Row["Description_FL43_17"] = "";
				}
				if (Row["HCPCS_FL44_17"] == DBNull.Value)
				{
					Row["HCPCS_FL44_17"] = "";
				}
				if (Row["DOSFrom_FL45_17"] == DBNull.Value)
				{
					Row["DOSFrom_FL45_17"] = "";
				}
				if (Row["Units_FL46_17"] == DBNull.Value)
				{
					Row["Units_FL46_17"] = "";
				}
				if (Row["Charges_FL47_17"] == DBNull.Value)
				{
					Row["Charges_FL47_17"] = 0;
				}
				if (Row["NonCoveredCharges_FL48_17"] == DBNull.Value)
				{
					Row["NonCoveredCharges_FL48_17"] = 0;
				}
				if (Row["RevenueCode_FL42_18"] == DBNull.Value)
				{
					Row["RevenueCode_FL42_18"] = "";
				}
				if (Row["Description_FL43_18"] == DBNull.Value)
				{
					Row["Description_FL43_18"] = "";
				}
				if (Row["HCPCS_FL44_18"] == DBNull.Value)
				{
					Row["HCPCS_FL44_18"] = "";
				}
				if (Row["DOSFrom_FL45_18"] == DBNull.Value)
				{
					Row["DOSFrom_FL45_18"] = "";
				}
				if (Row["Units_FL46_18"] == DBNull.Value)
				{
					Row["Units_FL46_18"] = "";
				}
				if (Row["Charges_FL47_18"] == DBNull.Value)
				{
					Row["Charges_FL47_18"] = 0;
				}
				if (Row["NonCoveredCharges_FL48_18"] == DBNull.Value)
				{
					Row["NonCoveredCharges_FL48_18"] = 0;
				}
				if (Row["RevenueCode_FL42_19"] == DBNull.Value)
				{
					Row["RevenueCode_FL42_19"] = "";
				}
				if (Row["Description_FL43_19"] == DBNull.Value)
				{
					Row["Description_FL43_19"] = "";
				}
				if (Row["HCPCS_FL44_19"] == DBNull.Value)
				{
					Row["HCPCS_FL44_19"] = "";
				}
				if (Row["DOSFrom_FL45_19"] == DBNull.Value)
				{
					Row["DOSFrom_FL45_19"] = "";
				}
				if (Row["Units_FL46_19"] == DBNull.Value)
				{
					Row["Units_FL46_19"] = "";
				}
				if (Row["Charges_FL47_19"] == DBNull.Value)
				{
					Row["Charges_FL47_19"] = 0;
				}
				if (Row["NonCoveredCharges_FL48_19"] == DBNull.Value)
				{
					Row["NonCoveredCharges_FL48_19"] = 0;
				}
				if (Row["RevenueCode_FL42_20"] == DBNull.Value)
				{
					Row["RevenueCode_FL42_20"] = "";
				}
				if (Row["Description_FL43_20"] == DBNull.Value)
				{
					Row["Description_FL43_20"] = "";
				}
				if (Row["HCPCS_FL44_20"] == DBNull.Value)
				{
					Row["HCPCS_FL44_20"] = "";
				}
				if (Row["DOSFrom_FL45_20"] == DBNull.Value)
				{
					Row["DOSFrom_FL45_20"] = "";
				}
				if (Row["Units_FL46_20"] == DBNull.Value)
				{
					Row["Units_FL46_20"] = "";
				}
				if (Row["Charges_FL47_20"] == DBNull.Value)
				{
					Row["Charges_FL47_20"] = 0;
				}
				if (Row["NonCoveredCharges_FL48_20"] == DBNull.Value)
				{
					Row["NonCoveredCharges_FL48_20"] = 0;
				}
				if (Row["RevenueCode_FL42_21"] == DBNull.Value)
				{
					Row["RevenueCode_FL42_21"] = "";
				}
				if (Row["Description_FL43_21"] == DBNull.Value)
				{
					Row["Description_FL43_21"] = "";
				}
				if (Row["HCPCS_FL44_21"] == DBNull.Value)
				{
					Row["HCPCS_FL44_21"] = "";
				}
				if (Row["DOSFrom_FL45_21"] == DBNull.Value)
				{
					Row["DOSFrom_FL45_21"] = "";
				}
				if (Row["Units_FL46_21"] == DBNull.Value)
				{
					Row["Units_FL46_21"] = "";
				}
				if (Row["Charges_FL47_21"] == DBNull.Value)
				{
					Row["Charges_FL47_21"] = 0;
				}
				if (Row["NonCoveredCharges_FL48_21"] == DBNull.Value)
				{
					Row["NonCoveredCharges_FL48_21"] = 0;
				}
				if (Row["RevenueCode_FL42_22"] == DBNull.Value)
				{
					Row["RevenueCode_FL42_22"] = "";
				}
				if (Row["Description_FL43_22"] == DBNull.Value)
				{
					Row["Description_FL43_22"] = "";
				}
				if (Row["HCPCS_FL44_22"] == DBNull.Value)
				{
					Row["HCPCS_FL44_22"] = "";
				}
				if (Row["DOSFrom_FL45_22"] == DBNull.Value)
				{
					Row["DOSFrom_FL45_22"] = "";
				}
				if (Row["Units_FL46_22"] == DBNull.Value)
				{
					Row["Units_FL46_22"] = "";
				}
				if (Row["Charges_FL47_22"] == DBNull.Value)
				{
					Row["Charges_FL47_22"] = 0;
				}
				if (Row["NonCoveredCharges_FL48_22"] == DBNull.Value)
				{
					// Slot 22 is the last one handled, so no default is applied to any column with
					// a higher suffix.
					Row["NonCoveredCharges_FL48_22"] = 0;
				}
				// The timestamp is filled last, using UTC, and again only when the row does not
				// already hold one.
				if (Row["LastModifiedDate"] == DBNull.Value)
				{
					Row["LastModifiedDate"] = DateTime.UtcNow;
				} });
			}
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Primary key accessor. Unlike every other setter in this class, it passes true as the
		/// third argument to SetRowValue.
		/// </summary>
		public virtual System.Guid UB04ClaimProcsUid 
		{
			get
			{
				return GetRowValue<System.Guid>("UB04ClaimProcsUid");
			}
			set
			{
				SetRowValue<System.Guid>("UB04ClaimProcsUid", value, true);
			}
		}

		/// <summary>
		/// Parent link. The constructor gives this column no default, so a new row's value depends
		/// on what the caller put in the row.
		/// </summary>
		public virtual System.Guid SuperBillUId 
		{
			get
			{
				return GetRowValue<System.Guid>("SuperBillUId");
			}
			set
			{
				SetRowValue<System.Guid>("SuperBillUId", value, false);
			}
		}


		/// <summary>
		/// Each typed accessor reads and writes its named column through the base helpers. The
		/// column-name string must match the table exactly, because a misspelt name only fails at
		/// run time when the DataRow indexer rejects it.
		/// </summary>
		public virtual string RevenueCode_FL42_1 
		{
			get
			{
				return GetRowValue<string>("RevenueCode_FL42_1");
			}
			set
			{
				SetRowValue<string>("RevenueCode_FL42_1", value, false);
			}
		}


		public virtual string Description_FL43_1 
		{
			get
			{
				return GetRowValue<string>("Description_FL43_1");
			}
			set
			{
				SetRowValue<string>("Description_FL43_1", value, false);
			}
		}


		public virtual string HCPCS_FL44_1 
		{
			get
			{
				return GetRowValue<string>("HCPCS_FL44_1");
			}
			set
			{
				SetRowValue<string>("HCPCS_FL44_1", value, false);
			}
		}


		/// <summary>
		/// The date of service is held as text, so this accessor neither parses it nor checks it as
		/// a date.
		/// </summary>
		public virtual string DOSFrom_FL45_1 
		{
			get
			{
				return GetRowValue<string>("DOSFrom_FL45_1");
			}
			set
			{
				SetRowValue<string>("DOSFrom_FL45_1", value, false);
			}
		}


		/// <summary>
		/// Units is also text, so it passes through without any numeric conversion.
		/// </summary>
		public virtual string Units_FL46_1 
		{
			get
			{
				return GetRowValue<string>("Units_FL46_1");
			}
			set
			{
				SetRowValue<string>("Units_FL46_1", value, false);
			}
		}

		/// <summary>
		/// Non-nullable view of the first slot's charge. When the column may hold DBNull, use
		/// Charges_FL47_1Null instead, which checks for DBNull before it calls this getter.
		/// </summary>
		public virtual decimal Charges_FL47_1 
		{
			get
			{
				return GetRowValue<decimal>("Charges_FL47_1");
			}
			set
			{
				SetRowValue<decimal>("Charges_FL47_1", value, false);
			}
		}

		/// <summary>
		/// Nullable view of the same column, for callers that need to see or store DBNull.
		/// </summary>
		public virtual decimal? Charges_FL47_1Null 
		{
			get
			{
				// The raw row value is read under the table's read lock and compared with DBNull
				// before the typed getter runs. A null column therefore yields null instead of
				// going through GetRowValue<decimal>.
				return EntityObjectLockExtension.PerformUsingReadLock<decimal?>(this.Context.EntityObjectLock, emap.TableName, delegate(){
				object internalValue = Row["Charges_FL47_1"];
				if(internalValue == DBNull.Value) return null;
				// A non-null column is returned through the typed property, so a stored 12.50
				// comes back as 12.50.
				return Charges_FL47_1;
				} );
			}
			// The write lock covers both the null check and the store, so writing DBNull and the
			// typed assignment happen under the same lock.
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate(){
				// A null value is stored as DBNull directly, and the early return skips the typed
				// setter altogether.
				if (!value.HasValue)
				{
					Row["Charges_FL47_1"] = DBNull.Value;
					return;
				}
				// A present value is routed through the typed property, so it goes through
				// SetRowValue exactly as a direct assignment would. Setting 40 and then reading
				// Charges_FL47_1Null gives 40.
				Charges_FL47_1 = value.Value;
				} );
			}
		}

		/// <summary>
		/// Follows the same pattern as Charges_FL47_1: the column is zero by default on new rows
		/// and has a nullable companion below.
		/// </summary>
		public virtual decimal NonCoveredCharges_FL48_1 
		{
			get
			{
				return GetRowValue<decimal>("NonCoveredCharges_FL48_1");
			}
			set
			{
				SetRowValue<decimal>("NonCoveredCharges_FL48_1", value, false);
			}
		}

		/// <summary>
		/// Mirrors Charges_FL47_1Null for the non-covered amount. DBNull maps to null on read and
		/// null maps to DBNull on write. Any other value passes through NonCoveredCharges_FL48_1.
		/// </summary>
		public virtual decimal? NonCoveredCharges_FL48_1Null 
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<decimal?>(this.Context.EntityObjectLock, emap.TableName, delegate(){
				object internalValue = Row["NonCoveredCharges_FL48_1"];
				if(internalValue == DBNull.Value) return null;
				return NonCoveredCharges_FL48_1;
				} );
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate(){
				if (!value.HasValue)
				{
					Row["NonCoveredCharges_FL48_1"] = DBNull.Value;
					return;
				}
				NonCoveredCharges_FL48_1 = value.Value;
				} );
			}
		}


		/// <summary>
		/// The slot 2 accessors follow the slot 1 layout column for column.
		/// </summary>
		public virtual string RevenueCode_FL42_2 
		{
			get
			{
				return GetRowValue<string>("RevenueCode_FL42_2");
			}
			set
			{
				SetRowValue<string>("RevenueCode_FL42_2", value, false);
			}
		}


		public virtual string Description_FL43_2 
		{
			get
			{
				return GetRowValue<string>("Description_FL43_2");
			}
			set
			{
				SetRowValue<string>("Description_FL43_2", value, false);
			}
		}


		public virtual string HCPCS_FL44_2 
		{
			get
			{
				return GetRowValue<string>("HCPCS_FL44_2");
			}
			set
			{
				SetRowValue<string>("HCPCS_FL44_2", value, false);
			}
		}


		public virtual string DOSFrom_FL45_2 
		{
			get
			{
				return GetRowValue<string>("DOSFrom_FL45_2");
			}
			set
			{
				SetRowValue<string>("DOSFrom_FL45_2", value, false);
			}
		}


		/// <summary>
		/// Slot 2 units, like slot 1 units, are stored as text and start as an empty string on new
		/// rows.
		/// </summary>
		public virtual string Units_FL46_2 
		{
			get
			{
				return GetRowValue<string>("Units_FL46_2");
			}
			set
			{
				SetRowValue<string>("Units_FL46_2", value, false);
			}
		}

		/// <summary>
		/// Slot 2 charge. The constructor gives it 0 on new rows, and it uses the same GetRowValue
		/// and SetRowValue helpers as the slot 1 charge.
		/// </summary>
		public virtual decimal Charges_FL47_2 
		{
			get
			{
				return GetRowValue<decimal>("Charges_FL47_2");
			}
			set
			{
				SetRowValue<decimal>("Charges_FL47_2", value, false);
			}
		}
		#endregion
	}
}
