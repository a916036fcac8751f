/*
 * Models a date that the XML carries as either a Date or a DateTime element; the subclasses only
 * rename the root element for each place a date occurs.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{

    public class DateType
    {

        private System.DateTime itemField;
        private ItemChoiceType itemElementNameField;

        /// <summary>
        /// XmlChoiceIdentifier makes the serializer take the element name from ItemElementName when
        /// writing and set ItemElementName from the element it finds when reading; the date
        /// DataType writes only the calendar part.
        /// </summary>
        [XmlElement("Date", typeof(System.DateTime), DataType = "date")]
        [XmlElement("DateTime", typeof(System.DateTime))]
        [XmlChoiceIdentifier("ItemElementName")]
        public System.DateTime Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        /// <summary>
        /// Set this before serializing, because Item alone cannot tell Date from DateTime;
        /// XmlIgnore stops it from being written as an element of its own.
        /// </summary>
        [XmlIgnore]
        public ItemChoiceType ItemElementName
        {
            get
            {
                return this.itemElementNameField;
            }
            set
            {
                this.itemElementNameField = value;
            }
        }
    }
    /// <summary>
    /// Each subclass XmlRoot applies only at the document root; as a property, the element is named
    /// by the property or by its XmlElement.
    /// </summary>
    [XmlRoot("DateOfBirth")]
    public class DateOfBirth : DateType
    {
    }

    [XmlRoot("WrittenDate")]
    public class WrittenDate : DateType
    {
    }

    [XmlRoot("LastFillDate")]
    public class LastFillDate : DateType
    {
    }

    [XmlRoot("ExpirationDate")]
    public class ExpirationDate : DateType
    {
    }

    [XmlRoot("EffectiveDate")]
    public class EffectiveDate : DateType
    {
    }
    [XmlRoot("PeriodEnd")]
    public class PeriodEnd : DateType
    {
    }

    [XmlRoot("DeliveredOnDate")]
    public class DeliveredOnDate : DateType
    {
    }

    [XmlRoot("DateValidated")]
    public class DateValidated : DateType
    {
    }

    [XmlRoot("NeededNoLaterThan")]
    public class NeededNoLaterThan : DateType
    {
    }

    [XmlRoot("ObservationDate")]
    public class ObservationDate : DateType
    {
    }
}
