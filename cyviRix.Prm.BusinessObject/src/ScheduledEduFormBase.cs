using System.Diagnostics.CodeAnalysis;
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Generated generic class.  Do not edit contents.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[ExcludeFromCodeCoverage]
	public class ScheduledEduFormBase : EntityObject<ScheduledEduForm>
	{
		private readonly RelScheduledEduFormRelation _RelScheduledEduFormScheduledEduForm;

		public ScheduledEduFormBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate()
				{
					if (Row["ScheduledEduFormUid"] == DBNull.Value)
						Row["ScheduledEduFormUid"] = System.Guid.NewGuid();
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = 1;
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			_RelScheduledEduFormScheduledEduForm = new RelScheduledEduFormRelation(this, "RelScheduledEduFormScheduledEduForm", Rule.None, Rule.Cascade);
			this.AddRelation<RelScheduledEduForm>("RelScheduledEduFormScheduledEduForm", EntityMap.GetRelationInfo("RelScheduledEduFormScheduledEduForm"), _RelScheduledEduFormScheduledEduForm);
			base.AddRelation("EduForm", base.EntityMap.GetRelationInfo("EduForm"));
		}
		
		public virtual System.Guid ScheduledEduFormUid { 
			get { return GetRowValue<System.Guid>("ScheduledEduFormUid", false); }
			set { SetRowValue<System.Guid>("ScheduledEduFormUid", value, true); }
		}

		public virtual System.Guid EduFormUid { 
			get { return GetRowValue<System.Guid>("EduFormUid", false); }
			set { SetRowValue<System.Guid>("EduFormUid", value, true); }
		}

		public virtual System.DateTime DisbursementDate { 
			get { var value = GetRowValue<System.DateTime>("DisbursementDate", true); return value != DateTime.MinValue ? value.ToLocalTime() : value; }
			set { 
				var converted = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("DisbursementDate", converted != DateTime.MinValue ? converted.ToUniversalTime() : converted, true);				
			}
		}

		public virtual System.Int16 UserDefined { 
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value, true); }
		}

		public virtual System.Guid LastModifiedByUid { 
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		public virtual System.DateTime LastModifiedDate { 
			get { var value = GetRowValue<System.DateTime>("LastModifiedDate", true); return value != DateTime.MinValue ? value.ToLocalTime() : value; }
			set { 
				var converted = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", converted != DateTime.MinValue ? converted.ToUniversalTime() : converted, true);				
			}
		}

		public virtual ListEduForm EduForm
		{
			get 
			{
				var obj = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, delegate()
				{
					return Row["EduFormUid"];
				});
				return (obj != DBNull.Value) ? (ListEduForm)GetRelatedObject("ListEduForm", obj) : null;
			}
			set { this.SetRelatedObject(value, "EduFormUid", "EduFormUid"); }
		}

		public virtual ListEduForm EduFormPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, delegate()
				{
					var obj = Row["EduFormUid"];
					return (obj != DBNull.Value) ? (ListEduForm)Context.GetObjectFromTable<ListEduForm>(obj, ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set { this.SetRelatedObject(value, "EduFormUid", "EduFormUid"); }
		}
		public RelScheduledEduFormRelation RelScheduledEduFormScheduledEduForm
		{
			get { return _RelScheduledEduFormScheduledEduForm; }
		}

		/// <summary>
		/// Is the value of the specified property dbnull?
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>True if the property value is dbnull.</returns>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, delegate()
			{
				switch (propName)
				{
					case "ScheduledEduFormUid":
						return (Row["ScheduledEduFormUid"] == DBNull.Value);
					case "EduFormUid":
						return (Row["EduFormUid"] == DBNull.Value);
					case "DisbursementDate":
						return (Row["DisbursementDate"] == DBNull.Value);
					case "UserDefined":
						return (Row["UserDefined"] == DBNull.Value);
					case "LastModifiedByUid":
						return (Row["LastModifiedByUid"] == DBNull.Value);
					case "LastModifiedDate":
						return (Row["LastModifiedDate"] == DBNull.Value);
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// Is this object complete?  
		/// (Are all required columns filled in?  Any required relations present?)
		/// </summary>
		/// <value>True/False</value>
		public override bool IsComplete 
		{ 
			get 
			{ 
				return Row["ScheduledEduFormUid"] != DBNull.Value && 
					Row["EduFormUid"] != DBNull.Value && 
					Row["DisbursementDate"] != DBNull.Value && 
					Row["UserDefined"] != DBNull.Value && 
				!false; 
			} 
		}
		/// <summary>
		/// Gets the value of the specified property.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>Current value of the property.</returns>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "ScheduledEduFormUid":
					return ScheduledEduFormUid;
				case "EduFormUid":
					return EduFormUid;
				case "DisbursementDate":
					if (Row["DisbursementDate"] == DBNull.Value) return null;
					return DisbursementDate;
				case "UserDefined":
					if (Row["UserDefined"] == DBNull.Value) return null;
					return UserDefined;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					return LastModifiedDate;
				case "EduForm":
					return EduForm;
				default :
					return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// Sets the specified property to the given value.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <param name="value">Value to set the property to.</param>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "ScheduledEduFormUid":
					ScheduledEduFormUid = (System.Guid)Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid));
					break;
				case "EduFormUid":
					EduFormUid = (System.Guid)Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid));
					break;
				case "DisbursementDate":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate() { return Row["DisbursementDate"] = DBNull.Value; });
					}
					else {
						DisbursementDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				case "UserDefined":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate() { return Row["UserDefined"] = DBNull.Value; });
					}
					else {
						UserDefined = (Int16)Convert.ChangeType(value, typeof(System.Int16));
					}
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate() { return Row["LastModifiedDate"] = DBNull.Value; });
					}
					else {
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				default :
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
