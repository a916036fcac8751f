/*
 * Entity base class for a row linking a form layout to a clinical note type, exposing each DataRow
 * column as a typed property with caption, display order, slider flag and audit fields. Column
 * reads and writes go through GetRowValue/SetRowValue or through the context's per-table
 * EntityObjectLock, keyed by the entity map's table name. A newly created row gets defaults in the
 * constructor under the write lock, and both relations are registered for every instance. The
 * string-keyed GetProperty, SetProperty and IsDBNullValue map names onto the typed properties,
 * turning DBNull into null and back. LastModifiedDate is stored in UTC and returned in local time.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelFormLayoutClinicalNoteTypeBase : EntityObject<RelFormLayoutClinicalNoteType>
	{
		#region constructor
		/// <summary>
		/// Defaults apply only to newly created rows and only to columns that are still DBNull, so
		/// values already placed in the row are kept. They are written inside one write lock on
		/// this table name, so the four checks and assignments happen together.
		/// </summary>
		public RelFormLayoutClinicalNoteTypeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)	
		{
			if ( IsCreated )
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => {
					if (base.Row["RelFormLayoutClinicalNoteTypeUid"] == DBNull.Value)
					{
						base.Row["RelFormLayoutClinicalNoteTypeUid"] = Guid.NewGuid();
					}
					if (base.Row["IsSlider"] == DBNull.Value)
					{
						base.Row["IsSlider"] = false;
					}
					if (base.Row["UserDefined"] == DBNull.Value)
					{
						// A new row defaults UserDefined to 1 rather than 0.
						base.Row["UserDefined"] = 1;
					}
					if (base.Row["LastModifiedDate"] == DBNull.Value)
					{
						// Stored as UTC to match the LastModifiedDate setter, which converts to
						// UTC before writing; the getter converts back to local time.
						base.Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}
		
			// Registered for loaded rows as well as new ones, using the relation infos from the
			// entity map; the ClinicalNoteType and FormLayout properties below resolve the related
			// objects.
			AddRelation("ClinicalNoteType", EntityMap.GetRelationInfo("ClinicalNoteType"));
			AddRelation("FormLayout", EntityMap.GetRelationInfo("FormLayout"));
		}
		#endregion

    // RelFormLayoutClinicalNoteTypeUid --> (uniqueidentifier, UNIQUEIDENTIFIER) 
		#region RelFormLayoutClinicalNoteTypeUid
		public virtual System.Guid RelFormLayoutClinicalNoteTypeUid
		{
			get { return GetRowValue<System.Guid>("RelFormLayoutClinicalNoteTypeUid", false);   }
			set { SetRowValue<System.Guid>("RelFormLayoutClinicalNoteTypeUid", value, true);}
		}
		#endregion

    // FormLayoutUid --> (uniqueidentifier, UNIQUEIDENTIFIER) 
		#region FormLayoutUid
		public virtual System.Guid FormLayoutUid
		{
			get { return GetRowValue<System.Guid>("FormLayoutUid", false);   }
			set { SetRowValue<System.Guid>("FormLayoutUid", value, true);}
		}
		#endregion

    // ClinicalNoteTypeUid --> (uniqueidentifier, UNIQUEIDENTIFIER) 
		#region ClinicalNoteTypeUid
		public virtual System.Guid ClinicalNoteTypeUid
		{
			get { return GetRowValue<System.Guid>("ClinicalNoteTypeUid", false);   }
			set { SetRowValue<System.Guid>("ClinicalNoteTypeUid", value, true);}
		}
		#endregion

    // Caption --> (varchar, VARCHAR) 
		#region Caption
		public virtual System.String Caption
		{
			get { return GetRowValue<System.String>("Caption", true);   }
			set { SetRowValue<System.String>("Caption", value, true);}
		}
		#endregion

    // DataTag --> (varchar, VARCHAR) 
		#region DataTag
		public virtual System.String DataTag
		{
			get { return GetRowValue<System.String>("DataTag", false);   }
			set { SetRowValue<System.String>("DataTag", value, false);}
		}
		#endregion

    // DisplayOrder --> (smallint, SMALLINT) 
		#region DisplayOrder
		public virtual System.Int16 DisplayOrder
		{
			get { return GetRowValue<System.Int16>("DisplayOrder", true);   }
			set { SetRowValue<System.Int16>("DisplayOrder", value, true);}
		}
		#endregion

    // IsSlider --> (bit, BIT) 
		#region IsSlider
		public virtual System.Boolean IsSlider
		{
			get { return GetRowValue<System.Boolean>("IsSlider", true);   }
			set { SetRowValue<System.Boolean>("IsSlider", value, true);}
		}
		#endregion

    // UserDefined --> (smallint, SMALLINT) 
		#region UserDefined
		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", false);   }
			set { SetRowValue<System.Int16>("UserDefined", value, false);}
		}
		#region UserDefinedNull
		/// <summary>
		/// Nullable view of UserDefined: a DBNull column reads as null, and setting null writes
		/// DBNull directly instead of going through the Int16 property.
		/// </summary>
		public virtual Nullable<System.Int16> UserDefinedNull
		{
			get 
			{ 
				// The DBNull check and the typed read happen inside the same read lock, so the
				// value cannot change between them.
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () => {
					object currentvalue = base.Row["UserDefined"];
					if (currentvalue == System.DBNull.Value)
					{
						return (Nullable<System.Int16>)null;
					}
					return new Nullable<System.Int16>(UserDefined);
				}); 
			}
			set 
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => {
					if (value == null)
					{
						base.Row["UserDefined"] = System.DBNull.Value;
						return;
					}
					// A non-null value goes through the ordinary UserDefined setter while this
					// write lock is held.
					UserDefined = value.Value;
				});	
			}
		}
		#endregion
		#endregion

    // LastModifiedByUid --> (uniqueidentifier, UNIQUEIDENTIFIER) 
		#region LastModifiedByUid
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false);   }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false);}
		}
		#endregion

    // LastModifiedDate --> (datetime, DATETIME) 
		#region LastModifiedDate
		public virtual System.DateTime LastModifiedDate
		{
			// DateTime.MinValue serves as the empty value and is returned unchanged; any other
			// stored UTC value is converted to local time, for example 12:00 stored with a local
			// offset of +2 hours reads as 14:00.
			get 
			{ 
				DateTime dtval = GetRowValue<DateTime>("LastModifiedDate", true); 
				if (dtval != DateTime.MinValue)
				{
					return dtval.ToLocalTime();
				}
				return dtval;
			}
			set 
			{   
				// Convert.ChangeType from DateTime to DateTime returns the same value. MinValue is
				// stored as is; anything else is converted to UTC, so 14:00 local at +2 hours is
				// stored as 12:00.
				DateTime dtval = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate",  ( dtval == DateTime.MinValue ? dtval: dtval.ToUniversalTime()), true); 
			}
		}
		#endregion

    // Abbreviation --> (varchar, VARCHAR) 
		#region Abbreviation
		public virtual System.String Abbreviation
		{
			get { return GetRowValue<System.String>("Abbreviation", false);   }
			set { SetRowValue<System.String>("Abbreviation", value, false);}
		}
		#endregion

    // ClinicalNoteType --> (uniqueidentifier, UNIQUEIDENTIFIER) 
		#region ClinicalNoteType
		 /// <summary>
		 /// Defines the relationship between RelFormLayoutClinicalNoteType and ListClinicalNoteType.
		 /// This returns the entity related to this object or null.
		 /// </summary>
		public virtual ListClinicalNoteType ClinicalNoteType
		{
			get 
			{ 
                 
				// Only the foreign key read is done under the read lock; GetRelatedObject is
				// called after the lock is released. A DBNull key yields null.
				object val = context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () => {
					return base.Row["ClinicalNoteTypeUid"]; 
				});
				if (val != System.DBNull.Value)
				{
					return (ListClinicalNoteType)GetRelatedObject("ListClinicalNoteType", val);
				}
				return null;
			}
			// Assigning an object copies its ClinicalNoteTypeUid into this row's
			// ClinicalNoteTypeUid; the Preferred setter below does the same.
			set 
			{ 
			 	SetRelatedObject( (IEntityObject)value, "ClinicalNoteTypeUid", "ClinicalNoteTypeUid");
			}
		}
		public virtual ListClinicalNoteType ClinicalNoteTypePreferred
		{
			get 
			{ 
                // If the cache misses, LoadRules.Preferred may still cause a load while the
                // table read lock is held.
                return context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () =>  {
                    object val = base.Row["ClinicalNoteTypeUid"];
                    if (val != System.DBNull.Value)
                    {
                        return context.GetObjectFromTable<ListClinicalNoteType>(val, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
			}
			set 
			{ 
			 	SetRelatedObject( (IEntityObject)value, "ClinicalNoteTypeUid", "ClinicalNoteTypeUid");
			}
		}
		#endregion

    // FormLayout --> (uniqueidentifier, UNIQUEIDENTIFIER) 
		#region FormLayout
		 /// <summary>
		 /// Defines the relationship between RelFormLayoutClinicalNoteType and ListFormLayout.
		 /// This returns the entity related to this object or null.
		 /// </summary>
		public virtual ListFormLayout FormLayout
		{
			get 
			{ 
                 
				object val = context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () => {
					return base.Row["FormLayoutUid"]; 
				});
				if (val != System.DBNull.Value)
				{
					return (ListFormLayout)GetRelatedObject("ListFormLayout", val);
				}
				return null;
			}
			set 
			{ 
			 	SetRelatedObject( (IEntityObject)value, "FormLayoutUid", "FormLayoutUid");
			}
		}
		/// <summary>
		/// Unlike FormLayout, which looks the object up after releasing the lock, this variant does
		/// the whole lookup with LoadRules.Preferred while the table read lock is held.
		/// </summary>
		public virtual ListFormLayout FormLayoutPreferred
		{
			get 
			{ 
                return context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () =>  {
                    object val = base.Row["FormLayoutUid"];
                    if (val != System.DBNull.Value)
                    {
                        return context.GetObjectFromTable<ListFormLayout>(val, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
			}
			set 
			{ 
			 	SetRelatedObject( (IEntityObject)value, "FormLayoutUid", "FormLayoutUid");
			}
		}
		#endregion

		#region helper methods
		/// <summary>
		/// Reports whether the named column is DBNull, read under the table read lock. Relation
		/// names and unknown names return false, so this cannot tell a missing name from a set
		/// value.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, 
                () => {
					switch (propName) 
					{
						case "RelFormLayoutClinicalNoteTypeUid":
                            return (base.Row["RelFormLayoutClinicalNoteTypeUid"] == System.DBNull.Value);
						case "FormLayoutUid":
                            return (base.Row["FormLayoutUid"] == System.DBNull.Value);
						case "ClinicalNoteTypeUid":
                            return (base.Row["ClinicalNoteTypeUid"] == System.DBNull.Value);
						case "Caption":
                            return (base.Row["Caption"] == System.DBNull.Value);
						case "DataTag":
                            return (base.Row["DataTag"] == System.DBNull.Value);
						case "DisplayOrder":
                            return (base.Row["DisplayOrder"] == System.DBNull.Value);
						case "IsSlider":
                            return (base.Row["IsSlider"] == System.DBNull.Value);
						case "UserDefined":
                            return (base.Row["UserDefined"] == System.DBNull.Value);
						case "LastModifiedByUid":
                            return (base.Row["LastModifiedByUid"] == System.DBNull.Value);
						case "LastModifiedDate":
                            return (base.Row["LastModifiedDate"] == System.DBNull.Value);
						case "Abbreviation":
                            return (base.Row["Abbreviation"] == System.DBNull.Value);
					}
					return false;
			}); 
		}

		/// <summary>
		/// Complete means the key, both foreign keys, Caption, DisplayOrder and IsSlider are all
		/// non-null; DataTag, UserDefined, the audit columns and Abbreviation may be empty. The row
		/// is read here without taking the table lock.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
				return !(
					(base.Row["RelFormLayoutClinicalNoteTypeUid"] == System.DBNull.Value) ||
					(base.Row["FormLayoutUid"] == System.DBNull.Value) ||
					(base.Row["ClinicalNoteTypeUid"] == System.DBNull.Value) ||
					(base.Row["Caption"] == System.DBNull.Value) ||
					(base.Row["DisplayOrder"] == System.DBNull.Value) ||
					(base.Row["IsSlider"] == System.DBNull.Value));
			}
		}
		#endregion

		#region GetProperty
        /// <summary>
        /// Nullable columns are checked for DBNull first and returned as null, so callers never see
        /// the typed getter's value for an empty column. The three key Guid columns and
        /// LastModifiedByUid are returned through their getters directly.
        /// </summary>
        public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case  "RelFormLayoutClinicalNoteTypeUid":
					return RelFormLayoutClinicalNoteTypeUid;
				case  "FormLayoutUid":
					return FormLayoutUid;
				case  "ClinicalNoteTypeUid":
					return ClinicalNoteTypeUid;
				case  "Caption":
                    if (base.Row["Caption"] == System.DBNull.Value) return null;
					return Caption;
				case  "DataTag":
                    if (base.Row["DataTag"] == System.DBNull.Value) return null;
					return DataTag;
				case  "DisplayOrder":
                    if (base.Row["DisplayOrder"] == System.DBNull.Value) return null;
					return DisplayOrder;
				case  "IsSlider":
                    if (base.Row["IsSlider"] == System.DBNull.Value) return null;
					return IsSlider;
				case  "UserDefined":
                    if (base.Row["UserDefined"] == System.DBNull.Value) return null;
					return UserDefined;
				case  "LastModifiedByUid":
					return LastModifiedByUid;
				case  "LastModifiedDate":
                    if (base.Row["LastModifiedDate"] == System.DBNull.Value) return null;
					return LastModifiedDate;
				case  "Abbreviation":
                    if (base.Row["Abbreviation"] == System.DBNull.Value) return null;
					return Abbreviation;
				// Relation names return the related entity, or null when the foreign key is
				// DBNull.
				case "ClinicalNoteType":
					return ClinicalNoteType;
				case "FormLayout":
					return FormLayout;
			}
			// Names that are neither columns nor relations are left to the base implementation.
			return base.GetProperty(propName);
		}
		#endregion

		#region SetProperty
        /// <summary>
        /// Each column name is mapped to its typed setter after Convert.ChangeType, so a string "7"
        /// for DisplayOrder becomes the Int16 7. For the Guid columns, null becomes Guid.Empty
        /// rather than DBNull, and because Convert.ChangeType returns a value unchanged only when
        /// it is already a Guid, any other type such as a Guid string throws InvalidCastException.
        /// </summary>
        public override void SetProperty(string propName,object value)
		{
			switch (propName)
			{
				case  "RelFormLayoutClinicalNoteTypeUid":
					this.RelFormLayoutClinicalNoteTypeUid = value == null ? Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;
				case  "FormLayoutUid":
					this.FormLayoutUid = value == null ? Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;
				case  "ClinicalNoteTypeUid":
					this.ClinicalNoteTypeUid = value == null ? Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;
				case  "Caption":
					// For nullable columns, null bypasses the typed setter and writes DBNull
					// straight into the row under the table write lock.
					if (null == value)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => {
							return base.Row["Caption"] = DBNull.Value;		
						});
					} 
					else
					{
						this.Caption = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case  "DataTag":
					if (null == value)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => {
							return base.Row["DataTag"] = DBNull.Value;		
						});
					} 
					else
					{
						this.DataTag = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case  "DisplayOrder":
					if (null == value)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => {
							return base.Row["DisplayOrder"] = DBNull.Value;		
						});
					} 
					else
					{
						this.DisplayOrder = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					}
					break;
				case  "IsSlider":
					if (null == value)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => {
							return base.Row["IsSlider"] = DBNull.Value;		
						});
					} 
					else
					{
						this.IsSlider = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case  "UserDefined":
					if (null == value)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => {
							return base.Row["UserDefined"] = DBNull.Value;		
						});
					} 
					else
					{
						this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					}
					break;
				case  "LastModifiedByUid":
					this.LastModifiedByUid = value == null ? Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;
				case  "LastModifiedDate":
					if (null == value)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => {
							return base.Row["LastModifiedDate"] = DBNull.Value;		
						});
					} 
					else
					{
						// Goes through the LastModifiedDate property, so the value is converted to
						// UTC before storage unless it is DateTime.MinValue.
						this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				case  "Abbreviation":
					if (null == value)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => {
							return base.Row["Abbreviation"] = DBNull.Value;		
						});
					} 
					else
					{
						this.Abbreviation = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				// Unknown names, including the relation names, are handed to the base
				// implementation.
				default:
					base.SetProperty(propName,value);
					break;
			}
		}
		#endregion

    }
}
