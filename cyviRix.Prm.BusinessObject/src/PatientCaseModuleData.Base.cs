/*
 * Backs a per-case module data record with a single DataRow: each typed property reads or writes
 * one column through GetRowValue/SetRowValue, and two relation properties turn the
 * CaseTypeModuleUid and PatientCaseUid foreign keys into related objects. A newly created object
 * gets default column values under the table's write lock, and readers of raw row values take the
 * read lock for the same table name. GetProperty and SetProperty give access by property name:
 * nullable columns map DBNull to null and null back to DBNull, while null for a Guid column
 * becomes Guid.Empty. LastModifiedDate is stored in UTC and returned in local time.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject {
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PatientCaseModuleDataBase : EntityObject<PatientCaseModuleData> {
		/// <summary>
		/// Defaults are filled only when IsCreated is true, so rows loaded from data keep their
		/// stored values; the two relations are registered for new and loaded objects alike.
		/// </summary>
		public PatientCaseModuleDataBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			if (IsCreated) {
				// Each default is written only while its column is still DBNull, so values the
				// base constructor or key initializer already placed in the row are kept.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
					if(Row["PatientCaseModuleDataUid"] == DBNull.Value) {
						Row["PatientCaseModuleDataUid"] = Guid.NewGuid();
					}
					if(Row["Inactive"] == DBNull.Value) {
						Row["Inactive"] = false;
					}
					if(Row["UserDefined"] == DBNull.Value) {
						// A new record counts as user-defined (1) unless a value was already
						// supplied.
						Row["UserDefined"] = (short)1;
					}
					if(Row["LastModifiedDate"] == DBNull.Value) {
						// Stored as UtcNow to match the UTC storage rule used by the
						// LastModifiedDate setter.
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}

			// These names must match the keys built by the map's GetRelationInfos
			// ("CaseTypeModule", "PatientCase"), or the lookup finds no relation info.
			AddRelation("CaseTypeModule", EntityMap.GetRelationInfo("CaseTypeModule"));
			AddRelation("PatientCase", EntityMap.GetRelationInfo("PatientCase"));
		}

		public virtual Guid PatientCaseModuleDataUid {
			get { return GetRowValue<Guid>("PatientCaseModuleDataUid", false); }
			set { SetRowValue("PatientCaseModuleDataUid", value); }
		}
		public virtual string ExternalID {
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue("ExternalID", value, false); }
		}
		public virtual bool Inactive {
			get { return GetRowValue<bool>("Inactive"); }
			set { SetRowValue("Inactive", value); }
		}
		public virtual string Name {
			get { return GetRowValue<string>("Name"); }
			set { SetRowValue("Name", value); }
		}
		public virtual string Notes {
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue("Notes", value, false); }
		}
		public virtual short UserDefined {
			get { return GetRowValue<short>("UserDefined"); }
			set { SetRowValue("UserDefined", value); }
		}
		public virtual Guid PatientCaseUid {
			get { return GetRowValue<Guid>("PatientCaseUid", false); }
			set { SetRowValue("PatientCaseUid", value, false); }
		}
		public virtual Guid CaseTypeModuleUid {
			get { return GetRowValue<Guid>("CaseTypeModuleUid", false); }
			set { SetRowValue("CaseTypeModuleUid", value, false); }
		}
		public virtual string ModuleData {
			get { return GetRowValue<string>("ModuleData", false); }
			set { SetRowValue("ModuleData", value, false); }
		}
		public virtual Guid LastModifiedByUid {
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue("LastModifiedByUid", value, false); }
		}
		public virtual DateTime LastModifiedDate {
			get {
				DateTime tmp = GetRowValue<DateTime>("LastModifiedDate");
				// DateTime.MinValue is returned unconverted so an unset date is not shifted by the
				// local zone offset; any other value is converted from stored UTC to local time.
				return tmp == DateTime.MinValue ? tmp : tmp.ToLocalTime();
			}
			set {
				DateTime tmp = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// The inverse of the getter: MinValue is stored as is, and every other value is
				// converted to UTC before it reaches the row.
				SetRowValue("LastModifiedDate", tmp == DateTime.MinValue ? tmp : tmp.ToUniversalTime());
			}
		}

		/// <summary>
		/// Only the foreign key is read under the read lock; the related object is resolved outside
		/// it, and a DBNull key yields null instead of a lookup.
		/// </summary>
		public virtual ListCaseTypeModule CaseTypeModule {
			get {
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
					return Row["CaseTypeModuleUid"];
				});
				return value == DBNull.Value ? null : (ListCaseTypeModule)GetRelatedObject("ListCaseTypeModule", value);
			}
			set { SetRelatedObject(value, "CaseTypeModuleUid", "CaseTypeModuleUid"); }
		}

		/// <summary>
		/// Unlike CaseTypeModule, the key read and the load through the context with
		/// LoadRules.Preferred both happen inside the read lock.
		/// </summary>
		public virtual ListCaseTypeModule CaseTypeModulePreferred {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
					object pkValue = Row["CaseTypeModuleUid"];
					return pkValue != DBNull.Value ? Context.GetObjectFromTable<ListCaseTypeModule>(pkValue, ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set { SetRelatedObject(value, "CaseTypeModuleUid", "CaseTypeModuleUid"); }
		
		}

		public virtual PatientCase PatientCase {
			get {
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
					return Row["PatientCaseUid"];
				});
				return value == DBNull.Value ? null : (PatientCase)GetRelatedObject("PatientCase", value);
			}
			set { SetRelatedObject(value, "PatientCaseUid", "PatientCaseUid"); }
		}

		public virtual PatientCase PatientCasePreferred {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
					object pkValue = Row["PatientCaseUid"];
					return pkValue != DBNull.Value ? Context.GetObjectFromTable<PatientCase>(pkValue, ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set { SetRelatedObject(value, "PatientCaseUid", "PatientCaseUid"); }
		
		}

		/// <summary>
		/// Names that are not columns of this entity return false instead of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
				return propName switch {
					"PatientCaseModuleDataUid" => Row["PatientCaseModuleDataUid"] == DBNull.Value,
					"ExternalID" => Row["ExternalID"] == DBNull.Value,
					"Inactive" => Row["Inactive"] == DBNull.Value,
					"Name" => Row["Name"] == DBNull.Value,
					"Notes" => Row["Notes"] == DBNull.Value,
					"UserDefined" => Row["UserDefined"] == DBNull.Value,
					"PatientCaseUid" => Row["PatientCaseUid"] == DBNull.Value,
					"CaseTypeModuleUid" => Row["CaseTypeModuleUid"] == DBNull.Value,
					"ModuleData" => Row["ModuleData"] == DBNull.Value,
					"LastModifiedByUid" => Row["LastModifiedByUid"] == DBNull.Value,
					"LastModifiedDate" => Row["LastModifiedDate"] == DBNull.Value,
					_ => false,
				};
			});
		}

		/// <summary>
		/// Complete means the key, Inactive, Name and UserDefined columns all hold values; the
		/// constructor's defaults cover every one of them except Name.
		/// </summary>
		public override bool IsComplete {
			get {
				return Row["PatientCaseModuleDataUid"] != DBNull.Value
				       && Row["Inactive"] != DBNull.Value
				       && Row["Name"] != DBNull.Value
				       && Row["UserDefined"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Nullable value and string columns return null for DBNull; Guid columns and the relation
		/// properties go straight through their getters, and any other name is handed to the base
		/// class.
		/// </summary>
		public override object GetProperty(string propName) {
			return propName switch {
				"PatientCaseModuleDataUid" => PatientCaseModuleDataUid,
				"ExternalID" => Row["ExternalID"] == DBNull.Value ? null : ExternalID,
				"Inactive" => Row["Inactive"] == DBNull.Value ? null : Inactive,
				"Name" => Row["Name"] == DBNull.Value ? null : Name,
				"Notes" => Row["Notes"] == DBNull.Value ? null : Notes,
				"UserDefined" => Row["UserDefined"] == DBNull.Value ? null : UserDefined,
				"PatientCaseUid" => PatientCaseUid,
				"CaseTypeModuleUid" => CaseTypeModuleUid,
				"ModuleData" => Row["ModuleData"] == DBNull.Value ? null : ModuleData,
				"LastModifiedByUid" => LastModifiedByUid,
				"LastModifiedDate" => Row["LastModifiedDate"] == DBNull.Value ? null : LastModifiedDate,
				"CaseTypeModule" => CaseTypeModule,
				"PatientCase" => PatientCase,
				_ => base.GetProperty(propName),
			};
		}

		/// <summary>
		/// For nullable columns a null value writes DBNull straight into the row under the write
		/// lock, bypassing the typed setter; other values are converted with Convert.ChangeType
		/// first, so a conversion that fails or overflows throws here.
		/// </summary>
		public override void SetProperty(string propName, object value) {
			switch (propName) {
				case "PatientCaseModuleDataUid":
					// Null is stored as Guid.Empty, not DBNull, for this column and the other Guid
					// columns.
					PatientCaseModuleDataUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "ExternalID":
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["ExternalID"] = DBNull.Value;
						});
					} else {
						ExternalID = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Inactive":
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["Inactive"] = DBNull.Value;
						});
					} else {
						Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					}
					break;
				case "Name":
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["Name"] = DBNull.Value;
						});
					} else {
						Name = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Notes":
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["Notes"] = DBNull.Value;
						});
					} else {
						Notes = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "UserDefined":
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["UserDefined"] = DBNull.Value;
						});
					} else {
						// Convert.ChangeType narrows to short, so an int 5 or the string "5"
						// stores 5, while 70000 throws OverflowException.
						UserDefined = (short)Convert.ChangeType(value, typeof(short));
					}
					break;
				case "PatientCaseUid":
					PatientCaseUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "CaseTypeModuleUid":
					CaseTypeModuleUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "ModuleData":
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["ModuleData"] = DBNull.Value;
						});
					} else {
						ModuleData = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "LastModifiedDate":
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["LastModifiedDate"] = DBNull.Value;
						});
					} else {
						// Goes through the LastModifiedDate setter, so the value is converted to
						// UTC before it is stored.
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					}
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
