/*
 * Defines the settings of one field's rule and the checks they run, with one subclass per kind of
 * value, each Check yielding its messages lazily. The subclasses shown first yield the base
 * required check, then their own: string lengths, numeric or date bounds, non-empty lists. The
 * object and list settings can also check a nested value against another model's metadata through
 * CheckElement, prefixing each message with its path, such as Items[2].Name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using AppService.Frameworks.Validation.ModelMetadata;

namespace AppService.Frameworks.Validation.ValidationRules
{
    /// <summary>
    /// The rule of one field: whether it is required, alone or as part of a group that is required
    /// once any of its fields has a value.
    /// </summary>
    public class FieldRuleSettings
    {
        public bool IsRequired { get; set; }

        public bool IsGroupRequired { get; set; }

        public string ValidationGroup { get; set; }

        public FieldRuleSettings Copy()
        {
            // A shallow copy: in subclasses that have ElementMetadata, the copy and its source
            // refer to the same metadata.
            return (FieldRuleSettings)MemberwiseClone();
        }

        /// <summary>
        /// The required flag comes from the caller rather than IsRequired, so a validator can also
        /// require a field because its group has a value.
        /// </summary>
        public virtual IEnumerable<string> Check(string fieldName, object value, bool required)
        {
            if (required && IsEmptyValue(value))
            {
                yield return string.Format("{0} is required.", fieldName);
            }
        }

        public static bool IsEmptyValue(object value)
        {
            // Empty means null, blank or whitespace text, Guid.Empty, or the default DateTime;
            // anything else, such as 0 or false, counts as filled.
            switch (value)
            {
                case null:
                    return true;
                case string s:
                    return string.IsNullOrWhiteSpace(s);
                case Guid g:
                    return g == Guid.Empty;
                case DateTime d:
                    return d == default(DateTime);
                default:
                    return false;
            }
        }

        /// <summary>
        /// The messages of the rules of the given metadata over one object.
        /// </summary>
        protected static IEnumerable<string> CheckElement(string fieldName, IModelMetadata metadata, object element)
        {
            // Applies only each nested field's own IsRequired; group requirements are not applied
            // to nested elements.
            if (metadata == null || element == null)
            {
                yield break;
            }

            foreach (var field in metadata.Fields.Where(f => f.AppliesTo(element)))
            {
                var value = field.GetValue(element, out var reachable);
                if (!reachable)
                {
                    // A field behind a null parent is skipped, not reported as missing.
                    continue;
                }

                // Messages name the outer path plus the field's path, e.g. Address.City.
                foreach (var message in field.Settings.Check(fieldName + "." + field.Name, value, field.Settings.IsRequired))
                {
                    yield return message;
                }
            }
        }
    }

    public class StringFieldRuleSettings : FieldRuleSettings
    {
        public int? MinLength { get; set; }

        public int? MaxLength { get; set; }

        public override IEnumerable<string> Check(string fieldName, object value, bool required)
        {
            foreach (var message in base.Check(fieldName, value, required))
            {
                yield return message;
            }

            // Only text is length-checked; null, empty or non-string values stop here and are left
            // to the required check.
            var text = value as string;
            if (string.IsNullOrEmpty(text))
            {
                yield break;
            }

            // E.g. MinLength 3 and "ab" gives "Name must be at least 3 characters."; whitespace
            // counts toward the length.
            if (MinLength.HasValue && text.Length < MinLength.Value)
            {
                yield return string.Format("{0} must be at least {1} characters.", fieldName, MinLength.Value);
            }

            if (MaxLength.HasValue && text.Length > MaxLength.Value)
            {
                yield return string.Format("{0} must be at most {1} characters.", fieldName, MaxLength.Value);
            }
        }
    }

    public class GuidFieldRuleSettings : FieldRuleSettings
    {
    }

    public class DateTimeFieldRuleSettings : RangeFieldRuleSettings<DateTime>
    {
    }

    public class BoolFieldRuleSettings : FieldRuleSettings
    {
    }

    public class EnumFieldRuleSettings : FieldRuleSettings
    {
    }

    public class ObjectFieldRuleSettings : FieldRuleSettings
    {
    }

    public class ObjectFieldRuleSettings<T> : ObjectFieldRuleSettings
    {
        /// <summary>
        /// The metadata the object of the field is checked against, when given.
        /// </summary>
        public IModelMetadata<T> ElementMetadata { get; set; }

        public override IEnumerable<string> Check(string fieldName, object value, bool required)
        {
            // Concatenation is lazy, so the nested element is checked only when the messages are
            // enumerated; a null value yields at most the required message.
            return base.Check(fieldName, value, required).Concat(CheckElement(fieldName, ElementMetadata, value));
        }
    }

    /// <summary>
    /// A field of ordered values (numbers, dates), with its optional bounds.
    /// </summary>
    public class RangeFieldRuleSettings<T> : FieldRuleSettings where T : struct, IComparable<T>
    {
        public T? Minimum { get; set; }

        public T? Maximum { get; set; }

        public override IEnumerable<string> Check(string fieldName, object value, bool required)
        {
            foreach (var message in base.Check(fieldName, value, required))
            {
                yield return message;
            }

            // Bounds apply only to a value of exactly T; e.g. a boxed int is not checked by
            // RangeFieldRuleSettings<long>.
            if (value is T number)
            {
                // Both bounds are inclusive: with Minimum 1, a value of 1 passes and 0 fails.
                if (Minimum.HasValue && number.CompareTo(Minimum.Value) < 0)
                {
                    yield return string.Format("{0} must be at least {1}.", fieldName, Minimum.Value);
                }

                if (Maximum.HasValue && number.CompareTo(Maximum.Value) > 0)
                {
                    yield return string.Format("{0} must be at most {1}.", fieldName, Maximum.Value);
                }
            }
        }
    }

    public class ShortFieldRuleSettings : RangeFieldRuleSettings<short>
    {
    }

    public class IntegerFieldRuleSettings : RangeFieldRuleSettings<int>
    {
    }

    public class LongFieldRuleSettings : RangeFieldRuleSettings<long>
    {
    }

    /// <summary>
    /// A list field; unless AllowsEmpty, a required list needs at least one element.
    /// </summary>
    public class EnumerableFieldRuleSettings<T> : FieldRuleSettings
    {
        public bool AllowsEmpty { get; set; }

        /// <summary>
        /// The metadata each element is checked against, when given.
        /// </summary>
        public IModelMetadata<T> ElementMetadata { get; set; }

        public override IEnumerable<string> Check(string fieldName, object value, bool required)
        {
            foreach (var message in base.Check(fieldName, value, required))
            {
                yield return message;
            }

            // IsEmptyValue counts any non-null list as filled, so this is what makes a required
            // list need an element; a null list is reported by the base check instead.
            if (required && !AllowsEmpty && value is IEnumerable items && !items.Cast<object>().Any())
            {
                yield return string.Format("{0} must have at least one item.", fieldName);
            }

            // Elements are checked whether or not the list is required.
            if (ElementMetadata != null && value is IEnumerable elements)
            {
                var index = 0;
                foreach (var element in elements)
                {
                    // The index counts every element, including null ones, which CheckElement
                    // skips, so the third element is always reported as [2].
                    foreach (var message in CheckElement(string.Format("{0}[{1}]", fieldName, index++), ElementMetadata, element))
                    {
                        yield return message;
                    }
                }
            }
        }
    }
}
