/*
 * Wraps one DataRow of the ListNDCUnitMeasure table as a typed entity, and each column property
 * reads and writes through the base class's GetRowValue and SetRowValue helpers. When IsCreated is
 * true, the constructor fills defaults for empty columns under the context's write lock for this
 * table. It then registers the two child relations that the map describes, to ListProcedure and
 * SuperbillProcedure. GetProperty and SetProperty give access by name and turn DBNull into null
 * and null back into DBNull, while IsDBNullValue and IsComplete look at the raw row.
 * LastModifiedDate is kept in UTC in the row and shown in local time through the property.
 */
using System;
using Neo.Framework;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization.Formatters.Binary;
using log4net;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage()]
	public class ListNDCUnitMeasureBase : EntityObject<ListNDCUnitMeasure> {

		/// <summary>
		/// Relation to the ListProcedure rows whose NDCUnitMeasureUid matches this row's key; it is
		/// set once in the constructor and returned by ListProcedureNDCUnitMeasure.
		/// </summary>
		private readonly ListProcedureRelation _ListProcedureNDCUnitMeasure;
		/// <summary>
		/// Relation to the SuperbillProcedure rows joined on NDCUnitMeasureUid; it is set once in
		/// the constructor and returned by SuperbillProcedureNDCUnitMeasure.
		/// </summary>
		private readonly SuperbillProcedureRelation _SuperbillProcedureNDCUnitMeasure;
		public ListNDCUnitMeasureBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base (aRow, aContext) {
            // Defaults are applied only when IsCreated is true, and each one only when its column
            // is still DBNull. A key passed to the factory's CreateObject therefore survives, and
            // a new Guid is drawn only when no key was given.
            if (IsCreated) {
                // Row changes in this class are made inside the context's write lock for this
                // table name, so this block follows the same locking as SetProperty.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (Row["NDCUnitMeasureUid"] == DBNull.Value) {
						Row["NDCUnitMeasureUid"] = Guid.NewGuid();
					}
					if (Row["Inactive"] == DBNull.Value) {
						Row["Inactive"] = false;
					}
					if (Row["UserDefined"] == DBNull.Value) {
						Row["UserDefined"] = 1;
					}
					if (Row["LastModifiedDate"] == DBNull.Value) {
						// The default is stored in UTC, which matches the UTC conversion the
						// LastModifiedDate setter applies and the Utc behaviour the map reports
						// for this column.
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
                });
			}
            // Update rule None and delete rule SetNull match the RelationInfo in the map's
            // GetRelationInfos and the ChildKeyConstraint in WriteRelations, so a change to one of
            // these three should be made in all of them.
            _ListProcedureNDCUnitMeasure = new ListProcedureRelation (this, "ListProcedureNDCUnitMeasure", System.Data.Rule.None, System.Data.Rule.SetNull);
            // The relation name passed here must match a key in the map's GetRelationInfos and an
            // entry in its relations array, or the lookup through emap gets no relation info.
            AddRelation<ListProcedure>("ListProcedureNDCUnitMeasure", emap.GetRelationInfo("ListProcedureNDCUnitMeasure"), _ListProcedureNDCUnitMeasure);
            _SuperbillProcedureNDCUnitMeasure = new SuperbillProcedureRelation (this, "SuperbillProcedureNDCUnitMeasure", System.Data.Rule.None, System.Data.Rule.SetNull);
            AddRelation<SuperbillProcedure>("SuperbillProcedureNDCUnitMeasure", emap.GetRelationInfo("SuperbillProcedureNDCUnitMeasure"), _SuperbillProcedureNDCUnitMeasure);
        }
        public virtual System.Guid NDCUnitMeasureUid {
			get {
				return GetRowValue<System.Guid>("NDCUnitMeasureUid", false);
			}
			set {
				SetRowValue<System.Guid>("NDCUnitMeasureUid", value);
			}
		}
		public virtual System.String ExternalID {
			get {
				return GetRowValue<System.String>("ExternalID", false);
			}
			set {
				SetRowValue<System.String>("ExternalID", value, false);
			}
		}
		public virtual System.Boolean Inactive {
			get {
				return GetRowValue<System.Boolean>("Inactive", true);
			}
			set {
				SetRowValue<System.Boolean>("Inactive", value);
			}
		}
		public virtual System.String Name {
			get {
				return GetRowValue<System.String>("Name", true);
			}
			set {
				SetRowValue<System.String>("Name", value);
			}
		}
		public virtual System.String Notes {
			get {
				return GetRowValue<System.String>("Notes", false);
			}
			set {
				SetRowValue<System.String>("Notes", value, false);
			}
		}
		public virtual System.Int16 UserDefined {
			get {
				return GetRowValue<System.Int16>("UserDefined", true);
			}
			set {
				SetRowValue<System.Int16>("UserDefined", value);
			}
		}
		public virtual System.String ANSICode {
			get {
				return GetRowValue<System.String>("ANSICode", false);
			}
			set {
				SetRowValue<System.String>("ANSICode", value, false);
			}
		}
		public virtual System.Guid LastModifiedByUid {
			get {
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set {
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		public virtual System.DateTime LastModifiedDate {
			get {
				// DateTime.MinValue is passed through unchanged, so an unset date still reads as
				// MinValue and is not moved by the local offset. Otherwise the stored UTC value is
				// shifted: 12:00 stored reads as 14:00 on a machine at UTC+2.
				var dValue = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return dValue == DateTime.MinValue ? dValue : dValue.ToLocalTime();
			}
			set {
                var dValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // ToUniversalTime treats a Local or Unspecified value as local time and leaves a
                // Utc value alone. Setting 14:00 at UTC+2 stores 12:00, and MinValue is stored as
                // is so that the getter's MinValue check holds on a round trip.
                SetRowValue<System.DateTime>("LastModifiedDate", dValue == DateTime.MinValue ? dValue : dValue.ToUniversalTime(), true);
			}
		}
        public ListProcedureRelation ListProcedureNDCUnitMeasure {
            get {
                return _ListProcedureNDCUnitMeasure;
            }
        }
        public SuperbillProcedureRelation SuperbillProcedureNDCUnitMeasure {
            get {
                return _SuperbillProcedureNDCUnitMeasure;
            }
        }
        /// <summary>
        /// The raw row is checked under the table's read lock. A name that matches no case returns
        /// false rather than throwing, so a misspelt property name looks like "not null".
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                switch(propName) {
                    case "NDCUnitMeasureUid":
                        return (Row["NDCUnitMeasureUid"] == DBNull.Value);
                    case "ExternalID":
                        return (Row["ExternalID"] == DBNull.Value);
                    case "Inactive":
                        return (Row["Inactive"] == DBNull.Value);
                    case "Name":
                        return (Row["Name"] == DBNull.Value);
                    case "Notes":
                        return (Row["Notes"] == DBNull.Value);
                    case "UserDefined":
                        return (Row["UserDefined"] == DBNull.Value);
                    case "ANSICode":
                        return (Row["ANSICode"] == DBNull.Value);
                    case "LastModifiedByUid":
                        return (Row["LastModifiedByUid"] == DBNull.Value);
                    case "LastModifiedDate":
                        return (Row["LastModifiedDate"] == DBNull.Value);
                }
                return false;
            });
        }
        public override bool IsComplete {
            get {
                // A created row meets the key, Inactive and UserDefined checks through the
                // constructor's defaults. Because Name gets no default, such a row stays
                // incomplete until Name is assigned.
                return Row["NDCUnitMeasureUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["UserDefined"] != DBNull.Value;
            }
        }
        /// <summary>
        /// Nullable columns return null for DBNull, so callers see null and not a value converted
        /// by the typed getter. The two Guid columns skip this check and always go through their
        /// getters. Names not listed here fall through to the base class.
        /// </summary>
        public override object GetProperty(string propName) {
            switch(propName) {
                case "NDCUnitMeasureUid":
                    return NDCUnitMeasureUid;
                case "ExternalID":
                    if (Row["ExternalID"] == DBNull.Value) return null;
                    else return ExternalID;
                case "Inactive":
                    if (Row["Inactive"] == DBNull.Value) return null;
                    else return Inactive;
                case "Name":
                    if (Row["Name"] == DBNull.Value) return null;
                    else return Name;
                case "Notes":
                    if (Row["Notes"] == DBNull.Value) return null;
                    else return Notes;
                case "UserDefined":
                    if (Row["UserDefined"] == DBNull.Value) return null;
                    else return UserDefined;
                case "ANSICode":
                    if (Row["ANSICode"] == DBNull.Value) return null;
                    else return ANSICode;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == DBNull.Value) return null;
                    else return LastModifiedDate;
                default:
                    return base.GetProperty(propName);
            }
        }
        /// <summary>
        /// A null value writes DBNull straight into the row under the write lock and skips the
        /// typed setter. Any other value goes through Convert.ChangeType and then the property
        /// setter, so that setter's rules, such as the UTC conversion for LastModifiedDate, still
        /// apply.
        /// </summary>
        public override void SetProperty(string propName, object value)  {
            switch(propName) {
                case "NDCUnitMeasureUid":
                    // Null becomes Guid.Empty here, not DBNull as for the other columns.
                    // Convert.ChangeType gives back a value that is already a Guid but cannot
                    // parse a string into one, so callers must pass a Guid.
                    NDCUnitMeasureUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); 
                    break;
                case "ExternalID":
                    if (value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
                    }
                    else {
                        ExternalID = (System.String) Convert.ChangeType(value, typeof(System.String));
                    }
                    break;
                case "Inactive":
                    if (value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
                    }
                    else {
                        Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
                    }
                    break;
                case "Name":
                    if (value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
                    }
                    else {
                        Name = (System.String) Convert.ChangeType(value, typeof(System.String));
                    }
                    break;
                case "Notes":
                    if (value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
                    }
                    else {
                        Notes = (System.String) Convert.ChangeType(value, typeof(System.String));
                    }
                    break;
                case "UserDefined":
                    if (value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
                    }
                    else {
                        // Convert.ChangeType makes the string "1" the Int16 value 1, while a value
                        // outside the Int16 range, such as 40000, throws an OverflowException.
                        UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
                    }
                    break;
                case "ANSICode":
                    if (value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ANSICode"] = DBNull.Value);
                    }
                    else {
                        ANSICode = (System.String) Convert.ChangeType(value, typeof(System.String));
                    }
                    break;
                case "LastModifiedByUid":
                    // As with the key, a null value is stored as Guid.Empty, even though the map
                    // marks this column as nullable.
                    LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); 
                    break;
                case "LastModifiedDate":
                    if (value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                    }
                    else {
                        // Going through the property means a local time is stored in UTC, while
                        // the null branch above only clears the column.
                        LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
                    }
                    break;
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
	}
}
