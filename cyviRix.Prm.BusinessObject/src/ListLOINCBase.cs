/*
 * Wraps one ListLOINC table row as a typed entity, offers list views over related ListLOINC
 * objects, and provides a factory that finds or creates these entities by their Guid key. For a
 * newly created row, the entity constructor fills unset defaults under the context's write lock.
 * It then registers twelve one-to-many relations by name so the framework can follow them. Values
 * are read and written either through typed properties that delegate to GetRowValue/SetRowValue,
 * or by name through GetProperty/SetProperty. The by-name pair turns DBNull into null when reading
 * and null back into DBNull when writing. The relation and factory classes wrap base-class calls
 * and cast the results to ListLOINC lists.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base entity for ListLOINC: each property reads or writes a named column of the DataRow
	/// passed in, and each relation field is built once in the constructor and then only handed
	/// out.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListLOINCBase : EntityObject<ListLOINC>
	{
		/// <summary>
		/// Readonly relation handles, one per child table whose LOINCUid column points at this row;
		/// each is created and registered with AddRelation in the constructor.
		/// </summary>
		private readonly ListAppointmentTypeRelation _ListAppointmentTypeLOINC;
		private readonly ListAttachmentTypeRelation _ListAttachmentTypeLOINC;
		private readonly ListClinicalNoteTypeRelation _ListClinicalNoteTypeLOINC;
		private readonly ListCP_CarePlanRelation _ListCP_CarePlanLOINC;
		private readonly ListCP_GoalRelation _ListCP_GoalLOINC;
		private readonly ListObservationRelation _ListObservationLOINC;
		private readonly ListObservationItemRelation _ListObservationItemLOINC;
		private readonly ListProcedureRelation _ListProcedureLOINC;
		private readonly ListProcedureHistoryStatusRelation _ListProcedureHistoryStatusLOINC;
		private readonly ListProcedureHistoryTermRelation _ListProcedureHistoryTermLOINC;
		private readonly ListQuestionRelation _ListQuestionLOINC;
		private readonly RelQuestionAnswerSnomedRelation _RelQuestionAnswerSnomedLOINC;
		#region Constructors

		/// <summary>
		/// The row and context go to the base first, so Row, Context and emap are usable here.
		/// Defaults are applied only when IsCreated is true. After that, every relation is built
		/// and registered, whether the row is new or was loaded.
		/// </summary>
		public ListLOINCBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
		{
			// Rows loaded from storage skip this block, so their stored values, including nulls,
			// are left as they are.
			if(IsCreated) {
				//initialize database generated values for a new row
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Each default is applied only if the column is still DBNull, so a value
					// already present in aRow is kept.
					if ( Row["LOINCUid"] == DBNull.Value ) {
						// A new row gets a fresh random Guid as its key unless the caller already
						// supplied one.
						Row["LOINCUid"] = Guid.NewGuid();
					}

					if ( Row["Inactive"] == DBNull.Value ) {
						Row["Inactive"] = false;
					}

					if ( Row["LastModifiedDate"] == DBNull.Value ) {
						// The stored time is UTC, which is what the LastModifiedDate getter
						// expects before it converts to local time.
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}

					if ( Row["UserDefined"] == DBNull.Value ) {
						// A created row is flagged UserDefined = 1 by default; the property
						// exposes this column as Int16.
						Row["UserDefined"] = 1;
					}

				});
			}
			// Only the appointment type, clinical note type and care plan relations pass
			// Rule.SetNull as the last rule argument. All the other relations pass Rule.None for
			// both rules.
			_ListAppointmentTypeLOINC = new ListAppointmentTypeRelation(this, "ListAppointmentTypeLOINC", Rule.None, Rule.SetNull);
			// The same name is used for the relation object, the AddRelation key and the EntityMap
			// lookup, so a rename must change all three together.
			this.AddRelation("ListAppointmentTypeLOINC", EntityMap.GetRelationInfo("ListAppointmentTypeLOINC"), _ListAppointmentTypeLOINC);

			_ListAttachmentTypeLOINC = new ListAttachmentTypeRelation(this, "ListAttachmentTypeLOINC", Rule.None, Rule.None);
			this.AddRelation("ListAttachmentTypeLOINC", EntityMap.GetRelationInfo("ListAttachmentTypeLOINC"), _ListAttachmentTypeLOINC);

			_ListClinicalNoteTypeLOINC = new ListClinicalNoteTypeRelation(this, "ListClinicalNoteTypeLOINC", Rule.None, Rule.SetNull);
			this.AddRelation("ListClinicalNoteTypeLOINC", EntityMap.GetRelationInfo("ListClinicalNoteTypeLOINC"), _ListClinicalNoteTypeLOINC);

			_ListCP_CarePlanLOINC = new ListCP_CarePlanRelation(this, "ListCP_CarePlanLOINC", Rule.None, Rule.SetNull);
			this.AddRelation("ListCP_CarePlanLOINC", EntityMap.GetRelationInfo("ListCP_CarePlanLOINC"), _ListCP_CarePlanLOINC);

			_ListCP_GoalLOINC = new ListCP_GoalRelation(this, "ListCP_GoalLOINC", Rule.None, Rule.None);
			this.AddRelation("ListCP_GoalLOINC", EntityMap.GetRelationInfo("ListCP_GoalLOINC"), _ListCP_GoalLOINC);

			_ListObservationLOINC = new ListObservationRelation(this, "ListObservationLOINC", Rule.None, Rule.None);
			this.AddRelation("ListObservationLOINC", EntityMap.GetRelationInfo("ListObservationLOINC"), _ListObservationLOINC);

			_ListObservationItemLOINC = new ListObservationItemRelation(this, "ListObservationItemLOINC", Rule.None, Rule.None);
			this.AddRelation("ListObservationItemLOINC", EntityMap.GetRelationInfo("ListObservationItemLOINC"), _ListObservationItemLOINC);

			_ListProcedureLOINC = new ListProcedureRelation(this, "ListProcedureLOINC", Rule.None, Rule.None);
			this.AddRelation("ListProcedureLOINC", EntityMap.GetRelationInfo("ListProcedureLOINC"), _ListProcedureLOINC);

			_ListProcedureHistoryStatusLOINC = new ListProcedureHistoryStatusRelation(this, "ListProcedureHistoryStatusLOINC", Rule.None, Rule.None);
			this.AddRelation("ListProcedureHistoryStatusLOINC", EntityMap.GetRelationInfo("ListProcedureHistoryStatusLOINC"), _ListProcedureHistoryStatusLOINC);

			_ListProcedureHistoryTermLOINC = new ListProcedureHistoryTermRelation(this, "ListProcedureHistoryTermLOINC", Rule.None, Rule.None);
			this.AddRelation("ListProcedureHistoryTermLOINC", EntityMap.GetRelationInfo("ListProcedureHistoryTermLOINC"), _ListProcedureHistoryTermLOINC);

			_ListQuestionLOINC = new ListQuestionRelation(this, "ListQuestionLOINC", Rule.None, Rule.None);
			this.AddRelation("ListQuestionLOINC", EntityMap.GetRelationInfo("ListQuestionLOINC"), _ListQuestionLOINC);

			_RelQuestionAnswerSnomedLOINC = new RelQuestionAnswerSnomedRelation(this, "RelQuestionAnswerSnomedLOINC", Rule.None, Rule.None);
			this.AddRelation("RelQuestionAnswerSnomedLOINC", EntityMap.GetRelationInfo("RelQuestionAnswerSnomedLOINC"), _RelQuestionAnswerSnomedLOINC);
		}
		#endregion

		#region Public Properties

		public virtual Guid LOINCUid
		{
			get
			{
				// The key column is read through GetRowValue; GetProperty returns this value
				// directly without first checking the column for DBNull.
				return GetRowValue<Guid>("LOINCUid", false);
			}
			set
			{
				SetRowValue<Guid>("LOINCUid", value, true);
			}
		}

		public virtual String Name
		{
			get
			{
				return GetRowValue<String>("Name", true);
			}
			set
			{
				SetRowValue<String>("Name", value, true);
			}
		}

		public virtual Boolean Inactive
		{
			get
			{
				return GetRowValue<Boolean>("Inactive", true);
			}
			set
			{
				SetRowValue<Boolean>("Inactive", value, true);
			}
		}

		public virtual String COMPONENT
		{
			get
			{
				return GetRowValue<String>("COMPONENT", true);
			}
			set
			{
				SetRowValue<String>("COMPONENT", value, true);
			}
		}

		public virtual String SYSTEM
		{
			get
			{
				return GetRowValue<String>("SYSTEM", false);
			}
			set
			{
				// SYSTEM, CLASS, STATUS, MAP_TO, EX_US_UNITS and RelatedNames2 pass false to both
				// GetRowValue and SetRowValue, and none of them is required by IsComplete.
				SetRowValue<String>("SYSTEM", value, false);
			}
		}

		public virtual String CLASS
		{
			get
			{
				return GetRowValue<String>("CLASS", false);
			}
			set
			{
				SetRowValue<String>("CLASS", value, false);
			}
		}

		public virtual String STATUS
		{
			get
			{
				return GetRowValue<String>("STATUS", false);
			}
			set
			{
				SetRowValue<String>("STATUS", value, false);
			}
		}

		public virtual String MAP_TO
		{
			get
			{
				return GetRowValue<String>("MAP_TO", false);
			}
			set
			{
				SetRowValue<String>("MAP_TO", value, false);
			}
		}

		public virtual String EX_US_UNITS
		{
			get
			{
				return GetRowValue<String>("EX_US_UNITS", false);
			}
			set
			{
				SetRowValue<String>("EX_US_UNITS", value, false);
			}
		}

		public virtual String RelatedNames2
		{
			get
			{
				return GetRowValue<String>("RelatedNames2", false);
			}
			set
			{
				SetRowValue<String>("RelatedNames2", value, false);
			}
		}

		public virtual DateTime LastModifiedDate
		{
			get
			{
				// The column holds UTC. The value is converted to local time on the way out.
				DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is returned unchanged so an unset date is not shifted by the
				// time zone offset. For example, a stored 12:00 UTC is returned as 14:00 on a
				// machine at UTC+2.
				return (dt == DateTime.MinValue) ? dt : dt.ToLocalTime();
			}
			set
			{
				// The value is already a DateTime, so this conversion returns it as it is.
				DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// Local time is converted back to UTC before storing, so at UTC+2 setting 14:00
				// stores 12:00. A value whose Kind is already Utc is left unchanged by
				// ToUniversalTime, and MinValue is stored as given.
				SetRowValue<DateTime>("LastModifiedDate", (dt == DateTime.MinValue ? dt : dt.ToUniversalTime()), true);
			}
		}

		public virtual Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}

		public virtual Int16 UserDefined
		{
			get
			{
				return GetRowValue<Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<Int16>("UserDefined", value, true);
			}
		}

		#endregion

		#region Public Relation Properties

		// One-To-Many ListLOINC<-ListAppointmentType ON ListAppointmentType.LOINCUid <- ListLOINC.LOINCUid
		public ListAppointmentTypeRelation ListAppointmentTypeLOINC
		{
			// Every relation property returns the single instance made in the constructor, so
			// callers share its state.
			get { return this._ListAppointmentTypeLOINC; }
		}
		// One-To-Many ListLOINC<-ListAttachmentType ON ListAttachmentType.LOINCUid <- ListLOINC.LOINCUid
		public ListAttachmentTypeRelation ListAttachmentTypeLOINC
		{
			get { return this._ListAttachmentTypeLOINC; }
		}
		// One-To-Many ListLOINC<-ListClinicalNoteType ON ListClinicalNoteType.LOINCUid <- ListLOINC.LOINCUid
		public ListClinicalNoteTypeRelation ListClinicalNoteTypeLOINC
		{
			get { return this._ListClinicalNoteTypeLOINC; }
		}
		// One-To-Many ListLOINC<-ListCP_CarePlan ON ListCP_CarePlan.LOINCUid <- ListLOINC.LOINCUid
		public ListCP_CarePlanRelation ListCP_CarePlanLOINC
		{
			get { return this._ListCP_CarePlanLOINC; }
		}
		// One-To-Many ListLOINC<-ListCP_Goal ON ListCP_Goal.LOINCUid <- ListLOINC.LOINCUid
		public ListCP_GoalRelation ListCP_GoalLOINC
		{
			get { return this._ListCP_GoalLOINC; }
		}
		// One-To-Many ListLOINC<-ListObservation ON ListObservation.LOINCUid <- ListLOINC.LOINCUid
		public ListObservationRelation ListObservationLOINC
		{
			get { return this._ListObservationLOINC; }
		}
		// One-To-Many ListLOINC<-ListObservationItem ON ListObservationItem.LOINCUid <- ListLOINC.LOINCUid
		public ListObservationItemRelation ListObservationItemLOINC
		{
			get { return this._ListObservationItemLOINC; }
		}
		// One-To-Many ListLOINC<-ListProcedure ON ListProcedure.LOINCUid <- ListLOINC.LOINCUid
		public ListProcedureRelation ListProcedureLOINC
		{
			get { return this._ListProcedureLOINC; }
		}
		// One-To-Many ListLOINC<-ListProcedureHistoryStatus ON ListProcedureHistoryStatus.LOINCUid <- ListLOINC.LOINCUid
		public ListProcedureHistoryStatusRelation ListProcedureHistoryStatusLOINC
		{
			get { return this._ListProcedureHistoryStatusLOINC; }
		}
		// One-To-Many ListLOINC<-ListProcedureHistoryTerm ON ListProcedureHistoryTerm.LOINCUid <- ListLOINC.LOINCUid
		public ListProcedureHistoryTermRelation ListProcedureHistoryTermLOINC
		{
			get { return this._ListProcedureHistoryTermLOINC; }
		}
		// One-To-Many ListLOINC<-ListQuestion ON ListQuestion.LOINCUid <- ListLOINC.LOINCUid
		public ListQuestionRelation ListQuestionLOINC
		{
			get { return this._ListQuestionLOINC; }
		}
		// One-To-Many ListLOINC<-RelQuestionAnswerSnomed ON RelQuestionAnswerSnomed.LOINCUid <- ListLOINC.LOINCUid
		public RelQuestionAnswerSnomedRelation RelQuestionAnswerSnomedLOINC
		{
			get { return this._RelQuestionAnswerSnomedLOINC; }
		}
		#endregion

		#region Framework Overrides
		/// <summary>
		/// Reports whether the named column holds DBNull, checked under the context's read lock for
		/// this table. Names that match no column return false rather than falling back to the base
		/// class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				// The chain of comparisons tests each known column name in turn and reads only the
				// column whose name matched.
				return (propName == "LOINCUid") ? Row["LOINCUid"] == DBNull.Value :
					(propName == "Name") ? Row["Name"] == DBNull.Value :
					(propName == "Inactive") ? Row["Inactive"] == DBNull.Value :
					(propName == "COMPONENT") ? Row["COMPONENT"] == DBNull.Value :
					(propName == "SYSTEM") ? Row["SYSTEM"] == DBNull.Value :
					(propName == "CLASS") ? Row["CLASS"] == DBNull.Value :
					(propName == "STATUS") ? Row["STATUS"] == DBNull.Value :
					(propName == "MAP_TO") ? Row["MAP_TO"] == DBNull.Value :
					(propName == "EX_US_UNITS") ? Row["EX_US_UNITS"] == DBNull.Value :
					(propName == "RelatedNames2") ? Row["RelatedNames2"] == DBNull.Value :
					(propName == "LastModifiedDate") ? Row["LastModifiedDate"] == DBNull.Value :
					(propName == "LastModifiedByUid") ? Row["LastModifiedByUid"] == DBNull.Value :
					(propName == "UserDefined") ? Row["UserDefined"] == DBNull.Value :
					false;
			});
		}

		/// <summary>
		/// A row counts as complete when LOINCUid, Name, Inactive, COMPONENT and UserDefined are
		/// all non-null; the other columns may stay DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["LOINCUid"] != DBNull.Value &&
					Row["Name"] != DBNull.Value &&
					Row["Inactive"] != DBNull.Value &&
					Row["COMPONENT"] != DBNull.Value &&
					Row["UserDefined"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Returns a column by name as an object, giving null where the column holds DBNull. Names
		/// that are not handled here go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "LOINCUid":
					// LOINCUid and LastModifiedByUid are returned through their typed properties
					// without a DBNull check, unlike the other columns.
					return LOINCUid;
				case "Name":
					return (Row["Name"] == DBNull.Value) ? null : (object)Name;
				case "Inactive":
					return (Row["Inactive"] == DBNull.Value) ? null : (object)Inactive;
				case "COMPONENT":
					return (Row["COMPONENT"] == DBNull.Value) ? null : (object)COMPONENT;
				case "SYSTEM":
					return (Row["SYSTEM"] == DBNull.Value) ? null : (object)SYSTEM;
				case "CLASS":
					return (Row["CLASS"] == DBNull.Value) ? null : (object)CLASS;
				case "STATUS":
					return (Row["STATUS"] == DBNull.Value) ? null : (object)STATUS;
				case "MAP_TO":
					return (Row["MAP_TO"] == DBNull.Value) ? null : (object)MAP_TO;
				case "EX_US_UNITS":
					return (Row["EX_US_UNITS"] == DBNull.Value) ? null : (object)EX_US_UNITS;
				case "RelatedNames2":
					return (Row["RelatedNames2"] == DBNull.Value) ? null : (object)RelatedNames2;
				case "LastModifiedDate":
					// The date comes from the property, so it is returned in local time, not as
					// the UTC value stored in the row.
					return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "UserDefined":
					return (Row["UserDefined"] == DBNull.Value) ? null : (object)UserDefined;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Writes a column by name. For most columns, null writes DBNull straight into the row
		/// under the write lock, bypassing the typed setter. Any other value is converted with
		/// Convert.ChangeType and then passed to the typed setter.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "LOINCUid":
					// For the Guid columns, null becomes Guid.Empty instead of DBNull, so these
					// columns are never cleared through this method.
					LOINCUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "Name":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
					else Name = (String)Convert.ChangeType(value, typeof(String));
					break;
				case "Inactive":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
					else Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
					break;
				case "COMPONENT":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["COMPONENT"] = DBNull.Value);
					else COMPONENT = (String)Convert.ChangeType(value, typeof(String));
					break;
				case "SYSTEM":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SYSTEM"] = DBNull.Value);
					else SYSTEM = (String)Convert.ChangeType(value, typeof(String));
					break;
				case "CLASS":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CLASS"] = DBNull.Value);
					else CLASS = (String)Convert.ChangeType(value, typeof(String));
					break;
				case "STATUS":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["STATUS"] = DBNull.Value);
					else STATUS = (String)Convert.ChangeType(value, typeof(String));
					break;
				case "MAP_TO":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MAP_TO"] = DBNull.Value);
					else MAP_TO = (String)Convert.ChangeType(value, typeof(String));
					break;
				case "EX_US_UNITS":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["EX_US_UNITS"] = DBNull.Value);
					else EX_US_UNITS = (String)Convert.ChangeType(value, typeof(String));
					break;
				case "RelatedNames2":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RelatedNames2"] = DBNull.Value);
					else RelatedNames2 = (String)Convert.ChangeType(value, typeof(String));
					break;
				case "LastModifiedDate":
					// A non-null date goes through the LastModifiedDate setter, which converts it
					// to UTC; a null clears the column directly.
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "UserDefined":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					else UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
					break;
				default:
					// Unknown names are passed to the base class unchanged.
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
	}

	/// <summary>
	/// Relation wrapper over ListLOINC objects. Each list method builds a new entity list from the
	/// context's EntityMapFactory and has the base class fill it.
	/// </summary>
	[ExcludeFromCodeCoverage()]

	public class ListLOINCRelation : ObjectRelationBase<ListLOINC>
	{
		public ListLOINCRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules are passed to the base class as given; the two-argument
		/// constructor leaves the choice of rules to the base.
		/// </summary>
		public ListLOINCRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		#region IEnumerable<ListLOINC> Members

		/// <summary>
		/// Copies the related objects into a new list that is made read-only, so editing the
		/// returned list cannot change the relation.
		/// </summary>
		public IEntityObjectList<ListLOINC> GetReadOnlyList()
		{
			var retValue = ObjectContext.EntityMapFactory.CreateEntityList<ListLOINC>();
			CopyToListAndMakeReadOnly(retValue);
			return retValue;
		}

		/// <summary>
		/// Sorts by a single property name in the given direction, into a new list; the relation
		/// itself keeps its order.
		/// </summary>
		public IEntityObjectList<ListLOINC> GetSortedList(string propName, SortDirection dir)
		{
			var retValue = ObjectContext.EntityMapFactory.CreateEntityList<ListLOINC>();
			CopyToListAndSort(retValue, propName, dir);
			return retValue;
		}

		/// <summary>
		/// Same as the single-name overload, but sorts on several property names with one direction
		/// for all of them.
		/// </summary>
		public IEntityObjectList<ListLOINC> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var retValue = ObjectContext.EntityMapFactory.CreateEntityList<ListLOINC>();
			CopyToListAndSort(retValue, propertyNames, dir);
			return retValue;
		}

		/// <summary>
		/// Ordering comes entirely from the caller's non-generic IComparer, which receives the
		/// related objects.
		/// </summary>
		public IEntityObjectList<ListLOINC> GetSortedList(IComparer comparer)
		{
			var retValue = ObjectContext.EntityMapFactory.CreateEntityList<ListLOINC>();
			CopyToListAndSort(retValue, comparer);
			return retValue;
		}

		/// <summary>
		/// Hides the base Find with a typed result; the cast assumes the base returns an
		/// IEntityObjectList of ListLOINC.
		/// </summary>
		public new IEntityObjectList<ListLOINC> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListLOINC>)base.Find(qualifierFormat, parameters);
		}
		#endregion
	}

	/// <summary>
	/// Table factory for ListLOINC. Each method wraps a single Guid key in an object array or
	/// builds a Qualifier, then calls the base table methods.
	/// </summary>
	[ExcludeFromCodeCoverage()]

	public class ListLOINCFactory : ObjectFactoryTable<ListLOINC>
	{
		public ListLOINCFactory(ObjectContext context) : base(context) { }

		#region Factory Methods
		public ListLOINC CreateObject(Guid pkvalue)
		{
			// The base takes a key array, so the single LOINCUid value becomes a one-element
			// array.
			return base.CreateObject(new object[] { pkvalue });
		}

		public ListLOINC ReplaceObject(Guid arg0)
		{
			// Despite its name, this calls ReloadObject with the key.
			return base.ReloadObject(new object[] { arg0 });
		}

		public ListLOINC FindObject(Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<ListLOINC> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ListLOINC> Find(string qualifierFormat, params object[] parameters)
		{
			// Turns the format string and parameters into a Qualifier before searching.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ListLOINC> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure with args and casts the returned list to ListLOINC.
			return (IEntityObjectList<ListLOINC>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListLOINC> FindAllObjects()
		{
			return (IEntityObjectList<ListLOINC>)base.FindAllObjects();
		}

		public IEntityObjectList<ListLOINC> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other methods, this goes through the Context rather than the table
			// factory base.
			return (IEntityObjectList<ListLOINC>)base.Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<ListLOINC> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The qualifier is built as in Find; limit is passed through to the base with it.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListLOINC>)base.FindWithLimit(limit, q);
		}

		#endregion
	}
}
