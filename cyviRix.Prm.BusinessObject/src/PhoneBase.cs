/*
 * Wraps an XML element named Phone, stored in an entity property, as three typed values: a phone
 * number, a phone type Guid and a phone type name. The typed setters reject empty values with
 * ApplicationException before storing them through the XmlProperty base. The name-based
 * GetProperty and SetProperty route through the typed properties, so the same checks apply to
 * them.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;
	


	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class PhoneBase : XmlProperty
	{

		/// <summary>
		/// Passes the root name "Phone" to the base, the same value that RootName returns.
		/// </summary>
		public PhoneBase(IEntityObject eo, string propName) 
			: base(eo, propName, "Phone")
		{
		}

		public static string RootName 
		{ 
			get
			{
				return "Phone";
			}
		}
		/// <summary>
		/// The getters call the base generic GetProperty, not the override below, so reading a
		/// value does not loop back through the switch.
		/// </summary>
		public virtual System.String PhoneNumber
		{
			get
			{
				return base.GetProperty<System.String>("PhoneNumber");
			}
			set
			{
				// An empty string is rejected the same way as null, so this setter can never clear
				// the value.
				if(value == null || value == "")
				{
					throw new ApplicationException("The property PhoneNumber cannot be NULL");
				}
				base.SetProperty("PhoneNumber", value);
			}
		}
		public virtual System.Guid PhoneTypeUid
		{
			get
			{
				return base.GetProperty<System.Guid>("PhoneTypeUid");
			}
			set
			{
				if(value == Guid.Empty)
				{
					throw new ApplicationException("The property PhoneTypeUid cannot be NULL");
				}
				base.SetProperty("PhoneTypeUid", value);
			}
		}
		public virtual System.String PhoneType
		{
			get
			{
				return base.GetProperty<System.String>("PhoneType");
			}
			set
			{
				if(value == null || value == "")
				{
					throw new ApplicationException("The property PhoneType cannot be NULL");
				}
				base.SetProperty("PhoneType", value);
			}
		}
		#region new property stuff
		

		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "PhoneNumber":
					return PhoneNumber;
				case "PhoneTypeUid":
					return PhoneTypeUid;
				case "PhoneType":
					return PhoneType;

				default:
					throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}",
						propName, this.GetType()));
			}
		}
		
		/// <summary>
		/// Boxes the value and casts it to T. Asking for a different type, such as PhoneTypeUid as
		/// String, throws InvalidCastException.
		/// </summary>
		public override T GetProperty<T>(string propName)
		{
			switch(propName)
			{
				case "PhoneNumber":
					return (T) (object) PhoneNumber;
				case "PhoneTypeUid":
					return (T) (object) PhoneTypeUid;
				case "PhoneType":
					return (T) (object) PhoneType;

				default:
					throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}",
						propName, this.GetType()));
			}
		}

		/// <summary>
		/// Null becomes null or Guid.Empty and is passed to the typed setter, which then throws
		/// ApplicationException. Non-null strings go through Convert.ChangeType, and the Guid uses
		/// a direct unboxing cast.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "PhoneNumber":
					PhoneNumber = value == null ? null : (String) Convert.ChangeType(value, typeof(String));
					break;
				case "PhoneTypeUid":
					PhoneTypeUid = value == null ? Guid.Empty : (System.Guid) value;
					break;
				case "PhoneType":
					PhoneType = value == null ? null : (String) Convert.ChangeType(value, typeof(String));
					break;

				default:
					throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}",
						propName, this.GetType()));
			}
		}
		#endregion

	}
}
