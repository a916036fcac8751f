// Stand-in for ClickOnce's ApplicationDeployment (System.Deployment.dll), which Mono's System.Deployment
// does not have. A program run here is never a ClickOnce deployment: IsNetworkDeployed is false and
// CurrentDeployment throws, as ClickOnce does for a program it did not install.
using System;
using System.ComponentModel;

namespace System.Deployment.Application
{
    public class InvalidDeploymentException : SystemException
    {
        public InvalidDeploymentException(string message) : base(message) { }
    }

    public class DeploymentProgressChangedEventArgs : ProgressChangedEventArgs
    {
        public DeploymentProgressChangedEventArgs(int progressPercentage, object userState, string group)
            : base(progressPercentage, userState)
        {
            Group = group;
        }

        public string Group { get; }
    }

    public delegate void DeploymentProgressChangedEventHandler(object sender, DeploymentProgressChangedEventArgs e);

    public class DownloadFileGroupCompletedEventArgs : AsyncCompletedEventArgs
    {
        public DownloadFileGroupCompletedEventArgs(Exception error, bool cancelled, object userState, string group)
            : base(error, cancelled, userState)
        {
            Group = group;
        }

        public string Group { get; }
    }

    public delegate void DownloadFileGroupCompletedEventHandler(object sender, DownloadFileGroupCompletedEventArgs e);

    public sealed class ApplicationDeployment
    {
        private ApplicationDeployment() { }

        public static bool IsNetworkDeployed => false;

        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidDeploymentException("Application identity is not set: this program was not deployed by ClickOnce."); }
        }

        public event DeploymentProgressChangedEventHandler DownloadFileGroupProgressChanged;
        public event DownloadFileGroupCompletedEventHandler DownloadFileGroupCompleted;

        /// <summary>Where updates come from; a deployment this stand-in never has gives none.</summary>
        public Uri UpdateLocation => null;

        public bool IsFileGroupDownloaded(string groupName) => false;
        public void DownloadFileGroupAsync(string groupName) { }
        public void DownloadFileGroupAsyncCancel(string groupName) { }
    }
}
