using System;
using System.Linq;
using System.Reflection;
using System.Xml;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.FND
{
    /// <summary>
    /// The user's own settings (UserPRM.Settings, the XML the desktop keeps them in): a value is the attribute, or
    /// without one the text, of the element the path names under the Settings root. A predefined setting is one of
    /// the named settings the program defines (OtherSettings), read from the user's settings profile
    /// (ListUserSetting.OtherSettings) with its default when the profile has none. SetUserSetting saves.
    /// </summary>
    public class FndUserSettingService : IFndUserSettingService
    {
        public CommandResult<object> GetPredefinedUserSetting(ObjectContext objectContext, Guid userId, string name, string additionalProperties)
        {
            FieldInfo field = typeof(OtherSettings).GetFields(BindingFlags.Public | BindingFlags.Static)
                .FirstOrDefault(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase));
            if (field == null)
                return CommandResult.Failure<object>("There is no predefined user setting " + name + ".");
            UserPRM user = new UserPRMFactory(objectContext).FindObject(userId);
            if (user == null)
                return CommandResult.Failure<object>("The user was not found.");
            object definition = field.GetValue(null);
            Type valueType = field.FieldType.GetGenericArguments()[0];
            string settingName = (string)field.FieldType.GetProperty("Name").GetValue(definition);
            object value = field.FieldType.GetProperty("DefaultValue").GetValue(definition);
            string otherSettings = user.UserSetting?.OtherSettings;
            if (!string.IsNullOrEmpty(otherSettings))
            {
                var document = new XmlDocument();
                document.LoadXml(otherSettings);
                XmlAttribute attribute = document.DocumentElement.Attributes[settingName];
                if (attribute != null && !string.IsNullOrEmpty(attribute.Value))
                    value = Convert.ChangeType(attribute.Value, valueType);
            }
            return CommandResult.Success(value);
        }

        public CommandResult<string> GetUserSetting(ObjectContext objectContext, Guid userId, string path, string attribute)
        {
            UserPRM user = new UserPRMFactory(objectContext).FindObject(userId);
            if (user == null)
                return CommandResult.Failure<string>("The user was not found.");
            if (string.IsNullOrEmpty(path))
                return CommandResult.Failure<string>("A setting path is required.");
            var element = (XmlElement)user.SettingsElement.SelectSingleNode(path);
            if (element == null)
                return CommandResult.Success<string>(null);
            return CommandResult.Success(string.IsNullOrEmpty(attribute) ? element.InnerText : (element.HasAttribute(attribute) ? element.GetAttribute(attribute) : null));
        }

        /// <summary>The elements of the path are made when missing; the settings' date moves, so a cached copy of them is read again.</summary>
        public CommandResult<bool> SetUserSetting(ObjectContext objectContext, Guid userId, string path, string attribute, string value)
        {
            UserPRM user = new UserPRMFactory(objectContext).FindObject(userId);
            if (user == null)
                return CommandResult.Failure<bool>("The user was not found.");
            if (string.IsNullOrEmpty(path))
                return CommandResult.Failure<bool>("A setting path is required.");
            XmlElement element = user.SettingsElement;
            foreach (string name in path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                element = (XmlElement)element.SelectSingleNode(name) ?? (XmlElement)element.AppendChild(user.SettingsXml.CreateElement(name));
            }
            if (string.IsNullOrEmpty(attribute))
                element.InnerText = value ?? string.Empty;
            else
                element.SetAttribute(attribute, value ?? string.Empty);
            user.SaveSettingsXml();
            user.LastModifiedDate = DateTime.Now;
            objectContext.SaveChanges();
            return CommandResult.Success(true);
        }
    }
}
