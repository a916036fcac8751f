using System;
using System.Linq;

namespace DORDEREX.Vsm
{
    class ZC
    {
        /// <summary>
        /// Waveform sizes derive from these. At 250 samples per second over 10 seconds, a report
        /// holds up to 2500 samples, or 5000 bytes at 2 bytes each.
        /// </summary>
        public static int REPORTED_WAVEFORM_SAMPLE_RATE = 250;
        public static int REPORTED_WAVEFORM_SAMPLE_SECONDS = 10;
        public static int DISPLAYABLE_WAVEFORM_SECONDS = 7;
        public static int BYTES_PER_SAMPLE = 2;
        /// <summary>
        /// These are static fields, not consts, and the products are computed once at type
        /// initialization. Reassigning the rate or seconds later leaves MAX_WAVEFORM_SAMPLES and
        /// MAX_WAVEFORM_BYTES unchanged.
        /// </summary>
        public static int MAX_WAVEFORM_SAMPLES = (REPORTED_WAVEFORM_SAMPLE_RATE * REPORTED_WAVEFORM_SAMPLE_SECONDS);
        public static int MAX_WAVEFORM_BYTES = (MAX_WAVEFORM_SAMPLES * BYTES_PER_SAMPLE);
        /// <summary>
        /// This is the lowest 16-bit signed value. It can be compared against raw 2-byte samples.
        /// </summary>
        public static int LEAD_OFF_OR_UNPLUGGED = (-32768);

        public static int REPORTED_ECG12LEAD_SAMPLES = 2500;
        public static int MAX_UPLOADED_PICTURE_LENGTH = 4000000;
        public static int MAX_PICTURE_LENGTH = 100000;
        public static int MAX_USER_ENTERED_VALUES = 2;
        public static int MAX_SW_VERSION_LENGTH = 1000000;
        public static int SWVERSION_CHUNK_SIZE = 50000;

        /// <summary>
        /// Returns true for every value from 32301 to 32348 inclusive, the span of ParamCode.
        /// Values outside that span are treated as real measurements.
        /// </summary>
        public static bool ParamIsASpecialCode(int ParamValue)
        {
            if ((ParamValue >= 32301) && (ParamValue <= 32348))
                return true;
            else
                return false;
        }

        /// <summary>
        /// If any one of the three pressures is a special code, the whole reading is replaced. No
        /// partial "120 / --- (x)" result is ever produced.
        /// </summary>
        public static string GetNBPResultString(int NBPs, int NBPd, int NBPm)
        {
            string s = "";
            if (ParamIsASpecialCode(NBPs) || ParamIsASpecialCode(NBPd) || ParamIsASpecialCode(NBPm))
            {
                // 32301 (Z_PARAM_CODE_BLANK) yields an empty string, so the field shows nothing.
                // Every other special code shows "---".
                if (NBPs != 32301)
                {
                    s = "---";
                }
            }
            else
            {
                // Example: 120, 80 and 93 give "120 / 80  (93)". There are two spaces before the
                // mean in parentheses.
                s = NBPs + " / " + NBPd + "  (" + NBPm + ")";
            }
            return s;
        }
        /// <summary>
        /// Same rule as NBP. A blank code gives "", any other special code gives "---", and
        /// anything else is printed as is.
        /// </summary>
        public static string GetSpO2ResultString(int SpO2)
        {
            string s = "";
            if (ParamIsASpecialCode(SpO2))
            {
                if (SpO2 != 32301)
                {
                    s = "---";
                }
            }
            else
            {
                s = SpO2.ToString();
            }
            return s;
        }
        public static string GetPRResultString(int PR)
        {
            string s = "";
            if (ParamIsASpecialCode(PR))
            {
                if (PR != 32301)
                {
                    s = "---";
                }
            }
            else
            {
                s = PR.ToString();
            }
            return s;
        }
        /// <summary>
        /// Temperature arrives in tenths of a degree Fahrenheit. It is converted here only when
        /// Celsius is wanted.
        /// </summary>
        public static string GetTEMPResultString(int Temperature, ZTempUnits TempUnits)
        {
            string s = "";
            if (ParamIsASpecialCode(Temperature))
            {
                if (Temperature != 32301)
                {
                    s = "---";
                }
            }
            else
            {
                float temp = 0;
                if (TempUnits == ZTempUnits.DegreesC)
                {
                    // This applies (F - 32) * 5/9 to tenths, so 32.0 °F stored as 320 is
                    // subtracted. Example: 986 becomes 666 * 5 / 9 = 370, displayed as 37.0.
                    temp = ((float)(Temperature - 320)) * 5 / 9;
                    // The cast truncates toward zero rather than rounding. For example, 985 gives
                    // 366.66, which becomes 366, shown as 36.6.
                    Temperature = (int)temp;
                }
                // This splits tenths into a whole part and one digit. For example, 986 becomes
                // "98.6". Negative values produce a minus sign on both parts, such as -5 becoming
                // "0.-5".
                int iWhole = (int)(Temperature / 10);
                int iTenths = Temperature % 10;
                s = iWhole + "." + iTenths;
            }
            return s;
        }
        /// <summary>
        /// Weight arrives in tenths of a pound. The kg branch divides by 2.2 and truncates, so 1500
        /// (150.0 lb) becomes 681, shown as 68.1.
        /// </summary>
        public static string GetWeightResultString(int Weight, ZWeightUnits WeightUnits)
        {
            string s = "";
            if (ParamIsASpecialCode(Weight))
            {
                if (Weight != 32301)
                {
                    s = "---";
                }
            }
            else
            {
                float temp = 0;
                if (WeightUnits == ZWeightUnits.kg)
                {
                    temp = Weight / 2.2F;
                    Weight = (int)temp;
                }

                int iWhole = (int)(Weight / 10);
                int iTenths = Weight % 10;
                s = iWhole + "." + iTenths;
            }
            return s;
        }
        /// <summary>
        /// float.MinValue marks "no value" for these optional fields. It displays as a single
        /// space, not an empty string, unlike the special-code formatters above.
        /// </summary>
        public static string GetHeightResultString(float Height)
        {
            string s = "";
            if (Height == float.MinValue)
            {
                s = " ";
            }
            else
            {
                // "F0" rounds to whole units, and "F1" for BMI rounds to one decimal. Both use the
                // current culture's decimal separator.
                s = Height.ToString("F0");
            }
            return s;
        }
        public static string GetBMIResultString(float BMI)
        {
            string s = "";
            if (BMI == float.MinValue)
            {
                s = " ";
            }
            else
            {
                s = BMI.ToString("F1");
            }
            return s;
        }
        public static string GetRespRateResultString(float RespRate)
        {
            string s = "";
            if (RespRate == float.MinValue)
            {
                s = " ";
            }
            else
            {
                s = RespRate.ToString("F0");
            }
            return s;
        }
        public static string GetPainScoreResultString(float PainScore)
        {
            string s = "";
            if (PainScore == float.MinValue)
            {
                s = " ";
            }
            else
            {
                s = PainScore.ToString("F0");
            }
            return s;
        }
        /// <summary>
        /// Every result starts with a leading space. YYYYMMDD falls back to month/day here, since
        /// no year is shown.
        /// </summary>
        public static string GetMonthsDaysString(DateTime Timestamp, DateFormat DateFormat)
        {
            string s = "";
            switch (DateFormat)
            {
                case DateFormat.MMDDYYYY:
                    {
                        // For example, March 7 gives " 03/07".
                        s = String.Format(" {0:D2}/{1:D2}", Timestamp.Month, Timestamp.Day);
                        break;
                    }
                case DateFormat.DDMMYYYY:
                    {
                        s = String.Format(" {0:D2}/{1:D2}", Timestamp.Day, Timestamp.Month);
                        break;
                    }
                case DateFormat.YYYYMMDD:
                default:
                    {
                        s = String.Format(" {0:D2}/{1:D2}", Timestamp.Month, Timestamp.Day);
                        break;
                    }
            }
            return s;
        }
        public static string GetDateString(DateTime Timestamp, DateFormat DateFormat)
        {
            string s = "";
            switch (DateFormat)
            {
                case DateFormat.MMDDYYYY:
                    {
                        s = String.Format(" {0:D2}/{1:D2}/{2:D4}", Timestamp.Month, Timestamp.Day, Timestamp.Year);
                        break;
                    }
                case DateFormat.DDMMYYYY:
                    {
                        s = String.Format(" {0:D2}/{1:D2}/{2:D4}", Timestamp.Day, Timestamp.Month, Timestamp.Year);
                        break;
                    }
                case DateFormat.YYYYMMDD:
                default:
                    {
                        // The year is padded to four digits, so March 7 2021 gives " 2021/03/07".
                        s = String.Format(" {0:D4}/{1:D2}/{2:D2}", Timestamp.Year, Timestamp.Month, Timestamp.Day);
                        break;
                    }
            }
            return s;
        }
        public static string GetHoursMinutesString(DateTime Timestamp, TimeFormat TimeFormat)
        {
            string s = "";
            switch (TimeFormat)
            {
                case TimeFormat.HR12:
                    {
                        // In 12-hour mode, hours 0 and 12 both show as 12, and the hour is not
                        // zero-padded. For example, 00:05 gives " 12:05" and 13:05 gives " 1:05".
                        // No AM/PM marker is added.
                        s = String.Format(" {0:D}:{1:D2}", (Timestamp.Hour % 12 == 0 ? 12 : Timestamp.Hour % 12), Timestamp.Minute);
                        break;
                    }
                case TimeFormat.HR24:
                default:
                    {
                        // In 24-hour mode, the hour is padded to two digits, so 09:05 gives "
                        // 09:05".
                        s = String.Format(" {0:D2}:{1:D2}", (Timestamp.Hour), Timestamp.Minute);
                        break;
                    }
            }
            return s;
        }
        public static string GetTimeString(DateTime Timestamp, TimeFormat TimeFormat)
        {
            string s = "";
            switch (TimeFormat)
            {
                case TimeFormat.HR12:
                    {
                        s = String.Format(" {0:D}:{1:D2}:{2:D2}", (Timestamp.Hour % 12 == 0 ? 12 : Timestamp.Hour % 12), Timestamp.Minute, Timestamp.Second);
                        break;
                    }
                case TimeFormat.HR24:
                default:
                    {
                        s = String.Format(" {0:D2}:{1:D2}:{2:D2}", Timestamp.Hour, Timestamp.Minute, Timestamp.Second);
                        break;
                    }
            }
            return s;
        }
        /// <summary>
        /// Returns fixed display ranges per data type, in the same units as the stored readings.
        /// That means tenths for temperature and weight.
        /// </summary>
        public static void GetDefaultScaleValues(ZTempUnits TempUnits, ZWeightUnits WeightUnits, HealthDataType HealthDataType, out int MinValue, out int MaxValue)
        {
            switch (HealthDataType)
            {
                case HealthDataType.SyntheticHR:
                    {
                        MinValue = 0;
                        MaxValue = 159;
                        break;
                    }
                case HealthDataType.NBPs:
                    {
                        MinValue = 50;
                        MaxValue = 235;
                        break;
                    }
                case HealthDataType.SpO2:
                    {
                        MinValue = 81;
                        MaxValue = 99;
                        break;
                    }
                case HealthDataType.TEMP:
                    {
                        if (TempUnits == ZTempUnits.DegreesF)
                        {
                            // The Fahrenheit range is in tenths, giving 90.0 to 109.0 °F.
                            MinValue = 900;
                            MaxValue = 1090;
                        }
                        else
                        {
                            // The Celsius range is in tenths, giving 32.0 to 43.0 °C.
                            MinValue = 320;
                            MaxValue = 430;
                        }

                        break;
                    }
                case HealthDataType.WEIGHT:
                    {
                        if (WeightUnits == ZWeightUnits.lbs)
                        {
                            // Weight is in tenths, so 0 to 200.0 lb, or 0 to 100.0 kg.
                            MinValue = 0;
                            MaxValue = 2000;
                        }
                        else
                        {
                            MinValue = 0;
                            MaxValue = 1000;
                        }
                        break;
                    }
                // HR, PR, NBPm, NBPd, NBPpr and Invalid all fall back to 0 to 99.
                default:
                    {
                        MinValue = 0;
                        MaxValue = 99;
                        break;
                    }
            }
        }
        /// <summary>
        /// Starts from a base axis and widens it in fixed steps until the data range [MinValue,
        /// MaxValue] fits. This keeps gridlines on whole multiples of the step.
        /// </summary>
        public static void GetGraphYScaleValues(ZTempUnits TempUnits, ZWeightUnits WeightUnits, HealthDataType HealthDataType,
            int MinValue, int MaxValue, out int GraphMinValue, out int GraphMaxValue)
        {
            switch (HealthDataType)
            {
                case HealthDataType.SyntheticHR:
                    {
                        GraphMinValue = 0;
                        GraphMaxValue = 120;
                        // The max grows by 40 until it is at least MaxValue. For example, a max of
                        // 185 turns 120 into 160 and then 200.
                        while (GraphMaxValue < MaxValue)
                            GraphMaxValue = (GraphMaxValue + 40);
                        // The min drops below zero only if MinValue is negative. A large MinValue
                        // never raises the floor above the base.
                        while (GraphMinValue > MinValue)
                            GraphMinValue = (GraphMinValue - 40);
                        break;
                    }
                case HealthDataType.NBPs:
                    {
                        GraphMinValue = 0;
                        GraphMaxValue = 160;
                        while (GraphMaxValue < MaxValue)
                            GraphMaxValue = (GraphMaxValue + 40);
                        while (GraphMinValue > MinValue)
                            GraphMinValue = (GraphMinValue - 40);
                        break;
                    }
                case HealthDataType.SpO2:
                    {
                        // The SpO2 top is fixed at 100, and only the bottom moves. It uses >=, so
                        // the floor always ends strictly below MinValue. For example, MinValue 80
                        // makes the floor 76, and MinValue 85 leaves it at 80 as long as 80 < 85.
                        GraphMinValue = 80;
                        GraphMaxValue = 100;
                        while (GraphMinValue >= MinValue)
                        {
                            GraphMinValue = (GraphMinValue - 4);
                        }
                        break;
                    }
                case HealthDataType.TEMP:
                    {
                        if (TempUnits == ZTempUnits.DegreesF)
                        {
                            GraphMinValue = 900;
                            GraphMaxValue = 1100;
                            // Temperature steps by 20 tenths, which is 2 degrees. For example, a
                            // Fahrenheit max of 1053 leaves 1100 unchanged, and a Celsius max of
                            // 445 raises 430 to 450.
                            while (GraphMaxValue < MaxValue)
                                GraphMaxValue = (GraphMaxValue + 20);
                            while (GraphMinValue > MinValue)
                                GraphMinValue = (GraphMinValue - 20);
                        }
                        else
                        {
                            GraphMinValue = 320;
                            GraphMaxValue = 430;
                            while (GraphMaxValue < MaxValue)
                                GraphMaxValue = (GraphMaxValue + 20);
                            while (GraphMinValue > MinValue)
                                GraphMinValue = (GraphMinValue - 20);
                        }
                        break;
                    }
                case HealthDataType.WEIGHT:
                    {
                        if (WeightUnits == ZWeightUnits.lbs)
                        {
                            GraphMinValue = 0;
                            GraphMaxValue = 2000;
                            // Weight steps by 200 tenths (20 lb) or 100 tenths (10 kg).
                            while (GraphMaxValue < MaxValue)
                                GraphMaxValue = (GraphMaxValue + 200);
                            while (GraphMinValue > MinValue)
                                GraphMinValue = (GraphMinValue - 200);
                        }
                        else
                        {
                            GraphMinValue = 0;
                            GraphMaxValue = 1000;
                            while (GraphMaxValue < MaxValue)
                                GraphMaxValue = (GraphMaxValue + 100);
                            while (GraphMinValue > MinValue)
                                GraphMinValue = (GraphMinValue - 100);
                        }
                        break;
                    }
                default:
                    {
                        // Other types get a fixed 0 to 100 axis, and MinValue and MaxValue are
                        // ignored.
                        GraphMinValue = 0;
                        GraphMaxValue = 100;
                        break;
                    }
            }
        }

        // enumtypes

        internal enum AlarmGrade
        {
            None,   // no alarms (off or not valid grade value)
            White,  // white alarm
            Yellow, // yellow alarm
            Red     // red alarm
        }

        // The VSM is considered to be in one of the following communication states

        internal enum ConnectState
        {
            CS_DISCONNECTED,        //      – not connected any communication
            CS_CONNECTING,          //      – attempting to connect
            CS_CONNECT_SUCCESS,     //      – attempt to connect was successful
            CS_CONNECT_FAILURE,     //      – attempt to connect failed
            CS_CONNECTED,           //      – connected and communicating
            CS_DISCONNECTING         //      - attempting to properly disconnect
        };

        internal enum ZTempUnits
        {
            /// <summary>
            /// Readings are carried as tenths of a unit, so 986 means 98.6.
            /// </summary>
            DegreesF,       // units = tenths of a degree Fahrenheit
            DegreesC       // units = tenths of a degree Celsius
        }
        internal enum ZWeightUnits
        {
            lbs,            // units = tenths of a pound 
            kg              // units = tenths of a kilogram
        }
        internal enum ZHeightUnits
        {
            inches,         // units = .1 inches
            cm              // units = cm
        }
        internal enum HealthDataType
        {
            Invalid,
            HR,
            SpO2,
            PR,
            TEMP,
            NBPs,
            NBPm,
            NBPd,
            NBPpr,
            WEIGHT,
            SyntheticHR
        }
        internal enum MeasurementResult
        {
            Success,    // a valid result is available
            Stopped,    // the measurement was manually stopped before a valid result was obtained
            Timeout,    // no valid result was able to be obtained in the time allotted to perform the measurement
            Problem     // an error occurred which prevented a valid result from being obtained
        }
        internal enum MeasurementType
        {
            None,
            NBP,
            SpO2,
            TEMP,
            ECG,
            WEIGHT,
            ECG12LEAD
        }
        internal enum NBPMeasurementState
        {
            NBP_INITIALIZE = 1, //	- initialize readings   
            NBP_IDLE,           //	- Ready to accept new measurement
            NBP_MEASUREMENT,    //	- Measurement software has control 
            NBP_POST_MEASUREMENT,//	- Post measurement cleanup 
            NBP_CALIBRATION,    //	- Measurement software has control
            NBP_POST_CALIBRATION,//	- Post calibration cleanup
            NBP_SHUTDOWN,       //	- Measurement software has control
            NBP_PNEUMATIC_TEST, //	- Pneumatic Test has control
        };
        internal enum ParamCode
        {
            // These are the ZParamCodes defined in the coding standard document, Section 19.2.4.

            // - Non-Failing Special Codes -
            Z_PARAM_CODE_START = 32301,
            /// <summary>
            /// This is the start of the range tested by ParamIsASpecialCode. Any new code beyond
            /// 32348 also needs that upper bound raised.
            /// </summary>
            Z_PARAM_CODE_BLANK = 32301,       // Returned always instead of Zero
            Z_PARAM_CODE_UNPLUGGED = 32302,   // Probe is not connected
            Z_PARAM_CODE_LEAD_OFF = 32303,    // ASAP - Probe is connected, but lost connection with patient - for HR
            Z_PARAM_CODE_TOO_HIGH = 32304,    // Patient hypertensive - for NBPs, NBPd and NBPm
            Z_PARAM_CODE_ARTIFACT = 32305,    // Shouldn’t occur, if an artifact code is returned HW causes measurement to stop

            // - Failing Special Codes -
            Z_PARAM_CODE_HW_FAILURE = 32306,  // When measured values have just changed from valid to this code, the HW fails to monitor
            Z_PARAM_CODE_ASYSTOLE = 32307,    // Cardiac activity has ceased, EASI logic HR driver can compute asystole for isoelectric conditions, used only by C Series Monitor - for HR 
            Z_PARAM_CODE_VFIB = 32308,        // Ventricular fibrillation has been detected, used only by C Series Monitor - for HR
            Z_PARAM_CODE_OVERPRESSURE = 32309,// - Pressure measured is greater than the 300 mmHg limit hard-coded in the hardware   
            Z_PARAM_CODE_BLOCKED_LINE = 32310,// - The line was blocked during the measurement
            Z_PARAM_CODE_OPEN_LINE = 32311,   // - The line was open or had a leak during the measurement
            Z_PARAM_CODE_MEAS_TIMEOUT = 32312,// Measuring timeout has occurred (2 minutes have passed). – for NBP
            Z_PARAM_CODE_CANNOT_MEAS = 32313, // - Cannot measure due to no Vital Sign measurement device selected
            Z_PARAM_CODE_WEAK_SIGNAL = 32314, // - Signal from sensor is too weak to measure
            Z_PARAM_CODE_PROBE_FAULT = 32315, // - SpO2 probe cannot be recognized during the measurement
            Z_PARAM_CODE_CHECK_SENSOR = 32316,// - When the SpO2 sensor cannot not function normally to measure
            Z_PARAM_CODE_UNAVAILABLE = 32317, // When the monitor is linking with an NBP unit and the NBP server returns an error
            Z_PARAM_CODE_LINK_OK = 32318,     // When Linking with an NBP unit and the link is restored
            Z_PARAM_CODE_LINK_LOST = 32319,   // When the monitor is linking with an NBP unit and the link is lost
            Z_PARAM_CODE_BOX_TEMP_OK = 32320, // - When the SpO2 interface box’s temperature is restored
            Z_PARAM_CODE_BOX_TEMP_HIGH = 32321,   // - When the SpO2 interfaces box’s temperature is too high
            Z_PARAM_CODE_BUTTON_OK = 32322, // - When the SpO2 interface box's buttons are ok
            Z_PARAM_CODE_BUTTON_PRESSED = 32323, // - When the SpO2 interface box's buttons are pressed
            Z_PARAM_CODE_BATTERY_OK = 32324, // - When the SpO2 interface box's batter status is restored
            Z_PARAM_CODE_BATTERY_LOW = 32325, // - When the SpO2 interface box's battery is too low
            Z_PARAM_CODE_RECORDER_OK = 32326, // - Used for ECG and multi-Para; when the communication with recorder is restored
            Z_PARAM_CODE_RECORDER_DOOR = 32327, // - Used for ECG and multi-Para; when the recorder's door is open
            Z_PARAM_CODE_RECORDER_PAPER = 32328, // - Used for ECG and multi-Para; when the recorder has paper jammed
            Z_PARAM_CODE_RECORDER_FAULT = 32329, // - Used for ECG and multi-Para; when the recorder's power shutoff
            Z_PARAM_CODE_TOO_LOW = 32330,     // - Used for T and SpO2; output temperature value or SpO2 value is too low
            Z_PARAM_CODE_MONITOR_OK = 32331,  // - Used for multi-Para; when the communication with monitor is restored
            Z_PARAM_CODE_MONITOR_FAULT = 32332, // - Used for multi-Para; when the communication with monitor is unavailable
            Z_PARAM_CODE_LOW_PERFUSION = 32333, // - Used for multi-Para; Spo2 or NIBP failed due to low perfusion type cases
            Z_PARAM_CODE_LOW_SIGNAL_IQ = 32334, // - Used for Masimo SPO2 detector
            Z_PARAM_CODE_OCCLUDED_LINE = 32335, // - Used for multi-Para; the line was occluded during a NIBP measurement
            Z_PARAM_CODE_VTACH = 32336, // - Used for arrhythmia events.  Is cateogrized to several levels of priority
            Z_PARAM_CODE_VRUN = 32337, // - Used for arrhythmia events
            Z_PARAM_CODE_VRHYTHM = 32338, // - Used for arrhythmia events
            Z_PARAM_CODE_COUPLET = 32339, // - Used for arrhythmia events
            Z_PARAM_CODE_BIGEMINY = 32340, // - Used for arrhythmia events
            Z_PARAM_CODE_TRIGEMINY = 32341, // - Used for arrhythmia events
            Z_PARAM_CODE_MULTIFOCAL = 32342, // - Used for arrhythmia events
            Z_PARAM_CODE_R_ON_T = 32343, // - Used for arrhythmia events
            Z_PARAM_CODE_PACER_NON_FIRE = 32344, // - Used for arrhythmia events
            Z_PARAM_CODE_PACER_NON_CAPTURE = 32345, // - Used for arrhythmia events
            Z_PARAM_CODE_LEARNING = 32346, // - Used for arrhythmia events
            Z_PARAM_CODE_ARR_DISABLED = 32347, // - Used for arrhythmia events
            Z_PARAM_CODE_NEEDS_ZERO = 32348, // - Used for on-board NIBP measurement devices.  Prompts the user to perform a zero calibration
        };
        internal enum DateFormat	// This is how the user wants the date formatted when displayed.
        {
            MMDDYYYY,
            DDMMYYYY,
            YYYYMMDD
        }
        internal enum TimeFormat	// This is how the user wants the time formatted when displayed.
        {
            HR12,
            HR24
        }
        internal enum PatientType
        {
            Adult,
            Pediatric
        }
    }
}
