/*
 * Signature for a parameterless void routine in the Scu namespace.
 */
namespace Leadtools.DicomDemos.Scu
{
   public delegate void SCUProcessFunc();
} 
