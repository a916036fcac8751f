/*
 * Exposes one CommonSettings object to a settings screen. Site text fields pass straight through,
 * and language, units, long and short name formats, date and time formats and thin-client
 * environment each get a pick list plus a selected value. Each pick list is built on first read
 * from localized captions obtained through I18NLookup and then cached. Its top entry has a null
 * value and a caption showing the value that applies when nothing is chosen: a freshly constructed
 * CommonSettings supplies it without a Parent, otherwise the Parent does, followed by a default or
 * inherit suffix. Getters read CommonSettings.My, and each setter walks its pick list, so a value
 * outside the list is ignored or, for Language, turned into null.
 */
using JallaRex.Converters;

namespace JallaRex.ViewModels
{
    public class CommonSettingsViewModel : BaseViewModel
    {
        #region"CBXLanguages 'Language' items class"
        /// <summary>
        /// Each item class below pairs a stored value with its caption; a null value marks the top
        /// entry that shows the default or inherited choice.
        /// </summary>
        public class LanguageItem
        {
            public string Code { get; set; }  //<-- the groups.xml "Language" tag value
            public string Display { get; set; }  //<-- the value to be displayed
        }
        #endregion
        #region"CBXUnits 'Unit' items class"
        public class UnitItem
        {
            public CommonSettings.UNITS? Unit { get; set; }  //<-- the groups.xml "Unit" tag value
            public string Display { get; set; }  //<-- the value to be displayed
        }
        #endregion
        #region"CBXLongNameFormat 'LongNameFormat' items class"
        public class LongNameFormatItem
        {
            public CommonSettings.LONG_NAME_FORMAT? LongNameFormat { get; set; }  //<-- the groups.xml "LongNameFormat" tag value
            public string Display { get; set; }  //<-- the value to be displayed
        }
        #endregion
        #region"CBXShortNameFormat 'ShortNameFormat' items class"
        public class ShortNameFormatItem
        {
            public CommonSettings.SHORT_NAME_FORMAT? ShortNameFormat { get; set; }  //<-- the groups.xml "ShortNameFormat" tag value
            public string Display { get; set; }  //<-- the value to be displayed
        }
        #endregion
        #region"CBXDateFormats 'DateFormat' items class"
        public class DateFormatItem
        {
            public string DateFormat { get; set; }  //<-- the groups.xml "DateFormat" tag value
            public string Display { get; set; }  //<-- the value to be displayed
        }
        #endregion
        #region"CBXTimeFormats 'TimeFormat' items class"
        public class TimeFormatItem
        {
            public string TimeFormat { get; set; }  //<-- the groups.xml "TimeFormat" tag value
            public string Display { get; set; }  //<-- the value to be displayed
        }
        #endregion
        #region"CBXThinClient 'ThinClient' items class"
        public class ThinClientItem
        {
            public CommonSettings.TC_ENVIRONMENT? ThinClientSetting { get; set; }  //<-- the groups.xml "ThinClientSetting" tag value
            public string Display { get; set; }  //<-- the value to be displayed
        }
        #endregion

        private CommonSettings _CommonSettings;
        public CommonSettings CommonSettings
        {
            get { return _CommonSettings; }
            // An empty property name tells bindings that every property may have changed, since
            // all the others read through this object; lists and suffixes already cached stay as
            // they were built.
            set { if (_CommonSettings != value) { _CommonSettings = value; RaisePropertyChanged(""); } }
        }

        private string _DefaultSuffix;
        /// <summary>
        /// Resolved once and cached: without a Parent it is the localized default suffix, with one
        /// it is the same text as InheritSuffix.
        /// </summary>
        private string DefaultSuffix
        {
            get
            {
                // ResourceManager.GetString yields null for a missing key, which leaves the cache
                // empty, so the lookup repeats on the next read.
                if (_DefaultSuffix == null)
                {
                    if (this.CommonSettings.Parent == null) { _DefaultSuffix = I18NLookup.GetString("stngs_defaultsuffix"); }
                    else { _DefaultSuffix = InheritSuffix; }
                }
                return _DefaultSuffix;
            }
        }
        private string _InheritSuffix;
        private string InheritSuffix
        {
            get { 
                // Cached after the first non-null lookup, like DefaultSuffix.
                if (_InheritSuffix == null) { _InheritSuffix = I18NLookup.GetString("stngs_inheritsuffix"); }
                return _InheritSuffix;
            }
        }

        /// <summary>
        /// These three pass straight through to CommonSettings and raise a change on every set,
        /// even when the value did not change.
        /// </summary>
        [System.ComponentModel.Description("get or set the account/practice Name")]
        public string SiteName
        {
            get { return this.CommonSettings.SiteName; }
            set { this.CommonSettings.SiteName = value; RaisePropertyChanged("SiteName"); }
        }
        [System.ComponentModel.Description("get or set the Location")]
        public string SiteAddress
        {
            get { return this.CommonSettings.SiteAddress; }
            set { this.CommonSettings.SiteAddress = value; RaisePropertyChanged("SiteAddress"); }
        }
        [System.ComponentModel.Description("get or set the Site printer for faxes")]
        public string SiteFaxPrinter
        {
            get { return this.CommonSettings.SiteFaxPrinter; }
            set { this.CommonSettings.SiteFaxPrinter = value; RaisePropertyChanged("SiteFaxPrinter"); }
        }

        // use the implementation name en-US as the value since that is what's inserted in Group.Provider.xml

        private System.Collections.ObjectModel.ObservableCollection<LanguageItem> m_LanguageList;
        [System.ComponentModel.Description("get the list of Language items/values to be displayed")]
        public System.Collections.ObjectModel.ObservableCollection<LanguageItem> CBXLanguages
        {
            get
            {
                // Built only on the first read; later reads return the same collection, so its top
                // entry keeps the Parent or default value seen at that moment.
                if (m_LanguageList == null)
                {
                    m_LanguageList = new System.Collections.ObjectModel.ObservableCollection<LanguageItem>
                    {
                        new LanguageItem { Code = "en-US", Display = I18NLookup.GetString("stngs_lang_en_us") }
                    };

                    // insert the default or inherited value at top of list
                    string defString = null;
                    // Without a Parent, a new CommonSettings supplies the built-in default;
                    // otherwise the Parent's Language is the value shown as inherited.
                    string popValue = (this.CommonSettings.Parent == null ?
                        new CommonSettings().Language :
                        this.CommonSettings.Parent.Language);
                    foreach (LanguageItem l in m_LanguageList)
                    {
                        if (l.Code == popValue)
                        {
                            // For example, with a Parent whose Language is en-US, the caption
                            // becomes the en-US caption, a space, then the inherit suffix, and the
                            // entry's Code is null.
                            defString = l.Display + " " + (this.CommonSettings.Parent == null ? DefaultSuffix : InheritSuffix);
                            break;
                        }
                    }
                    // If the default or inherited code is not among the listed codes, no top entry
                    // is added and the list offers no null choice.
                    if (defString != null)
                    {
                        m_LanguageList.Insert(0, new LanguageItem { Code = null, Display = defString });
                    }
                }
                return m_LanguageList;
            }
        }
        [System.ComponentModel.Description("get or set the Language from the CBX list")]
        public string Language
        {
            get { return this.CommonSettings.My.Language; }
            set
            {
                // A value that matches no Code leaves setvalue null, so an unknown code is stored
                // as null, the same as choosing the top entry.
                string setvalue = null;
                foreach (LanguageItem l in CBXLanguages)
                {
                    if (l.Code == value) { setvalue = l.Code; break; }
                }
                // Nothing is stored or raised when the result equals the current own value.
                if (setvalue != this.CommonSettings.My.Language)
                {
                    this.CommonSettings.My.Language = setvalue;
                    RaisePropertyChanged("Language");
                }
            }
        }

        private System.Collections.ObjectModel.ObservableCollection<UnitItem> m_UnitsList;
        [System.ComponentModel.Description("get the list of Unit items/values to be displayed")]
        public System.Collections.ObjectModel.ObservableCollection<UnitItem> CBXUnits
        {
            get
            {
                if (m_UnitsList == null)
                {
                    m_UnitsList = new System.Collections.ObjectModel.ObservableCollection<UnitItem>
                    {
                        new UnitItem { Unit = CommonSettings.UNITS.English, Display = I18NLookup.GetString("stngs_units_english") },
                        new UnitItem { Unit = CommonSettings.UNITS.Metric, Display = I18NLookup.GetString("stngs_units_metric") }
                    };

                    // insert the default or inherited value at top of list
                    string defString = null;
                    // The popValue is non-nullable here, while each item's Unit is nullable; the
                    // comparison lifts it, so the null top entry never matches during this search.
                    CommonSettings.UNITS popValue = (this.CommonSettings.Parent == null ?
                        new CommonSettings().Units :
                        this.CommonSettings.Parent.Units);
                    foreach (UnitItem u in m_UnitsList)
                    {
                        if (u.Unit == popValue)
                        {
                            // For example, with no Parent and a default of Metric, the list
                            // becomes the null entry captioned with the metric caption, a space
                            // and the default suffix, then English, then Metric.
                            defString = u.Display + " " + (this.CommonSettings.Parent == null ? DefaultSuffix : InheritSuffix);
                            break;
                        }
                    }
                    // A default outside English and Metric adds no top entry, and setting Units to
                    // null then changes nothing.
                    if (defString != null)
                    {
                        m_UnitsList.Insert(0, new UnitItem { Unit = null, Display = defString });
                    }
                }
                return m_UnitsList;
            }
        }
        [System.ComponentModel.Description("get or set the Unit from the CBX list")]
        public CommonSettings.UNITS? Units
        {
            get { return this.CommonSettings.My.Units; }
            set
            {
                // Reading CBXUnits builds the list if needed; a value absent from the list, or
                // equal to the current own value, leaves the settings and notifications untouched.
                foreach (UnitItem u in CBXUnits)
                {
                    if (u.Unit == value)
                    {
                        if (this.CommonSettings.My.Units != value)
                        {
                            this.CommonSettings.My.Units = u.Unit;
                            RaisePropertyChanged("Units");
                            return;
                        }
                    }
                }
            }
        }

        private System.Collections.ObjectModel.ObservableCollection<LongNameFormatItem> m_LongNameFormatList;
        [System.ComponentModel.Description("get the list of long name format items/values to be displayed")]
        public System.Collections.ObjectModel.ObservableCollection<LongNameFormatItem> CBXLongNameFormats
        {
            get
            {
                if (m_LongNameFormatList == null)
                {
                    m_LongNameFormatList = new System.Collections.ObjectModel.ObservableCollection<LongNameFormatItem>
                    {
                        new LongNameFormatItem {
                            LongNameFormat = CommonSettings.LONG_NAME_FORMAT.FirstNameMiddleNameLastName,
                            Display = I18NLookup.GetString("stngs_fullformat0")
                        },
                        new LongNameFormatItem {
                            LongNameFormat = CommonSettings.LONG_NAME_FORMAT.LastNameFirstNameMiddleName,
                            Display = I18NLookup.GetString("stngs_fullformat1")
                        },
                        new LongNameFormatItem {
                            LongNameFormat = CommonSettings.LONG_NAME_FORMAT.FirstNameMiddleInitialLastName,
                            Display = I18NLookup.GetString("stngs_fullformat2")
                        },
                        new LongNameFormatItem {
                            LongNameFormat = CommonSettings.LONG_NAME_FORMAT.LastNameFirstNameMiddleInitial,
                            Display = I18NLookup.GetString("stngs_fullformat3")
                        }
                    };

                    // insert the default or inherited value at top of list
                    string defString = null;
                    // The same default-or-inherited rule as CBXUnits picks which format the top
                    // entry describes.
                    CommonSettings.LONG_NAME_FORMAT popValue = (this.CommonSettings.Parent == null ?
                        new CommonSettings().LongNameFormat :
                        this.CommonSettings.Parent.LongNameFormat);
                    foreach (LongNameFormatItem n in m_LongNameFormatList)
                    {
                        if (n.LongNameFormat == popValue)
                        {
                            defString = n.Display + " " + (this.CommonSettings.Parent == null ? DefaultSuffix : InheritSuffix);
                            break;
                        }
                    }
                    // Unlike the language, units and thin-client lists, the top entry is added
                    // even when no listed format matched, and its caption is then null.
                    m_LongNameFormatList.Insert(0, new LongNameFormatItem { LongNameFormat = null, Display = defString });
                }
                return m_LongNameFormatList;
            }
        }
        [System.ComponentModel.Description("get or set the Long Name Format from the CBX list")]
        public CommonSettings.LONG_NAME_FORMAT? LongNameFormat
        {
            get { return this.CommonSettings.My.LongNameFormat; }
            set
            {
                // Only a listed format, or null for the top entry, that differs from the current
                // own value is stored and announced.
                foreach (LongNameFormatItem n in CBXLongNameFormats)
                {
                    if (n.LongNameFormat == value)
                    {
                        if (this.CommonSettings.My.LongNameFormat != value)
                        {
                            this.CommonSettings.My.LongNameFormat = n.LongNameFormat;
                            RaisePropertyChanged("LongNameFormat");
                            return;
                        }
                    }
                }
            }
        }

        private System.Collections.ObjectModel.ObservableCollection<ShortNameFormatItem> m_ShortNameFormatList;
        [System.ComponentModel.Description("get the list of short name format items/values to be displayed")]
        public System.Collections.ObjectModel.ObservableCollection<ShortNameFormatItem> CBXShortNameFormats
        {
            get
            {
                if (m_ShortNameFormatList == null)
                {
                    m_ShortNameFormatList = new System.Collections.ObjectModel.ObservableCollection<ShortNameFormatItem>
                    {
                        new ShortNameFormatItem {
                            ShortNameFormat = CommonSettings.SHORT_NAME_FORMAT.FirstNameLastName,
                            Display = I18NLookup.GetString("stngs_shortformat0")
                        },
                        new ShortNameFormatItem {
                            ShortNameFormat = CommonSettings.SHORT_NAME_FORMAT.LastNameFirstName,
                            Display = I18NLookup.GetString("stngs_shortformat1")
                        }
                    };

                    // insert the default or inherited value at top of list
                    string defString = null;
                    // Parent or a fresh CommonSettings supplies the short name format the top
                    // entry describes.
                    CommonSettings.SHORT_NAME_FORMAT popValue = (this.CommonSettings.Parent == null ?
                        new CommonSettings().ShortNameFormat :
                        this.CommonSettings.Parent.ShortNameFormat);
                    foreach (ShortNameFormatItem n in m_ShortNameFormatList)
                    {
                        if (n.ShortNameFormat == popValue)
                        {
                            defString = n.Display + " " + (this.CommonSettings.Parent == null ? DefaultSuffix : InheritSuffix);
                            break;
                        }
                    }
                    // The top entry is added unconditionally here too, with a null caption when no
                    // listed format matched.
                    m_ShortNameFormatList.Insert(0, new ShortNameFormatItem { ShortNameFormat = null, Display = defString });
                }
                return m_ShortNameFormatList;
            }
        }
        [System.ComponentModel.Description("get or set the Short Name Format from the CBX list")]
        public CommonSettings.SHORT_NAME_FORMAT? ShortNameFormat
        {
            get { return this.CommonSettings.My.ShortNameFormat; }
            set
            {
                // A value not in the list, or equal to the current own value, is ignored.
                foreach (ShortNameFormatItem n in CBXShortNameFormats)
                {
                    if (n.ShortNameFormat == value)
                    {
                        if (this.CommonSettings.My.ShortNameFormat != value)
                        {
                            this.CommonSettings.My.ShortNameFormat = n.ShortNameFormat;
                            RaisePropertyChanged("ShortNameFormat");
                            return;
                        }
                    }
                }
            }
        }

        private System.Collections.ObjectModel.ObservableCollection<DateFormatItem> m_DateFormatList;
        [System.ComponentModel.Description("get the list of Date format items/values to be displayed")]
        public System.Collections.ObjectModel.ObservableCollection<DateFormatItem> CBXDateFormats
        {
            get
            {
                if (m_DateFormatList == null)
                {
                    m_DateFormatList = new System.Collections.ObjectModel.ObservableCollection<DateFormatItem>();
                    // Options come from CommonSettings.DateFormatList: each entry's FormatString
                    // becomes the stored value and its DisplayString the caption.
                    foreach (CommonSettings.FormatListItem f in CommonSettings.DateFormatList)
                    {
                        m_DateFormatList.Add(new DateFormatItem { DateFormat = f.FormatString, Display = f.DisplayString });
                    }

                    // insert the default or inherited value at the top of list
                    string defString = null;
                    string popValue = (this.CommonSettings.Parent == null ?
                        new CommonSettings().DateFormat :
                        this.CommonSettings.Parent.DateFormat);
                    foreach (DateFormatItem d in m_DateFormatList)
                    {
                        if (d.DateFormat == popValue) 
                        {
                            defString = d.Display + " " + (this.CommonSettings.Parent == null ? DefaultSuffix : InheritSuffix);
                            break;
                        }
                    }
                    // A default or inherited format missing from the list is shown by its raw
                    // format string. For example, a Parent format "yyyy-MM-dd" absent from the
                    // list gives that text, a space, then the inherit suffix.
                    if (defString == null) 
                    {
                        defString = popValue + " " + (this.CommonSettings.Parent == null ? DefaultSuffix : InheritSuffix);
                    }
                    // Because of the fallback above, this list always gains a null top entry with
                    // a non-null caption.
                    m_DateFormatList.Insert(0, new DateFormatItem { DateFormat = null, Display = defString });
                }
                return m_DateFormatList;
            }
        }
        [System.ComponentModel.Description("gets or set the DateFormat from the CBX list")]
        public string DateFormat
        {
            get { return this.CommonSettings.My.DateFormat; }
            set
            {
                foreach (DateFormatItem n in CBXDateFormats)
                {
                    // Match and change are tested together: the first entry equal to value is
                    // stored only if it differs from the current own value, and null selects the
                    // top entry.
                    if ((n.DateFormat == value) && (this.CommonSettings.My.DateFormat != value))
                    {
                        this.CommonSettings.My.DateFormat = n.DateFormat;
                        RaisePropertyChanged("DateFormat");
                        return;
                    }
                }
            }
        }

        private System.Collections.ObjectModel.ObservableCollection<TimeFormatItem> m_TimeFormatList;
        [System.ComponentModel.Description("get the list of Time format items/values to be displayed")]
        public System.Collections.ObjectModel.ObservableCollection<TimeFormatItem> CBXTimeFormats
        {
            get
            {
                if (m_TimeFormatList == null)
                {
                    m_TimeFormatList = new System.Collections.ObjectModel.ObservableCollection<TimeFormatItem>();
                    // Options are copied from CommonSettings.TimeFormatList in the same way as the
                    // date formats.
                    foreach (CommonSettings.FormatListItem f in CommonSettings.TimeFormatList)
                    {
                        m_TimeFormatList.Add(new TimeFormatItem { TimeFormat = f.FormatString, Display = f.DisplayString });
                    }

                    // insert the default or inherited value at the top of list
                    string defString = null;
                    string popValue = (this.CommonSettings.Parent == null ?
                        new CommonSettings().TimeFormat :
                        this.CommonSettings.Parent.TimeFormat);
                    foreach (TimeFormatItem d in m_TimeFormatList)
                    {
                        if (d.TimeFormat == popValue)
                        {
                            defString = d.Display + " " + (this.CommonSettings.Parent == null ? DefaultSuffix : InheritSuffix);
                            break;
                        }
                    }
                    // An unlisted default or inherited time format is shown by its raw format
                    // string, so the null top entry is always added.
                    if (defString == null)
                    {
                        defString = popValue + " " + (this.CommonSettings.Parent == null ? DefaultSuffix : InheritSuffix);
                    }
                    m_TimeFormatList.Insert(0, new TimeFormatItem { TimeFormat = null, Display = defString });
                }
                return m_TimeFormatList;
            }
        }
        [System.ComponentModel.Description("get or set the TimeFormat from the CBX list")]
        public string TimeFormat
        {
            get { return this.CommonSettings.My.TimeFormat; }
            set
            {
                foreach (TimeFormatItem n in CBXTimeFormats)
                {
                    // The same rule as DateFormat: a listed value that differs from the current
                    // own value is stored, and anything else is ignored.
                    if ((n.TimeFormat == value) && (this.CommonSettings.My.TimeFormat != value))
                    {
                        this.CommonSettings.My.TimeFormat = n.TimeFormat;
                        RaisePropertyChanged("TimeFormat");
                        return;
                    }
                }
            }
        }

        private System.Collections.ObjectModel.ObservableCollection<ThinClientItem> m_ThinClientList;
        [System.ComponentModel.Description("get the list of RDC/Citrix items/values to be displayed")]
        public System.Collections.ObjectModel.ObservableCollection<ThinClientItem> CBXThinClient
        {
            get
            {
                if (m_ThinClientList == null)
                {
                    m_ThinClientList = new System.Collections.ObjectModel.ObservableCollection<ThinClientItem>
                    {
                        new ThinClientItem { ThinClientSetting = CommonSettings.TC_ENVIRONMENT.Citrix, Display = I18NLookup.GetString("stngs_thinclient_citrix") },
                        new ThinClientItem { ThinClientSetting = CommonSettings.TC_ENVIRONMENT.RDP, Display = I18NLookup.GetString("stngs_thinclient_rdp") }
                    };

                    // insert the default or inherited value at top of list
                    string defString = null;
                    // Parent or a fresh CommonSettings supplies the environment the top entry
                    // describes.
                    CommonSettings.TC_ENVIRONMENT popValue = (this.CommonSettings.Parent == null ?
                        new CommonSettings().ThinClientSetting :
                        this.CommonSettings.Parent.ThinClientSetting);
                    foreach (ThinClientItem u in m_ThinClientList)
                    {
                        if (u.ThinClientSetting == popValue)
                        {
                            defString = u.Display + " " + (this.CommonSettings.Parent == null ? DefaultSuffix : InheritSuffix);
                            break;
                        }
                    }
                    // Only a default of Citrix or RDP adds the null top entry; otherwise setting
                    // null changes nothing.
                    if (defString != null)
                    {
                        m_ThinClientList.Insert(0, new ThinClientItem { ThinClientSetting = null, Display = defString });
                    }
                }
                return m_ThinClientList;
            }
        }
        [System.ComponentModel.Description("get or set the RDC/Citrix from the CBX list")]
        public CommonSettings.TC_ENVIRONMENT? ThinClientSetting
        {
            get { return this.CommonSettings.My.ThinClientSetting; }
            set
            {
                // Reading CBXThinClient builds the list if needed; a value absent from it, or
                // equal to the current own value, changes nothing.
                foreach (ThinClientItem u in CBXThinClient)
                {
                    if (u.ThinClientSetting == value)
                    {
                        if (this.CommonSettings.My.ThinClientSetting != value)
                        {
                            this.CommonSettings.My.ThinClientSetting = u.ThinClientSetting;
                            RaisePropertyChanged("ThinClientSetting");
                            return;
                        }
                    }
                }
            }
        }
    }
}
