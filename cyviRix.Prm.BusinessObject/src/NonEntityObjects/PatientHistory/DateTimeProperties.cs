/*
 * Turns a typed string into a calendar date. The string is either parsed as a date or read as a
 * whole number of days, weeks, months, years, hours or minutes added to or taken from the event
 * date or the birth date. GetCalculatedDateTime is the entry point: it picks ConvertValueToDate or
 * AddValueToDate by TimespanUnit, drops the time part and rejects dates before 1753. It then
 * clamps the result between the stored birth and death dates. When a clamp happens and warnings
 * are requested, it builds a small XML dialog description and raises DateTimePropertiesWarning
 * asynchronously.
 */
using System;
using System.ComponentModel;
using System.Xml;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory
{
    /// <summary>
    /// Calculates dates from an entered value relative to the event date or the birth date.
    /// </summary>
    public class DateTimeProperties
    {
        /// <summary>
        /// Set when the instance is created, so with the parameterless constructor offsets count
        /// from that moment; the other constructor replaces it, even with null.
        /// </summary>
        private DateTime? _eventDate = DateTime.Now;
        private bool _addToDate = false;
        private bool _useBirthDate = false;
        /// <summary>
        /// None, like any unit without a case in AddValueToDate, makes offset calculations return
        /// null.
        /// </summary>
        private TimespanUnits _timespanUnit = TimespanUnits.None;
        private DateTime? _birthDate;
        private DateTime? _deathDate;

        public event EventHandler<EventDateTimePropertiesWarningArgs> DateTimePropertiesWarning;

        /// <summary>
        /// Each subscriber is started separately through BeginInvoke, so the raising call returns
        /// without waiting for handlers to finish.
        /// </summary>
        protected void OnDateTimePropertiesWarning(EventDateTimePropertiesWarningArgs e)
        {
            if (this.DateTimePropertiesWarning != null)
            {
                foreach (EventHandler<EventDateTimePropertiesWarningArgs> handler in this.DateTimePropertiesWarning.GetInvocationList())
                {
                    handler.BeginInvoke(this, e, ar =>
                    {
                        // The completion callback ends the call and discards any exception the
                        // handler threw, so a failing handler never reaches the caller.
                        try
                        {
                            ((EventHandler<EventDateTimePropertiesWarningArgs>)ar.AsyncState).EndInvoke(ar);
                        }
                        catch
                        {
                        }
                    }, handler);
                }
            }
        }

        public DateTimeProperties()
        {

        }

        public DateTimeProperties(DateTime? eventDate, DateTime? birthDate, DateTime? deathDate, TimespanUnits timespanUnit, bool addToDate, bool useBirthDate) : this()
        {
            this._eventDate = eventDate;
            this._birthDate = birthDate;
            this._deathDate = deathDate;
            this._timespanUnit = timespanUnit;
            this._addToDate = addToDate;
            this._useBirthDate = useBirthDate;
        }

        /// <summary>
        /// Accepts anything DateTime.TryParse understands first; otherwise reads "m/yyyy",
        /// "m/d/yyyy" or a bare year. A bare year gives July 1, and a month without a day gives the
        /// 15th, so "3/2020" reaching this path yields March 15, 2020. Returns null for a month
        /// outside 1 to 12, a day outside 1 to 31, a year outside 1753 to 9999, or a combination
        /// that is no real date.
        /// </summary>
        private DateTime? ConvertValueToDate(string value)
        {

            int day = 1;
            int month = 7;
            int year = 0;

            DateTime dtOut;

            if (DateTime.TryParse(value, out dtOut))
            {
                return dtOut;
            }

            // Only a slash after the first character counts; text without one is read whole as the
            // year.
            int sPos = value.IndexOf('/');
            if (sPos > 0)
            {
                // A non-numeric month leaves 0, which the range check rejects.
                int.TryParse(value.Substring(0, sPos), out month);
                if (month < 1 || month > 12)
                {
                    return null;
                }

                // Default day once a month is known, replaced only if a second slash follows.
                day = 15;
                value = value.Substring(sPos + 1);
                sPos = value.IndexOf('/');
                if (sPos > 0)
                {
                    int.TryParse(value.Substring(0, sPos), out day);
                    if (day < 1 || day > 31)
                    {
                        return null;
                    }

                    value = value.Substring(sPos + 1);
                }
            }

            // A non-numeric year becomes 0 and fails the range check below.
            int.TryParse(value, out year);

            // Corresponds to Neo used range for NeoDate and min value of DateTime
            if (year > 9999 || year < 1753)
            {
                return null;
            }

            // The parts are rebuilt in month/day/year order and parsed with the current culture;
            // an impossible date such as 2/30/2021 fails here and gives null.
            if (DateTime.TryParse(month.ToString() + "/" + day.ToString() + "/" + year.ToString(), out dtOut))
            {
                return dtOut;
            }

            return null;
        }

        /// <summary>
        /// Reads value as a whole number of TimespanUnit units and applies it to the event date, or
        /// to the birth date when UserBirthDate is set. The amount is subtracted unless AddToDate
        /// is true: with unit Week, value "2" and AddToDate false, March 10 becomes February 24. A
        /// non-integer value, a missing base date or a unit without a case returns null.
        /// </summary>
        private DateTime? AddValueToDate(string value)
        {
            DateTime? outValue = null;
            int timeSpanValue = 0;

            DateTime? tempDate = this._eventDate;

            if (!int.TryParse(value, out timeSpanValue))
            {
                return outValue;
            }

            // With the birth date chosen, a null birth date gives null even when an event date is
            // set.
            if (this._useBirthDate) tempDate = this._birthDate;

            if (!this._addToDate) timeSpanValue *= -1;

            if (tempDate.HasValue)
            {
                switch (this._timespanUnit)
                {
                    case TimespanUnits.Day:
                        outValue = tempDate.Value.AddDays(timeSpanValue);
                        break;

                    case TimespanUnits.Week:
                        outValue = tempDate.Value.AddDays(timeSpanValue * 7);
                        break;

                    case TimespanUnits.Month:
                        outValue = tempDate.Value.AddMonths(timeSpanValue);
                        break;

                    case TimespanUnits.Year:
                        outValue = tempDate.Value.AddYears(timeSpanValue);
                        break;

                    case TimespanUnits.Hour:
                        outValue = tempDate.Value.AddHours(timeSpanValue);
                        break;

                    case TimespanUnits.Minute:
                        outValue = tempDate.Value.AddMinutes(timeSpanValue);
                        break;
                }
            }

            return outValue;
        }

        /// <summary>
        /// Returns null for null or empty input; warn only decides whether a clamp raises the
        /// event, and the clamped date is returned either way.
        /// </summary>
        public DateTime? GetCalculatedDateTime(string value, bool warn)
        {
            DateTime? outValue = null;

            if (string.IsNullOrEmpty(value))
            {
                return null;
            }

            if (this._timespanUnit == TimespanUnits.Date)
            {
                outValue = this.ConvertValueToDate(value);
            }
            else
            {
                outValue = this.AddValueToDate(value);
            }

            if (outValue.HasValue)
            {
                // Time of day is dropped, so Hour and Minute offsets change the result only when
                // they cross midnight.
                outValue = outValue.Value.Date;
            }

            if (outValue.HasValue)
            {
                // Dates before 1753-01-01 are discarded, not clamped.
                if (outValue.Value < DateTime.Parse("1/1/1753"))
                {
                    outValue = null;
                }
                else
                {
                    string warnMessage = "";
                    if (this.BirthDate.HasValue)
                    {
                        // Clamped to the stored birth value as is, without truncation to the date.
                        if (outValue.Value < this.BirthDate.Value)
                        {
                            warnMessage = "less than the patient's birth date.";
                            outValue = this.BirthDate.Value;
                        }
                    }

                    // Checked after the birth clamp, so if the death date precedes the birth date
                    // the result ends at the death date and only the death message remains.
                    if (this.DeathDate.HasValue)
                    {
                        if (outValue.Value > this.DeathDate.Value)
                        {
                            warnMessage = "greater than the patient's death date.";
                            outValue = this.DeathDate.Value;
                        }
                    }

                    if (warn && warnMessage.Length > 0)
                    {
                        // The root element holds Title, Information and an empty Question;
                        // handlers receive this document through DailogDoc.
                        XmlDocument xDoc = new XmlDocument();
                        XmlElement root = xDoc.CreateElement("root");
                        xDoc.AppendChild(root);

                        XmlElement title = xDoc.CreateElement("Title");
                        title.InnerText = "Entry Error";
                        root.AppendChild(title);

                        XmlElement information = xDoc.CreateElement("Information");
                        information.InnerText = "WARNING: The entered value generates a date " + warnMessage;
                        root.AppendChild(information);

                        XmlElement question = xDoc.CreateElement("Question");
                        question.InnerText = "";
                        root.AppendChild(question);

                        this.OnDateTimePropertiesWarning(new EventDateTimePropertiesWarningArgs(xDoc));

                    }
                }
            }

            return outValue;
        }

        #region Properties

        [Description("Gets or sets \"AddToDate\" property.  When \"true\" then the \"value\" property is added to the even date.")]
        [DefaultValue(false)]
        public bool AddToDate
        {
            get { return this._addToDate; }
            set { this._addToDate = value; }
        }

        [Description("Gets or sets user birth day for calculating date time results.  When \"true\" the \"AddToDate\" property is always \"true\".")]
        [DefaultValue(false)]
        public bool UserBirthDate
        {
            get { return this._useBirthDate; }
            set { this._useBirthDate = value; }
        }

        [Description("Gets or sets the patient's event date.  Default value is \"Now\".")]

        public DateTime? EventDate
        {
            get { return this._eventDate; }
            set { this._eventDate = value; }
        }

        [Description("Gets or sets the patient's birth date.")]
        public DateTime? BirthDate
        {
            get { return this._birthDate; }
            set { this._birthDate = value; }
        }

        [Description("Gets or sets the patient's death date.")]
        public DateTime? DeathDate
        {
            get { return this._deathDate; }
            set { this._deathDate = value; }
        }

        [Description("Gets or sets the timespan unit used to adjusted either the event date or birth date.")]
        [DefaultValue(TimespanUnits.None)]
        public TimespanUnits TimespanUnit
        {
            get { return this._timespanUnit; }
            set { this._timespanUnit = value; }
        }
        #endregion
    }

    /// <summary>
    /// Event data for DateTimePropertiesWarning; every handler receives the same document instance.
    /// </summary>
    public class EventDateTimePropertiesWarningArgs : EventArgs
    {
        public XmlDocument DailogDoc;


        public EventDateTimePropertiesWarningArgs(XmlDocument dailogDoc)
        {
            this.DailogDoc = dailogDoc;
        }
    }
}
