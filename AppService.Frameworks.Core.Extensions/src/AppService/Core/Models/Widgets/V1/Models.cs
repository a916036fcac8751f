/*
 * Describes the V1 patient dashboard configuration: a configuration carries a Type string and a
 * set of widget descriptors, and each descriptor may hold a DataFilterDto. That filter is a list
 * of conditions, each comparing one named Field against string Values using an Operator. The V2
 * tile model reuses this same DataFilterDto.
 */
using System;
using System.Collections.Generic;

namespace AppService.Core.Models.Widgets.V1
{
    public partial class ConditionDto
    {
        public string Field { get; set; }
        public Operator Operator { get; set; }
        /// <summary>
        /// Values is an array of strings, so one condition can carry several operands. Nothing in
        /// this type ties a count of values to a given Operator.
        /// </summary>
        public string[] Values { get; set; }
    }

    public partial class DataFilterDto
    {
        public List<ConditionDto> Conditions { get; set; }
    }

    public partial class ObservationValueDueDateDto
    {
        public DateTime DueDate { get; set; }
        public Guid ObservationItemId { get; set; }
    }

    public partial class OrderedObservationItemDto
    {
        public Guid ObservationItemId { get; set; }
        public DateTime OrderedDate { get; set; }
    }

    public partial class PatientDashboardConfigurationV1
    {
        public string Type { get; set; }
        public IEnumerable<WidgetDescriptorV1Dto> WidgetDescriptors { get; set; }
    }

    public partial class WidgetDescriptorV1Dto
    {
        public string Column { get; set; }
        public DataFilterDto Filter { get; set; }
        public string Heading { get; set; }
        public string Name { get; set; }
        public string Pallette { get; set; }
    }
}
