/*
 * Exposes eight address fields of an entity (Address1, Address2, City, State, Zip, Country,
 * CountyName, CountyCode) as string properties stored through the XmlProperty base. Each field is
 * keyed by the same literal as its property name. Each typed property reads and writes through the
 * base class's own GetProperty<string> and SetProperty. The overridden name-keyed GetProperty and
 * SetProperty map a name to the matching typed property, so a subclass that overrides a field's
 * virtual property is also used by name-based access. Any other name raises
 * InvalidPropertyException.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Neo.Core;
using Neo.Core.Util;
using System.Reflection;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject 
{
    [ExcludeFromCodeCoverage]
    public class AddressBase : XmlProperty
    {
        /// <summary>
        /// Passes the owning entity and property name to the base, together with the literal
        /// "Address", which RootName also returns.
        /// </summary>
        public AddressBase(IEntityObject eo, string propName) : base(eo, propName, "Address")
        {}

        public static string RootName
        {
            get { return "Address"; }
        }


        #region Generated Code
        public virtual string Address1
        {
            // The base. prefix calls XmlProperty's implementation directly; calling the overridden
            // GetProperty<T> here would loop, because that override reads this property again.
            get { return base.GetProperty<string>("Address1"); }
            // Also goes through base., so the name lookup in the overridden SetProperty below is
            // skipped.
            set { base.SetProperty("Address1", value); }
        }


        public virtual string Address2
        {
            get { return base.GetProperty<string>("Address2"); }
            set { base.SetProperty("Address2", value); }
        }


        public virtual string City
        {
            get { return base.GetProperty<string>("City"); }
            set { base.SetProperty("City", value); }
        }


        public virtual string State
        {
            get { return base.GetProperty<string>("State"); }
            set { base.SetProperty("State", value); }
        }


        public virtual string Zip
        {
            get { return base.GetProperty<string>("Zip"); }
            set { base.SetProperty("Zip", value); }
        }


        public virtual string Country
        {
            get { return base.GetProperty<string>("Country"); }
            set { base.SetProperty("Country", value); }
        }


        public virtual string CountyName
        {
            get { return base.GetProperty<string>("CountyName"); }
            set { base.SetProperty("CountyName", value); }
        }


        public virtual string CountyCode
        {
            get { return base.GetProperty<string>("CountyCode"); }
            set { base.SetProperty("CountyCode", value); }
        }


        /// <summary>
        /// Names are compared with ==, which is ordinal and case-sensitive, so "city" does not
        /// match City and falls through to the exception.
        /// </summary>
        public override object GetProperty(string propName)
        {
            if (propName == "Address1")
            {
                return this.Address1;
            }
            if (propName == "Address2")
            {
                return this.Address2;
            }
            if (propName == "City")
            {
                return this.City;
            }
            if (propName == "State")
            {
                return this.State;
            }
            if (propName == "Zip")
            {
                return this.Zip;
            }
            if (propName == "Country")
            {
                return this.Country;
            }
            if (propName == "CountyName")
            {
                return this.CountyName;
            }
            if (propName == "CountyCode")
            {
                return this.CountyCode;
            }
            // GetType() reports the runtime type, so a subclass instance names the subclass in the
            // message, e.g. "Street is not a valid property for class" followed by that type's
            // full name.
            throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
        }


        /// <summary>
        /// Every field is a string, and (T)(object) only re-casts the reference, so T has to be
        /// string or object; any other T fails at the cast at run time.
        /// </summary>
        public override T GetProperty<T>(string propName)
        {
            if (propName == "Address1")
            {
                return (T)(object) this.Address1;
            }
            if (propName == "Address2")
            {
                return (T)(object) this.Address2;
            }
            if (propName == "City")
            {
                return (T)(object) this.City;
            }
            if (propName == "State")
            {
                return (T)(object) this.State;
            }
            if (propName == "Zip")
            {
                return (T)(object) this.Zip;
            }
            if (propName == "Country")
            {
                return (T)(object) this.Country;
            }
            if (propName == "CountyName")
            {
                return (T)(object) this.CountyName;
            }
            if (propName == "CountyCode")
            {
                return (T)(object) this.CountyCode;
            }
            throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
        }


        /// <summary>
        /// Routes through the typed setters rather than storing directly, so a subclass that
        /// overrides a property also sees name-based writes.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            if (propName == "Address1")
            {
                // Null is kept as null instead of being passed to Convert.ChangeType. Any other
                // value is turned into a string: an int 12345 becomes "12345", and a value that is
                // neither a string nor IConvertible makes ChangeType throw InvalidCastException.
                this.Address1 = value == null ? null : (string) Convert.ChangeType(value, typeof (string));
                return;
            }
            if (propName == "Address2")
            {
                this.Address2 = value == null ? null : (string) Convert.ChangeType(value, typeof (string));
                return;
            }
            if (propName == "City")
            {
                this.City = value == null ? null : (string) Convert.ChangeType(value, typeof (string));
                return;
            }
            if (propName == "State")
            {
                this.State = value == null ? null : (string) Convert.ChangeType(value, typeof (string));
                return;
            }
            if (propName == "Zip")
            {
                this.Zip = value == null ? null : (string) Convert.ChangeType(value, typeof (string));
                return;
            }
            if (propName == "Country")
            {
                this.Country = value == null ? null : (string) Convert.ChangeType(value, typeof (string));
                return;
            }
            if (propName == "CountyName")
            {
                this.CountyName = value == null ? null : (string) Convert.ChangeType(value, typeof (string));
                return;
            }
            if (propName == "CountyCode")
            {
                this.CountyCode = value == null ? null : (string) Convert.ChangeType(value, typeof (string));
                return;
            }
            // Reached only when the name matches none of the eight fields; nothing has been
            // written by then.
            throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
        }
        #endregion Generated Code

    }
}
