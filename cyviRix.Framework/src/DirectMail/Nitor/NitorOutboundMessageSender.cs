/*
 * Sends one Direct mail message through a REST service in two POST calls: the first uploads an
 * attachment and must come back with state "PASS" and an attachment ID, and the second posts the
 * message as form fields that carry that ID. Send reads all of its inputs from fixed positions in
 * the parameters array: the base URL, both resource paths, the credentials, the recipient, the
 * subject, the body and the attachment bytes, name and MIME type. The result is the service's
 * deserialized DirectMailResponse, a locally built FAIL response, or null. Any exception is traced
 * and then rethrown.
 */
using System;
using System.Text;
using FrameworkBO.Util.DirectMail.Nitor;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using Neo.Core;
using Neo.Framework;
using RestSharp;

namespace cyviRix.Framework.DirectMail.Nitor
{
    class OutboundMessageSender
    {
      private static readonly PrmTracing traceDirectMessage = new PrmTracing("DirectMessage");

      /// <summary>
      /// Returns null without any network call when parameters is null, when parameters[0] is not
      /// "send" in any letter case, or when parameters[9] (the base URL) is empty.
      /// </summary>
      public static object Send(object[] parameters, IContext[] contexts)
      {
        DirectMailResponse response = null;

        try
        {
          if (parameters != null)
          {
            string option = parameters[0] as string;
            string outboundUrl = parameters[9] as string;
            if (!String.IsNullOrEmpty(option) && option.ToLower() == "send" && !String.IsNullOrEmpty(outboundUrl))
            {
              // Index 9 is the base URL, and indexes 10 and 11 are the resource paths of the two
              // calls, so one client serves both requests.
              var restClient = new RestClient { BaseUrl = new Uri(outboundUrl) };
              RestRequest rest = new RestRequest();

              string toEmail = parameters[1] as string;
              string fromUsername = "";
              string fromPassword = "";
              // A non-string value at any of these indexes turns into null through "as string", so
              // the empty-string defaults do not hold in that case.
              if (parameters[2] != null)
              {
                fromUsername = parameters[2] as string;
              }
              if (parameters[8] != null)
              {
                fromPassword = parameters[8] as string;
              }
              // The default subject holds the local time and the recipient, for example "Direct
              // Email: <now> to a@b". A non-null parameters[7] replaces it.
              string subject = $"Direct Email: {DateTime.Now} to {toEmail}";
              if (parameters[7] != null)
              {
                subject = parameters[7] as string;
              }
              string message = "";
              if (parameters[4] != null)
              {
                message = parameters[4] as string;
              }

              string attachmentUploadFilename = "";
              string attachmentUploadMime = "";
              if (parameters[5] != null)
              {
                attachmentUploadFilename = parameters[5] as string;
              }
              if (parameters[6] != null)
              {
                attachmentUploadMime = parameters[6] as string;
              }

              // Both calls use HTTP Basic authentication; missing credentials go out as empty
              // strings.
              restClient.Authenticator = new RestSharp.Authenticators.HttpBasicAuthenticator(fromUsername, fromPassword);

              //send attachment to set the attachmentID used by subsequent call to send the message
              rest.Resource = string.Format(parameters[10].ToString());
              rest.Method = Method.POST;

              int attachmentSize = 0;
              if (parameters[3] != null)
              {
                byte[] attachment = parameters[3] as byte[];
                string requestBodyString = Encoding.ASCII.GetString(attachment);
                attachmentSize = attachment.Length;

                // Without a MIME type, the form field is named after the file itself; with one,
                // the field is named "attachment" and gets that content type.
                if (String.IsNullOrEmpty(attachmentUploadMime))
                {
                  rest.AddFile(attachmentUploadFilename, attachment, attachmentUploadFilename);
                }
                else
                {
                  rest.AddFile("attachment", attachment, attachmentUploadFilename, attachmentUploadMime);
                }
              }

              traceDirectMessage.TraceVerbose("Sending DirectMail Attachment to:{0} from:{1} subject:{2} bodysize:{3}", toEmail, fromUsername, subject, attachmentSize);

              var attachmentResp = restClient.Execute<AttachmentData>(rest);
              traceDirectMessage.TraceInformation("Sending DirectMail Attachment Response status:{0} sc:{1} msg:{2}", attachmentResp.ResponseStatus, attachmentResp.StatusCode, String.IsNullOrEmpty(attachmentResp.ErrorMessage) ? "" : attachmentResp.ErrorMessage);

              // The check is exact and case-sensitive. Anything other than deserialized data whose
              // state is "PASS" stops here, before the message is sent, and returns FAIL with the
              // service's description or, failing that, the transport error message.
              if (attachmentResp.Data == null || attachmentResp.Data.state != "PASS")
              {
                DirectMailResponse failResponse = new DirectMailResponse();
                failResponse.state = "FAIL";
                failResponse.description = "Attachment send failed " + (attachmentResp.Data?.description ?? attachmentResp.ErrorMessage);
                return failResponse;
              }

              string attachmentId = attachmentResp.Data.attachmentID;

              // A fresh request keeps the uploaded file and the first resource path out of the
              // message call.
              rest = new RestRequest();
              restClient.Authenticator = new RestSharp.Authenticators.HttpBasicAuthenticator(fromUsername, fromPassword);
              rest.Resource = string.Format(parameters[11].ToString());
              rest.Method = Method.POST;

              // On a POST, these AddParameter values go out as URL-encoded form fields. The
              // attachmentId field ties the message to the file uploaded above.
              rest.AddHeader("Content-Type", "application/x-www-form-urlencoded");
              rest.AddParameter("to", toEmail);
              rest.AddParameter("subject", subject);
              rest.AddParameter("body", message);
              rest.AddParameter("bodyMimeType", "text/plain");
              rest.AddParameter("attachmentId", attachmentId);

              traceDirectMessage.TraceVerbose("Sending Direct Message to:{0} from:{1} subject:{2}", toEmail, fromUsername, subject);

              var nitorResponse = restClient.Execute<DirectMailResponse>(rest);
              traceDirectMessage.TraceInformation("Sending Direct Message Response status:{0} sc:{1} msg:{2}", nitorResponse.ResponseStatus, nitorResponse.StatusCode, String.IsNullOrEmpty(nitorResponse.ErrorMessage) ? "" : nitorResponse.ErrorMessage);

              // Unlike the attachment call, this reply is not checked. It is returned as is and
              // may be null if nothing could be deserialized.
              response = nitorResponse.Data;            
            }
          }
        }
        catch (Exception e)
        {
          traceDirectMessage.TraceError(e, "OutboundMessageSender (Nitor) Exception");
          throw;
        }
        return response;
      }
    }

    /// <summary>
    /// Shape of the attachment upload reply, mapped by property name. Only state, description and
    /// attachmentID are read, at the check and ID steps of Send.
    /// </summary>
    public class AttachmentData 
    {
      public string state { get; set; }
      public string description { get; set; }
      public string attachmentID { get; set; }
    }

}
