/*
 * Maps one database table row, held as a DataRow, onto a typed entity object, and adds a typed
 * relation collection and a typed factory for that entity. The entity constructor fills default
 * column values for newly created rows under a write lock keyed by the table name, then builds and
 * registers fourteen relation objects by name. Typed properties read and write row columns through
 * GetRowValue and SetRowValue. The string-keyed GetProperty and SetProperty dispatch on the column
 * name and turn null into DBNull, or into Guid.Empty for the two Guid columns. LastModifiedDate is
 * kept in UTC in the row and returned in local time, and the factory and relation classes mostly
 * forward to their framework bases with casts to the entity type.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    		/// <summary>
    		/// Entity base over a single DataRow and its ObjectContext; every column access goes
    		/// through Row, and the locked paths use Context.EntityObjectLock keyed by
    		/// emap.TableName, so they serialize with other locked access to the same table.
    		/// </summary>
    		[ExcludeFromCodeCoverage]
		public class ListeRxWSPharmacyClearinghouseBase: EntityObject<ListeRxWSPharmacyClearinghouse> 
		{
			/// <summary>
			/// Each relation field holds the related-row collection for one named relation; it is
			/// assigned once in the constructor and the matching read-only property returns that
			/// same instance.
			/// </summary>
			private readonly eRxWSlanleRiationHistoryMessageRelation _eRxWSlanleRiationHistoryMessageeRxWSPharmacyClearinghouse;
			private readonly eRxWSePrescribingActivityReportRelation _eRxWSePrescribingActivityReporteRxWSPharmacyClearinghouse;
			private readonly eRxWSePrescribingActivityReportOutboundRelation _eRxWSePrescribingActivityReportOutboundeRxWSPharmacyClearinghouse;
			private readonly eRxWSFormularyImportQueueRelation _eRxWSFormularyImportQueueeRxWSPharmacyClearinghouse;
			private readonly eRxWSFormularyUploadQueueRelation _eRxWSFormularyUploadQueueeRxWSPharmacyClearinghouse;
			private readonly eRxWSInboundRelation _eRxWSInboundeRxWSPharmacyClearinghouse;
			private readonly eRxWSMessageRelation _eRxWSMessageeRxWSPharmacyClearinghouse;
			private readonly eRxWSPrescriberDirectoyServiceLevelRelation _eRxWSPrescriberDirectoyServiceLeveleRxWSPharmacyClearinghouse;
			private readonly eRxWSRXBenefitMessageRelation _eRxWSRXBenefitMessageeRxWSPharmacyClearinghouse;
			private readonly ListeRxWSClinicCenterRelation _ListeRxWSClinicCentereRxWSPharmacyClearinghouse;
			private readonly ListeRxWSMessageTypeRelation _ListeRxWSMessageTypeeRxWSPharmacyClearinghouse;
			private readonly ListeRxWSRetryScheduleRelation _ListeRxWSRetryScheduleeRxWSPharmacyClearinghouse;
			private readonly ReleRxWSPharmacyAreaCodeRelation _ReleRxWSPharmacyAreaCodeeRxWSPharmacyClearinghouse;
			private readonly ReleRxWSPharmacyClearinghouseLoginRelation _ReleRxWSPharmacyClearinghouseLogineRxWSPharmacyClearinghouse;

			/// <summary>
			/// Takes the backing row and context from the caller; defaults are filled before the
			/// relations are built, so a new row already has its key when its relations are
			/// registered.
			/// </summary>
			public ListeRxWSPharmacyClearinghouseBase(DataRow aRow, ObjectContext aContext) 
				: base(aRow, aContext) 
			{
                // Runs only for newly created rows, and each default is written only when the
                // column is still DBNull, so a value already in the row (such as a supplied key)
                // is kept.
                if (IsCreated) {
                    EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
                    {
                        // A new row with no key gets a fresh random Guid as its
                        // eRxWSPharmacyClearinghouseUid.
                        if (Row["eRxWSPharmacyClearinghouseUid"] == System.DBNull.Value) 
                            Row["eRxWSPharmacyClearinghouseUid"] = System.Guid.NewGuid();
                        if (Row["Inactive"] == System.DBNull.Value) 
                            Row["Inactive"] = false;
                        // Stores the current UTC time, matching the LastModifiedDate setter, which
                        // also writes UTC into the row.
                        if (Row["LastModifiedDate"] == System.DBNull.Value) 
                            Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    });
                }

				// Each relation is created with this entity and its name, then registered with
				// AddRelation under the same name together with EntityMap.GetRelationInfo for that
				// name; the two strings must match the relation name in the entity map, or the
				// lookup fails for that relation.
				_eRxWSlanleRiationHistoryMessageeRxWSPharmacyClearinghouse = new eRxWSlanleRiationHistoryMessageRelation(this, "eRxWSlanleRiationHistoryMessageeRxWSPharmacyClearinghouse", System.Data.Rule.None, System.Data.Rule.None);
				AddRelation<eRxWSlanleRiationHistoryMessage>("eRxWSlanleRiationHistoryMessageeRxWSPharmacyClearinghouse", EntityMap.GetRelationInfo("eRxWSlanleRiationHistoryMessageeRxWSPharmacyClearinghouse"), _eRxWSlanleRiationHistoryMessageeRxWSPharmacyClearinghouse);
				_eRxWSePrescribingActivityReporteRxWSPharmacyClearinghouse = new eRxWSePrescribingActivityReportRelation(this, "eRxWSePrescribingActivityReporteRxWSPharmacyClearinghouse", System.Data.Rule.None, System.Data.Rule.None);
				AddRelation<eRxWSePrescribingActivityReport>("eRxWSePrescribingActivityReporteRxWSPharmacyClearinghouse", EntityMap.GetRelationInfo("eRxWSePrescribingActivityReporteRxWSPharmacyClearinghouse"), _eRxWSePrescribingActivityReporteRxWSPharmacyClearinghouse);
				_eRxWSePrescribingActivityReportOutboundeRxWSPharmacyClearinghouse = new eRxWSePrescribingActivityReportOutboundRelation(this, "eRxWSePrescribingActivityReportOutboundeRxWSPharmacyClearinghouse", System.Data.Rule.None, System.Data.Rule.None);
				AddRelation<eRxWSePrescribingActivityReportOutbound>("eRxWSePrescribingActivityReportOutboundeRxWSPharmacyClearinghouse", EntityMap.GetRelationInfo("eRxWSePrescribingActivityReportOutboundeRxWSPharmacyClearinghouse"), _eRxWSePrescribingActivityReportOutboundeRxWSPharmacyClearinghouse);
				_eRxWSFormularyImportQueueeRxWSPharmacyClearinghouse = new eRxWSFormularyImportQueueRelation(this, "eRxWSFormularyImportQueueeRxWSPharmacyClearinghouse", System.Data.Rule.None, System.Data.Rule.None);
				AddRelation<eRxWSFormularyImportQueue>("eRxWSFormularyImportQueueeRxWSPharmacyClearinghouse", EntityMap.GetRelationInfo("eRxWSFormularyImportQueueeRxWSPharmacyClearinghouse"), _eRxWSFormularyImportQueueeRxWSPharmacyClearinghouse);
				_eRxWSFormularyUploadQueueeRxWSPharmacyClearinghouse = new eRxWSFormularyUploadQueueRelation(this, "eRxWSFormularyUploadQueueeRxWSPharmacyClearinghouse", System.Data.Rule.None, System.Data.Rule.None);
				AddRelation<eRxWSFormularyUploadQueue>("eRxWSFormularyUploadQueueeRxWSPharmacyClearinghouse", EntityMap.GetRelationInfo("eRxWSFormularyUploadQueueeRxWSPharmacyClearinghouse"), _eRxWSFormularyUploadQueueeRxWSPharmacyClearinghouse);
				_eRxWSInboundeRxWSPharmacyClearinghouse = new eRxWSInboundRelation(this, "eRxWSInboundeRxWSPharmacyClearinghouse", System.Data.Rule.None, System.Data.Rule.None);
				AddRelation<eRxWSInbound>("eRxWSInboundeRxWSPharmacyClearinghouse", EntityMap.GetRelationInfo("eRxWSInboundeRxWSPharmacyClearinghouse"), _eRxWSInboundeRxWSPharmacyClearinghouse);
				_eRxWSMessageeRxWSPharmacyClearinghouse = new eRxWSMessageRelation(this, "eRxWSMessageeRxWSPharmacyClearinghouse", System.Data.Rule.None, System.Data.Rule.None);
				AddRelation<eRxWSMessage>("eRxWSMessageeRxWSPharmacyClearinghouse", EntityMap.GetRelationInfo("eRxWSMessageeRxWSPharmacyClearinghouse"), _eRxWSMessageeRxWSPharmacyClearinghouse);
				_eRxWSPrescriberDirectoyServiceLeveleRxWSPharmacyClearinghouse = new eRxWSPrescriberDirectoyServiceLevelRelation(this, "eRxWSPrescriberDirectoyServiceLeveleRxWSPharmacyClearinghouse", System.Data.Rule.None, System.Data.Rule.None);
				AddRelation<eRxWSPrescriberDirectoyServiceLevel>("eRxWSPrescriberDirectoyServiceLeveleRxWSPharmacyClearinghouse", EntityMap.GetRelationInfo("eRxWSPrescriberDirectoyServiceLeveleRxWSPharmacyClearinghouse"), _eRxWSPrescriberDirectoyServiceLeveleRxWSPharmacyClearinghouse);
				_eRxWSRXBenefitMessageeRxWSPharmacyClearinghouse = new eRxWSRXBenefitMessageRelation(this, "eRxWSRXBenefitMessageeRxWSPharmacyClearinghouse", System.Data.Rule.None, System.Data.Rule.None);
				AddRelation<eRxWSRXBenefitMessage>("eRxWSRXBenefitMessageeRxWSPharmacyClearinghouse", EntityMap.GetRelationInfo("eRxWSRXBenefitMessageeRxWSPharmacyClearinghouse"), _eRxWSRXBenefitMessageeRxWSPharmacyClearinghouse);
				_ListeRxWSClinicCentereRxWSPharmacyClearinghouse = new ListeRxWSClinicCenterRelation(this, "ListeRxWSClinicCentereRxWSPharmacyClearinghouse", System.Data.Rule.None, System.Data.Rule.None);
				AddRelation<ListeRxWSClinicCenter>("ListeRxWSClinicCentereRxWSPharmacyClearinghouse", EntityMap.GetRelationInfo("ListeRxWSClinicCentereRxWSPharmacyClearinghouse"), _ListeRxWSClinicCentereRxWSPharmacyClearinghouse);
				_ListeRxWSMessageTypeeRxWSPharmacyClearinghouse = new ListeRxWSMessageTypeRelation(this, "ListeRxWSMessageTypeeRxWSPharmacyClearinghouse", System.Data.Rule.None, System.Data.Rule.None);
				AddRelation<ListeRxWSMessageType>("ListeRxWSMessageTypeeRxWSPharmacyClearinghouse", EntityMap.GetRelationInfo("ListeRxWSMessageTypeeRxWSPharmacyClearinghouse"), _ListeRxWSMessageTypeeRxWSPharmacyClearinghouse);
				_ListeRxWSRetryScheduleeRxWSPharmacyClearinghouse = new ListeRxWSRetryScheduleRelation(this, "ListeRxWSRetryScheduleeRxWSPharmacyClearinghouse", System.Data.Rule.None, System.Data.Rule.None);
				AddRelation<ListeRxWSRetrySchedule>("ListeRxWSRetryScheduleeRxWSPharmacyClearinghouse", EntityMap.GetRelationInfo("ListeRxWSRetryScheduleeRxWSPharmacyClearinghouse"), _ListeRxWSRetryScheduleeRxWSPharmacyClearinghouse);
				_ReleRxWSPharmacyAreaCodeeRxWSPharmacyClearinghouse = new ReleRxWSPharmacyAreaCodeRelation(this, "ReleRxWSPharmacyAreaCodeeRxWSPharmacyClearinghouse", System.Data.Rule.None, System.Data.Rule.None);
				AddRelation<ReleRxWSPharmacyAreaCode>("ReleRxWSPharmacyAreaCodeeRxWSPharmacyClearinghouse", EntityMap.GetRelationInfo("ReleRxWSPharmacyAreaCodeeRxWSPharmacyClearinghouse"), _ReleRxWSPharmacyAreaCodeeRxWSPharmacyClearinghouse);
				// This is the one relation that passes System.Data.Rule.Cascade as its delete
				// rule; the other thirteen pass Rule.None for both update and delete, so only this
				// relation is set to carry a delete of this row through to its related rows.
				_ReleRxWSPharmacyClearinghouseLogineRxWSPharmacyClearinghouse = new ReleRxWSPharmacyClearinghouseLoginRelation(this, "ReleRxWSPharmacyClearinghouseLogineRxWSPharmacyClearinghouse", System.Data.Rule.None, System.Data.Rule.Cascade);
				AddRelation<ReleRxWSPharmacyClearinghouseLogin>("ReleRxWSPharmacyClearinghouseLogineRxWSPharmacyClearinghouse", EntityMap.GetRelationInfo("ReleRxWSPharmacyClearinghouseLogineRxWSPharmacyClearinghouse"), _ReleRxWSPharmacyClearinghouseLogineRxWSPharmacyClearinghouse);
			}

			#region Properties
            public virtual System.Guid eRxWSPharmacyClearinghouseUid
            {
                get { return GetRowValue<System.Guid>("eRxWSPharmacyClearinghouseUid",false); }
                set { SetRowValue<System.Guid>("eRxWSPharmacyClearinghouseUid", value, true); }
            }

            public virtual System.String Name
            {
                get { return GetRowValue<System.String>("Name",true); }
                set { SetRowValue<System.String>("Name", value, true); }
            }

            public virtual System.Boolean Inactive
            {
                get { return GetRowValue<System.Boolean>("Inactive",true); }
                set { SetRowValue<System.Boolean>("Inactive", value, true); }
            }

            public virtual System.String Note
            {
                get { return GetRowValue<System.String>("Note",false); }
                set { SetRowValue<System.String>("Note", value, false); }
            }

            public virtual System.String InterfaceDetails
            {
                get { return GetRowValue<System.String>("InterfaceDetails",true); }
                set { SetRowValue<System.String>("InterfaceDetails", value, true); }
            }

            /// <summary>
            /// The row holds UTC and the getter returns local time; DateTime.MinValue passes
            /// through unshifted in both directions as an empty marker. For example, a stored 14:00
            /// UTC read on a machine at UTC+2 returns 16:00.
            /// </summary>
            public virtual System.DateTime LastModifiedDate
            {
                get 
                { 
                    var date = GetRowValue<System.DateTime>("LastModifiedDate",true);
                    return (date != DateTime.MinValue ? date.ToLocalTime() : date); 
                }
                set 
                { 
                    // Converting a DateTime to DateTime returns the same value. ToUniversalTime
                    // leaves a Utc-kind value unchanged, and it treats Local or Unspecified values
                    // as local time, so an Unspecified 16:00 at UTC+2 is stored as 14:00.
                    var date = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    SetRowValue<System.DateTime>("LastModifiedDate", (date != DateTime.MinValue ? date.ToUniversalTime() : date), true); 
                }
            }

            public virtual System.Guid LastModifiedByUid
            {
                get { return GetRowValue<System.Guid>("LastModifiedByUid",false); }
                set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
            }
			#endregion

			#region Relationship Properties
			/// <summary>
			/// Returns the relation instance built in the constructor, so repeated reads return the
			/// same object.
			/// </summary>
			public eRxWSlanleRiationHistoryMessageRelation eRxWSlanleRiationHistoryMessageeRxWSPharmacyClearinghouse
			{
				get { return _eRxWSlanleRiationHistoryMessageeRxWSPharmacyClearinghouse; }
			}
			public eRxWSePrescribingActivityReportRelation eRxWSePrescribingActivityReporteRxWSPharmacyClearinghouse
			{
				get { return _eRxWSePrescribingActivityReporteRxWSPharmacyClearinghouse; }
			}
			public eRxWSePrescribingActivityReportOutboundRelation eRxWSePrescribingActivityReportOutboundeRxWSPharmacyClearinghouse
			{
				get { return _eRxWSePrescribingActivityReportOutboundeRxWSPharmacyClearinghouse; }
			}
			public eRxWSFormularyImportQueueRelation eRxWSFormularyImportQueueeRxWSPharmacyClearinghouse
			{
				get { return _eRxWSFormularyImportQueueeRxWSPharmacyClearinghouse; }
			}
			public eRxWSFormularyUploadQueueRelation eRxWSFormularyUploadQueueeRxWSPharmacyClearinghouse
			{
				get { return _eRxWSFormularyUploadQueueeRxWSPharmacyClearinghouse; }
			}
			public eRxWSInboundRelation eRxWSInboundeRxWSPharmacyClearinghouse
			{
				get { return _eRxWSInboundeRxWSPharmacyClearinghouse; }
			}
			public eRxWSMessageRelation eRxWSMessageeRxWSPharmacyClearinghouse
			{
				get { return _eRxWSMessageeRxWSPharmacyClearinghouse; }
			}
			public eRxWSPrescriberDirectoyServiceLevelRelation eRxWSPrescriberDirectoyServiceLeveleRxWSPharmacyClearinghouse
			{
				get { return _eRxWSPrescriberDirectoyServiceLeveleRxWSPharmacyClearinghouse; }
			}
			public eRxWSRXBenefitMessageRelation eRxWSRXBenefitMessageeRxWSPharmacyClearinghouse
			{
				get { return _eRxWSRXBenefitMessageeRxWSPharmacyClearinghouse; }
			}
			public ListeRxWSClinicCenterRelation ListeRxWSClinicCentereRxWSPharmacyClearinghouse
			{
				get { return _ListeRxWSClinicCentereRxWSPharmacyClearinghouse; }
			}
			public ListeRxWSMessageTypeRelation ListeRxWSMessageTypeeRxWSPharmacyClearinghouse
			{
				get { return _ListeRxWSMessageTypeeRxWSPharmacyClearinghouse; }
			}
			public ListeRxWSRetryScheduleRelation ListeRxWSRetryScheduleeRxWSPharmacyClearinghouse
			{
				get { return _ListeRxWSRetryScheduleeRxWSPharmacyClearinghouse; }
			}
			public ReleRxWSPharmacyAreaCodeRelation ReleRxWSPharmacyAreaCodeeRxWSPharmacyClearinghouse
			{
				get { return _ReleRxWSPharmacyAreaCodeeRxWSPharmacyClearinghouse; }
			}
			public ReleRxWSPharmacyClearinghouseLoginRelation ReleRxWSPharmacyClearinghouseLogineRxWSPharmacyClearinghouse
			{
				get { return _ReleRxWSPharmacyClearinghouseLogineRxWSPharmacyClearinghouse; }
			}
			#endregion
		

			/// <summary>
			/// Answers under a read lock by checking the named column against DBNull. A name
			/// outside the seven columns returns false without consulting the base class; for
			/// example, "Name" on a row whose Name is DBNull gives true, and "Unknown" gives false.
			/// </summary>
			public override  bool IsDBNullValue(string propName)  
			{
				return EntityObjectLockExtension.PerformUsingReadLock<bool>(Context.EntityObjectLock, emap.TableName, () =>
				{
					return 
						propName == "eRxWSPharmacyClearinghouseUid" ? Row["eRxWSPharmacyClearinghouseUid"] == System.DBNull.Value : 
						propName == "Name" ? Row["Name"] == System.DBNull.Value : 
						propName == "Inactive" ? Row["Inactive"] == System.DBNull.Value : 
						propName == "Note" ? Row["Note"] == System.DBNull.Value : 
						propName == "InterfaceDetails" ? Row["InterfaceDetails"] == System.DBNull.Value : 
						propName == "LastModifiedDate" ? Row["LastModifiedDate"] == System.DBNull.Value : 
						propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == System.DBNull.Value : 

						false;
				});
			}

			/// <summary>
			/// True only when the four columns eRxWSPharmacyClearinghouseUid, Name, Inactive and
			/// InterfaceDetails are all non-null; Note, LastModifiedDate and LastModifiedByUid may
			/// be DBNull on a complete row.
			/// </summary>
			public override  bool IsComplete 
			{
				get
				{
					return 
						Row["eRxWSPharmacyClearinghouseUid"] != System.DBNull.Value &&
						Row["Name"] != System.DBNull.Value &&
						Row["Inactive"] != System.DBNull.Value &&
						Row["InterfaceDetails"] != System.DBNull.Value;
				}
			}

			/// <summary>
			/// Nullable columns return null for DBNull instead of going through the typed getter.
			/// Boolean and DateTime results are cast to object so both branches of the conditional
			/// share one type. The two Guid columns go to their getters without a DBNull check, and
			/// any other name falls through to the base.
			/// </summary>
			public override  object GetProperty(string propName)  
			{
				switch( propName )
				{
					case "eRxWSPharmacyClearinghouseUid" : return this.eRxWSPharmacyClearinghouseUid;
					case "Name" : return Row["Name"] == System.DBNull.Value ? null : this.Name;
					case "Inactive" : return Row["Inactive"] == System.DBNull.Value ? null : (object)this.Inactive;
					case "Note" : return Row["Note"] == System.DBNull.Value ? null : this.Note;
					case "InterfaceDetails" : return Row["InterfaceDetails"] == System.DBNull.Value ? null : this.InterfaceDetails;
					// Goes through the property, so a non-null value comes back in local time, as
					// with the typed getter.
					case "LastModifiedDate" : return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)this.LastModifiedDate;
					case "LastModifiedByUid" : return this.LastModifiedByUid;
					default: return base.GetProperty(propName);
				}
			}

			/// <summary>
			/// For the two Guid columns, null becomes Guid.Empty before conversion. Guid does not
			/// implement IConvertible, so Convert.ChangeType accepts only a value that is already a
			/// Guid and throws InvalidCastException for a string. For the other columns, null
			/// writes DBNull straight into the row under the write lock.
			/// </summary>
			public override  void SetProperty(string propName, object value)  
			{
				switch( propName )
				{
					case "eRxWSPharmacyClearinghouseUid" : this.eRxWSPharmacyClearinghouseUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
					case "Name" : 
						// A null value clears the column to DBNull directly rather than calling
						// the Name setter; a non-null value is converted to string first, so a
						// number such as 5 is stored as "5".
						if(value == null)
							EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Name"] = System.DBNull.Value);
						else
							this.Name = (System.String)Convert.ChangeType(value, typeof(System.String)); 
						break;
					case "Inactive" : 
						// Non-null values are converted with Convert.ChangeType: the string "True"
						// becomes true, while "1" throws FormatException, because
						// string-to-Boolean conversion parses only the words true and false.
						if(value == null)
							EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Inactive"] = System.DBNull.Value);
						else
							this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); 
						break;
					case "Note" : 
						if(value == null)
							EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Note"] = System.DBNull.Value);
						else
							this.Note = (System.String)Convert.ChangeType(value, typeof(System.String)); 
						break;
					case "InterfaceDetails" : 
						if(value == null)
							EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["InterfaceDetails"] = System.DBNull.Value);
						else
							this.InterfaceDetails = (System.String)Convert.ChangeType(value, typeof(System.String)); 
						break;
					case "LastModifiedDate" : 
						if(value == null)
							EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
						else
							this.LastModifiedDate = ((System.DateTime)Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime(); 
						break;
					case "LastModifiedByUid" : this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
					// Unknown property names are passed to the base class to handle.
					default: base.SetProperty(propName, value); break;
				}
			}
		}
		
		/// <summary>
		/// Typed collection of related entities for one named relation; each list-returning method
		/// creates a fresh list through the entity map factory and fills it, so callers get a
		/// separate list rather than the relation's own storage.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class ListeRxWSPharmacyClearinghouseRelation : Neo.Framework.ObjectRelationBase<ListeRxWSPharmacyClearinghouse>
		{ 
			/// <summary>
			/// Forwards the owning entity and relation name to the base without update or delete
			/// rules.
			/// </summary>
			public ListeRxWSPharmacyClearinghouseRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) { }

			public ListeRxWSPharmacyClearinghouseRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

			/// <summary>
			/// Copies the current members into a new list and marks it read-only before returning
			/// it.
			/// </summary>
			public new Neo.Core.IEntityObjectList<ListeRxWSPharmacyClearinghouse> GetReadOnlyList()
			{
				var newList = ObjectContext.EntityMapFactory.CreateEntityList<ListeRxWSPharmacyClearinghouse>();
				CopyToListAndMakeReadOnly(newList);
				return newList;
			}

			/// <summary>
			/// Sorts the copy by one property name in the given direction; the relation itself
			/// keeps its order.
			/// </summary>
			public new Neo.Core.IEntityObjectList<ListeRxWSPharmacyClearinghouse> GetSortedList(string propName, SortDirection dir)
			{
				var newList = ObjectContext.EntityMapFactory.CreateEntityList<ListeRxWSPharmacyClearinghouse>();
				CopyToListAndSort(newList, propName, dir);
				return newList;
			}

			/// <summary>
			/// Same as the single-property overload, but sorts by several property names in the
			/// order given.
			/// </summary>
			public new Neo.Core.IEntityObjectList<ListeRxWSPharmacyClearinghouse> GetSortedList(string[] propertyNames, SortDirection dir)
			{
				var newList = ObjectContext.EntityMapFactory.CreateEntityList<ListeRxWSPharmacyClearinghouse>();
				CopyToListAndSort(newList, propertyNames, dir);
				return newList;
			}

			/// <summary>
			/// Sorts the copy with a caller-supplied comparer instead of property names.
			/// </summary>
			public new Neo.Core.IEntityObjectList<ListeRxWSPharmacyClearinghouse> GetSortedList(IComparer comparer)
			{
				var newList = ObjectContext.EntityMapFactory.CreateEntityList<ListeRxWSPharmacyClearinghouse>();
				CopyToListAndSort(newList, comparer);
				return newList;
			}

			/// <summary>
			/// Passes the qualifier format and parameters to the base Find and casts its result to
			/// the typed list.
			/// </summary>
			public new Neo.Core.IEntityObjectList<ListeRxWSPharmacyClearinghouse> Find(string qualifierFormat, params object[] parameters)
			{
				return (Neo.Core.IEntityObjectList<ListeRxWSPharmacyClearinghouse>)base.Find(qualifierFormat, parameters);
			}
		
		}
		
		/// <summary>
		/// Typed factory over the entity's table in one ObjectContext; the primary key is a Guid,
		/// and most methods forward to ObjectFactoryTable and cast the result.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class ListeRxWSPharmacyClearinghouseFactory : ObjectFactoryTable<ListeRxWSPharmacyClearinghouse>
		{
			public ListeRxWSPharmacyClearinghouseFactory(ObjectContext context) : base(context) { }

			/// <summary>
			/// Creates a new entity with the given key through the base CreateObject.
			/// </summary>
			public ListeRxWSPharmacyClearinghouse CreateObject(System.Guid  pkvalue)
			{
				return base.CreateObject(pkvalue);
			}
		
			/// <summary>
			/// Forwards to the base ReloadObject with the given key.
			/// </summary>
			public ListeRxWSPharmacyClearinghouse ReplaceObject(System.Guid arg0)
			{
				return base.ReloadObject(arg0);
			}
		
			/// <summary>
			/// Looks up one entity by its Guid key through the base FindObject.
			/// </summary>
			public ListeRxWSPharmacyClearinghouse FindObject(System.Guid arg0)
			{
				return base.FindObject(arg0);
			}
		
			public Neo.Core.IEntityObjectList<ListeRxWSPharmacyClearinghouse> Find(Qualifier q)
			{
				return base.Find(q);
			}
		
			/// <summary>
			/// Builds a Qualifier from the format string and parameters, then runs the same search
			/// as the Qualifier overload.
			/// </summary>
			public Neo.Core.IEntityObjectList<ListeRxWSPharmacyClearinghouse> Find(string qualifierFormat, params object[] parameters)
			{
				Qualifier q = Qualifier.Format(qualifierFormat, parameters);
				return base.Find(q);
			}
		
			/// <summary>
			/// Runs the named stored procedure with the given arguments through FindStoredProcedure
			/// and casts the result to the typed list.
			/// </summary>
			public Neo.Core.IEntityObjectList<ListeRxWSPharmacyClearinghouse> FetchEntityList(string sSPName, params object[] args)
			{
				return (Neo.Core.IEntityObjectList<ListeRxWSPharmacyClearinghouse>)base.FindStoredProcedure(sSPName, args);
			}
		
			/// <summary>
			/// Returns every entity of this type from the base FindAllObjects, cast to the typed
			/// list.
			/// </summary>
			public Neo.Core.IEntityObjectList<ListeRxWSPharmacyClearinghouse> FindAllObjects()
			{
				return (Neo.Core.IEntityObjectList<ListeRxWSPharmacyClearinghouse>)base.FindAllObjects();
			}

			/// <summary>
			/// Unlike the other finders, this goes through Context.ReplaceEntityList rather than
			/// the base table, passing the stored procedure name and arguments unchanged.
			/// </summary>
			public Neo.Core.IEntityObjectList<ListeRxWSPharmacyClearinghouse> ReplaceEntityList(string sSPName, params object[] args)
			{
				return (Neo.Core.IEntityObjectList<ListeRxWSPharmacyClearinghouse>)Context.ReplaceEntityList(sSPName, args);
			}

			/// <summary>
			/// Formats the qualifier as Find does and passes the limit to the base FindWithLimit.
			/// </summary>
			public Neo.Core.IEntityObjectList<ListeRxWSPharmacyClearinghouse> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
			{
				Qualifier q = Qualifier.Format(qualifierFormat, parameters);
				return (Neo.Core.IEntityObjectList<ListeRxWSPharmacyClearinghouse>)base.FindWithLimit(limit, q);
			}
		
		}
}
