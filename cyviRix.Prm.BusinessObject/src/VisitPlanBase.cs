using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.ComponentModel;
using System.Collections;

using System.Collections.Concurrent;
using System.Reflection;
using System.Reflection.Emit;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This is the VisitPlanBase class. It encapsulates a Row of the VisitPlan Row Each instance of this class can be associated with one
    /// System.Data.DataRow instance.
    /// You should not use this class directly. Use VisitPlan class instead. 
    /// <seealso cs="Neo.Core.EntityObjectMap.Create_VisitPlan"/> 
    /// </summary>
    /// <generated>11/14/2019 7:14:07 PM</generated>
    [ExcludeFromCodeCoverage]
    public class VisitPlanBase:EntityObject<VisitPlan>
    {


        private readonly VisitDietRelation _VisitDietVisit;
        private readonly VisitExerciseRelation _VisitExerciseVisit;



        /// <summary>
        /// Constructor. Do not use the constructor to creating visitPlan object. Use VisitPlanFactory instead.
        /// </summary>
        public VisitPlanBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext):base(aRow, aContext)
        {
            // Defaults are filled only for a newly created row and only where the column is still
            // DBNull, so values already set on the row are never overwritten.
            if(IsCreated)
            {
                // Row writes go through the table's write lock, as every other row access in this
                // class does, so concurrent readers never see a half-filled new row.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                if (Row["Inactive"] == DBNull.Value)
                    Row["Inactive"] = false;
                if (Row["LastModifiedDate"] == DBNull.Value)
                    Row["LastModifiedDate"] = DateTime.UtcNow;

                    });
}

            // Child diet entries belong to this plan: the delete rule is Cascade and the update
            // rule is None.
            _VisitDietVisit = new VisitDietRelation(this, "VisitDietVisit"
                , Rule.None
                , Rule.Cascade);
            // The relation name passed here must match the name registered in the entity map, or
            // GetRelationInfo will not find the relation data.
            AddRelation<VisitDiet>("VisitDietVisit", EntityMap.GetRelationInfo("VisitDietVisit"), _VisitDietVisit);
            _VisitExerciseVisit = new VisitExerciseRelation(this, "VisitExerciseVisit"
                , Rule.None
                , Rule.Cascade);
            AddRelation<VisitExercise>("VisitExerciseVisit", EntityMap.GetRelationInfo("VisitExerciseVisit"), _VisitExerciseVisit);

            // These three relations are registered without a relation object because each points
            // from this plan to a single parent row, read through the Uid columns below.
            AddRelation("FUAppointment", EntityMap.GetRelationInfo("FUAppointment"));
            AddRelation("PlanBririrenCondition", EntityMap.GetRelationInfo("PlanBririrenCondition"));
            AddRelation("PlanSymptomCondition", EntityMap.GetRelationInfo("PlanSymptomCondition"));
            AddRelation<Visit>("Visit", EntityMap.GetRelationInfo("Visit"),new ObjectRelationBase<Visit>(this, "Visit"
                , Rule.None
                , Rule.None));



        }



        /// <summary>
        /// Relation Property Property of VisitUid
        /// </summary>
        public virtual System.Guid VisitUid
        {
            get { return GetRowValue<System.Guid>("VisitUid", false); }
            set { SetRowValue<System.Guid>("VisitUid", value, true); }
        }

        /// <summary>
        /// Property of FUAppointmentUid
        /// </summary>
        public virtual System.Guid FUAppointmentUid
        {
            get { return GetRowValue<System.Guid>("FUAppointmentUid", false); }
            set { SetRowValue<System.Guid>("FUAppointmentUid", value, false); }
        }

        /// <summary>
        /// Property of ReturnNum
        /// </summary>
        public virtual int ReturnNum
        {
            get { return GetRowValue<int>("ReturnNum", false); }
            set { SetRowValue<int>("ReturnNum", value, false); }
        }

        /// <summary>
        /// Nullable property for ReturnNum.  Returns null if value is DBNull
        /// </summary>
        public virtual int? ReturnNumNull
        {
            // The DBNull check and the typed read run inside one read lock, so a null result
            // always reflects the same row state as the value would.
            get { return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () =>{
                object objReturnNum = Row["ReturnNum"];
                if(objReturnNum == DBNull.Value) return null;
                // Reached only when the column holds a value, so the non-nullable getter never
                // meets DBNull here.
                return ReturnNum;
				});}
            set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>{
					// Null clears the column to DBNull directly, because the int setter cannot
					// express a missing value.
					if(!value.HasValue) Row["ReturnNum"] = DBNull.Value;
					else ReturnNum = value.Value;
				});}
        }
        /// <summary>
        /// Property of ReturnUnitID
        /// </summary>
        public virtual int ReturnUnitID
        {
            get { return GetRowValue<int>("ReturnUnitID", false); }
            set { SetRowValue<int>("ReturnUnitID", value, false); }
        }

        /// <summary>
        /// Nullable property for ReturnUnitID.  Returns null if value is DBNull
        /// </summary>
        public virtual int? ReturnUnitIDNull
        {
            get { return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () =>{
                object objReturnUnitID = Row["ReturnUnitID"];
                if(objReturnUnitID == DBNull.Value) return null;
                return ReturnUnitID;
				});}
            set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>{
					if(!value.HasValue) Row["ReturnUnitID"] = DBNull.Value;
					else ReturnUnitID = value.Value;
				});}
        }
        /// <summary>
        /// Property of ExcerciseStyleID
        /// </summary>
        public virtual int ExcerciseStyleID
        {
            get { return GetRowValue<int>("ExcerciseStyleID", false); }
            set { SetRowValue<int>("ExcerciseStyleID", value, false); }
        }

        /// <summary>
        /// Nullable property for ExcerciseStyleID.  Returns null if value is DBNull
        /// </summary>
        public virtual int? ExcerciseStyleIDNull
        {
            get { return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () =>{
                object objExcerciseStyleID = Row["ExcerciseStyleID"];
                if(objExcerciseStyleID == DBNull.Value) return null;
                return ExcerciseStyleID;
				});}
            set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>{
					if(!value.HasValue) Row["ExcerciseStyleID"] = DBNull.Value;
					else ExcerciseStyleID = value.Value;
				});}
        }
        /// <summary>
        /// Property of BririrenText
        /// </summary>
        public virtual string BririrenText
        {
            get { return GetRowValue<string>("BririrenText", false); }
            set { SetRowValue<string>("BririrenText", value, false); }
        }

        /// <summary>
        /// Property of SymptomText
        /// </summary>
        public virtual string SymptomText
        {
            get { return GetRowValue<string>("SymptomText", false); }
            set { SetRowValue<string>("SymptomText", value, false); }
        }

        /// <summary>
        /// Property of Inactive.  If true, this item is no longer active.
        /// </summary>
        public virtual bool Inactive
        {
            // Inactive and LastModifiedDate pass true here while the other columns pass false;
            // these are also the columns the constructor fills with defaults.
            get { return GetRowValue<bool>("Inactive", true); }
            set { SetRowValue<bool>("Inactive", value, true); }
        }

        /// <summary>
        /// Property of LastModifiedByUid
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

        /// <summary>
        /// Property of LastModifiedDate
        /// </summary>
        public virtual  System.DateTime LastModifiedDate
        {
            // A stored value of DateTime.MinValue passes through unconverted, so an unset date is
            // never shifted by the local UTC offset; any other value is stored as UTC and returned
            // as local time.
            get {System.DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true); 
				return  value == DateTime.MinValue ? value : value.ToLocalTime();}
            set {System.DateTime value2 = (System.DateTime) Convert.ChangeType(value ,typeof(System.DateTime)); 
				// Stores UTC, except DateTime.MinValue, which is kept as is so converting it
				// cannot wrap below the minimum and it still reads back as unset.
				SetRowValue<System.DateTime>("LastModifiedDate", value2 == DateTime.MinValue ? value2 : value2.ToUniversalTime(), true);}
        }

        /// <summary>
        /// Property of PlanBririrenConditionUid
        /// </summary>

        public virtual System.Guid PlanBririrenConditionUid
        {
            get { return GetRowValue<System.Guid>("PlanBririrenConditionUid", false); }
            set { SetRowValue<System.Guid>("PlanBririrenConditionUid", value, false); }
        }

        /// <summary>
        /// Property of PlanSymptomConditionUid
        /// </summary>

        public virtual System.Guid PlanSymptomConditionUid
        {
            get { return GetRowValue<System.Guid>("PlanSymptomConditionUid", false); }
            set { SetRowValue<System.Guid>("PlanSymptomConditionUid", value, false); }
        }

        /// <summary>
        /// Property of FUAppointment, a relationship that assumes Appointment can be a null reference.
        /// </summary>
		public virtual Appointment FUAppointment
        {
            // The Uid is read under the read lock, but the related object is looked up after the
            // lock is released.
            get { object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {return Row["FUAppointmentUid"];}); 
					// Returns null when the column is DBNull, so a plan with no follow-up
					// appointment yields null rather than an error.
					if(val != DBNull.Value) return (Appointment)GetRelatedObject("Appointment", val);  
					return null; }
            set { SetRelatedObject(value, "FUAppointmentUid", "AppointmentUid"); }
        }

        /// <summary>
        /// Property of FUAppointmentPreferred, a relationship that assumes Appointment will not become a null reference.
        /// </summary>
		public virtual Appointment FUAppointmentPreferred
        {
			// Unlike FUAppointment, this variant asks the context to load the appointment when
			// needed and to create it if it is not already in the table, all inside the read lock.
			get {return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				   object val = Row["FUAppointmentUid"];
					if(val != DBNull.Value)
						return Context.GetObjectFromTable<Appointment>(val, ObjectContext.LoadRules.Preferred);
					return null; });}
            set { SetRelatedObject(value, "FUAppointmentUid", "AppointmentUid"); }
        }


        /// <summary>
        /// Property of PlanBririrenCondition, a relationship that assumes ListPlanBririrenCondition can be a null reference.
        /// </summary>
		public virtual ListPlanBririrenCondition PlanBririrenCondition
        {
            get { object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {return Row["PlanBririrenConditionUid"];}); 
					if(val != DBNull.Value) return (ListPlanBririrenCondition)GetRelatedObject("ListPlanBririrenCondition", val);  
					return null; }
            set { SetRelatedObject(value, "PlanBririrenConditionUid", "PlanBririrenConditionUid"); }
        }

        /// <summary>
        /// Property of PlanBririrenConditionPreferred, a relationship that assumes ListPlanBririrenCondition will not become a null reference.
        /// </summary>
		public virtual ListPlanBririrenCondition PlanBririrenConditionPreferred
        {
			get {return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				   object val = Row["PlanBririrenConditionUid"];
					if(val != DBNull.Value)
						return Context.GetObjectFromTable<ListPlanBririrenCondition>(val, ObjectContext.LoadRules.Preferred);
					return null; });}
            set { SetRelatedObject(value, "PlanBririrenConditionUid", "PlanBririrenConditionUid"); }
        }


        /// <summary>
        /// Property of PlanSymptomCondition, a relationship that assumes ListPlanSymptomCondition can be a null reference.
        /// </summary>
		public virtual ListPlanSymptomCondition PlanSymptomCondition
        {
            get { object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {return Row["PlanSymptomConditionUid"];}); 
					if(val != DBNull.Value) return (ListPlanSymptomCondition)GetRelatedObject("ListPlanSymptomCondition", val);  
					return null; }
            set { SetRelatedObject(value, "PlanSymptomConditionUid", "PlanSymptomConditionUid"); }
        }

        /// <summary>
        /// Property of PlanSymptomConditionPreferred, a relationship that assumes ListPlanSymptomCondition will not become a null reference.
        /// </summary>
		public virtual ListPlanSymptomCondition PlanSymptomConditionPreferred
        {
			get {return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				   object val = Row["PlanSymptomConditionUid"];
					if(val != DBNull.Value)
						return Context.GetObjectFromTable<ListPlanSymptomCondition>(val, ObjectContext.LoadRules.Preferred);
					return null; });}
            set { SetRelatedObject(value, "PlanSymptomConditionUid", "PlanSymptomConditionUid"); }
        }

        /// <summary>
        /// Property of Visit, a relationship that assumes Visit can be a null reference.
        /// </summary>
		public virtual Visit Visit
        {
            get { object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {return Row["VisitUid"];}); 
					if(val != DBNull.Value) return (Visit)GetRelatedObject("Visit", val);  
					return null; }
            set { SetRelatedObject(value, "VisitUid", "VisitUid"); }
        }

        /// <summary>
        /// Property of VisitPreferred, a relationship that assumes Visit will not become a null reference.
        /// </summary>
		public virtual Visit VisitPreferred
        {
			get {return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				   object val = Row["VisitUid"];
					if(val != DBNull.Value)
						return Context.GetObjectFromTable<Visit>(val, ObjectContext.LoadRules.Preferred);
					return null; });}
            set { SetRelatedObject(value, "VisitUid", "VisitUid"); }
        }



        /// <summary>
        /// Returns VisitDiet Relation object.
        /// </summary>
        public VisitDietRelation VisitDietVisit
        {
            get { return _VisitDietVisit; }
        }
        /// <summary>
        /// Returns VisitExercise Relation object.
        /// </summary>
        public VisitExerciseRelation VisitExerciseVisit
        {
            get { return _VisitExerciseVisit; }
        }


        /// <summary>
        /// Returns true if the property value is DBNull.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
            switch (propName)
            {
                    case "VisitUid": return Row["VisitUid"] == DBNull.Value;
                    case "FUAppointmentUid": return Row["FUAppointmentUid"] == DBNull.Value;
                    case "ReturnNum": return Row["ReturnNum"] == DBNull.Value;
                    case "ReturnUnitID": return Row["ReturnUnitID"] == DBNull.Value;
                    case "ExcerciseStyleID": return Row["ExcerciseStyleID"] == DBNull.Value;
                    case "BririrenText": return Row["BririrenText"] == DBNull.Value;
                    case "SymptomText": return Row["SymptomText"] == DBNull.Value;
                    case "Inactive": return Row["Inactive"] == DBNull.Value;
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                    case "PlanBririrenConditionUid": return Row["PlanBririrenConditionUid"] == DBNull.Value;
                    case "PlanSymptomConditionUid": return Row["PlanSymptomConditionUid"] == DBNull.Value;
                    // Unknown property names report false rather than throwing, so callers cannot
                    // tell an unknown name from a set value.
                    default: return false;
            }
            });
        }



        public override bool IsComplete
        {
			get {
						// A plan is complete only when it has a Visit and an Inactive value; a
						// newly created plan already has Inactive from the constructor, so only
						// VisitUid must be set.
						return Row["VisitUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value;
            }
        }




        /// <summary>
        /// Returns business object property value.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {

                    // Guid columns are returned without a DBNull check, so an unset Uid comes back
                    // as whatever GetRowValue gives for DBNull, not as null.
                    case "VisitUid": return VisitUid;

                    case "FUAppointmentUid": return FUAppointmentUid;

                    // Nullable columns return null for DBNull instead of a default such as 0 or
                    // false, so callers can tell unset from zero.
                    case "ReturnNum": return Row["ReturnNum"] == DBNull.Value ? null : (Object) ReturnNum;

                    case "ReturnUnitID": return Row["ReturnUnitID"] == DBNull.Value ? null : (Object) ReturnUnitID;

                    case "ExcerciseStyleID": return Row["ExcerciseStyleID"] == DBNull.Value ? null : (Object) ExcerciseStyleID;

                    case "BririrenText":return Row["BririrenText"] == DBNull.Value ? null : (Object) BririrenText ;

                    case "SymptomText":return Row["SymptomText"] == DBNull.Value ? null : (Object) SymptomText ;

                    case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (Object)  Inactive ;

                    case "LastModifiedByUid": return LastModifiedByUid;

                    case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (Object) LastModifiedDate ;

                    case "PlanBririrenConditionUid": return PlanBririrenConditionUid;

                    case "PlanSymptomConditionUid": return PlanSymptomConditionUid;


            // Relation names return the related object, which is null when its Uid column is
            // DBNull.
            case "FUAppointment": return FUAppointment;
            case "PlanBririrenCondition": return PlanBririrenCondition;
            case "PlanSymptomCondition": return PlanSymptomCondition;
            case "Visit": return this.Visit;
                    default:return base.GetProperty(propName);
            }
        }



        /// <summary>
        /// Sets business object property value.
        /// Do not use this method. Use corresponding property instead.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                    // A null value is stored as Guid.Empty, not as DBNull, for all Guid columns.
                    case "VisitUid": VisitUid = (System.Guid) Convert.ChangeType(value == null? System.Guid.Empty:value ,typeof(System.Guid)); break;
                    case "FUAppointmentUid": FUAppointmentUid = (System.Guid) Convert.ChangeType(value == null? System.Guid.Empty:value ,typeof(System.Guid)); break;
					// Null clears the column to DBNull under the write lock; any other value goes
					// through Convert.ChangeType, which throws when it cannot be converted to
					// Int32.
					case "ReturnNum": if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>{return Row["ReturnNum"] = DBNull.Value;});} else ReturnNum = (System.Int32) Convert.ChangeType(value ,typeof(System.Int32)); break;
					case "ReturnUnitID": if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>{return Row["ReturnUnitID"] = DBNull.Value;});} else ReturnUnitID = (System.Int32) Convert.ChangeType(value ,typeof(System.Int32)); break;
					case "ExcerciseStyleID": if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>{return Row["ExcerciseStyleID"] = DBNull.Value;});} else ExcerciseStyleID = (System.Int32) Convert.ChangeType(value ,typeof(System.Int32)); break;
					case "BririrenText": if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>{return Row["BririrenText"] = DBNull.Value;});} else BririrenText = (System.String) Convert.ChangeType(value ,typeof(System.String)); break;
					case "SymptomText": if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>{return Row["SymptomText"] = DBNull.Value;});} else SymptomText = (System.String) Convert.ChangeType(value ,typeof(System.String)); break;
					case "Inactive": if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>{return Row["Inactive"] = DBNull.Value;});} else Inactive = (System.Boolean) Convert.ChangeType(value ,typeof(System.Boolean)); break;
                    case "LastModifiedByUid": LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null? System.Guid.Empty:value ,typeof(System.Guid)); break;
					case "LastModifiedDate": if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>{return Row["LastModifiedDate"] = DBNull.Value;});} else LastModifiedDate = (System.DateTime) Convert.ChangeType(value ,typeof(System.DateTime)); break;
                    case "PlanBririrenConditionUid": PlanBririrenConditionUid = (System.Guid) Convert.ChangeType(value == null? System.Guid.Empty:value ,typeof(System.Guid)); break;
                    case "PlanSymptomConditionUid": PlanSymptomConditionUid = (System.Guid) Convert.ChangeType(value == null? System.Guid.Empty:value ,typeof(System.Guid)); break;
                    // Names not handled here are passed to the base class.
                    default: base.SetProperty(propName, value); break;
            }
        }
    }



    /// <summary>
    /// This is the VisitPlanRelation class. This class contains VisitPlan relationship objects 
    /// be a part of EntityObject called VisitPlan class
    /// In addition to standard relation methods, this class contain many helper methods 
    /// that extend functionality of the relation.
    /// You should not use this class directly. Use VisitPlan class instead. 
    /// Access instance of this class by using property VisitPlan on the relation. 
    /// <seealso cs="Neo.Core.EntityObjectMap.Create_VisitPlan"/> 
    /// </summary>
    /// <generated>11/14/2019 7:14:07 PM</generated>
    [ExcludeFromCodeCoverage]
    public class VisitPlanRelation:ObjectRelationBase<VisitPlan>
    {
        /// <summary>
        /// Constructor. Construct a real-time relationship
        /// Do not have to use Constructor for the Relation of EntityObject
        /// </summary>
        public VisitPlanRelation( IEntityObject eo, string aRelation):base(eo, aRelation)
        {
        }

        /// <summary>
        /// Constructor. Construct a real-time relationship
        /// Do not have to use Constructor for the Relation of EntityObject
        /// </summary>
        public VisitPlanRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Returns an ReadOnly instance of VisitPlanList.
        /// </summary>
        public IEntityObjectList<VisitPlan> GetReadOnlyList()
        {
            // Each call builds a new list from the entity map factory, so the returned list is
            // separate from the relation's own contents.
            IEntityObjectList<VisitPlan> visitPlanList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VisitPlan>();
            // The copy is made read-only, so callers cannot add to or remove from it.
            CopyToListAndMakeReadOnly(visitPlanList);
            return visitPlanList;
        }

        /// <summary>
        /// Returns an instance of VisitPlanList sorted by specified property and sorting direction.
        /// </summary>
        public IEntityObjectList<VisitPlan> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<VisitPlan> visitPlanList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VisitPlan>();
            CopyToListAndSort(visitPlanList, propName, dir);
            return visitPlanList;
        }

        /// <summary>
        /// Returns an instance of VisitPlanList sorted based on items in specified properties of the list.
        /// </summary>
        public IEntityObjectList<VisitPlan> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<VisitPlan> visitPlanList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VisitPlan>();
            CopyToListAndSort(visitPlanList, propertyNames, dir);
            return visitPlanList;
        }

        /// <summary>
        /// Returns an instance of VisitPlanList sorted by using specified comparer.
        /// </summary>
        public IEntityObjectList<VisitPlan> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<VisitPlan> visitPlanList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VisitPlan>();
            CopyToListAndSort(visitPlanList, comparer);
            return visitPlanList;
        }

        /* START OF CUSTOM CODE */

        public new IEntityObjectList<VisitPlan> Find(string qualifierFormat, params object[] parameters)
        {
            // Hides the base Find only to return the typed list; the result is the base result
            // cast to this entity's list type.
            return (IEntityObjectList<VisitPlan>)base.Find(qualifierFormat, parameters);
        }

        /* END OF CUSTOM CODE */
    }


    /// <summary>
    /// This is the factory class for the VisitPlanFactory. You should not use this class directly. 
    /// Use the methods that are available in the VisitPlan class 
    /// Factory standalone creation & replace
    /// <seealso cs="Neo.Core.EntityObjectMap.Create_VisitPlan"/> 
    /// </summary>
    /// <generated>11/14/2019 7:14:07 PM</generated>
    [ExcludeFromCodeCoverage]
    public class VisitPlanFactory:ObjectFactoryTable<VisitPlan>
    {
        /// <summary>
        /// Constructor. Do not create an instance of this class directly. Use EntityContext.GetFactory method to create an instance of .
        /// </summary>
        public VisitPlanFactory(ObjectContext context):base(context)
        {
        }

        /// <summary>
        /// Created a new VisitPlan object with primary key value.
        /// </summary>
        public VisitPlan CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(new object[]{pkvalue});
        }

        /// <summary>
        /// Replaced a VisitPlan object with primary key value.
        /// </summary>
        public VisitPlan ReplaceObject(System.Guid arg0)
        {
            // Reloads the object for this key through the base ReloadObject rather than creating a
            // new one.
            return (VisitPlan) base.ReloadObject(new object[]{ arg0 });
        }

        /// <summary>
        /// Find one VisitPlan object with primary key value.
        /// Returns null if object does not exist and cannot be found in the database
        /// </summary>
        public VisitPlan FindObject(System.Guid arg0)
        {
            // Returns null when no object with this key exists in the context or the database.
            return (VisitPlan) base.FindObject(new object[]{ arg0 });
        }

		/// <summary>
        /// Returns an instance of VisitPlanList by using qualifier.
        /// </summary>
        public IEntityObjectList<VisitPlan> Find(Qualifier q)
        {
            // Lookups through this factory are serialized on the factory instance, so two Find
            // calls on the same factory never run at the same time.
            lock(this)
            {
                return base.Find(q);
            }
        }

		/// <summary>
        /// Returns an instance of VisitPlanList by using format syntax qualifier.
        /// </summary>
        public IEntityObjectList<VisitPlan> Find(string qualifierFormat, params object[] parameters)
        {
            lock(this)
            {
                // The qualifier is built from the format and parameters inside the lock, together
                // with the query it feeds.
                Qualifier q = Qualifier.Format(qualifierFormat, parameters);
                return base.Find(q);
            }
        }

        /// <summary>
        /// Returns an EntityObjectList by using Stored Procedure call. But all the Context's items are just replaced
        /// </summary>
        public IEntityObjectList<VisitPlan> FetchEntityList(string sSPName, params object[] args)
        {
            // Results come from the named stored procedure with the given arguments.
            return (IEntityObjectList<VisitPlan>) base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Returns an instance of VisitPlanList for all objects.
        /// </summary>
        public IEntityObjectList<VisitPlan> FindAllObjects()
        {
			return (IEntityObjectList<VisitPlan>)base.FindAllObjects();
        }

        /// <summary>
        /// Returns an EntityObjectList by using Stored Procedure call. But all the Context's items are just replaced
        /// </summary>
        public IEntityObjectList<VisitPlan> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike FetchEntityList, this goes through the context, whose matching items are
            // replaced by the rows the procedure returns.
            return (IEntityObjectList<VisitPlan>) Context.ReplaceEntityList(sSPName, args);
        }


        /* START OF CUSTOM CODE  */


        /// <summary>
        /// Returns an instance of VisitPlanList by using qualifier.
        /// </summary>
        /// <remarks>
        /// If the number of matched result is greater than the limit, 
        /// return list of objects up to the limit.
        /// Therefore, it is caller's decision to load the remaining records.
        /// </remarks>
        public IEntityObjectList<VisitPlan> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // At most limit objects are returned even when more rows match; loading the rest is
            // left to the caller.
            return (IEntityObjectList<VisitPlan>) base.FindWithLimit(limit, q);
        }
        /* END OF CUSTOM CODE */
    }
}
