/*
 * Handler signature taking a sender and FindCompleteEventArgs.
 */
namespace Leadtools.DicomDemos.Scu.CFind
{
   public delegate void FindCompleteEventHandler(object sender, FindCompleteEventArgs e);
} 
