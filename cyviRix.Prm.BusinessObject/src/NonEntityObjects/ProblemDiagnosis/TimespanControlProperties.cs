/*
 * Models a timespan answer: an edit-text template with a placeholder character, a typed value that
 * replaces that character, and DateTimeProperties that turn the value into a date. The static
 * factory builds an instance from a TimeFrame by loading its list record, falling back to the
 * default record, and copying that record's unit settings and name. GetResultText then hides bare
 * templates for the default and free-text frames. The nested Comparer sorts instances by their
 * calculated date.
 */
#region

using System;
using System.Collections;
using System.ComponentModel;
using Neo.Core;

#endregion

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.ProblemDiagnosis
{
    public class TimespanControlProperties
    {
        /// <summary>
        /// Every constructor chains to the parameterless one, so this starts as a new instance. It
        /// is replaced only when a DateTimeProperties object is passed in, which may be null.
        /// </summary>
        DateTimeProperties _dateTimeProperties;
        string _value;
        Guid _timeFrameUid;
        string _editText = string.Empty;
        /// <summary>
        /// Matches the DefaultValue attribute on ReplacementChar below.
        /// </summary>
        char _replacementChar = '_';

        public TimespanControlProperties()
        {
            _dateTimeProperties = new DateTimeProperties();
        }
        
        public TimespanControlProperties(string editText)
            : this()
        {
            _editText = editText;
        }

        public TimespanControlProperties(string editText, DateTimeProperties dateTimeProperties)
            : this(editText)
        {
            _dateTimeProperties = dateTimeProperties;
        }

        public TimespanControlProperties(string editText, string value, DateTimeProperties dateTimeProperties)
            : this(editText, dateTimeProperties)
        {
            _value = value;
        }

        #region Methods
        /// <summary>
        /// Example: EditText "number days sick _" with Value "5" finds the placeholder at index 17,
        /// removes it, and inserts "5" there, giving "number days sick 5". Every placeholder
        /// character is removed, but the value is inserted only at the first one. With no
        /// placeholder or an empty value, the template is returned unchanged.
        /// </summary>
        string GetResultText()
        {
            // put the value where the placeholder is
            string text = _editText;
            int pos = text.IndexOf(_replacementChar);
            if (pos >= 0 && !string.IsNullOrEmpty(_value))
            {
                text = text.Replace(_replacementChar.ToString(), "");
                text = text.Insert(pos, _value);
            }

            return text;
        }
        #endregion

        #region Properties
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        [DefaultValue(@"_")]
        [Description(@"Gets or sets the char used to mark the point within the property ""EditText"" where the user will type the value.")]
        public char ReplacementChar
        {
            get { return _replacementChar; }
            set { _replacementChar = value; }
        }

        [DefaultValue(@"")]
        [Description(@"Gets or sets the edit text. For example ""number days sick _""; where the ""_"" is replaced with the user's input.")]
        public string EditText
        {
            get { return _editText; }
            set { _editText = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description(@"Gets or sets date time properties to defined ""how"" the answer value is to be converted.")]
        public DateTimeProperties DateTimeProperties
        {
            get { return _dateTimeProperties; }
            set { _dateTimeProperties = value; }
        }

        [Description(@"Returns the resulting string (text) of the user's answer inserted into the ""EditText"" property.")]
        public string ResultText
        {
            get { return GetResultText(); }
        }

        public DateTime? CalculatedDateTime
        {
            get
            {
                // Yields null when no DateTimeProperties is set; otherwise the conversion of Value
                // is left entirely to DateTimeProperties.
                return _dateTimeProperties != null ?
                    _dateTimeProperties.GetCalculatedDateTime(_value, false) :
                    (System.DateTime?)null;
            }
        }

        public Guid TimeFrameUid
        {
            get { return _timeFrameUid; }
            set { _timeFrameUid = value; }
        }
        #endregion

        #region Static methods
        public static cyviRix.Prm.BusinessObject.NonEntityObjects.ProblemDiagnosis.TimespanControlProperties CreateTimespanControlProperties(TimeFrame timeFrame, ObjectContext objectContext)
        {
            ListTimeFrameFactory listTimeFrameFactory = new ListTimeFrameFactory(objectContext);
            ListTimeFrame listTimeFrame = null;

            // The lookup is skipped for a null TimeFrame or an empty uid. Both cases, and a uid
            // with no matching record, fall through to the default record.
            if (timeFrame != null && timeFrame.TimeFrameUid != Guid.Empty)
            {
                listTimeFrame = listTimeFrameFactory.FindObject(timeFrame.TimeFrameUid);
            }

            if (listTimeFrame == null)
            {
                // The default record must exist, since the lines below read listTimeFrame without
                // a null check.
                listTimeFrame = listTimeFrameFactory.FindObject(SystemGuid.TimeFrame_Default);
            }

            cyviRix.Prm.BusinessObject.NonEntityObjects.ProblemDiagnosis.TimespanControlProperties
                result = new cyviRix.Prm.BusinessObject.NonEntityObjects.ProblemDiagnosis.TimespanControlProperties();
            result.DateTimeProperties.AddToDate = listTimeFrame.AddToDate;
            result.DateTimeProperties.UserBirthDate = listTimeFrame.UseBirthDate;
            result.DateTimeProperties.TimespanUnit = (TimespanUnits)listTimeFrame.TimespanUnitType;
            result.TimeFrameUid = listTimeFrame.TimeFrameUid;
            // The record's name becomes the template, so a value can be inserted only if the name
            // contains the placeholder character.
            result.EditText = listTimeFrame.Name;

            // With a null TimeFrame no value is set, so ResultText equals EditText.
            if (timeFrame != null)
            {
                result.Value = timeFrame.Value;
            }

            return result;
        }

        public static string GetResultText(TimeFrame timeFrame, Neo.Core.ObjectContext objectContext)
        {
            TimespanControlProperties tcps = CreateTimespanControlProperties(timeFrame, objectContext);
            string resultText = tcps.ResultText;
            // For the default and free-text frames, a result equal to the template means nothing
            // was inserted, so an empty string is returned instead of the bare template. For
            // example, a null TimeFrame resolves to the default record and yields "".
            if (tcps.TimeFrameUid == SystemGuid.TimeFrame_Default || tcps.TimeFrameUid == SystemGuid.TimeFrame_FreeText)
            {
                if (tcps.ResultText == tcps.EditText)
                {
                    resultText = "";
                }
            }

            return resultText;
        }
        #endregion

        /// <summary>
        /// Orders instances by CalculatedDateTime and places entries without a date first. For
        /// example, no date compared with a date returns -1, and two missing dates compare equal.
        /// </summary>
        public class Comparer : IComparer
        {
            public int Compare(object x, object y)
            {
                TimespanControlProperties a = x as TimespanControlProperties;
                TimespanControlProperties b = y as TimespanControlProperties;

                DateTime? dta = a.CalculatedDateTime;
                DateTime? dtb = b.CalculatedDateTime;
                if (!dta.HasValue && !dtb.HasValue) return 0;
                if (!dta.HasValue && dtb.HasValue) return -1;
                if (dta.HasValue && !dtb.HasValue) return 1;

                return DateTime.Compare(dta.Value, dtb.Value);
            }
        }
    }
}
