/*
 * Observation item entity that maps well-known vital-sign ids to display units. The Measurement
 * getter falls back to GetUnitOfMeasure when the stored value is null or empty, and
 * GetUnitOfMeasure calls IsBloodPressure for its first case. Both static methods compare only
 * against the id fields declared here, so any other id gets an empty unit.
 */
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ListObservationItem : ListObservationItemBase 
	{
        //Vital name guids
        public static Guid VITAL_BLOOD_PRESSURE = SystemGuid.Vital_MetricBloodPressure1;
        public static Guid VITAL_BLOOD_PRESSURE_DIASTOLIC = SystemGuid.Vital_MetricBloodPressure2;
        public static Guid VITAL_BLOOD_PRESSURE_DIASTOLIC_2 = SystemGuid.Vital_MetricBloodPressure3;
        public static Guid VITAL_BLOOD_PRESSURE_SYSTOLIC = SystemGuid.Vital_MetricBloodPressure4;
        public static Guid VITAL_TEMPERATURE = SystemGuid.Vital_MetricTemp;
        public static Guid VITAL_TEMPERATURE_2 = SystemGuid.Vital_Temperature;
        public static Guid VITAL_RESPIRATIONS = SystemGuid.Vital_RR;
        public static Guid VITAL_PULSE_RATE = SystemGuid.Vital_Heart_Rate_1;
        public static Guid VITAL_PULSE_RATE_LATIN = SystemGuid.Vital_Heart_Rate_2;
        public static Guid VITAL_APICAL = SystemGuid.Vital_Heart_Rate_3;
        public static Guid VITAL_HEIGHT = SystemGuid.Vital_MetricHeight;
        public static Guid VITAL_HEAD_CIRCUMFERENCE = SystemGuid.Vital_HeadCircumference;
        public static Guid VITAL_WAIST_MEASURE = SystemGuid.Vital_WaistMeasure;
        public static Guid VITAL_WEIGHT = SystemGuid.Vital_MetricWeight;
        public static Guid VITAL_BMI = SystemGuid.Vital_BMI;
        public static Guid VITAL_SPO2 = SystemGuid.Vital_SpO2;

        /// <summary>
        /// Optional localized measurement (ie. kg, cm) used to display the recorded unit of measurement for a Vital Sign.
        /// </summary>
        public override string Measurement 
        {
            get
            {
                // A stored value always wins, even one absent from the table below; only null or
                // empty falls through, so an empty stored value on the weight item returns "kg".
                if (string.IsNullOrEmpty(base.Measurement))
                    return GetUnitOfMeasure(this.ObservationItemUid);

                return base.Measurement;
            }
            set { base.Measurement = value; }
        }

        /// <summary>
        /// Walks the branches in order and returns the first unit matched; pulse, apical and
        /// respiration ids all give "bpm", while temperature gives lower-case "c".
        /// </summary>
        public static string GetUnitOfMeasure(Guid observationItemUid)
        {
            // Starting from an empty string means an unmatched id, such as Guid.Empty, returns ""
            // rather than null, so Measurement never returns null through this path.
            string measurement = "";
            if (IsBloodPressure(observationItemUid))
                measurement = "mmHg";
            else if (observationItemUid == VITAL_BMI)
                measurement = "Kg/m²";
            else if (observationItemUid == VITAL_HEAD_CIRCUMFERENCE || observationItemUid == VITAL_HEIGHT || observationItemUid == VITAL_WAIST_MEASURE)
                measurement = "cm";
            else if (observationItemUid == VITAL_PULSE_RATE || observationItemUid == VITAL_PULSE_RATE_LATIN || observationItemUid == VITAL_APICAL || observationItemUid == VITAL_RESPIRATIONS)
                measurement = "bpm";
            else if (observationItemUid == VITAL_TEMPERATURE || observationItemUid == VITAL_TEMPERATURE_2)
                measurement = "c";
            else if (observationItemUid == VITAL_WEIGHT)
                measurement = "kg";
            else if (observationItemUid == VITAL_SPO2)
                measurement = "%";

            return measurement;
        }

        /// <summary>
        /// True for any of the four blood pressure id fields, including both diastolic variants;
        /// each of these maps to "mmHg" in GetUnitOfMeasure.
        /// </summary>
        public static bool IsBloodPressure(Guid observationItemUid)
        {
            if (observationItemUid == VITAL_BLOOD_PRESSURE || observationItemUid == VITAL_BLOOD_PRESSURE_DIASTOLIC ||
                observationItemUid == VITAL_BLOOD_PRESSURE_DIASTOLIC_2 || observationItemUid == VITAL_BLOOD_PRESSURE_SYSTOLIC)
                return true;

            return false;
        }

        public ListObservationItem(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

    }
}
