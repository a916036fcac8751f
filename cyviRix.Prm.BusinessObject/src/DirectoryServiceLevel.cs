using System.Xml;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The object representing a directoryservicelevel
	/// </summary>
	/// <remarks>
    /// You should use this class to add code to the directoryservicelevel.
    /// 
	/// Here is where you would define any nitors
	/// </remarks>
	public class DirectoryServiceLevel : DirectoryServiceLevelBase
	{
        /// <summary>
        /// Binds this value to the named property of the owning entity object, so reads and writes
        /// go through that property.
        /// </summary>
        public DirectoryServiceLevel(IEntityObject eo, string propName) : base(eo, propName)
        {
        }

        /// <summary>
        /// Nested wrapper over one XML element of the service level; the second constructor also
        /// ties it to an object context.
        /// </summary>
        public class Service : DirectoryServiceLevelBase.ServiceBase
        {
            public Service(XmlElement element) : base(element)
            {
            }

            public Service(XmlElement element, ObjectContext context) : base(element, context)
            {
            }
        }
    }
}
