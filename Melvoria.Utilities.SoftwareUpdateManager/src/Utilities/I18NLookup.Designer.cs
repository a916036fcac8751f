namespace Melvoria.Utilities.SoftwareUpdateManager.Utilities {
    using System.Windows;
    
    
    internal class I18NLookup {
        
        public static string GetString(string param) {
            if (!string.IsNullOrEmpty(param)) {
                return SoftwareUpdateManager.Instance.I18NResourceManager.GetString(param);
            }
            else
                return "!NULL!";
        }
    }
}
