using System.Xml;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The object representing a directaddressconfiguration_data
	/// </summary>
	/// <remarks>
    /// You should use this class to add code to the directaddressconfiguration_data.
    /// 
	/// Here is where you would define any nitors
	/// </remarks>
	public class DirectAddressConfigurationData : DirectAddressConfigurationDataBase
	{
        /// <summary>
        /// Binds this value to the named property of the owning entity object, so reads and writes
        /// go through that property.
        /// </summary>
        public DirectAddressConfigurationData(IEntityObject eo, string propName) : base(eo, propName)
        {
        }

        /// <summary>
        /// Nested wrapper over one XML element; the second constructor also ties the element to an
        /// object context.
        /// </summary>
        public class Nitor : DirectAddressConfigurationDataBase.NitorBase
        {
            public Nitor(XmlElement element) : base(element)
            {
            }

            public Nitor(XmlElement element, ObjectContext context) : base(element, context)
            {
            }
        }
    }
}
