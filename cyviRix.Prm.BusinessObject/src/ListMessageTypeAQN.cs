/*
 * Property wrapper built from an entity and a property name, with nested headerType, tabpage and
 * newmessageType classes that hide the base nested types via new and each wrap an XML element,
 * optionally with an object context.
 */
using System.Xml;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListMessageTypeAQN : ListMessageTypeAQNBase
	{
		public ListMessageTypeAQN(IEntityObject eo, string propName) : base(eo, propName) { }

		public new class headerType : ListMessageTypeAQNBase.headerTypeBase
		{
			public headerType(XmlElement element) : base(element) { }
			public headerType(XmlElement element, ObjectContext context) : base(element, context) { }
		}

		public new class tabpage : ListMessageTypeAQNBase.tabpageBase { 
			
			public tabpage(XmlElement element) : base(element) { }
			public tabpage(XmlElement element, ObjectContext context) : base(element, context) { }
		}

		public new class newmessageType : ListMessageTypeAQNBase.newmessageTypeBase { 
			public newmessageType(XmlElement element) : base(element) { }
            public newmessageType(XmlElement element, ObjectContext context) : base(element, context) { }
        }
	}
}
