/*
 * Exposes two string values, HowDiscussed and Symptom, stored inside an entity property through
 * the XmlProperty base under the root name MedicationConsentData. The typed properties read and
 * write through the base class's GetProperty<string> and SetProperty. The name-based overrides go
 * through the typed properties, so both paths reach the same stored values. Any other name is
 * rejected with InvalidPropertyException.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class MedicationConsentDataBase : XmlProperty
    {
        /// <summary>
        /// Ties this value to property propName of entity eo, passing the same root name that
        /// RootName returns.
        /// </summary>
        public MedicationConsentDataBase(IEntityObject eo, string propName)
            : base(eo, propName, "MedicationConsentData")
        {
        }
        /// <summary>
        /// Gets the RootName.
        /// </summary>
        public static string RootName
        {
            get
            {
                return "MedicationConsentData";
            }
        }

        /// <summary>
        /// Gets or sets the HowDiscussed.
        /// </summary>
        public virtual string HowDiscussed
        {
            get
            {
                // Calls the base explicitly, because this class's GetProperty<T> override calls
                // this getter and would recurse without end.
                return base.GetProperty<string>("HowDiscussed");
            }
			set
			{
                // Also goes to the base SetProperty, since the override below calls this setter.
                base.SetProperty("HowDiscussed", value);
            }
        }

        /// <summary>
        /// Gets or sets the Symptom.
        /// </summary>
        public virtual string Symptom
        {
            get
            {
                return base.GetProperty<string>("Symptom");
            }
			set
			{
                base.SetProperty("Symptom", value);
            }
        }

        /// <inheritdoc/>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "HowDiscussed": return HowDiscussed;
                case "Symptom": return Symptom;
            }
            // Names are matched case-sensitively. Anything else, null included, throws.
            throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
        }

        /// <inheritdoc/>
        public override T GetProperty<T>(string propName)
        {
            switch (propName)
            {
                // The string is boxed and cast to T, so T must be string or object. For example,
                // GetProperty<int>("Symptom") throws InvalidCastException.
                case "HowDiscussed": return (T)(object)HowDiscussed;
                case "Symptom": return (T)(object)Symptom;
            }
            throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
        }

        /// <inheritdoc/>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "HowDiscussed":
                    // Convert.ChangeType turns other IConvertible values into their string form,
                    // so 42 is stored as "42". A null value stays null, and an object that is not
                    // IConvertible throws InvalidCastException.
                    this.HowDiscussed = (string)Convert.ChangeType(value, typeof(string));
                    return;
                case "Symptom":
                    this.Symptom = (string)Convert.ChangeType(value, typeof(string));
                    return;
            }
            throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
        }

    }
}
