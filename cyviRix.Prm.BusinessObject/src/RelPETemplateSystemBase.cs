////------------------------------------------------------------------------------
// <generated>
//    Everything below "// <generated>"
//    is overwritten every time the DB is rebuilded
//    Don't change it
// </generated>
/////------------------------------------------------------------------------------
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Framework;
	using Neo.Core;

	/// <summary>
	/// Entity base for one row of the template-system table. Its scalar properties read and write
	/// columns of the underlying DataRow. Its relation properties turn foreign-key Guid columns
	/// into related entities. The two override properties keep parsed objects in a cache, and
	/// Validate writes them back to the row as serialized text.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelPETemplateSystemBase :  Neo.Framework.EntityObject<RelPETemplateSystem>, IHasCustomType
	{
		/// <summary>
		/// Child collection of symptom rows that point at this entity. It is built once in the
		/// constructor, and the RelPETemplateSymptomRelPETemplateSystem property returns this same
		/// instance.
		/// </summary>
		readonly RelPETemplateSymptomRelation _RelPETemplateSymptomRelPETemplateSystem;
		/// <summary>
		/// Lazily built cache of the ClinicCenterOverride column. A null value means the next read
		/// of the property rebuilds it. The setter and ReloadProperties clear it.
		/// </summary>
		protected KdbOverride clinicCenterOverride;
		/// <summary>
		/// Cache for the ProviderOverride column, built, read and cleared the same way as
		/// clinicCenterOverride.
		/// </summary>
		protected KdbOverride providerOverride;

		public RelPETemplateSystemBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Defaults are filled only for newly created rows, so rows loaded from storage keep
			// their stored values, nulls included. Each column is filled only while it is still
			// DBNull, so a value already placed in the row is never overwritten.
			if (IsCreated)
			{
				// The row writes run under the table's write lock, taken by table name. This
				// orders them against the read-locked accessors used elsewhere in this class.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

					if (Row["RelPETemplateSystemUid"] == DBNull.Value)
					{
						// A new row gets a fresh Guid key here, so IsComplete's key check passes
						// without the caller setting one.
						Row["RelPETemplateSystemUid"] = Guid.NewGuid();
					}

					if (Row["ColorID"] == DBNull.Value)
					{
						// The (short) cast stores the default as Int16, the same type the ColorID
						// property reads back with GetRowValue<Int16>.
						Row["ColorID"] = (short)0;
					}

					if (Row["AllowsBilaterality"] == DBNull.Value)
					{
						Row["AllowsBilaterality"] = false;
					}

					if (Row["DisplayOrder"] == DBNull.Value)
					{
						Row["DisplayOrder"] = 0;
					}

					if (Row["UserDefined"] == DBNull.Value)
					{
						// New rows default UserDefined to 1, stored as Int16 to match the property
						// type.
						Row["UserDefined"] = (short)1;
					}

					if (Row["LastModifiedDate"] == DBNull.Value)
					{
						// The default is stored in UTC. The LastModifiedDate getter converts it to
						// local time when it is read.
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}
			// The symptom relation gets Rule.None for updates and Rule.Cascade for deletes. It is
			// then registered under the same name, so the framework can look it up by name along
			// with the four lookup relations below.
			_RelPETemplateSymptomRelPETemplateSystem = new RelPETemplateSymptomRelation(this, "RelPETemplateSymptomRelPETemplateSystem", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation<RelPETemplateSymptom>("RelPETemplateSymptomRelPETemplateSystem", EntityMap.GetRelationInfo("RelPETemplateSymptomRelPETemplateSystem"), _RelPETemplateSymptomRelPETemplateSystem);
			// These four relations are registered from the entity map without a relation object.
			// Their getters below resolve the related row on demand from the foreign-key column.
			AddRelation("AgeGroup", EntityMap.GetRelationInfo("AgeGroup"));
			AddRelation("Gender", EntityMap.GetRelationInfo("Gender"));
			AddRelation("PESystem", EntityMap.GetRelationInfo("PESystem"));
			AddRelation("RelPETemplateParentSystem", EntityMap.GetRelationInfo("RelPETemplateParentSystem"));
		}

		#region Public Properties
		/// <summary>
		/// Primary key column. The constructor assigns a new Guid to it for created rows.
		/// </summary>
		public virtual System.Guid RelPETemplateSystemUid
		{
			get
			{
				return GetRowValue<System.Guid>("RelPETemplateSystemUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("RelPETemplateSystemUid", value, true);
			}
		}

		/// <summary>
		/// Required by IsComplete, but the constructor gives it no default, so it must be set
		/// before a new row counts as complete.
		/// </summary>
		public virtual System.Guid RelPETemplateParentSystemUid
		{
			get
			{
				return GetRowValue<System.Guid>("RelPETemplateParentSystemUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("RelPETemplateParentSystemUid", value, true);
			}
		}

		public virtual System.Guid PESystemUid
		{
			get
			{
				return GetRowValue<System.Guid>("PESystemUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("PESystemUid", value, true);
			}
		}

		/// <summary>
		/// When the column is DBNull, GetProperty returns null instead of this property's value.
		/// </summary>
		public virtual System.Int16 ColorID
		{
			get
			{
				return GetRowValue<System.Int16>("ColorID", true);
			}
			set
			{
				SetRowValue<System.Int16>("ColorID", value, true);
			}
		}

		/// <summary>
		/// AgeGroupUid and GenderUid are optional: IsComplete does not check them. Their setters
		/// also pass false where the setters of the required keys pass true.
		/// </summary>
		public virtual System.Guid AgeGroupUid
		{
			get
			{
				return GetRowValue<System.Guid>("AgeGroupUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("AgeGroupUid", value, false);
			}
		}

		public virtual System.Guid GenderUid
		{
			get
			{
				return GetRowValue<System.Guid>("GenderUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("GenderUid", value, false);
			}
		}

		public virtual System.Boolean AllowsBilaterality
		{
			get
			{
				return GetRowValue<System.Boolean>("AllowsBilaterality", true);
			}
			set
			{
				SetRowValue<System.Boolean>("AllowsBilaterality", value, true);
			}
		}

		public virtual System.Int32 DisplayOrder
		{
			get
			{
				return GetRowValue<System.Int32>("DisplayOrder", true);
			}
			set
			{
				SetRowValue<System.Int32>("DisplayOrder", value, true);
			}
		}

		public virtual System.Int16 UserDefined
		{
			get
			{
				return GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}


		/// <summary>
		/// On first read, the getter builds the override object from this entity and the column
		/// name. Later reads return the cached instance, so edits made to it stay in place until
		/// Validate serializes them back into the row.
		/// </summary>
		public virtual KdbOverride ClinicCenterOverride
		{
            get
            {
                if (clinicCenterOverride == null)
                {
                    clinicCenterOverride = new KdbOverride(this, "ClinicCenterOverride");
                }
                return clinicCenterOverride;
            }
            set
            {
                // Before dropping the old cached instance, the setter unhooks it from the base
                // change handler, so it no longer raises change events on this entity.
                if (clinicCenterOverride is INotifyPropertyChanged)
                {
                    ((INotifyPropertyChanged)clinicCenterOverride).PropertyChanged -= base.CustomTypePropertyChanged;
                }
                // The cache is cleared rather than set to value. The next read rebuilds the object
                // from the text written below.
                clinicCenterOverride = null;

                object xml;
                // This type test chooses how the value is serialized. If KdbOverride derives from
                // XmlProperty, the new value serializes itself, and null stores null. Otherwise
                // the library's ToXml serializer is used.
                if (typeof(XmlProperty).IsAssignableFrom(typeof(KdbOverride)))
                {
                    xml = value != null ? value.Serialize() : null;
                }
                else
                {
                    xml = Neo.Core.Util.SerializationLib.ToXml(ClinicCenterOverride);
                }
                SetRowValue<KdbOverride>("ClinicCenterOverride", xml, false);
            }
		}


		/// <summary>
		/// Uses the same lazy cache and serialize-on-set scheme as ClinicCenterOverride, on the
		/// ProviderOverride column.
		/// </summary>
		public virtual KdbOverride ProviderOverride
		{
            get
            {
                if (providerOverride == null)
                {
                    providerOverride = new KdbOverride(this, "ProviderOverride");
                }
                return providerOverride;
            }
            set
            {
                if (providerOverride is INotifyPropertyChanged)
                {
                    ((INotifyPropertyChanged)providerOverride).PropertyChanged -= base.CustomTypePropertyChanged;
                }
                providerOverride = null;

                object xml;
                if (typeof(XmlProperty).IsAssignableFrom(typeof(KdbOverride)))
                {
                    xml = value != null ? value.Serialize() : null;
                }
                else
                {
                    xml = Neo.Core.Util.SerializationLib.ToXml(ProviderOverride);
                }
                SetRowValue<KdbOverride>("ProviderOverride", xml, false);
            }
		}

		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// The column holds UTC and the property presents local time. DateTime.MinValue passes
		/// through both ways unchanged, so an unset date is never shifted by the zone offset.
		/// Example: with a UTC+2 local zone, a stored 12:00 reads back as 14:00, and setting 14:00
		/// stores 12:00.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				var dbVal = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return dbVal == DateTime.MinValue ? dbVal : dbVal.ToLocalTime();

			}
			set
			{
				var val = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);

			}
		}
        
		/// <summary>
		/// Reads the foreign key under the read lock, then resolves it outside the lock with
		/// GetRelatedObject, using the target table name. DBNull gives null.
		/// </summary>
		public virtual ListAgeGroup AgeGroup
		{
			get
			{
				object objRelVal = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["AgeGroupUid"];
				});
				return objRelVal != DBNull.Value ? (ListAgeGroup)GetRelatedObject("ListAgeGroup", objRelVal) : null;
			}
			set
			{
				SetRelatedObject(value, "AgeGroupUid", "AgeGroupUid");
			}
		}

		/// <summary>
		/// Unlike AgeGroup, this does the lookup inside the read lock, through GetObjectFromTable
		/// with the Preferred load rule. The setter is the same as AgeGroup's.
		/// </summary>
		public virtual ListAgeGroup AgeGroupPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var relationValue = Row["AgeGroupUid"];
					return (relationValue != DBNull.Value)
						? Context.GetObjectFromTable<ListAgeGroup>(relationValue, ObjectContext.LoadRules.Preferred |
																				  ObjectContext.LoadRules.Preferred)
						: null;
				});
			}
			set
			{
				SetRelatedObject(value, "AgeGroupUid", "AgeGroupUid");
			}
		}

		/// <summary>
		/// Same read pattern as AgeGroup, over the GenderUid column.
		/// </summary>
		public virtual ListGender Gender
		{
			get
			{
				object objRelVal = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["GenderUid"];
				});
				return objRelVal != DBNull.Value ? (ListGender)GetRelatedObject("ListGender", objRelVal) : null;
			}
			set
			{
				SetRelatedObject(value, "GenderUid", "GenderUid");
			}
		}

		public virtual ListGender GenderPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var relationValue = Row["GenderUid"];
					return (relationValue != DBNull.Value)
						? Context.GetObjectFromTable<ListGender>(relationValue, ObjectContext.LoadRules.Preferred |
																				  ObjectContext.LoadRules.Preferred)
						: null;
				});
			}
			set
			{
				SetRelatedObject(value, "GenderUid", "GenderUid");
			}
		}

		/// <summary>
		/// Same read pattern as AgeGroup, over the PESystemUid column.
		/// </summary>
		public virtual ListPESystem PESystem
		{
			get
			{
				object objRelVal = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["PESystemUid"];
				});
				return objRelVal != DBNull.Value ? (ListPESystem)GetRelatedObject("ListPESystem", objRelVal) : null;
			}
			set
			{
				SetRelatedObject(value, "PESystemUid", "PESystemUid");
			}
		}

		public virtual ListPESystem PESystemPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var relationValue = Row["PESystemUid"];
					return (relationValue != DBNull.Value)
						? Context.GetObjectFromTable<ListPESystem>(relationValue, ObjectContext.LoadRules.Preferred |
																				  ObjectContext.LoadRules.Preferred)
						: null;
				});
			}
			set
			{
				SetRelatedObject(value, "PESystemUid", "PESystemUid");
			}
		}

		/// <summary>
		/// Same read pattern as AgeGroup, over the RelPETemplateParentSystemUid column.
		/// </summary>
		public virtual RelPETemplateParentSystem RelPETemplateParentSystem
		{
			get
			{
				object objRelVal = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["RelPETemplateParentSystemUid"];
				});
				return objRelVal != DBNull.Value ? (RelPETemplateParentSystem)GetRelatedObject("RelPETemplateParentSystem", objRelVal) : null;
			}
			set
			{
				SetRelatedObject(value, "RelPETemplateParentSystemUid", "RelPETemplateParentSystemUid");
			}
		}

		public virtual RelPETemplateParentSystem RelPETemplateParentSystemPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var relationValue = Row["RelPETemplateParentSystemUid"];
					return (relationValue != DBNull.Value)
						? Context.GetObjectFromTable<RelPETemplateParentSystem>(relationValue, ObjectContext.LoadRules.Preferred |
																				  ObjectContext.LoadRules.Preferred)
						: null;
				});
			}
			set
			{
				SetRelatedObject(value, "RelPETemplateParentSystemUid", "RelPETemplateParentSystemUid");
			}
		}

		/// <summary>
		/// Returns the relation object created in the constructor, the same instance for the life
		/// of the entity.
		/// </summary>
		public RelPETemplateSymptomRelation RelPETemplateSymptomRelPETemplateSystem 
		{
			get { return _RelPETemplateSymptomRelPETemplateSystem; }
		}

		#endregion

		/// <summary>
		/// Reports by property name, under the read lock, whether the column is DBNull. Both
		/// override names and any unknown name return false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch( propName )
				{
					case "RelPETemplateSystemUid":
						return Row["RelPETemplateSystemUid"] == DBNull.Value;
					case "RelPETemplateParentSystemUid":
						return Row["RelPETemplateParentSystemUid"] == DBNull.Value;
					case "PESystemUid":
						return Row["PESystemUid"] == DBNull.Value;
					case "ColorID":
						return Row["ColorID"] == DBNull.Value;
					case "AgeGroupUid":
						return Row["AgeGroupUid"] == DBNull.Value;
					case "GenderUid":
						return Row["GenderUid"] == DBNull.Value;
					case "AllowsBilaterality":
						return Row["AllowsBilaterality"] == DBNull.Value;
					case "DisplayOrder":
						return Row["DisplayOrder"] == DBNull.Value;
					case "UserDefined":
						return Row["UserDefined"] == DBNull.Value;
					case "ClinicCenterOverride":
						return false;
					case "ProviderOverride":
						return false;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// True only when all seven required columns are non-null. For a newly created row, the
		/// constructor defaults cover every one except RelPETemplateParentSystemUid and
		/// PESystemUid, so setting those two completes it. Age group, gender, the overrides and the
		/// last-modified fields are not checked.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["RelPETemplateSystemUid"] != DBNull.Value
					&& Row["RelPETemplateParentSystemUid"] != DBNull.Value
					&& Row["PESystemUid"] != DBNull.Value
					&& Row["ColorID"] != DBNull.Value
					&& Row["AllowsBilaterality"] != DBNull.Value
					&& Row["DisplayOrder"] != DBNull.Value
					&& Row["UserDefined"] != DBNull.Value;
				}
		}

		/// <summary>
		/// Read access by property name. Value-type columns that are DBNull come back as null
		/// rather than a default value. Guid columns go through their properties with no such
		/// check. Unknown names are passed on to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch( propName )
			{
				case "RelPETemplateSystemUid":
					return this.RelPETemplateSystemUid;
				case "RelPETemplateParentSystemUid":
					return this.RelPETemplateParentSystemUid;
				case "PESystemUid":
					return this.PESystemUid;
				case "ColorID":
					if (Row["ColorID"] == DBNull.Value)
					{
						return null;
					}
					return this.ColorID;
				case "AgeGroupUid":
					return this.AgeGroupUid;
				case "GenderUid":
					return this.GenderUid;
				case "AllowsBilaterality":
					if (Row["AllowsBilaterality"] == DBNull.Value)
					{
						return null;
					}
					return this.AllowsBilaterality;
				case "DisplayOrder":
					if (Row["DisplayOrder"] == DBNull.Value)
					{
						return null;
					}
					return this.DisplayOrder;
				case "UserDefined":
					if (Row["UserDefined"] == DBNull.Value)
					{
						return null;
					}
					return this.UserDefined;
				case "ClinicCenterOverride":
					return this.ClinicCenterOverride;
				case "ProviderOverride":
					return this.ProviderOverride;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value)
					{
						return null;
					}
					return this.LastModifiedDate;
				case "AgeGroup":
					return this.AgeGroup;
				case "Gender":
					return this.Gender;
				case "PESystem":
					return this.PESystem;
				case "RelPETemplateParentSystem":
					return this.RelPETemplateParentSystem;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Write access by property name. For Guid columns, a null value becomes Guid.Empty. For
		/// the nullable value columns, null writes DBNull straight into the row under the write
		/// lock, bypassing the property setter. Other values go through Convert.ChangeType, so the
		/// string "5" becomes the Int16 value 5 for ColorID.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch( propName )
			{
				case "RelPETemplateSystemUid":
					RelPETemplateSystemUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case "RelPETemplateParentSystemUid":
					RelPETemplateParentSystemUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case "PESystemUid":
					PESystemUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case "ColorID":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
						{
							this.Row["ColorID"] = DBNull.Value;
							return null;
						});
					}
					else
					{
						ColorID = (Int16)Convert.ChangeType(value, typeof(System.Int16));
					}
					break;
				case "AgeGroupUid":
					AgeGroupUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case "GenderUid":
					GenderUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case "AllowsBilaterality":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
						{
							this.Row["AllowsBilaterality"] = DBNull.Value;
							return null;
						});
					}
					else
					{
						AllowsBilaterality = (Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "DisplayOrder":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
						{
							this.Row["DisplayOrder"] = DBNull.Value;
							return null;
						});
					}
					else
					{
						DisplayOrder = (Int32)Convert.ChangeType(value, typeof(System.Int32));
					}
					break;
				case "UserDefined":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
						{
							this.Row["UserDefined"] = DBNull.Value;
							return null;
						});
					}
					else
					{
						UserDefined = (Int16)Convert.ChangeType(value, typeof(System.Int16));
					}
					break;
				case "ClinicCenterOverride":
					// A null value passes the cast and reaches the property setter, which decides
					// what is stored.
					ClinicCenterOverride = (KdbOverride) value;
					break;
				case "ProviderOverride":
					ProviderOverride = (KdbOverride) value;
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					// Null clears the column directly. A non-null value goes through the
					// LastModifiedDate setter, which converts it to UTC before storing it.
					if (value == null)
					{
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
                        {
                            this.Row["LastModifiedDate"] = DBNull.Value;
                            return null;
                        });							
					}
					else
					{
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}


        /// <summary>
        /// Drops both cached override objects and unhooks their change handlers, so the next read
        /// of either property rebuilds it from the current row.
        /// </summary>
        public virtual void ReloadProperties()
        {
			if (clinicCenterOverride != null)
			{
				if (clinicCenterOverride is INotifyPropertyChanged)
				{
					((INotifyPropertyChanged)clinicCenterOverride).PropertyChanged -= base.CustomTypePropertyChanged;
				}
				clinicCenterOverride = null;
			}

			if (providerOverride != null)
			{
				if (providerOverride is INotifyPropertyChanged)
				{
					((INotifyPropertyChanged)providerOverride).PropertyChanged -= base.CustomTypePropertyChanged;
				}
				providerOverride = null;
			}
        }

		/// <summary>
		/// Writes any cached override objects back into their columns before base validation runs,
		/// so base.Validate sees their current state. An override that was never read has a null
		/// cache and leaves its column unchanged.
		/// </summary>
		public override void Validate()
		{

			if (clinicCenterOverride != null)
			{
				row["ClinicCenterOverride"] = clinicCenterOverride.Serialize();
			}

			if (providerOverride != null)
			{
				row["ProviderOverride"] = providerOverride.Serialize();
			}

			base.Validate();
		}
	}
}
