using System.Xml;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The object representing a directoryspecialtytype
	/// </summary>
	/// <remarks>
    /// You should use this class to add code to the directoryspecialtytype.
    /// 
	/// Here is where you would define any nitors
	/// </remarks>
	public class DirectorySpecialtyType : DirectorySpecialtyTypeBase
	{
        /// <summary>
        /// Binds this value to the named property of the owning entity object, so reads and writes
        /// go through that property.
        /// </summary>
        public DirectorySpecialtyType(IEntityObject eo, string propName) : base(eo, propName)
        {
        }

        /// <summary>
        /// Nested wrapper over one XML element of the specialty type; the second constructor also
        /// ties it to an object context.
        /// </summary>
        public class Specialty : DirectorySpecialtyTypeBase.SpecialtyBase
        {
            public Specialty(XmlElement element) : base(element)
            {
            }

            public Specialty(XmlElement element, ObjectContext context) : base(element, context)
            {
            }
        }
    }
}
