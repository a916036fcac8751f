/*
 * Declares the public unit, interface, probe and patient-type enums, and the callback delegates
 * that each hand one measurement to subscribers. The height, weight and temperature callbacks pass
 * a unit enum beside the number, so a handler has to read the unit before using the value.
 */
using DORDEREX.Vsm;

namespace DORDEREX.VsmCtrl
{
	public delegate void VoidDelegate();

	public enum VsmVCType
	{
		ComPortMapping,
		MS_RDP,
		Citrix_IQPath
	}

	public enum VsmIfType
	{
		ComPort,
		Usb,
		IrDA
	}

	public enum TemperatureUnits
	{
		DegreesF,
		DegreesC
	}

	public enum HeightUnits
	{
		HeightInInCm,
		HeightInInch
	}

	public enum WeightUnits
	{
		WeightInK,
		WeightInLB
	}

	/// <summary>
	/// Inside this namespace this TempProbeType hides the DORDEREX.Vsm one. Its values are one
	/// lower, so a direct cast turns Oral 0 into NoProbe.
	/// </summary>
	public enum TempProbeType
	{
		Oral,
		Axillary
	}

    public enum PatientType
    {
        Adult,
        Pediatric
    }

    public delegate void NewHeightDelegate(double Height, HeightUnits Units);
    public delegate void NewWeightDelegate(double Weight, WeightUnits Units);
    public delegate void NewTemperatureDelegate(double TempDeg, TemperatureUnits Units);
    public delegate void NewPainLevelDelegate(short PainLevel);
    public delegate void NewRespRateDelegate(int RespRate);
    public delegate void NewBpDelegate(int Systolic, int Diastolic, int Map, int Pulse);
    public delegate void NewSpO2Delegate(int SpO2, int Pulse);

	/// <summary>
	/// Declared without an access modifier, so as a namespace-level type it is internal to the
	/// assembly.
	/// </summary>
	enum QueryState
	{
		QueryingNibp,
		QueryingSpO2,
		QueryingTemp,
		QueryingWeight,
		QueryingHeight,
		QueryingRespRate,
		QueryingPainLevel,
		QueryingVsmPoll
	}
}
