/*
 * Exposes one DataRow of the ERAServiceRemark table as typed properties: its own identifier, the
 * parent ERAServicePaymentInfo identifier, a qualifier code, a remark code and a last-modified
 * timestamp. The constructor fills a missing key and timestamp on created rows and registers the
 * parent relation. Typed accessors go through GetRowValue and SetRowValue. The name-based
 * GetProperty, SetProperty and IsDBNullValue dispatch on the same five column names, with direct
 * Row access wrapped in EntityObjectLock calls keyed by the table name.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	///		Base generated class to store properties for underlying ERAServiceRemark object.
	///		Developers should not change the code in here as it may be regenerated.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
	public class ERAServiceRemarkBase : EntityObject<ERAServiceRemark>
	{
		public ERAServiceRemarkBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Set any global values
			if (IsCreated)
			{
				// This runs only when IsCreated is true, and columns that already hold a value are
				// not overwritten.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					if (this.Row["ERAServiceRemarkUid"] == System.DBNull.Value) this.Row["ERAServiceRemarkUid"] = System.Guid.NewGuid();
					// The timestamp is stored as UTC, which the LastModifiedDate getter converts
					// back to local time.
					if (this.Row["LastModifiedDate"] == System.DBNull.Value) this.Row["LastModifiedDate"] = System.DateTime.UtcNow;

					// The constructor discards this return value.
					return Guid.Empty;
				});
			}

			// Add relation
			this.AddRelation("ERAServicePaymentInfo", emap.GetRelationInfo("ERAServicePaymentInfo"));
		}

		// Property ERAServiceRemarkUid
		public virtual System.Guid ERAServiceRemarkUid
		{
			get
			{
				return GetRowValue<System.Guid>("ERAServiceRemarkUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ERAServiceRemarkUid", value, true);
			}
		}

		// Property ERAServicePaymentInfoUid
		public virtual System.Guid ERAServicePaymentInfoUid
		{
			get
			{
				return GetRowValue<System.Guid>("ERAServicePaymentInfoUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ERAServicePaymentInfoUid", value, true);
			}
		}

		// Property QualifierCode
		public virtual string QualifierCode
		{
			get
			{
				return GetRowValue<string>("QualifierCode", true);
			}
			set
			{
				SetRowValue<string>("QualifierCode", value, true);
			}
		}

		// Property RemarkCode
		public virtual string RemarkCode
		{
			get
			{
				return GetRowValue<string>("RemarkCode", true);
			}
			set
			{
				SetRowValue<string>("RemarkCode", value, true);
			}
		}

		// Property LastModifiedDate
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// MinValue is returned unconverted, so an unset timestamp is not shifted by the
				// local offset. Any other value is converted from the stored UTC to local time.
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set
			{
				System.DateTime value2 = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// Values other than MinValue are converted to UTC before they are stored. For
				// example, a local 15:30 at UTC-5 is stored as 20:30.
				SetRowValue<System.DateTime>("LastModifiedDate", value2 == DateTime.MinValue ? value2 : value2.ToUniversalTime(), true);
			}
		}

		// Parent relation ERAServicePaymentInfo
		public virtual ERAServicePaymentInfo ERAServicePaymentInfo
		{
			get
			{
				// Only the raw key read is inside the read-lock call. A DBNull key returns null
				// without calling GetRelatedObject.
				object tempValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					return Row["ERAServicePaymentInfoUid"];
				});
				if (tempValue != System.DBNull.Value)
				{
					return (ERAServicePaymentInfo)GetRelatedObject("ERAServicePaymentInfo", tempValue);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "ERAServicePaymentInfoUid", "ERAServicePaymentInfoUid");
			}
		}

		// Parent as preferred relation ERAServicePaymentInfo
		public virtual ERAServicePaymentInfo ERAServicePaymentInfoPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					object tempValue = Row["ERAServicePaymentInfoUid"];
					if (tempValue != System.DBNull.Value)
					{
						// This loads the parent through the context table with the ForceReload and
						// Preferred rules, instead of through GetRelatedObject.
						return Context.GetObjectFromTable<ERAServicePaymentInfo>(tempValue, ObjectContext.LoadRules.ForceReload | ObjectContext.LoadRules.Preferred);
					}
					return (ERAServicePaymentInfo) null;
				});
			}
			set
			{
				// This sets the same foreign key as the ERAServicePaymentInfo setter, so both
				// properties share one parent link.
				SetRelatedObject(value, "ERAServicePaymentInfoUid", "ERAServicePaymentInfoUid");
			}
		}

		// Make sure we implement IsDBNullValue
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			{
				// Any name not listed returns false; the base class is not consulted.
				return 
					propName == "ERAServiceRemarkUid" ? Row["ERAServiceRemarkUid"] == System.DBNull.Value : 
					propName == "ERAServicePaymentInfoUid" ? Row["ERAServicePaymentInfoUid"] == System.DBNull.Value : 
					propName == "QualifierCode" ? Row["QualifierCode"] == System.DBNull.Value : 
					propName == "RemarkCode" ? Row["RemarkCode"] == System.DBNull.Value : 
					propName == "LastModifiedDate" ? Row["LastModifiedDate"] == System.DBNull.Value :
					false;
			});
		}

		// Complete property
		public override bool IsComplete
		{
			get
			{
				// Both codes are required for completeness, and LastModifiedDate is not checked.
				return 
					Row["ERAServiceRemarkUid"] != System.DBNull.Value && 
					Row["ERAServicePaymentInfoUid"] != System.DBNull.Value && 
					Row["QualifierCode"] != System.DBNull.Value && 
					Row["RemarkCode"] != System.DBNull.Value;
			}
		}

		// Generic GetProperty method.
		public override object GetProperty(string propName)
		{
			// The string and date columns return null when they hold DBNull, while the two Guid
			// columns are returned directly.
			return
				propName == "ERAServiceRemarkUid" ? ERAServiceRemarkUid :
				propName == "ERAServicePaymentInfoUid" ? ERAServicePaymentInfoUid :
				propName == "QualifierCode" ? !IsDBNullValue("QualifierCode") ? QualifierCode : null :
				propName == "RemarkCode" ? !IsDBNullValue("RemarkCode") ? RemarkCode : null :
				propName == "LastModifiedDate" ? !IsDBNullValue("LastModifiedDate") ? (object) LastModifiedDate : null :
				propName == "ERAServicePaymentInfo" ? this.ERAServicePaymentInfo :
				base.GetProperty(propName);
		}

		// Generic SetProperty method.
		public override void SetProperty(string propName, object value)
		{
			// Null for a Guid column is stored as Guid.Empty. Null for either code or the
			// timestamp writes DBNull straight to the row. Other values go through
			// Convert.ChangeType, so a DateTime passed for LastModifiedDate still gets the UTC
			// conversion in its setter.
			if (propName == "ERAServiceRemarkUid")
				ERAServiceRemarkUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
			else 
			if (propName == "ERAServicePaymentInfoUid")
				ERAServicePaymentInfoUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
			else 
			if (propName == "QualifierCode")
				if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["QualifierCode"] = DBNull.Value; });
				else
				QualifierCode = (string) Convert.ChangeType(value, typeof(string));
			else 
			if (propName == "RemarkCode")
				if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["RemarkCode"] = DBNull.Value; });
				else
				RemarkCode = (string) Convert.ChangeType(value, typeof(string));
			else 
			if (propName == "LastModifiedDate")
				if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["LastModifiedDate"] = DBNull.Value; });
				else
				LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
			else base.SetProperty(propName, value);
		}
	}
}
