using System;
using System.Data;
using Neo.Framework; 
using Neo.Core;
using Neo.Core.Util;
using log4net;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	// ---------------------- MessageTask ---------------------------

#region MessageTaskBase

	/// <summary>
	/// Object representation for the MessageTask entity.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MessageTaskBase : EntityObject<MessageTask>
	{
		/// <summary>
		/// A newly created row gets LastModifiedDate stamped in UTC under the table write lock,
		/// unless a value was already set.
		/// </summary>
		public MessageTaskBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if(Row["LastModifiedDate"] == DBNull.Value)
					{
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}
			
			// the relations defined in the IdbEntityObject are added to the relation list
			AddRelation<Message>("Message", this.EntityMap.GetRelationInfo("Message"), new ObjectRelationBase<Message>(this, "Message", Rule.None, Rule.Cascade));
			AddRelation("PatientHMRule", this.EntityMap.GetRelationInfo("PatientHMRule"));
			// The relation is named CPOProvider, while the CPOProvider getter looks up related
			// objects under the name Provider.
			AddRelation("CPOProvider", this.EntityMap.GetRelationInfo("CPOProvider"));
		}
		
		/// <summary>
		/// Get or Set the MessageUid Property value.
		/// </summary>
		public virtual System.Guid MessageUid
		{
			get 
			{ 
				return GetRowValue<System.Guid>("MessageUid");
			}
			set 
			{
				SetRowValue<System.Guid>("MessageUid", value, true);
			}
		}
		
		/// <summary>
		/// Get or Set the CPODate Property value.
		/// </summary>
		public virtual Neo.Core.NeoDate CPODate
		{
			get 
			{ 
				return GetRowValue<Neo.Core.NeoDate>("CPODate");
			}
			set 
			{
				// Only the DateTime part of the NeoDate is written to the row.
				SetRowValue<Neo.Core.NeoDate>("CPODate", value.DateTime, false);
			}
		}
		
		/// <summary>
		/// Get or Set the CPOMinutes Property value.
		/// </summary>
		public virtual short CPOMinutes
		{
			get 
			{ 
				return GetRowValue<System.Int16>("CPOMinutes");
			}
			set 
			{
				SetRowValue<System.Int16>("CPOMinutes", value, false);
			}
		}
		
		/// <summary>
		/// Nullable view of CPOMinutes: null maps to DBNull both ways, so callers can tell an unset
		/// value from zero.
		/// </summary>
		public virtual short? CPOMinutesNull
		{
			get 
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock<short?>(emap.TableName, () =>
				{ 
					object value = Row["CPOMinutes"];
					if (value == DBNull.Value)
					{
						return null;
					}
					else
					{
						return CPOMinutes;
					}
				});
			}
			set 
			{ 
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{ 
					if (value == null)
					{
						Row["CPOMinutes"] = DBNull.Value;
					}
					else
					{
						CPOMinutes = value.Value;
					}
				});
			}
		}
		
		/// <summary>
		/// Get or Set the CPOProviderUid Property value.
		/// </summary>
		public virtual System.Guid CPOProviderUid
		{
			get 
			{ 
				return GetRowValue<System.Guid>("CPOProviderUid");
			}
			set 
			{
				SetRowValue<System.Guid>("CPOProviderUid", value, false);
			}
		}
		
		/// <summary>
		/// Get or Set the CPOApproved Property value.
		/// </summary>
		public virtual bool CPOApproved
		{
			get 
			{ 
				return GetRowValue<System.Boolean>("CPOApproved");
			}
			set 
			{
				SetRowValue<System.Boolean>("CPOApproved", value, false);
			}
		}
		
		/// <summary>
		/// Nullable view of CPOApproved, letting unset be told apart from false.
		/// </summary>
		public virtual bool? CPOApprovedNull
		{
			get 
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, () =>
				{ 
					object value = Row["CPOApproved"];
					if (value == DBNull.Value)
					{
						return null;
					}
					else
					{
						return CPOApproved;
					}
				});
			}
			set 
			{ 
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{ 
					if (value == null)
					{
						Row["CPOApproved"] = DBNull.Value;
					}
					else
					{
						CPOApproved = value.Value;
					}
				});
			}
		}
		
		/// <summary>
		/// Get or Set the PatientHMRuleUid Property value.
		/// </summary>
		public virtual System.Guid PatientHMRuleUid
		{
			get 
			{ 
				return GetRowValue<System.Guid>("PatientHMRuleUid");
			}
			set 
			{
				SetRowValue<System.Guid>("PatientHMRuleUid", value, false);
			}
		}
		
		/// <summary>
		/// Get or Set the Note Property value.
		/// </summary>
		public virtual System.String Note
		{
			get 
			{ 
				return GetRowValue<System.String>("Note");
			}
			set 
			{
				SetRowValue<System.String>("Note", value, false);
			}
		}
		
		/// <summary>
		/// Get or Set the GenerationInstructions Property value.
		/// </summary>
		public virtual System.String GenerationInstructions
		{
			get 
			{ 
				return GetRowValue<System.String>("GenerationInstructions");
			}
			set 
			{
				SetRowValue<System.String>("GenerationInstructions", value, false);
			}
		}
		
		/// <summary>
		/// Get or Set the LastModifiedDate Property value.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			// Stored in UTC and returned as local time; DateTime.MinValue passes through unchanged
			// so an unset date does not shift by the zone offset.
			get 
			{ 
				DateTime date = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (date == DateTime.MinValue) return date;
				return date.ToLocalTime();
			}
			set 
			{
				DateTime date = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// MinValue is stored as is on the same grounds; other values are converted to UTC
				// before writing.
				SetRowValue<System.DateTime>("LastModifiedDate", (date == DateTime.MinValue) ? date : date.ToUniversalTime(), true);
			}
		}
		
		/// <summary>
		/// Get or Set the LastModifiedByUid Property value.
		/// </summary>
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
		
		/// <summary>
		/// Provides an object representing the associated Message object if any.
		/// Otherwise it is null.
		/// </summary>
		public virtual Message Message
		{
			get
			{
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["MessageUid"];
				});
				
				if (val != DBNull.Value)
				{ 
					return (Message)GetRelatedObject("Message", val);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}
		
		/// <summary>
		/// Provides an object representing the associated Message row if any.
		/// Otherwise it is null.
		/// </summary>
		public virtual Message MessagePreferred
		{
			// Unlike Message, this reads through the context with cache and transient objects
			// preferred, so unsaved messages in the context can be found.
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row["MessageUid"];
					if (val != DBNull.Value)
					{ 
						return Context.GetObjectFromTable<Message>(val, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}
		
		/// <summary>
		/// Provides an object representing the associated PatientHMRule object if any.
		/// Otherwise it is null.
		/// </summary>
		public virtual PatientHMRule PatientHMRule
		{
			get
			{
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["PatientHMRuleUid"];
				});
				
				if (val != DBNull.Value)
				{ 
					return (PatientHMRule)GetRelatedObject("PatientHMRule", val);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "PatientHMRuleUid", "PatientHMRuleUid");
			}
		}
		
		/// <summary>
		/// Provides an object representing the associated PatientHMRule row if any.
		/// Otherwise it is null.
		/// </summary>
		public virtual PatientHMRule PatientHMRulePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row["PatientHMRuleUid"];
					if (val != DBNull.Value)
					{ 
						return Context.GetObjectFromTable<PatientHMRule>(val, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "PatientHMRuleUid", "PatientHMRuleUid");
			}
		}
		
		/// <summary>
		/// Provides an object representing the associated Provider object if any.
		/// Otherwise it is null.
		/// </summary>
		public virtual Provider CPOProvider
		{
			get
			{
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["CPOProviderUid"];
				});
				
				if (val != DBNull.Value)
				{ 
					return (Provider)GetRelatedObject("Provider", val);
				}
				return null;
			}
			set
			{
				// The provider side of the link is PersonUid, not a column named CPOProviderUid.
				SetRelatedObject(value, "CPOProviderUid", "PersonUid");
			}
		}
		
		/// <summary>
		/// Provides an object representing the associated Provider row if any.
		/// Otherwise it is null.
		/// </summary>
		public virtual Provider CPOProviderPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row["CPOProviderUid"];
					if (val != DBNull.Value)
					{ 
						return Context.GetObjectFromTable<Provider>(val, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "CPOProviderUid", "PersonUid");
			}
		}
		
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>

			{
				switch (propName) 
				{
					case "MessageUid": return Row["MessageUid"] == DBNull.Value;
					case "CPODate": return Row["CPODate"] == DBNull.Value;
					case "CPOMinutes": return Row["CPOMinutes"] == DBNull.Value;
					case "CPOProviderUid": return Row["CPOProviderUid"] == DBNull.Value;
					case "CPOApproved": return Row["CPOApproved"] == DBNull.Value;
					case "PatientHMRuleUid": return Row["PatientHMRuleUid"] == DBNull.Value;
					case "Note": return Row["Note"] == DBNull.Value;
					case "GenerationInstructions": return Row["GenerationInstructions"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					default: return false;
				}
			});
		}

		/// <summary>
		/// Determines whether the object is complete - all values in table.
		/// </summary>
		public override bool IsComplete
		{
			// Only MessageUid is checked; every other column may be DBNull on a complete object.
			get
			{ 
				return !(
					(Row["MessageUid"] == DBNull.Value));
			}
		}
		
		/// <summary>
		/// Provides access to the IProperty interface of the Entity Base Object
		/// </summary> 
		/// <param name="propName">name of property to get</param>
		/// <returns>property object</returns>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "MessageUid":
					return MessageUid;
				case "CPODate":
					if (Row["CPODate"] == DBNull.Value) return null;
					return CPODate;
				case "CPOMinutes":
					if (Row["CPOMinutes"] == DBNull.Value) return null;
					return CPOMinutes;
				case "CPOProviderUid":
					return CPOProviderUid;
				case "CPOApproved":
					if (Row["CPOApproved"] == DBNull.Value) return null;
					return CPOApproved;
				case "PatientHMRuleUid":
					return PatientHMRuleUid;
				case "Note":
					if (Row["Note"] == DBNull.Value) return null;
					return Note;
				case "GenerationInstructions":
					if (Row["GenerationInstructions"] == DBNull.Value) return null;
					return GenerationInstructions;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					return LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "Message":
					return Message;
				case "PatientHMRule":
					return PatientHMRule;
				case "CPOProvider":
					return CPOProvider;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Sets a property based on its name.
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="value"></param>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "MessageUid":
				// A null Guid value is stored as Guid.Empty instead of DBNull, so clearing
				// MessageUid, CPOProviderUid, PatientHMRuleUid or LastModifiedByUid through this
				// method leaves an empty Guid.
				MessageUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); 
					break;
				case "CPODate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["CPODate"] = DBNull.Value; });
					}
					else
					{
						// The raw value goes to the NeoDate constructor, so accepted input types
						// are whatever that constructor takes.
						CPODate = new Neo.Core.NeoDate(value);
					}
					break;
				case "CPOMinutes":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["CPOMinutes"] = DBNull.Value; });
					}
					else
					{
						// Convert.ChangeType throws OverflowException for values outside the Int16
						// range, such as 40000.
						CPOMinutes = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
					}
					break;
				case "CPOProviderUid":
				CPOProviderUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); 
					break;
				case "CPOApproved":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["CPOApproved"] = DBNull.Value; });
					}
					else
					{
						CPOApproved = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "PatientHMRuleUid":
				PatientHMRuleUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); 
					break;
				case "Note":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Note"] = DBNull.Value; });
					}
					else
					{
						Note = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "GenerationInstructions":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["GenerationInstructions"] = DBNull.Value; });
					}
					else
					{
						GenerationInstructions = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });
					}
					else
					{
						LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				case "LastModifiedByUid":
				LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); 
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
#endregion MessageTaskBase

	[ExcludeFromCodeCoverage]
	public class MessageTaskRelation : ObjectRelationBase<MessageTask>
	{
	
		public MessageTaskRelation(IEntityObject eo, string aRelation) 
		: base(eo, aRelation)
		{
		}
		
		public MessageTaskRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) 
		: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// Read only list of the contents.
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<MessageTask> GetReadOnlyList()
		{
			// The returned list is a read-only copy; later changes to the relation do not show in
			// it.
			IEntityObjectList<MessageTask> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageTask>();
			CopyToListAndMakeReadOnly(list);
            return list;
		}

		/// <summary>
		/// Sorted List of the contents.
		/// </summary>
		/// <param name="propName">the property to sort on</param>
		/// <param name="dir">direction to sort</param>
		/// <returns>list sorted</returns>
		public IEntityObjectList<MessageTask> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<MessageTask> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageTask>();
            CopyToListAndSort(list, propName, dir);
            return list;
		}
			
        /// <summary>
        /// Supports sorting on multiple properties
        /// </summary>
        /// <param name="propertyNames">The list of propery to sort on</param>
        /// <param name="dir">The <see cref="SortDirection"/> of the sort</param>
        /// <returns>An <see cref="EntityObjectList"/> that is sorted</returns>
        /// <example >offering.MessageTaskList.GetSortedList(new string[]{"PropertyName1","PropertyName2"},SortDirection.Ascending);</example>
		public IEntityObjectList<MessageTask> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<MessageTask> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageTask>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
		}

		/// <summary>
		/// Supports sorting through custom implementation of <see cref="IComparer"/>
		/// </summary>
		/// <param name="comparer">CompareFoo that implements IComparer that is used to do the sorting</param>
		/// <returns>An <see cref="EntityObjectList"/> that is sorted</returns>
		public IEntityObjectList<MessageTask> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<MessageTask> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageTask>();
            CopyToListAndSort(list, comparer);
            return list;
		}
		
		/// <summary>
		/// Allows you to find objects in the relation based on a filter.
		/// </summary>
		/// <param name="qualifierFormat">the qualifier format - using {0} {1} to embed parameters</param>
		/// <param name="parameters">the parameter that correspond to the {} embedded format values</param>
		/// <returns>returns an entity list of the type of the relation</returns>
		public new IEntityObjectList<MessageTask> Find(string qualifierFormat, params object[] parameters)
		{
			// Hides the base Find only to cast the result to the typed list; the filtering itself
			// happens in the base class.
			return (IEntityObjectList<MessageTask>) base.Find(qualifierFormat, parameters);
		}
	}
}
