using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Describes the read-only view of secure-messaging sender addresses. Each row is keyed by
    /// RelSenderDirectAddressUid and can belong to a provider or a service site.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewSenderDirectAddressMap : EntityMap
    {
        /// <summary>
        /// Creates an EntityObjectList&lt;T&gt; appropriate for this EntityMap.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A null source yields an empty list.
            EntityObjectList<ViewSenderDirectAddress> l = new EntityObjectList<ViewSenderDirectAddress>();
            if(list != null)
                l.AddRange(list);
            return l;
        }

        /// <summary>
        /// Gets the object type.
        /// </summary>
        /// <value>The object type.</value>
        public override Type ObjectType
        {
            get
            {
                return typeof(ViewSenderDirectAddress);
            }
        }

        /// <summary>
        /// Gets the object type list.
        /// </summary>
        /// <value>The object type list.</value>
        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<ViewSenderDirectAddress>);
            }
        }

        /// <summary>
        /// Gets the name of the table.
        /// </summary>
        /// <value>The name of the table.</value>
        public override string TableName
        {
            get
            {
                // This is the view name, used with an empty DatabaseSuffix.
                return "ViewSenderDirectAddress";
            }
        }

        /// <summary>
        /// Gets the primary key columns.
        /// </summary>
        /// <value>The primary key columns.</value>
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }

        /// <summary>
        /// Gets the columns.
        /// </summary>
        /// <value>The columns.</value>
        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }

        /// <summary>
        /// Gets the attributes.
        /// </summary>
        /// <value>The attributes.</value>
        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }

        /// <summary>
        /// Gets the relations.
        /// </summary>
        /// <value>The relations.</value>
        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }

        /// <summary>
        /// Gets the large properties.
        /// </summary>
        /// <value>The large properties.</value>
        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }

        /// <summary>
        /// Gets the class maps.
        /// </summary>
        /// <value>The class maps.</value>
        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }

        /// <summary>
        /// Gets a value that indicates whether this instance is view.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is view; otherwise, <c>false</c>.
        /// </value>
        public override bool IsView
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets a value that indicates whether this instance is udf view.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is udf view; otherwise, <c>false</c>.
        /// </value>
        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has custom update command.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance has custom update command; otherwise, <c>false</c>.
        /// </value>
        public override bool CustomUpdateCommand
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has custom insert command.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance has custom insert command; otherwise, <c>false</c>.
        /// </value>
        public override bool CustomInsertCommand
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has custom delete command.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance has custom delete command; otherwise, <c>false</c>.
        /// </value>
        public override bool CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the database suffix.
        /// </summary>
        /// <value>The database suffix.</value>
        public override string DatabaseSuffix
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Gets the class map column.
        /// </summary>
        /// <value>The class map column.</value>
        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the unique indexes.
        /// </summary>
        /// <value>The unique indexes.</value>
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// Gets the unique index columns.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            switch(uniqueIndex)
            {
                default:
                    return null;
            }
        }

        /// <summary>
        /// Gets the extended properties.
        /// </summary>
        /// <value>The extended properties.</value>
        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }

        /// <summary>
        /// Called from base object to get the relation infos
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            Hashtable relationInfos = new Hashtable(0);
            return relationInfos;
        }

        /// <summary>
        /// Gets the PK initializer.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            // New keys are fresh Guids, matching the Guid primary key RelSenderDirectAddressUid.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Called by the base object to write schema.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dc;
            // The key column is marked unique, and it is also the sole primary key set at the end
            // of this method.
            dc = table.Columns.Add("RelSenderDirectAddressUid", typeof(Guid));
            dc.Unique = true;

            dc = table.Columns.Add("RelIntegrationPartnerDirectAddressUid", typeof(Guid));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("IntegrationPartnerUid", typeof(Guid));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("DirectAddress", typeof(string));
            dc.AllowDBNull = true;

            // AdditionalConfigurationXML is stored as a string in the DataTable, while
            // GetPropertyType reports DirectAddressConfigurationData. The row holds the serialized
            // XML text.
            dc = table.Columns.Add("AdditionalConfigurationXML", typeof(string));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("MessageRoutingUid", typeof(Guid));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("MessageRoutingName", typeof(string));
            dc.AllowDBNull = true;

            // IsDefault is a BIT. Inactive, IsProvider and IsOrganization are stored as int, not
            // Boolean, and all four are non-nullable, matching IsRequired.
            dc = table.Columns.Add("IsDefault", typeof(Boolean));

            dc = table.Columns.Add("Inactive", typeof(int));

            dc = table.Columns.Add("IsProvider", typeof(int));

            dc = table.Columns.Add("IsOrganization", typeof(int));

            dc = table.Columns.Add("ProviderUid", typeof(Guid));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("ServiceSiteUid", typeof(Guid));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("FriendlyName", typeof(string));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("Name", typeof(string));
            dc.AllowDBNull = true;

            // ProviderLicense is a nullable int. Use ProviderLicenseNull on the entity to tell a
            // DBNull apart from a stored value.
            dc = table.Columns.Add("ProviderLicense", typeof(int));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("TransmissionConfigurationUid", typeof(Guid));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("IntegrationPartnerName", typeof(string));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("PracticeSettingsUid", typeof(Guid));
            dc.AllowDBNull = true;

            table.PrimaryKey = new DataColumn[] {
            table.Columns["RelSenderDirectAddressUid"]
            };

        }

        /// <summary>
        /// Checks to see if a given column exists in this table
        /// </summary>
        public override Boolean HasColumn(string propName)
        {
            foreach(string c in Columns)
            {
                if(c == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Checks to see if the property is required.
        /// </summary>
        public override Boolean IsRequired(string propName)
        {
            // The required set here is the key plus the four flag columns. IsComplete on the
            // entity checks the same five.
            switch(propName)
            {
                case "RelSenderDirectAddressUid":
                    return true;

                case "IsDefault":
                    return true;

                case "Inactive":
                    return true;

                case "IsProvider":
                    return true;

                case "IsOrganization":
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Checks to see if the property is hidden.
        /// </summary>
        public override Boolean IsHidden(string propName)
        {
            switch(propName)
            {
                default:
                    return false;
            }
        }

        /// <summary>
        /// Checks to see if the property is large.
        /// </summary>
        public override Boolean IsLargeProperty(string propName)
        {
            switch(propName)
            {
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns the size of the property.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            // String limits are in characters. FriendlyName and Name allow 225, and the two name
            // columns that accept 250 differ from them.
            switch(propName)
            {
                case "DirectAddress":
                    return 255;

                case "MessageRoutingName":
                    return 250;

                case "FriendlyName":
                    return 225;

                case "Name":
                    return 225;

                case "IntegrationPartnerName":
                    return 250;

                default:
                    return -1;
            }
        }

        /// <summary>
        /// Returns the scale of the property.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch(propName)
            {
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Returns the precision of the property.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            // Precision 10 applies only to the INTEGER columns.
            switch(propName)
            {
                case "Inactive":
                    return 10;

                case "IsProvider":
                    return 10;

                case "IsOrganization":
                    return 10;

                case "ProviderLicense":
                    return 10;

                default:
                    return -1;
            }
        }

        /// <summary>
        /// Returns the Date/Time behavior.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName)
            {
                default:
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Gets the name of the property type.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                case "RelSenderDirectAddressUid":
                    return "UNIQUEIDENTIFIER";

                case "RelIntegrationPartnerDirectAddressUid":
                    return "UNIQUEIDENTIFIER";

                case "IntegrationPartnerUid":
                    return "UNIQUEIDENTIFIER";

                case "DirectAddress":
                    return "VARCHAR";

                case "AdditionalConfigurationXML":
                    // The SQL type is XML, while the CLR type is the custom
                    // DirectAddressConfigurationData wrapper.
                    return "XML";

                case "MessageRoutingUid":
                    return "UNIQUEIDENTIFIER";

                case "MessageRoutingName":
                    return "VARCHAR";

                case "IsDefault":
                    return "BIT";

                case "Inactive":
                    return "INTEGER";

                case "IsProvider":
                    return "INTEGER";

                case "IsOrganization":
                    return "INTEGER";

                case "ProviderUid":
                    return "UNIQUEIDENTIFIER";

                case "ServiceSiteUid":
                    return "UNIQUEIDENTIFIER";

                case "FriendlyName":
                    return "VARCHAR";

                case "Name":
                    return "VARCHAR";

                case "ProviderLicense":
                    return "INTEGER";

                case "TransmissionConfigurationUid":
                    return "UNIQUEIDENTIFIER";

                case "IntegrationPartnerName":
                    return "VARCHAR";

                case "PracticeSettingsUid":
                    return "UNIQUEIDENTIFIER";

                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Gets the type of the property.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "RelSenderDirectAddressUid":
                    return typeof(Guid);

                case "RelIntegrationPartnerDirectAddressUid":
                    return typeof(Guid);

                case "IntegrationPartnerUid":
                    return typeof(Guid);

                case "DirectAddress":
                    return typeof(string);

                case "AdditionalConfigurationXML":
                    // The only property whose CLR type differs from its DataTable column type,
                    // which is string.
                    return typeof(DirectAddressConfigurationData);

                case "MessageRoutingUid":
                    return typeof(Guid);

                case "MessageRoutingName":
                    return typeof(string);

                case "IsDefault":
                    return typeof(bool);

                case "Inactive":
                    return typeof(int);

                case "IsProvider":
                    return typeof(int);

                case "IsOrganization":
                    return typeof(int);

                case "ProviderUid":
                    return typeof(Guid);

                case "ServiceSiteUid":
                    return typeof(Guid);

                case "FriendlyName":
                    return typeof(string);

                case "Name":
                    return typeof(string);

                case "ProviderLicense":
                    return typeof(int);

                case "TransmissionConfigurationUid":
                    return typeof(Guid);

                case "IntegrationPartnerName":
                    return typeof(string);

                case "PracticeSettingsUid":
                    return typeof(Guid);

                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Gets the property relation info.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch(propName)
            {
                default:
                    return null;
            }
        }

        /// <summary>
        /// Gets the Xml property root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch(propName)
            {
                case "AdditionalConfigurationXML":
                    // Only the XML column has a root element name. Any other name throws.
                    return DirectAddressConfigurationDataBase.RootName;

                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        public ViewSenderDirectAddressMap()
            : base()
        {
        }

        private static readonly string[] pkcolumns = new string[] {
            "RelSenderDirectAddressUid"
            };

        /// <summary>
        /// Columns and attributes list 19 names in schema order. Keep them in step with
        /// WriteBasicSchema and the type switches.
        /// </summary>
        private static readonly string[] columns = new string[] {
            "RelSenderDirectAddressUid",
            "RelIntegrationPartnerDirectAddressUid",
            "IntegrationPartnerUid",
            "DirectAddress",
            "AdditionalConfigurationXML",
            "MessageRoutingUid",
            "MessageRoutingName",
            "IsDefault",
            "Inactive",
            "IsProvider",
            "IsOrganization",
            "ProviderUid",
            "ServiceSiteUid",
            "FriendlyName",
            "Name",
            "ProviderLicense",
            "TransmissionConfigurationUid",
            "IntegrationPartnerName",
            "PracticeSettingsUid"
            };

        private static readonly string[] attributes = new string[] {
            "RelSenderDirectAddressUid",
            "RelIntegrationPartnerDirectAddressUid",
            "IntegrationPartnerUid",
            "DirectAddress",
            "AdditionalConfigurationXML",
            "MessageRoutingUid",
            "MessageRoutingName",
            "IsDefault",
            "Inactive",
            "IsProvider",
            "IsOrganization",
            "ProviderUid",
            "ServiceSiteUid",
            "FriendlyName",
            "Name",
            "ProviderLicense",
            "TransmissionConfigurationUid",
            "IntegrationPartnerName",
            "PracticeSettingsUid"
            };

        private static readonly string[] relations = new string[] {
            };

        private static readonly string[] uniqueindexes = new string[] {
            };

        private static readonly string[] largeProperties = new string[] {
            };

        private static readonly StringDictionary extendedProperties = new StringDictionary();

        private static readonly IDictionary<object, Type> classMaps = null;
    }
}
