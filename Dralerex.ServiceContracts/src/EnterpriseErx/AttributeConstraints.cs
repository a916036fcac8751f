using System;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.EnterpriseErx
{
    /// <summary>
    /// :NOTE:
    /// Validate that the enum value is defined in enumeration where it's being used.
    /// </summary>
    public class ValidEnumAttribute : ValidationAttribute
    {
        /// <summary>
        /// A null value passes, so an absent optional enum is valid. Pair this with a required
        /// attribute when the value must be present. A value not declared as an enum member fails,
        /// for example (MyEnum)99.
        /// </summary>
        public override bool IsValid(object value)
        {
            if (value == null)
                return true;

            Type t = value.GetType();
            return t.IsEnum && Enum.IsDefined(t, value);
        }
    }

    /// <summary>
    /// :NOTE:
    /// Validate that the enum value is present and defined in enumeration where it's being used.
    /// </summary>
    public class RequiredEnumAttribute : RequiredAttribute
    {
        /// <summary>
        /// Unlike ValidEnumAttribute, null fails here. An undefined numeric value also fails.
        /// </summary>
        public override bool IsValid(object value)
        {
            if (value == null)
                return false;

            Type t = value.GetType();
            return t.IsEnum && Enum.IsDefined(t, value);
        }
    }

    /// <summary>
    /// Used for referencing the RESX codes of an enumeration.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public sealed class CodeAttribute : Attribute
    {
        /// <summary>
        /// Code of enum element.
        /// </summary>
        public string Code { get; }

        /// <summary>
        /// CodeAttribute constructor.
        /// </summary>
        /// <param name="code"></param>
        public CodeAttribute(string code)
        {
            // GetCode and TryGetEnum in CodeLookup read this value. A field without the attribute
            // falls back to its own name as its code.
            Code = code;
        }
       
    }

    /// <summary>
    /// Email attribute to be used when validating emails.
    /// </summary>
    public class EmailAttribute : RegularExpressionAttribute
    {
        /// <summary>
        /// Email validator.
        /// </summary>
        public EmailAttribute() : base(@"^[a-zA-Z0-9_\+-]+(\.[a-zA-Z0-9_\+-]+)*@[a-zA-Z0-9-]+(\.[a-zA-Z0-9-]+)*\.([a-zA-Z]{2,4})$")
        {

        }
    }

    /// <summary>
    /// Phone number attribute to be used when validating phone numbers.
    /// </summary>
    public class PhoneNumberAttribute : RegularExpressionAttribute
    {
        /// <summary>
        /// Phone number validator.
        /// </summary>
        public PhoneNumberAttribute() : base(@"^[\(]?([0-9]{3})[\)]?[ \-\.]?([0-9]{3})[ \-\.]*([0-9]{4})[ ]*(x?([0-9]{1,5}))?$")
        {

        }
    }

    /// <summary>
    /// Postal code attribute to be used when validating postal codes.
    /// </summary>
    public class PostalCodeAttribute : RegularExpressionAttribute
    {
        /// <summary>
        /// Postal code validator.
        /// </summary>
        public PostalCodeAttribute() : base(@"^\d{5}$")
        {

        }
    }

    /// <summary>
    /// Used for referencing the specialty of an enumeration.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SpecialtyAttribute : Attribute
    {
        private readonly Specialty _specialty;

        /// <summary>
        /// SpecialtyAttribute constructor.
        /// </summary>
        /// <param name="specialty"></param>
        public SpecialtyAttribute(Specialty specialty)
        {
            _specialty = specialty;
        }

        /// <summary>
        /// Returns the specialty of the enum.
        /// </summary>
        public Specialty Specialty
        {
            get { return _specialty; }
        }
    }
}
