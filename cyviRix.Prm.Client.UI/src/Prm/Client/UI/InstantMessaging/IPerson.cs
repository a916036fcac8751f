using System;

namespace ApplicationServer.Interfaces
{
    /// <summary>
    /// A chat user as the instant messaging client and its contact list pass it around.
    /// </summary>
    [Serializable]
    public class IPerson
    {
        public Guid userUid;
        public string name;
        public string status;
    }
}
