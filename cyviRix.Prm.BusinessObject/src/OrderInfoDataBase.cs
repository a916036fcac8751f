/*
 * Exposes a fixed set of 45 named order values that live in an XML-backed property of an entity
 * object, each with its own typed property and each also reachable by name. Every typed property
 * reads and writes through the base class's generic GetProperty and object-valued SetProperty
 * under its own string key, so the base class holds all state and this class keeps none of its
 * own. The three name-based overrides send a string key to the matching typed property through a
 * chain of ordinal, case-sensitive comparisons, and throw InvalidPropertyException for any other
 * key, null included. Adding or renaming a value means changing the property and its entry in all
 * three overrides, with the same literal in each place.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;

    using Neo.Core;
    using Neo.Core.Util;
    using cyviRix.Framework.Types;
    using cyviRix.Framework.Util;
	using System.Diagnostics.CodeAnalysis;


    /// <summary>
    /// Only keeps the class out of code-coverage measurement; it has no effect at run time.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class OrderInfoDataBase : Neo.Framework.XmlProperty
    {
        /// <summary>
        /// Passes the owning entity and its property name to the base class together with the
        /// literal "OrderInfoData", the same text RootName returns; changing one of the two without
        /// the other leaves them disagreeing.
        /// </summary>
        public OrderInfoDataBase(Neo.Core.IEntityObject eo, string propName) : base(eo, propName, "OrderInfoData") { }

        /// <summary>
        /// Static, so the root text can be read without an instance of this class.
        /// </summary>
        public static string RootName
        {
            get { return "OrderInfoData"; }
        }
                
        /// <summary>
        /// Guid-valued, like every other member ending in Uid and like CreatedBy; SetProperty turns
        /// a null for any of these keys into Guid.Empty rather than storing null.
        /// </summary>
        public virtual System.Guid MessageUrgencyUid   
        {
            // Calls the base class's generic reader directly, not the GetProperty<T> override
            // below, which itself reads this getter.
            get { return base.GetProperty<System.Guid>("MessageUrgencyUid"); }
            // Boxes the Guid and hands it to the base class's SetProperty; the SetProperty
            // override below also ends up here, because it assigns this property rather than
            // writing to storage itself.
            set { base.SetProperty("MessageUrgencyUid", ((object)value)); }
        }
        
        /// <summary>
        /// Strings are stored exactly as given, null and empty text included; nothing here trims
        /// them or checks their length.
        /// </summary>
        public virtual string Technician   
        {
            get { return base.GetProperty<string>("Technician"); }
            set { base.SetProperty("Technician", ((object)value)); }
        }
        
        public virtual System.Guid LaboratoryUid   
        {
            get { return base.GetProperty<System.Guid>("LaboratoryUid"); }
            set { base.SetProperty("LaboratoryUid", ((object)value)); }
        }
        
        public virtual System.Guid BillTypeUid   
        {
            get { return base.GetProperty<System.Guid>("BillTypeUid"); }
            set { base.SetProperty("BillTypeUid", ((object)value)); }
        }
        
        /// <summary>
        /// The key is upper case, and the name-based lookups compare case-sensitively, so "Psc" or
        /// "psc" fails with InvalidPropertyException.
        /// </summary>
        public virtual string PSC   
        {
            get { return base.GetProperty<string>("PSC"); }
            set { base.SetProperty("PSC", ((object)value)); }
        }
        
        /// <summary>
        /// Held as text, so SetProperty("Fasting", true) goes through Convert.ChangeType and stores
        /// "True".
        /// </summary>
        public virtual string Fasting   
        {
            get { return base.GetProperty<string>("Fasting"); }
            set { base.SetProperty("Fasting", ((object)value)); }
        }
        
        /// <summary>
        /// NeoDate-valued: SetProperty turns a null into a NeoDate converted from an empty
        /// DateTime? instead of storing null, and passes anything else to Convert.ChangeType.
        /// </summary>
        public virtual Neo.Core.NeoDate OrderDate   
        {
            get { return base.GetProperty<Neo.Core.NeoDate>("OrderDate"); }
            set { base.SetProperty("OrderDate", ((object)value)); }
        }
        
        /// <summary>
        /// Nothing here checks it against OrderDate; either date can be set on its own, in any
        /// order.
        /// </summary>
        public virtual Neo.Core.NeoDate DueDate   
        {
            get { return base.GetProperty<Neo.Core.NeoDate>("DueDate"); }
            set { base.SetProperty("DueDate", ((object)value)); }
        }
        
        /// <summary>
        /// PrmDateTime values, unlike the NeoDate ones, take null directly: SetProperty stores null
        /// when it is given null.
        /// </summary>
        public virtual cyviRix.Framework.Types.PrmDateTime ExtractDateTime   
        {
            get { return base.GetProperty<cyviRix.Framework.Types.PrmDateTime>("ExtractDateTime"); }
            set { base.SetProperty("ExtractDateTime", ((object)value)); }
        }
        
        public virtual System.Guid OrderProviderUid   
        {
            get { return base.GetProperty<System.Guid>("OrderProviderUid"); }
            set { base.SetProperty("OrderProviderUid", ((object)value)); }
        }
        
        /// <summary>
        /// A Guid despite not ending in Uid, so SetProperty unboxes it the same way and a string
        /// argument throws InvalidCastException.
        /// </summary>
        public virtual System.Guid CreatedBy   
        {
            get { return base.GetProperty<System.Guid>("CreatedBy"); }
            set { base.SetProperty("CreatedBy", ((object)value)); }
        }
        
        /// <summary>
        /// Not filled in automatically here; like every other property it holds only what a caller
        /// assigns.
        /// </summary>
        public virtual cyviRix.Framework.Types.PrmDateTime CreatedDateTime   
        {
            get { return base.GetProperty<cyviRix.Framework.Types.PrmDateTime>("CreatedDateTime"); }
            set { base.SetProperty("CreatedDateTime", ((object)value)); }
        }
        
        /// <summary>
        /// The recurrence values from here through RecurrencePatternMonthlyTheDayOfMonth are all
        /// strings except RecurrenceEndBy, so numbers set by name are stored as text.
        /// </summary>
        public virtual string RecurrenceType   
        {
            get { return base.GetProperty<string>("RecurrenceType"); }
            set { base.SetProperty("RecurrenceType", ((object)value)); }
        }
        
        public virtual string RecurrenceEndType   
        {
            get { return base.GetProperty<string>("RecurrenceEndType"); }
            set { base.SetProperty("RecurrenceEndType", ((object)value)); }
        }
        
        /// <summary>
        /// Text even though set by name from numbers: SetProperty("RecurrenceEndAfter", 10) stores
        /// "10" through Convert.ChangeType, and reading it back gives the string, not the int.
        /// </summary>
        public virtual string RecurrenceEndAfter   
        {
            get { return base.GetProperty<string>("RecurrenceEndAfter"); }
            set { base.SetProperty("RecurrenceEndAfter", ((object)value)); }
        }
        
        /// <summary>
        /// The only non-string member of the recurrence group; its null and conversion rules are
        /// those of OrderDate.
        /// </summary>
        public virtual Neo.Core.NeoDate RecurrenceEndBy   
        {
            get { return base.GetProperty<Neo.Core.NeoDate>("RecurrenceEndBy"); }
            set { base.SetProperty("RecurrenceEndBy", ((object)value)); }
        }
        
        public virtual string RecurrencePatternDailyType   
        {
            get { return base.GetProperty<string>("RecurrencePatternDailyType"); }
            set { base.SetProperty("RecurrencePatternDailyType", ((object)value)); }
        }
        
        public virtual string RecurrencePatternDailyEvery   
        {
            get { return base.GetProperty<string>("RecurrencePatternDailyEvery"); }
            set { base.SetProperty("RecurrencePatternDailyEvery", ((object)value)); }
        }
        
        /// <summary>
        /// A single string value kept alongside the seven per-weekday values below; nothing in this
        /// class keeps them consistent with each other.
        /// </summary>
        public virtual string RecurrencePatternWeekly   
        {
            get { return base.GetProperty<string>("RecurrencePatternWeekly"); }
            set { base.SetProperty("RecurrencePatternWeekly", ((object)value)); }
        }
        
        /// <summary>
        /// Each weekday, Sunday through Saturday, has its own independent string property and key.
        /// </summary>
        public virtual string RecurrencePatternWeeklySunday   
        {
            get { return base.GetProperty<string>("RecurrencePatternWeeklySunday"); }
            set { base.SetProperty("RecurrencePatternWeeklySunday", ((object)value)); }
        }
        
        public virtual string RecurrencePatternWeeklyMonday   
        {
            get { return base.GetProperty<string>("RecurrencePatternWeeklyMonday"); }
            set { base.SetProperty("RecurrencePatternWeeklyMonday", ((object)value)); }
        }
        
        public virtual string RecurrencePatternWeeklyTuesday   
        {
            get { return base.GetProperty<string>("RecurrencePatternWeeklyTuesday"); }
            set { base.SetProperty("RecurrencePatternWeeklyTuesday", ((object)value)); }
        }
        
        public virtual string RecurrencePatternWeeklyWednesday   
        {
            get { return base.GetProperty<string>("RecurrencePatternWeeklyWednesday"); }
            set { base.SetProperty("RecurrencePatternWeeklyWednesday", ((object)value)); }
        }
        
        public virtual string RecurrencePatternWeeklyThursday   
        {
            get { return base.GetProperty<string>("RecurrencePatternWeeklyThursday"); }
            set { base.SetProperty("RecurrencePatternWeeklyThursday", ((object)value)); }
        }
        
        public virtual string RecurrencePatternWeeklyFriday   
        {
            get { return base.GetProperty<string>("RecurrencePatternWeeklyFriday"); }
            set { base.SetProperty("RecurrencePatternWeeklyFriday", ((object)value)); }
        }
        
        public virtual string RecurrencePatternWeeklySaturday   
        {
            get { return base.GetProperty<string>("RecurrencePatternWeeklySaturday"); }
            set { base.SetProperty("RecurrencePatternWeeklySaturday", ((object)value)); }
        }
        
        /// <summary>
        /// The monthly values are separate strings with no cross-checks here, so setting one leaves
        /// the others unchanged.
        /// </summary>
        public virtual string RecurrencePatternMonthlyType   
        {
            get { return base.GetProperty<string>("RecurrencePatternMonthlyType"); }
            set { base.SetProperty("RecurrencePatternMonthlyType", ((object)value)); }
        }
        
        public virtual string RecurrencePatternMonthlyDayOfMonth   
        {
            get { return base.GetProperty<string>("RecurrencePatternMonthlyDayOfMonth"); }
            set { base.SetProperty("RecurrencePatternMonthlyDayOfMonth", ((object)value)); }
        }
        
        public virtual string RecurrencePatternMonthlyEvery   
        {
            get { return base.GetProperty<string>("RecurrencePatternMonthlyEvery"); }
            set { base.SetProperty("RecurrencePatternMonthlyEvery", ((object)value)); }
        }
        
        public virtual string RecurrencePatternMonthlyTheEvery   
        {
            get { return base.GetProperty<string>("RecurrencePatternMonthlyTheEvery"); }
            set { base.SetProperty("RecurrencePatternMonthlyTheEvery", ((object)value)); }
        }
        
        public virtual string RecurrencePatternMonthlyTheDaySelect   
        {
            get { return base.GetProperty<string>("RecurrencePatternMonthlyTheDaySelect"); }
            set { base.SetProperty("RecurrencePatternMonthlyTheDaySelect", ((object)value)); }
        }
        
        public virtual string RecurrencePatternMonthlyTheDayOfMonth   
        {
            get { return base.GetProperty<string>("RecurrencePatternMonthlyTheDayOfMonth"); }
            set { base.SetProperty("RecurrencePatternMonthlyTheDayOfMonth", ((object)value)); }
        }
        
        /// <summary>
        /// The message values come in Patient, User and Overdue sets of text, days and formatting
        /// template Guid; there is a UserMessageList and an OverdueMessageList but no
        /// PatientMessageList.
        /// </summary>
        public virtual string PatientMessage   
        {
            get { return base.GetProperty<string>("PatientMessage"); }
            set { base.SetProperty("PatientMessage", ((object)value)); }
        }
        
        public virtual string UserMessage   
        {
            get { return base.GetProperty<string>("UserMessage"); }
            set { base.SetProperty("UserMessage", ((object)value)); }
        }
        
        public virtual string OverdueMessage   
        {
            get { return base.GetProperty<string>("OverdueMessage"); }
            set { base.SetProperty("OverdueMessage", ((object)value)); }
        }
        
        public virtual string UserMessageList   
        {
            get { return base.GetProperty<string>("UserMessageList"); }
            set { base.SetProperty("UserMessageList", ((object)value)); }
        }
        
        public virtual string OverdueMessageList   
        {
            get { return base.GetProperty<string>("OverdueMessageList"); }
            set { base.SetProperty("OverdueMessageList", ((object)value)); }
        }
        
        /// <summary>
        /// Day values are strings like the other message values, so a count set by name, such as 3,
        /// is stored as "3".
        /// </summary>
        public virtual string PatientMessageDays   
        {
            get { return base.GetProperty<string>("PatientMessageDays"); }
            set { base.SetProperty("PatientMessageDays", ((object)value)); }
        }
        
        public virtual string UserMessageDays   
        {
            get { return base.GetProperty<string>("UserMessageDays"); }
            set { base.SetProperty("UserMessageDays", ((object)value)); }
        }
        
        public virtual string OverdueMessageDays   
        {
            get { return base.GetProperty<string>("OverdueMessageDays"); }
            set { base.SetProperty("OverdueMessageDays", ((object)value)); }
        }
        
        /// <summary>
        /// Template references are Guids and follow the Guid rules: a null sets Guid.Empty and a
        /// string argument to SetProperty throws InvalidCastException.
        /// </summary>
        public virtual System.Guid PatientMessageFormattingTemplateUid   
        {
            get { return base.GetProperty<System.Guid>("PatientMessageFormattingTemplateUid"); }
            set { base.SetProperty("PatientMessageFormattingTemplateUid", ((object)value)); }
        }
        
        public virtual System.Guid UserMessageFormattingTemplateUid   
        {
            get { return base.GetProperty<System.Guid>("UserMessageFormattingTemplateUid"); }
            set { base.SetProperty("UserMessageFormattingTemplateUid", ((object)value)); }
        }
        
        public virtual System.Guid OverdueMessageFormattingTemplateUid   
        {
            get { return base.GetProperty<System.Guid>("OverdueMessageFormattingTemplateUid"); }
            set { base.SetProperty("OverdueMessageFormattingTemplateUid", ((object)value)); }
        }
        
        /// <summary>
        /// Text rather than bool, so a boxed false set by name becomes "False".
        /// </summary>
        public virtual string OrderAuthorizationCompleted   
        {
            get { return base.GetProperty<string>("OrderAuthorizationCompleted"); }
            set { base.SetProperty("OrderAuthorizationCompleted", ((object)value)); }
        }
        
        public virtual string OrderAuthorizationCase   
        {
            get { return base.GetProperty<string>("OrderAuthorizationCase"); }
            set { base.SetProperty("OrderAuthorizationCase", ((object)value)); }
        }
        
        
        /// <summary>
        /// Returns the value boxed as object by reading the matching typed property, so Guid and
        /// other value-type results arrive boxed and callers cast them back. Keys are tested in
        /// declaration order with string equality; since the 45 keys are distinct, the order only
        /// decides how many comparisons run, up to 45 before the throw.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // Each branch returns at once, so only the first, and only, matching key is read.
            if (propName == "MessageUrgencyUid") { return this.MessageUrgencyUid; }
            if (propName == "Technician") { return this.Technician; }
            if (propName == "LaboratoryUid") { return this.LaboratoryUid; }
            if (propName == "BillTypeUid") { return this.BillTypeUid; }
            if (propName == "PSC") { return this.PSC; }
            if (propName == "Fasting") { return this.Fasting; }
            if (propName == "OrderDate") { return this.OrderDate; }
            if (propName == "DueDate") { return this.DueDate; }
            if (propName == "ExtractDateTime") { return this.ExtractDateTime; }
            if (propName == "OrderProviderUid") { return this.OrderProviderUid; }
            if (propName == "CreatedBy") { return this.CreatedBy; }
            if (propName == "CreatedDateTime") { return this.CreatedDateTime; }
            if (propName == "RecurrenceType") { return this.RecurrenceType; }
            if (propName == "RecurrenceEndType") { return this.RecurrenceEndType; }
            if (propName == "RecurrenceEndAfter") { return this.RecurrenceEndAfter; }
            if (propName == "RecurrenceEndBy") { return this.RecurrenceEndBy; }
            if (propName == "RecurrencePatternDailyType") { return this.RecurrencePatternDailyType; }
            if (propName == "RecurrencePatternDailyEvery") { return this.RecurrencePatternDailyEvery; }
            if (propName == "RecurrencePatternWeekly") { return this.RecurrencePatternWeekly; }
            if (propName == "RecurrencePatternWeeklySunday") { return this.RecurrencePatternWeeklySunday; }
            if (propName == "RecurrencePatternWeeklyMonday") { return this.RecurrencePatternWeeklyMonday; }
            if (propName == "RecurrencePatternWeeklyTuesday") { return this.RecurrencePatternWeeklyTuesday; }
            if (propName == "RecurrencePatternWeeklyWednesday") { return this.RecurrencePatternWeeklyWednesday; }
            if (propName == "RecurrencePatternWeeklyThursday") { return this.RecurrencePatternWeeklyThursday; }
            if (propName == "RecurrencePatternWeeklyFriday") { return this.RecurrencePatternWeeklyFriday; }
            if (propName == "RecurrencePatternWeeklySaturday") { return this.RecurrencePatternWeeklySaturday; }
            if (propName == "RecurrencePatternMonthlyType") { return this.RecurrencePatternMonthlyType; }
            if (propName == "RecurrencePatternMonthlyDayOfMonth") { return this.RecurrencePatternMonthlyDayOfMonth; }
            if (propName == "RecurrencePatternMonthlyEvery") { return this.RecurrencePatternMonthlyEvery; }
            if (propName == "RecurrencePatternMonthlyTheEvery") { return this.RecurrencePatternMonthlyTheEvery; }
            if (propName == "RecurrencePatternMonthlyTheDaySelect") { return this.RecurrencePatternMonthlyTheDaySelect; }
            if (propName == "RecurrencePatternMonthlyTheDayOfMonth") { return this.RecurrencePatternMonthlyTheDayOfMonth; }
            if (propName == "PatientMessage") { return this.PatientMessage; }
            if (propName == "UserMessage") { return this.UserMessage; }
            if (propName == "OverdueMessage") { return this.OverdueMessage; }
            if (propName == "UserMessageList") { return this.UserMessageList; }
            if (propName == "OverdueMessageList") { return this.OverdueMessageList; }
            if (propName == "PatientMessageDays") { return this.PatientMessageDays; }
            if (propName == "UserMessageDays") { return this.UserMessageDays; }
            if (propName == "OverdueMessageDays") { return this.OverdueMessageDays; }
            if (propName == "PatientMessageFormattingTemplateUid") { return this.PatientMessageFormattingTemplateUid; }
            if (propName == "UserMessageFormattingTemplateUid") { return this.UserMessageFormattingTemplateUid; }
            if (propName == "OverdueMessageFormattingTemplateUid") { return this.OverdueMessageFormattingTemplateUid; }
            if (propName == "OrderAuthorizationCompleted") { return this.OrderAuthorizationCompleted; }
            if (propName == "OrderAuthorizationCase") { return this.OrderAuthorizationCase; }

            // Reached for any unknown key, including null, which string.Format prints as empty
            // text; for "psc" the message is "psc is not a valid property for class" followed by
            // the runtime type's full name, which for a subclass is the subclass's name.
            throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
        }

        /// <summary>
        /// Reads the typed property and casts it through object to T. That cast unboxes or casts a
        /// reference and never converts, so T has to match the stored type:
        /// GetProperty&lt;Guid&gt;("LaboratoryUid") works,
        /// GetProperty&lt;string&gt;("LaboratoryUid") throws InvalidCastException, and
        /// GetProperty&lt;object&gt; works for every key.
        /// </summary>
        public override T GetProperty<T>(string propName)
        {
            if (propName == "MessageUrgencyUid") { return (T)((object)this.MessageUrgencyUid); }
            // For string keys a stored null comes back as null when T is a reference type; asking
            // for a non-nullable value type T throws instead, because a null cannot be unboxed.
            if (propName == "Technician") { return (T)((object)this.Technician); }
            if (propName == "LaboratoryUid") { return (T)((object)this.LaboratoryUid); }
            if (propName == "BillTypeUid") { return (T)((object)this.BillTypeUid); }
            if (propName == "PSC") { return (T)((object)this.PSC); }
            if (propName == "Fasting") { return (T)((object)this.Fasting); }
            // T must be NeoDate itself; asking for DateTime here throws InvalidCastException,
            // since the cast through object ignores any conversion operator NeoDate may define.
            if (propName == "OrderDate") { return (T)((object)this.OrderDate); }
            if (propName == "DueDate") { return (T)((object)this.DueDate); }
            if (propName == "ExtractDateTime") { return (T)((object)this.ExtractDateTime); }
            if (propName == "OrderProviderUid") { return (T)((object)this.OrderProviderUid); }
            if (propName == "CreatedBy") { return (T)((object)this.CreatedBy); }
            if (propName == "CreatedDateTime") { return (T)((object)this.CreatedDateTime); }
            if (propName == "RecurrenceType") { return (T)((object)this.RecurrenceType); }
            if (propName == "RecurrenceEndType") { return (T)((object)this.RecurrenceEndType); }
            if (propName == "RecurrenceEndAfter") { return (T)((object)this.RecurrenceEndAfter); }
            if (propName == "RecurrenceEndBy") { return (T)((object)this.RecurrenceEndBy); }
            if (propName == "RecurrencePatternDailyType") { return (T)((object)this.RecurrencePatternDailyType); }
            if (propName == "RecurrencePatternDailyEvery") { return (T)((object)this.RecurrencePatternDailyEvery); }
            if (propName == "RecurrencePatternWeekly") { return (T)((object)this.RecurrencePatternWeekly); }
            if (propName == "RecurrencePatternWeeklySunday") { return (T)((object)this.RecurrencePatternWeeklySunday); }
            if (propName == "RecurrencePatternWeeklyMonday") { return (T)((object)this.RecurrencePatternWeeklyMonday); }
            if (propName == "RecurrencePatternWeeklyTuesday") { return (T)((object)this.RecurrencePatternWeeklyTuesday); }
            if (propName == "RecurrencePatternWeeklyWednesday") { return (T)((object)this.RecurrencePatternWeeklyWednesday); }
            if (propName == "RecurrencePatternWeeklyThursday") { return (T)((object)this.RecurrencePatternWeeklyThursday); }
            if (propName == "RecurrencePatternWeeklyFriday") { return (T)((object)this.RecurrencePatternWeeklyFriday); }
            if (propName == "RecurrencePatternWeeklySaturday") { return (T)((object)this.RecurrencePatternWeeklySaturday); }
            if (propName == "RecurrencePatternMonthlyType") { return (T)((object)this.RecurrencePatternMonthlyType); }
            if (propName == "RecurrencePatternMonthlyDayOfMonth") { return (T)((object)this.RecurrencePatternMonthlyDayOfMonth); }
            if (propName == "RecurrencePatternMonthlyEvery") { return (T)((object)this.RecurrencePatternMonthlyEvery); }
            if (propName == "RecurrencePatternMonthlyTheEvery") { return (T)((object)this.RecurrencePatternMonthlyTheEvery); }
            if (propName == "RecurrencePatternMonthlyTheDaySelect") { return (T)((object)this.RecurrencePatternMonthlyTheDaySelect); }
            if (propName == "RecurrencePatternMonthlyTheDayOfMonth") { return (T)((object)this.RecurrencePatternMonthlyTheDayOfMonth); }
            if (propName == "PatientMessage") { return (T)((object)this.PatientMessage); }
            if (propName == "UserMessage") { return (T)((object)this.UserMessage); }
            if (propName == "OverdueMessage") { return (T)((object)this.OverdueMessage); }
            if (propName == "UserMessageList") { return (T)((object)this.UserMessageList); }
            if (propName == "OverdueMessageList") { return (T)((object)this.OverdueMessageList); }
            if (propName == "PatientMessageDays") { return (T)((object)this.PatientMessageDays); }
            if (propName == "UserMessageDays") { return (T)((object)this.UserMessageDays); }
            if (propName == "OverdueMessageDays") { return (T)((object)this.OverdueMessageDays); }
            if (propName == "PatientMessageFormattingTemplateUid") { return (T)((object)this.PatientMessageFormattingTemplateUid); }
            if (propName == "UserMessageFormattingTemplateUid") { return (T)((object)this.UserMessageFormattingTemplateUid); }
            if (propName == "OverdueMessageFormattingTemplateUid") { return (T)((object)this.OverdueMessageFormattingTemplateUid); }
            if (propName == "OrderAuthorizationCompleted") { return (T)((object)this.OrderAuthorizationCompleted); }
            if (propName == "OrderAuthorizationCase") { return (T)((object)this.OrderAuthorizationCase); }

            // Same exception type and message as the non-generic lookup, so callers handle unknown
            // names the same way with either one.
            throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
        }

        /// <summary>
        /// Converts the untyped value to the target property's type and assigns it through the
        /// typed setter, which writes to the base store. A null becomes each type's empty value:
        /// Guid.Empty for Guid keys, null for string and PrmDateTime keys, and a NeoDate converted
        /// from an empty DateTime? for NeoDate keys. Each branch returns straight after assigning,
        /// so at most one property changes per call.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            // Guid keys are unboxed, not converted: the value must be a boxed Guid, so a Guid
            // written as text throws InvalidCastException instead of being parsed.
            if (propName == "MessageUrgencyUid") { this.MessageUrgencyUid = (value == null) ? Guid.Empty : ((Guid)value); return; }
            // String keys go through Convert.ChangeType with the thread's current culture, so a
            // boxed 2.5 becomes "2.5" or "2,5" depending on that culture; a value that is neither
            // a string nor IConvertible throws InvalidCastException.
            if (propName == "Technician") { this.Technician = (value == null) ? (null) : (string)Convert.ChangeType(value, typeof(string)); return; }
            if (propName == "LaboratoryUid") { this.LaboratoryUid = (value == null) ? Guid.Empty : ((Guid)value); return; }
            if (propName == "BillTypeUid") { this.BillTypeUid = (value == null) ? Guid.Empty : ((Guid)value); return; }
            if (propName == "PSC") { this.PSC = (value == null) ? (null) : (string)Convert.ChangeType(value, typeof(string)); return; }
            if (propName == "Fasting") { this.Fasting = (value == null) ? (null) : (string)Convert.ChangeType(value, typeof(string)); return; }
            // Convert.ChangeType returns a value that is already a NeoDate unchanged; any other
            // type has to convert itself through IConvertible, and built-in types such as DateTime
            // or string have no such path to NeoDate and throw InvalidCastException.
            if (propName == "OrderDate") { this.OrderDate = (value == null) ? ((NeoDate)default(DateTime?)) : (NeoDate)Convert.ChangeType(value, typeof(NeoDate)); return; }
            if (propName == "DueDate") { this.DueDate = (value == null) ? ((NeoDate)default(DateTime?)) : (NeoDate)Convert.ChangeType(value, typeof(NeoDate)); return; }
            // A non-null value follows the same Convert.ChangeType rule as the NeoDate keys, so a
            // PrmDateTime passes through unchanged and a DateTime or string throws.
            if (propName == "ExtractDateTime") { this.ExtractDateTime = (value == null) ? (null) : (PrmDateTime)Convert.ChangeType(value, typeof(PrmDateTime)); return; }
            if (propName == "OrderProviderUid") { this.OrderProviderUid = (value == null) ? Guid.Empty : ((Guid)value); return; }
            if (propName == "CreatedBy") { this.CreatedBy = (value == null) ? Guid.Empty : ((Guid)value); return; }
            if (propName == "CreatedDateTime") { this.CreatedDateTime = (value == null) ? (null) : (PrmDateTime)Convert.ChangeType(value, typeof(PrmDateTime)); return; }
            if (propName == "RecurrenceType") { this.RecurrenceType = (value == null) ? (null) : (string)Convert.ChangeType(value, typeof(string)); return; }
            if (propName == "RecurrenceEndType") { this.RecurrenceEndType = (value == null) ? (null) : (string)Convert.ChangeType(value, typeof(string)); return; }
            if (propName == "RecurrenceEndAfter") { this.RecurrenceEndAfter = (value == null) ? (null) : (string)Convert.ChangeType(value, typeof(string)); return; }
            if (propName == "RecurrenceEndBy") { this.RecurrenceEndBy = (value == null) ? ((NeoDate)default(DateTime?)) : (NeoDate)Convert.ChangeType(value, typeof(NeoDate)); return; }
            if (propName == "RecurrencePatternDailyType") { this.RecurrencePatternDailyType = (value == null) ? (null) : (string)Convert.ChangeType(value, typeof(string)); return; }
            if (propName == "RecurrencePatternDailyEvery") { this.RecurrencePatternDailyEvery = (value == null) ? (null) : (string)Convert.ChangeType(value, typeof(string)); return; }
            if (propName == "RecurrencePatternWeekly") { this.RecurrencePatternWeekly = (value == null) ? (null) : (string)Convert.ChangeType(value, typeof(string)); return; }
            if (propName == "RecurrencePatternWeeklySunday") { this.RecurrencePatternWeeklySunday = (value == null) ? (null) : (string)Convert.ChangeType(value, typeof(string)); return; }
            if (propName == "RecurrencePatternWeeklyMonday") { this.RecurrencePatternWeeklyMonday = (value == null) ? (null) : (string)Convert.ChangeType(value, typeof(string)); return; }
            if (propName == "RecurrencePatternWeeklyTuesday") { this.RecurrencePatternWeeklyTuesday = (value == null) ? (null) : (string)Convert.ChangeType(value, typeof(string)); return; }
            if (propName == "RecurrencePatternWeeklyWednesday") { this.RecurrencePatternWeeklyWednesday = (value == null) ? (null) : (string)Convert.ChangeType(value, typeof(string)); return; }
            if (propName == "RecurrencePatternWeeklyThursday") { this.RecurrencePatternWeeklyThursday = (value == null) ? (null) : (string)Convert.ChangeType(value, typeof(string)); return; }
            if (propName == "RecurrencePatternWeeklyFriday") { this.RecurrencePatternWeeklyFriday = (value == null) ? (null) : (string)Convert.ChangeType(value, typeof(string)); return; }
            if (propName == "RecurrencePatternWeeklySaturday") { this.RecurrencePatternWeeklySaturday = (value == null) ? (null) : (string)Convert.ChangeType(value, typeof(string)); return; }
            if (propName == "RecurrencePatternMonthlyType") { this.RecurrencePatternMonthlyType = (value == null) ? (null) : (string)Convert.ChangeType(value, typeof(string)); return; }
            if (propName == "RecurrencePatternMonthlyDayOfMonth") { this.RecurrencePatternMonthlyDayOfMonth = (value == null) ? (null) : (string)Convert.ChangeType(value, typeof(string)); return; }
            if (propName == "RecurrencePatternMonthlyEvery") { this.RecurrencePatternMonthlyEvery = (value == null) ? (null) : (string)Convert.ChangeType(value, typeof(string)); return; }
            if (propName == "RecurrencePatternMonthlyTheEvery") { this.RecurrencePatternMonthlyTheEvery = (value == null) ? (null) : (string)Convert.ChangeType(value, typeof(string)); return; }
            if (propName == "RecurrencePatternMonthlyTheDaySelect") { this.RecurrencePatternMonthlyTheDaySelect = (value == null) ? (null) : (string)Convert.ChangeType(value, typeof(string)); return; }
            if (propName == "RecurrencePatternMonthlyTheDayOfMonth") { this.RecurrencePatternMonthlyTheDayOfMonth = (value == null) ? (null) : (string)Convert.ChangeType(value, typeof(string)); return; }
            if (propName == "PatientMessage") { this.PatientMessage = (value == null) ? (null) : (string)Convert.ChangeType(value, typeof(string)); return; }
            if (propName == "UserMessage") { this.UserMessage = (value == null) ? (null) : (string)Convert.ChangeType(value, typeof(string)); return; }
            if (propName == "OverdueMessage") { this.OverdueMessage = (value == null) ? (null) : (string)Convert.ChangeType(value, typeof(string)); return; }
            if (propName == "UserMessageList") { this.UserMessageList = (value == null) ? (null) : (string)Convert.ChangeType(value, typeof(string)); return; }
            if (propName == "OverdueMessageList") { this.OverdueMessageList = (value == null) ? (null) : (string)Convert.ChangeType(value, typeof(string)); return; }
            if (propName == "PatientMessageDays") { this.PatientMessageDays = (value == null) ? (null) : (string)Convert.ChangeType(value, typeof(string)); return; }
            if (propName == "UserMessageDays") { this.UserMessageDays = (value == null) ? (null) : (string)Convert.ChangeType(value, typeof(string)); return; }
            if (propName == "OverdueMessageDays") { this.OverdueMessageDays = (value == null) ? (null) : (string)Convert.ChangeType(value, typeof(string)); return; }
            if (propName == "PatientMessageFormattingTemplateUid") { this.PatientMessageFormattingTemplateUid = (value == null) ? Guid.Empty : ((Guid)value); return; }
            if (propName == "UserMessageFormattingTemplateUid") { this.UserMessageFormattingTemplateUid = (value == null) ? Guid.Empty : ((Guid)value); return; }
            if (propName == "OverdueMessageFormattingTemplateUid") { this.OverdueMessageFormattingTemplateUid = (value == null) ? Guid.Empty : ((Guid)value); return; }
            if (propName == "OrderAuthorizationCompleted") { this.OrderAuthorizationCompleted = (value == null) ? (null) : (string)Convert.ChangeType(value, typeof(string)); return; }
            if (propName == "OrderAuthorizationCase") { this.OrderAuthorizationCase = (value == null) ? (null) : (string)Convert.ChangeType(value, typeof(string)); return; }

            // Unknown or null keys assign nothing and throw, whatever value was passed.
            throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
        }
    }
}
