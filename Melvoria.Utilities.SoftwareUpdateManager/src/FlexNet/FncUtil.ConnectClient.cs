/*
 * Builds one shared connect client on first use, from the identity data and StoragePath, and
 * caches it. Set StoragePath before the first read of ConnectClient, because the client keeps
 * whatever path was set at that moment.
 */
namespace Melvoria.Utilities.SoftwareUpdateManager.FlexNet {
    using System;
    using FlxConnectClient;
    using FlxDotNetClient;
    using Melvoria.Utilities.IQLogUtility;
    
    partial class FncUtil {
        
        public static IConnect ConnectClient {
            get {
                if ((_connectClient == null)) {
                    try {
                        _connectClient = ConnectFactory.GetConnect(Melvoria.Utilities.SoftwareUpdateManager.IdentityData.IdentityClient.IdentityData, StoragePath);
                    }
                    catch (Exception exception) {
                        // On failure the error is logged and null is returned. The field stays
                        // null, so the next read tries to create the client again.
                        Melvoria.Utilities.IQLogUtility.IQLog.LogInformation(("Unable to create connect client object." 
                                        + exception.Message));
                    }
                }
                return _connectClient;
            }
        }
        
        public static string StoragePath {
            get {
                return _storagePath;
            }
            set {
                _storagePath = value;
            }
        }
    }
}
