/*
 * Writes any exception to the log as one information entry: the exception type, then its details.
 */
namespace Melvoria.Utilities.SoftwareUpdateManager.FlexNet {
    using System;
    using System.Linq;
    using System.Text;
    using System.Windows;
    using FlxConnectClient;
    using FlxDotNetClient;
    using Melvoria.Utilities.IQLogUtility;
    
    partial class FncUtil
    {
        private static void HandleException(Exception exc)
        {
            StringBuilder message = new StringBuilder();

            message.AppendLine($"{exc.GetType()} encountered: ");

            // A PublicConnectException contributes its full ToString text. Any other exception
            // contributes only its Message, without the stack trace.
            PublicConnectException pse = exc as PublicConnectException;
            if (pse != null)
            {
                message.Append(pse.ToString());
            }
            else
            {
                message.Append(exc.Message);
            }
            Melvoria.Utilities.IQLogUtility.IQLog.LogInformation(message.ToString());
        }
    }
}
