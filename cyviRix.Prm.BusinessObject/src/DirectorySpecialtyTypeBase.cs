/*
 * Exposes an XML value held in one property of an entity as a list of repeating Specialty elements
 * under a DirectorySpecialty root. Specialtys reads the children matching "./Specialty".
 * GetSpecialty looks one up by an attribute value and can create it, and AddSpecialty appends a
 * new one. All of these go through the XmlProperty base using the Specialty type nested in
 * DirectorySpecialtyType. The nested SpecialtyBase reads and writes Name and BitValue on its
 * element by name.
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
	public class DirectorySpecialtyTypeBase : Neo.Framework.XmlProperty
	{
		public DirectorySpecialtyTypeBase(IEntityObject eo, string propName)
			: base(eo, propName, "DirectorySpecialty")
			{
			}


		public static string RootName
		{
			get { return "DirectorySpecialty"; }
		}

		public static string RepeatName
		{
			get { return "Specialty"; }
		}

		public virtual List<cyviRix.Prm.BusinessObject.DirectorySpecialtyType.Specialty> Specialtys
		{
			get
			{
				return GetValues<cyviRix.Prm.BusinessObject.DirectorySpecialtyType.Specialty>("./Specialty");
			}
		}

        /// The search value of the sub element attribute
        /// Whether the child object will be created if no match is found.
		public virtual cyviRix.Prm.BusinessObject.DirectorySpecialtyType.Specialty GetSpecialty(string attribute, string value, bool create)
		{
			// Passes the nested Specialty type so the base can build that class for the matched or
			// created element.
			return (cyviRix.Prm.BusinessObject.DirectorySpecialtyType.Specialty)GetValue(typeof (cyviRix.Prm.BusinessObject.DirectorySpecialtyType.Specialty),
			"Specialty", attribute, value, create);
		}
		public virtual cyviRix.Prm.BusinessObject.DirectorySpecialtyType.Specialty AddSpecialty()
		{
			return (cyviRix.Prm.BusinessObject.DirectorySpecialtyType.Specialty)AddValue(typeof (cyviRix.Prm.BusinessObject.DirectorySpecialtyType.Specialty), "Specialty");
		}

		/// <summary>
		/// Only "Specialtys" can be read by name. Any other name throws InvalidPropertyException.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{

                case "Specialtys": return Specialtys;

				default: throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));

			}
		}
		public override T GetProperty<T>(string propName)
		{
			switch (propName)
			{

				case "Specialtys": return (T)(object)Specialtys;

				default: throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));

			}
		}


		/// <summary>
		/// No name can be set, so every call throws. Specialties are changed through GetSpecialty
		/// or AddSpecialty.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{

				default: throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));

			}
		}


		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class SpecialtyBase : Neo.Framework.XmlProperty.XmlRepeatableProperty
		{
			public SpecialtyBase(XmlElement element)
				: base(element)
			{
			}
			public SpecialtyBase(XmlElement element, ObjectContext context)
				: base(element, context)
			{
			}
			#region Implementation of RootName
			public static string RootName
			{
				get { return "Specialty"; }
			}
			#endregion

			public virtual System.String Name
				{
					get{ return base.GetProperty<System.String>("Name"); }
					set{base.SetProperty("Name", value);}
				}

		
			/// <summary>
			/// BitValue is read and written as Int64 on the element.
			/// </summary>
			public virtual System.Int64 BitValue
				{
					get{ return base.GetProperty<System.Int64>("BitValue"); }
					set{base.SetProperty("BitValue", value);}
				}

		
		}
	}
}
