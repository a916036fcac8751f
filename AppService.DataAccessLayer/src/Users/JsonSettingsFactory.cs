using System.Collections.Generic;
using AppService.Core.Repositories.Users.Settings;
using cyviRix.FrameworkBO.Util;
using Newtonsoft.Json;

namespace AppService.DataAccessLayer.Users
{
    /// <summary>
    /// The JSON settings of the stored user settings, with the JSON converters registered in the
    /// container.
    /// </summary>
    public class JsonSettingsFactory : IJsonSettingsFactory
    {
        private readonly IEnumerable<JsonConverter> _converters;

        public JsonSettingsFactory(IEnumerable<JsonConverter> converters)
        {
            _converters = converters;
        }

        public JsonSerializerSettings CreateSerializerSettings()
        {
            return DefaultJsonSerializerSettings.Create(_converters);
        }
    }
}
