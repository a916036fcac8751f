/*
 * Settings contract for a DICOM workstation: the server list, the client AE, the workstation
 * server, default query and store names, and a lookup that returns a server by name.
 */
using System.Collections.Generic;

namespace Leadtools.DicomDemos
{
   public interface IWorkstationSettings
   {
      List<DicomAE> ServerList { get; set; }
      DicomAE ClientAe { get; set; }
      string WorkstationServer { get; set; }
      string DefaultImageQuery { get; set; }
      string DefaultStore { get; set; }
      DicomAE GetServer(string serverName);
   } 
}
