/*
 * Contract for reading one tracked mail's request and latest response content.
 */
using System;
using cyviRix.FrameworkBO.Services.Email.Models;

namespace cyviRix.FrameworkBO.Services.Email.Interfaces
{
    public interface IEmailTrackingAndResponseDetailService
    {
        EmailTrackingAndResponseDetail Read(Guid emailTrackingUid);
    }
}
