using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Security;
using cyviRix.FrameworkBO;

namespace Framework.WCFExtensions
{
    /// <summary>
    /// Sits on both ends of the app server's WCF channels. The client sends its session id
    /// (CustomSessionId) in a header of every call; the server makes that session the call's user,
    /// and answers a call of a session it does not know (a NotAuthenticatedException) with a
    /// NotAuthenticated fault. The client
    /// turns that fault into the NotAuthenticated event, so the application can sign on again,
    /// and then into a NotAuthenticatedExceptionRetry (signed on again) or a NotAuthenticatedException.
    /// </summary>
    public class ExceptionMarshallingMessageInspector : IClientMessageInspector, IDispatchMessageInspector, IErrorHandler, IEndpointBehavior
    {
        public const string SessionHeaderName = "CustomSessionId";
        public const string NotAuthenticatedFaultCode = "NotAuthenticated";

        /// <summary>The client's session with its app server; empty until the first logon.</summary>
        public static Guid CustomSessionId { get; set; }

        /// <summary>Raised in the client when the server no longer knows its session.</summary>
        public static event EventHandler NotAuthenticated;

        #region client

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            if (CustomSessionId != Guid.Empty)
                request.Headers.Add(MessageHeader.CreateHeader(SessionHeaderName, "", CustomSessionId.ToString()));
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            if (reply == null || !reply.IsFault)
                return;
            MessageBuffer buffer = reply.CreateBufferedCopy(int.MaxValue);
            reply = buffer.CreateMessage();
            MessageFault fault = MessageFault.CreateFault(buffer.CreateMessage(), int.MaxValue);
            if (!IsNotAuthenticated(fault.Code))
                return;

            SignOnAgain(fault.Reason.GetMatchingTranslation().Text);
        }

        /// <summary>
        /// The same for a call that failed with the fault (Mono shows fault replies to no inspector):
        /// a NotAuthenticated fault becomes the event and its exception; other faults are left to the caller.
        /// </summary>
        public static void ThrowIfNotAuthenticated(FaultException fault)
        {
            if (IsNotAuthenticated(fault.Code))
                SignOnAgain(fault.Message);
        }

        private static void SignOnAgain(string message)
        {
            EventHandler handler = NotAuthenticated;
            if (handler == null)
                throw new NotAuthenticatedException(message);
            try
            {
                handler(null, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                throw new NotAuthenticatedException(message + " Signing on again failed: " + ex.Message);
            }
            throw new NotAuthenticatedExceptionRetry(message);
        }

        #endregion

        #region server

        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            int header = request.Headers.FindHeader(SessionHeaderName, "");
            if (header < 0)
                return null;
            string sessionId = request.Headers.GetHeader<string>(header);
            string action = request.Headers.Action ?? string.Empty;
            if (!SecurityManager.EnterSession(sessionId) && !action.EndsWith("/" + nameof(ISecurityManager.Logon), StringComparison.Ordinal))
                throw new NotAuthenticatedException("The session " + sessionId + " is not signed on to this server.");
            return null;
        }

        public void BeforeSendReply(ref Message reply, object correlationState)
        {
            SecurityManager.LeaveSession();
        }

        public bool HandleError(Exception error)
        {
            return false;
        }

        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
            if (error is NotAuthenticatedException)
                fault = Message.CreateMessage(version, MessageFault.CreateFault(new FaultCode(NotAuthenticatedFaultCode), error.Message), null);
        }

        private static bool IsNotAuthenticated(FaultCode code)
        {
            for (; code != null; code = code.SubCode)
            {
                if (code.Name == NotAuthenticatedFaultCode)
                    return true;
            }
            return false;
        }

        #endregion

        #region IEndpointBehavior

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(this);
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            endpointDispatcher.DispatchRuntime.MessageInspectors.Add(this);
            endpointDispatcher.ChannelDispatcher.ErrorHandlers.Add(this);
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }

        #endregion
    }
}
