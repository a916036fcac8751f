using System;
using System.Xml;
using cyviRix.Framework.Interfaces;
using Neo.Core;

namespace cyviRix.Framework.InterfaceEngine
{
    /// <summary>Where the import of a remittance (835) starts: the clearing house's ERA setting.</summary>
    public enum ERAStates
    {
        ERA_NOTSTARTED = 0,
        ERA_STARTED = 1
    }

    /// <summary>
    /// The ERA (835 remittance) rules processor, a plug-in the transmitters create by type name.
    /// </summary>
    public interface IERAInterfaceProessor
    {
        string FileName { get; set; }
        string FileID { get; set; }
        bool ImportERAFile(IDBContext dbContext, string fileOrGuid, Guid claimClearinghouseUid, bool process);
        void ConsumeERATDMessage(ObjectContext objectContext, string content, XmlDocument fieldMappings, int startState);
    }
}

namespace cyviRix.Framework.InterfaceEngine.Transmission
{
    /// <summary>A transfer to or from a clearing house that failed.</summary>
    public class TransmissionException : Exception
    {
        public TransmissionException(string message) : base(message)
        {
        }

        public TransmissionException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
