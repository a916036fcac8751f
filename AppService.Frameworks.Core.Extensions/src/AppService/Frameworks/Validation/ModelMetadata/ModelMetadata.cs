/*
 * Describes the validated fields of a model as a list of FieldMetadata, each pairing a property
 * path with a compiled getter, an optional condition and the settings of its rule. A subclass of
 * ModelMetadata<T> fills the list by calling AddRule or AddField from its LoadConstantFields and
 * LoadDynamicFields overrides. The Fields getter runs those overrides under a lock and points
 * _target at the list being built, so AddField knows where each field goes. Constant fields are
 * built once and kept, while dynamic fields are added to a fresh copy on every read. The
 * two-parameter subclass takes rule settings over from another model's metadata by matching field
 * names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.ValidationRules;
using Newtonsoft.Json;

namespace AppService.Frameworks.Validation.ModelMetadata
{
    /// <summary>
    /// Untyped view of a model's fields, which lets rule settings check a nested element without
    /// knowing its type.
    /// </summary>
    public interface IModelMetadata
    {
        IEnumerable<FieldMetadata> Fields { get; }
    }

    /// <summary>
    /// Ties the metadata to the model type T, so repositories and element rules can ask for and
    /// hold it by model type.
    /// </summary>
    public interface IModelMetadata<T> : IModelMetadata
    {
    }

    /// <summary>
    /// The rule of one field (a property path such as "Calendar.Id"); fields are equal by name.
    /// </summary>
    public class FieldMetadata : IEquatable<FieldMetadata>
    {
        /// <summary>
        /// Every field starts with plain FieldRuleSettings, which require nothing, until
        /// FieldRule.Config or CloneRule replaces them.
        /// </summary>
        public FieldMetadata(string name, Func<object, object> getter, Func<object, bool> condition, Type elementType)
        {
            Name = name;
            Getter = getter;
            Condition = condition;
            ElementType = elementType;
            Settings = new FieldRuleSettings();
        }

        public string Name { get; }

        public FieldRuleSettings Settings { get; set; }

        [JsonIgnore]
        public Type ElementType { get; }

        [JsonIgnore]
        internal Func<object, object> Getter { get; }

        [JsonIgnore]
        internal Func<object, bool> Condition { get; }

        public bool AppliesTo(object instance)
        {
            // A field without a condition applies to every instance.
            return Condition == null || Condition(instance);
        }

        /// <summary>
        /// The value of the field; unreachable when a parent on its path is null.
        /// </summary>
        public object GetValue(object instance, out bool reachable)
        {
            // A getter compiled from a path such as x => x.Calendar.Id throws
            // NullReferenceException when Calendar is null. That case is reported as unreachable
            // rather than as a null value, so callers can skip the field instead of flagging it as
            // missing.
            try
            {
                reachable = true;
                return Getter(instance);
            }
            catch (NullReferenceException)
            {
                reachable = false;
                return null;
            }
        }

        /// <summary>
        /// Equality by name alone lets AddField replace an earlier rule for the same path, whatever
        /// its getter or settings.
        /// </summary>
        public bool Equals(FieldMetadata other) => other != null && other.Name == Name;

        public override bool Equals(object obj) => Equals(obj as FieldMetadata);

        public override int GetHashCode() => Name == null ? 0 : Name.GetHashCode();
    }

    public class FieldRule
    {
        public FieldRule(FieldMetadata field)
        {
            Field = field;
        }

        public FieldMetadata Field { get; }

        public FieldRule Config(FieldRuleSettings settings)
        {
            // Replaces the settings on the shared FieldMetadata object itself; null resets them to
            // defaults, and returning this lets calls chain.
            Field.Settings = settings ?? new FieldRuleSettings();
            return this;
        }
    }

    /// <summary>
    /// The field rules of a model: constant ones, loaded once, and dynamic ones that follow the
    /// required-fields settings and are loaded on every read.
    /// </summary>
    public abstract class ModelMetadata<T> : IModelMetadata<T>
    {
        protected readonly IRequiredFieldsRepository _requiredFieldsRepository;
        private readonly Lazy<IModelMetadataRepository> _modelMetadataRepository;
        /// <summary>
        /// Serializes every read of Fields, since loading writes to _target and _constantFields.
        /// </summary>
        private readonly object _lock = new object();
        /// <summary>
        /// Built on the first read of Fields and reused afterwards; null means not yet loaded.
        /// </summary>
        private List<FieldMetadata> _constantFields;
        /// <summary>
        /// The list AddField writes into; set only while Fields is running a load, null otherwise.
        /// </summary>
        private List<FieldMetadata> _target;

        protected ModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository)
        {
            _requiredFieldsRepository = requiredFieldsRepository;
            _modelMetadataRepository = modelMetadataRepository;
        }

        public IEnumerable<FieldMetadata> Fields
        {
            get
            {
                lock (_lock)
                {
                    // The list is assigned before LoadConstantFields runs, so later reads never
                    // reload, even if loading added nothing.
                    if (_constantFields == null)
                    {
                        _constantFields = new List<FieldMetadata>();
                        _target = _constantFields;
                        LoadConstantFields();
                    }

                    // Dynamic fields go into a copy, so they never reach _constantFields. A
                    // dynamic field named like a constant one replaces it in this copy only.
                    var fields = new List<FieldMetadata>(_constantFields);
                    _target = fields;
                    // Dynamic fields load when there is no repository at all, or when the
                    // repository says it can look up required fields. They are skipped only when a
                    // repository exists and cannot.
                    if (_requiredFieldsRepository == null || _requiredFieldsRepository.CanLookupRequiredFields)
                    {
                        LoadDynamicFields(_requiredFieldsRepository);
                    }

                    // Cleared so that AddField called outside a load throws.
                    _target = null;
                    return fields;
                }
            }
        }

        protected virtual void LoadConstantFields()
        {
        }

        protected virtual void LoadDynamicFields(IRequiredFieldsRepository requiredFieldsRepository)
        {
        }

        /// <summary>
        /// Builds a field from the expression and adds it to the list being loaded, so this only
        /// works inside LoadConstantFields or LoadDynamicFields.
        /// </summary>
        protected FieldRule AddRule<TProperty>(Expression<Func<T, TProperty>> field, Func<T, bool> condition = null)
        {
            return new FieldRule(AddField(NewField(field, condition)));
        }

        /// <summary>
        /// A rule of a list field whose elements are TElement.
        /// </summary>
        protected FieldRule AddRule<TProperty, TElement>(Expression<Func<T, TProperty>> field, Func<T, bool> condition = null)
            where TProperty : IEnumerable<TElement>
        {
            return AddRule<TProperty>(field, condition);
        }

        protected FieldRule AddEnumRule<TEnum>(Expression<Func<T, TEnum>> field, Func<T, bool> condition = null)
        {
            return AddRule(field, condition);
        }

        protected FieldMetadata AddField(FieldMetadata field)
        {
            if (_target == null)
            {
                throw new InvalidOperationException("Fields are added while the metadata loads.");
            }

            // Removing first keeps one entry per name: a later rule replaces an earlier one and
            // moves to the end of the list.
            _target.Remove(field);
            _target.Add(field);
            return field;
        }

        protected IModelMetadata<TOther> GetModelMetadata<TOther>()
        {
            // Null when no repository was given or it yields no metadata for TOther.
            return _modelMetadataRepository?.Value?.GetModelMetadata<TOther>();
        }

        protected static FieldMetadata NewField<TProperty>(Expression<Func<T, TProperty>> field, Func<T, bool> condition)
        {
            var getter = field.Compile();
            var type = typeof(TProperty);
            // The element type is the type argument of the first IEnumerable<> among the
            // property's interfaces, then the type itself; e.g. List<Guid> gives Guid. String is
            // excluded so text is not treated as a list of chars, and non-list types give null.
            var elementType = type != typeof(string)
                ? type.GetInterfaces().Concat(new[] { type })
                    .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))?.GetGenericArguments()[0]
                : null;
            // The getter and condition are wrapped to take object and cast it to T, so an instance
            // of another type makes them throw InvalidCastException.
            return new FieldMetadata(
                field.GetFullPropertyName(),
                o => getter((T)o),
                condition == null ? (Func<object, bool>)null : o => condition((T)o),
                elementType);
        }
    }

    /// <summary>
    /// Metadata that takes rules over from the metadata of another model, field by field.
    /// </summary>
    public abstract class ModelMetadata<T, TFrom> : ModelMetadata<T>
    {
        /// <summary>
        /// Metadata the rules are copied from; when null, no rule is cloned.
        /// </summary>
        private readonly IModelMetadata<TFrom> _clonedFrom;

        protected ModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository, IModelMetadata<TFrom> clonedFrom)
            : base(requiredFieldsRepository, modelMetadataRepository)
        {
            _clonedFrom = clonedFrom;
        }

        /// <summary>
        /// Adds the field with a copy of the settings of the other model's field; the copy is returned for changes of its own.
        /// A field the other model lacks is not added.
        /// </summary>
        protected FieldRuleSettings CloneRule<TProperty, TFromProperty>(Expression<Func<T, TProperty>> field, Expression<Func<TFrom, TFromProperty>> from, Func<T, bool> condition = null)
        {
            // Finds the other model's field by its full property path, reading its Fields, which
            // loads that metadata.
            var source = _clonedFrom?.Fields.FirstOrDefault(f => f.Name == from.GetFullPropertyName());
            // The copy is shallow, so changing the returned settings leaves the source field's
            // untouched. When no source matches, fresh settings are returned but attached to no
            // field.
            var settings = source?.Settings.Copy() ?? new FieldRuleSettings();
            if (source != null)
            {
                AddField(NewField(field, condition)).Settings = settings;
            }

            return settings;
        }

        /// <summary>
        /// These variants only forward to CloneRule and drop the returned settings.
        /// </summary>
        protected void CloneNullableRule<TProperty, TFromProperty>(Expression<Func<T, TProperty>> field, Expression<Func<TFrom, TFromProperty>> from, Func<T, bool> condition = null)
        {
            CloneRule(field, from, condition);
        }

        protected void CloneStructRule<TProperty, TFromProperty>(Expression<Func<T, TProperty>> field, Expression<Func<TFrom, TFromProperty>> from, Func<T, bool> condition = null)
        {
            CloneRule(field, from, condition);
        }

        protected void CloneEnumerableRule<TProperty, TFromProperty>(Expression<Func<T, TProperty>> field, Expression<Func<TFrom, TFromProperty>> from, Func<T, bool> condition = null)
        {
            CloneRule(field, from, condition);
        }
    }
}
