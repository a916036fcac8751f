// Stands in for the LEADTOOLS DICOM demos' Utils: no DICOM engine is rebuilt, so no data set is ever loaded and
// there is no element value to read.
using System;
using Leadtools.Dicom;

namespace Leadtools.DicomDemos
{
    public static class Utils
    {
        public static string GetStringValue(DicomDataSet dataset, int tag)
        {
            throw new NotSupportedException("DICOM element " + tag.ToString("X8") + " cannot be read: this build has no DICOM engine.");
        }
    }
}
