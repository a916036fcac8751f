/*
 * Handler signature taking a sender and MoveCompleteEventArgs.
 */
namespace Leadtools.DicomDemos.Scu.CFind
{
   public delegate void MoveCompleteEventHandler(object sender, MoveCompleteEventArgs e);
} 
