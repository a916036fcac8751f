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
#region ViewFindProviderDefaultSig_EntityObject
	/// <summary>
	/// Generated base class for EntityObject with database mapped properties.
	///
	/// This class is generated for each object and must never be edited.
	/// Customizable sourcefile is ViewFindProviderDefaultSig.cs
	/// To customize, override methods or create partial file and create partial class for ViewFindProviderDefaultSig.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindProviderDefaultSigBase : EntityObject<ViewFindProviderDefaultSig>
	{
		#region Constructors
		/// <summary>
		/// Wraps one row of the default prescription instruction view, which is backed by a
		/// table-valued function, so loads need function arguments.
		/// </summary>
		public ViewFindProviderDefaultSigBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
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
	    public virtual System.Guid ProviderDefaultSIGUid
	    {
	        get
	        {
	            return GetRowValue<System.Guid>("ProviderDefaultSIGUid", false);
	        }
		}

		/// <summary>
		/// Access to column value in underlying DataRow.
		/// </summary>
	    public virtual System.Guid KdbConfigurationUid
	    {
	        get
	        {
	            return GetRowValue<System.Guid>("KdbConfigurationUid", false);
	        }
		}

		/// <summary>
		/// Access to column value in underlying DataRow.
		/// </summary>
	    public virtual string ExternalID
	    {
	        get
	        {
	            return GetRowValue<System.String>("ExternalID", false);
	        }
		}

		/// <summary>
		/// Access to column value in underlying DataRow.
		/// </summary>
	    public virtual string Name
	    {
	        get
	        {
	            return GetRowValue<System.String>("Name", false);
	        }
		}

		/// <summary>
		/// Access to column value in underlying DataRow.
		/// </summary>
	    public virtual bool Inactive
	    {
	        get
	        {
	            // The only column read with a true second argument; it is also the one required
	            // column, and the schema forbids null for it.
	            return GetRowValue<System.Boolean>("Inactive", true);
	        }
		}

		/// <summary>
		/// Access to column value in underlying DataRow.
		/// </summary>
	    public virtual string Notes
	    {
	        get
	        {
	            return GetRowValue<System.String>("Notes", false);
	        }
		}

		/// <summary>
		/// Access to column value in underlying DataRow.
		/// </summary>
	    public virtual string FormularyProdFormuStatName
	    {
	        get
	        {
	            return GetRowValue<System.String>("FormularyProdFormuStatName", false);
	        }
		}

		/// <summary>
		/// Access to column value in underlying DataRow.
		/// </summary>
	    public virtual string NDC
	    {
	        get
	        {
	            return GetRowValue<System.String>("NDC", false);
	        }
		}

		/// <summary>
		/// Access to column value in underlying DataRow.
		/// </summary>
	    public virtual string CopayRetail
	    {
	        get
	        {
	            return GetRowValue<System.String>("CopayRetail", false);
	        }
		}

		/// <summary>
		/// Access to column value in underlying DataRow.
		/// </summary>
	    public virtual string CopayMail
	    {
	        get
	        {
	            return GetRowValue<System.String>("CopayMail", false);
	        }
		}

		/// <summary>
		/// Access to column value in underlying DataRow.
		/// </summary>
	    public virtual string CopaySpecialty
	    {
	        get
	        {
	            return GetRowValue<System.String>("CopaySpecialty", false);
	        }
		}

		/// <summary>
		/// Access to column value in underlying DataRow.
		/// </summary>
	    public virtual string CopayLongTerm
	    {
	        get
	        {
	            return GetRowValue<System.String>("CopayLongTerm", false);
	        }
		}

		/// <summary>
		/// Access to column value in underlying DataRow.
		/// </summary>
	    public virtual string KdbConfiguration
	    {
	        get
	        {
	            return GetRowValue<System.String>("KdbConfiguration", false);
	        }
		}
		#endregion

        /// <summary>
        /// Reports whether a mapped column currently holds DBNull; any name outside the thirteen
        /// columns gives false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return EntityObjectLockExtension.PerformUsingReadLock<bool>(this.Context.EntityObjectLock, emap.TableName, () =>
            {
                switch (propName)
                {
                    case "ProviderDefaultSIGUid":
                        return Row["ProviderDefaultSIGUid"] == DBNull.Value;

                    case "KdbConfigurationUid":
                        return Row["KdbConfigurationUid"] == DBNull.Value;

                    case "ExternalID":
                        return Row["ExternalID"] == DBNull.Value;

                    case "Name":
                        return Row["Name"] == DBNull.Value;

                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;

                    case "Notes":
                        return Row["Notes"] == DBNull.Value;

                    case "FormularyProdFormuStatName":
                        return Row["FormularyProdFormuStatName"] == DBNull.Value;

                    case "NDC":
                        return Row["NDC"] == DBNull.Value;

                    case "CopayRetail":
                        return Row["CopayRetail"] == DBNull.Value;

                    case "CopayMail":
                        return Row["CopayMail"] == DBNull.Value;

                    case "CopaySpecialty":
                        return Row["CopaySpecialty"] == DBNull.Value;

                    case "CopayLongTerm":
                        return Row["CopayLongTerm"] == DBNull.Value;

                    case "KdbConfiguration":
                        return Row["KdbConfiguration"] == DBNull.Value;

                    default:
                      return false;
                }
            });
        }

		/// <summary>
		/// A row counts as complete only when Inactive has a value, the one column IsRequired marks
		/// as required.
		/// </summary>
		public override bool IsComplete 
		{
			get { 
					  return (
					      Row["Inactive"] != DBNull.Value					  );
				  }
		}

		/// <summary>
		/// Returns null for DBNull columns. The two Guid columns are returned directly and have no
		/// such check.
		/// </summary>
		public override object GetProperty(string propName)
        {
	        switch (propName)
	        {
	            case "ProviderDefaultSIGUid":
	                return this.ProviderDefaultSIGUid;
                    
	            // KdbConfigurationUid has no DBNull check here even though its schema column
	            // allows null.
	            case "KdbConfigurationUid":
	                return this.KdbConfigurationUid;
                    
	            case "ExternalID":
	                if (Row["ExternalID"] == DBNull.Value) return null;
	                return this.ExternalID;
                    
	            case "Name":
	                if (Row["Name"] == DBNull.Value) return null;
	                return this.Name;
                    
	            case "Inactive":
	                if (Row["Inactive"] == DBNull.Value) return null;
	                return this.Inactive;
                    
	            case "Notes":
	                if (Row["Notes"] == DBNull.Value) return null;
	                return this.Notes;
                    
	            case "FormularyProdFormuStatName":
	                if (Row["FormularyProdFormuStatName"] == DBNull.Value) return null;
	                return this.FormularyProdFormuStatName;
                    
	            case "NDC":
	                if (Row["NDC"] == DBNull.Value) return null;
	                return this.NDC;
                    
	            case "CopayRetail":
	                if (Row["CopayRetail"] == DBNull.Value) return null;
	                return this.CopayRetail;
                    
	            case "CopayMail":
	                if (Row["CopayMail"] == DBNull.Value) return null;
	                return this.CopayMail;
                    
	            case "CopaySpecialty":
	                if (Row["CopaySpecialty"] == DBNull.Value) return null;
	                return this.CopaySpecialty;
                    
	            case "CopayLongTerm":
	                if (Row["CopayLongTerm"] == DBNull.Value) return null;
	                return this.CopayLongTerm;
                    
	            case "KdbConfiguration":
	                if (Row["KdbConfiguration"] == DBNull.Value) return null;
	                return this.KdbConfiguration;
                    
	            default:
	                // Names that are not columns fall through to the base lookup.
	                return base.GetProperty(propName);
	        }
        }

	}
#endregion
}
