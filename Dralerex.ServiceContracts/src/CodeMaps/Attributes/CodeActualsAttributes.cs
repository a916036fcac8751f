/*
 * Three attributes that each tag a code element with one string, passed to the constructor and
 * exposed through a Value property that only the class itself can set.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace Dralerex.ServiceContracts.CodeMaps.Attributes
{
    /// <summary>
    /// With no AttributeUsage, this attribute may decorate any kind of target, while the other two
    /// are limited to fields.
    /// </summary>
    public class HL7CodeAttribute : Attribute
    {
        public HL7CodeAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class ActualCategoryNameAttribute : Attribute
    {
        public ActualCategoryNameAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class ActualNameAttribute : Attribute
    {
        public ActualNameAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; private set; }
    }
}
