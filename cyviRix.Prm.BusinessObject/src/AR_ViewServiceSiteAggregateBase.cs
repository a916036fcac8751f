/*
 * Exposes one row of the AR_ViewServiceSiteAggregate view as read-only typed properties: the
 * ServiceSiteUid key and four decimal amounts. Plain properties read through GetRowValue. The Null
 * variants, IsDBNullValue, IsComplete and GetProperty first check the raw DataRow for DBNull. The
 * Null variants and IsDBNullValue make their checks inside the context's read lock, keyed by the
 * view's table name.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

 #pragma warning disable 1591
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This class is the EntityBase class for AR_ViewServiceSiteAggregateBase.
	/// This is a generated class and generally should not be modified.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AR_ViewServiceSiteAggregateBase : EntityObject<AR_ViewServiceSiteAggregate>
	{
		
		// Constructors
		public AR_ViewServiceSiteAggregateBase(System.Data.DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
		{
			bool test = IsCreated;
		}
		
		// Properties
		 
		/// <summary>
		/// System.Guid value of ServiceSiteUid.
		/// </summary>
		public virtual System.Guid ServiceSiteUid
		{
			get { return this.GetRowValue<System.Guid>("ServiceSiteUid", false); }
		}
		 
		/// <summary>
		/// System.Decimal value of Liability.
		/// </summary>
		public virtual decimal Liability
		{
			get { return this.GetRowValue<decimal>("Liability", true); }
			}
		 
		/// <summary>
		/// System.Decimal value of AssignedLiability.
		/// </summary>
		public virtual decimal AssignedLiability
		{
			get { return this.GetRowValue<decimal>("AssignedLiability", false); }
			}
		 
		/// <summary>
		/// Nullable System.Decimal value of AssignedLiability.
		/// </summary>
		public virtual System.Nullable<decimal> AssignedLiabilityNull
		{
			get
 			{
				// Checks the raw cell inside the read lock and returns null for DBNull, otherwise
				// the AssignedLiability value. For a stored 12.50 it returns 12.50; for DBNull it
				// returns null.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() 
				{
					Object temp = Row["AssignedLiability"];
					if (temp == DBNull.Value) { return (System.Nullable<decimal>)null; }
					else { return AssignedLiability; }
				});
 			}
			}
		 
		/// <summary>
		/// System.Decimal value of LiabilityBalance.
		/// </summary>
		public virtual decimal LiabilityBalance
		{
			get { return this.GetRowValue<decimal>("LiabilityBalance", true); }
			}
		 
		/// <summary>
		/// System.Decimal value of AssignedLiabilityBalance.
		/// </summary>
		public virtual decimal AssignedLiabilityBalance
		{
			get { return this.GetRowValue<decimal>("AssignedLiabilityBalance", false); }
			}
		 
		/// <summary>
		/// Nullable System.Decimal value of AssignedLiabilityBalance.
		/// </summary>
		public virtual System.Nullable<decimal> AssignedLiabilityBalanceNull
		{
			get
 			{
				// Same pattern as AssignedLiabilityNull, applied to AssignedLiabilityBalance.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() 
				{
					Object temp = Row["AssignedLiabilityBalance"];
					if (temp == DBNull.Value) { return (System.Nullable<decimal>)null; }
					else { return AssignedLiabilityBalance; }
				});
 			}
			}



        // Methods
		public override bool IsDBNullValue(string propName)
		{
			// Reports whether the named column holds DBNull. Any name outside the five mapped
			// columns returns false rather than throwing.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() 
			{
				switch (propName)
				{
						case "ServiceSiteUid": return (Row["ServiceSiteUid"] == DBNull.Value);
						case "Liability": return (Row["Liability"] == DBNull.Value);
						case "AssignedLiability": return (Row["AssignedLiability"] == DBNull.Value);
						case "LiabilityBalance": return (Row["LiabilityBalance"] == DBNull.Value);
						case "AssignedLiabilityBalance": return (Row["AssignedLiabilityBalance"] == DBNull.Value);
					default:  return false;
				}
			});
		}
		
		public override Boolean IsComplete
		{
			get
			{
				// True only when the three columns the map marks as required (ServiceSiteUid,
				// Liability and LiabilityBalance) are all non-null. The two assigned amounts may
				// be DBNull.
				return ((Row["ServiceSiteUid"] != DBNull.Value) && (Row["Liability"] != DBNull.Value) && (Row["LiabilityBalance"] != DBNull.Value));
			}
		}
		
		/// <summary>
		/// Returns the boxed value, or null for a DBNull cell, so callers see null instead of a
		/// typed read of DBNull. ServiceSiteUid is read without that check, and any other name goes
		/// to the base GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
					case "ServiceSiteUid": return ServiceSiteUid;
					case "Liability": if (Row["Liability"] == DBNull.Value) return null; else return Liability;
					case "AssignedLiability": if (Row["AssignedLiability"] == DBNull.Value) return null; else return AssignedLiability;
					case "LiabilityBalance": if (Row["LiabilityBalance"] == DBNull.Value) return null; else return LiabilityBalance;
					case "AssignedLiabilityBalance": if (Row["AssignedLiabilityBalance"] == DBNull.Value) return null; else return AssignedLiabilityBalance;
					default: return base.GetProperty(propName);
			}
		}
	}
}
#pragma warning restore 1591
