/*
 * Holds two data shapes; only one declares a field, a non-nullable visit id.
 */
using System;

namespace AppService.Core.Models.Persivia
{
    public partial class CareTrakOpenUiResponseDto
    {
    }

    public partial class PersiviaCareTrakDto
    {
        public Guid VisitUid { get; set; }
    }
}
