using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Frameworks.DomainModels.DomainModels.Rules;
using AppService.Frameworks.DomainModels.Events;

namespace AppService.Frameworks.DomainModels.DomainModels
{
    /// <summary>
    /// An entity of the domain layer: its id, whether it is new or stored, and the rule violations
    /// it carries, each under a key so a later check can lift it again.
    /// </summary>
    public abstract class DomainEntity
    {
        private readonly Dictionary<string, RuleViolation> _ruleViolations = new Dictionary<string, RuleViolation>();

        /// <summary>A new entity, with a new id (the repositories store its rows under it).</summary>
        protected DomainEntity()
        {
            Id = Guid.NewGuid();
            State = EntityState.New;
        }

        protected DomainEntity(Guid id)
        {
            Id = id;
            State = EntityState.Existing;
        }

        public Guid Id { get; set; }

        public EntityState State { get; set; }

        public IEnumerable<IDomainRuleResult> RuleViolations => _ruleViolations.Values.ToList();

        /// <summary>
        /// Events the entity service dispatches once the entity is saved.
        /// </summary>
        public List<EntityEventBase> PostSaveEvents { get; } = new List<EntityEventBase>();

        protected void AddRuleViolation(string key, string message)
        {
            _ruleViolations[key] = new RuleViolation(message);
        }

        protected void RemoveRuleViolation(string key)
        {
            _ruleViolations.Remove(key);
        }

        /// <summary>
        /// Lifts the violation when the rule is met (isValid) and adds it otherwise; the message is its key.
        /// </summary>
        protected void AddOrRemoveRuleViolation(bool isValid, string message)
        {
            AddOrRemoveRuleViolation(isValid, message, message);
        }

        protected void AddOrRemoveRuleViolation(bool isValid, string key, string message)
        {
            if (isValid)
            {
                RemoveRuleViolation(key);
            }
            else
            {
                AddRuleViolation(key, message);
            }
        }
    }
}
