namespace cyviRix.Prm.BusinessObject
{
	using Neo.Framework;
	using System;
	using System.Data;
	using System.Xml.Serialization;
	using Neo.Core;
	using System.Diagnostics.CodeAnalysis;


	//All your considered changes go in the subclass

	/// <summary>
	/// Read-only fields of the statement batch detail view that includes zero balances.
	/// </summary>
	/// <remarks>Class is part of ViewStatementBatchDetailIncludeZeroBalanceBase which defines all fields and readonly methods, and ViewStatementBatchDetailIncludeZeroBalance which defines writeable methods.</remarks>
	[ExcludeFromCodeCoverage]
	public class ViewStatementBatchDetailIncludeZeroBalanceBase : Neo.Framework.EntityObject<ViewStatementBatchDetailIncludeZeroBalance>
	{
		/// <summary>
		/// 
		/// </summary>
		/// <param name="aRow"></param>
		/// <param name="aContext"></param>
		public ViewStatementBatchDetailIncludeZeroBalanceBase( System.Data.DataRow aRow, Neo.Core.ObjectContext aContext ) : base( aRow, aContext )
		{
			// The value is discarded; only the read of IsCreated matters here, made once the base
			// constructor has bound the row and context.
			bool val = this.IsCreated;
		}

		#region Properties

		/// <summary>
		///    Statement Batch Detail Uid 
		/// </summary>
		public virtual Guid StatementBatchDetailUid 
		{
			get 
			{
				return GetRowValue<Guid>( "StatementBatchDetailUid" );
			}
		}

		/// <summary>
		///    Account Responsible Party Uid 
		/// </summary>
		public virtual Guid AccountResponsiblePartyUid 
		{
			get 
			{
				return GetRowValue<Guid>( "AccountResponsiblePartyUid" );
			}
		}

		/// <summary>
		///    Financial Center Uid 
		/// </summary>
		public virtual Guid FinancialCenterUid 
		{
			get 
			{
				return GetRowValue<Guid>( "FinancialCenterUid" );
			}
		}

		/// <summary>
		///    Financial Center Name 
		/// </summary>
		public virtual string FinancialCenterName 
		{
			get 
			{
				return GetRowValue<string>( "FinancialCenterName" );
			}
		}

		/// <summary>
		///    Insurance Balance 
		/// </summary>
		public virtual decimal InsuranceBalance 
		{
			get 
			{
				return GetRowValue<decimal>( "InsuranceBalance", true );
			}
		}

		/// <summary>
		///    Patient Balance 
		/// </summary>
		public virtual decimal PatientBalance 
		{
			get 
			{
				return GetRowValue<decimal>( "PatientBalance", true );
			}
		}

		/// <summary>
		///    Last Modified Date 
		/// </summary>
		public virtual System.DateTime LastModifiedDate 
		{
			get 
			{
				// The map marks this column DbUtc, so the stored value is treated as UTC and
				// turned into local time for callers.
				DateTime dateTime = GetRowValue<DateTime>("LastModifiedDate", true);

				// DateTime.MinValue marks a missing value and is returned as is, so a converted
				// minimum never shifts into a different, non-sentinel instant.
				return (dateTime == DateTime.MinValue) ? dateTime : dateTime.ToLocalTime();
			}
		}

		/// <summary>
		///    Statement Date 
		/// </summary>
		public virtual Neo.Core.NeoDate StatementDate 
		{
			get 
			{
				return GetRowValue<NeoDate>( "StatementDate" );
			}
		}

		/// <summary>
		///    Attachment Uid 
		/// </summary>
		public virtual Guid AttachmentUid 
		{
			get 
			{
				return GetRowValue<Guid>( "AttachmentUid" );
			}
		}

		/// <summary>
		///    Statement Status 
		/// </summary>
		public virtual string StatementStatus 
		{
			get 
			{
				return GetRowValue<string>( "StatementStatus", true );
			}
		}

		/// <summary>
		///    Batch Process Detail Uid 
		/// </summary>
		public virtual Guid BatchProcessDetailUid 
		{
			get 
			{
				return GetRowValue<Guid>( "BatchProcessDetailUid" );
			}
		}

		/// <summary>
		///    Pending 
		/// </summary>
		public virtual int Pending 
		{
			get 
			{
				return GetRowValue<int>( "Pending", true );
			}
		}

		/// <summary>
		///    Last Viewed 
		/// </summary>
		public virtual System.DateTime LastViewed 
		{
			get 
			{
				// Same UTC-to-local rule as LastModifiedDate, but read without the extra flag the
				// balance and status getters pass.
				DateTime dateTime = GetRowValue<DateTime>("LastViewed" );

				return (dateTime == DateTime.MinValue) ? dateTime : dateTime.ToLocalTime();
			}
		}

		/// <summary>
		///    Last Viewed 
		/// </summary>
		public virtual System.Nullable<System.DateTime> LastViewedNull 
		{
			get 
			{
				// The DBNull check and the read of LastViewed happen under one read lock, so the
				// row cannot change between the null test and the value returned.
				return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.DateTime>>(emap.TableName, delegate {
					Object value = Row["LastViewed"];
					// A DBNull column yields null here, whereas LastViewed itself would yield a
					// value type; callers that must tell "never viewed" apart should use this
					// property.
					if (value == System.DBNull.Value)
						return (System.Nullable<System.DateTime>)null;
					else
						return LastViewed;
				});
			}
		}

		/// <summary>
		///    Access Code 
		/// </summary>
		public virtual string AccessCode 
		{
			get 
			{
				return GetRowValue<string>( "AccessCode" );
			}
		}

		#endregion

		/// <summary>
		/// Returns whether a certain property is null.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// Unknown property names fall through to false rather than throwing, so a misspelt
			// name reads as "not null".
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => (
					propName == "StatementBatchDetailUid" ? Row["StatementBatchDetailUid"] == System.DBNull.Value :
					propName == "AccountResponsiblePartyUid" ? Row["AccountResponsiblePartyUid"] == System.DBNull.Value :
					propName == "FinancialCenterUid" ? Row["FinancialCenterUid"] == System.DBNull.Value :
					propName == "FinancialCenterName" ? Row["FinancialCenterName"] == System.DBNull.Value :
					propName == "InsuranceBalance" ? Row["InsuranceBalance"] == System.DBNull.Value :
					propName == "PatientBalance" ? Row["PatientBalance"] == System.DBNull.Value :
					propName == "LastModifiedDate" ? Row["LastModifiedDate"] == System.DBNull.Value :
					propName == "StatementDate" ? Row["StatementDate"] == System.DBNull.Value :
					propName == "AttachmentUid" ? Row["AttachmentUid"] == System.DBNull.Value :
					propName == "StatementStatus" ? Row["StatementStatus"] == System.DBNull.Value :
					propName == "BatchProcessDetailUid" ? Row["BatchProcessDetailUid"] == System.DBNull.Value :
					propName == "Pending" ? Row["Pending"] == System.DBNull.Value :
					propName == "LastViewed" ? Row["LastViewed"] == System.DBNull.Value :
					propName == "AccessCode" ? Row["AccessCode"] == System.DBNull.Value :
					false
				));	
		}

		/// <summary>
		///   Returns true if all non-nullable properties are non-null.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// These six columns are the ones that must be non-null for a complete row;
				// LastModifiedDate is required by the map but is not checked here.
				return Row["StatementBatchDetailUid"] != System.DBNull.Value
					&& Row["AccountResponsiblePartyUid"] != System.DBNull.Value
					&& Row["InsuranceBalance"] != System.DBNull.Value
					&& Row["PatientBalance"] != System.DBNull.Value
					&& Row["StatementStatus"] != System.DBNull.Value
					&& Row["Pending"] != System.DBNull.Value
				;
			}
		}

		/// <summary>
		///  Returns any property using property name.
		/// </summary>
		/// <param name="propName">property name</param>
		/// <returns>property value</returns>
		public override object GetProperty(string propName)
		{
			// Nullable columns return null on DBNull so boxed callers see a real null instead of a
			// default value such as zero or an empty Guid.
			switch ( propName )
			{
			// The Guid columns are returned through their getters without a DBNull check.
			case "StatementBatchDetailUid":
				return this.StatementBatchDetailUid;
			case "AccountResponsiblePartyUid":
				return this.AccountResponsiblePartyUid;
			case "FinancialCenterUid":
				return this.FinancialCenterUid;
			case "FinancialCenterName":
				if (Row["FinancialCenterName"] == System.DBNull.Value)
					return null;
				return this.FinancialCenterName;
			case "InsuranceBalance":
				if (Row["InsuranceBalance"] == System.DBNull.Value)
					return null;
				return this.InsuranceBalance;
			case "PatientBalance":
				if (Row["PatientBalance"] == System.DBNull.Value)
					return null;
				return this.PatientBalance;
			case "LastModifiedDate":
				if (Row["LastModifiedDate"] == System.DBNull.Value)
					return null;
				return this.LastModifiedDate;
			case "StatementDate":
				if (Row["StatementDate"] == System.DBNull.Value)
					return null;
				return this.StatementDate;
			case "AttachmentUid":
				return this.AttachmentUid;
			case "StatementStatus":
				if (Row["StatementStatus"] == System.DBNull.Value)
					return null;
				return this.StatementStatus;
			case "BatchProcessDetailUid":
				return this.BatchProcessDetailUid;
			case "Pending":
				if (Row["Pending"] == System.DBNull.Value)
					return null;
				return this.Pending;
			case "LastViewed":
				if (Row["LastViewed"] == System.DBNull.Value)
					return null;
				return this.LastViewed;
			case "AccessCode":
				if (Row["AccessCode"] == System.DBNull.Value)
					return null;
				return this.AccessCode;
			default:
				// Names not listed here are handed to the base class, so adding a column means
				// adding a case here as well.
				return base.GetProperty(propName);
			}
		}
	}
}
