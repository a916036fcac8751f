/*
 * Holds VSM settings (interface type, COM port, units, patient and probe type, and blood pressure
 * thresholds) and controls its own serialization through ISerializable. GetObjectData writes every
 * field under its own name, stamped with the current version. The protected constructor reads the
 * fields back by name and uses the stored version to decide whether AdultBPMH is present. The
 * parameterless constructor supplies defaults for new settings.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace DORDEREX.VsmCtrl
{
  [Serializable()]
  internal class VsmConfigSettings : ISerializable {
    /// <summary>
    /// The deserializing constructor checks for AdultBPMH with m_Version &gt; 1, so any field added
    /// later needs a higher number here and the same kind of check.
    /// </summary>
    const int VsmConfigSettingsVERSION = 2;
    
    /// <summary>
    /// Holds the version read from stored data, or the current version for new objects;
    /// GetObjectData writes the constant instead, so saving again restamps old data as version 2.
    /// </summary>
    private int m_Version;
    public VsmIfType VsmIfType;
    public int ComPort;
    public TemperatureUnits TemperatureUnits;
    public WeightUnits WeightUnits;
    public HeightUnits HeightUnits;
    public VsmVCType VsmVCType;
    public PatientType PatientType;
    public TempProbeType TempProbeType;
    public int AdultBPH;
    public int AdultBPM;
    public int AdultBPL;
    public int PedBPH;
    public int PedBPM;
    public int PedBPL;
    public int AdultBPMH;
    
    /// <summary>
    /// These defaults apply only to new objects; stored settings replace all of them when they are
    /// read.
    /// </summary>
    public VsmConfigSettings () {
      m_Version = VsmConfigSettingsVERSION;
      VsmIfType = VsmIfType.Usb;
      ComPort = 0;
      TemperatureUnits = TemperatureUnits.DegreesF;
      WeightUnits = DORDEREX.VsmCtrl.WeightUnits.WeightInLB;
      HeightUnits = DORDEREX.VsmCtrl.HeightUnits.HeightInInch;
      VsmVCType = DORDEREX.VsmCtrl.VsmVCType.ComPortMapping;
      PatientType=PatientType.Adult;
      TempProbeType = TempProbeType.Oral;
      AdultBPH = 200;
      AdultBPM = 120;
      AdultBPL = 100;
      AdultBPMH = 160;
      PedBPH = 140;
      PedBPM = 120;
      PedBPL = 100;
    }

    protected VsmConfigSettings (SerializationInfo info, StreamingContext context) {
      m_Version = info.GetInt32("m_Version");
      VsmIfType = (VsmIfType)info.GetValue("VsmIfType", VsmIfType.GetType());
      ComPort = info.GetInt32("ComPort");
      TemperatureUnits = (TemperatureUnits)info.GetValue("TemperatureUnits", TemperatureUnits.GetType());
      VsmVCType = (VsmVCType)info.GetValue("VsmVCType", VsmVCType.GetType());
      PatientType = (PatientType)info.GetValue("PatientType", PatientType.GetType());
      TempProbeType = (TempProbeType)info.GetValue("TempProbeType", TempProbeType.GetType());
      WeightUnits = (WeightUnits)info.GetValue("WeightUnits", WeightUnits.GetType());
      HeightUnits = (HeightUnits)info.GetValue("HeightUnits", HeightUnits.GetType());
      AdultBPH = info.GetInt32("AdultBPH");
      AdultBPM = info.GetInt32("AdultBPM");
      AdultBPL = info.GetInt32("AdultBPL");
      PedBPH = info.GetInt32("PedBPH");
      PedBPM = info.GetInt32("PedBPM");
      PedBPL = info.GetInt32("PedBPL");
      // Version 1 data has no AdultBPMH entry, and GetInt32 would throw for a missing name, so the
      // same default of 160 as the parameterless constructor is used.
      if (m_Version > 1)
        AdultBPMH = info.GetInt32("AdultBPMH");
      else
        AdultBPMH = 160;
    }

    /// <summary>
    /// Values are written by name, so the order of these calls does not have to match the reading
    /// constructor.
    /// </summary>
    public void GetObjectData (SerializationInfo info, StreamingContext context) {
      info.AddValue("m_Version", Convert.ToInt32(VsmConfigSettingsVERSION));
      info.AddValue("VsmIfType", VsmIfType, VsmIfType.GetType());
      info.AddValue("ComPort", Convert.ToInt32(ComPort));
      info.AddValue("TemperatureUnits", TemperatureUnits, TemperatureUnits.GetType());
      info.AddValue("VsmVCType", VsmVCType, VsmVCType.GetType());
      info.AddValue("PatientType", PatientType, PatientType.GetType());
      info.AddValue("TempProbeType", TempProbeType, TempProbeType.GetType());
      info.AddValue("WeightUnits", WeightUnits, WeightUnits.GetType());
      info.AddValue("HeightUnits", HeightUnits, HeightUnits.GetType());
      info.AddValue("AdultBPH", Convert.ToInt32(AdultBPH));
      info.AddValue("AdultBPM", Convert.ToInt32(AdultBPM));
      info.AddValue("AdultBPL", Convert.ToInt32(AdultBPL));
      info.AddValue("PedBPH", Convert.ToInt32(PedBPH));
      info.AddValue("PedBPM", Convert.ToInt32(PedBPM));
      info.AddValue("PedBPL", Convert.ToInt32(PedBPL));
      info.AddValue("AdultBPMH", Convert.ToInt32(AdultBPMH));
    }
  }
}
