/*
 * Declares the managed entry points into the native library IQvdxp32.dll, every one with the cdecl
 * convention so the caller pops the arguments after each call, plus a record struct that the
 * library fills. Most getters return an int status and hand readings back through out parameters,
 * which the marshaller passes as pointers to the caller's variables for the native side to write.
 * The USB worker in this document opens the library with ZStartDLL and ends its thread if that
 * returns 0. Only then does it poll ZGetMonitorStatus, log the patient out and set up the weight
 * port, which is the call order the shown code relies on.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DORDEREX.Vsm
{
    /// <summary>
    /// Holds no instance state: every member is a constant, a static extern declaration or the
    /// nested struct, and callers reach them through the type name.
    /// </summary>
    class IQZF
    {
        internal const uint DLL_TIMER_INTERVAL_MS = 20;
        internal const uint ZMR_PATIENT_ID_LENGTH = 21;
        /// <summary>
        /// Takes and returns a 64-bit C# long; the USB worker treats a return of 0 as the port not
        /// opening and ends its thread.
        /// </summary>
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern long ZStartDLL(long iComPort);
        /// <summary>
        /// ZInitializeDLL is declared twice for the same export, once with an int and once with an
        /// Int16. C# overload resolution picks one by the argument's static type, which decides the
        /// width of the value passed.
        /// </summary>
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ZInitializeDLL(int iComPort);
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ZHaltDLL();
        /// <summary>
        /// Returns a short. The USB worker calls it up to five times, treats 0 as no answer from
        /// the monitor, and treats 1 as the case where it logs the patient out and initializes
        /// weight on port 1.
        /// </summary>
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern short ZGetMonitorStatus();

        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern short ZGetBMI();

        /// <summary>
        /// CharSet only changes how strings and chars are marshalled, so on this and the other
        /// integer-only declarations it has no effect; both outputs are written by the native side
        /// into the caller's shorts.
        /// </summary>
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        internal static extern int ZGetPowerStatus(out short outPowerState, out short outBatteryPercentage);

        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        internal static extern int ZLogoutPatient();


        //NBP functions
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ZStartNBPMeasurement();
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ZStopNBPMeasurement();
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        internal static extern int ZSetNBPInitialInflationPressure(Int16 NBPInitialInflationPressure);
        /// <summary>
        /// Nine outputs come back in one call: four Int16 readings, then four Int32 time, state,
        /// cuff pressure and shutdown fields, then an Int16 session progress. Arguments are matched
        /// by position, not by name, so this order must stay identical to the native prototype.
        /// </summary>
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        internal static extern int ZGetNBP(out Int16 outNBPs, out Int16 outNBPm, out Int16 outNBPd, out Int16 outNBPpr, out Int32 outNBPMeasurementTime, out Int32 outNBPMeasurementState, out Int32 outNBPCuffPressure, out Int32 outNBPShutdownCause, out Int16 outSessionProgress);
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ZSetLastNBP(Int16 NBPsys, Int16 NBPmap, Int16 NBPdia, Int16 NBPpr);
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ZEnterNBPCalMode();
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ZExitNBPCalMode();
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ZRequestTestPulse();
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern short ZGetHR();

        //NBP Auto Test functions
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ZGetNBAutoTestStatus(ref char pBuffer);
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ZStartNBAutoTest(Int16 Buffersize);


        //SpO2 functions
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ZStartSessionSpO2();
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ZPowerUpSp02();
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ZPowerDownSp02();
        /// <summary>
        /// Five Int16 outputs, including the saturation a second time in tenths, are all filled in
        /// one call and matched by position.
        /// </summary>
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        internal static extern int ZGetSpO2(out Int16 outSpO2Value, out Int16 outPRValue, out Int16 outPulseQuality, out Int16 outSpO2ValueInTenths, out Int16 outSessionProgress);
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        internal static extern int ZGetSpO2PatientDetect();


        //TEMP functions
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ZStartSessionTEMP();
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ZSetTEMPLocation(Int32 Location);
        /// <summary>
        /// Declared public unlike most members, but the enclosing class has no modifier and so is
        /// internal, which keeps this visible only inside this assembly.
        /// </summary>
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public static extern int ZGetTEMPPatientDetect();
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public static extern int ZGetTEMP(out Int16 outParamValue, out Int16 outTempUnits, out Int16 outTempOK, out Int16 outSessionProgress, out Int16 outTempLocation);

        //WEIGHT functions
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ZStartSessionWeight();

        /// <summary>
        /// The USB worker calls this with 1 once the monitor status is 1, right after logging the
        /// patient out.
        /// </summary>
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ZInitWeight(Int16 OMDPortNumber);

        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        internal static extern int ZGetWeight(out Int16 outParamValue, out Int16 outUnits, out Int16 outWeightIsStable, out Int16 outSessionProgress);

        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        internal static extern int ZGetWeightPatientDetect();
        
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        internal static extern int ZGetHeight(out Int16 outParamValue, out Int16 outUnits);


        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ZSetSimulatedDataMode(Int16 Mode);
               

        //Press functions
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ZGetPressStatus(ref char pBuffer, Int16 BufferSize);

        //Miscellaneous
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ZMakeRASConnection();
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ZEndRASConnection();
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ZGetTimerCount();
        /// <summary>
        /// Overloaded with the next declaration: this one passes a single char by value, the other
        /// passes the address of a UInt16, and the caller's argument type decides which form the
        /// export receives.
        /// </summary>
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ZSetSerialNumber(char pSerialNumber);
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ZSetSerialNumber(ref UInt16 SerialNumberString);
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ZGetDLLVersion(string lpDLLVersionBuffer);
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ZInitializeDLL(Int16 COMPort);
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int InitDLL(uint dwMem, uint dwSize);
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ExitDLL(uint dwMem, uint dwSize);
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int16 ZGetRespRate();
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int16 ZGetPainScore();
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern ushort ZGetSaveKeyTouchCount();
        /// <summary>
        /// The record is an out parameter, so it is marshalled only on return: the native side
        /// fills a fresh ZMeasurementRecordStruct, and nothing the caller set beforehand is sent
        /// in.
        /// </summary>
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ZSaveMeasurementRecord(Int16 MeasurementRecordVersion, out ZMeasurementRecordStruct MeasurementRecord);
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        internal static extern int ZGetPR(out Int16 outPRValue, out Int16 outPRSource);
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        internal static extern int ZSetVolume(Int32 SetVolumeLevel);
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ZPowerDownDevice();
        [DllImport("IQvdxp32.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ZCancelPowerDownDevice();

        /// <summary>
        /// Has no StructLayout attribute, so as a C# struct it is laid out sequentially in
        /// declaration order and the native library reads each field by position. Adding, removing
        /// or reordering a field shifts every field after it. Temperature, weight and height appear
        /// in both unit systems, each with an Int32 units field near the end.
        /// </summary>
        public struct ZMeasurementRecordStruct
        {
            /// <summary>
            /// Without a MarshalAs size this string is marshalled as a pointer to characters, not
            /// as characters held inline in the struct.
            /// </summary>
            public string PatientID;
            public DateTime Timestamp;
            public Int16 NBPs;
            public Int16 NBPm;
            public Int16 NBPd;
            public Int16 NBPpr;
            public Int16 SpO2;
            public Int16 PR;
            public Int16 TEMPdegreesf;
            public Int16 TEMPdegreesC;
            public Int16 WEIGHTlbs;
            public Int16 WEIGHTkg;
            public Int16 HEIGHTinches;
            public Int16 HEIGHTcm;
            public Int16 RespRate;
            public Int16 PainScore;
            public Int16 BMI;
            public Int32 TEMPunits;
            public Int32 WEIGHTunits;
            public Int32 HEIGHTunits;
            public Int32 PulseRateSource;
            public Int32 SpO2Enabled;
            public Int32 ShowRespRate;
            public Int32 ShowPainScore;
            public Int32 TEMPProbeLocation;
        }
    }
}
