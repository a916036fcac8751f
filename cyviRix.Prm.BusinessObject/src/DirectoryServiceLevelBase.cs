/*
 * Exposes an XML value held in one property of an entity as a list of repeating Service elements
 * under a ServiceLevel root. Services reads the child elements matching "./Service". GetService
 * looks one up by an attribute value and can create it, and AddService appends a new one. All of
 * these go through the XmlProperty base using the Service type nested in DirectoryServiceLevel.
 * The nested ServiceBase reads and writes Name, BitValue and ePrescribe on its element by name.
 */
using System;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Xml;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class DirectoryServiceLevelBase : Neo.Framework.XmlProperty
	{
		public DirectoryServiceLevelBase(IEntityObject eo, string propName)
			: base(eo, propName, "ServiceLevel")
			{
			}


		public static string RootName
		{
			get { return "ServiceLevel"; }
		}

		public static string RepeatName
		{
			get { return "Service"; }
		}

		public virtual List<cyviRix.Prm.BusinessObject.DirectoryServiceLevel.Service> Services
		{
			get
			{
				return GetValues<cyviRix.Prm.BusinessObject.DirectoryServiceLevel.Service>("./Service");
			}
		}

        /// The search value of the sub element attribute
        /// Whether the child object will be created if no match is found.
		public virtual cyviRix.Prm.BusinessObject.DirectoryServiceLevel.Service GetService(string attribute, string value, bool create)
		{
			// Passes the nested Service type so the base can build that class for the matched or
			// created element.
			return (cyviRix.Prm.BusinessObject.DirectoryServiceLevel.Service)GetValue(typeof (cyviRix.Prm.BusinessObject.DirectoryServiceLevel.Service),
			"Service", attribute, value, create);
		}
		public virtual cyviRix.Prm.BusinessObject.DirectoryServiceLevel.Service AddService()
		{
			return (cyviRix.Prm.BusinessObject.DirectoryServiceLevel.Service)AddValue(typeof (cyviRix.Prm.BusinessObject.DirectoryServiceLevel.Service), "Service");
		}

		/// <summary>
		/// Only "Services" can be read by name. Any other name throws InvalidPropertyException with
		/// the name and the runtime class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{

                case "Services": return Services;

				default: throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));

			}
		}
		public override T GetProperty<T>(string propName)
		{
			switch (propName)
			{

				case "Services": return (T)(object)Services;

				default: throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));

			}
		}


		/// <summary>
		/// No name can be set, so every call throws. The list is changed through GetService or
		/// AddService instead.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{

				default: throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));

			}
		}


		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class ServiceBase : Neo.Framework.XmlProperty.XmlRepeatableProperty
		{
			/// <summary>
			/// Wraps one Service element. The second constructor also binds an ObjectContext.
			/// </summary>
			public ServiceBase(XmlElement element)
				: base(element)
			{
			}
			public ServiceBase(XmlElement element, ObjectContext context)
				: base(element, context)
			{
			}
			#region Implementation of RootName
			public static string RootName
			{
				get { return "Service"; }
			}
			#endregion

			public virtual System.String Name
				{
					get{ return base.GetProperty<System.String>("Name"); }
					set{base.SetProperty("Name", value);}
				}

		
			/// <summary>
			/// BitValue is read and written as Int64.
			/// </summary>
			public virtual System.Int64 BitValue
				{
					get{ return base.GetProperty<System.Int64>("BitValue"); }
					set{base.SetProperty("BitValue", value);}
				}

		
			public virtual System.Boolean ePrescribe
				{
					get{ return base.GetProperty<System.Boolean>("ePrescribe"); }
					set{base.SetProperty("ePrescribe", value);}
				}

		
		}
	}
}
