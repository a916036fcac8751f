/*
 * Carries an optional Guid id for a posted tutorial metric and a metric name for an update.
 */
using System;

namespace AppService.Core.Models.FND.Metric
{
    public partial class PostTutorialMetricDto
    {
        public Guid? Id { get; set; }
    }

    public partial class UpdateMetricDto
    {
        public string MetricName { get; set; }
    }
}
