/*
 * Checks how ModelMetadata rule sets drive validation: a metadata class declares field rules, a
 * repository returns them by model type, and DralanoAbstractValidator applies them to a model.
 * Constant rules come from LoadConstantFields, while LoadDynamicFields builds rules from the
 * required-fields lookup. Fields answers that lookup from a set the test can change between
 * validations. ClonedMetadata copies rules for its own fields from the metadata of another model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.ValidationRules;
using AppService.Frameworks.Validation.Validators;
using FluentValidation;
using Xunit;

namespace AppServiceCore.Tests
{
    public class ModelMetadataTests
    {
        public class Phone { public Guid? TypeId { get; set; } public string Number { get; set; } }

        public class Person
        {
            public string Name { get; set; }
            public Guid? GenderId { get; set; }
            public Phone Phone { get; set; }
            public string Ssn { get; set; }
            public List<string> Notes { get; set; }
        }

        public class PersonEntity { public string Ssn { get; set; } public Phone Phone { get; set; } }

        private class Fields : IRequiredFieldsRepository
        {
            public HashSet<string> Required = new HashSet<string>();
            /// <summary>
            /// The key is the form name and the field joined by a dot, for example
            /// "Patient.GenderUid"; the non-short-circuit | gives true when defaultValue is true,
            /// even if the key is absent.
            /// </summary>
            public bool GetRequiredField(string formName, string field, bool defaultValue) => Required.Contains(formName + "." + field) | defaultValue;
            public bool CanLookupRequiredFields => true;
        }

        private class Repository : IModelMetadataRepository
        {
            public List<IModelMetadata> All = new List<IModelMetadata>();
            /// <summary>
            /// Returns null when no metadata for T has been added, because FirstOrDefault finds
            /// nothing.
            /// </summary>
            public IModelMetadata<T> GetModelMetadata<T>() => All.OfType<IModelMetadata<T>>().FirstOrDefault();
        }

        private class PersonMetadata : ModelMetadata<Person>
        {
            public PersonMetadata(IRequiredFieldsRepository fields, Lazy<IModelMetadataRepository> repository) : base(fields, repository) { }

            protected override void LoadConstantFields()
            {
                AddRule(x => x.Name).Config(new StringFieldRuleSettings { IsRequired = true, MinLength = 2 });
                // The second lambda is a condition, so the Phone rules apply only when Phone is
                // not null; the tests that leave Phone null expect no Phone errors.
                AddRule(x => x.Phone.TypeId, x => x.Phone != null).Config(new GuidFieldRuleSettings { IsGroupRequired = true, ValidationGroup = "Phone" });
                // Both Phone fields share ValidationGroup "Phone" with IsGroupRequired: neither is
                // needed while both are empty, but once one has a value the other becomes
                // required.
                AddRule(x => x.Phone.Number, x => x.Phone != null).Config(new StringFieldRuleSettings { IsGroupRequired = true, ValidationGroup = "Phone" });
                AddRule(x => x.Notes).Config(new EnumerableFieldRuleSettings<string> { IsRequired = true });
            }

            protected override void LoadDynamicFields(IRequiredFieldsRepository requiredFieldsRepository)
            {
                // The rule reads its required flag through the repository passed in; the
                // dynamic-fields test expects it to follow a change to Required made after the
                // validator was built.
                AddRule(x => x.GenderId).Config(new GuidFieldRuleSettings { IsRequired = requiredFieldsRepository.GetRequiredField("Patient", "GenderUid", false) });
            }
        }

        private class EntityMetadata : ModelMetadata<PersonEntity>
        {
            public EntityMetadata(IRequiredFieldsRepository fields, Lazy<IModelMetadataRepository> repository) : base(fields, repository) { }

            protected override void LoadConstantFields()
            {
                AddRule(x => x.Ssn).Config(new StringFieldRuleSettings { IsRequired = true, MaxLength = 9 });
            }
        }

        private class ClonedMetadata : ModelMetadata<Person, PersonEntity>
        {
            public ClonedMetadata(IRequiredFieldsRepository fields, Lazy<IModelMetadataRepository> repository, IModelMetadata<PersonEntity> from) : base(fields, repository, from) { }

            protected override void LoadConstantFields()
            {
                CloneRule(x => x.Ssn, x => x.Ssn);
                CloneRule(x => x.Phone.Number, x => x.Phone.Number);
            }
        }

        private class PersonValidator : DralanoAbstractValidator<Person>
        {
            public PersonValidator(IModelMetadataRepository repository) : base(repository, null) { }
        }

        private static (Fields, Repository, PersonValidator) Setup()
        {
            var fields = new Fields();
            var repository = new Repository();
            // The Lazy lets the metadata reach the repository that holds it, because the
            // repository exists before the metadata is added to it.
            repository.All.Add(new PersonMetadata(fields, new Lazy<IModelMetadataRepository>(() => repository)));
            return (fields, repository, new PersonValidator(repository));
        }

        [Fact]
        public void TheValidatorAppliesTheRulesOfTheModelMetadata()
        {
            var (fields, _, validator) = Setup();
            // Name "A" fails MinLength 2, and an empty Notes list fails IsRequired for an
            // enumerable, so exactly these two errors are expected, in the order their rules were
            // added.
            var errors = validator.Validate(new Person { Name = "A", Notes = new List<string>() }).Errors.Select(e => e.PropertyName).ToList();
            Assert.Equal(new[] { "Name", "Notes" }, errors);

            Assert.True(validator.Validate(new Person { Name = "Ann", Notes = new List<string> { "x" } }).IsValid);
        }

        [Fact]
        public void AGroupIsRequiredOnceOneOfItsFieldsHasAValue()
        {
            var (_, _, validator) = Setup();
            var ok = new Person { Name = "Ann", Notes = new List<string> { "x" } };
            ok.Phone = new Phone();
            // An empty Phone leaves every field of the group blank, so no group member is
            // required.
            Assert.True(validator.Validate(ok).IsValid);
            ok.Phone = new Phone { Number = "555" };
            // Number alone filled in makes TypeId, the other member of the group, the only error.
            Assert.Equal(new[] { "Phone.TypeId" }, validator.Validate(ok).Errors.Select(e => e.PropertyName));
        }

        [Fact]
        public void DynamicFieldsFollowTheRequiredFieldsSettingsOnEveryRead()
        {
            var (fields, _, validator) = Setup();
            var person = new Person { Name = "Ann", Notes = new List<string> { "x" } };
            Assert.True(validator.Validate(person).IsValid);
            fields.Required.Add("Patient.GenderUid");
            Assert.Equal(new[] { "GenderId" }, validator.Validate(person).Errors.Select(e => e.PropertyName));
        }

        [Fact]
        public void CloneRuleTakesTheSettingsOfTheSourceFieldOnly()
        {
            var fields = new Fields();
            var repository = new Repository();
            // The source metadata gets a null Lazy repository; the test expects it to be built and
            // cloned from without one.
            var cloned = new ClonedMetadata(fields, new Lazy<IModelMetadataRepository>(() => repository), new EntityMetadata(fields, null));
            // Exactly one field is expected: the Ssn clone copies a rule, while Phone.Number has
            // no rule in EntityMetadata and so adds nothing.
            var field = Assert.Single(cloned.Fields);
            Assert.Equal("Ssn", field.Name);
            // MaxLength 9 shows the cloned field keeps the settings object of the source field.
            Assert.Equal(9, ((StringFieldRuleSettings)field.Settings).MaxLength);
        }
    }
}
