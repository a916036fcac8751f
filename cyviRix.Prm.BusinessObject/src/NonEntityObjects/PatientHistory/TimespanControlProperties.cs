/*
 * Holds one timespan answer: a template text with a placeholder char, the typed value, a
 * time-frame Guid and date-conversion settings. It also moves that answer to and from TimeFrame
 * records. SetProperties and CreateTimespanControlProperties fill an instance from a ListTimeFrame
 * row looked up by Guid. ResultText splices the value into the template, and SetTimeframeValues
 * writes the result back. Comparer orders instances by the date their value converts to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory
{
    public class TimespanControlProperties
    {
        string _editText = string.Empty;
        char _replacementChar = '_';
        DateTimeProperties _dateTimeProperties;
        string _value;
        Guid _timeFrameUid;


        public TimespanControlProperties()
        {
            // Every constructor chains down to this one, so DateTimeProperties starts non-null
            // unless a null is later passed or set; CalculatedDateTime guards that case.
            _dateTimeProperties = new DateTimeProperties();
        }


        public TimespanControlProperties(string editText)
            : this()
        {
            _editText = editText;
        }

        public TimespanControlProperties(string editText,
            DateTimeProperties dateTimeProperties)
            : this(editText)
        {
            _dateTimeProperties = dateTimeProperties;
        }

        public TimespanControlProperties(string editText, string value, DateTimeProperties dateTimeProperties)
            : this(editText, dateTimeProperties)
        {
            _value = value;
        }


        /// <summary>
        /// All occurrences of the replacement char are removed, then the value is inserted at the
        /// index of the first one. For example, "number days sick _" with "5" gives "number days
        /// sick 5", and "a_b_" with "3" gives "a3b". When the char is absent, or the value is null
        /// or empty, the edit text comes back unchanged, placeholder included.
        /// </summary>
        private string GetResultText()
        {
            string result = _editText;

            int pos = result.IndexOf(_replacementChar);
            if (pos >= 0 && !String.IsNullOrEmpty(_value))
            {
                result = result.Replace(_replacementChar.ToString(), "");
                result = result.Insert(pos, _value);
            }
            return result;
        }


        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }


        [DefaultValue("_"), Description("Gets or sets the char used to mark the point within the property \"EditText\" where the user will type the value.")]
        public char ReplacementChar
        {
            get { return _replacementChar; }
            set { _replacementChar = value; }
        }


        [DefaultValue(""), Description("Gets or sets the edit text. For example \"number days sick _\"; where the \"_\" is replaced with the user's input.")]
        public string EditText
        {
            get { return _editText; }
            set { _editText = value; }
        }


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("Gets or sets date time properties to defined \"how\" the answer value is to be converted.")]
        public DateTimeProperties DateTimeProperties
        {
            get { return _dateTimeProperties; }
            set { _dateTimeProperties = value; }
        }

        [Description("Returns the resulting string (text) of the user's answer inserted into the \"EditText\" property.")]
        public string ResultText
        {

            get { return this.GetResultText(); }

        }


        public DateTime? CalculatedDateTime
        {

            get
            {
                if (_dateTimeProperties != null)
                {
                    // Turning the raw value string into a date is left to DateTimeProperties;
                    // without it there is no date.
                    return _dateTimeProperties.GetCalculatedDateTime(_value, false);
                }
                return null;
            }
        }

        public Guid TimeFrameUid
        {
            get { return _timeFrameUid; }
            set { _timeFrameUid = value; }
        }

        public bool TimeFramesEqualsProperties(TimeFrame timeFrame, TimespanControlProperties properties)
        {
            // Uses plain string and Guid equality, so a null value and an empty value count as
            // different.
            return (timeFrame.Value == properties.Value && timeFrame.TimeFrameUid == properties.TimeFrameUid);

        }

        public void EmptyTimeframe(TimeFrame timeFrame)
        {
            // Resets the same four fields that SetTimeframeValues writes, as if nothing had been
            // answered.
            timeFrame.Answer = null;
            timeFrame.Value = null;
            timeFrame.FuzzyDate = null;
            timeFrame.TimeFrameUid = Guid.Empty;
        }

        public void SetTimeframeValues(TimeFrame timeFrame, TimespanControlProperties properties)
        {
            timeFrame.Answer = properties.ResultText;
            timeFrame.Value = properties.Value;
            timeFrame.TimeFrameUid = properties.TimeFrameUid;
            // Only the date part is kept, so any time of day is dropped before the cast to
            // NeoDate; when there is no computed date, any earlier FuzzyDate is cleared.
            if (properties.CalculatedDateTime.HasValue)
            {
                timeFrame.FuzzyDate = (NeoDate)properties.CalculatedDateTime.Value.Date;
            }
            else
            {
                timeFrame.FuzzyDate = null;
            }
        }

        public TimespanControlProperties SetProperties(string value, TimespanControlProperties properties, ObjectContext objectContext)
        {
            // A null properties argument starts from the default time frame; otherwise the
            // caller's current time frame is looked up.
            Guid timeFrameUid = SystemGuid.TimeFrame_Default;

            if (properties == null)
            {
                properties = new TimespanControlProperties();
            }
            else
            {
                timeFrameUid = properties.TimeFrameUid;
            }

            // Clear and Calendar are never looked up as themselves but are mapped to the default
            // frame; Clear also blanks the incoming value so that it cannot overwrite the stored
            // one below.
            if (timeFrameUid == SystemGuid.TimeFrame_Clear || timeFrameUid == SystemGuid.TimeFrame_Calendar)
            {
                if (timeFrameUid == SystemGuid.TimeFrame_Clear)
                {
                    value = "";
                }
                timeFrameUid = SystemGuid.TimeFrame_Default;
            }

            ListTimeFrameFactory listTimeFrameFactory = new ListTimeFrameFactory(objectContext);

            ListTimeFrame listTimeFrame = listTimeFrameFactory.FindObject(timeFrameUid);
            // When no row is found, the properties come back untouched, apart from being newly
            // created for a null argument.
            if (listTimeFrame != null)
            {
                // A value that belongs to another time frame is dropped. This happens, for
                // example, after Clear or Calendar was mapped to the default, or for a fresh
                // instance whose uid starts as Guid.Empty.
                if (properties.TimeFrameUid != listTimeFrame.TimeFrameUid)
                {
                    properties.Value = null;
                }

                if (!String.IsNullOrEmpty(value))
                {
                    properties.Value = value;
                }

                properties.TimeFrameUid = listTimeFrame.TimeFrameUid;
                properties.EditText = listTimeFrame.Name;

                // Order matters: a positive DefaultValue on the row wins over both the kept value
                // and the passed one, while a DB null or a value of zero or less leaves them as
                // they are.
                if (!listTimeFrame.IsDBNullValue("DefaultValue") &&
                    listTimeFrame.DefaultValue > 0)
                {
                    properties.Value = listTimeFrame.DefaultValue.ToString();
                }
                properties.DateTimeProperties.AddToDate = listTimeFrame.AddToDate;
                properties.DateTimeProperties.UserBirthDate = listTimeFrame.UseBirthDate;

                // The row's unit type number is cast straight to TimespanUnits, so both sides must
                // share the same numbering.
                properties.DateTimeProperties.TimespanUnit = (TimespanUnits)listTimeFrame.TimespanUnitType;

            }

            return properties;
        }

        public static TimespanControlProperties CreateTimespanControlProperties(TimeFrame timeFrame, ObjectContext objectContext)
        {

            ListTimeFrameFactory listTimeFrameFactory = new ListTimeFrameFactory(objectContext);
            ListTimeFrame listTimeFrame = null;
            // Falls back to the default time frame when no TimeFrame is given, when its uid is
            // Guid.Empty, or when the lookup finds nothing.
            if (timeFrame != null && timeFrame.TimeFrameUid != Guid.Empty)
            {
                listTimeFrame = listTimeFrameFactory.FindObject(timeFrame.TimeFrameUid);
            }
            if (listTimeFrame == null)
            {
                listTimeFrame = listTimeFrameFactory.FindObject(SystemGuid.TimeFrame_Default);
            }

            TimespanControlProperties properties = new TimespanControlProperties();
            properties.DateTimeProperties.AddToDate = listTimeFrame.AddToDate;
            properties.DateTimeProperties.UserBirthDate = listTimeFrame.UseBirthDate;
            properties.DateTimeProperties.TimespanUnit = (TimespanUnits)listTimeFrame.TimespanUnitType;
            properties.TimeFrameUid = listTimeFrame.TimeFrameUid;
            properties.EditText = listTimeFrame.Name;
            // Only the value comes from the record; the template and the conversion settings come
            // from the looked-up row.
            if (timeFrame != null)
            {
                properties.Value = timeFrame.Value;
            }

            return properties;
        }

        public static string GetResultText(TimeFrame timeFrame, ObjectContext objectContext)
        {
            TimespanControlProperties properties = CreateTimespanControlProperties(timeFrame, objectContext);

            string result = properties.ResultText;
            // For the default and free-text frames, an unanswered template yields an empty string
            // instead of showing its placeholder: if ResultText still equals EditText, nothing was
            // inserted. Other frames return their template text even without a value.
            if (properties.TimeFrameUid == SystemGuid.TimeFrame_Default ||
                properties.TimeFrameUid == SystemGuid.TimeFrame_FreeText)
            {
                if (properties.ResultText == properties.EditText)
                {
                    result = "";
                }
            }

            return result;
        }

        public class Comparer : System.Collections.IComparer
        {
            public int Compare(object x, object y)
            {
                TimespanControlProperties p1 = x as TimespanControlProperties;
                TimespanControlProperties p2 = y as TimespanControlProperties;

                DateTime? d1 = p1.CalculatedDateTime;
                DateTime? d2 = p2.CalculatedDateTime;

                // Instances with no computed date sort before dated ones, and two undated
                // instances count as equal; a null date against any date gives -1, and two dates
                // compare by DateTime.
                if (!d1.HasValue && !d2.HasValue)
                {
                    return 0;
                }
                if (!d1.HasValue && d2.HasValue)
                {
                    return -1;
                }
                if (d1.HasValue && !d2.HasValue)
                {
                    return 1;
                }
                return DateTime.Compare(d1.Value, d2.Value);
            }
        }
    }
}
