/*
 * Holds application-wide display and environment settings as a chain of layers. Each
 * CommonSettings wraps a CommonSettingsStorage in My whose null fields defer to the Parent layer,
 * and the root layer supplies fixed or culture-derived defaults. Each setting getter walks up the
 * Parent chain until it finds a set value. Most setters write only to this layer and drop the
 * write when the nearest lock table marks that setting Locked. The lock table is itself inherited
 * through Security, and Copy on both wrapper and storage applies it field by field. Of these
 * members only the storage in My reaches XML and JSON, and TimeFormat can append a quoted US time
 * zone abbreviation matched from the local clock.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Globalization;
using System.Collections.Generic;
using System.Linq;
using JallaRex.Converters;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.Linq.Expressions;

namespace JallaRex
{
    /// <summary>
    /// Layered settings: each value lives in My and falls back to Parent, then to a built-in
    /// default, when unset.
    /// </summary>
    [Serializable]
    public class CommonSettings
    {
        /// <summary>
        /// English, value 0, is also what the Units getter returns at the root when no layer sets
        /// units.
        /// </summary>
        public enum UNITS
        {
            English = 0,
            Metric = 1
        }
        /// <summary>
        /// The values run in the same order as the patterns in DateFormatList, though DateFormat
        /// itself stores a pattern string rather than this enum.
        /// </summary>
        public enum DATE_FORMAT
        {
            DDMMYYYY = 0,
            MMDDYYYY = 1,
            YYYYMMDD = 2
        }
        public enum TIME_FORMAT
        {
            TwentyFourHour = 0,
            TwelveHour = 1
        }
        /// <summary>
        /// ShortNameFormat falls back to FirstNameLastName, the zero value, at the root.
        /// </summary>
        public enum SHORT_NAME_FORMAT
        {
            FirstNameLastName = 0,
            LastNameFirstName = 1
        }
        public enum LONG_NAME_FORMAT
        {
            FirstNameMiddleNameLastName = 0,
            LastNameFirstNameMiddleName = 1,
            FirstNameMiddleInitialLastName = 2,
            LastNameFirstNameMiddleInitial = 3
        }
        public enum TC_ENVIRONMENT
        {
            RDP = 0,
            Citrix = 1,
            CitrixVDI = 2
        }

        /// <summary>
        /// Pairs a pattern with a label for the static TimeFormatList and DateFormatList.
        /// </summary>
        public class FormatListItem
        {
            /// <summary>
            /// Pattern text in .NET custom date and time format syntax.
            /// </summary>
            public string FormatString;
            /// <summary>
            /// Localized label fetched through I18NLookup when its list is first built.
            /// </summary>
            public string DisplayString;
        }

        /// <summary>
        /// One row of the static time zone table; CurrentTimeZoneAbbreviation reads only
        /// TzAbbreviation, UtcOffSetValue and DayLightSavings.
        /// </summary>
        public class UsaTimeZoneDisplayItem
        {
            /// <summary>
            /// The text TimeFormat appends inside single quotes when this row matches.
            /// </summary>
            public string TzAbbreviation { get; set; }
            public string TimeZoneGroupName { get; set; }
            public string TimeZoneName { get; set; }
            /// <summary>
            /// Signed whole hours: -5 means five hours behind UTC.
            /// </summary>
            public int UtcOffSetValue { get; set; }
            /// <summary>
            /// The lookup requires this to equal the local clock's daylight state, so summer and
            /// winter rows with the same offset stay apart.
            /// </summary>
            public bool DayLightSavings { get; set; }
        }

        /// <summary>
        /// Built once at type load; CurrentTimeZoneAbbreviation reads it on every TimeFormat get
        /// when the time zone is shown.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        private static List<UsaTimeZoneDisplayItem> _usaTimeZones = GetUnitedStatesTimeZones();

        /// <summary>
        /// Raw per-layer values; null means "not set here, inherit from the parent", so every field
        /// is nullable.
        /// </summary>
        public class CommonSettingsStorage
        {
            /// <summary>
            /// Nullable value types use null, not the enum's zero value, to mean unset, since zero
            /// is itself a valid choice such as English.
            /// </summary>
            public UNITS? Units { get; set; }
            public string Language { get; set; }
            public string TimeFormat { get; set; }
            public string DateFormat { get; set; }
            /// <summary>
            /// Kept as a whole NumberFormatInfo object; Copy clones it, while the NumberFormat
            /// setter stores the caller's object as given.
            /// </summary>
            public NumberFormatInfo NumberFormat { get; set; }
            public LONG_NAME_FORMAT? LongNameFormat { get; set; }
            public SHORT_NAME_FORMAT? ShortNameFormat { get; set; }
            public string Database { get; set; }
            public string DataFolderPath { get; set; }
            public TC_ENVIRONMENT? ThinClientSetting { get; set; }          
            public string CurrentUser { get; set; }
            public string Site { get; set; }  
            public string SiteName { get; set; } 
            public string SiteAddress { get;set;}
            public string SiteFaxPrinter { get;set;}
            /// <summary>
            /// Excluded from XML and JSON, so DemoMode never persists and is always null after
            /// loading.
            /// </summary>
            [XmlIgnore]
            [JsonIgnore]
            public bool? DemoMode { get; set; }
            /// <summary>
            /// Unlike DemoMode, this flag carries no ignore attribute, so it is saved and restored
            /// with the rest of the storage.
            /// </summary>
            public bool? ShowTimeZoneOnUI { get; set; }

            /// <summary>
            /// All fields start null, so a fresh storage makes its layer inherit everything;
            /// XmlSerializer also needs this parameterless constructor.
            /// </summary>
            public CommonSettingsStorage() { }
            public CommonSettingsStorage(CommonSettingsStorage s) 
            {
                // Calls Copy with no lock table, so every field is taken from s whatever its lock
                // state; s must not be null.
                Copy(s);
            }

            /// <summary>
            /// Copies field by field, skipping any field whose security entry is Locked so a locked
            /// value keeps its current contents.
            /// </summary>
            public void Copy(CommonSettingsStorage s, Dictionary<string,SettingsConfig> security = null)
            {
                // Reset to null after each lookup, because TryGetValue leaves it alone on the
                // null-dictionary path and a stale Locked entry would wrongly block the next
                // field.
                SettingsConfig securityItem = null;

                // The key passed to TryGetValue is the setting's property name; a missing
                // dictionary or key leaves securityItem null, which counts as unlocked.
                if (security != null) security.TryGetValue("Units", out securityItem);
                // Only the Locked level blocks copying; any other security value lets the field be
                // overwritten.
                if (securityItem == null || securityItem.Security != SettingSecurity.Locked)
                    Units = s.Units;
                securityItem = null;

                if (security != null) security.TryGetValue("Language", out securityItem);
                // For string fields, null stays null and otherwise string.Copy gives a new
                // instance with equal text.
                if (securityItem == null || securityItem.Security != SettingSecurity.Locked)
                    Language = s.Language == null ? null : string.Copy(s.Language);
                securityItem = null;

                if (security != null) security.TryGetValue("TimeFormat", out securityItem);
                if (securityItem == null || securityItem.Security != SettingSecurity.Locked)
                    TimeFormat = s.TimeFormat == null ? null : string.Copy(s.TimeFormat);
                securityItem = null;

                if (security != null) security.TryGetValue("DateFormat", out securityItem);
                if (securityItem == null || securityItem.Security != SettingSecurity.Locked)
                    DateFormat = s.DateFormat == null ? null : string.Copy(s.DateFormat);
                securityItem = null;

                if (security != null) security.TryGetValue("NumberFormat", out securityItem);
                // Cloned so later edits to either side's NumberFormatInfo do not leak into the
                // other.
                if (securityItem == null || securityItem.Security != SettingSecurity.Locked)
                    NumberFormat = s.NumberFormat == null ? null : (NumberFormatInfo)s.NumberFormat.Clone();
                securityItem = null;

                if (security != null) security.TryGetValue("LongNameFormat", out securityItem);
                if (securityItem == null || securityItem.Security != SettingSecurity.Locked)
                    LongNameFormat = s.LongNameFormat;
                securityItem = null;

                if (security != null) security.TryGetValue("ShortNameFormat", out securityItem);
                if (securityItem == null || securityItem.Security != SettingSecurity.Locked)
                    ShortNameFormat = s.ShortNameFormat;
                securityItem = null;

                if (security != null) security.TryGetValue("Database", out securityItem);
                if (securityItem == null || securityItem.Security != SettingSecurity.Locked)
                    Database = s.Database;
                securityItem = null;

                if (security != null) security.TryGetValue("DataFolderPath", out securityItem);
                if (securityItem == null || securityItem.Security != SettingSecurity.Locked)
                    DataFolderPath = s.DataFolderPath == null ? null : string.Copy(s.DataFolderPath);
                securityItem = null;

                if (security != null) security.TryGetValue("ThinClientSetting", out securityItem);
                if (securityItem == null || securityItem.Security != SettingSecurity.Locked)
                    ThinClientSetting = s.ThinClientSetting;
                securityItem = null;

                if (security != null) security.TryGetValue("CurrentUser", out securityItem);
                if (securityItem == null || securityItem.Security != SettingSecurity.Locked)
                    CurrentUser = s.CurrentUser == null ? null : string.Copy(s.CurrentUser);
                securityItem = null;

                if (security != null) security.TryGetValue("Site", out securityItem);
                if (securityItem == null || securityItem.Security != SettingSecurity.Locked)
                    Site = s.Site == null ? null : string.Copy(s.Site);

                // From here on securityItem is not reset; a miss sets it to null through
                // TryGetValue, but with no dictionary the previous value carries over.
                if (security != null) security.TryGetValue("SiteName", out securityItem);
                if (securityItem == null || securityItem.Security != SettingSecurity.Locked)
                    SiteName = s.SiteName == null ? null : string.Copy(s.SiteName);

                if (security != null) security.TryGetValue("SiteAddress", out securityItem);
                if (securityItem == null || securityItem.Security != SettingSecurity.Locked)
                    SiteAddress = s.SiteAddress == null ? null : string.Copy(s.SiteAddress);

                if (security != null) security.TryGetValue("SiteFaxPrinter", out securityItem);
                if (securityItem == null || securityItem.Security != SettingSecurity.Locked)
                    SiteFaxPrinter = s.SiteFaxPrinter == null ? null : string.Copy(s.SiteFaxPrinter);

                // Copy honours DemoMode and ShowTimeZoneOnUI entries in the lock table, although
                // their property setters never consult it.
                if (security != null) security.TryGetValue("DemoMode", out securityItem);
                if (securityItem == null || securityItem.Security != SettingSecurity.Locked)
                    DemoMode = s.DemoMode;

                if (security != null) security.TryGetValue("ShowTimeZoneOnUI", out securityItem);
                if (securityItem == null || securityItem.Security != SettingSecurity.Locked)
                    ShowTimeZoneOnUI = s.ShowTimeZoneOnUI;
            }
        }

        /// <summary>
        /// Process-wide root layer, created lazily on first read of Base.
        /// </summary>
        static CommonSettings _base;
        /// <summary>
        /// Next layer up; null marks this layer as the root, where getters return built-in
        /// defaults. Getters recurse through it, so the chain must end in a layer with no parent.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        private CommonSettings _parent;
        /// <summary>
        /// This layer's own lock table, keyed by setting property name; null makes the Security
        /// property look to the nearest ancestor.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        private Dictionary<string,SettingsConfig> _Security = null;

        /// <summary>
        /// Setting Base replaces the root for every later caller; it does not re-link existing
        /// children's Parent.
        /// </summary>
        public static CommonSettings Base 
        { 
            get  
            {
                // The first reader creates an empty root with no parent, so every setting read
                // from it gives the built-in default until values are set.
                if (_base == null)
                {
                    _base = new CommonSettings();
                }
                return _base;
            } 
            set
            {
                _base = value;
            }
        }

        /// <summary>
        /// Of the instance properties, only this one lacks XmlIgnore and JsonIgnore, so it is what
        /// XML and JSON persistence writes and reads. Each setting getter dereferences it, so it
        /// must not be null.
        /// </summary>
        public CommonSettingsStorage My { get; set; }

        /// <summary>
        /// Built lazily by TimeFormatList and then kept for the life of the process.
        /// </summary>
        private static IEnumerable<FormatListItem> _TimeFormatList;

        [XmlIgnore]
        [JsonIgnore]
        public static IEnumerable<FormatListItem> TimeFormatList
        {
            get
            {
                // Display texts come from I18NLookup once, on first read; later reads return the
                // same cached list and texts.
                if (_TimeFormatList == null)
                {
                    // In .NET custom patterns "hh" is the 12-hour hour and "tt" the AM/PM
                    // designator, while "HH" in the second entry is the 24-hour hour.
                    _TimeFormatList = new List<FormatListItem>
                    {
                        new FormatListItem { FormatString = "hh:mm tt", DisplayString = I18NLookup.GetString("stngs_timeformat0") },
                        new FormatListItem { FormatString = "HH:mm", DisplayString = I18NLookup.GetString("stngs_timeformat1") }
                    };
                }
                return _TimeFormatList;
            }
        }

        private static IEnumerable<FormatListItem> _DateFormatList;

        [XmlIgnore]
        [JsonIgnore]
        public static IEnumerable<FormatListItem> DateFormatList
        {
            get
            {
                // Built on first read like TimeFormatList, so display texts fetched here are also
                // fixed for the process.
                if (_DateFormatList == null)
                {
                    // In .NET custom patterns "/" stands for the culture's date separator, so
                    // formatting with these patterns can print a different separator than shown.
                    _DateFormatList = new List<FormatListItem>
                    {
                        new FormatListItem { FormatString = "dd/MM/yyyy", DisplayString = I18NLookup.GetString("stngs_dateformat0") },
                        new FormatListItem { FormatString = "MM/dd/yyyy", DisplayString = I18NLookup.GetString("stngs_dateformat1") },
                        new FormatListItem { FormatString = "yyyy/MM/dd", DisplayString = I18NLookup.GetString("stngs_dateformat2") }
                    };
                }
                return _DateFormatList;
            }
        }

        /// <summary>
        /// Inherited like the values: a layer with no dictionary of its own uses the nearest
        /// ancestor's, or null at the root.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public Dictionary<string,SettingsConfig> Security
        {
            get
            {
                Dictionary<string,SettingsConfig> r = _Security;
                // Lock tables are not merged: the nearest layer with its own table wins outright,
                // so a child table without an entry unlocks a setting that an ancestor's table
                // locks.
                if (r == null)
                {
                    // At a root with no table, setters never block and Copy protects nothing.
                    if (_parent == null)
                        return null;
                    // Recurses until a layer with a table, or the root, is reached.
                    return _parent.Security;
                }
                return r;
            }
            // Only code in the same assembly can install a lock table this way; Copy with
            // useSecurity false can also replace it.
            internal set
            {
                _Security = value;
            }
        }

        /// <summary>
        /// Setter silently ignores writes while the "Units" entry is Locked; the getter falls back
        /// to English at the root.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public UNITS Units 
        {
            get 
            {
                // Example: the root has no Units and its child sets Metric; a grandchild with none
                // reads the child's Metric, while the root itself reads English.
                if (My.Units == null)
                {
                    if (_parent == null)
                        return UNITS.English;
                    return _parent.Units;
                }
                return (UNITS)My.Units;
            }
            set 
            {
                SettingsConfig securityItem;
                // Security resolves through the chain, so the lock that applies is the nearest
                // table's "Units" entry; any other security level, or no entry, lets the write
                // through. The other guarded setters follow the same pattern with their own key.
                if (this.Security != null && 
                    this.Security.TryGetValue("Units", out securityItem) && securityItem.Security == SettingSecurity.Locked)
                {
                    /* no-op (read-only) */
                }
                else
                {
                    // Writes only this layer; descendants that leave Units unset see the new value
                    // on their next read.
                    My.Units = value;
                }
            }
        }

        /// <summary>
        /// Root default follows the current UI culture name, so it changes with the thread's UI
        /// culture.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public string Language 
        {
            get 
            {
                if (My.Language == null)
                {
                    if (_parent == null)
                        return CultureInfo.CurrentUICulture.Name;
                    return _parent.Language;
                }
                return My.Language;
            }
            set 
            {
                SettingsConfig securityItem;
                if (this.Security != null && 
                    this.Security.TryGetValue("Language", out securityItem) && securityItem.Security == SettingSecurity.Locked)
                {
                    /* no-op (read-only) */
                }
                else
                {
                    // Null clears this layer so it inherits again; an empty string is stored and
                    // stops inheritance, unlike the site setters, which turn blanks into null.
                    My.Language = value;
                }
            }
        }

        /// <summary>
        /// The time zone suffix is appended only to an inherited or culture value; a format set on
        /// this layer is returned as is.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public string TimeFormat 
        {
            get 
            {
                string setting;

                // Example: the parent returns "HH:mm", ShowTimeZoneOnUI is true and the clock is
                // at UTC-7 outside daylight saving, so the lookup gives "MST" and this layer
                // returns "HH:mm 'MST'"; the single quotes make the abbreviation literal text in a
                // .NET pattern.
                if (My.TimeFormat == null)
                {
                    // At the root this is the current UI culture's short time pattern, read fresh
                    // on each call; otherwise it is the parent's result, which may already carry a
                    // suffix.
                    setting = _parent == null ? CultureInfo.CurrentUICulture.DateTimeFormat.ShortTimePattern : _parent.TimeFormat;

                    // Each inheriting layer checks EndsWith, so a chain of layers adds the
                    // abbreviation once rather than once per level.
                    if (this.ShowTimeZoneOnUI)
                    {
                        // ShowTimeZoneOnUI resolves through the chain, so enabling it on any
                        // ancestor adds the suffix here unless a nearer layer sets it false.
                        var tzAbbreviation = this.CurrentTimeZoneAbbreviation();

                        // No suffix when no table entry matches the current offset and daylight
                        // state.
                        if (tzAbbreviation != null && !setting.EndsWith("'" + tzAbbreviation + "'"))
                            setting = string.Concat(setting, " '", tzAbbreviation, "'");
                    }
                }
                else
                {
                    // A value set on this layer is used verbatim, even when ShowTimeZoneOnUI is
                    // true.
                    setting = My.TimeFormat;
                }
                
                return setting;
            }
            set 
            {
                SettingsConfig securityItem;
                if (this.Security != null && 
                    this.Security.TryGetValue("TimeFormat", out securityItem) && securityItem.Security == SettingSecurity.Locked)
                {
                    /* no-op (read-only) */
                }
                else
                {
                    // Storing a format removes the suffix only for this layer; an inheriting
                    // descendant still appends one to it when its own ShowTimeZoneOnUI is true.
                    My.TimeFormat = value;
                }
            }
        }
        [XmlIgnore]
        [JsonIgnore]
        public string DateFormat 
        {
            get 
            {
                // The root default is the current UI culture's short date pattern, read on every
                // call, not one of DateFormatList's patterns.
                if (My.DateFormat == null)
                {
                    if (_parent == null)
                        return CultureInfo.CurrentUICulture.DateTimeFormat.ShortDatePattern;
                    return _parent.DateFormat;
                }
                return My.DateFormat;
            }
            set 
            {
                SettingsConfig securityItem;
                if (this.Security != null && 
                    this.Security.TryGetValue("DateFormat", out securityItem) && securityItem.Security == SettingSecurity.Locked)
                {
                    /* no-op (read-only) */
                }
                else
                {
                    My.DateFormat = value;
                }
            }
        }
        [XmlIgnore]
        [JsonIgnore]
        public NumberFormatInfo NumberFormat 
        {
            get 
            {
                // The root default is the live CultureInfo object, not a copy; callers must not
                // change it.
                if (My.NumberFormat == null)
                {
                    if (_parent == null)
                        return CultureInfo.CurrentUICulture.NumberFormat;
                    // A layer with no NumberFormat of its own gets the very object its nearest
                    // setting ancestor holds, so changes made through it show up in every layer
                    // sharing it.
                    return _parent.NumberFormat;
                }
                return My.NumberFormat;
            }
            set 
            {
                SettingsConfig securityItem;
                if (this.Security != null && 
                    this.Security.TryGetValue("NumberFormat", out securityItem) && securityItem.Security == SettingSecurity.Locked)
                {
                    /* no-op (read-only) */
                }
                else
                {
                    // The setter keeps the caller's object itself; only Copy clones.
                    My.NumberFormat = value;
                }
            }
        }
        [XmlIgnore]
        [JsonIgnore]
        public LONG_NAME_FORMAT LongNameFormat 
        {
            get 
            {
                if (My.LongNameFormat == null)
                {
                    // Root default is FirstNameMiddleInitialLastName, not the enum's zero value.
                    if (_parent == null)
                        return LONG_NAME_FORMAT.FirstNameMiddleInitialLastName;
                    return _parent.LongNameFormat;
                }
                return (LONG_NAME_FORMAT)My.LongNameFormat;
            }
            set 
            {
                SettingsConfig securityItem;
                if (this.Security != null && 
                    this.Security.TryGetValue("LongNameFormat", out securityItem) && securityItem.Security == SettingSecurity.Locked)
                {
                    /* no-op (read-only) */
                }
                else
                {
                    My.LongNameFormat = value;
                }
            }
        }
        [XmlIgnore]
        [JsonIgnore]
        public SHORT_NAME_FORMAT ShortNameFormat 
        {
            get 
            {
                if (My.ShortNameFormat == null)
                {
                    if (_parent == null)
                        return SHORT_NAME_FORMAT.FirstNameLastName;
                    return _parent.ShortNameFormat;
                }
                return (SHORT_NAME_FORMAT)My.ShortNameFormat;
            }
            set 
            {
                SettingsConfig securityItem;
                if (this.Security != null && 
                    this.Security.TryGetValue("ShortNameFormat", out securityItem) && securityItem.Security == SettingSecurity.Locked)
                {
                    /* no-op (read-only) */
                }
                else
                {
                    My.ShortNameFormat = value;
                }
            }
        }
        [XmlIgnore]
        [JsonIgnore]
        public string Database
        {
            get 
            {
                // Database has no built-in default: when no layer sets it the result is null, and
                // callers must be ready for that.
                if (My.Database == null)
                {
                    if (_parent == null)
                        return null;
                    return _parent.Database;
                }
                return My.Database;
            }

            set 
            {
                SettingsConfig securityItem;
                if (this.Security != null && 
                    this.Security.TryGetValue("Database", out securityItem) && securityItem.Security == SettingSecurity.Locked)
                {
                    /* no-op (read-only) */
                }
                else
                {
                    My.Database = value;
                }
            }
        }
        [XmlIgnore]
        [JsonIgnore]
        public string DataFolderPath
        {
            get 
            {
                // Like Database, this is null when no layer sets it.
                if (My.DataFolderPath == null)
                {
                    if (_parent == null)
                        return null;
                    return _parent.DataFolderPath;
                }
                return My.DataFolderPath;
            }
            set
            {
                SettingsConfig securityItem;
                if (this.Security != null && 
                    this.Security.TryGetValue("DataFolderPath", out securityItem) && securityItem.Security == SettingSecurity.Locked)
                {
                    /* no-op (read-only) */
                }
                else
                {
                    My.DataFolderPath = value;
                }
            }
        }
        [XmlIgnore]
        [JsonIgnore]
        public TC_ENVIRONMENT ThinClientSetting
        {
            get 
            {
                if (My.ThinClientSetting == null)
                {
                    // Root default is Citrix, not the enum's zero value RDP.
                    if (_parent == null)
                        return TC_ENVIRONMENT.Citrix;
                    return _parent.ThinClientSetting;
                }
                return (TC_ENVIRONMENT)My.ThinClientSetting;
            }
            set 
            {
                SettingsConfig securityItem;
                if (this.Security != null && 
                    this.Security.TryGetValue("ThinClientSetting", out securityItem) && securityItem.Security == SettingSecurity.Locked)
                {
                    /* no-op (read-only) */
                }
                else
                {
                    My.ThinClientSetting = value;
                }
            }
        }
        [XmlIgnore]
        [JsonIgnore]
        public string CurrentUser
        {
            get 
            {
                if (My.CurrentUser == null)
                {
                    // Root default is the Windows account name of the process.
                    if (_parent == null)
                        return System.Environment.UserName;
                    return _parent.CurrentUser;
                }
                return My.CurrentUser;
            }
            set 
            {
                SettingsConfig securityItem;
                if (this.Security != null && 
                    this.Security.TryGetValue("CurrentUser", out securityItem) && securityItem.Security == SettingSecurity.Locked)
                {
                    /* no-op (read-only) */
                }
                else
                {
                    // Storing a name here overrides the process account name for this layer and
                    // any descendant that inherits it.
                    My.CurrentUser = value;
                }
            }
        }
        [XmlIgnore]
        [JsonIgnore]
        public string Site
        {
            get 
            {
                // Site, SiteName, SiteAddress and SiteFaxPrinter all default to null at the root.
                if (My.Site == null)
                {
                    if (_parent == null)
                        return null;
                    return _parent.Site;
                }
                return My.Site;
            }
            set 
            {
                SettingsConfig securityItem;
                if (this.Security != null && 
                    this.Security.TryGetValue("Site", out securityItem) && securityItem.Security == SettingSecurity.Locked)
                {
                    /* no-op (read-only) */
                }
                else
                {
                    // Blank or whitespace input is stored as null, which reverts this layer to
                    // inheriting the parent's site.
                    My.Site = string.IsNullOrWhiteSpace(value) ? null : value;
                }
            }
        }

        [XmlIgnore]
        [JsonIgnore]
        public string SiteName
        {
            get 
            {
                if (My.SiteName == null)
                {
                    if (_parent == null)
                        return null;
                    return _parent.SiteName;
                }
                return My.SiteName;
            }
            set 
            {
                SettingsConfig securityItem;
                if (this.Security != null && 
                    this.Security.TryGetValue("SiteName", out securityItem) && securityItem.Security == SettingSecurity.Locked)
                {
                    /* no-op (read-only) */
                }
                else
                {
                    // Same blank-to-null rule as Site: a blank name clears this layer instead of
                    // storing an empty value.
                    My.SiteName = string.IsNullOrWhiteSpace(value) ? null : value;
                }
            }
        }

        [XmlIgnore]
        [JsonIgnore]
        public string SiteAddress
        {
            get 
            {
                if (My.SiteAddress == null)
                {
                    if (_parent == null)
                        return null;
                    return _parent.SiteAddress;
                }
                return My.SiteAddress;
            }
            set 
            {
                SettingsConfig securityItem;
                if (this.Security != null && 
                    this.Security.TryGetValue("SiteAddress", out securityItem) && securityItem.Security == SettingSecurity.Locked)
                {
                    /* no-op (read-only) */
                }
                else
                {
                    // Example: assigning "  " stores null, so the getter then returns the parent's
                    // address.
                    My.SiteAddress = string.IsNullOrWhiteSpace(value) ? null : value;
                }
            }
        }
        
        [XmlIgnore]
        [JsonIgnore]
        public string SiteFaxPrinter
        {
            get 
            {
                if (My.SiteFaxPrinter == null)
                {
                    if (_parent == null)
                        return null;
                    return _parent.SiteFaxPrinter;
                }
                return My.SiteFaxPrinter;
            }
            set 
            {
                SettingsConfig securityItem;
                if (this.Security != null && 
                    this.Security.TryGetValue("SiteFaxPrinter", out securityItem) && securityItem.Security == SettingSecurity.Locked)
                {
                    /* no-op (read-only) */
                }
                else
                {
                    // Blank input clears this layer, as in the other site setters.
                    My.SiteFaxPrinter = string.IsNullOrWhiteSpace(value) ? null : value;
                }
            }
        }
        
        /// <summary>
        /// Unlike the other settings, DemoMode and ShowTimeZoneOnUI setters check no security
        /// entry.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public bool DemoMode
        {
            get
            {
                // Stored DemoMode is never persisted, so after loading this layer inherits it,
                // ending at false unless an in-memory ancestor sets it.
                if (My.DemoMode == null)
                {
                    if (_parent == null)
                        return false;
                    else
                        return _parent.DemoMode;
                }
                else
                {
                    return (bool)My.DemoMode;
                }
            }
            set
            {
                My.DemoMode = value;
            }
        }

        [XmlIgnore]
        [JsonIgnore]
        public bool ShowTimeZoneOnUI
        {
            get
            {
                // Defaults to false, so the time zone suffix is off unless some layer in the chain
                // turns it on.
                if (My.ShowTimeZoneOnUI == null)
                {
                    if (_parent == null)
                        return false;
                    else
                        return _parent.ShowTimeZoneOnUI;
                }
                else
                {
                    return (bool)My.ShowTimeZoneOnUI;
                }
            }
            set
            {
                // Takes effect on the next TimeFormat read, since nothing derived from it is
                // cached.
                My.ShowTimeZoneOnUI = value;
            }
        }
        
        [XmlIgnore]
        [JsonIgnore]
        public CommonSettings Parent
        {
            get 
            {
                return _parent;
            }
            // Re-parenting changes every inherited setting and, when this layer has no lock table
            // of its own, the locks its setters obey.
            set
            {
                _parent = value;
            }
        }

        // Create some default settings
        public CommonSettings()
        {
            // A new instance is a root until Parent is set.
            _parent = null;
            // The storage is always created here, which every getter relies on.
            My = new CommonSettingsStorage();
        }
        // Make a copy of the settings (no linked references to source)
        public CommonSettings(CommonSettings source)
        {
            // Parent and the lock table are the same objects as the source's; only the stored
            // values go into a new storage, and that storage copy applies no locks.
            _parent = source._parent;
            _Security = source._Security;
            My = new CommonSettingsStorage(source.My);
        }
        // Make a copy of 'upd' in this class.
        // If useSecurity is false, the Security settings will also be copied
        // to this class ('upd' overwrites existing).
        public void Copy(CommonSettings upd, bool useSecurity = true)
        {
            // Parent is always taken from upd; with useSecurity true, this layer's own lock rules
            // (not inherited ones) decide which fields are kept.
            _parent = upd._parent;
            // Example: this layer's table locks "Database"; Copy(upd) keeps this layer's database,
            // while Copy(upd, false) first adopts upd's table and then overwrites every field.
            if (!useSecurity)
                _Security = upd._Security;
            // Because this layer's field is passed instead of the Security property, a layer
            // without its own table protects nothing, even if an ancestor's table locks a field.
            My.Copy(upd.My, useSecurity ? _Security : null);
        }

        // Reset the settings to the defauls used above
        public void SetToDefault()
        {
            // Clears only this layer's values, so every setting falls back to the parent again;
            // Parent and Security are kept.
            My = new CommonSettingsStorage();
        }

        /// <summary>
        /// Offsets are whole hours; UTC and the daylight entries share offsets with standard ones,
        /// hence the daylight flag in the match.
        /// </summary>
        private static List<UsaTimeZoneDisplayItem> GetUnitedStatesTimeZones()
        {
            // Each pair of offset and daylight flag appears in only one row, so the lookup finds
            // at most one match and row order does not affect the result.
            return new List<UsaTimeZoneDisplayItem>()
            {
                new UsaTimeZoneDisplayItem() { TzAbbreviation = "UTC", TimeZoneGroupName = "Coordinated Universal Time", TimeZoneName = "Coordinated Universal Time", UtcOffSetValue = 0, DayLightSavings = false },
                new UsaTimeZoneDisplayItem() { TzAbbreviation = "HST", TimeZoneGroupName = "Hawaii Time", TimeZoneName = "Hawaii Standard Time", UtcOffSetValue = -10, DayLightSavings = false },
                new UsaTimeZoneDisplayItem() { TzAbbreviation = "HDT", TimeZoneGroupName = "Hawaii Time", TimeZoneName = "Hawaii Daylight Time", UtcOffSetValue = -9, DayLightSavings = true },
                new UsaTimeZoneDisplayItem() { TzAbbreviation = "AKST", TimeZoneGroupName = "Alaska Time", TimeZoneName = "Alaska Standard Time", UtcOffSetValue = -9, DayLightSavings = false },
                new UsaTimeZoneDisplayItem() { TzAbbreviation = "AKDT", TimeZoneGroupName = "Alaska Time", TimeZoneName = "Alaska Daylight Time", UtcOffSetValue = -8, DayLightSavings = true },
                new UsaTimeZoneDisplayItem() { TzAbbreviation = "PST", TimeZoneGroupName = "Pacific Time", TimeZoneName = "Pacific Standard Time", UtcOffSetValue = -8, DayLightSavings = false },
                new UsaTimeZoneDisplayItem() { TzAbbreviation = "PDT", TimeZoneGroupName = "Pacific Time", TimeZoneName = "Pacific Daylight Time", UtcOffSetValue = -7, DayLightSavings = true },
                new UsaTimeZoneDisplayItem() { TzAbbreviation = "MST", TimeZoneGroupName = "Mountain Time", TimeZoneName = "Mountain Standard Time", UtcOffSetValue = -7, DayLightSavings = false },
                new UsaTimeZoneDisplayItem() { TzAbbreviation = "MDT", TimeZoneGroupName = "Mountain Time", TimeZoneName = "Mountain Daylight Time", UtcOffSetValue = -6, DayLightSavings = true },
                new UsaTimeZoneDisplayItem() { TzAbbreviation = "CST", TimeZoneGroupName = "Central Time", TimeZoneName = "Central Standard Time", UtcOffSetValue = -6, DayLightSavings = false },
                new UsaTimeZoneDisplayItem() { TzAbbreviation = "CDT", TimeZoneGroupName = "Central Time", TimeZoneName = "Central Daylight Time", UtcOffSetValue = -5, DayLightSavings = true },
                new UsaTimeZoneDisplayItem() { TzAbbreviation = "EST", TimeZoneGroupName = "Eastern Time", TimeZoneName = "Eastern Standard Time", UtcOffSetValue = -5, DayLightSavings = false },
                new UsaTimeZoneDisplayItem() { TzAbbreviation = "EDT", TimeZoneGroupName = "Eastern Time", TimeZoneName = "Eastern Daylight Time", UtcOffSetValue = -4, DayLightSavings = true },
            };
        }

        /// <summary>
        /// Reads the local clock on each call, so the abbreviation moves from the standard row to
        /// the daylight row as the date crosses a transition. Returns null when no row matches, for
        /// example at UTC+1 outside daylight saving.
        /// </summary>
        private string CurrentTimeZoneAbbreviation()
        {
            // Example: a clock at UTC-5 with daylight saving active matches CDT, not EST, because
            // the daylight flag must also agree.
            var dt = DateTime.Now;
            // This is the machine's local zone, not any site or user zone kept in these settings.
            var tz = TimeZone.CurrentTimeZone;
            var isDaylightSavings = tz.IsDaylightSavingTime(dt);
            // Hours drops minutes, so a zone at UTC+5:30 is looked up as 5.
            var offsetHours = tz.GetUtcOffset(dt).Hours;
            // For a negative offset such as -5:00, Hours is -5, which matches the signs in the
            // table.
            var result = _usaTimeZones
                .Where(z => z.UtcOffSetValue == offsetHours && z.DayLightSavings == isDaylightSavings)
                .Select(p => p.TzAbbreviation)
                .FirstOrDefault();

            return result;
        }
    }
}
