/*
 * Backing fields for the lazily created connect client and its storage path, shared by every part
 * of FncUtil.
 */
namespace Melvoria.Utilities.SoftwareUpdateManager.FlexNet {
    using System.Windows;
    using FlxConnectClient;
    using FlxDotNetClient;
    using Melvoria.Utilities.IQLogUtility;
    
    partial class FncUtil {
        
        private static IConnect _connectClient;
        
        private static string _storagePath;
        
        static FncUtil() {
        }
    }
}
