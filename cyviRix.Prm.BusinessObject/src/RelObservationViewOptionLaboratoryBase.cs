namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.Diagnostics;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// RelObservationViewOptionLaboratory entity container
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelObservationViewOptionLaboratoryBase : EntityObject<RelObservationViewOptionLaboratory> {
		/// <summary>
		/// The RelObservationViewOptionLaboratory constructor
		/// </summary>
		public RelObservationViewOptionLaboratoryBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			// Defaults are filled only for newly created rows and only where the column is still
			// null, so values set before construction are kept.
			if (IsCreated) {
				this.Context.EntityObjectLock.PerformUsingWriteLock(
						emap.TableName,
						delegate {
						if (Row["RelObservationViewOptionLaboratoryUid"] == DBNull.Value) {
							Row["RelObservationViewOptionLaboratoryUid"] = Guid.NewGuid();
						}
						if (Row["ObservationViewOptionUid"] == DBNull.Value) {
							// A missing parent key gets a random Guid, which will not match any
							// existing ListObservationViewOption until it is set.
							Row["ObservationViewOptionUid"] = Guid.NewGuid();
						}
						if (Row["DisplayOrder"] == DBNull.Value) {
							Row["DisplayOrder"] = (int)0;
						}
						if (Row["Inactive"] == DBNull.Value) {
							Row["Inactive"] = false;
						}
						if (Row["LastModifiedDate"] == DBNull.Value) {
							// Stored in UTC; the LastModifiedDate getter converts back to local
							// time.
							Row["LastModifiedDate"] = DateTime.UtcNow;
						}

					}
				);
			}
			// Relation names must match keys returned by this entity's map GetRelationInfos.
			AddRelation("Laboratory", EntityMap.GetRelationInfo("Laboratory"));
			AddRelation("ObservationViewOption", EntityMap.GetRelationInfo("ObservationViewOption"));
		}

		public virtual System.Guid RelObservationViewOptionLaboratoryUid {
			// The second argument differs across properties: true for required columns, false for
			// the Guid columns.
			get { return GetRowValue<System.Guid>("RelObservationViewOptionLaboratoryUid", false); }
			set { SetRowValue<System.Guid>("RelObservationViewOptionLaboratoryUid", value, true); }
		}

		public virtual System.Guid ObservationViewOptionUid {
			get { return GetRowValue<System.Guid>("ObservationViewOptionUid", false); }
			set { SetRowValue<System.Guid>("ObservationViewOptionUid", value, true); }
		}

		public virtual System.Guid LaboratoryUid {
			get { return GetRowValue<System.Guid>("LaboratoryUid", false); }
			set { SetRowValue<System.Guid>("LaboratoryUid", value, false); }
		}

		public virtual int DisplayOrder {
			get { return GetRowValue<int>("DisplayOrder", true); }
			set { SetRowValue<int>("DisplayOrder", value, true); }
		}

		public virtual bool Inactive {
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}

		public virtual System.Guid LastModifiedByUid {
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		public virtual System.DateTime LastModifiedDate {
			get {
				var lastModifiedDate = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// DateTime.MinValue stands for an unset value and is passed through unconverted,
				// so it does not shift by the local offset.
				return lastModifiedDate == DateTime.MinValue ? lastModifiedDate : lastModifiedDate.ToLocalTime();
			}
			set {
				var lastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				// MinValue is stored as is, otherwise the value is stored in UTC; a local 10:00 at
				// UTC+2 is stored as 08:00.
				SetRowValue<System.DateTime>("LastModifiedDate", lastModifiedDate == DateTime.MinValue ? lastModifiedDate : lastModifiedDate.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// Get an object related as a ListLaboratory
		/// </summary>
		public virtual ListLaboratory Laboratory {
			[System.Diagnostics.DebuggerStepThrough]
			get {
				// Only the key read is done under the read lock; the related object is resolved
				// after the lock is released.
				object obj = this.Context.EntityObjectLock.PerformUsingReadLock(
						emap.TableName,
						delegate {
						return Row["LaboratoryUid"];
					}
				);
			// A null key yields null instead of a lookup.
			if (obj != DBNull.Value) {
				return (ListLaboratory) GetRelatedObject("ListLaboratory", obj);
			} else {
				return null;
			}
			} [System.Diagnostics.DebuggerStepThrough] 
			set {
				SetRelatedObject(value, "LaboratoryUid", "LaboratoryUid");
			}
		}

		/// <summary>
		/// Gets a related object as a ListLaboratory and try to load it
		/// from the table even if the object is deleted.
		/// </summary>
		public virtual ListLaboratory LaboratoryPreferred {
			[System.Diagnostics.DebuggerStepThrough]
			get {
				// Unlike Laboratory, this loads through the table lookup and returns null both for
				// a missing row and for a deleted one.
				return this.Context.EntityObjectLock.PerformUsingReadLock(
						emap.TableName,
						delegate {
						var pk = Row["LaboratoryUid"];
						if (pk != DBNull.Value) {
							return Context.GetObjectFromTable<ListLaboratory>(pk, ObjectContext.LoadRules.Preferred |
												ObjectContext.LoadRules.Preferred);
						} else {
							return (ListLaboratory)null;
						}
					}			);
			} [System.Diagnostics.DebuggerStepThrough] 
			set {
				SetRelatedObject(value, "LaboratoryUid", "LaboratoryUid");
			}
		}

		/// <summary>
		/// Get an object related as a ListObservationViewOption
		/// </summary>
		public virtual ListObservationViewOption ObservationViewOption {
			[System.Diagnostics.DebuggerStepThrough]
			get {
				object obj = this.Context.EntityObjectLock.PerformUsingReadLock(
						emap.TableName,
						delegate {
						return Row["ObservationViewOptionUid"];
					}
				);
			if (obj != DBNull.Value) {
				return (ListObservationViewOption) GetRelatedObject("ListObservationViewOption", obj);
			} else {
				return null;
			}
			} [System.Diagnostics.DebuggerStepThrough] 
			set {
				SetRelatedObject(value, "ObservationViewOptionUid", "ObservationViewOptionUid");
			}
		}

		/// <summary>
		/// Gets a related object as a ListObservationViewOption and try to load it
		/// from the table even if the object is deleted.
		/// </summary>
		public virtual ListObservationViewOption ObservationViewOptionPreferred {
			[System.Diagnostics.DebuggerStepThrough]
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock(
						emap.TableName,
						delegate {
						var pk = Row["ObservationViewOptionUid"];
						if (pk != DBNull.Value) {
							return Context.GetObjectFromTable<ListObservationViewOption>(pk, ObjectContext.LoadRules.Preferred |
												ObjectContext.LoadRules.Preferred);
						} else {
							return (ListObservationViewOption)null;
						}
					}			);
			} [System.Diagnostics.DebuggerStepThrough] 
			set {
				SetRelatedObject(value, "ObservationViewOptionUid", "ObservationViewOptionUid");
			}
		}


		/// <summary>
		/// Determines if a property is DbNull - ignores relationships
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns>If the column is DbNull</returns>
		[DebuggerStepThrough]
		public override bool IsDBNullValue(string propName) {
			// Unknown names report false, so a misspelt name looks non-null.
			return this.Context.EntityObjectLock.PerformUsingReadLock(
					emap.TableName,
					delegate {
					switch(propName) {
						case "RelObservationViewOptionLaboratoryUid":
							return Row["RelObservationViewOptionLaboratoryUid"] == DBNull.Value;
						case "ObservationViewOptionUid":
							return Row["ObservationViewOptionUid"] == DBNull.Value;
						case "LaboratoryUid":
							return Row["LaboratoryUid"] == DBNull.Value;
						case "DisplayOrder":
							return Row["DisplayOrder"] == DBNull.Value;
						case "Inactive":
							return Row["Inactive"] == DBNull.Value;
						case "LastModifiedByUid":
							return Row["LastModifiedByUid"] == DBNull.Value;
						case "LastModifiedDate":
							return Row["LastModifiedDate"] == DBNull.Value;
						default:
							return false;
					}
				}
			); }

		/// <summary>
		/// Indicates if the basic properties of the object are non-null.
		///
		/// Basic means not related to other things.
		/// E.g. not calculated, or part of a relationship.
		///
		/// If this indicator is true, it doesn't mean the database couldn't reject the save for
		/// another reason.
		/// </summary>
		public override bool IsComplete {
			[System.Diagnostics.DebuggerStepThrough]
			get {
				// Only the columns given defaults on creation are checked; LaboratoryUid and the
				// modifier fields may still be null.
				return Row["RelObservationViewOptionLaboratoryUid"] != DBNull.Value &&
								Row["ObservationViewOptionUid"] != DBNull.Value &&
								Row["DisplayOrder"] != DBNull.Value &&
								Row["Inactive"] != DBNull.Value;
		} }

		/// <summary>
		/// Retrieves a variable from the object by string name. This enables
		/// simple interactions through reflection without knowning the compile-time
		/// object type. Useful for new GUIs and database applications. This method
		/// exposes many hidden variables leaving the underlying implementation free
		/// to change.
		///
		/// RelObservationViewOptionLaboratory
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns>The object of the return value.  Nulls indicate the dbNullValue.</returns>
		[DebuggerStepThrough]
		public override object GetProperty(string propName) {
			switch (propName) {
				case "RelObservationViewOptionLaboratoryUid":
					return RelObservationViewOptionLaboratoryUid;
				case "ObservationViewOptionUid":
					return ObservationViewOptionUid;
				case "LaboratoryUid":
					return LaboratoryUid;
				case "DisplayOrder":
				// Nullable columns return null for DBNull; the Guid columns instead go through
				// their accessors.
				return Row["DisplayOrder"] == DBNull.Value ? null : (object) DisplayOrder;
				case "Inactive":
				return Row["Inactive"] == DBNull.Value ? null : (object) Inactive;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
				return Row["LastModifiedDate"] == DBNull.Value ? null : (object) LastModifiedDate;
				case "Laboratory":
					return Laboratory;
				case "ObservationViewOption":
					return ObservationViewOption;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Sets the given property to the given value. This enables
		/// simple interactions through reflection without knowning the compile-time
		/// object type. Useful for new GUIs and database applications. This method
		/// exposes many hidden variables leaving the underlying implementation free
		/// to change.
		///
		/// RelObservationViewOptionLaboratory
		/// </summary>
		/// <param name="propName">The name of the property</param>
		[DebuggerStepThrough]
		public override void SetProperty(string propName, object value) {
			switch (propName) {
				case "RelObservationViewOptionLaboratoryUid":
					// A null Guid value is stored as Guid.Empty, not DBNull.
					RelObservationViewOptionLaboratoryUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "ObservationViewOptionUid":
					ObservationViewOptionUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "LaboratoryUid":
					LaboratoryUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "DisplayOrder":
				if (value == null) {
					this.Context.EntityObjectLock.PerformUsingWriteLock(
						emap.TableName,
						delegate {
						// Null clears the column directly under the write lock, bypassing the
						// typed setter.
						return Row["DisplayOrder"] = DBNull.Value;
					}
					);
				} else {
					DisplayOrder = (int) Convert.ChangeType(value, typeof(int));
				}
					break;
				case "Inactive":
				if (value == null) {
					this.Context.EntityObjectLock.PerformUsingWriteLock(
						emap.TableName,
						delegate {
						return Row["Inactive"] = DBNull.Value;
					}
					);
				} else {
					Inactive = (bool) Convert.ChangeType(value, typeof(bool));
				}
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
				if (value == null) {
					this.Context.EntityObjectLock.PerformUsingWriteLock(
						emap.TableName,
						delegate {
						return Row["LastModifiedDate"] = DBNull.Value;
					}
					);
				} else {
					LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				}
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
