/*
 * Wraps one DataRow of the ViewBatchProcessDetailEHIExtractRefresh view as an entity that exposes
 * only getters, each reading its column through GetRowValue. DBNull is handled in three ways:
 * IsSelectableNull and GetProperty turn it into a C# null, IsDBNullValue reports it per column,
 * and IsComplete checks the four columns the refresh map marks required. IsSelectableNull and
 * IsDBNullValue do their reads inside the context's read lock, keyed by emap.TableName.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using cyviRix.Prm.BusinessObject;
		using Neo.Framework;

	[ExcludeFromCodeCoverage()]
	public class ViewBatchProcessDetailEHIExtractRefreshBase : EntityObject<ViewBatchProcessDetailEHIExtractRefresh>
	{

		public ViewBatchProcessDetailEHIExtractRefreshBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			var x=IsCreated;
		}

		public virtual Guid BatchProcessDetailUid
		{
			get
			{
				return GetRowValue<Guid>("BatchProcessDetailUid", false);
			}
		}

		public virtual Guid BatchProcessUid
		{
			get
			{
				return GetRowValue<Guid>("BatchProcessUid", false);
			}
		}

		public virtual Int32 HasError
		{
			get
			{
				return GetRowValue<Int32>("HasError", true);
			}
		}

		public virtual Int32 Generated
		{
			get
			{
				return GetRowValue<Int32>("Generated", true);
			}
		}

		public virtual String Error
		{
			get
			{
				return GetRowValue<String>("Error", false);
			}
		}

		public virtual Boolean IsSelectable
		{
			get
			{
				return GetRowValue<Boolean>("IsSelectable", false);
			}
		}

		/// <summary>
		/// Returns null when the column holds DBNull and otherwise the value from IsSelectable; for
		/// example, a DBNull row gives null and a stored true gives true.
		/// </summary>
		public virtual Boolean? IsSelectableNull
		{
			get
			{
			    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
			    {
			        Object obj0 = Row["IsSelectable"];
			    
			        if (obj0 == System.DBNull.Value)
			        {
			            return (Boolean?)null;
			        }
			    
			        return IsSelectable;
			    });
			}
		}

		public virtual String IsCompleted
		{
			get
			{
				return GetRowValue<String>("IsCompleted", false);
			}
		}

		public virtual String DocumentStatus
		{
			get
			{
				return GetRowValue<String>("DocumentStatus", false);
			}
		}

		/// <summary>
		/// Unknown names return false instead of throwing, so a misspelled name reads as not null.
		/// </summary>
		public override bool IsDBNullValue(String propName)
		{
		    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
		    {
		        switch (propName)
		        {
		            case "BatchProcessDetailUid" : return Row["BatchProcessDetailUid"] == System.DBNull.Value;
		            case "BatchProcessUid" : return Row["BatchProcessUid"] == System.DBNull.Value;
		            case "HasError" : return Row["HasError"] == System.DBNull.Value;
		            case "Generated" : return Row["Generated"] == System.DBNull.Value;
		            case "Error" : return Row["Error"] == System.DBNull.Value;
		            case "IsSelectable" : return Row["IsSelectable"] == System.DBNull.Value;
		            case "IsCompleted" : return Row["IsCompleted"] == System.DBNull.Value;
		            case "DocumentStatus" : return Row["DocumentStatus"] == System.DBNull.Value;
		        }
		    
		        return false;
		    });
		}

		/// <summary>
		/// Checks exactly the four columns that IsRequired lists in the refresh map. Optional
		/// columns such as Error may hold DBNull and the row still counts as complete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				if (Row["BatchProcessDetailUid"] == System.DBNull.Value) return false;
				if (Row["BatchProcessUid"] == System.DBNull.Value) return false;
				if (Row["HasError"] == System.DBNull.Value) return false;
				if (Row["Generated"] == System.DBNull.Value) return false;
				
				
				return true;
			}
		}

		/// <summary>
		/// The two Guid keys are returned without a DBNull check. Each other column gives null for
		/// DBNull and otherwise its boxed typed value; for example, HasError holding 3 gives a
		/// boxed Int32 3. Names outside this view fall through to the base class.
		/// </summary>
		public override Object GetProperty(String propName)
		{
			switch (propName)
			{
				case "BatchProcessDetailUid" : return BatchProcessDetailUid;
				case "BatchProcessUid" : return BatchProcessUid;
				case "HasError" : if (Row["HasError"] == System.DBNull.Value) return null; else return HasError;
				case "Generated" : if (Row["Generated"] == System.DBNull.Value) return null; else return Generated;
				case "Error" : if (Row["Error"] == System.DBNull.Value) return null; else return Error;
				case "IsSelectable" : if (Row["IsSelectable"] == System.DBNull.Value) return null; else return IsSelectable;
				case "IsCompleted" : if (Row["IsCompleted"] == System.DBNull.Value) return null; else return IsCompleted;
				case "DocumentStatus" : if (Row["DocumentStatus"] == System.DBNull.Value) return null; else return DocumentStatus;
			}

			return base.GetProperty(propName);
		}
	}
}
