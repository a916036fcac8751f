/*
 * Gives a read-only object over one DataRow of the claims batch detail view. Every property reads
 * its column through GetRowValue, and there are no setters. The "Null" companion properties check
 * the raw cell for DBNull under the context's read lock for this table and return null in that
 * case. Otherwise they delegate to the plain property. IsDBNullValue and GetProperty let callers
 * reach the same columns by string name. Date properties are turned into local time unless they
 * hold DateTime.MinValue.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewBatchProcessDetailClaimsBase : EntityObject<ViewBatchProcessDetailClaims>
	{
		#region Constructors
		/// <summary>
		/// The row and context go straight to the base class. Every property below reads from that
		/// row.
		/// </summary>
		public ViewBatchProcessDetailClaimsBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			if(!this.IsCreated) {}
		}
		#endregion

		#region Persistent Properties

		public virtual System.Guid BatchProcessDetailUid 
		{
			get { return this.GetRowValue<System.Guid>("BatchProcessDetailUid", false); } 
		}

		public virtual System.Guid BatchProcessUid 
		{
			get { return this.GetRowValue<System.Guid>("BatchProcessUid", false); } 
		}

		public virtual int HasError 
		{
			get { return this.GetRowValue<int>("HasError", true); } 
		}

		public virtual int Generated 
		{
			get { return this.GetRowValue<int>("Generated", true); } 
		}

		public virtual string Error 
		{
			get { return this.GetRowValue<string>("Error", false); } 
		}

		public virtual int DisplayOrder 
		{
			get { return this.GetRowValue<int>("DisplayOrder", false); } 
		}

		/// <summary>
		/// Reads the raw cell inside the read lock taken on the map's TableName. A DBNull cell
		/// gives null, and any other value is read back through DisplayOrder.
		/// </summary>
		public virtual int? DisplayOrderNull 
		{
			get	{
				return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, delegate{
					object value = this.Row["DisplayOrder"];
					if (value == System.DBNull.Value) return null;
					else return this.DisplayOrder;
			         });
			}
		} // DisplayOrderNull

		public virtual string SuperbillId 
		{
			get { return this.GetRowValue<string>("SuperbillId", false); } 
		}

		public virtual bool IncludedInBatch 
		{
			get { return this.GetRowValue<bool>("IncludedInBatch", true); } 
		}

		/// <summary>
		/// DateTime.MinValue is returned unchanged so that an empty value is not shifted by the
		/// time zone. Any other value goes through ToLocalTime. For example, a stored 12:00 with
		/// Utc or Unspecified kind becomes 07:00 on a machine at UTC-5.
		/// </summary>
		public virtual System.DateTime CreatedDateTime 
		{
			get
			{
				System.DateTime v = this.GetRowValue<System.DateTime>("CreatedDateTime", true);
				if (v == System.DateTime.MinValue) return v;
				return v.ToLocalTime();
			}
		}

		public virtual string PatientName 
		{
			get { return this.GetRowValue<string>("PatientName", false); } 
		}

		public virtual string InsuredName 
		{
			get { return this.GetRowValue<string>("InsuredName", false); } 
		}

		public virtual string RenderingProviderName 
		{
			get { return this.GetRowValue<string>("RenderingProviderName", false); } 
		}

		public virtual string ClaimingProviderName 
		{
			get { return this.GetRowValue<string>("ClaimingProviderName", false); } 
		}

		public virtual string ServiceSiteName 
		{
			get { return this.GetRowValue<string>("ServiceSiteName", false); } 
		}

		public virtual string Status 
		{
			get { return this.GetRowValue<string>("Status", true); } 
		}

		public virtual System.DateTime ServiceDateStart 
		{
			get
			{
				// This uses the same MinValue rule as CreatedDateTime before converting to local
				// time.
				System.DateTime v = this.GetRowValue<System.DateTime>("ServiceDateStart", false);
				if (v == System.DateTime.MinValue) return v;
				return v.ToLocalTime();
			}
		}

		public virtual System.DateTime? ServiceDateStartNull 
		{
			get	{
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(emap.TableName, delegate{
					object value = this.Row["ServiceDateStart"];
					if (value == System.DBNull.Value) return null;
					else return this.ServiceDateStart;
			         });
			}
		} // ServiceDateStartNull

		public virtual decimal TotalSuperbillCharges 
		{
			get { return this.GetRowValue<decimal>("TotalSuperbillCharges", false); } 
		}

		/// <summary>
		/// Returns null when the cell is DBNull and otherwise returns the decimal from
		/// TotalSuperbillCharges. This lets callers tell a missing total apart from a real amount.
		/// </summary>
		public virtual decimal? TotalSuperbillChargesNull 
		{
			get	{
				return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, delegate{
					object value = this.Row["TotalSuperbillCharges"];
					if (value == System.DBNull.Value) return null;
					else return this.TotalSuperbillCharges;
			         });
			}
		} // TotalSuperbillChargesNull
		#endregion

		#region ObjectMap

		/// <summary>
		/// Checks the cell for DBNull inside the table read lock. A name that is not one of the 17
		/// columns returns false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate{
				switch (propName)
				{
				case "BatchProcessDetailUid": return this.Row["BatchProcessDetailUid"] == DBNull.Value;
				case "BatchProcessUid": return this.Row["BatchProcessUid"] == DBNull.Value;
				case "HasError": return this.Row["HasError"] == DBNull.Value;
				case "Generated": return this.Row["Generated"] == DBNull.Value;
				case "Error": return this.Row["Error"] == DBNull.Value;
				case "DisplayOrder": return this.Row["DisplayOrder"] == DBNull.Value;
				case "SuperbillId": return this.Row["SuperbillId"] == DBNull.Value;
				case "IncludedInBatch": return this.Row["IncludedInBatch"] == DBNull.Value;
				case "CreatedDateTime": return this.Row["CreatedDateTime"] == DBNull.Value;
				case "PatientName": return this.Row["PatientName"] == DBNull.Value;
				case "InsuredName": return this.Row["InsuredName"] == DBNull.Value;
				case "RenderingProviderName": return this.Row["RenderingProviderName"] == DBNull.Value;
				case "ClaimingProviderName": return this.Row["ClaimingProviderName"] == DBNull.Value;
				case "ServiceSiteName": return this.Row["ServiceSiteName"] == DBNull.Value;
				case "Status": return this.Row["Status"] == DBNull.Value;
				case "ServiceDateStart": return this.Row["ServiceDateStart"] == DBNull.Value;
				case "TotalSuperbillCharges": return this.Row["TotalSuperbillCharges"] == DBNull.Value;
				default:
					return false;
				}
			});
		}

		/// <summary>
		/// Returns true only when all seven of these columns hold a value: both Uids, HasError,
		/// Generated, IncludedInBatch, CreatedDateTime and Status. The nullable columns are not
		/// checked.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{ 
				return 
					(this.Row["BatchProcessDetailUid"] != DBNull.Value) &&
					(this.Row["BatchProcessUid"] != DBNull.Value) &&
					(this.Row["HasError"] != DBNull.Value) &&
					(this.Row["Generated"] != DBNull.Value) &&
					(this.Row["IncludedInBatch"] != DBNull.Value) &&
					(this.Row["CreatedDateTime"] != DBNull.Value) &&
					(this.Row["Status"] != DBNull.Value);
			}
		}

		/// <summary>
		/// Returns boxed values by column name. The two Uid columns are returned directly. Every
		/// other column gives null when its cell is DBNull, and CreatedDateTime and
		/// ServiceDateStart come back already converted to local time. Unknown names are passed to
		/// the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
			case "BatchProcessDetailUid" : return BatchProcessDetailUid;
			case "BatchProcessUid" : return BatchProcessUid;
			case "HasError" : return this.Row["HasError"] == DBNull.Value ? null : (object) HasError; 
			case "Generated" : return this.Row["Generated"] == DBNull.Value ? null : (object) Generated; 
			case "Error" : return this.Row["Error"] == DBNull.Value ? null : (object) Error; 
			case "DisplayOrder" : return this.Row["DisplayOrder"] == DBNull.Value ? null : (object) DisplayOrder; 
			case "SuperbillId" : return this.Row["SuperbillId"] == DBNull.Value ? null : (object) SuperbillId; 
			case "IncludedInBatch" : return this.Row["IncludedInBatch"] == DBNull.Value ? null : (object) IncludedInBatch; 
			case "CreatedDateTime" : return this.Row["CreatedDateTime"] == DBNull.Value ? null : (object) CreatedDateTime; 
			case "PatientName" : return this.Row["PatientName"] == DBNull.Value ? null : (object) PatientName; 
			case "InsuredName" : return this.Row["InsuredName"] == DBNull.Value ? null : (object) InsuredName; 
			case "RenderingProviderName" : return this.Row["RenderingProviderName"] == DBNull.Value ? null : (object) RenderingProviderName; 
			case "ClaimingProviderName" : return this.Row["ClaimingProviderName"] == DBNull.Value ? null : (object) ClaimingProviderName; 
			case "ServiceSiteName" : return this.Row["ServiceSiteName"] == DBNull.Value ? null : (object) ServiceSiteName; 
			case "Status" : return this.Row["Status"] == DBNull.Value ? null : (object) Status; 
			case "ServiceDateStart" : return this.Row["ServiceDateStart"] == DBNull.Value ? null : (object) ServiceDateStart; 
			case "TotalSuperbillCharges" : return this.Row["TotalSuperbillCharges"] == DBNull.Value ? null : (object) TotalSuperbillCharges; 
			default:
				return base.GetProperty(propName);
			}
		}
		#endregion
	}
}
