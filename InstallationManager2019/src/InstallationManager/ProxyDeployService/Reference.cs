namespace InstallationManager.ProxyDeployService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void GenerateSSLCertificateCompletedEventHandler(object sender, GenerateSSLCertificateCompletedEventArgs e);
}
