namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;

	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated Code")]
	public class VisitCompleteNoteBase : EntityObject<VisitCompleteNote>
	{
		#region Constructor
		/// <summary>Constructs a new VisitCompleteNote and calls Init()</summary>
		/// <param name="aRow">The row to create the object based on</param>
		/// <param name="aContext">The ObjectContext this object exists within</param>
		public VisitCompleteNoteBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			if(IsCreated)
			{
				// A newly created row gets a current UTC time in LastModifiedDate only when none
				// is set yet, under the table write lock.
				EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					if ((this.Row["LastModifiedDate"] == DBNull.Value))
						this.Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			AddRelation("Attachment", EntityMap.GetRelationInfo("Attachment"));
			AddRelation("FormattingTemplate", EntityMap.GetRelationInfo("FormattingTemplate"));
			// Only the Visit relation carries explicit rules: updates do not cascade, deletes do.
			AddRelation<Visit>("Visit", EntityMap.GetRelationInfo("Visit"), new ObjectRelationBase<Visit>(this, "Visit", Rule.None, Rule.Cascade));
		}
		#endregion
		
		#region Properties
		
		/// <summary>Accesses the underlying VisitUid property value</summary>
		public virtual System.Guid VisitUid
		{
			get { return GetRowValue<System.Guid>("VisitUid"); }
			set { SetRowValue<System.Guid>("VisitUid", value); }
		}
		
		/// <summary>Accesses the underlying FormattingTemplateUid property value</summary>
		public virtual System.Guid FormattingTemplateUid
		{
			get { return GetRowValue<System.Guid>("FormattingTemplateUid"); }
			set { SetRowValue<System.Guid>("FormattingTemplateUid", value); }
		}
		
		/// <summary>Accesses the underlying AttachmentUid property value</summary>
		public virtual System.Guid AttachmentUid
		{
			get { return GetRowValue<System.Guid>("AttachmentUid"); }
			set { SetRowValue<System.Guid>("AttachmentUid", value); }
		}
		
		/// <summary>Accesses the underlying LastModifiedDate property value</summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// Stored as UTC and returned as local time; MinValue is passed through unchanged
				// so an unset date is not shifted by the time zone offset.
				return (value != DateTime.MinValue) ? value.ToLocalTime() : value;
			}
			set
			{
				System.DateTime normalizedValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// The value is stored as UTC unless it is MinValue, which stays as the unset
				// marker.
				SetRowValue<System.DateTime>("LastModifiedDate", ((normalizedValue == DateTime.MinValue) ? normalizedValue : normalizedValue.ToUniversalTime()));
			}
		}
		
		/// <summary>Accesses the underlying LastModifiedByUid property value</summary>
		/// <summary>Gets/Sets the underlying LastModifiedByUid property value, make sure to add a trace annotation.</summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid"); }
			// The extra false argument is the only difference from the other setters, and the
			// summary asks callers to add a trace annotation when setting this value.
			set { SetRowValue<System.Guid>("LastModifiedByUid", value,false); }
		}
		
		/// <summary>The Attachment relation by AttachmentUid</summary>
		public virtual Attachment Attachment
		{
			get
			{
				// Only the key read takes the read lock; the related object is loaded after the
				// lock is released.
				object value = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => this.Row["AttachmentUid"]);
				return value != DBNull.Value ? (Attachment)GetRelatedObject("Attachment", value) : null;
			}
			set { SetRelatedObject(value, "AttachmentUid", "AttachmentUid"); }
		}
		
		/// <summary>The Attachment relation by AttachmentUid with a fetch rule of PreferCache.</summary>
		public virtual Attachment AttachmentPreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					object value1 = this.Row["AttachmentUid"];
					// Here the whole lookup runs inside the read lock, and a cached copy is used
					// when there is one.
					return value1 != DBNull.Value ? this.Context.GetObjectFromTable<Attachment>(value1, Neo.Core.ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set { SetRelatedObject(value, "AttachmentUid", "AttachmentUid"); }
		}
		
		/// <summary>The ListFormattingTemplate relation by FormattingTemplateUid</summary>
		public virtual ListFormattingTemplate FormattingTemplate
		{
			get
			{
				object value = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => this.Row["FormattingTemplateUid"]);
				// The relation is looked up as ListFormattingTemplate, while the constructor
				// registers it as FormattingTemplate.
				return value != DBNull.Value ? (ListFormattingTemplate)GetRelatedObject("ListFormattingTemplate", value) : null;
			}
			set { SetRelatedObject(value, "FormattingTemplateUid", "FormattingTemplateUid"); }
		}
		
		/// <summary>The ListFormattingTemplate relation by FormattingTemplateUid with a fetch rule of PreferCache.</summary>
		public virtual ListFormattingTemplate FormattingTemplatePreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					object value1 = this.Row["FormattingTemplateUid"];
					return value1 != DBNull.Value ? this.Context.GetObjectFromTable<ListFormattingTemplate>(value1, Neo.Core.ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set { SetRelatedObject(value, "FormattingTemplateUid", "FormattingTemplateUid"); }
		}
		
		/// <summary>The Visit relation by VisitUid</summary>
		public virtual Visit Visit
		{
			get
			{
				object value = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => this.Row["VisitUid"]);
				return value != DBNull.Value ? (Visit)GetRelatedObject("Visit", value) : null;
			}
			set { SetRelatedObject(value, "VisitUid", "VisitUid"); }
		}
		
		/// <summary>The Visit relation by VisitUid with a fetch rule of PreferCache.</summary>
		public virtual Visit VisitPreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					object value1 = this.Row["VisitUid"];
					return value1 != DBNull.Value ? this.Context.GetObjectFromTable<Visit>(value1, Neo.Core.ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set { SetRelatedObject(value, "VisitUid", "VisitUid"); }
		}
		
		#endregion
		#region Complete/DBNull Methods
		/// <summary>Returns whether the property is null in the database</summary>
		/// <returns>True or false</returns>
		public override bool IsDBNullValue(string propName)
		{
			// Unknown property names report false rather than throwing.
			return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
			{
				switch (propName)
				{
					case "VisitUid":
						return (this.Row["VisitUid"] == DBNull.Value);
					case "FormattingTemplateUid":
						return (this.Row["FormattingTemplateUid"] == DBNull.Value);
					case "AttachmentUid":
						return (this.Row["AttachmentUid"] == DBNull.Value);
					case "LastModifiedDate":
						return (this.Row["LastModifiedDate"] == DBNull.Value);
					case "LastModifiedByUid":
						return (this.Row["LastModifiedByUid"] == DBNull.Value);
					default:
						return false;
				}
			});
		}
		
		/// <summary>Returns whether the object is complete</summary>
		public override bool IsComplete
		{
			get
			{
				// LastModifiedDate and LastModifiedByUid are not needed for completeness; only the
				// three foreign keys are.
				return true 
					&& this.Row["VisitUid"] != DBNull.Value
					&& this.Row["FormattingTemplateUid"] != DBNull.Value
					&& this.Row["AttachmentUid"] != DBNull.Value
					;
			}
		}
	
		#endregion
		#region Enhanced Base Class Methods
		/// <summary>Return the value for the specified property name</summary>
		/// <param name="propName">The name of the property to return the value for</param>
		/// <returns>The value of the specified property name</returns>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "VisitUid":
					return this.VisitUid;
				case "FormattingTemplateUid":
					return this.FormattingTemplateUid;
				case "AttachmentUid":
					return this.AttachmentUid;
				case "LastModifiedDate":
					// A null date returns null instead of MinValue so callers can tell an unset
					// date from a real one.
					return this.Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "Attachment":
					return this.Attachment;
				case "FormattingTemplate":
					return this.FormattingTemplate;
				case "Visit":
					return this.Visit;
				default:
					return base.GetProperty(propName);
			}
		}
		
		/// <summary>Sets the vaue for the specified property name</summary>
		/// <param name="propName">The name of the property to set the value for</param>
		/// <param name="value">The value to set for the specified property</param>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "VisitUid":
					// Null becomes Guid.Empty, so clearing a key through this method stores an
					// empty Guid instead of DBNull.
					this.VisitUid = (System.Guid)Convert.ChangeType((value != null ? value : System.Guid.Empty), typeof(System.Guid));
					break;
				case "FormattingTemplateUid":
					this.FormattingTemplateUid = (System.Guid)Convert.ChangeType((value != null ? value : System.Guid.Empty), typeof(System.Guid));
					break;
				case "AttachmentUid":
					this.AttachmentUid = (System.Guid)Convert.ChangeType((value != null ? value : System.Guid.Empty), typeof(System.Guid));
					break;
				case "LastModifiedDate":
					// Null writes DBNull directly; the typed setter cannot express that.
					if (value == null)
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => this.Row["LastModifiedDate"] = DBNull.Value);
					else
					this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value != null ? value : System.Guid.Empty), typeof(System.Guid));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
	}
}
