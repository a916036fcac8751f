// Stands in for LEADTOOLS' Leadtools.Dicom: no DICOM engine is rebuilt; loading a data set fails with NotSupportedException.
using System;
using System.IO;

namespace Leadtools.Dicom
{
    public class DicomDataSet : IDisposable
    {
        public void Load(string name, DicomDataSetLoadFlags flags)
        {
            throw new NotSupportedException("DICOM files cannot be read: this build has no DICOM engine (" + name + ").");
        }

        public void Load(Stream stream, DicomDataSetLoadFlags flags)
        {
            throw new NotSupportedException("DICOM data cannot be read: this build has no DICOM engine.");
        }

        public void Dispose() { }
    }

    [Flags]
    public enum DicomDataSetLoadFlags { None = 0 }

    /// <summary>Element tags by their DICOM (group, element) number.</summary>
    public enum DicomTag
    {
        PatientName = 0x00100010,
        PatientID = 0x00100020,
        PatientBirthDate = 0x00100030,
    }

    /// <summary>Brackets DICOM work; there is no engine to start, so both calls do nothing.</summary>
    public static class DicomEngine
    {
        public static void Startup() { }

        public static void Shutdown() { }
    }
}
