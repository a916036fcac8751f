// Stands in for the client of the chat server that instant messaging connects to on the master server.
// The app server hosts no chat service here, so Init finds none: Instance is cleared and chat stays off.
using System;
using System.Collections.Generic;
using ApplicationServer.Interfaces;
using log4net;

namespace FrameworkBO.InstantMessaging
{
    public class ChatClient : IDisposable
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(ChatClient));

        public delegate void UserListChangedDelegate(IPerson user, UserChangeType op);

        public delegate void MessageReceivedDelegate(IPerson sendToUser, IPerson sendFromUser, string message);

        public static ChatClient Instance { get; set; }

        public IPerson mySelf;

        public event UserListChangedDelegate UserListChangedEvent;

        public event MessageReceivedDelegate MessageReceived;

        public void Init(IPerson self, string masterServerUri, string connectString, bool useRelayServer)
        {
            mySelf = self;
            logger.Info("No chat service is hosted at " + masterServerUri + "; instant messaging is off.");
            Dispose();
        }

        public List<IPerson> GetUserList(IPerson self)
        {
            return new List<IPerson>();
        }

        public void SendMessage(IPerson sendToUser, string message)
        {
            throw new InvalidOperationException("No chat service is connected.");
        }

        public void UpdateStatus(string status)
        {
            mySelf.status = status;
            UserListChangedEvent?.Invoke(mySelf, UserChangeType.Updated);
        }

        public void Dispose()
        {
            UserListChangedEvent = null;
            MessageReceived = null;
            if (Instance == this)
                Instance = null;
        }
    }
}
