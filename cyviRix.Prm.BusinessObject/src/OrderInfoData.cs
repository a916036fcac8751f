/*
 * Presents an order record, whose values the base class stores as strings, through typed views:
 * Boolean flags, Int16 counts, recurrence enums and lists of Guids. Each typed property reads its
 * string partner on the base and converts it, and its setter hands the value back under the plain
 * property name. GetProperty and SetProperty route the typed names (those with a _Bool, _Short,
 * _Enum or _Collection suffix) through the same conversions, and send any other name to the base.
 * The class declares no fields, so every value lives in the base and each read converts it again.
 */
using System;
using System.Collections.Generic;
using System.Text;
using static cyviRix.Prm.BusinessObject.ScheduleRecurrenceUtility;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Types;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Only overrides and wrapper properties are added here; all storage, and whatever SetProperty
    /// does with a value, belongs to OrderInfoDataBase.
    /// </summary>
    public class OrderInfoData : OrderInfoDataBase
    {
        /// <summary>
        /// Both arguments pass unchanged to the base constructor; nothing else is set up.
        /// </summary>
        public OrderInfoData(IEntityObject eo, string propName)
            : base(eo, propName)
        {
        }
        /// <summary>
        /// Matches propName with case-sensitive ordinal string equality against the typed names and
        /// returns the boxed converted value. For example, "PSC_Bool" yields a boxed Boolean, while
        /// "PSC" goes to the base and comes back in the stored form. A typed getter that throws on
        /// bad stored text throws out of this method as well.
        /// </summary>
        public override object GetProperty(string propName)
        {
            if (propName == "PSC_Bool")
            {
                return PSC_Bool;
            }
            if (propName == "Fasting_Bool")
            {
                return Fasting_Bool;
            }
            if (propName == "RecurrencePatternWeeklySunday_Bool")
            {
                return RecurrencePatternWeeklySunday_Bool;
            }
            if (propName == "RecurrencePatternWeeklyMonday_Bool")
            {
                return RecurrencePatternWeeklyMonday_Bool;
            }
            if (propName == "RecurrencePatternWeeklyTuesday_Bool")
            {
                return RecurrencePatternWeeklyTuesday_Bool;
            }
            if (propName == "RecurrencePatternWeeklyWednesday_Bool")
            {
                return RecurrencePatternWeeklyWednesday_Bool;
            }
            if (propName == "RecurrencePatternWeeklyThursday_Bool")
            {
                return RecurrencePatternWeeklyThursday_Bool;
            }
            if (propName == "RecurrencePatternWeeklyFriday_Bool")
            {
                return RecurrencePatternWeeklyFriday_Bool;
            }
            if (propName == "RecurrencePatternWeeklySaturday_Bool")
            {
                return RecurrencePatternWeeklySaturday_Bool;
            }
            if (propName == "PatientMessage_Bool")
            {
                return PatientMessage_Bool;
            }
            if (propName == "UserMessage_Bool")
            {
                return UserMessage_Bool;
            }
            if (propName == "OverdueMessage_Bool")
            {
                return OverdueMessage_Bool;
            }
            if (propName == "RecurrenceEndAfter_Short")
            {
                return RecurrenceEndAfter_Short;
            }
            if (propName == "RecurrencePatternDailyEvery_Short")
            {
                return RecurrencePatternDailyEvery_Short;
            }
            if (propName == "RecurrencePatternWeekly_Short")
            {
                return RecurrencePatternWeekly_Short;
            }
            if (propName == "RecurrencePatternMonthlyDayOfMonth_Short")
            {
                return RecurrencePatternMonthlyDayOfMonth_Short;
            }
            if (propName == "RecurrencePatternMonthlyEvery_Short")
            {
                return RecurrencePatternMonthlyEvery_Short;
            }
            if (propName == "RecurrencePatternMonthlyTheEvery_Short")
            {
                return RecurrencePatternMonthlyTheEvery_Short;
            }
            if (propName == "PatientMessageDays_Short")
            {
                return PatientMessageDays_Short;
            }
            if (propName == "UserMessageDays_Short")
            {
                return UserMessageDays_Short;
            }
            if (propName == "OverdueMessageDays_Short")
            {
                return OverdueMessageDays_Short;
            }
            // The enum names return the parsed enum value, or that property's default when the
            // stored string is null or empty.
            if (propName == "RecurrenceType_Enum")
            {
                return RecurrenceType_Enum;
            }
            if (propName == "RecurrenceEndType_Enum")
            {
                return RecurrenceEndType_Enum;
            }
            if (propName == "RecurrencePatternDailyType_Enum")
            {
                return RecurrencePatternDailyType_Enum;
            }
            if (propName == "RecurrencePatternMonthlyType_Enum")
            {
                return RecurrencePatternMonthlyType_Enum;
            }
            if (propName == "RecurrencePatternMonthlyTheDaySelect_Enum")
            {
                return RecurrencePatternMonthlyTheDaySelect_Enum;
            }
            if (propName == "RecurrencePatternMonthlyTheDayOfMonth_Enum")
            {
                return RecurrencePatternMonthlyTheDayOfMonth_Enum;
            }
            // Each call builds a new List<Guid>, so adding to the returned list does not change
            // the stored string.
            if (propName == "UserMessageList_Collection")
            {
                return UserMessageList_Collection;
            }
            if (propName == "OverdueMessageList_Collection")
            {
                return OverdueMessageList_Collection;
            }
            if (propName == "OrderAuthorizationCompleted_Bool")
            {
                return OrderAuthorizationCompleted_Bool;
            }


            // Any name not matched above, including the plain string names and the date names, is
            // left to the base.
            return base.GetProperty(propName);
        }

        /// <summary>
        /// Converts values for typed and date names before storing them. The checks run in order
        /// and each match returns at once, so a name is handled by exactly one branch.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            // Date values are wrapped in a NeoDate built from the incoming object, while null
            // stays null. They are assigned through the property rather than base.SetProperty.
            if (propName == "OrderDate")
            {
                this.OrderDate = value == null ? null : new Neo.Core.NeoDate(value);
                return;
            }
            if (propName == "DueDate")
            {
                this.DueDate = value == null ? null : new Neo.Core.NeoDate(value);
                return;
            }
            if (propName == "RecurrenceEndBy")
            {
                this.RecurrenceEndBy = value == null ? null : new Neo.Core.NeoDate(value);
                return;
            }
            // The two date-time names are wrapped in PrmDateTime instead of NeoDate, with null
            // again kept as null.
            if (propName == "ExtractDateTime")
            {
                this.ExtractDateTime = value == null ? null : new PrmDateTime(value);
                return;
            }
            if (propName == "CreatedDateTime")
            {
                this.CreatedDateTime = value == null ? null : new PrmDateTime(value);
                return;
            }
            // A typed name is turned into its plain base name and the value is passed on as given,
            // so a Boolean reaches the base unconverted.
            if (propName == "PSC_Bool")
            {
                base.SetProperty("PSC", value);
                return;
            }
            if (propName == "Fasting_Bool")
            {
                base.SetProperty("Fasting", value);
                return;
            }
            if (propName == "RecurrencePatternWeeklySunday_Bool")
            {
                base.SetProperty("RecurrencePatternWeeklySunday", value);
                return;
            }
            if (propName == "RecurrencePatternWeeklyMonday_Bool")
            {
                base.SetProperty("RecurrencePatternWeeklyMonday", value);
                return;
            }
            if (propName == "RecurrencePatternWeeklyTuesday_Bool")
            {
                base.SetProperty("RecurrencePatternWeeklyTuesday", value);
                return;
            }
            if (propName == "RecurrencePatternWeeklyWednesday_Bool")
            {
                base.SetProperty("RecurrencePatternWeeklyWednesday", value);
                return;
            }
            if (propName == "RecurrencePatternWeeklyThursday_Bool")
            {
                base.SetProperty("RecurrencePatternWeeklyThursday", value);
                return;
            }
            if (propName == "RecurrencePatternWeeklyFriday_Bool")
            {
                base.SetProperty("RecurrencePatternWeeklyFriday", value);
                return;
            }
            if (propName == "RecurrencePatternWeeklySaturday_Bool")
            {
                base.SetProperty("RecurrencePatternWeeklySaturday", value);
                return;
            }
            if (propName == "PatientMessage_Bool")
            {
                base.SetProperty("PatientMessage", value);
                return;
            }
            if (propName == "UserMessage_Bool")
            {
                base.SetProperty("UserMessage", value);
                return;
            }
            if (propName == "OverdueMessage_Bool")
            {
                base.SetProperty("OverdueMessage", value);
                return;
            }
            // Int16 values are also passed on as given. No range check is made here; the getter
            // later parses whatever text the base holds.
            if (propName == "RecurrenceEndAfter_Short")
            {
                base.SetProperty("RecurrenceEndAfter", value);
                return;
            }
            if (propName == "RecurrencePatternDailyEvery_Short")
            {
                base.SetProperty("RecurrencePatternDailyEvery", value);
                return;
            }
            if (propName == "RecurrencePatternWeekly_Short")
            {
                base.SetProperty("RecurrencePatternWeekly", value);
                return;
            }
            if (propName == "RecurrencePatternMonthlyDayOfMonth_Short")
            {
                base.SetProperty("RecurrencePatternMonthlyDayOfMonth", value);
                return;
            }
            if (propName == "RecurrencePatternMonthlyEvery_Short")
            {
                base.SetProperty("RecurrencePatternMonthlyEvery", value);
                return;
            }
            if (propName == "RecurrencePatternMonthlyTheEvery_Short")
            {
                base.SetProperty("RecurrencePatternMonthlyTheEvery", value);
                return;
            }
            if (propName == "PatientMessageDays_Short")
            {
                base.SetProperty("PatientMessageDays", value);
                return;
            }
            if (propName == "UserMessageDays_Short")
            {
                base.SetProperty("UserMessageDays", value);
                return;
            }
            if (propName == "OverdueMessageDays_Short")
            {
                base.SetProperty("OverdueMessageDays", value);
                return;
            }
            // An enum value is stored as its name through ToString, which the matching getter can
            // read back with Enum.Parse. The value must not be null here, because ToString is
            // called on it.
            if (propName == "RecurrenceType_Enum")
            {
                base.SetProperty("RecurrenceType", value.ToString());
                return;
            }
            if (propName == "RecurrenceEndType_Enum")
            {
                base.SetProperty("RecurrenceEndType", value.ToString());
                return;
            }
            if (propName == "RecurrencePatternDailyType_Enum")
            {
                base.SetProperty("RecurrencePatternDailyType", value.ToString());
                return;
            }
            if (propName == "RecurrencePatternMonthlyType_Enum")
            {
                base.SetProperty("RecurrencePatternMonthlyType", value.ToString());
                return;
            }
            if (propName == "RecurrencePatternMonthlyTheDaySelect_Enum")
            {
                base.SetProperty("RecurrencePatternMonthlyTheDaySelect", value.ToString());
                return;
            }
            if (propName == "RecurrencePatternMonthlyTheDayOfMonth_Enum")
            {
                base.SetProperty("RecurrencePatternMonthlyTheDayOfMonth", value.ToString());
                return;
            }
            if (propName == "UserMessageList_Collection")
            {
                base.SetProperty("UserMessageList_Collection", value);
                return;
            }
            if (propName == "OverdueMessageList_Collection")
            {
                base.SetProperty("OverdueMessageList_Collection", value);
                return;
            }


            // This flag follows the same forwarding as the other Boolean names above.
            if (propName == "OrderAuthorizationCompleted_Bool")
            {
                base.SetProperty("OrderAuthorizationCompleted", value);
                return;
            }


            // Names with no match, such as "PSC" itself, are stored by the base unchanged.
            base.SetProperty(propName, value);
        }

        /// <summary>
        /// Reads true only when the stored PSC text is exactly "True". Null, empty, "true", "1" or
        /// any other text reads as false.
        /// </summary>
        public Boolean PSC_Bool
        {
            get { return PSC == "True" ? true : false; }
            // Calls this class's SetProperty with the plain name, which matches no branch and so
            // reaches base.SetProperty with the Boolean value.
            set { SetProperty("PSC", value); }
        }

        public Boolean Fasting_Bool
        {
            get { return Fasting == "True" ? true : false; }
            set { SetProperty("Fasting", value); }
        }

        /// <summary>
        /// The seven weekday flags are independent, so any combination, including none at all, can
        /// be set at once.
        /// </summary>
        public Boolean RecurrencePatternWeeklySunday_Bool
        {
            get { return RecurrencePatternWeeklySunday == "True" ? true : false; }
            set { SetProperty("RecurrencePatternWeeklySunday", value); }
        }

        public Boolean RecurrencePatternWeeklyMonday_Bool
        {
            get { return RecurrencePatternWeeklyMonday == "True" ? true : false; }
            set { SetProperty("RecurrencePatternWeeklyMonday", value); }
        }

        public Boolean RecurrencePatternWeeklyTuesday_Bool
        {
            get { return RecurrencePatternWeeklyTuesday == "True" ? true : false; }
            set { SetProperty("RecurrencePatternWeeklyTuesday", value); }
        }

        public Boolean RecurrencePatternWeeklyWednesday_Bool
        {
            get { return RecurrencePatternWeeklyWednesday == "True" ? true : false; }
            set { SetProperty("RecurrencePatternWeeklyWednesday", value); }
        }

        public Boolean RecurrencePatternWeeklyThursday_Bool
        {
            get { return RecurrencePatternWeeklyThursday == "True" ? true : false; }
            set { SetProperty("RecurrencePatternWeeklyThursday", value); }
        }

        public Boolean RecurrencePatternWeeklyFriday_Bool
        {
            get { return RecurrencePatternWeeklyFriday == "True" ? true : false; }
            set { SetProperty("RecurrencePatternWeeklyFriday", value); }
        }

        public Boolean RecurrencePatternWeeklySaturday_Bool
        {
            get { return RecurrencePatternWeeklySaturday == "True" ? true : false; }
            set { SetProperty("RecurrencePatternWeeklySaturday", value); }
        }

        /// <summary>
        /// PatientMessage, UserMessage and OverdueMessage each pair with a day count below
        /// (PatientMessageDays and so on), but the two values are stored and read separately.
        /// </summary>
        public Boolean PatientMessage_Bool
        {
            get { return PatientMessage == "True" ? true : false; }
            set { SetProperty("PatientMessage", value); }
        }

        public Boolean UserMessage_Bool
        {
            get { return UserMessage == "True" ? true : false; }
            set { SetProperty("UserMessage", value); }
        }

        public Boolean OverdueMessage_Bool
        {
            get { return OverdueMessage == "True" ? true : false; }
            set { SetProperty("OverdueMessage", value); }
        }

        /// <summary>
        /// This flag is the one typed name checked after the collection names in both dispatch
        /// methods, but it behaves like the other flags.
        /// </summary>
        public Boolean OrderAuthorizationCompleted_Bool
        {
            get { return OrderAuthorizationCompleted == "True" ? true : false; }
            set { SetProperty("OrderAuthorizationCompleted", value); }
        }


        /// <summary>
        /// Parses the stored RecurrenceEndAfter text each time it is read; the setter stores the
        /// Int16 under the plain name.
        /// </summary>
        public Int16 RecurrenceEndAfter_Short
        {
            get 
            {
                // String.IsNullOrEmpty lets a missing value read as 0 instead of failing in
                // Int16.Parse.
                if (!String.IsNullOrEmpty(RecurrenceEndAfter))
                {
                    // Int16.Parse uses the current culture and allows surrounding whitespace. For
                    // example, "12" gives 12 and " 3 " gives 3. Text such as "abc" throws
                    // FormatException, and "40000" throws OverflowException because it is above
                    // 32767.
                    return Int16.Parse(RecurrenceEndAfter);
                }
                return 0;
            }
            set { SetProperty("RecurrenceEndAfter", value); }
        }

        /// <summary>
        /// Reads the same way as RecurrenceEndAfter_Short. An empty stored value gives 0, so a
        /// caller cannot tell an unset value from one stored as "0".
        /// </summary>
        public Int16 RecurrencePatternDailyEvery_Short
        {
            get
            {
                if (!String.IsNullOrEmpty(RecurrencePatternDailyEvery))
                {
                    return Int16.Parse(RecurrencePatternDailyEvery);
                }
                return 0;
            }
            set { SetProperty("RecurrencePatternDailyEvery", value); }
        }

        public Int16 RecurrencePatternWeekly_Short
        {
            get
            {
                if (!String.IsNullOrEmpty(RecurrencePatternWeekly))
                {
                    return Int16.Parse(RecurrencePatternWeekly);
                }
                return 0;
            }
            set { SetProperty("RecurrencePatternWeekly", value); }
        }

        public Int16 RecurrencePatternMonthlyDayOfMonth_Short
        {
            get
            {
                if (!String.IsNullOrEmpty(RecurrencePatternMonthlyDayOfMonth))
                {
                    return Int16.Parse(RecurrencePatternMonthlyDayOfMonth);
                }
                return 0;
            }
            set { SetProperty("RecurrencePatternMonthlyDayOfMonth", value); }
        }

        public Int16 RecurrencePatternMonthlyEvery_Short
        {
            get
            {
                if (!String.IsNullOrEmpty(RecurrencePatternMonthlyEvery))
                {
                    return Int16.Parse(RecurrencePatternMonthlyEvery);
                }
                return 0;
            }
            set { SetProperty("RecurrencePatternMonthlyEvery", value); }
        }

        public Int16 RecurrencePatternMonthlyTheEvery_Short
        {
            get
            {
                if (!String.IsNullOrEmpty(RecurrencePatternMonthlyTheEvery))
                {
                    return Int16.Parse(RecurrencePatternMonthlyTheEvery);
                }
                return 0;
            }
            set { SetProperty("RecurrencePatternMonthlyTheEvery", value); }
        }

        /// <summary>
        /// The three message-day counts use the same parse rules; a value that cannot be parsed
        /// throws rather than falling back to 0.
        /// </summary>
        public Int16 PatientMessageDays_Short
        {
            get
            {
                if (!String.IsNullOrEmpty(PatientMessageDays))
                {
                    return Int16.Parse(PatientMessageDays);
                }
                return 0;
            }
            set { SetProperty("PatientMessageDays", value); }
        }

        public Int16 UserMessageDays_Short
        {
            get
            {
                if (!String.IsNullOrEmpty(UserMessageDays))
                {
                    return Int16.Parse(UserMessageDays);
                }
                return 0;
            }
            set { SetProperty("UserMessageDays", value); }
        }

        public Int16 OverdueMessageDays_Short
        {
            get
            {
                if (!String.IsNullOrEmpty(OverdueMessageDays))
                {
                    return Int16.Parse(OverdueMessageDays);
                }
                return 0;
            }
            set { SetProperty("OverdueMessageDays", value); }
        }

        /// <summary>
        /// Reads the stored name with Enum.Parse, which is case-sensitive here. It also accepts a
        /// numeric string such as "2" and returns that underlying value even if no member is
        /// defined for it.
        /// </summary>
        public RecurrenceTypeEnum RecurrenceType_Enum
        {
            get
            {
                if (!String.IsNullOrEmpty(RecurrenceType))
                {
                    // An unknown name throws ArgumentException; only null or empty text falls back
                    // to the default.
                    return (RecurrenceTypeEnum)Enum.Parse(typeof(RecurrenceTypeEnum), RecurrenceType);
                }
                // Null or empty recurrence text reads as None.
                return RecurrenceTypeEnum.None;
            }
            // Stores the member name, for example "None", so the text read back matches what
            // Enum.Parse expects.
            set { SetProperty("RecurrenceType", value.ToString()); }
        }

        public RecurrenceEndTypeEnum RecurrenceEndType_Enum
        {
            get
            {
                if (!String.IsNullOrEmpty(RecurrenceEndType))
                {
                    return (RecurrenceEndTypeEnum)Enum.Parse(typeof(RecurrenceEndTypeEnum), RecurrenceEndType);
                }
                // Unlike the other recurrence enums, an empty end type reads as EndAfter rather
                // than a None member.
                return RecurrenceEndTypeEnum.EndAfter;
            }
            set { SetProperty("RecurrenceEndType", value.ToString()); }
        }

        public RecurrencePatternDailyTypeEnum RecurrencePatternDailyType_Enum
        {
            get
            {
                if (!String.IsNullOrEmpty(RecurrencePatternDailyType))
                {
                    return (RecurrencePatternDailyTypeEnum)Enum.Parse(typeof(RecurrencePatternDailyTypeEnum), RecurrencePatternDailyType);
                }
                // An empty daily type reads as Every.
                return RecurrencePatternDailyTypeEnum.Every;
            }
            set { SetProperty("RecurrencePatternDailyType", value.ToString()); }
        }

        public RecurrencePatternMonthlyTypeEnum RecurrencePatternMonthlyType_Enum
        {
            get
            {
                if (!String.IsNullOrEmpty(RecurrencePatternMonthlyType))
                {
                    return (RecurrencePatternMonthlyTypeEnum)Enum.Parse(typeof(RecurrencePatternMonthlyTypeEnum), RecurrencePatternMonthlyType);
                }
                // An empty monthly type reads as Day.
                return RecurrencePatternMonthlyTypeEnum.Day;
            }
            set { SetProperty("RecurrencePatternMonthlyType", value.ToString()); }
        }

        public RecurrencePatternMonthlyTheDaySelectEnum RecurrencePatternMonthlyTheDaySelect_Enum
        {
            get
            {
                if (!String.IsNullOrEmpty(RecurrencePatternMonthlyTheDaySelect))
                {
                    return (RecurrencePatternMonthlyTheDaySelectEnum)Enum.Parse(typeof(RecurrencePatternMonthlyTheDaySelectEnum), RecurrencePatternMonthlyTheDaySelect);
                }
                // An empty day selection reads as None.
                return RecurrencePatternMonthlyTheDaySelectEnum.None;
            }
            set { SetProperty("RecurrencePatternMonthlyTheDaySelect", value.ToString()); }
        }

        public RecurrencePatternMonthlyTheDayOfMonthEnum RecurrencePatternMonthlyTheDayOfMonth_Enum
        {
            get
            {
                if (!String.IsNullOrEmpty(RecurrencePatternMonthlyTheDayOfMonth))
                {
                    return (RecurrencePatternMonthlyTheDayOfMonthEnum)Enum.Parse(typeof(RecurrencePatternMonthlyTheDayOfMonthEnum), RecurrencePatternMonthlyTheDayOfMonth);
                }
                // An empty day-of-month value reads as None, in line with the day selection above.
                return RecurrencePatternMonthlyTheDayOfMonthEnum.None;
            }
            set { SetProperty("RecurrencePatternMonthlyTheDayOfMonth", value.ToString()); }
        }

        /// <summary>
        /// The stored UserMessageList is a ';'-separated list of Guid strings, and this property
        /// converts it both ways.
        /// </summary>
        public List<Guid> UserMessageList_Collection
        {
            get
            {
                List<Guid> codeList = new List<Guid>();
                if (!String.IsNullOrEmpty(UserMessageList))
                {
                    // Split keeps empty pieces, so a value such as "a;" or "a;;b" gives an empty
                    // string that the Guid constructor below will reject.
                    foreach (string s in UserMessageList.Split(';'))
                    {
                        // new Guid(string) throws FormatException on any piece it cannot read, so
                        // one bad entry makes the whole read fail.
                        codeList.Add(new Guid(s));
                    }
                }
                // An empty or null stored value gives an empty list, never null.
                return codeList;
            }
            // value must not be null, because the foreach does not check for it. An empty list
            // stores the empty string, which reads back as an empty list.
            set
            {
                StringBuilder sb = new StringBuilder();
                // The first flag adds a ';' before every Guid except the first. For example, two
                // Guids give "g1;g2", 73 characters, since Guid.ToString() gives 36 characters
                // each.
                Boolean first = true;
                foreach (Guid g in value)
                {
                    if (!first)
                    {
                        sb.Append(";");
                    }
                    first = false;
                    sb.Append(g.ToString());
                }

                // The joined string is compared first, so an unchanged list is not written back to
                // UserMessageList.
                if (UserMessageList != sb.ToString())
                {
                    UserMessageList = sb.ToString();
                }
            }
        }

        /// <summary>
        /// Works like UserMessageList_Collection, with the same ';' format and the same parse
        /// rules, but over OverdueMessageList.
        /// </summary>
        public List<Guid> OverdueMessageList_Collection
        {
            get
            {
                List<Guid> codeList = new List<Guid>();
                if (!String.IsNullOrEmpty(OverdueMessageList))
                {
                    // The same Split rule applies: an empty piece between or after separators
                    // fails to parse in the Guid constructor below.
                    foreach (string s in OverdueMessageList.Split(';'))
                    {
                        codeList.Add(new Guid(s));
                    }
                }
                return codeList;
            }
            set
            {
                StringBuilder sb = new StringBuilder();
                Boolean first = true;
                // As above, a null list makes the foreach throw, and an empty list gives the empty
                // string.
                foreach (Guid g in value)
                {
                    if (!first)
                    {
                        sb.Append(";");
                    }
                    first = false;
                    sb.Append(g.ToString());
                }

                // The write to OverdueMessageList happens only when the joined text differs from
                // the stored text.
                if (OverdueMessageList != sb.ToString())
                {
                    OverdueMessageList = sb.ToString();
                }
            }
        }
    }
}
