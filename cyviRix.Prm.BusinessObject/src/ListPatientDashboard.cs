/*
 * Patient dashboard entity that stores one tile layout per device type as XML text and exposes it
 * as ConfigurationDto objects. Each device property deserializes its XML column on every get and
 * serializes on every set, so a returned object is a fresh copy: editing it changes nothing until
 * it is assigned back through the property or SetConfigurationForDevice. GetConfigurationForDevice
 * and SetConfigurationForDevice route a DeviceType to the matching property.
 */
using Neo.Core;
using System.Collections.ObjectModel;
using System;
using System.Data;
using Framework;
using cyviRix.Framework.Xml;
using System.Xml;

namespace cyviRix.Prm.BusinessObject
{
    public class ListPatientDashboard : ListPatientDashboardBase
    {
        #region Constructors

        protected internal ListPatientDashboard(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) { }

        #endregion

        #region Configuration Serialization/Deserailzation

        /// <summary>
        /// Returns null for null, empty or whitespace-only text; otherwise parses the text, so
        /// malformed XML throws from LoadXml, and maps the root element onto a ConfigurationDto.
        /// </summary>
        private ConfigurationDto DeserializeConfigurationXml(string xml)
        {
            if (String.IsNullOrWhiteSpace(xml))
            {
                return null;
            }

            var xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(xml);

            var configuration = XmlObjectUtil.DeserializeFromXmlElement<ConfigurationDto>(xmlDocument.DocumentElement);

            return configuration;
        }

        /// <summary>
        /// Null stays null, so clearing a configuration stores null rather than an empty element;
        /// otherwise the DTO is written out as the outer XML of its element.
        /// </summary>
        private string SerializeConfigurationXml(ConfigurationDto value)
        {
            return value == null
                ? null
                : XmlObjectUtil.SerializeToXmlElement(value).OuterXml;
        }

        #endregion

        /// <summary>
        /// The phone, tablet and desktop properties share the same round trip and differ only in
        /// which XML column they read and write.
        /// </summary>
        public ConfigurationDto PhoneConfiguration
        {
            get { return DeserializeConfigurationXml(this.PhoneConfigurationXml); }
            set { this.PhoneConfigurationXml = value == null ? null : SerializeConfigurationXml(value); }
        }

        public ConfigurationDto TabletConfiguration
        {
            get { return DeserializeConfigurationXml(this.TabletConfigurationXml); }
            set { this.TabletConfigurationXml = value == null ? null : SerializeConfigurationXml(value); }
        }

        public ConfigurationDto DesktopConfiguration
        {
            get { return DeserializeConfigurationXml(this.DesktopConfigurationXml); }
            set { this.DesktopConfigurationXml = value == null ? null : SerializeConfigurationXml(value); }
        }

        /// <summary>
        /// Picks the property by device, so each call parses XML again; a value outside the three
        /// members, such as (DeviceType)5, throws ArgumentOutOfRangeException.
        /// </summary>
        public ConfigurationDto GetConfigurationForDevice(DeviceType deviceType)
        {
            switch (deviceType)
            {
                case DeviceType.Phone:
                    return this.PhoneConfiguration;
                case DeviceType.Tablet:
                    return this.TabletConfiguration;
                case DeviceType.Desktop:
                    return this.DesktopConfiguration;
                default:
                    throw new ArgumentOutOfRangeException("deviceType");
            }
        }

        /// <summary>
        /// Mirrors GetConfigurationForDevice; passing null clears that device's stored XML, and an
        /// undefined device value throws before anything is written.
        /// </summary>
        public void SetConfigurationForDevice(DeviceType deviceType, ConfigurationDto configuration)
        {
            switch (deviceType)
            {
                case DeviceType.Phone:
                    this.PhoneConfiguration = configuration;
                    break;
                case DeviceType.Tablet:
                    this.TabletConfiguration = configuration;
                    break;
                case DeviceType.Desktop:
                    this.DesktopConfiguration = configuration;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("deviceType");
            }
        }

        /// <summary>
        /// Shape written to and read from the XML columns, nesting tiles, each tile's filter, and
        /// the filter's conditions with an operator and string values.
        /// </summary>
        public class ConfigurationDto
        {
            public Collection<TileDto> Tiles { get; set; }

            public class TileDto
            {
                public Guid Id { get; set; }
                public Guid TileDescriptorId { get; set; }
                public string Name { get; set; }
                public string Heading { get; set; }
                public Int32 ColumnSpan { get; set; }
                public Boolean IsCollapsed { get; set; }
                public DataFilterDto Filter { get; set; }
            }

            public class DataFilterDto
            {
                public Collection<ConditionDto> Conditions { get; set; }
            }

            public class ConditionDto
            {
                public String Field { get; set; }
                public Operator Operator { get; set; }
                public string[] Values { get; set; }
            }

            public enum Operator
            {
                GreaterThan,
                LessThan,
                Equal,
                NotEqual,
                Contains,
                StartsWith,
                EndsWith,
                NotIn,
                In,
                InRange,
                Greater,
                Less,
                GreaterOrEqual,
                LessOrEqual
            }
        }

        public enum DeviceType
        {
            Phone,
            Tablet,
            Desktop
        }
    }
}
