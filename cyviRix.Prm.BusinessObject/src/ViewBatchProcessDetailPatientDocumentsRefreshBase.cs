/*
 * Wraps one DataRow of the refresh view, an eight-column subset of the patient documents view, as
 * an entity object with typed read-only getters. Null handling works in three layers.
 * IsDBNullValue tests a column for DBNull while holding the context's read lock for this view's
 * table. IsSelectableNull and GetProperty turn DBNull into a C# null. IsComplete checks the four
 * columns that the refresh map marks as required.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This class provides Base Class for the EntityObject "ViewBatchProcessDetailPatientDocumentsRefresh".
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewBatchProcessDetailPatientDocumentsRefreshBase : EntityObject<ViewBatchProcessDetailPatientDocumentsRefresh>
    {
		public ViewBatchProcessDetailPatientDocumentsRefreshBase(DataRow aRow, ObjectContext aContext)
		    : base(aRow, aContext)
		{
			bool fAlwaysEvaluateProperties = this.IsCreated;
		}

	    public virtual Guid BatchProcessDetailUid => this.GetRowValue<Guid>("BatchProcessDetailUid", false);

	    public virtual Guid BatchProcessUid => this.GetRowValue<Guid>("BatchProcessUid", false);

	    public virtual int HasError => this.GetRowValue<int>("HasError", true);

	    public virtual int Generated => this.GetRowValue<int>("Generated", true);

	    public virtual string Error => this.GetRowValue<string>("Error", false);

	    public virtual bool IsSelectable => this.GetRowValue<bool>("IsSelectable", false);

	    /// <summary>
		/// Returns null if the IsSelectable value is NULL.
	    /// </summary>
        public virtual Nullable<bool> IsSelectableNull
        {
          get 
          { 
              object o;
              // Reads the raw cell under the table's read lock. DBNull gives a null result;
              // otherwise the typed IsSelectable getter supplies the value.
              return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
              {
                  o = base.Row["IsSelectable"];
                  return (o == DBNull.Value) ? default(Nullable<Boolean>) : IsSelectable;
              });
          }
        }
	    public virtual string IsCompleted => this.GetRowValue<string>("IsCompleted", false);

	    public virtual string DocumentStatus => this.GetRowValue<string>("DocumentStatus", false);

	    /// <summary>
	    /// The column test runs inside the read lock for the table. Names not listed, including
	    /// misspelled ones, return false, so they read as "not null" and do not throw.
	    /// </summary>
	    public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch(propName)
                {
				    case "BatchProcessDetailUid": return base.Row["BatchProcessDetailUid"] == DBNull.Value;
				    case "BatchProcessUid": return base.Row["BatchProcessUid"] == DBNull.Value;
				    case "HasError": return base.Row["HasError"] == DBNull.Value;
				    case "Generated": return base.Row["Generated"] == DBNull.Value;
				    case "Error": return base.Row["Error"] == DBNull.Value;
				    case "IsSelectable": return base.Row["IsSelectable"] == DBNull.Value;
					case "IsCompleted": return base.Row["IsCompleted"] == DBNull.Value;
					case "DocumentStatus": return base.Row["DocumentStatus"] == DBNull.Value;
				    default: return false;
			    }
		    });
		}
		
	    /// <summary>
	    /// True only when BatchProcessDetailUid, BatchProcessUid, HasError and Generated are all
	    /// non-null. These are the same four columns the refresh map's IsRequired returns true for.
	    /// </summary>
	    public override bool IsComplete
        { 
            get 
            {
                return base.Row["BatchProcessDetailUid"] != DBNull.Value && base.Row["BatchProcessUid"] != DBNull.Value && base.Row["HasError"] != DBNull.Value && base.Row["Generated"] != DBNull.Value; 
            }
        }
		
		#region Get Properties

		/// <summary>
		/// The two key columns are returned straight from their getters. Every other column is
		/// checked for DBNull first, so a null cell comes back as null rather than through the
		/// typed getter. Names not listed are passed to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "BatchProcessDetailUid" : return this.BatchProcessDetailUid;
				case "BatchProcessUid" : return this.BatchProcessUid;
				// For example, a DBNull HasError cell returns null, while a cell holding 1 returns
				// a boxed int 1.
				case "HasError" : return (base.Row["HasError"] == DBNull.Value) ? null : (object) this.HasError;
				case "Generated" : return (base.Row["Generated"] == DBNull.Value) ? null : (object) this.Generated;
				case "Error" : return (base.Row["Error"] == DBNull.Value) ? null : (object) this.Error;
				case "IsSelectable" : return (base.Row["IsSelectable"] == DBNull.Value) ? null : (object) this.IsSelectable;
				case "IsCompleted": return (base.Row["IsCompleted"] == DBNull.Value) ? null : (object)this.IsCompleted;
				case "DocumentStatus": return (base.Row["DocumentStatus"] == DBNull.Value) ? null : (object)this.DocumentStatus;
				default : return base.GetProperty(propName);
			}
		}

		#endregion
    }
}
