using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base class for ViewFindPESystem - a persistent entity.
	/// Maps to the SQL View 'ViewFindPESystem'.
	/// (Look into the ViewFindPESystem subclass if you want to override
	///  behavior such as Validation and Defaulting.)
	/// </summary>
[ExcludeFromCodeCoverage]
	public class ViewFindPESystemBase : Neo.Framework.EntityObject<ViewFindPESystem>, Neo.Core.IHasCustomType
	{	

		/// <summary>
		/// Values are read from the given row, so the row must carry this view's columns.
		/// </summary>
		public ViewFindPESystemBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// The result is discarded; the read of IsCreated is kept only for its side effect.
			bool wasCreated = IsCreated;//Attempt to trigger any pending Database Initform events, it no way depends on these results.
		}

		/// <summary>
		/// Returns the RelPETemplateSystemUid property value if it is not DBNull, otherwise null.
		/// </summary>	
		public virtual System.Guid RelPETemplateSystemUid
		{
			get
			{
			// Passing false marks the column as optional for the row read, while the return type
			// is still a non-nullable Guid.
			return @GetRowValue<System.Guid>("RelPETemplateSystemUid", false);
			} 
		}
		/// <summary>
		/// Returns the RelPETemplateParentSystemUid property value if it is not DBNull, otherwise null.
		/// </summary>	
		public virtual System.Guid RelPETemplateParentSystemUid
		{
			get
			{
			return @GetRowValue<System.Guid>("RelPETemplateParentSystemUid", false);
			} 
		}
		/// <summary>
		/// Returns the PETemplateUid property value if it is not DBNull, otherwise null.
		/// </summary>	
		public virtual System.Guid PETemplateUid
		{
			get
			{
			return @GetRowValue<System.Guid>("PETemplateUid", false);
			} 
		}
		/// <summary>
		/// Returns the PEParentSystemUid property value if it is not DBNull, otherwise null.
		/// </summary>	
		public virtual System.Guid PEParentSystemUid
		{
			get
			{
			return @GetRowValue<System.Guid>("PEParentSystemUid", false);
			} 
		}
		/// <summary>
		/// Returns the PESystemUid property value if it is not DBNull, otherwise null.
		/// </summary>	
		public virtual System.Guid PESystemUid
		{
			get
			{
			return @GetRowValue<System.Guid>("PESystemUid", false);
			} 
		}
		/// <summary>
		/// Returns the AgeGroupUid property value if it is not DBNull, otherwise null.
		/// </summary>	
		public virtual System.Guid AgeGroupUid
		{
			get
			{
			return @GetRowValue<System.Guid>("AgeGroupUid", false);
			} 
		}
		/// <summary>
		/// Returns the GenderUid property value if it is not DBNull, otherwise null.
		/// </summary>	
		public virtual System.Guid GenderUid
		{
			get
			{
			return @GetRowValue<System.Guid>("GenderUid", false);
			} 
		}
		/// <summary>
		/// Returns the DisplayOrder property value if it is not DBNull, otherwise null.
		/// </summary>	
		public virtual System.Int32 DisplayOrder
		{
			get
			{
			// Passing true marks DisplayOrder as required, matching its place in IsComplete.
			return @GetRowValue<System.Int32>("DisplayOrder", true);
			} 
		}
		/// <summary>
		/// Returns the ColorID property value if it is not DBNull, otherwise null.
		/// </summary>	
		public virtual System.Int16 ColorID
		{
			get
			{
			// ColorID is read here but has no column in ViewFindPESymptomMap; this class maps a
			// different view.
			return @GetRowValue<System.Int16>("ColorID", true);
			} 
		}
		/// <summary>
		/// Returns the UserDefined property value if it is not DBNull, otherwise null.
		/// </summary>	
		public virtual System.Int16 UserDefined
		{
			get
			{
			return @GetRowValue<System.Int16>("UserDefined", true);
			} 
		}

        /// <summary>
        /// Cached wrapper, created on first access and cleared by ReloadProperties; edits stay in
        /// this object until Validate serializes it back.
        /// </summary>
        protected KdbOverride systemClinicCenterOverride;

        /// <summary>
        /// Returns the SystemClinicCenterOverride wrapping row["SystemClinicCenterOverride"].
        /// NOTE that changes to the KdbOverride object will NOT be persisted unless you explicitly set it back to the row.
        /// </summary>
		public virtual KdbOverride SystemClinicCenterOverride
        { 
            get
            {
                if (systemClinicCenterOverride == null)
                {
                   	systemClinicCenterOverride = new KdbOverride(this, "SystemClinicCenterOverride");
                }
                return systemClinicCenterOverride;
            } 
            //set not needed - modify the underlying return object
        }

        protected KdbOverride systemProviderOverride;

        /// <summary>
        /// Returns the SystemProviderOverride wrapping row["SystemProviderOverride"].
        /// NOTE that changes to the KdbOverride object will NOT be persisted unless you explicitly set it back to the row.
        /// </summary>
		public virtual KdbOverride SystemProviderOverride
        { 
            get
            {
                if (systemProviderOverride == null)
                {
                   	systemProviderOverride = new KdbOverride(this, "SystemProviderOverride");
                }
                return systemProviderOverride;
            } 
            //set not needed - modify the underlying return object
        }
		/// <summary>
		/// Returns the ExternalID property value if it is not DBNull, otherwise null.
		/// </summary>	
		public virtual System.String ExternalID
		{
			get
			{
			return @GetRowValue<System.String>("ExternalID", false);
			} 
		}
		/// <summary>
		/// Returns the Name property value if it is not DBNull, otherwise null.
		/// </summary>	
		public virtual System.String Name
		{
			get
			{
			return @GetRowValue<System.String>("Name", true);
			} 
		}
		/// <summary>
		/// Returns the Notes property value if it is not DBNull, otherwise null.
		/// </summary>	
		public virtual System.String Notes
		{
			get
			{
			return @GetRowValue<System.String>("Notes", false);
			} 
		}
		/// <summary>
		/// Returns the ParentSystemName property value if it is not DBNull, otherwise null.
		/// </summary>	
		public virtual System.String ParentSystemName
		{
			get
			{
			return @GetRowValue<System.String>("ParentSystemName", true);
			} 
		}
		/// <summary>
		/// Returns the ParentSystemDisplayOrder property value if it is not DBNull, otherwise null.
		/// </summary>	
		public virtual System.Int32 ParentSystemDisplayOrder
		{
			get
			{
			return @GetRowValue<System.Int32>("ParentSystemDisplayOrder", true);
			} 
		}

        protected KdbOverride parentSystemClinicCenterOverride;

        /// <summary>
        /// Returns the ParentSystemClinicCenterOverride wrapping row["ParentSystemClinicCenterOverride"].
        /// NOTE that changes to the KdbOverride object will NOT be persisted unless you explicitly set it back to the row.
        /// </summary>
		public virtual KdbOverride ParentSystemClinicCenterOverride
        { 
            get
            {
                if (parentSystemClinicCenterOverride == null)
                {
                   	parentSystemClinicCenterOverride = new KdbOverride(this, "ParentSystemClinicCenterOverride");
                }
                return parentSystemClinicCenterOverride;
            } 
            //set not needed - modify the underlying return object
        }

        protected KdbOverride parentSystemProviderOverride;

        /// <summary>
        /// Returns the ParentSystemProviderOverride wrapping row["ParentSystemProviderOverride"].
        /// NOTE that changes to the KdbOverride object will NOT be persisted unless you explicitly set it back to the row.
        /// </summary>
		public virtual KdbOverride ParentSystemProviderOverride
        { 
            get
            {
                if (parentSystemProviderOverride == null)
                {
                   	parentSystemProviderOverride = new KdbOverride(this, "ParentSystemProviderOverride");
                }
                return parentSystemProviderOverride;
            } 
            //set not needed - modify the underlying return object
        }
		/// <summary>
		/// Returns the TemplateName property value if it is not DBNull, otherwise null.
		/// </summary>	
		public virtual System.String TemplateName
		{
			get
			{
			// The column is TemplateName here, whereas the symptom view calls it PETemplateName.
			return @GetRowValue<System.String>("TemplateName", true);
			} 
		}

        protected KdbOverride templateClinicCenterOverride;

        /// <summary>
        /// Returns the TemplateClinicCenterOverride wrapping row["TemplateClinicCenterOverride"].
        /// NOTE that changes to the KdbOverride object will NOT be persisted unless you explicitly set it back to the row.
        /// </summary>
		public virtual KdbOverride TemplateClinicCenterOverride
        { 
            get
            {
                if (templateClinicCenterOverride == null)
                {
                   	templateClinicCenterOverride = new KdbOverride(this, "TemplateClinicCenterOverride");
                }
                return templateClinicCenterOverride;
            } 
            //set not needed - modify the underlying return object
        }

        protected KdbOverride templateProviderOverride;

        /// <summary>
        /// Returns the TemplateProviderOverride wrapping row["TemplateProviderOverride"].
        /// NOTE that changes to the KdbOverride object will NOT be persisted unless you explicitly set it back to the row.
        /// </summary>
		public virtual KdbOverride TemplateProviderOverride
        { 
            get
            {
                if (templateProviderOverride == null)
                {
                   	templateProviderOverride = new KdbOverride(this, "TemplateProviderOverride");
                }
                return templateProviderOverride;
            } 
            //set not needed - modify the underlying return object
        }
		/// <summary>
		/// Returns the Inactive property value if it is not DBNull, otherwise null.
		/// </summary>	
		public virtual System.Boolean Inactive
		{
			get
			{
			return @GetRowValue<System.Boolean>("Inactive", true);
			} 
		}

		
		/// <summary>
		/// The check runs under the context's read lock for this table so the row is not read while
		/// being changed.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				() =>		
				{
					switch (propName)
					{
	            case "RelPETemplateSystemUid": return (base.Row["RelPETemplateSystemUid"] == System.DBNull.Value);
	            case "RelPETemplateParentSystemUid": return (base.Row["RelPETemplateParentSystemUid"] == System.DBNull.Value);
	            case "PETemplateUid": return (base.Row["PETemplateUid"] == System.DBNull.Value);
	            case "PEParentSystemUid": return (base.Row["PEParentSystemUid"] == System.DBNull.Value);
	            case "PESystemUid": return (base.Row["PESystemUid"] == System.DBNull.Value);
	            case "AgeGroupUid": return (base.Row["AgeGroupUid"] == System.DBNull.Value);
	            case "GenderUid": return (base.Row["GenderUid"] == System.DBNull.Value);
	            case "DisplayOrder": return (base.Row["DisplayOrder"] == System.DBNull.Value);
	            case "ColorID": return (base.Row["ColorID"] == System.DBNull.Value);
	            case "UserDefined": return (base.Row["UserDefined"] == System.DBNull.Value);
	            case "ExternalID": return (base.Row["ExternalID"] == System.DBNull.Value);
	            case "Name": return (base.Row["Name"] == System.DBNull.Value);
	            case "Notes": return (base.Row["Notes"] == System.DBNull.Value);
	            case "ParentSystemName": return (base.Row["ParentSystemName"] == System.DBNull.Value);
	            case "ParentSystemDisplayOrder": return (base.Row["ParentSystemDisplayOrder"] == System.DBNull.Value);
	            case "TemplateName": return (base.Row["TemplateName"] == System.DBNull.Value);
	            case "Inactive": return (base.Row["Inactive"] == System.DBNull.Value);

						// Override columns and unknown names report false here, never null.
						default: return false;
					}
				});
		}

		public override bool IsComplete
		{
			get
			{
		    // Every required column must be non-null; AgeGroupUid, GenderUid, ExternalID, Notes
		    // and the override columns may be null.
		    return (base.Row["RelPETemplateSystemUid"] != System.DBNull.Value)			&& (base.Row["RelPETemplateParentSystemUid"] != System.DBNull.Value)			&& (base.Row["PETemplateUid"] != System.DBNull.Value)			&& (base.Row["PEParentSystemUid"] != System.DBNull.Value)			&& (base.Row["PESystemUid"] != System.DBNull.Value)			&& (base.Row["DisplayOrder"] != System.DBNull.Value)			&& (base.Row["ColorID"] != System.DBNull.Value)			&& (base.Row["UserDefined"] != System.DBNull.Value)			&& (base.Row["Name"] != System.DBNull.Value)			&& (base.Row["ParentSystemName"] != System.DBNull.Value)			&& (base.Row["ParentSystemDisplayOrder"] != System.DBNull.Value)			&& (base.Row["TemplateName"] != System.DBNull.Value)			&& (base.Row["Inactive"] != System.DBNull.Value);			}
		}

		/// <summary>
		/// Nullable value columns return null instead of a default value, so callers can tell a
		/// missing DisplayOrder from 0.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
		        // Guid columns return the getter's value directly, with no DBNull check as the
		        // others have.
		        case "RelPETemplateSystemUid": return this.RelPETemplateSystemUid;
		        case "RelPETemplateParentSystemUid": return this.RelPETemplateParentSystemUid;
		        case "PETemplateUid": return this.PETemplateUid;
		        case "PEParentSystemUid": return this.PEParentSystemUid;
		        case "PESystemUid": return this.PESystemUid;
		        case "AgeGroupUid": return this.AgeGroupUid;
		        case "GenderUid": return this.GenderUid;
		        case "DisplayOrder": return (base.Row["DisplayOrder"] == System.DBNull.Value) ? null : (object)this.DisplayOrder;
		        case "ColorID": return (base.Row["ColorID"] == System.DBNull.Value) ? null : (object)this.ColorID;
		        case "UserDefined": return (base.Row["UserDefined"] == System.DBNull.Value) ? null : (object)this.UserDefined;
		        // Override properties return the cached wrapper, creating it if needed, never the
		        // raw XML.
		        case "SystemClinicCenterOverride": return this.SystemClinicCenterOverride;
		        case "SystemProviderOverride": return this.SystemProviderOverride;
		        case "ExternalID": return (base.Row["ExternalID"] == System.DBNull.Value) ? null : (object)this.ExternalID;
		        case "Name": return (base.Row["Name"] == System.DBNull.Value) ? null : (object)this.Name;
		        case "Notes": return (base.Row["Notes"] == System.DBNull.Value) ? null : (object)this.Notes;
		        case "ParentSystemName": return (base.Row["ParentSystemName"] == System.DBNull.Value) ? null : (object)this.ParentSystemName;
		        case "ParentSystemDisplayOrder": return (base.Row["ParentSystemDisplayOrder"] == System.DBNull.Value) ? null : (object)this.ParentSystemDisplayOrder;
		        case "ParentSystemClinicCenterOverride": return this.ParentSystemClinicCenterOverride;
		        case "ParentSystemProviderOverride": return this.ParentSystemProviderOverride;
		        case "TemplateName": return (base.Row["TemplateName"] == System.DBNull.Value) ? null : (object)this.TemplateName;
		        case "TemplateClinicCenterOverride": return this.TemplateClinicCenterOverride;
		        case "TemplateProviderOverride": return this.TemplateProviderOverride;
		        case "Inactive": return (base.Row["Inactive"] == System.DBNull.Value) ? null : (object)this.Inactive;

				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Reload all NP cached properties from the original object.
		/// Not necessary if the object reload originates from the provided CRUD methods.
		/// </summary>
		public virtual void ReloadProperties()
		{
            // Each wrapper is unhooked from CustomTypePropertyChanged before being dropped, so a
            // discarded wrapper raises no more change events on this entity.
            if (systemClinicCenterOverride != null)
            {
            	INotifyPropertyChanged notify = systemClinicCenterOverride;
            	if (notify != null) notify.PropertyChanged -= CustomTypePropertyChanged;
            }
			systemClinicCenterOverride = null;
            if (systemProviderOverride != null)
            {
            	INotifyPropertyChanged notify = systemProviderOverride;
            	if (notify != null) notify.PropertyChanged -= CustomTypePropertyChanged;
            }
			systemProviderOverride = null;
            if (parentSystemClinicCenterOverride != null)
            {
            	INotifyPropertyChanged notify = parentSystemClinicCenterOverride;
            	if (notify != null) notify.PropertyChanged -= CustomTypePropertyChanged;
            }
			parentSystemClinicCenterOverride = null;
            if (parentSystemProviderOverride != null)
            {
            	INotifyPropertyChanged notify = parentSystemProviderOverride;
            	if (notify != null) notify.PropertyChanged -= CustomTypePropertyChanged;
            }
			parentSystemProviderOverride = null;
            if (templateClinicCenterOverride != null)
            {
            	INotifyPropertyChanged notify = templateClinicCenterOverride;
            	if (notify != null) notify.PropertyChanged -= CustomTypePropertyChanged;
            }
			templateClinicCenterOverride = null;
            if (templateProviderOverride != null)
            {
            	INotifyPropertyChanged notify = templateProviderOverride;
            	if (notify != null) notify.PropertyChanged -= CustomTypePropertyChanged;
            }
			templateProviderOverride = null;
		}

		/// <summary>
		/// Each cached override is written back to its column before base validation, so validation
		/// and saving see the edited XML; an override never accessed keeps the row value untouched.
		/// </summary>
		public override void Validate()
		{
            if (systemClinicCenterOverride != null)
            {
				row["SystemClinicCenterOverride"] = systemClinicCenterOverride.Serialize();
            }
            if (systemProviderOverride != null)
            {
				row["SystemProviderOverride"] = systemProviderOverride.Serialize();
            }
            if (parentSystemClinicCenterOverride != null)
            {
				row["ParentSystemClinicCenterOverride"] = parentSystemClinicCenterOverride.Serialize();
            }
            if (parentSystemProviderOverride != null)
            {
				row["ParentSystemProviderOverride"] = parentSystemProviderOverride.Serialize();
            }
            if (templateClinicCenterOverride != null)
            {
				row["TemplateClinicCenterOverride"] = templateClinicCenterOverride.Serialize();
            }
            if (templateProviderOverride != null)
            {
				row["TemplateProviderOverride"] = templateProviderOverride.Serialize();
            }
			base.Validate();
		}

	}
}
