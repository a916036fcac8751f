/*
 * Holds one patient's identity, demographics, smoking history, vital signs, medications and notes
 * as a binary-serializable record, with display helpers that format name, birth date, age and sex
 * through a CommonSettings instance. Weight, height and temperature are kept in both metric and
 * imperial fields, and each setter refreshes its partner through UnitConversion so both stay
 * readable. The birth date lives both as a DateTime and as a MM/dd/yyyy string, and the
 * OnDeserialized hook rebuilds whichever one was absent in the stream. Copy and the copy
 * constructor build an independent duplicate, with fresh lists and Medication objects.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using JallaRex;

namespace JallaRex
{
    /// <summary>
    /// Fields marked OptionalField may be missing from older streams; they then stay at their
    /// default, null, after deserialization.
    /// </summary>
    [Serializable()]
    public class PatientInfo
    {
        /// <summary>
        /// A stream written without this field leaves it null, and Deserialized then recovers the
        /// date by parsing _PatientDOB.
        /// </summary>
        [System.Runtime.Serialization.OptionalField(VersionAdded = 2)]
        private Nullable<System.DateTime> _DOB = null;
        private string _PatientDOB;
        /// <summary>
        /// The same pattern writes _PatientDOB and parses it back with the invariant culture, so
        /// both directions depend on this one string.
        /// </summary>
        public const string DOBFORMAT = "MM/dd/yyyy";

        public string PatientId { get; set; }
        public string PatientDisplayId { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        /// <summary>
        /// Setting the date also rewrites _PatientDOB in DOBFORMAT, e.g. 5 March 1980 becomes
        /// "03/05/1980"; setting null stores an empty string instead.
        /// </summary>
        public Nullable<System.DateTime> DOB
        {
            get { return _DOB; }
            set
            {
                _DOB = value;
                if (value.HasValue)
                    _PatientDOB = value.Value.ToString(DOBFORMAT);
                else
                    _PatientDOB = String.Empty;
            }
        }
        /// <summary>
        /// A non-empty string is stored as given and not parsed, so DOB keeps its previous value;
        /// only a null or empty string also clears the DateTime.
        /// </summary>
        public string PatientDOB
        {
            get { return _PatientDOB; }
            set // Legacy
            {
                _PatientDOB = value;
                if (value == null || value == String.Empty) // Clear fully if value is clear
                    _DOB = null;
            }
        }
        /// <summary>
        /// Whole years since DOB, minus one when this year's birthday has not come yet: DOB 15 Jun
        /// 2000 on 1 Mar 2024 gives 24, and since 15 Jun 2000 is later than 1 Mar 2000 the result
        /// is 23. Without a DOB it returns 0, the same as a newborn.
        /// </summary>
        public int Age
        {
            get
            {
                if (DOB.HasValue == true)
                {
                    DateTime today = DateTime.Today;
                    var age = today.Year - DOB.Value.Year;
                    if (DOB.Value > today.AddYears(-age)) age--;
                    return age;
                }
                else
                {
                    return 0;
                }
            }
        }
        public Sex PatientSex { get; set; }
        public Race PatientRaceCode { get; set; }
        [System.Runtime.Serialization.OptionalField]
        private Nullable<int> _SmokingStartYear;
        [System.Runtime.Serialization.OptionalField]
        private Nullable<int> _SmokingQuitYear;
        [System.Runtime.Serialization.OptionalField]
        private Nullable<int> _SmokingQuantity;
        public Nullable<int> SmokingStartYear
        {
            get { return _SmokingStartYear; }
            set { _SmokingStartYear = value; }
        }
        public Nullable<int> SmokingQuitYear
        {
            get { return _SmokingQuitYear; }
            set { _SmokingQuitYear = value; }
        }
        public Nullable<int> SmokingQuantity
        {
            get { return _SmokingQuantity; }
            set { _SmokingQuantity = value; }
        }
        /// <summary>
        /// Each metric field has an imperial partner; the paired public setters below keep the two
        /// both filled or both null.
        /// </summary>
        [System.Runtime.Serialization.OptionalField]
        private Nullable<float> _WeightInKg;
        [System.Runtime.Serialization.OptionalField]
        private Nullable<float> _WeightInLb;
        [System.Runtime.Serialization.OptionalField]
        private Nullable<float> _HeightInCm;
        [System.Runtime.Serialization.OptionalField]
        private Nullable<float> _HeightInInches;
        [System.Runtime.Serialization.OptionalField]
        private Nullable<float> _TempInDegC;
        [System.Runtime.Serialization.OptionalField]
        private Nullable<float> _TempInDegF;
        [System.Runtime.Serialization.OptionalField]
        private Nullable<int> _SystolicBP;
        [System.Runtime.Serialization.OptionalField]
        private Nullable<int> _DiastolicBP;
        [System.Runtime.Serialization.OptionalField]
        private Nullable<int> _Pulse;
        [System.Runtime.Serialization.OptionalField]
        private Nullable<int> _SpO2;
        [System.Runtime.Serialization.OptionalField]
        private Nullable<int> _RespRate;
        [System.Runtime.Serialization.OptionalField]
        private Nullable<int> _PainScore;
        [System.Runtime.Serialization.OptionalField]
        private string _MedicalHistory;
        [System.Runtime.Serialization.OptionalField]
        private string _Pacemaker;
        [System.Runtime.Serialization.OptionalField]
        private List<Medication> _Medications;
        [System.Runtime.Serialization.OptionalField]
        private List<string> _RiskFactors;
        [System.Runtime.Serialization.OptionalField]
        private List<string> _LinkedPatientIds;

        /// <summary>
        /// Does nothing when the value is unchanged; otherwise stores kilograms and derives pounds
        /// through UnitConversion, or clears pounds on null. The same pattern holds for the pound,
        /// height and temperature setters, so the unit set last holds the exact value and its
        /// partner is converted.
        /// </summary>
        public Nullable<float> WeightInKg
        {
            get { return _WeightInKg; }
            set
            {
                if (_WeightInKg != value)
                {
                    _WeightInKg = value;
                    if (_WeightInKg.HasValue)
                        _WeightInLb = (float)(UnitConversion.KgToLb((float)_WeightInKg));
                    else
                        _WeightInLb = null;
                }
            }
        }
        /// <summary>
        /// Mirror of WeightInKg: pounds are stored as given and kilograms are derived from them.
        /// </summary>
        public Nullable<float> WeightInLb
        {
            get { return _WeightInLb; }
            set
            {
                if (_WeightInLb != value)
                {
                    _WeightInLb = value;
                    if (_WeightInLb.HasValue)
                        _WeightInKg = (float)(UnitConversion.LbToKg((float)_WeightInLb));
                    else
                        _WeightInKg = null;
                }
            }
        }
        /// <summary>
        /// Centimetres stored as given, inches derived; null clears both.
        /// </summary>
        public Nullable<float> HeightInCm
        {
            get { return _HeightInCm; }
            set
            {
                if (_HeightInCm != value)
                {
                    _HeightInCm = value;
                    if (_HeightInCm.HasValue)
                        _HeightInInches = (float)(UnitConversion.CmToInch((float)_HeightInCm));
                    else
                        _HeightInInches = null;
                }
            }
        }
        /// <summary>
        /// Inches stored as given, centimetres derived; null clears both.
        /// </summary>
        public Nullable<float> HeightInInches
        {
            get { return _HeightInInches; }
            set
            {
                if (_HeightInInches != value)
                {
                    _HeightInInches = value;
                    if (_HeightInInches.HasValue)
                        _HeightInCm = (float)(UnitConversion.InchesToCm((float)_HeightInInches));
                    else
                        _HeightInCm = null;
                }
            }
        }
        /// <summary>
        /// Celsius stored as given, Fahrenheit derived; null clears both.
        /// </summary>
        public Nullable<float> TempInDegC
        {
            get { return _TempInDegC; }
            set
            {
                if (_TempInDegC != value)
                {
                    _TempInDegC = value;
                    if (_TempInDegC.HasValue)
                        _TempInDegF = (float)(UnitConversion.DegreeCToF((float)_TempInDegC));
                    else
                        _TempInDegF = null;
                }
            }
        }
        /// <summary>
        /// Fahrenheit stored as given, Celsius derived; null clears both.
        /// </summary>
        public Nullable<float> TempInDegF
        {
            get { return _TempInDegF; }
            set
            {
                if (_TempInDegF != value)
                {
                    _TempInDegF = value;
                    if (_TempInDegF.HasValue)
                        _TempInDegC = (float)(UnitConversion.DegreeFToC((float)_TempInDegF));
                    else
                        _TempInDegC = null;
                }
            }
        }
        public Nullable<int> SystolicBP
        {
            get { return _SystolicBP; }
            set { _SystolicBP = value; }
        }
        public Nullable<int> DiastolicBP
        {
            get { return _DiastolicBP; }
            set { _DiastolicBP = value; }
        }
        public Nullable<int> Pulse
        {
            get { return _Pulse; }
            set { _Pulse = value; }
        }
        public Nullable<int> SpO2
        {
            get { return _SpO2; }
            set { _SpO2 = value; }
        }
        /// <summary>
        /// Kilograms over metres squared, read only from the metric fields, which the imperial
        /// setters also fill: 70 kg at 175 cm gives 70 / 1.75² ≈ 22.86. Null when either value is
        /// missing.
        /// </summary>
        public Nullable<float> BMI
        {
            get
            {
                if (WeightInKg != null && HeightInCm != null)
                return (float)((double)WeightInKg / Math.Pow((double)(HeightInCm.Value / 100f), 2));
                else
                    return null;
            }
        }
        public Nullable<int> RespRate
        {
            get { return _RespRate; }
            set { _RespRate = value; }
        }
        public Nullable<int> PainScore
        {
            get { return _PainScore; }
            set { _PainScore = value; }
        }
        public string MedicalHistory
        {
            get { return _MedicalHistory; }
            set { _MedicalHistory = value; }
        }
        public string Pacemaker
        {
            get { return _Pacemaker; }
            set { _Pacemaker = value; }
        }
        /// <summary>
        /// Created on first read, so callers never get null, even after the setter was given null;
        /// RiskFactors and LinkedPatientIds behave the same way.
        /// </summary>
        public List<Medication> Medications
        {
            get
            {
                if (_Medications == null)
                    _Medications = new List<Medication>();
                return _Medications;
            }
            set { _Medications = value; }
        }
        public List<string> RiskFactors
        {
            get
            {
                if (_RiskFactors == null)
                    _RiskFactors = new List<string>();
                return _RiskFactors;
            }
            set { _RiskFactors = value; }
        }
        public List<string> LinkedPatientIds
        {
            get
            {
                if (_LinkedPatientIds == null)
                    _LinkedPatientIds = new List<string>();
                return _LinkedPatientIds;
            }
            set { _LinkedPatientIds = value; }
        }
        [System.Runtime.Serialization.OptionalField]
        private string _PatientNotes;
        public string PatientNotes
        {
            get { return _PatientNotes; }
            set { _PatientNotes = value; }
        }
        private double PatientWeightInKg { get; set; }
        private double PatientHeightInCm { get; set; }
        /// <summary>
        /// Identity and name fields start as empty strings rather than null, with Sex.Unknown and
        /// Race.Unspecified; dates, vitals, notes and lists start null.
        /// </summary>
        public PatientInfo()
        {
            PatientId = String.Empty;
            PatientDisplayId = String.Empty;
            FirstName = String.Empty;
            LastName = String.Empty;
            MiddleName = String.Empty;
            PatientSex = Sex.Unknown;
            PatientRaceCode = Race.Unspecified;
        }

        /// <summary>
        /// Skips the defaults of the parameterless constructor, so every value comes from src
        /// through Copy.
        /// </summary>
        public PatientInfo(PatientInfo src)
        {
            Copy(src);
        }

        /// <summary>
        /// Strings are duplicated with String.Copy, lists are rebuilt and each Medication is
        /// cloned, so later edits to either object do not reach the other. A null src throws.
        /// </summary>
        public void Copy(PatientInfo src)
        {
            this.PatientId = (src.PatientId != null) ? String.Copy(src.PatientId) : null;
            this.PatientDisplayId = (src.PatientDisplayId != null) ? String.Copy(src.PatientDisplayId) : null;
            this.FirstName = (src.FirstName != null) ? String.Copy(src.FirstName) : null;
            this.LastName = (src.LastName != null) ? String.Copy(src.LastName) : null;
            this.MiddleName = (src.MiddleName != null) ? String.Copy(src.MiddleName) : null;
            // Goes through the DOB setter, so _PatientDOB is regenerated from the date rather than
            // copied from src.
            this.DOB = src.DOB;
            this.PatientSex = src.PatientSex;
            this.PatientRaceCode = src.PatientRaceCode;
            this.SmokingStartYear = src.SmokingStartYear;
            this.SmokingQuitYear = src.SmokingQuitYear;
            this.SmokingQuantity = src.SmokingQuantity;
            // The Celsius setter also recomputes Fahrenheit, so Fahrenheit here is converted from
            // src's Celsius, not copied.
            this.TempInDegC = src.TempInDegC;
            // Height is copied field by field, past the setters, so both units keep src's exact
            // values.
            this._HeightInCm = src._HeightInCm;
            this._HeightInInches = src._HeightInInches;
            this.WeightInKg = src.WeightInKg;
            // Runs after kilograms; when the pound value differs from the one just derived, the
            // setter recomputes kilograms from it, so the final kilogram value is the converted
            // one.
            this.WeightInLb = src.WeightInLb;
            this.SystolicBP = src.SystolicBP;
            this.DiastolicBP = src.DiastolicBP;
            this.Pulse = src.Pulse;
            this.SpO2 = src.SpO2;
            this.RespRate = src.RespRate;
            this.PainScore = src.PainScore;
            this.MedicalHistory = (src.MedicalHistory != null) ? String.Copy(src.MedicalHistory) : null;
            this.Pacemaker = (src.Pacemaker != null) ? String.Copy(src.Pacemaker) : null;
            this.PatientNotes = (src.PatientNotes != null) ? String.Copy(src.PatientNotes) : null;
            // Reading src.RiskFactors creates an empty list on src if it had none, so the new list
            // is never built from null.
            this.RiskFactors = new List<string>(src.RiskFactors);
            this.LinkedPatientIds = new List<string>(src.LinkedPatientIds);
            // Emptying the existing list first makes a repeated Copy replace the medications
            // instead of appending to them.
            if (Medications.Count > 0)
                Medications.Clear();
            foreach (Medication med in src.Medications)
                Medications.Add(new Medication(med));
        }

        /// <summary>
        /// Empty without a DOB; otherwise formatted with cs.DateFormat, using a new CommonSettings
        /// when none is passed.
        /// </summary>
        public string GetDOBDisplay(CommonSettings cs = null)
        {
            if ((cs == null))
                cs = new CommonSettings();
            if (DOB.HasValue == false)
                return string.Empty;
            else
                return DOB.Value.ToString(cs.DateFormat);
        }
        /// <summary>
        /// The middle initial is the first character of MiddleName, and the middle part is written
        /// only when MiddleName is non-empty. With First "Ann", Middle "Marie", Last "Doe",
        /// LastNameFirstNameMiddleInitial gives "Doe, Ann M". A format not listed in the switch
        /// returns an empty string.
        /// </summary>
        public string GetLongName(CommonSettings cs = null)
        {
            if ((cs == null))
                cs = new CommonSettings();
            string longName = string.Empty;
            string MI = (this.MiddleName != null && this.MiddleName.Length > 0) ? this.MiddleName[0].ToString() : string.Empty;
            switch (cs.LongNameFormat)
            {
                case CommonSettings.LONG_NAME_FORMAT.FirstNameMiddleInitialLastName:
                    longName = this.FirstName + " " + (MI.Length > 0 ? MI + " " : "") + this.LastName;
                    break;

                case CommonSettings.LONG_NAME_FORMAT.FirstNameMiddleNameLastName:
                    longName = this.FirstName + " " + (MI.Length > 0 ? this.MiddleName + " " : "") + this.LastName;
                    break;

                case CommonSettings.LONG_NAME_FORMAT.LastNameFirstNameMiddleInitial:
                    longName = this.LastName + ", " + this.FirstName + (MI.Length > 0 ? " " + MI : "");
                    break;

                case CommonSettings.LONG_NAME_FORMAT.LastNameFirstNameMiddleName:
                    longName = this.LastName + ", " + this.FirstName + (MI.Length > 0 ? " " + this.MiddleName : "");
                    break;
            }
            return longName;
        }
        /// <summary>
        /// The separator is added only when both parts are non-blank, so a missing name leaves no
        /// stray space or comma: LastNameFirstName with LastName "Doe" and a blank FirstName gives
        /// "Doe". Unlisted formats return an empty string.
        /// </summary>
        public string GetShortName(CommonSettings cs = null)
        {
            if ((cs == null))
                cs = new CommonSettings();
            string shortName = string.Empty;
            switch (cs.ShortNameFormat)
            {
                case CommonSettings.SHORT_NAME_FORMAT.FirstNameLastName:
                    shortName = this.FirstName;
                    if (!string.IsNullOrWhiteSpace(this.LastName))
                    {
                        if (!string.IsNullOrWhiteSpace(shortName))
                            shortName += " ";
                        shortName += this.LastName;
                    }
                    break;
                case CommonSettings.SHORT_NAME_FORMAT.LastNameFirstName:
                    shortName = this.LastName;
                    if (!string.IsNullOrWhiteSpace(this.FirstName))
                    {
                        if (!string.IsNullOrWhiteSpace(shortName))
                            shortName += ", ";
                        shortName += this.FirstName;
                    }
                    break;
            }
            return shortName;
        }
        /// <summary>
        /// Male and Female map to one letter; any other value, Unknown included, shows "-".
        /// </summary>
        public string GetSexDisplay()
        {
            switch (this.PatientSex)
            {
                case Sex.Male:
                    return "M";
                case Sex.Female:
                    return "F";
                default:
                    return "-";
            }
        }
        /// <summary>
        /// Empty without a DOB. Ages above one year show the year count; younger patients, and
        /// those aged exactly 1, show months, or days when under a month. Days since DOB are
        /// divided by 30.436875 days per month and truncated: 400 days gives 13, so "13 mo"; 20
        /// days gives 0 months, so "20 d".
        /// </summary>
        public string GetAgeDisplay()
        {
            if (DOB.HasValue == false)
                return string.Empty;
            int age = this.Age;
            // Only if this was greater than 1 year old, return the year
            if (age > 1)
                return age.ToString();

            // otherwise... (for these to only be accessed locally below the if statement)
            int days = DateTime.Now.Subtract(DOB.Value).Days;
            int months = (int)(days / 30.436875);

            if (months == 0)
                return days.ToString() + " d";
            else
                return months.ToString() + " mo";
        }
        /// <summary>
        /// Same as GetAgeDisplay(), but relative to a date instead of now
        /// </summary>
        /// <param name="AgeDate">The "as of" date to calculate their age</param>
        /// <returns></returns>
        public string GetAgeDisplayOnAgeDate(DateTime AgeDate)
        {
            // An AgeDate before the birth date also returns an empty string.
            if (DOB.HasValue == false || AgeDate < DOB.GetValueOrDefault())
                return string.Empty;
            // Years are corrected for a birthday not yet reached, as in Age. Any age of one year
            // or more is shown in years, so a 1-year-old shows "1" here but months in
            // GetAgeDisplay.
            int age = AgeDate.Year - this.DOB.Value.Year;
            // Taken from Age
            if (this.DOB.Value > AgeDate.AddYears(-age)) age--;

            // Only if this was at least 1 year old, return the year
            if (age > 0)
                return age.ToString();

            // otherwise... (for these to only be accessed locally below the if statement)
            int days = AgeDate.Subtract(DOB.Value).Days;
            // Same month conversion as GetAgeDisplay, measured up to AgeDate.
            int months = (int)(days / 30.436875);

            if (months == 0)
                return days.ToString() + " d";
            else
                return months.ToString() + " mo";
        }
        /// <summary>
        /// Builds "short name | DOB (age) | sex", e.g. "Doe, Ann | 03/05/1980 (44) | F". The date
        /// part is skipped when DOB is null or DateTime.MinValue, and the sex part when it is
        /// Unknown. The age comes from GetAgeDisplay, so it is relative to now.
        /// </summary>
        public string GetPatientLongDisplay(CommonSettings cs = null)
        {
            if ((cs == null))
                cs = new CommonSettings();
            string displayString = GetShortName(cs);
            if ((this.DOB != null) && this.DOB != DateTime.MinValue)
                displayString += " | " + GetDOBDisplay(cs) + " (" + GetAgeDisplay() + ")";
            if (this.PatientSex != Sex.Unknown)
                displayString += " | " + this.GetSexDisplay();
            return displayString;
        }

        /// <summary>
        /// Runs after binary deserialization to bring the two birth-date representations back in
        /// line.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        private void Deserialized(System.Runtime.Serialization.StreamingContext sc)
        {
            if (DOB == null) // Not set via new OptionalField
            {
                string dob = PatientDOB;
                DateTime newdob;
                // Only an exact MM/dd/yyyy string in the invariant culture is accepted; anything
                // else leaves DOB null while the string is kept.
                if (dob != null && dob != string.Empty &&
                    DateTime.TryParseExact(dob, DOBFORMAT, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out newdob))
                {
                    DOB = newdob;
                }
            }
            else // DOB exists.... now store it as a string too:
            {
                // Regenerates the string from the date so both forms agree.
                PatientDOB = DOB.Value.ToString(DOBFORMAT);
            }
        }

        /// <summary>
        /// One medication entry; Copy duplicates its three strings, so a cloned PatientInfo shares
        /// no Medication instance with its source.
        /// </summary>
        [Serializable()]
        public class Medication
        {
            public string Name { get; set; }

            public string Dosage { get; set; }

            public string Schedule { get; set; }

            public Medication()
            { }

            public Medication(Medication med)
            {
                Copy(med);
            }

            public void Copy(Medication med)
            {
                Name = (med.Name != null) ? String.Copy(med.Name) : null;
                Dosage = (med.Dosage != null) ? String.Copy(med.Dosage) : null;
                Schedule = (med.Schedule != null) ? String.Copy(med.Schedule) : null;
            }
        }
    }
}
