/*
 * Wraps one DataRow of a group-to-node link table as a typed entity. Each property reads or writes
 * a named column through the base row accessors. Foreign-key columns are also exposed as related
 * objects, fetched either by GetRelatedObject or by the context's table lookup with the Preferred
 * load rule. For a newly created object, the constructor fills unset columns with defaults under
 * the table's write lock and registers the named relations. Two XML-backed override values are
 * cached as objects, built lazily, written back as serialized text in Validate and dropped by
 * ReloadProperties, while GetProperty, SetProperty and IsDBNullValue give name-based access that
 * maps DBNull to null and back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core.Util;
using Neo.Framework;
using Neo.Core;
using System.Reflection;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// This object represents the properties and methods of a DpnGroupDpnNode.
	///</summary>
	[ExcludeFromCodeCoverage]
	public class RelDpnGroupDpnNodeBase: EntityObject<RelDpnGroupDpnNode>, IHasCustomType {
		/// <summary>
		/// Relation object for rows that refer to this row through their parent key. It is built
		/// once in the constructor, registered under the same name, and returned unchanged by the
		/// matching read-only property.
		/// </summary>
		private readonly RelDpnGroupDpnNodeRelation _RelDpnGroupDpnNodeParentRelDpnGroupDpnNode;
		/// <summary>
		/// Relation object for view rows tied to this row. It is built and registered in the
		/// constructor like the parent relation above, and exposed through a read-only property.
		/// </summary>
		private readonly ViewVisitProcedureDpnRelation _ViewVisitProcedureDpnRelDpnGroupDpnNode;
		/// <summary>
		/// Cache for the ClinicCenterOverride object. Null means it has not been built yet or has
		/// been discarded, so the next get creates a fresh instance; Validate writes it back to the
		/// row only while it is non-null.
		/// </summary>
		protected KdbOverrideDpn clinicCenterOverride = null;
		/// <summary>
		/// Cache for the ProviderOverride object, handled the same way as clinicCenterOverride by
		/// the property, ReloadProperties and Validate.
		/// </summary>
		protected KdbOverrideDpn providerOverride = null;

		/// <summary>
		/// The defaults are applied only when IsCreated is true, so rows loaded from storage keep
		/// whatever nulls they hold; the relations are registered in every case.
		/// </summary>
		public RelDpnGroupDpnNodeBase(DataRow aRow, ObjectContext aContext)
			: base( aRow, aContext) {
			// All default checks and writes run inside one write lock on the table name, the same
			// lock the getters below take for reading.
			if(IsCreated)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Each column is filled only while it is still DBNull, so values already on
					// the row are kept; e.g. a new row carrying DisplayOrder 5 keeps 5 while a
					// missing NodeLevel becomes 0.
					if(Row["RelDpnGroupDpnNodeUid"] == DBNull.Value)
						Row["RelDpnGroupDpnNodeUid"] = Guid.NewGuid();
					if(Row["NodeLevel"] == DBNull.Value)
						Row["NodeLevel"] = 0;
					if(Row["IsNodeLeaf"] == DBNull.Value)
						Row["IsNodeLeaf"] = true;
					if(Row["DisplayOrder"] == DBNull.Value)
						Row["DisplayOrder"] = 0;
					if(Row["PreSelected"] == DBNull.Value)
						Row["PreSelected"] = false;
					if(Row["DefaultFlag"] == DBNull.Value)
						Row["DefaultFlag"] = false;
					if(Row["UserDefined"] == DBNull.Value) 
						Row["UserDefined"] = 1;
					if(Row["LastModifiedDate"] == DBNull.Value) 
						Row["LastModifiedDate"] = DateTime.UtcNow;
					if(Row["IsMultiSelect"] == DBNull.Value) 
						Row["IsMultiSelect"] = true;
					if(Row["RequiredFlag"] == DBNull.Value) 
						Row["RequiredFlag"] = false;
				});
			// The name given to the relation object, the name it is registered under and the key
			// used to fetch its relation info from the entity map are the same string; they must
			// stay in step.
			_RelDpnGroupDpnNodeParentRelDpnGroupDpnNode = new RelDpnGroupDpnNodeRelation(this, "RelDpnGroupDpnNodeParentRelDpnGroupDpnNode", Rule.None, Rule.None);
			this.AddRelation<RelDpnGroupDpnNode>("RelDpnGroupDpnNodeParentRelDpnGroupDpnNode", EntityMap.GetRelationInfo("RelDpnGroupDpnNodeParentRelDpnGroupDpnNode"), _RelDpnGroupDpnNodeParentRelDpnGroupDpnNode);
			_ViewVisitProcedureDpnRelDpnGroupDpnNode = new ViewVisitProcedureDpnRelation(this, "ViewVisitProcedureDpnRelDpnGroupDpnNode", Rule.None, Rule.None);
			this.AddRelation<ViewVisitProcedureDpn>("ViewVisitProcedureDpnRelDpnGroupDpnNode", EntityMap.GetRelationInfo("ViewVisitProcedureDpnRelDpnGroupDpnNode"), _ViewVisitProcedureDpnRelDpnGroupDpnNode);
			// The foreign-key relations are registered by name only, and each name matches both an
			// entity-map entry and the property of the same name below that returns the related
			// object.
			AddRelation("DpnGroup",EntityMap.GetRelationInfo("DpnGroup"));
			AddRelation("DpnNode",EntityMap.GetRelationInfo("DpnNode"));
			AddRelation("AgeGroup",EntityMap.GetRelationInfo("AgeGroup"));
			AddRelation("Gender",EntityMap.GetRelationInfo("Gender"));
			AddRelation("SnomedDescription",EntityMap.GetRelationInfo("SnomedDescription"));
			AddRelation("ParentRelDpnGroupDpnNode",EntityMap.GetRelationInfo("ParentRelDpnGroupDpnNode"));
		}
	

		/// <summary>
        /// RelDpnGroupDpnNodeUid
        /// </summary>
        public virtual Guid RelDpnGroupDpnNodeUid {
             get {
                return GetRowValue<Guid>("RelDpnGroupDpnNodeUid", false);
            }
			set {
			    SetRowValue<Guid>("RelDpnGroupDpnNodeUid", value, true);
			}
        }

		/// <summary>
        /// ParentRelDpnGroupDpnNodeUid
        /// </summary>
        public virtual Guid ParentRelDpnGroupDpnNodeUid {
             // This parent key is neither defaulted in the constructor nor checked by IsComplete,
             // so a row can have no parent; ParentRelDpnGroupDpnNode then returns null.
             get {
                return GetRowValue<Guid>("ParentRelDpnGroupDpnNodeUid", false);
            }
			set {
			    SetRowValue<Guid>("ParentRelDpnGroupDpnNodeUid", value, false);
			}
        }

		/// <summary>
        /// DpnGroupUid
        /// </summary>
        public virtual Guid DpnGroupUid {
             get {
                return GetRowValue<Guid>("DpnGroupUid", false);
            }
			set {
			    SetRowValue<Guid>("DpnGroupUid", value, true);
			}
        }

		/// <summary>
        /// DpnNodeUid
        /// </summary>
        public virtual Guid DpnNodeUid {
             get {
                return GetRowValue<Guid>("DpnNodeUid", false);
            }
			set {
			    SetRowValue<Guid>("DpnNodeUid", value, true);
			}
        }

		/// <summary>
        /// NodeLevel
        /// </summary>
        public virtual int NodeLevel {
             // Defaulted to 0 on creation and required by IsComplete.
             get {
                return GetRowValue<int>("NodeLevel");
            }
			set {
			    SetRowValue<int>("NodeLevel", value, true);
			}
        }

		/// <summary>
        /// IsNodeLeaf
        /// </summary>
        public virtual bool IsNodeLeaf {
             // Defaulted to true on creation, so a new row starts as a leaf until set otherwise.
             get {
                return GetRowValue<bool>("IsNodeLeaf");
            }
			set {
			    SetRowValue<bool>("IsNodeLeaf", value, true);
			}
        }

		/// <summary>
        /// DisplayOrder
        /// </summary>
        public virtual int DisplayOrder {
             get {
                return GetRowValue<int>("DisplayOrder");
            }
			set {
			    SetRowValue<int>("DisplayOrder", value, true);
			}
        }

		/// <summary>
        /// AgeGroupUid
        /// </summary>
        public virtual Guid AgeGroupUid {
             // Optional key: not defaulted and not checked by IsComplete. SetProperty with null
             // stores Guid.Empty here rather than DBNull, which the relation getter then treats as
             // a real key.
             get {
                return GetRowValue<Guid>("AgeGroupUid", false);
            }
			set {
			    SetRowValue<Guid>("AgeGroupUid", value, false);
			}
        }

		/// <summary>
        /// GenderUid
        /// </summary>
        public virtual Guid GenderUid {
             get {
                return GetRowValue<Guid>("GenderUid", false);
            }
			set {
			    SetRowValue<Guid>("GenderUid", value, false);
			}
        }

		/// <summary>
        /// PreSelected
        /// </summary>
        public virtual bool PreSelected {
             get {
                return GetRowValue<bool>("PreSelected");
            }
			set {
			    SetRowValue<bool>("PreSelected", value, true);
			}
        }

		/// <summary>
        /// DefaultFlag
        /// </summary>
        public virtual bool DefaultFlag {
             get {
                return GetRowValue<bool>("DefaultFlag");
            }
			set {
			    SetRowValue<bool>("DefaultFlag", value, true);
			}
        }

		/// <summary>
        /// SnomedDescriptionUid
        /// </summary>
        public virtual Guid SnomedDescriptionUid {
             get {
                return GetRowValue<Guid>("SnomedDescriptionUid", false);
            }
			set {
			    SetRowValue<Guid>("SnomedDescriptionUid", value, false);
			}
        }

		/// <summary>
        /// SnomedConceptID
        /// </summary>
        public virtual string SnomedConceptID {
             // The only free-text column. SetProperty with null writes DBNull directly rather than
             // passing null to this setter.
             get {
                return GetRowValue<string>("SnomedConceptID", false);
            }
			set {
			    SetRowValue<string>("SnomedConceptID", value, false);
			}
        }

		/// <summary>
        /// UserDefined
        /// </summary>
        public virtual short UserDefined {
             get {
                return GetRowValue<short>("UserDefined");
            }
			set {
			    SetRowValue<short>("UserDefined", value, true);
			}
        }
		/// <summary>
		/// ClinicCenterOverride
		/// </summary>
		public virtual KdbOverrideDpn ClinicCenterOverride {
			// Builds one instance per object on first read and returns that same instance until
			// the setter or ReloadProperties clears the cache; the instance is given this entity
			// and its column name.
			get {
				if(clinicCenterOverride == null) {
					clinicCenterOverride = new KdbOverrideDpn(this, "ClinicCenterOverride");
				}
				return clinicCenterOverride;
			}
			set {
				// The cached instance is detached from CustomTypePropertyChanged before it is
				// dropped, so later changes to it no longer reach this entity.
				INotifyPropertyChanged oldCustomType = (INotifyPropertyChanged)clinicCenterOverride;
				if(oldCustomType != null) {
					oldCustomType.PropertyChanged -= CustomTypePropertyChanged;
				}
				// After clearing, the next get builds a new instance instead of returning the
				// value passed in; the row keeps only the serialized form.
				clinicCenterOverride = null;
				string serializedValue;
				// The check compares fixed types, so the same branch runs on every call. When
				// KdbOverrideDpn derives from XmlProperty, the incoming value serializes itself
				// and a null value yields a null string.
				if(typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(KdbOverrideDpn))) {
					serializedValue = value?.Serialize();
				} else {
					serializedValue = Neo.Core.Util.SerializationLib.ToXml(ClinicCenterOverride);
				}
				// The serialized text, not the object, is what is written to the column.
				SetRowValue<KdbOverrideDpn>("ClinicCenterOverride", serializedValue, false);
			}
		}

		/// <summary>
		/// ProviderOverride
		/// </summary>
		public virtual KdbOverrideDpn ProviderOverride {
			// Lazily built and cached in the same way as ClinicCenterOverride.
			get {
				if(providerOverride == null) {
					providerOverride = new KdbOverrideDpn(this, "ProviderOverride");
				}
				return providerOverride;
			}
			set {
				// Detaches the old cached instance from the change handler before discarding it.
				INotifyPropertyChanged oldCustomType = (INotifyPropertyChanged)providerOverride;
				if(oldCustomType != null) {
					oldCustomType.PropertyChanged -= CustomTypePropertyChanged;
				}
				providerOverride = null;
				string serializedValue;
				// Same fixed-type branch as in ClinicCenterOverride; a null value yields a null
				// serialized string.
				if(typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(KdbOverrideDpn))) {
					serializedValue = value?.Serialize();
				} else {
					serializedValue = Neo.Core.Util.SerializationLib.ToXml(ProviderOverride);
				}
				SetRowValue<KdbOverrideDpn>("ProviderOverride", serializedValue, false);
			}
		}

		/// <summary>
        /// LastModifiedByUid
        /// </summary>
        public virtual Guid LastModifiedByUid {
             get {
                return GetRowValue<Guid>("LastModifiedByUid", false);
            }
			set {
			    SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
        }

		/// <summary>
        /// LastModifiedDate
        /// </summary>
        public virtual DateTime LastModifiedDate {
             get {
                // MinValue passes through unchanged as an unset marker. Any other value is treated
                // as UTC and converted to local time; e.g. 12:00 stored, read on a machine at
                // UTC+2, returns 14:00.
                DateTime value = GetRowValue<DateTime>("LastModifiedDate");
				if(value == DateTime.MinValue)
					return value;
				return value.ToLocalTime();
            }
			set {
				// The value is converted to UTC before storing, except MinValue, which is kept as
				// the same marker the getter skips; e.g. local 14:00 at UTC+2 is stored as 12:00.
				DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
			    SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
			}
        }

		/// <summary>
        /// IsMultiSelect
        /// </summary>
        public virtual bool IsMultiSelect {
             get {
                return GetRowValue<bool>("IsMultiSelect");
            }
			set {
			    SetRowValue<bool>("IsMultiSelect", value, true);
			}
        }

		/// <summary>
        /// RequiredFlag
        /// </summary>
        public virtual bool RequiredFlag {
             get {
                return GetRowValue<bool>("RequiredFlag");
            }
			set {
			    SetRowValue<bool>("RequiredFlag", value, true);
			}
        }

		/// <summary>
        /// Provides access to the related ListDpnGroup for the DpnGroupUid foreign key.
        /// </summary>
        public virtual ListDpnGroup DpnGroup {
            // Only the column read happens under the read lock; the related object is fetched
            // after the lock is released. A DBNull key returns null, but Guid.Empty is not DBNull
            // and is passed on to the lookup.
            get {
                object? obj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["DpnGroupUid"];
				});
				if(obj != DBNull.Value) {
					// The first argument is the related table's type name, not this property's
					// name.
					return (ListDpnGroup)GetRelatedObject("ListDpnGroup", obj);
				}
				return null;
            }
            set {
                // Assigning a related object updates this row's DpnGroupUid from the related
                // object's DpnGroupUid column.
                SetRelatedObject(value, "DpnGroupUid", "DpnGroupUid");
            }
        }

		/// <summary>
        /// Provides preferred access to the related ListDpnGroup for the DpnGroupUid foreign key.
        /// </summary>
        public virtual ListDpnGroup DpnGroupPreferred {
            // Unlike DpnGroup, the whole lookup, including GetObjectFromTable, runs inside the
            // read lock, and it uses the Preferred load rule; a DBNull key returns null.
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var lookupValue = Row["DpnGroupUid"];
					if(lookupValue != DBNull.Value) {
						return Context.GetObjectFromTable<ListDpnGroup>(lookupValue, Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
            }
            set {
                SetRelatedObject(value, "DpnGroupUid", "DpnGroupUid");
            }
        }

		/// <summary>
        /// Provides access to the related ListDpnNode for the DpnNodeUid foreign key.
        /// </summary>
        public virtual ListDpnNode DpnNode {
            // Same pattern as DpnGroup: read the key under the lock, then resolve the related
            // object outside it.
            get {
                object? obj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["DpnNodeUid"];
				});
				if(obj != DBNull.Value) {
					return (ListDpnNode)GetRelatedObject("ListDpnNode", obj);
				}
				return null;
            }
            set {
                SetRelatedObject(value, "DpnNodeUid", "DpnNodeUid");
            }
        }

		/// <summary>
        /// Provides preferred access to the related ListDpnNode for the DpnNodeUid foreign key.
        /// </summary>
        public virtual ListDpnNode DpnNodePreferred {
            // Preferred-rule lookup done entirely under the read lock, as in DpnGroupPreferred.
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var lookupValue = Row["DpnNodeUid"];
					if(lookupValue != DBNull.Value) {
						return Context.GetObjectFromTable<ListDpnNode>(lookupValue, Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
            }
            set {
                SetRelatedObject(value, "DpnNodeUid", "DpnNodeUid");
            }
        }

		/// <summary>
        /// Provides access to the related ListAgeGroup for the AgeGroupUid foreign key.
        /// </summary>
        public virtual ListAgeGroup AgeGroup {
            // Returns null only for DBNull; an AgeGroupUid of Guid.Empty still goes to
            // GetRelatedObject.
            get {
                object? obj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["AgeGroupUid"];
				});
				if(obj != DBNull.Value) {
					return (ListAgeGroup)GetRelatedObject("ListAgeGroup", obj);
				}
				return null;
            }
            set {
                SetRelatedObject(value, "AgeGroupUid", "AgeGroupUid");
            }
        }

		/// <summary>
        /// Provides preferred access to the related ListAgeGroup for the AgeGroupUid foreign key.
        /// </summary>
        public virtual ListAgeGroup AgeGroupPreferred {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var lookupValue = Row["AgeGroupUid"];
					if(lookupValue != DBNull.Value) {
						return Context.GetObjectFromTable<ListAgeGroup>(lookupValue, Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
            }
            set {
                SetRelatedObject(value, "AgeGroupUid", "AgeGroupUid");
            }
        }

		/// <summary>
        /// Provides access to the related ListGender for the GenderUid foreign key.
        /// </summary>
        public virtual ListGender Gender {
            // Same pattern as AgeGroup for the optional GenderUid key.
            get {
                object? obj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["GenderUid"];
				});
				if(obj != DBNull.Value) {
					return (ListGender)GetRelatedObject("ListGender", obj);
				}
				return null;
            }
            set {
                SetRelatedObject(value, "GenderUid", "GenderUid");
            }
        }

		/// <summary>
        /// Provides preferred access to the related ListGender for the GenderUid foreign key.
        /// </summary>
        public virtual ListGender GenderPreferred {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var lookupValue = Row["GenderUid"];
					if(lookupValue != DBNull.Value) {
						return Context.GetObjectFromTable<ListGender>(lookupValue, Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
            }
            set {
                SetRelatedObject(value, "GenderUid", "GenderUid");
            }
        }

		/// <summary>
        /// Provides access to the related MasterSnomedDescription for the SnomedDescriptionUid foreign key.
        /// </summary>
        public virtual MasterSnomedDescription SnomedDescription {
            get {
                object? obj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["SnomedDescriptionUid"];
				});
				if(obj != DBNull.Value) {
					return (MasterSnomedDescription)GetRelatedObject("MasterSnomedDescription", obj);
				}
				return null;
            }
            set {
                // Unlike the other relations, the column names differ: this row's
                // SnomedDescriptionUid is paired with the related object's DescriptionUid.
                SetRelatedObject(value, "SnomedDescriptionUid", "DescriptionUid");
            }
        }

		/// <summary>
        /// Provides preferred access to the related MasterSnomedDescription for the SnomedDescriptionUid foreign key.
        /// </summary>
        public virtual MasterSnomedDescription SnomedDescriptionPreferred {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var lookupValue = Row["SnomedDescriptionUid"];
					if(lookupValue != DBNull.Value) {
						return Context.GetObjectFromTable<MasterSnomedDescription>(lookupValue, Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
            }
            set {
                SetRelatedObject(value, "SnomedDescriptionUid", "DescriptionUid");
            }
        }

		/// <summary>
        /// Provides access to the related RelDpnGroupDpnNode for the ParentRelDpnGroupDpnNodeUid foreign key.
        /// </summary>
        public virtual RelDpnGroupDpnNode ParentRelDpnGroupDpnNode {
            // Self-reference: the parent is another row of this same entity type, resolved from
            // ParentRelDpnGroupDpnNodeUid.
            get {
                object? obj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["ParentRelDpnGroupDpnNodeUid"];
				});
				if(obj != DBNull.Value) {
					return (RelDpnGroupDpnNode)GetRelatedObject("RelDpnGroupDpnNode", obj);
				}
				return null;
            }
            set {
                // Pairs this row's parent key with the parent's own RelDpnGroupDpnNodeUid primary
                // key.
                SetRelatedObject(value, "ParentRelDpnGroupDpnNodeUid", "RelDpnGroupDpnNodeUid");
            }
        }

		/// <summary>
        /// Provides preferred access to the related RelDpnGroupDpnNode for the ParentRelDpnGroupDpnNodeUid foreign key.
        /// </summary>
        public virtual RelDpnGroupDpnNode ParentRelDpnGroupDpnNodePreferred {
            // Preferred-rule lookup of the parent row, done under the read lock; returns null when
            // the row has no parent key.
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var lookupValue = Row["ParentRelDpnGroupDpnNodeUid"];
					if(lookupValue != DBNull.Value) {
						return Context.GetObjectFromTable<RelDpnGroupDpnNode>(lookupValue, Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
            }
            set {
                SetRelatedObject(value, "ParentRelDpnGroupDpnNodeUid", "RelDpnGroupDpnNodeUid");
            }
        }
		/// <summary>
		/// Returns the readonly relation built in the constructor, so callers get the same instance
		/// for the object's lifetime.
		/// </summary>
		public RelDpnGroupDpnNodeRelation RelDpnGroupDpnNodeParentRelDpnGroupDpnNode {
			get {
				return _RelDpnGroupDpnNodeParentRelDpnGroupDpnNode;
			}
		}

		public ViewVisitProcedureDpnRelation ViewVisitProcedureDpnRelDpnGroupDpnNode {
			get {
				return _ViewVisitProcedureDpnRelDpnGroupDpnNode;
			}
		}
		/// <summary>
		/// Checks one column under the read lock. The two override names always report false
		/// because they are backed by cached objects, and unrecognized names also report false
		/// instead of going to the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				return propName switch
				{
					"RelDpnGroupDpnNodeUid" => Row["RelDpnGroupDpnNodeUid"]! == DBNull.Value,
					"ParentRelDpnGroupDpnNodeUid" => Row["ParentRelDpnGroupDpnNodeUid"]! == DBNull.Value,
					"DpnGroupUid" => Row["DpnGroupUid"]! == DBNull.Value,
					"DpnNodeUid" => Row["DpnNodeUid"]! == DBNull.Value,
					"NodeLevel" => Row["NodeLevel"]! == DBNull.Value,
					"IsNodeLeaf" => Row["IsNodeLeaf"]! == DBNull.Value,
					"DisplayOrder" => Row["DisplayOrder"]! == DBNull.Value,
					"AgeGroupUid" => Row["AgeGroupUid"]! == DBNull.Value,
					"GenderUid" => Row["GenderUid"]! == DBNull.Value,
					"PreSelected" => Row["PreSelected"]! == DBNull.Value,
					"DefaultFlag" => Row["DefaultFlag"]! == DBNull.Value,
					"SnomedDescriptionUid" => Row["SnomedDescriptionUid"]! == DBNull.Value,
					"SnomedConceptID" => Row["SnomedConceptID"]! == DBNull.Value,
					"UserDefined" => Row["UserDefined"]! == DBNull.Value,
					"ClinicCenterOverride" => false,
					"ProviderOverride" => false,
					"LastModifiedByUid" => Row["LastModifiedByUid"]! == DBNull.Value,
					"LastModifiedDate" => Row["LastModifiedDate"]! == DBNull.Value,
					"IsMultiSelect" => Row["IsMultiSelect"]! == DBNull.Value,
					"RequiredFlag" => Row["RequiredFlag"]! == DBNull.Value,
					_ => false,
				};
			});
		}

		/// <summary>
		/// True only when all eleven required columns hold values. The constructor defaults every
		/// one of them except DpnGroupUid and DpnNodeUid, so a new object becomes complete once
		/// those two are set, unless SetProperty has since nulled a required column.
		/// </summary>
		public override bool IsComplete {
			get {
				return !((Row["RelDpnGroupDpnNodeUid"] == DBNull.Value) 
				 || (Row["DpnGroupUid"] == DBNull.Value) 
				 || (Row["DpnNodeUid"] == DBNull.Value) 
				 || (Row["NodeLevel"] == DBNull.Value) 
				 || (Row["IsNodeLeaf"] == DBNull.Value) 
				 || (Row["DisplayOrder"] == DBNull.Value) 
				 || (Row["PreSelected"] == DBNull.Value) 
				 || (Row["DefaultFlag"] == DBNull.Value) 
				 || (Row["UserDefined"] == DBNull.Value) 
				 || (Row["IsMultiSelect"] == DBNull.Value) 
				 || (Row["RequiredFlag"] == DBNull.Value) )            ;
            }
		}

		/// <summary>
		/// Columns that allow DBNull return null in that case; the Guid columns are returned
		/// through their properties without a DBNull check. Relation names return the related
		/// object.
		/// </summary>
		public override object? GetProperty(string propName)
		{
			switch(propName) {
				case "RelDpnGroupDpnNodeUid":
					return RelDpnGroupDpnNodeUid;
				case "ParentRelDpnGroupDpnNodeUid":
					return ParentRelDpnGroupDpnNodeUid;
				case "DpnGroupUid":
					return DpnGroupUid;
				case "DpnNodeUid":
					return DpnNodeUid;
				case "NodeLevel":
					// Checked before the typed property is read, so a DBNull column yields null
					// rather than a converted value.
					if(Row["NodeLevel"] == DBNull.Value)
					    return null;
					return NodeLevel;
				case "IsNodeLeaf":
					if(Row["IsNodeLeaf"] == DBNull.Value)
					    return null;
					return IsNodeLeaf;
				case "DisplayOrder":
					if(Row["DisplayOrder"] == DBNull.Value)
					    return null;
					return DisplayOrder;
				case "AgeGroupUid":
					return AgeGroupUid;
				case "GenderUid":
					return GenderUid;
				case "PreSelected":
					if(Row["PreSelected"] == DBNull.Value)
					    return null;
					return PreSelected;
				case "DefaultFlag":
					if(Row["DefaultFlag"] == DBNull.Value)
					    return null;
					return DefaultFlag;
				case "SnomedDescriptionUid":
					return SnomedDescriptionUid;
				case "SnomedConceptID":
					if(Row["SnomedConceptID"] == DBNull.Value)
					    return null;
					return SnomedConceptID;
				case "UserDefined":
					if(Row["UserDefined"] == DBNull.Value)
					    return null;
					return UserDefined;
				case "ClinicCenterOverride":
					// Reading the override through GetProperty builds and caches the instance if
					// it is not already cached.
					return ClinicCenterOverride;
				case "ProviderOverride":
					return ProviderOverride;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if(Row["LastModifiedDate"] == DBNull.Value)
					    return null;
					return LastModifiedDate;
				case "IsMultiSelect":
					if(Row["IsMultiSelect"] == DBNull.Value)
					    return null;
					return IsMultiSelect;
				case "RequiredFlag":
					if(Row["RequiredFlag"] == DBNull.Value)
					    return null;
					return RequiredFlag;

				case "DpnGroup":
					return DpnGroup;
				case "DpnNode":
					return DpnNode;
				case "AgeGroup":
					return AgeGroup;
				case "Gender":
					return Gender;
				case "SnomedDescription":
					return SnomedDescription;
				case "ParentRelDpnGroupDpnNode":
					return ParentRelDpnGroupDpnNode;

				default:
					// Names not listed here, including the relation-collection properties and the
					// Preferred variants, are resolved by the base class.
					return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// Null handling depends on the column kind. Guid columns receive Guid.Empty through their
		/// typed setters, while the other columns are set to DBNull directly under the write lock,
		/// bypassing SetRowValue. Non-null values are converted with Convert.ChangeType before the
		/// typed setter runs.
		/// </summary>
		public override void SetProperty(string propName, object? value)
		{
			switch(propName) {
				case "RelDpnGroupDpnNodeUid":
					// Convert.ChangeType returns a Guid unchanged but cannot parse a string into a
					// Guid, so a Guid written as text throws InvalidCastException.
					RelDpnGroupDpnNodeUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "ParentRelDpnGroupDpnNodeUid":
					ParentRelDpnGroupDpnNodeUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "DpnGroupUid":
					DpnGroupUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "DpnNodeUid":
					DpnNodeUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "NodeLevel":
					if(value == null) {
						// Writing DBNull directly skips the typed setter; the value returned by
						// the lambda is discarded.
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
							return Row["NodeLevel"] = DBNull.Value;
						});
						break;
					}
					// Numeric and numeric-string input is converted; e.g. a long 5 or the string
					// "5" becomes 5, while a value outside the int range throws OverflowException.
					NodeLevel = (int)Convert.ChangeType(value, typeof(int));
					break;
				case "IsNodeLeaf":
					if(value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
							return Row["IsNodeLeaf"] = DBNull.Value;
						});
						break;
					}
					// Convert.ChangeType accepts strings such as "True" or "false" and nonzero
					// numbers as true; other strings throw FormatException.
					IsNodeLeaf = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "DisplayOrder":
					if(value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
							return Row["DisplayOrder"] = DBNull.Value;
						});
						break;
					}
					DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
					break;
				case "AgeGroupUid":
					AgeGroupUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "GenderUid":
					GenderUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "PreSelected":
					if(value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
							return Row["PreSelected"] = DBNull.Value;
						});
						break;
					}
					PreSelected = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "DefaultFlag":
					if(value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
							return Row["DefaultFlag"] = DBNull.Value;
						});
						break;
					}
					DefaultFlag = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "SnomedDescriptionUid":
					SnomedDescriptionUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "SnomedConceptID":
					if(value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
							return Row["SnomedConceptID"] = DBNull.Value;
						});
						break;
					}
					SnomedConceptID = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "UserDefined":
					if(value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
							return Row["UserDefined"] = DBNull.Value;
						});
						break;
					}
					// Converted to short, so e.g. 40000 throws OverflowException.
					UserDefined = (short)Convert.ChangeType(value, typeof(short));
					break;
				case "ClinicCenterOverride":
					// Cast only, with no conversion: the value must be a KdbOverrideDpn or null,
					// and any other type throws InvalidCastException.
					ClinicCenterOverride = (KdbOverrideDpn)value!;
					break;
				case "ProviderOverride":
					ProviderOverride = (KdbOverrideDpn)value!;
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "LastModifiedDate":
					if(value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
							return Row["LastModifiedDate"] = DBNull.Value;
						});
						break;
					}
					// Goes through the LastModifiedDate setter, so the stored value is converted
					// to UTC unless it is MinValue.
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "IsMultiSelect":
					if(value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
							return Row["IsMultiSelect"] = DBNull.Value;
						});
						break;
					}
					IsMultiSelect = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "RequiredFlag":
					if(value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
							return Row["RequiredFlag"] = DBNull.Value;
						});
						break;
					}
					RequiredFlag = (bool)Convert.ChangeType(value, typeof(bool));
					break;

				default:
					// Unknown names are handed to the base class unchanged.
					base.SetProperty(propName, value);
					break;
			}
		}

		/// <summary>
		/// Drops both cached override objects after detaching their change handlers, so the next
		/// read of either property builds a new instance.
		/// </summary>
		public virtual void ReloadProperties() {
			if(clinicCenterOverride != null) {
				INotifyPropertyChanged oldCustomType = (INotifyPropertyChanged)clinicCenterOverride;
				if(oldCustomType != null) {
					oldCustomType.PropertyChanged -= CustomTypePropertyChanged;
				}
			}
			clinicCenterOverride = null;
			if(providerOverride != null) {
				INotifyPropertyChanged oldCustomType = (INotifyPropertyChanged)providerOverride;
				if(oldCustomType != null) {
					oldCustomType.PropertyChanged -= CustomTypePropertyChanged;
				}
			}
			providerOverride = null;
		}

		/// <summary>
		/// Writes both cached overrides back to their columns as serialized text before the base
		/// validation runs. An override that is not cached leaves its column as it is.
		/// </summary>
		public override void Validate()
		{
			if(clinicCenterOverride != null) {
				row["ClinicCenterOverride"] = clinicCenterOverride.Serialize();
			}
			if(providerOverride != null) {
				row["ProviderOverride"] = providerOverride.Serialize();
			}
			base.Validate();
		}

	}
}
