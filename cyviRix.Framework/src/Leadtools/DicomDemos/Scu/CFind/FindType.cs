/*
 * Query kinds in the CFind namespace, numbered explicitly from 0 to 3 so their integer values stay
 * fixed.
 */
namespace Leadtools.DicomDemos.Scu.CFind
{
   public enum FindType
   {
      Patient = 0,
      PatientSeries = 1,
      Study = 2,
      StudySeries = 3
   } 
}
