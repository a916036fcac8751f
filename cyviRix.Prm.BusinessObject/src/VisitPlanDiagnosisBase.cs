/*
 * Wraps one DataRow of the VisitPlanDiagnosis table as an entity, exposing each column as a typed
 * property and each foreign key as a pair of navigation properties. When the object is built for a
 * newly created row, it fills defaults for the key, DisplayOrder, the two flags and
 * LastModifiedDate, then registers the four relations it navigates. Row access mostly runs inside
 * read or write locks taken from the context and keyed on the table name. GetProperty, SetProperty
 * and IsDBNullValue give name-based access to the same columns for code that does not use the
 * typed members.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	// Common implementation for business objects.
	[ExcludeFromCodeCoverage]
	public class VisitPlanDiagnosisBase : EntityObject<VisitPlanDiagnosis>
	{
		/// <summary>
		/// Defaults are written only when IsCreated holds, and only into columns still DBNull, so
		/// any value already placed in the row is kept; all five checks run under a single write
		/// lock.
		/// </summary>
		public VisitPlanDiagnosisBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Set defaults
			if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
				    () =>
				    {
					    // A created row gets a fresh key here, so the caller does not have to
					    // supply VisitPlanDiagnosisUid.
					    if (Row["VisitPlanDiagnosisUid"] == DBNull.Value) Row["VisitPlanDiagnosisUid"] = System.Guid.NewGuid();
					    if (Row["DisplayOrder"] == DBNull.Value) Row["DisplayOrder"] = ((int)0);
					    if (Row["Exclude"] == DBNull.Value) Row["Exclude"] = false;
					    if (Row["IsDelete"] == DBNull.Value) Row["IsDelete"] = false;
					    // The default is taken from UtcNow, which matches the LastModifiedDate
					    // setter: that setter also converts to UTC before it writes.
					    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				    }
				);

			}

			// One relation is registered for each pair of navigation properties below, and each is
			// looked up by name in this entity's map.
			AddRelation("DpnGroup", EntityMap.GetRelationInfo("DpnGroup"));
			AddRelation("Recall", EntityMap.GetRelationInfo("Recall"));
			AddRelation("Visit", EntityMap.GetRelationInfo("Visit"));
			AddRelation("VisitDiagnosis", EntityMap.GetRelationInfo("VisitDiagnosis"));
		}

		public virtual System.Guid VisitPlanDiagnosisUid
		{
			get { return GetRowValue<System.Guid>("VisitPlanDiagnosisUid",false); }
			set { SetRowValue("VisitPlanDiagnosisUid", value); }
		}
		
		public virtual System.Guid VisitDiagnosisUid
		{
			get { return GetRowValue<System.Guid>("VisitDiagnosisUid",false); }
			set { SetRowValue("VisitDiagnosisUid", value, false); }
		}
		
		public virtual System.Guid VisitUid
		{
			get { return GetRowValue<System.Guid>("VisitUid",false); }
			set { SetRowValue("VisitUid", value); }
		}
		
		public virtual System.Guid DpnGroupUid
		{
			get { return GetRowValue<System.Guid>("DpnGroupUid",false); }
			set { SetRowValue("DpnGroupUid", value, false); }
		}
		
		public virtual string DataXML
		{
			get { return GetRowValue<string>("DataXML",false); }
			set { SetRowValue("DataXML", value, false); }
		}
		
		public virtual string TextXML
		{
			get { return GetRowValue<string>("TextXML",false); }
			set { SetRowValue("TextXML", value, false); }
		}
		
		public virtual System.Int32 DisplayOrder
		{
			get { return GetRowValue<System.Int32>("DisplayOrder"); }
			set { SetRowValue("DisplayOrder", value); }
		}
		
		public virtual System.Guid RecallUid
		{
			get { return GetRowValue<System.Guid>("RecallUid",false); }
			set { SetRowValue("RecallUid", value, false); }
		}
		
		public virtual System.Boolean Exclude
		{
			get { return GetRowValue<System.Boolean>("Exclude"); }
			set { SetRowValue("Exclude", value); }
		}
		
		public virtual System.Boolean IsDelete
		{
			get { return GetRowValue<System.Boolean>("IsDelete"); }
			set { SetRowValue("IsDelete", value); }
		}
		
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid",false); }
			set { SetRowValue("LastModifiedByUid", value, false); }
		}
		
		/// <summary>
		/// The column holds UTC, while the property reads and writes local time. With a local
		/// offset of +2 hours, setting 10:00 stores 08:00, and reading returns 10:00 again.
		/// DateTime.MinValue skips both conversions, so it reads back as MinValue.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get	
			{
				System.DateTime date = GetRowValue<System.DateTime>("LastModifiedDate");
				if (date != DateTime.MinValue) return date.ToLocalTime();
				return date;
			}
			set
			{		
				System.DateTime date = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue("LastModifiedDate", date != DateTime.MinValue ? date.ToUniversalTime() : date );
			}
		}
		
		/// <summary>
		/// Only the key read happens under the read lock; the related object is fetched after the
		/// lock is released. A DBNull key returns null without any lookup.
		/// </summary>
		public virtual ListDpnGroup DpnGroup
		{
			get
			{
				object key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,	() => Row["DpnGroupUid"] );
				if (key != DBNull.Value) return (ListDpnGroup)GetRelatedObject("ListDpnGroup", key);
				return null;
			}
			set { SetRelatedObject(value, "DpnGroupUid", "DpnGroupUid"); }
		}
				
		/// <summary>
		/// Unlike DpnGroup, this getter does both the key read and the Context.GetObjectFromTable
		/// lookup inside the read lock; a DBNull key still yields null. The setter is the same as
		/// DpnGroup's.
		/// </summary>
		public virtual ListDpnGroup DpnGroupPreferred
		{
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,	() => { object key = Row["DpnGroupUid"];  if (key != DBNull.Value) return Context.GetObjectFromTable<ListDpnGroup>(key); return null; }); }
			set { SetRelatedObject(value, "DpnGroupUid", "DpnGroupUid"); }
		}
		
		public virtual PatientRecall Recall
		{
			get
			{
				object key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,	() => Row["RecallUid"] );
				if (key != DBNull.Value) return (PatientRecall)GetRelatedObject("PatientRecall", key);
				return null;
			}
			// The local column RecallUid is paired with PatientRecallUid on the related side,
			// whereas the other relations use the same name on both sides.
			set { SetRelatedObject(value, "RecallUid", "PatientRecallUid"); }
		}
				
		public virtual PatientRecall RecallPreferred
		{
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,	() => { object key = Row["RecallUid"];  if (key != DBNull.Value) return Context.GetObjectFromTable<PatientRecall>(key); return null; }); }
			set { SetRelatedObject(value, "RecallUid", "PatientRecallUid"); }
		}
		
		public virtual Visit Visit
		{
			get
			{
				object key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,	() => Row["VisitUid"] );
				if (key != DBNull.Value) return (Visit)GetRelatedObject("Visit", key);
				return null;
			}
			set { SetRelatedObject(value, "VisitUid", "VisitUid"); }
		}
				
		public virtual Visit VisitPreferred
		{
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,	() => { object key = Row["VisitUid"];  if (key != DBNull.Value) return Context.GetObjectFromTable<Visit>(key); return null; }); }
			set { SetRelatedObject(value, "VisitUid", "VisitUid"); }
		}
		
		public virtual VisitDiagnosis VisitDiagnosis
		{
			get
			{
				object key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,	() => Row["VisitDiagnosisUid"] );
				if (key != DBNull.Value) return (VisitDiagnosis)GetRelatedObject("VisitDiagnosis", key);
				return null;
			}
			set { SetRelatedObject(value, "VisitDiagnosisUid", "VisitDiagnosisUid"); }
		}
				
		public virtual VisitDiagnosis VisitDiagnosisPreferred
		{
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,	() => { object key = Row["VisitDiagnosisUid"];  if (key != DBNull.Value) return Context.GetObjectFromTable<VisitDiagnosis>(key); return null; }); }
			set { SetRelatedObject(value, "VisitDiagnosisUid", "VisitDiagnosisUid"); }
		}
		
		/// <summary>
		/// Reads the raw column under the read lock, so it can tell DBNull apart from a default
		/// value. Any name it does not recognise, including relation names, returns false rather
		/// than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
				() => {
					switch (propName)
					{
						case "VisitPlanDiagnosisUid": return Row["VisitPlanDiagnosisUid"] == DBNull.Value;
						case "VisitDiagnosisUid": return Row["VisitDiagnosisUid"] == DBNull.Value;
						case "VisitUid": return Row["VisitUid"] == DBNull.Value;
						case "DpnGroupUid": return Row["DpnGroupUid"] == DBNull.Value;
						case "DataXML": return Row["DataXML"] == DBNull.Value;
						case "TextXML": return Row["TextXML"] == DBNull.Value;
						case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value;
						case "RecallUid": return Row["RecallUid"] == DBNull.Value;
						case "Exclude": return Row["Exclude"] == DBNull.Value;
						case "IsDelete": return Row["IsDelete"] == DBNull.Value;
						case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
						case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
						default: return false;
					}
				}
			);
		}

				/// <summary>
				/// Requires five columns. The constructor defaults four of them, so a newly created
				/// object becomes complete once VisitUid is set.
				/// </summary>
				public override bool IsComplete
		{
			get
			{
				return 
					Row["VisitPlanDiagnosisUid"] != DBNull.Value && 
					Row["VisitUid"] != DBNull.Value && 
					Row["DisplayOrder"] != DBNull.Value && 
					Row["Exclude"] != DBNull.Value && 
					Row["IsDelete"] != DBNull.Value && 
					true;
			}
		}

		/// <summary>
		/// The six Guid columns return their typed value directly. String, Int32, Boolean and
		/// DateTime columns map DBNull to null before the getter is called. Relation names return
		/// the related object, which is null when its key is DBNull, and any other name is passed
		/// to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{	
								case "VisitPlanDiagnosisUid": return this.VisitPlanDiagnosisUid;
								case "VisitDiagnosisUid": return this.VisitDiagnosisUid;
								case "VisitUid": return this.VisitUid;
								case "DpnGroupUid": return this.DpnGroupUid;
								case "DataXML": return Row["DataXML"] == DBNull.Value ? null : (System.String) this.DataXML;
								case "TextXML": return Row["TextXML"] == DBNull.Value ? null : (System.String) this.TextXML;
								case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value ? null : (System.Int32?) this.DisplayOrder;
								case "RecallUid": return this.RecallUid;
								case "Exclude": return Row["Exclude"] == DBNull.Value ? null : (System.Boolean?) this.Exclude;
								case "IsDelete": return Row["IsDelete"] == DBNull.Value ? null : (System.Boolean?) this.IsDelete;
								case "LastModifiedByUid": return this.LastModifiedByUid;
								case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (System.DateTime?) this.LastModifiedDate;
																case "DpnGroup":
					return this.DpnGroup;
								case "Recall":
					return this.Recall;
								case "Visit":
					return this.Visit;
								case "VisitDiagnosis":
					return this.VisitDiagnosis;
                				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// A null for one of the six Guid columns becomes Guid.Empty and goes through the setter,
		/// so those columns cannot be set to DBNull here. A null for any other column writes DBNull
		/// straight into the row under the write lock and bypasses the setter. Non-null values are
		/// converted with Convert.ChangeType first: the string "3" for DisplayOrder becomes the
		/// Int32 3, and a string that cannot be converted throws.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
						case "VisitPlanDiagnosisUid": this.VisitPlanDiagnosisUid = (System.Guid) Convert.ChangeType( value==null ? System.Guid.Empty : value, typeof(System.Guid)); break;
			case "VisitDiagnosisUid": this.VisitDiagnosisUid = (System.Guid) Convert.ChangeType( value==null ? System.Guid.Empty : value, typeof(System.Guid)); break;
			case "VisitUid": this.VisitUid = (System.Guid) Convert.ChangeType( value==null ? System.Guid.Empty : value, typeof(System.Guid)); break;
			case "DpnGroupUid": this.DpnGroupUid = (System.Guid) Convert.ChangeType( value==null ? System.Guid.Empty : value, typeof(System.Guid)); break;
			case "DataXML": 
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["DataXML"] = DBNull.Value);
				}
				else
				{
					this.DataXML = (System.String)Convert.ChangeType(value, typeof(System.String));
				}
				break;
			case "TextXML": 
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["TextXML"] = DBNull.Value);
				}
				else
				{
					this.TextXML = (System.String)Convert.ChangeType(value, typeof(System.String));
				}
				break;
			case "DisplayOrder": 
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["DisplayOrder"] = DBNull.Value);
				}
				else
				{
					this.DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
				}
				break;
			case "RecallUid": this.RecallUid = (System.Guid) Convert.ChangeType( value==null ? System.Guid.Empty : value, typeof(System.Guid)); break;
			case "Exclude": 
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["Exclude"] = DBNull.Value);
				}
				else
				{
					this.Exclude = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;
			case "IsDelete": 
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["IsDelete"] = DBNull.Value);
				}
				else
				{
					this.IsDelete = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;
			case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid) Convert.ChangeType( value==null ? System.Guid.Empty : value, typeof(System.Guid)); break;
			// A non-null date goes through the LastModifiedDate setter and is stored as UTC; null
			// clears the column without any conversion.
			case "LastModifiedDate": 
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["LastModifiedDate"] = DBNull.Value);
				}
				else
				{
					this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				}
				break;
								default: base.SetProperty(propName, value); break;
			}
		}
	}
}
