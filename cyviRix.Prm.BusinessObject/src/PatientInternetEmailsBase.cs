/*
 * Exposes an entity's XML-valued property whose root element is "PatientEmails" and whose children
 * are repeated "PatientEmail" elements. The outer class reads and adds those children through
 * XmlProperty's value helpers, typed as PatientInternetEmails.PatientEmail. The nested
 * PatientEmailBase wraps one child element and gets and sets its Name, FormattingTemplateUid and
 * Checked values through the base property helpers. Property access by name accepts only
 * "PatientEmails" and only for reading.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml;

    [ExcludeFromCodeCoverage]
    public class PatientInternetEmailsBase : XmlProperty
    {
        /// <summary>
        /// The root name "PatientEmails" is passed to the base here and matches the static RootName
        /// below.
        /// </summary>
        public PatientInternetEmailsBase(IEntityObject eo, string propName) : base(eo, propName, "PatientEmails")
        {
        }

        public static string RootName
        {
            get
            {
                return "PatientEmails";
            }
        }

        public static string RepeatName
        {
            get
            {
                return "PatientEmail";
            }
        }

        /// <summary>
        /// The path "./PatientEmail" selects the direct PatientEmail children of the root, and it
        /// is run again on each read.
        /// </summary>
        public virtual List<PatientInternetEmails.PatientEmail> PatientEmails
        {
            get
            {
                return base.GetValues<PatientInternetEmails.PatientEmail>("./PatientEmail");
            }
        }

        /// <summary>
        /// Looks up the PatientEmail child whose given attribute equals value, with the create flag
        /// passed through to the base GetValue.
        /// </summary>
        public virtual PatientInternetEmails.PatientEmail GetPatientEmail(string attribute, string value, bool create)
        {
            return (PatientInternetEmails.PatientEmail)base.GetValue(typeof(PatientInternetEmails.PatientEmail), "PatientEmail", attribute, value, create);
        }

        /// <summary>
        /// Appends a new PatientEmail element under the root and returns it typed.
        /// </summary>
        public virtual PatientInternetEmails.PatientEmail AddPatientEmail()
        {
            return (PatientInternetEmails.PatientEmail)base.AddValue(typeof(PatientInternetEmails.PatientEmail), "PatientEmail");
        }
        /// <summary>
        /// The comparison is exact and case-sensitive. Any other name throws
        /// InvalidPropertyException with the name and the runtime class in the message.
        /// </summary>
        public override object GetProperty(string propName)
        {
            if (propName == "PatientEmails")
            {
                return PatientEmails;
            }
            throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
        }

        public override T GetProperty<T>(string propName)
        {
            if (propName == "PatientEmails")
            {
                // The cast through object is needed because a List cannot be converted directly to
                // an unconstrained T, and it throws InvalidCastException if T does not fit.
                return (T)(object) PatientEmails;
            }
            throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
        }

        /// <summary>
        /// It throws for every name, so the email list changes only through AddPatientEmail or
        /// GetPatientEmail.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
        }

        [ExcludeFromCodeCoverage]
        public class PatientEmailBase : XmlProperty.XmlRepeatableProperty
        {
            /// <summary>
            /// The second constructor also passes an ObjectContext to the base.
            /// </summary>
            public PatientEmailBase(XmlElement element) : base(element)
            {
            }

            public PatientEmailBase(XmlElement element, ObjectContext context) : base(element, context)
            {
            }

            public static string RootName
            {
                get
                {
                    return "PatientEmail";
                }
            }

            public virtual string Name
            {
                get
                {
                    return base.GetProperty<string>("Name");
                }
                set
                {
                    base.SetProperty("Name", value);
                }
            }

            public virtual Guid FormattingTemplateUid
            {
                get
                {
                    return base.GetProperty<Guid>("FormattingTemplateUid");
                }
                set
                {
                    base.SetProperty("FormattingTemplateUid", value);
                }
            }

            /// <summary>
            /// Checked is a nullable bool, so it can hold null as well as true or false.
            /// </summary>
            public virtual bool? Checked
            {
                get
                {
                    return base.GetProperty<bool?>("Checked");
                }
                set
                {
                    base.SetProperty("Checked", value);
                }
            }
        }
    }
}
