namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Reflection;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	
	/// <summary>
	/// Provides the design document for the ViewFindDocumentBatchMUII class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindDocumentBatchMUIIBase : Neo.Framework.EntityObject<ViewFindDocumentBatchMUII>
	{
		
		/// <summary>
		/// Reading IsCreated has no effect beyond using the member.
		/// </summary>
		public ViewFindDocumentBatchMUIIBase(
			System.Data.DataRow aRow,
			ObjectContext aContext
			) : base(aRow, aContext) 
		{
			// Unused code, just to prevent the compiler from complaining about these methods not
			// being used.
			bool tmp = IsCreated;
		}
		
		/// <summary>
		/// Returns the value of property DocumentBatchUid.
		/// </summary>
		public virtual System.Guid DocumentBatchUid
		{
			get { return (System.Guid)this.GetRowValue<System.Guid>("DocumentBatchUid", false); }
		}
		
		/// <summary>
		/// Returns the value of property Description.
		/// </summary>
		public virtual string Description
		{
			get { return (string)this.GetRowValue<string>("Description", false); }
		}
		
		/// <summary>
		/// Returns the value of property CreatedDateTime.
		/// The value is always returned as local time.
		/// </summary>
		public virtual System.DateTime CreatedDateTime
		{
			// DateTime.MinValue is returned as it is, because converting the unset value to local
			// time could shift it. For example, 10:00 UTC read on a UTC+2 machine comes back as
			// 12:00 local.
			get
			{
				System.DateTime value = GetRowValue<System.DateTime>("CreatedDateTime", true);
				if ( value == System.DateTime.MinValue )
				{
					return value;
				}
				else
				{
					return value.ToLocalTime();
				}
			}
		}
		
		/// <summary>
		/// Returns the value of property BatchType.
		/// </summary>
		public virtual string BatchType
		{
			get { return (string)this.GetRowValue<string>("BatchType", false); }
		}
		
		/// <summary>
		/// Returns the value of property TotalPatients or null if the value is DBNull.Value.
		/// </summary>
		public virtual int TotalPatients
		{
			get { return (int)this.GetRowValue<int>("TotalPatients", false); }
		}
		/// <summary>
		/// The row is checked under the table's read lock; a DBNull value gives null instead of the
		/// 0 or cast failure the plain getter would give.
		/// </summary>
		public virtual int? TotalPatientsNull
		{
			get 
			{
				return (int?)Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					object v = Row["TotalPatients"];
					if ( v == System.DBNull.Value )
					{
						return null;
					}
					return (int?)TotalPatients;
				});
			}
		}
		
		/// <summary>
		/// Returns the value of property CompletedReports.
		/// </summary>
		public virtual int CompletedReports
		{
			get { return (int)this.GetRowValue<int>("CompletedReports", false); }
		}
		public virtual int? CompletedReportsNull
		{
			get 
			{
				return (int?)Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					object v = Row["CompletedReports"];
					if ( v == System.DBNull.Value )
					{
						return null;
					}
					return (int?)CompletedReports;
				});
			}
		}
		
		/// <summary>
		/// Returns the value of property GenerationError.
		/// </summary>
		public virtual int GenerationError
		{
			get { return (int)this.GetRowValue<int>("GenerationError", false); }
		}
		public virtual int? GenerationErrorNull
		{
			get 
			{
				return (int?)Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					object v = Row["GenerationError"];
					if ( v == System.DBNull.Value )
					{
						return null;
					}
					return (int?)GenerationError;
				});
			}
		}
		
		/// <summary>
		/// Names not listed here return false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue ( string propName ) 
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				switch (propName) 
				{
					case "DocumentBatchUid": return Row["DocumentBatchUid"] == System.DBNull.Value;
					case "Description": return Row["Description"] == System.DBNull.Value;
					case "CreatedDateTime": return Row["CreatedDateTime"] == System.DBNull.Value;
					case "BatchType": return Row["BatchType"] == System.DBNull.Value;
					case "TotalPatients": return Row["TotalPatients"] == System.DBNull.Value;
					case "CompletedReports": return Row["CompletedReports"] == System.DBNull.Value;
					case "GenerationError": return Row["GenerationError"] == System.DBNull.Value;
					default: return false;
				}
			});
		}
		
		/// <summary>
		/// Only the key and CreatedDateTime must be non-null for the object to count as complete.
		/// </summary>
		public override bool IsComplete 
		{
			get 
			{
				return	( Row["DocumentBatchUid"] != System.DBNull.Value ) &&
						( Row["CreatedDateTime"] != System.DBNull.Value );
			}
		}
		
		public override object GetProperty( string propName ) 
		{
			switch (propName) 
			{
				case "DocumentBatchUid": return this.DocumentBatchUid;
				// A DBNull value is returned as null, and present dates come back already
				// converted to local time.
				case "Description": return Row["Description"] == System.DBNull.Value ? null : this.Description;
				case "CreatedDateTime": return Row["CreatedDateTime"] == System.DBNull.Value ? null : (object)this.CreatedDateTime;
				case "BatchType": return Row["BatchType"] == System.DBNull.Value ? null : this.BatchType;
				case "TotalPatients": return Row["TotalPatients"] == System.DBNull.Value ? null : (object)this.TotalPatients;
				case "CompletedReports": return Row["CompletedReports"] == System.DBNull.Value ? null : (object)this.CompletedReports;
				case "GenerationError": return Row["GenerationError"] == System.DBNull.Value ? null : (object)this.GenerationError;
				default: return base.GetProperty(propName);
			}
		}
	}
}
