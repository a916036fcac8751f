/*
 * Registers and unregisters a product with the shared connect client, keyed by a product code.
 * Each method first converts the code to braced GUID form and looks the product up. It then
 * registers the product only if it is missing, or unregisters it only if it is found. Failures are
 * logged through HandleException instead of being thrown.
 */
namespace Melvoria.Utilities.SoftwareUpdateManager.FlexNet {
    using System;
    using FlxConnectClient;
    using FlxDotNetClient;
    using Melvoria.Utilities.IQLogUtility;

    using Melvoria.Utilities.SoftwareUpdateManager;
 
    partial class FncUtil {
        
        /// <summary>
        /// Converts any string the Guid constructor accepts into braced "B" form. For example,
        /// "12345678-1234-1234-1234-123456789abc" becomes "{12345678-1234-1234-1234-123456789abc}".
        /// Null or non-GUID input is logged and returns an empty string.
        /// </summary>
        private static string FlexeraFormatedProductCode(string productCode) {
            try
            {
                Guid uniqueGUID = new Guid(productCode);
                return uniqueGUID.ToString("B");
            }
            catch (Exception exception)
            {
                Melvoria.Utilities.IQLogUtility.IQLog.LogInformation("Error formating product code, error = " + exception.Message);
            }
            return string.Empty;
        }
        
        /// <summary>
        /// If the product is already registered it is kept as is. Version, language and platform
        /// are used only for a new registration.
        /// </summary>
        public static void RegisterProduct(string productCode, string version, string language = "1033", string platform = null) {
            try
            {
                Melvoria.Utilities.IQLogUtility.IQLog.LogInformation("Calling RegisterProduct()");

                string flexeraFormattedProdCode = FlexeraFormatedProductCode(productCode);
                
                // Looking the product up first makes the call repeatable. Calling it again with
                // the same code only logs that the product is already registered.
                IProduct oProduct = ConnectClient.GetProduct(flexeraFormattedProdCode);
                if (oProduct != null)
                {
                    Melvoria.Utilities.IQLogUtility.IQLog.LogInformation(string.Format("Product with code {0} is already registered.", productCode));
                }
                else
                {
                    // Static product registration using a product code (Guid format), version (4 part), 
                    // language code (as string) and platform (as string).
                    oProduct = ConnectClient.RegisterProduct(flexeraFormattedProdCode, version, language, platform);
                    Melvoria.Utilities.IQLogUtility.IQLog.LogInformation(string.Format("Product with code {0} is now registered.", productCode));
                }
                // These details are read from the product object the client returned, not from the
                // arguments.
                Melvoria.Utilities.IQLogUtility.IQLog.LogInformation(string.Format("  Product code:      {0}", oProduct.Code));
                Melvoria.Utilities.IQLogUtility.IQLog.LogInformation(string.Format("  Product version:   {0}", oProduct.Version));
                Melvoria.Utilities.IQLogUtility.IQLog.LogInformation(string.Format("  Product language:  {0}", oProduct.Language));
                Melvoria.Utilities.IQLogUtility.IQLog.LogInformation(string.Format("  Product platform:  {0}", oProduct.Platform));
            }
            catch (Exception exc)
            {
                // If ConnectClient is null because creation failed, the calls above throw and end
                // up here as well. The caller never receives an exception.
                HandleException(exc);
            }
        }
        
        private static void UnregisterProduct(string productCode) {
            try
            {
                Melvoria.Utilities.IQLogUtility.IQLog.LogInformation("Calling UnregisterProduct()");
                string flexeraFormattedProdCode = FlexeraFormatedProductCode(productCode);
                IProduct oProduct = ConnectClient.GetProduct(flexeraFormattedProdCode);
                if (oProduct != null)
                {
                    ConnectClient.UnregisterProduct(oProduct);
                    
                    Melvoria.Utilities.IQLogUtility.IQLog.LogInformation(string.Format("Product with code {0} is successfully unregistered", productCode));
                }
                else
                {
                    Melvoria.Utilities.IQLogUtility.IQLog.LogInformation(string.Format("Unable to find product with code {0}.", productCode));
                }
            }
            catch (Exception exc)
            {
                HandleException(exc);
            }
        }
    }
}
