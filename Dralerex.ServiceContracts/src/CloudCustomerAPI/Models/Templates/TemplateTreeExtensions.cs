/*
 * Walks answered template trees recursively, from template to components to segments to nested
 * components, to answer four questions. It checks whether anything is answered and whether given
 * segment types appear. It checks whether a severity or course evaluation-management segment
 * exists, and collects which evaluation-management types carry answers. Each question has an
 * overload per node type, and the overloads call one another down the tree. Null child collections
 * are treated as empty, so a missing branch yields false or an empty set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Shared;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;

// ReSharper disable once CheckNamespace
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Templates
{
    public static class TemplateTreeExtensions
    {
        #region AnsweredTemplateTree
        /// <summary>
        /// True when at least one component anywhere below has an answer; a null component list
        /// gives false.
        /// </summary>
        public static bool HasAnswers(this AnsweredTemplateTree template)
        {
            return template.Components != null
                   && template.Components.Any(c => c.HasAnswers());
        }

        /// <summary>
        /// A component counts as answered if its own answer is set, or it has at least one comment,
        /// or any nested segment is answered. The checks short-circuit in that order.
        /// </summary>
        public static bool HasAnswers(this AnsweredComponentTree component)
        {
            //Answered component checks
            if (component.Answer != null && component.Answer.IsAnswered())
                return true;
            if (component.Comments != null && component.Comments.Count > 0)
                return true;

            //Recursive components
            return component.Segments != null
                   && component.Segments.Any(s => s.HasAnswers());
        }

        /// <summary>
        /// A segment counts if any of its direct answers is set; otherwise the search descends into
        /// its nested components.
        /// </summary>
        public static bool HasAnswers(this AnsweredSegmentTree segment)
        {
            //Answered segment checks
            if (segment.Answers != null
                && segment.Answers.Any(a => a.IsAnswered()))
                return true;

            //Recursive components
            return segment.Components != null
                   && segment.Components.Any(c => c.HasAnswers());
        }

        /// <summary>
        /// Any one of the three flags marks the answer as given.
        /// </summary>
        public static bool IsAnswered(this ComponentAnswer componentAnswer)
        {
            return componentAnswer.IsSelected 
                || componentAnswer.IsPositive 
                || componentAnswer.IsNegative;
        }

        /// <summary>
        /// Any populated field counts as an answer. Text made only of whitespace does not count, so
        /// blank input leaves the segment unanswered.
        /// </summary>
        public static bool IsAnswered(this SegmentAnswer segmentAnswer)
        {
            if (segmentAnswer.Option != null)
                return true;
            if (!String.IsNullOrWhiteSpace(segmentAnswer.Text))
                return true;
            if (segmentAnswer.Number != null)
                return true;
            if (segmentAnswer.Duration != null)
                return true;
            if (segmentAnswer.Date != null)
                return true;
            if (segmentAnswer.IsPositive || segmentAnswer.IsNegative)
                return true;
            return false;
        }

        public static bool HasSegmentTypes(this AnsweredTemplateTree template, ISet<TemplateSegmentTypes> segmentTypes)
        {
            return template.Components != null
                   && template.Components.Any(c => c.HasSegmentTypes(segmentTypes));
        }

        /// <summary>
        /// The component's direct segments are tested first, then the search descends through each
        /// segment's nested components. It matches when any segment type at any depth is in the
        /// set.
        /// </summary>
        public static bool HasSegmentTypes(this AnsweredComponentTree component, ISet<TemplateSegmentTypes> segmentTypes)
        {
            //Required components checks
            if (component.Segments == null)
                return false;
            if (component.Segments.Any(s => segmentTypes.Contains(s.Segment.SegmentType)))
                return true;

            //Recursive components
            return component.Segments.Any(s => s.HasSegmentTypes(segmentTypes));
        }

        public static bool HasSegmentTypes(this AnsweredSegmentTree segment, ISet<TemplateSegmentTypes> segmentTypes)
        {
            return segment.Components != null
                   && segment.Components.Any(c => c.HasSegmentTypes(segmentTypes));
        }

        public static bool IsEMChronicHPI(this AnsweredTemplateTree template)
        {
            return template.Components != null
                   && template.Components.Any(c => c.IsEMChronicHPI());
        }

        /// <summary>
        /// Searches every segment below this component for a severity or course
        /// evaluation-management type.
        /// </summary>
        public static bool IsEMChronicHPI(this AnsweredComponentTree component)
        {
            //Required components checks
            if (component.Segments == null)
                return false;

            //Recursive components
            return component.Segments.Any(s => s.IsEMChronicHPI());
        }

        public static bool IsEMChronicHPI(this AnsweredSegmentTree segment)
        {
            // A segment with no evaluation-management value makes both comparisons false through
            // the null-conditional, so the search continues into its children.
            if (segment.Segment.EvaluationManagement?.Enum == TemplateEAndMType.Severity
                || segment.Segment.EvaluationManagement?.Enum == TemplateEAndMType.Course) //OR severity OR course
                return true;

            return segment.Components != null
                   && segment.Components.Any(c => c.IsEMChronicHPI());
        }

        /// <summary>
        /// Merges the types from every component into one set. It returns a new empty set, never
        /// null, when there are no components.
        /// </summary>
        public static ISet<TemplateEAndMType> GetAnsweredEvaluationManagement(this AnsweredTemplateTree template)
        {
            var evaluationManagementTypes = new HashSet<TemplateEAndMType>();
            if (template.Components != null)
            {
                foreach (var component in template.Components)
                {
                    var managements = component.GetAnsweredEvaluationManagement();
                    foreach (var managementType in managements)
                    {
                        evaluationManagementTypes.Add(managementType);
                    }
                }
            }
            return evaluationManagementTypes;
        }

        /// <summary>
        /// Unions the results of each segment, so duplicates across segments collapse.
        /// </summary>
        public static ISet<TemplateEAndMType> GetAnsweredEvaluationManagement(this AnsweredComponentTree component)
        {
            //Required components checks
            var evaluationManagementTypes = new HashSet<TemplateEAndMType>();
            if (component.Segments == null)
                return evaluationManagementTypes;
            foreach (var segment in component.Segments)
            {
                evaluationManagementTypes.UnionWith(segment.GetAnsweredEvaluationManagement());
            }
            return evaluationManagementTypes;
        }

        /// <summary>
        /// A segment contributes its own type only when something in its subtree is answered,
        /// because HasAnswers recurses. For example, a severity segment with no direct answers but
        /// a child component that has a comment still adds severity. Types from nested components
        /// are then merged in.
        /// </summary>
        public static ISet<TemplateEAndMType> GetAnsweredEvaluationManagement(this AnsweredSegmentTree segment)
        {
            var evaluationManagementTypes = new HashSet<TemplateEAndMType>();
            if (segment.Segment.EvaluationManagement != null
                && segment.HasAnswers())
                evaluationManagementTypes.Add(segment.Segment.EvaluationManagement.Enum);

            //Recursive components
            if (segment.Components != null)
            {
                foreach (var component in segment.Components)
                {
                    evaluationManagementTypes.UnionWith(component.GetAnsweredEvaluationManagement());
                }
            }
            return evaluationManagementTypes;
        }
        #endregion
    }
}
