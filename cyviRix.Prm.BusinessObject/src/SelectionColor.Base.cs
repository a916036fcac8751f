using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
    /// SelectionColor XmlProperty
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class SelectionColorBase : XmlProperty
	{
        /// <summary>
        /// Wraps a property of the given entity. The XML root name is SelectionColor, shared with
        /// the static RootName.
        /// </summary>
        public SelectionColorBase(IEntityObject eo, string propName) : base(eo, propName, "SelectionColor", true)
		{
		}

		/// <summary>
		/// Must stay equal to the root name passed to the base constructor.
		/// </summary>
		public static string RootName
		{
			get { return "SelectionColor"; }
		}

		/// <summary>
		/// ForeColor
		/// </summary>
		public virtual System.String ForeColor
		{
			get { return base.GetProperty<System.String>("ForeColor"); }
			set { base.SetProperty("ForeColor", value); }
		}
		/// <summary>
		/// BackColor
		/// </summary>
		public virtual System.String BackColor
		{
			get { return base.GetProperty<System.String>("BackColor"); }
			set { base.SetProperty("BackColor", value); }
		}
		/// <summary>
		/// BorderColor
		/// </summary>
		public virtual System.String BorderColor
		{
			get { return base.GetProperty<System.String>("BorderColor"); }
			set { base.SetProperty("BorderColor", value); }
		}
		/// <summary>
		/// BorderWidth
		/// </summary>
		public virtual System.Int16? BorderWidth
		{
			// Nullable, so a missing border width reads as null rather than 0.
			get { return base.GetProperty<System.Int16?>("BorderWidth"); }
			set { base.SetProperty("BorderWidth", value); }
		}
		/// <summary>
        /// This is a convenience method to avoid using the strongly typed methods
		/// </summary>
		/// <param name="propName">the property name</param>
        /// <returns>the unboxed property object or null if DBNull.Value</returns>
		public override object GetProperty( string propName )
		{
			// Names are compared case-sensitively. Any name other than the four below throws
			// InvalidPropertyException instead of returning null.
			if (propName == "ForeColor")
				return ForeColor;
			else 
			if (propName == "BackColor")
				return BackColor;
			else 
			if (propName == "BorderColor")
				return BorderColor;
			else 
			if (propName == "BorderWidth")
				return BorderWidth;
			else 
			throw new InvalidPropertyException(String.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
		}
        /// <summary>
        /// This is a convenience method to avoid using the strongly typed methods.
        /// It removes the requirement of having an object on the heap.
        /// </summary>
        /// <typeparam name="T">The type to retrieve from the database.</typeparam>
        /// <param name="propName">The property name</param>
        /// <returns>the unboxed value</returns>
        public override T GetProperty<T>(string propName)
        {
            // The round trip through object boxes the value. A T that does not match the
            // property's type throws InvalidCastException. BorderWidth needs short? or object.
            if (propName == "ForeColor")
                return (T)(object)ForeColor;
            else
            if (propName == "BackColor")
                return (T)(object)BackColor;
            else
            if (propName == "BorderColor")
                return (T)(object)BorderColor;
            else
            if (propName == "BorderWidth")
                return (T)(object)BorderWidth;
            else 
            throw new InvalidPropertyException(String.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
        }
		/// <summary>
		/// This is a convenience method to avoid using the strongly typed methods
		/// </summary>
		/// <param name="propName">the property name</param>
		/// <param name="value">the unboxed value</param>
		public override void SetProperty( string propName, object value )
		{
			// Null clears a value. Any other value is converted to the property's type first, so
			// for example the number 5 becomes the string "5" for a colour.
			if (propName == "ForeColor")
            {
                ForeColor = (value == null) ? null : (System.String)Convert.ChangeType(value, typeof(System.String));
			}
			else 
			if (propName == "BackColor")
            {
                BackColor = (value == null) ? null : (System.String)Convert.ChangeType(value, typeof(System.String));
			}
			else 
			if (propName == "BorderColor")
            {
                BorderColor = (value == null) ? null : (System.String)Convert.ChangeType(value, typeof(System.String));
			}
			else 
			if (propName == "BorderWidth")
            {
                // Null clears the width and reads back as null. Non-null values go through
                // Convert.ChangeType before being stored.
                BorderWidth = (value == null) ? null : (System.Int16?)Convert.ChangeType(value, typeof(System.Int16));
			}
            else
                throw new InvalidPropertyException(String.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
		}
	}
}
