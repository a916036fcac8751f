using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Shared;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Templates
{
    /// <summary>
    /// I will have either answered components or unanswered components.  Unlike usually just compents
    /// or segents I should always have components.  There is always atleast one component in a template
    /// in reality there will always be a component at the root of a tree unless the structure actually
    /// has no components, then nothing really makes sense.
    /// </summary>
    /// <remarks>I am type and strongly, I only return one or the other I cannot mix answered and unanswered elements together.  FYI - There is a REST resource that depends on it.</remarks>
    public class AnsweredTemplateTree
    {

        /// <summary>
        /// Structure is required because we will always know what the tree is if
        /// we return a tree, we could just have a tree with all nulls or empty lists
        /// but nothing in the structure itself and we would never return that.
        /// </summary>
        [Required]
        public Template Template { get; set; }

        /// <summary>
        /// May be null if answer not supplied
        /// </summary>
        public AnswerSet AnswerSet { get; set; }

        /// <summary>
        /// May be empty, this the root of the child trees. We will only return components if they are actually
        /// linked to the structure either top level or on a thru a selection or list.  We never return orphaned components, that simply
        /// cannot happen.
        /// </summary>
        public List<AnsweredComponentTree> Components { get; set; }
    }
}
