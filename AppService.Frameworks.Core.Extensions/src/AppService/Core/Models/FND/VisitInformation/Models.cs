/*
 * Names an AR batch by Guid; FndVisitInfoDto and the checkout billing panel use it.
 */
using System;

namespace AppService.Core.Models.FND.VisitInformation
{
    public partial class ARBatchDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }
}
