using System;
using System.Data;
using System.Data.SqlTypes;
using System.Runtime.CompilerServices;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Reflection;

namespace cyviRix.Prm.BusinessObject
{
#region ViewFindProviderAndUserPRM_EntityObject
	/// <summary>
	/// Generated base class for EntityObject with database mapped properties.
	///
	/// This class is generated for each object and must never be edited.
	/// Customizable sourcefile is ViewFindProviderAndUserPRM.cs
	/// To customize, override methods or create partial file and create partial class for ViewFindProviderAndUserPRM.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindProviderAndUserPRMBase : EntityObject<ViewFindProviderAndUserPRM>
	{
		#region Constructors
		/// <summary>
		/// Wraps one row of the read-only provider and user view; every property is get-only, so
		/// values change only when the row is reloaded.
		/// </summary>
		public ViewFindProviderAndUserPRMBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Reading IsCreated is kept for its side effect of setting up column defaults;
			// removing the unused local would drop that setup.
			bool created = this.IsCreated; // Causes setup of default values for columns.
		}
		#endregion

		#region Properties

		/// <summary>
		/// Access to column value in underlying DataRow.
		/// </summary>
	    public virtual System.Guid PersonUid
	    {
	        get
	        {
	            return GetRowValue<System.Guid>("PersonUid", false);
	        }
		}

		/// <summary>
		/// Access to column value in underlying DataRow.
		/// </summary>
	    public virtual string FullName
	    {
	        get
	        {
	            return GetRowValue<System.String>("FullName", false);
	        }
		}

		/// <summary>
		/// Access to column value in underlying DataRow.
		/// </summary>
	    public virtual bool Inactive
	    {
	        get
	        {
	            return GetRowValue<System.Boolean>("Inactive", false);
	        }
		}	    
		
		/// <summary>
		/// Access to nullable column value in underlying DataRow.
		/// </summary>
		public virtual System.Nullable<bool> InactiveNull
		{
		    get
		    {
		        object retval;
		        // Reads under the context's entity lock for this table so the DBNull check and the
		        // value read see the same row state.
		        return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<bool>>(this.Context.EntityObjectLock, emap.TableName, () => {
		            retval = Row["Inactive"];
                    // A DBNull Inactive becomes null here, whereas the plain Inactive property is
                    // read with its second argument false.
                    if (retval == DBNull.Value) return default(System.Nullable<bool>);
		            return (System.Boolean) Inactive;
		        });
		    }
		}

		/// <summary>
		/// Access to column value in underlying DataRow.
		/// </summary>
	    public virtual string Type
	    {
	        get
	        {
	            return GetRowValue<System.String>("Type", false);
	        }
		}
		#endregion

        /// <summary>
        /// Reports whether a mapped column currently holds DBNull; any name outside the four
        /// columns gives false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return EntityObjectLockExtension.PerformUsingReadLock<bool>(this.Context.EntityObjectLock, emap.TableName, () =>
            {
                switch (propName)
                {
                    case "PersonUid":
                        return Row["PersonUid"] == DBNull.Value;

                    case "FullName":
                        return Row["FullName"] == DBNull.Value;

                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;

                    case "Type":
                        return Row["Type"] == DBNull.Value;

                    default:
                      return false;
                }
            });
        }

		/// <summary>
		/// Always true, because this view has no required columns, which matches IsRequired in the
		/// map.
		/// </summary>
		public override bool IsComplete 
		{
			get { 
					  return true;
				  }
		}

		/// <summary>
		/// Returns null for DBNull columns so callers do not have to handle DBNull. PersonUid has
		/// no such check because it is the key.
		/// </summary>
		public override object GetProperty(string propName)
        {
	        switch (propName)
	        {
	            case "PersonUid":
	                return this.PersonUid;
                    
	            case "FullName":
	                if (Row["FullName"] == DBNull.Value) return null;
	                return this.FullName;
                    
	            case "Inactive":
	                if (Row["Inactive"] == DBNull.Value) return null;
	                return this.Inactive;
                    
	            case "Type":
	                if (Row["Type"] == DBNull.Value) return null;
	                return this.Type;
                    
	            default:
	                // Names that are not columns fall through to the base lookup.
	                return base.GetProperty(propName);
	        }
        }

	}
#endregion
}
