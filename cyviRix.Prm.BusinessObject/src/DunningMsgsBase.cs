/*
 * Entity object for one DunningMsgs row, exposing its columns as typed properties read and written
 * through GetRowValue and SetRowValue on the underlying DataRow. When a row is newly created, the
 * constructor fills in a missing key and modification time under a write lock keyed by the table
 * name, then registers two relations. LastModifiedDate is stored in the row as UTC but exposed in
 * local time. The name-based GetProperty, SetProperty and IsDBNullValue dispatch on literal
 * property names, turn DBNull into null and back, and pass unknown names to the base class.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class DunningMsgsBase : EntityObject<DunningMsgs> {
		/// <summary>
		/// Both relation objects are created once, in the constructor, and are then exposed
		/// read-only through the properties near the end of the class.
		/// </summary>
		private readonly FinancialCenterRelation _FinancialCenterDunningMsgs;
		private readonly PracticeSettingsRelation _PracticeSettingsDunningMsgs;

		public DunningMsgsBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			// Only newly created objects get defaults; rows loaded from storage keep their stored
			// values.
			if (IsCreated)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					// A key already supplied by the caller is kept; a new GUID is generated only
					// when the cell is DBNull.
					if(aRow["DunningMsgsUid"] == DBNull.Value)
						aRow["DunningMsgsUid"] = Guid.NewGuid();
					// The default is stored as UtcNow because the LastModifiedDate property treats
					// the stored value as UTC.
					if(aRow["LastModifiedDate"] == DBNull.Value)
						aRow["LastModifiedDate"] = DateTime.UtcNow;
				});
			// Both relations use Rule.None for update and delete. The relation name passed to the
			// relation object and to GetRelationInfo must be the same string.
			_FinancialCenterDunningMsgs=new FinancialCenterRelation(this, "FinancialCenterDunningMsgs", Rule.None, Rule.None);
			this.AddRelation<FinancialCenter>("FinancialCenterDunningMsgs", EntityMap.GetRelationInfo("FinancialCenterDunningMsgs"), _FinancialCenterDunningMsgs);
			_PracticeSettingsDunningMsgs=new PracticeSettingsRelation(this, "PracticeSettingsDunningMsgs", Rule.None, Rule.None);
			this.AddRelation<PracticeSettings>("PracticeSettingsDunningMsgs", EntityMap.GetRelationInfo("PracticeSettingsDunningMsgs"), _PracticeSettingsDunningMsgs);
		}

		public virtual Guid DunningMsgsUid {
			get { return GetRowValue<Guid>("DunningMsgsUid", false); }
			set { SetRowValue<Guid>("DunningMsgsUid", value, true); }
		}

		public virtual string DunningMsg1 {
			get { return GetRowValue<string>("DunningMsg1", false); }
			set { SetRowValue<string>("DunningMsg1", value, false); }
		}

		public virtual string DunningMsg2 {
			get { return GetRowValue<string>("DunningMsg2", false); }
			set { SetRowValue<string>("DunningMsg2", value, false); }
		}

		public virtual string DunningMsg3 {
			get { return GetRowValue<string>("DunningMsg3", false); }
			set { SetRowValue<string>("DunningMsg3", value, false); }
		}

		public virtual string DunningMsg4 {
			get { return GetRowValue<string>("DunningMsg4", false); }
			set { SetRowValue<string>("DunningMsg4", value, false); }
		}

		public virtual string DunningMsg5 {
			get { return GetRowValue<string>("DunningMsg5", false); }
			set { SetRowValue<string>("DunningMsg5", value, false); }
		}

		public virtual string DunningMsg6 {
			get { return GetRowValue<string>("DunningMsg6", false); }
			set { SetRowValue<string>("DunningMsg6", value, false); }
		}

		/// <summary>
		/// DateTime.MinValue is passed through unconverted, so the unset value stays recognisable.
		/// Otherwise the stored UTC value is shifted to local time: a stored 14:00 UTC reads as
		/// 16:00 on a machine at UTC+2.
		/// </summary>
		public virtual DateTime LastModifiedDate {
			get { 
				DateTime utcdt=GetRowValue<DateTime>("LastModifiedDate", true);
				return (utcdt == DateTime.MinValue ? utcdt : utcdt.ToLocalTime());
			}
			// The reverse of the getter: a value whose Kind is Local or Unspecified is converted
			// to UTC before it is stored, and MinValue is stored as is.
			set {
				DateTime dt=(DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", (dt == DateTime.MinValue ? dt : dt.ToUniversalTime()), true);
			}
		}

		public virtual Guid LastModifiedByUid {
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}

		public FinancialCenterRelation FinancialCenterDunningMsgs { get { return _FinancialCenterDunningMsgs; } }
		public PracticeSettingsRelation PracticeSettingsDunningMsgs { get { return _PracticeSettingsDunningMsgs; } }

		/// <summary>
		/// The cells are read under the table's read lock. An unknown property name returns false
		/// instead of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, ()=>{
				switch (propName) {
					case "DunningMsgsUid": return Row["DunningMsgsUid"] == DBNull.Value;
					case "DunningMsg1": return Row["DunningMsg1"] == DBNull.Value;
					case "DunningMsg2": return Row["DunningMsg2"] == DBNull.Value;
					case "DunningMsg3": return Row["DunningMsg3"] == DBNull.Value;
					case "DunningMsg4": return Row["DunningMsg4"] == DBNull.Value;
					case "DunningMsg5": return Row["DunningMsg5"] == DBNull.Value;
					case "DunningMsg6": return Row["DunningMsg6"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					}
					
				return(false);
			});
		}
			

		/// <summary>
		/// The object counts as complete as soon as its key cell is non-null; no other column is
		/// checked.
		/// </summary>
		public override bool IsComplete {
			get { return Row["DunningMsgsUid"] != DBNull.Value; }
		}

		/// <summary>
		/// For the string and date properties, a DBNull cell is returned as null before the typed
		/// getter runs. The two Guid properties go straight to their getters.
		/// </summary>
		public override object GetProperty(string propName) {
			switch (propName) {
				case "DunningMsgsUid":
					return DunningMsgsUid;
				case "DunningMsg1":
					if (Row["DunningMsg1"] == DBNull.Value) return null;
					return DunningMsg1;
				case "DunningMsg2":
					if (Row["DunningMsg2"] == DBNull.Value) return null;
					return DunningMsg2;
				case "DunningMsg3":
					if (Row["DunningMsg3"] == DBNull.Value) return null;
					return DunningMsg3;
				case "DunningMsg4":
					if (Row["DunningMsg4"] == DBNull.Value) return null;
					return DunningMsg4;
				case "DunningMsg5":
					if (Row["DunningMsg5"] == DBNull.Value) return null;
					return DunningMsg5;
				case "DunningMsg6":
					if (Row["DunningMsg6"] == DBNull.Value) return null;
					return DunningMsg6;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					return LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// The two Guid properties turn null into Guid.Empty. For the strings and the date, null
		/// writes DBNull directly under the write lock, bypassing the setter and its UTC
		/// conversion. Any other value goes through Convert.ChangeType, so the integer 5 becomes
		/// "5" for a message, and a value that cannot be converted makes ChangeType throw.
		/// </summary>
		public override void SetProperty(string propName, object value) {
			switch (propName) {
				case "DunningMsgsUid":
					DunningMsgsUid=(Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "DunningMsg1":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=>(Row["DunningMsg1"] = DBNull.Value));
					else
						DunningMsg1=(string)Convert.ChangeType(value, typeof(string));
					break;
				case "DunningMsg2":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=>(Row["DunningMsg2"] = DBNull.Value));
					else
						DunningMsg2=(string)Convert.ChangeType(value, typeof(string));
					break;
				case "DunningMsg3":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=>(Row["DunningMsg3"] = DBNull.Value));
					else
						DunningMsg3=(string)Convert.ChangeType(value, typeof(string));
					break;
				case "DunningMsg4":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=>(Row["DunningMsg4"] = DBNull.Value));
					else
						DunningMsg4=(string)Convert.ChangeType(value, typeof(string));
					break;
				case "DunningMsg5":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=>(Row["DunningMsg5"] = DBNull.Value));
					else
						DunningMsg5=(string)Convert.ChangeType(value, typeof(string));
					break;
				case "DunningMsg6":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=>(Row["DunningMsg6"] = DBNull.Value));
					else
						DunningMsg6=(string)Convert.ChangeType(value, typeof(string));
					break;
				case "LastModifiedDate":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=>(Row["LastModifiedDate"] = DBNull.Value));
					else
						LastModifiedDate=(DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid=(Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}

	}
}
