/*
 * Wraps one DataRow of the TypeofVaccineDefault table as an entity, exposing its columns as typed
 * properties and its lookup foreign keys as related list objects. Row cells are read under the
 * context's EntityObjectLock read lock and written under its write lock, both keyed on the table
 * name. The constructor fills defaults for a newly created row and registers the relations that
 * the lookup properties and GetProperty later rely on. Name-based access runs through GetProperty,
 * SetProperty and IsDBNullValue, which map column names to the typed properties or raw cells.
 * GetProperty and SetProperty hand unknown names to the base class, while IsDBNullValue answers
 * false for them.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;

    /// <summary>Defines Prm entity TypeofVaccineDefault.</summary>
    [ExcludeFromCodeCoverage]
    public class TypeofVaccineDefaultBase : EntityObject<TypeofVaccineDefault>
    {
		//----------------------------------------------------------------------
		// Declarations
		//----------------------------------------------------------------------

		private readonly RelServiceSiteTypeofVaccineDefaultRelation _RelServiceSiteTypeofVaccineDefaultTypeofVaccineDefault;

		//----------------------------------------------------------------------
		// Constructors and Fields
		//----------------------------------------------------------------------

        /// <summary>Constructs a new instance using the supplied DataRow.</summary>
        /// <param name="aRow">The DataRow to be wrapped.</param>
        /// <param name="aContext">The ObjectContext to use.</param>
        public TypeofVaccineDefaultBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are filled only for a row the base marks as created; a row wrapped from
            // existing data keeps its cells as they are, even where they are DBNull.
            if (IsCreated)
            {
	            // All five defaults are written inside one write-lock hold on this table's name,
	            // so code reading under the same lock never sees the row partly defaulted.
	            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
	            {
					// Each default applies only while the cell is still DBNull, so values a caller
					// put into the row before construction survive. The key, Inactive,
					// DisplayOrder and UserDefined defaults are exactly the four columns
					// IsComplete requires, so a new entity is complete at once.
					if (Row["TypeofVaccineDefaultUid"] == DBNull.Value)
					{
						// A fresh random Guid becomes the key, so two created rows get distinct
						// keys without asking the database.
						Row["TypeofVaccineDefaultUid"] = (object)System.Guid.NewGuid();
					}
					if (Row["Inactive"] == DBNull.Value)
					{
						Row["Inactive"] = (object)false;
					}
					if (Row["DisplayOrder"] == DBNull.Value)
					{
						// DisplayOrder starts at -1, and the explicit int cast keeps the boxed
						// value an Int32, the type the DisplayOrder property reads.
						Row["DisplayOrder"] = (object)(int)-1;
					}
					if (Row["UserDefined"] == DBNull.Value)
					{
						// Boxed as a short so the cell holds an Int16 of 1, matching the Int16
						// that the UserDefined property reads.
						Row["UserDefined"] = (object)(short)1;
					}
					if (Row["LastModifiedDate"] == DBNull.Value)
					{
						// Stored as UTC; the LastModifiedDate property converts to local time on
						// read, so a row created at 12:00 UTC reads back as 14:00 on a UTC+2
						// machine.
						Row["LastModifiedDate"] = (object)DateTime.UtcNow;
					}
				});
			}


			// The only relation kept in a field, built with Rule.None and Rule.Cascade; the
			// RelServiceSiteTypeofVaccineDefaultTypeofVaccineDefault property hands out this same
			// instance for the entity's whole lifetime.
			_RelServiceSiteTypeofVaccineDefaultTypeofVaccineDefault = new RelServiceSiteTypeofVaccineDefaultRelation(this, "RelServiceSiteTypeofVaccineDefaultTypeofVaccineDefault", Rule.None, Rule.Cascade);
			// Registered under the same name used to fetch its relation info from the entity map,
			// so the two strings must stay identical.
			AddRelation("RelServiceSiteTypeofVaccineDefaultTypeofVaccineDefault", base.EntityMap.GetRelationInfo("RelServiceSiteTypeofVaccineDefaultTypeofVaccineDefault"), _RelServiceSiteTypeofVaccineDefaultTypeofVaccineDefault);
			// The eight lookup relations are registered by name with no relation object; each name
			// here is also the property name GetProperty answers for that lookup.
			AddRelation("ImmzCompletion", base.EntityMap.GetRelationInfo("ImmzCompletion"));
			AddRelation("ImmzHistorySource", base.EntityMap.GetRelationInfo("ImmzHistorySource"));
			AddRelation("TypeofVaccine", base.EntityMap.GetRelationInfo("TypeofVaccine"));
			AddRelation("VaccineFundingSource", base.EntityMap.GetRelationInfo("VaccineFundingSource"));
			AddRelation("VaccineMfr", base.EntityMap.GetRelationInfo("VaccineMfr"));
			AddRelation("VaccineRoute", base.EntityMap.GetRelationInfo("VaccineRoute"));
			AddRelation("VaccineSite", base.EntityMap.GetRelationInfo("VaccineSite"));
			AddRelation("VFCEligibility", base.EntityMap.GetRelationInfo("VFCEligibility"));
		}

        //----------------------------------------------------------------------
        // Properties
        //----------------------------------------------------------------------

		/// <summary>Gets or sets the TypeofVaccineDefaultUid property value.</summary>
		/// <remarks>This column allows nulls: False</remarks>
        public virtual Guid TypeofVaccineDefaultUid
        {
            // The getter passes false as the second argument, while Inactive, DisplayOrder,
            // UserDefined and LastModifiedDate pass true.
            get { return GetRowValue<Guid>("TypeofVaccineDefaultUid", false); }
            // The setter flag is true for the five columns the constructor defaults and false for
            // every other column property in this class.
            set { SetRowValue<Guid>("TypeofVaccineDefaultUid", value, true); }
        }

		/// <summary>Gets or sets the ExternalID property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual String ExternalID
        {
            // What this returns for a DBNull cell is up to GetRowValue; GetProperty tests the cell
            // itself and returns null in that case without calling this getter.
            get { return GetRowValue<String>("ExternalID", false); }
            set { SetRowValue<String>("ExternalID", value, false); }
        }

		/// <summary>Gets or sets the Inactive property value.</summary>
		/// <remarks>This column allows nulls: False</remarks>
        public virtual Boolean Inactive
        {
            get { return GetRowValue<Boolean>("Inactive", true); }
            set { SetRowValue<Boolean>("Inactive", value, true); }
        }

		/// <summary>Gets or sets the TypeofVaccineUid property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual Guid TypeofVaccineUid
        {
            // Nullable foreign key read by both TypeofVaccine and TypeofVaccinePreferred to locate
            // the related lookup object.
            get { return GetRowValue<Guid>("TypeofVaccineUid", false); }
            set { SetRowValue<Guid>("TypeofVaccineUid", value, false); }
        }

		/// <summary>Gets or sets the ImmzCompletionUid property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual Guid ImmzCompletionUid
        {
            get { return GetRowValue<Guid>("ImmzCompletionUid", false); }
            set { SetRowValue<Guid>("ImmzCompletionUid", value, false); }
        }

		/// <summary>Gets or sets the ImmzHistorySourceUid property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual Guid ImmzHistorySourceUid
        {
            get { return GetRowValue<Guid>("ImmzHistorySourceUid", false); }
            set { SetRowValue<Guid>("ImmzHistorySourceUid", value, false); }
        }

		/// <summary>Gets or sets the VFCEligibilityUid property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual Guid VFCEligibilityUid
        {
            get { return GetRowValue<Guid>("VFCEligibilityUid", false); }
            set { SetRowValue<Guid>("VFCEligibilityUid", value, false); }
        }

		/// <summary>Gets or sets the VaccineDose property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual String VaccineDose
        {
            get { return GetRowValue<String>("VaccineDose", false); }
            set { SetRowValue<String>("VaccineDose", value, false); }
        }

		/// <summary>Gets or sets the VaccineUnits property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual String VaccineUnits
        {
            get { return GetRowValue<String>("VaccineUnits", false); }
            set { SetRowValue<String>("VaccineUnits", value, false); }
        }

		/// <summary>Gets or sets the VaccineSiteUid property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual Guid VaccineSiteUid
        {
            get { return GetRowValue<Guid>("VaccineSiteUid", false); }
            set { SetRowValue<Guid>("VaccineSiteUid", value, false); }
        }

		/// <summary>Gets or sets the VaccineRouteUid property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual Guid VaccineRouteUid
        {
            get { return GetRowValue<Guid>("VaccineRouteUid", false); }
            set { SetRowValue<Guid>("VaccineRouteUid", value, false); }
        }

		/// <summary>Gets or sets the VaccineFundingSourceUid property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual Guid VaccineFundingSourceUid
        {
            get { return GetRowValue<Guid>("VaccineFundingSourceUid", false); }
            set { SetRowValue<Guid>("VaccineFundingSourceUid", value, false); }
        }

		/// <summary>Gets or sets the VaccineMfrUid property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual Guid VaccineMfrUid
        {
            get { return GetRowValue<Guid>("VaccineMfrUid", false); }
            set { SetRowValue<Guid>("VaccineMfrUid", value, false); }
        }

		/// <summary>Gets or sets the VaccineLotNo property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual String VaccineLotNo
        {
            get { return GetRowValue<String>("VaccineLotNo", false); }
            set { SetRowValue<String>("VaccineLotNo", value, false); }
        }

		/// <summary>Gets or sets the DateOnVIS property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual NeoDate DateOnVIS
        {
            // The getter yields a NeoDate and the setter stores the DateTime that the NeoDate
            // carries; SetProperty builds the NeoDate from a raw object through its constructor.
            get { return GetRowValue<NeoDate>("DateOnVIS", false); }
            set { SetRowValue<NeoDate>("DateOnVIS", value.DateTime, false); }
        }

		/// <summary>Gets or sets the ExpirationDate property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual NeoDate ExpirationDate
        {
            get { return GetRowValue<NeoDate>("ExpirationDate", false); }
            set { SetRowValue<NeoDate>("ExpirationDate", value.DateTime, false); }
        }

		/// <summary>Gets or sets the Notes property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual String Notes
        {
            get { return GetRowValue<String>("Notes", false); }
            set { SetRowValue<String>("Notes", value, false); }
        }

		/// <summary>Gets or sets the DisplayOrder property value.</summary>
		/// <remarks>This column allows nulls: False</remarks>
        public virtual Int32 DisplayOrder
        {
            get { return GetRowValue<Int32>("DisplayOrder", true); }
            set { SetRowValue<Int32>("DisplayOrder", value, true); }
        }

		/// <summary>Gets or sets the UserDefined property value.</summary>
		/// <remarks>This column allows nulls: False</remarks>
        public virtual Int16 UserDefined
        {
            get { return GetRowValue<Int16>("UserDefined", true); }
            set { SetRowValue<Int16>("UserDefined", value, true); }
        }

		/// <summary>Gets or sets the LastModifiedByUid property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual Guid LastModifiedByUid
        {
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }

		/// <summary>Gets or sets the LastModifiedDate property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                // The cell holds UTC, written so by the constructor default and by the setter
                // below.
                var dateTime = GetRowValue<DateTime>("LastModifiedDate", true);

                // DateTime.MinValue passes through unconverted so it still compares equal to
                // MinValue after the read; any other value goes through ToLocalTime, e.g. 12:00
                // UTC becomes 14:00 on a UTC+2 machine.
                return dateTime == DateTime.MinValue ? dateTime : dateTime.ToLocalTime();
            }
            set
            {
                // value is already a DateTime, so ChangeType hands it back unchanged, Kind
                // included.
                var utc = (DateTime)Convert.ChangeType(value, typeof(DateTime));

                // ToUniversalTime leaves a Utc value as it is and treats Local or Unspecified as
                // local time, so 14:00 Unspecified on a UTC+2 machine is stored as 12:00; MinValue
                // is again stored as is.
                SetRowValue<DateTime>("LastModifiedDate", utc == DateTime.MinValue ? utc : utc.ToUniversalTime(), true);
            }
        }

		/// <summary>Gets the mapped ListImmzCompletion property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual ListImmzCompletion ImmzCompletion
        {
            get
            {
                // Only the key read happens under the read lock; the related lookup below runs
                // after the lock is released.
                var refKeyValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    return Row["ImmzCompletionUid"];
                });

                // A DBNull key yields null with no lookup; any other key, Guid.Empty included, is
                // passed to GetRelatedObject under the list type name.
                if (refKeyValue != DBNull.Value)
                {
                    return (ListImmzCompletion)GetRelatedObject("ListImmzCompletion", refKeyValue);
                }

                return null;
            }
			set 
			{ 
				// Names ImmzCompletionUid as both column arguments; the Preferred property's
				// setter makes the identical call, so both properties write the same foreign key.
				SetRelatedObject(value, "ImmzCompletionUid", "ImmzCompletionUid");
			}
        }

		/// <summary>Gets the mapped ListImmzCompletion property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual ListImmzCompletion ImmzCompletionPreferred
        {
            get
            {
                // Unlike ImmzCompletion, the DBNull test and the fetch both run inside one
                // read-lock hold, and the object comes from the context's ListImmzCompletion table
                // with LoadRules.Preferred rather than through the registered relation.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
					if (Row["ImmzCompletionUid"] != DBNull.Value)
					{
						return (ListImmzCompletion)this.Context.GetObjectFromTable<ListImmzCompletion>(Row["ImmzCompletionUid"], ObjectContext.LoadRules.Preferred);
					}

                    return null;
                });
            }
            set 
			{ 
				SetRelatedObject(value, "ImmzCompletionUid", "ImmzCompletionUid");
			}
        }

		/// <summary>Gets the mapped ListImmzHistorySource property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual ListImmzHistorySource ImmzHistorySource
        {
            get
            {
                // Same two steps as ImmzCompletion: key read under the lock, lookup outside it.
                var refKeyValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    return Row["ImmzHistorySourceUid"];
                });

                if (refKeyValue != DBNull.Value)
                {
                    // The name passed is the list type name, ListImmzHistorySource, not the
                    // relation name ImmzHistorySource registered in the constructor.
                    return (ListImmzHistorySource)GetRelatedObject("ListImmzHistorySource", refKeyValue);
                }

                return null;
            }
			set 
			{ 
				SetRelatedObject(value, "ImmzHistorySourceUid", "ImmzHistorySourceUid");
			}
        }

		/// <summary>Gets the mapped ListImmzHistorySource property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual ListImmzHistorySource ImmzHistorySourcePreferred
        {
            get
            {
                // The key cannot change between the DBNull test and the fetch for code that writes
                // under the same table lock, since both happen in one read-lock hold.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
					if (Row["ImmzHistorySourceUid"] != DBNull.Value)
					{
						return (ListImmzHistorySource)this.Context.GetObjectFromTable<ListImmzHistorySource>(Row["ImmzHistorySourceUid"], ObjectContext.LoadRules.Preferred);
					}

                    return null;
                });
            }
            set 
			{ 
				SetRelatedObject(value, "ImmzHistorySourceUid", "ImmzHistorySourceUid");
			}
        }

		/// <summary>Gets the mapped ListTypeofVaccine property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual ListTypeofVaccine TypeofVaccine
        {
            get
            {
                // Reads the TypeofVaccineUid cell as a raw object so DBNull can be told apart from
                // a Guid.
                var refKeyValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    return Row["TypeofVaccineUid"];
                });

                if (refKeyValue != DBNull.Value)
                {
                    // Cast to ListTypeofVaccine; the result depends on GetRelatedObject returning
                    // that type for the ListTypeofVaccine name.
                    return (ListTypeofVaccine)GetRelatedObject("ListTypeofVaccine", refKeyValue);
                }

                return null;
            }
			set 
			{ 
				SetRelatedObject(value, "TypeofVaccineUid", "TypeofVaccineUid");
			}
        }

		/// <summary>Gets the mapped ListTypeofVaccine property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual ListTypeofVaccine TypeofVaccinePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
					// Tests the raw cell rather than the TypeofVaccineUid property, because the
					// property is a plain Guid and cannot express DBNull.
					if (Row["TypeofVaccineUid"] != DBNull.Value)
					{
						return (ListTypeofVaccine)this.Context.GetObjectFromTable<ListTypeofVaccine>(Row["TypeofVaccineUid"], ObjectContext.LoadRules.Preferred);
					}

                    return null;
                });
            }
            set 
			{ 
				SetRelatedObject(value, "TypeofVaccineUid", "TypeofVaccineUid");
			}
        }

		/// <summary>Gets the mapped ListVaccineFundingSource property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual ListVaccineFundingSource VaccineFundingSource
        {
            get
            {
                // Returns null whenever the VaccineFundingSourceUid cell is DBNull, so callers
                // must handle a missing funding source.
                var refKeyValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    return Row["VaccineFundingSourceUid"];
                });

                if (refKeyValue != DBNull.Value)
                {
                    return (ListVaccineFundingSource)GetRelatedObject("ListVaccineFundingSource", refKeyValue);
                }

                return null;
            }
			set 
			{ 
				SetRelatedObject(value, "VaccineFundingSourceUid", "VaccineFundingSourceUid");
			}
        }

		/// <summary>Gets the mapped ListVaccineFundingSource property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual ListVaccineFundingSource VaccineFundingSourcePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
					if (Row["VaccineFundingSourceUid"] != DBNull.Value)
					{
						// The key is passed to GetObjectFromTable as the raw cell object, not
						// converted to Guid first.
						return (ListVaccineFundingSource)this.Context.GetObjectFromTable<ListVaccineFundingSource>(Row["VaccineFundingSourceUid"], ObjectContext.LoadRules.Preferred);
					}

                    return null;
                });
            }
            set 
			{ 
				SetRelatedObject(value, "VaccineFundingSourceUid", "VaccineFundingSourceUid");
			}
        }

		/// <summary>Gets the mapped ListVaccineMfr property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual ListVaccineMfr VaccineMfr
        {
            get
            {
                // Key read and lookup are split across the lock boundary, as in the other
                // non-Preferred getters.
                var refKeyValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    return Row["VaccineMfrUid"];
                });

                if (refKeyValue != DBNull.Value)
                {
                    return (ListVaccineMfr)GetRelatedObject("ListVaccineMfr", refKeyValue);
                }

                return null;
            }
			set 
			{ 
				SetRelatedObject(value, "VaccineMfrUid", "VaccineMfrUid");
			}
        }

		/// <summary>Gets the mapped ListVaccineMfr property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual ListVaccineMfr VaccineMfrPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
					if (Row["VaccineMfrUid"] != DBNull.Value)
					{
						// Returns null from inside the lock delegate when the VaccineMfrUid cell
						// is DBNull.
						return (ListVaccineMfr)this.Context.GetObjectFromTable<ListVaccineMfr>(Row["VaccineMfrUid"], ObjectContext.LoadRules.Preferred);
					}

                    return null;
                });
            }
            set 
			{ 
				SetRelatedObject(value, "VaccineMfrUid", "VaccineMfrUid");
			}
        }

		/// <summary>Gets the mapped ListVaccineRoute property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual ListVaccineRoute VaccineRoute
        {
            get
            {
                // The VaccineRouteUid cell is read once and reused, so the test and the lookup see
                // the same key.
                var refKeyValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    return Row["VaccineRouteUid"];
                });

                if (refKeyValue != DBNull.Value)
                {
                    return (ListVaccineRoute)GetRelatedObject("ListVaccineRoute", refKeyValue);
                }

                return null;
            }
			set 
			{ 
				SetRelatedObject(value, "VaccineRouteUid", "VaccineRouteUid");
			}
        }

		/// <summary>Gets the mapped ListVaccineRoute property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual ListVaccineRoute VaccineRoutePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
					// The lock delegate's return value is this getter's result, so both the null
					// and the fetched object pass back through PerformUsingReadLock.
					if (Row["VaccineRouteUid"] != DBNull.Value)
					{
						return (ListVaccineRoute)this.Context.GetObjectFromTable<ListVaccineRoute>(Row["VaccineRouteUid"], ObjectContext.LoadRules.Preferred);
					}

                    return null;
                });
            }
            set 
			{ 
				SetRelatedObject(value, "VaccineRouteUid", "VaccineRouteUid");
			}
        }

		/// <summary>Gets the mapped ListVaccineSite property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual ListVaccineSite VaccineSite
        {
            get
            {
                // Reads the VaccineSiteUid cell under the read lock before deciding whether a
                // lookup is needed.
                var refKeyValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    return Row["VaccineSiteUid"];
                });

                if (refKeyValue != DBNull.Value)
                {
                    return (ListVaccineSite)GetRelatedObject("ListVaccineSite", refKeyValue);
                }

                return null;
            }
			set 
			{ 
				SetRelatedObject(value, "VaccineSiteUid", "VaccineSiteUid");
			}
        }

		/// <summary>Gets the mapped ListVaccineSite property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual ListVaccineSite VaccineSitePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
					// Both VaccineSite and this property resolve from the same VaccineSiteUid
					// cell; only the way they fetch differs.
					if (Row["VaccineSiteUid"] != DBNull.Value)
					{
						return (ListVaccineSite)this.Context.GetObjectFromTable<ListVaccineSite>(Row["VaccineSiteUid"], ObjectContext.LoadRules.Preferred);
					}

                    return null;
                });
            }
            set 
			{ 
				SetRelatedObject(value, "VaccineSiteUid", "VaccineSiteUid");
			}
        }

		/// <summary>Gets the mapped ListVFCEligibility property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual ListVFCEligibility VFCEligibility
        {
            get
            {
                // VFCEligibility is the last of the eight lookups; its key is read the same way as
                // the others.
                var refKeyValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    return Row["VFCEligibilityUid"];
                });

                if (refKeyValue != DBNull.Value)
                {
                    return (ListVFCEligibility)GetRelatedObject("ListVFCEligibility", refKeyValue);
                }

                return null;
            }
			set 
			{ 
				SetRelatedObject(value, "VFCEligibilityUid", "VFCEligibilityUid");
			}
        }

		/// <summary>Gets the mapped ListVFCEligibility property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public virtual ListVFCEligibility VFCEligibilityPreferred
        {
            get
            {
                // LoadRules.Preferred is passed exactly as in the other Preferred getters.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
					if (Row["VFCEligibilityUid"] != DBNull.Value)
					{
						return (ListVFCEligibility)this.Context.GetObjectFromTable<ListVFCEligibility>(Row["VFCEligibilityUid"], ObjectContext.LoadRules.Preferred);
					}

                    return null;
                });
            }
            set 
			{ 
				SetRelatedObject(value, "VFCEligibilityUid", "VFCEligibilityUid");
			}
        }

		/// <summary>Gets the mapped RelServiceSiteTypeofVaccineDefault property value.</summary>
		/// <remarks>This column allows nulls: True</remarks>
        public RelServiceSiteTypeofVaccineDefaultRelation RelServiceSiteTypeofVaccineDefaultTypeofVaccineDefault
        {
            get
            {
				// Returns the instance created in the constructor; with no setter, the relation
				// object cannot be swapped out.
				return _RelServiceSiteTypeofVaccineDefaultTypeofVaccineDefault;
            }
        }

	
		//--------------------------------------------------------------------------
		// IsDBNullValue
		//--------------------------------------------------------------------------

        /// <summary>Indicates whether the property value is null in the database.</summary>
        public override Boolean IsDBNullValue(string propName)
        {
            // Each case compares the raw cell with DBNull, skipping the typed getters, so a
            // nullable Guid column can report true here even though its property is typed as a
            // plain Guid.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{	
				switch (propName)
				{
					case "TypeofVaccineDefaultUid": return (Row["TypeofVaccineDefaultUid"] == DBNull.Value);
					case "ExternalID": return (Row["ExternalID"] == DBNull.Value);
					case "Inactive": return (Row["Inactive"] == DBNull.Value);
					case "TypeofVaccineUid": return (Row["TypeofVaccineUid"] == DBNull.Value);
					case "ImmzCompletionUid": return (Row["ImmzCompletionUid"] == DBNull.Value);
					case "ImmzHistorySourceUid": return (Row["ImmzHistorySourceUid"] == DBNull.Value);
					case "VFCEligibilityUid": return (Row["VFCEligibilityUid"] == DBNull.Value);
					case "VaccineDose": return (Row["VaccineDose"] == DBNull.Value);
					case "VaccineUnits": return (Row["VaccineUnits"] == DBNull.Value);
					case "VaccineSiteUid": return (Row["VaccineSiteUid"] == DBNull.Value);
					case "VaccineRouteUid": return (Row["VaccineRouteUid"] == DBNull.Value);
					case "VaccineFundingSourceUid": return (Row["VaccineFundingSourceUid"] == DBNull.Value);
					case "VaccineMfrUid": return (Row["VaccineMfrUid"] == DBNull.Value);
					case "VaccineLotNo": return (Row["VaccineLotNo"] == DBNull.Value);
					case "DateOnVIS": return (Row["DateOnVIS"] == DBNull.Value);
					case "ExpirationDate": return (Row["ExpirationDate"] == DBNull.Value);
					case "Notes": return (Row["Notes"] == DBNull.Value);
					case "DisplayOrder": return (Row["DisplayOrder"] == DBNull.Value);
					case "UserDefined": return (Row["UserDefined"] == DBNull.Value);
					case "LastModifiedByUid": return (Row["LastModifiedByUid"] == DBNull.Value);
					case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value);
				}

				// Names not listed, including relation names such as TypeofVaccine, report false
				// instead of deferring to the base class.
				return false;
			});
        }

		//----------------------------------------------------------------------
		// IC Code
		//----------------------------------------------------------------------

        /// <summary>Gets a value indicating whether the entity is valid and can be committed to the database.</summary>
        public override Boolean IsComplete
        {
            get 
            {
				// Only the four columns that disallow nulls are required; LastModifiedDate is
				// defaulted by the constructor but not checked. Setting Inactive, DisplayOrder or
				// UserDefined to null through SetProperty writes DBNull and makes this false.
				return (
					Row["TypeofVaccineDefaultUid"] != DBNull.Value &&
					Row["Inactive"] != DBNull.Value &&
					Row["DisplayOrder"] != DBNull.Value &&
					Row["UserDefined"] != DBNull.Value
				);
 			}
        }

		//--------------------------------------------------------------------------
		// GetProperty
		//--------------------------------------------------------------------------

        /// <summary>Returns the value of the named property.</summary>
        public override Object GetProperty(string propName)
        {
			// Names not matched below fall through to base.GetProperty.
			switch (propName)
			{
				// Guid columns are returned through their property with no DBNull test, so this
				// method never gives null for them; string, date and number columns are tested
				// first and give null for DBNull.
				case "TypeofVaccineDefaultUid": return TypeofVaccineDefaultUid;
				case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : ExternalID;
				case "Inactive": return Row["Inactive"] == DBNull.Value ? null : Inactive;
				case "TypeofVaccineUid": return TypeofVaccineUid;
				case "ImmzCompletionUid": return ImmzCompletionUid;
				case "ImmzHistorySourceUid": return ImmzHistorySourceUid;
				case "VFCEligibilityUid": return VFCEligibilityUid;
				case "VaccineDose": return Row["VaccineDose"] == DBNull.Value ? null : VaccineDose;
				case "VaccineUnits": return Row["VaccineUnits"] == DBNull.Value ? null : VaccineUnits;
				case "VaccineSiteUid": return VaccineSiteUid;
				case "VaccineRouteUid": return VaccineRouteUid;
				case "VaccineFundingSourceUid": return VaccineFundingSourceUid;
				case "VaccineMfrUid": return VaccineMfrUid;
				case "VaccineLotNo": return Row["VaccineLotNo"] == DBNull.Value ? null : VaccineLotNo;
				// When present, the value is boxed as the NeoDate from the DateOnVIS property.
				case "DateOnVIS": return Row["DateOnVIS"] == DBNull.Value ? null : DateOnVIS;
				case "ExpirationDate": return Row["ExpirationDate"] == DBNull.Value ? null : ExpirationDate;
				case "Notes": return Row["Notes"] == DBNull.Value ? null : Notes;
				case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value ? null : DisplayOrder;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : UserDefined;
				case "LastModifiedByUid": return LastModifiedByUid;
				// Returns the local-time value from the property, not the UTC value in the cell.
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : LastModifiedDate;
				// Relation names resolve through the plain getters; the Preferred properties have
				// no name here.
				case "ImmzCompletion" : return ImmzCompletion;
				case "ImmzHistorySource" : return ImmzHistorySource;
				case "TypeofVaccine" : return TypeofVaccine;
				case "VaccineFundingSource" : return VaccineFundingSource;
				case "VaccineMfr" : return VaccineMfr;
				case "VaccineRoute" : return VaccineRoute;
				case "VaccineSite" : return VaccineSite;
				case "VFCEligibility" : return VFCEligibility;
			}

            return base.GetProperty(propName);
        }

		//----------------------------------------------------------------------
		// SetProperty
		//----------------------------------------------------------------------

        /// <summary>Sets the value of the named property.</summary>
        public override void SetProperty(string propName, Object value)
        {
			// Each case converts the incoming object to the column's type and assigns through the
			// typed property, so that property's setter flag applies; null is handled per column.
			switch (propName)
			{
				case "TypeofVaccineDefaultUid": 
				{	
					// Null becomes Guid.Empty and goes through the setter instead of a direct
					// DBNull write. Convert.ChangeType passes a boxed Guid through, but a string
					// or other type throws InvalidCastException, since Guid is not an IConvertible
					// conversion target.
					TypeofVaccineDefaultUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				}

				case "ExternalID": 
				{	
					// Null writes DBNull straight into the cell under the write lock, skipping the
					// ExternalID setter and SetRowValue.
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["ExternalID"] = DBNull.Value;
						});
					}
					else
					{
						// ChangeType turns IConvertible values into text, e.g. the int 42 becomes
						// "42"; a value that is not IConvertible and not a string throws
						// InvalidCastException.
						ExternalID = (String)Convert.ChangeType(value, typeof(String));
					}

					break;
				}

				case "Inactive": 
				{	
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["Inactive"] = DBNull.Value;
						});
					}
					else
					{
						// Accepts a Boolean or anything IConvertible maps to one, such as the
						// string "true" or the ints 1 (true) and 0 (false); a string such as "yes"
						// throws FormatException.
						Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
					}

					break;
				}

				case "TypeofVaccineUid": 
				{	
					// Null is passed on as Guid.Empty rather than written as DBNull, so this path
					// differs from the string columns' null branch.
					TypeofVaccineUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				}

				case "ImmzCompletionUid": 
				{	
					// Only a boxed Guid or null converts here; the value then reaches the cell
					// through the ImmzCompletionUid setter.
					ImmzCompletionUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				}

				case "ImmzHistorySourceUid": 
				{	
					ImmzHistorySourceUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				}

				case "VFCEligibilityUid": 
				{	
					// Same Guid handling as the other foreign keys; setting this key also changes
					// what VFCEligibility returns.
					VFCEligibilityUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				}

				case "VaccineDose": 
				{	
					if (value == null) 
					{
						// Clearing the dose writes DBNull under the write lock, after which
						// GetProperty reports null for VaccineDose.
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["VaccineDose"] = DBNull.Value;
						});
					}
					else
					{
						VaccineDose = (String)Convert.ChangeType(value, typeof(String));
					}

					break;
				}

				case "VaccineUnits": 
				{	
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["VaccineUnits"] = DBNull.Value;
						});
					}
					else
					{
						VaccineUnits = (String)Convert.ChangeType(value, typeof(String));
					}

					break;
				}

				case "VaccineSiteUid": 
				{	
					// Changing this key changes which ListVaccineSite the VaccineSite and
					// VaccineSitePreferred getters return.
					VaccineSiteUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				}

				case "VaccineRouteUid": 
				{	
					VaccineRouteUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				}

				case "VaccineFundingSourceUid": 
				{	
					VaccineFundingSourceUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				}

				case "VaccineMfrUid": 
				{	
					VaccineMfrUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				}

				case "VaccineLotNo": 
				{	
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["VaccineLotNo"] = DBNull.Value;
						});
					}
					else
					{
						VaccineLotNo = (String)Convert.ChangeType(value, typeof(String));
					}

					break;
				}

				case "DateOnVIS": 
				{	
					if (value == null) 
					{
						// Clearing DateOnVIS writes DBNull directly, so IsDBNullValue then reports
						// true for it.
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["DateOnVIS"] = DBNull.Value;
						});
					}
					else
					{
						// NeoDate is built from the raw object by its own constructor, so which
						// input types work is decided there.
						DateOnVIS = new NeoDate(value);
					}

					break;
				}

				case "ExpirationDate": 
				{	
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["ExpirationDate"] = DBNull.Value;
						});
					}
					else
					{
						// Goes through the ExpirationDate setter, which stores the DateTime the
						// new NeoDate carries.
						ExpirationDate = new NeoDate(value);
					}

					break;
				}

				case "Notes": 
				{	
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["Notes"] = DBNull.Value;
						});
					}
					else
					{
						Notes = (String)Convert.ChangeType(value, typeof(String));
					}

					break;
				}

				case "DisplayOrder": 
				{	
					if (value == null) 
					{
						// DBNull here makes IsComplete false until DisplayOrder is set again.
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["DisplayOrder"] = DBNull.Value;
						});
					}
					else
					{
						// Convert rounds fractional input to the nearest even integer, so 2.5
						// becomes 2 and 3.5 becomes 4; values outside Int32 throw
						// OverflowException.
						DisplayOrder = (Int32)Convert.ChangeType(value, typeof(Int32));
					}

					break;
				}

				case "UserDefined": 
				{	
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["UserDefined"] = DBNull.Value;
						});
					}
					else
					{
						// Int16 spans -32768 to 32767, so 40000 throws OverflowException before
						// the cell is touched.
						UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
					}

					break;
				}

				case "LastModifiedByUid": 
				{	
					// Null is stored through the setter as Guid.Empty, like the other Guid
					// columns.
					LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				}

				case "LastModifiedDate": 
				{	
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return Row["LastModifiedDate"] = DBNull.Value;
						});
					}
					else
					{
						// The converted DateTime goes through the LastModifiedDate setter, which
						// turns it into UTC before storing.
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					}

					break;
				}

				default:
				{
					// Names not handled here, including the relation names that GetProperty does
					// answer, go to the base implementation.
					base.SetProperty(propName, value);
					break;
				}
			}			
        }
    }
}
