/*
 * Returns the caption for a resource key in the language named by CommonSettings.Base.Language. It
 * picks one of three per-language resource sets and falls back to the en-US set for any other
 * code.
 */
using JallaRex.App_GlobalResources;

namespace JallaRex.Converters
{
    public class I18NLookup
    {
        /// <summary>returns the string from the globalization resource of the current language</summary>
        public static string GetString(string param)
        {
            if (!string.IsNullOrEmpty(param))
            {
                switch (CommonSettings.Base.Language)
                {
                    case "en-US":
                        return en_US.ResourceManager.GetString(param);
                    case "fr-CA":
                        return fr_CA.ResourceManager.GetString(param);
                    case "es-US":
                        return es_US.ResourceManager.GetString(param);
                    // Any other language code, including a null one, reads the en-US set.
                    default:
                        return en_US.ResourceManager.GetString(param);
                }
            }
            else return "!NULL!";
        }
    }
}
