/*
 * Wraps one DataRow of the RelCaseTypePhaseEduForm table as a typed entity. The constructor fills
 * defaults for newly created rows and registers its two relations. Typed properties read and write
 * columns through GetRowValue and SetRowValue. Navigation properties turn the CaseTypePhaseUid and
 * EduFormUid columns into ListCaseTypePhase and ListEduForm objects. GetProperty and SetProperty
 * dispatch by property-name string to those same properties. Much of the direct row access runs
 * inside Context.EntityObjectLock read or write locks keyed by emap.TableName. LastModifiedDate is
 * kept in UTC in the row and shown in local time.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
[ExcludeFromCodeCoverage]
	
	public class RelCaseTypePhaseEduFormBase : EntityObject<RelCaseTypePhaseEduForm>
	{
		public RelCaseTypePhaseEduFormBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults apply only to newly created rows. Each one fills a column only while it is
			// DBNull, so values already in the row are kept.
			if (IsCreated)
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (this.Row["RelCaseTypePhaseEduFormUid"] == DBNull.Value) this.Row["RelCaseTypePhaseEduFormUid"] = System.Guid.NewGuid();
                    if (this.Row["UserDefined"] == DBNull.Value) this.Row["UserDefined"] = 1;
                    if (this.Row["LastModifiedDate"] == DBNull.Value) this.Row["LastModifiedDate"] = DateTime.UtcNow;
                });
			}
			// Relations are registered for every instance, whether it was just created or loaded.
			AddRelation("CaseTypePhase", EntityMap.GetRelationInfo("CaseTypePhase"));
			AddRelation("EduForm", EntityMap.GetRelationInfo("EduForm"));
		}

		public virtual System.Guid RelCaseTypePhaseEduFormUid
		{
			get
			{
				return GetRowValue<System.Guid>("RelCaseTypePhaseEduFormUid");
			}
			set
			{
				SetRowValue<System.Guid>("RelCaseTypePhaseEduFormUid", value, true);
			}
		}

		public virtual System.Guid CaseTypePhaseUid
		{
			get
			{
				return GetRowValue<System.Guid>("CaseTypePhaseUid");
			}
			set
			{
				SetRowValue<System.Guid>("CaseTypePhaseUid", value, false);
			}
		}

		public virtual System.Guid EduFormUid
		{
			get
			{
				return GetRowValue<System.Guid>("EduFormUid");
			}
			set
			{
				SetRowValue<System.Guid>("EduFormUid", value, false);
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

		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid");
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
					// DateTime.MinValue is returned unconverted, and any other value is converted
					// from stored UTC to local time.
					if (val != DateTime.MinValue) return val.ToLocalTime();
					return val;
			}
			set
			{
				DateTime val = (DateTime) Convert.ChangeType(value, typeof(DateTime));
                // MinValue is stored as given, and other values go through ToUniversalTime. A
                // value whose Kind is Unspecified is treated as local time, so a local 10:00 at
                // UTC+2 is stored as 08:00.
                SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? value : (val.ToUniversalTime()), true);
			}
		}

		public virtual ListCaseTypePhase CaseTypePhase
		{
			get
			{
                // Only the raw key is read under the lock. The related object is resolved
                // afterwards through GetRelatedObject, and a DBNull key yields null.
                object _UidXyZ = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return this.Row["CaseTypePhaseUid"];
                });
                if (_UidXyZ != DBNull.Value) return (ListCaseTypePhase)GetRelatedObject("ListCaseTypePhase", _UidXyZ);
                        
				return null;
			}
			set
			{
                // The setter here and the one on CaseTypePhasePreferred both write
                // CaseTypePhaseUid in the same way.
                SetRelatedObject(value, "CaseTypePhaseUid", "CaseTypePhaseUid");
			}
		}

		public virtual ListCaseTypePhase CaseTypePhasePreferred
		{
			get 
			{
                // Unlike CaseTypePhase, the lookup itself runs inside the read lock, through
                // Context.GetObjectFromTable with LoadRules.Preferred.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object o = Row["CaseTypePhaseUid"];
                    if (o != DBNull.Value) return Context.GetObjectFromTable<ListCaseTypePhase>(o, ObjectContext.LoadRules.Preferred);
                    return null;
                });
			}
			set 
			{
                SetRelatedObject(value, "CaseTypePhaseUid", "CaseTypePhaseUid");
			}
		}

		public virtual ListEduForm EduForm
		{
			get
			{
                // This follows the same pattern as CaseTypePhase: the key is read under the lock
                // and resolved outside it, and DBNull yields null.
                object _UidXyZ = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return this.Row["EduFormUid"];
                });
                if (_UidXyZ != DBNull.Value) return (ListEduForm)GetRelatedObject("ListEduForm", _UidXyZ);
                        
				return null;
			}
			set
			{
                SetRelatedObject(value, "EduFormUid", "EduFormUid");
			}
		}

		public virtual ListEduForm EduFormPreferred
		{
			get 
			{
                // As with CaseTypePhasePreferred, the lookup runs inside the read lock with
                // LoadRules.Preferred.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object o = Row["EduFormUid"];
                    if (o != DBNull.Value) return Context.GetObjectFromTable<ListEduForm>(o, ObjectContext.LoadRules.Preferred);
                    return null;
                });
			}
			set 
			{
                SetRelatedObject(value, "EduFormUid", "EduFormUid");
			}
		}

		public override bool IsDBNullValue(string propName)
		{
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "RelCaseTypePhaseEduFormUid": return this.Row["RelCaseTypePhaseEduFormUid"] == DBNull.Value;
                    case "CaseTypePhaseUid": return this.Row["CaseTypePhaseUid"] == DBNull.Value;
                    case "EduFormUid": return this.Row["EduFormUid"] == DBNull.Value;
                    case "UserDefined": return this.Row["UserDefined"] == DBNull.Value;
                    case "LastModifiedByUid": return this.Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate": return this.Row["LastModifiedDate"] == DBNull.Value;
                    // A name not listed here, including a relation name, reports false rather than
                    // DBNull.
                    default: return false;
                }
            });
        }

		public override bool IsComplete
		{
			get
			{
				// Only the key and UserDefined are checked. For new rows, the constructor's
				// defaults fill both.
				return
						Row["RelCaseTypePhaseEduFormUid"] != DBNull.Value
					 && Row["UserDefined"] != DBNull.Value;
			}
		}

		public override object GetProperty(string propName) 
		{
			switch (propName)
			{
				case "RelCaseTypePhaseEduFormUid": return this.RelCaseTypePhaseEduFormUid;
				case "CaseTypePhaseUid": return this.CaseTypePhaseUid;
				case "EduFormUid": return this.EduFormUid;
				// UserDefined and LastModifiedDate return null when their column is DBNull. The
				// Guid properties always go through their typed getters.
				case "UserDefined": if(this.Row["UserDefined"] == DBNull.Value) { return null; } return this.UserDefined;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "LastModifiedDate": if(this.Row["LastModifiedDate"] == DBNull.Value) { return null; } return this.LastModifiedDate;

				case "CaseTypePhase": return this.CaseTypePhase;
				case "EduForm": return this.EduForm;
				default: return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
					// For Guid properties, null becomes Guid.Empty rather than DBNull. A value
					// that is already a Guid passes through ChangeType unchanged.
					case "RelCaseTypePhaseEduFormUid": this.RelCaseTypePhaseEduFormUid = (System.Guid) Convert.ChangeType(value != null ? value : Guid.Empty, typeof(System.Guid)); break; 
					case "CaseTypePhaseUid": this.CaseTypePhaseUid = (System.Guid) Convert.ChangeType(value != null ? value : Guid.Empty, typeof(System.Guid)); break; 
					case "EduFormUid": this.EduFormUid = (System.Guid) Convert.ChangeType(value != null ? value : Guid.Empty, typeof(System.Guid)); break; 
					// Null writes DBNull straight to the row under the write lock. Any other value
					// is converted to Int16, so an int 1 becomes (short)1, and 40000 throws
					// OverflowException.
					case "UserDefined": if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>{ return Row["UserDefined"] = DBNull.Value; }); break; } this.UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16)); break; 
					case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid) Convert.ChangeType(value != null ? value : Guid.Empty, typeof(System.Guid)); break; 
					// Null clears the column to DBNull. Any other value goes through the
					// LastModifiedDate setter, which converts it to UTC.
					case "LastModifiedDate": if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>{ return Row["LastModifiedDate"] = DBNull.Value; }); break; } this.LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(System.DateTime)); break; 
				// Unknown names, including CaseTypePhase and EduForm, go to the base class.
				default: base.SetProperty (propName, value); break;
			}
		}
	}
}
