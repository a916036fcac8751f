using System;
using AppService.Core.Models.Common;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces.FND;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;
using Neo.Core;

namespace cyviRix.FrameworkBO.FND
{
    /// <summary>
    /// A time frame answer of the note's histories (ListTimeFrame: "_ years ago", "at age _", a calendar date) turned
    /// into its text and date as the desktop's survey import turns one: for a patient from the visit's date and the
    /// patient's birth date, otherwise from today. An unknown time frame is the default one; a calendar answer is
    /// kept under the default time frame with the date as its value; an empty value takes the time frame's default.
    /// </summary>
    public class FndTimeFrameService : IFndTimeFrameService
    {
        public CommandResult<TimeFrameTypeDto> NonPatientTimeFrame(ObjectContext objectContext, TimeFrameInputDto inDto)
        {
            return Calculate(objectContext, inDto, DateTime.Now, null);
        }

        public CommandResult<TimeFrameTypeDto> PatientTimeFrame(ObjectContext objectContext, Guid patientId, Guid visitId, TimeFrameInputDto inDto)
        {
            Person person = new PersonFactory(objectContext).FindObject(patientId);
            if (person == null)
                return CommandResult.Failure<TimeFrameTypeDto>("patientId is invalid");
            Visit visit = visitId == Guid.Empty ? null : new VisitFactory(objectContext).FindObject(visitId);
            DateTime? birthDate = person.IsDBNullValue("Birthdate") ? (DateTime?)null : person.Birthdate.DateTime;
            return Calculate(objectContext, inDto, visit?.VisitDate.DateTime ?? DateTime.Now, birthDate);
        }

        private static CommandResult<TimeFrameTypeDto> Calculate(ObjectContext objectContext, TimeFrameInputDto inDto, DateTime eventDate, DateTime? birthDate)
        {
            if (inDto == null)
                return CommandResult.Failure<TimeFrameTypeDto>("No time frame was given.");
            var factory = new ListTimeFrameFactory(objectContext);
            ListTimeFrame timeFrame = (inDto.TimeFrameId == Guid.Empty ? null : factory.FindObject(inDto.TimeFrameId)) ?? factory.FindObject(SystemGuid.TimeFrame_Default);
            if (timeFrame == null)
                return CommandResult.Failure<TimeFrameTypeDto>("The time frame was not found.");
            var properties = new TimespanControlProperties(timeFrame.Name);
            properties.TimeFrameUid = timeFrame.TimeFrameUid;
            properties.DateTimeProperties.AddToDate = timeFrame.AddToDate;
            properties.DateTimeProperties.UserBirthDate = timeFrame.UseBirthDate;
            properties.DateTimeProperties.TimespanUnit = (TimespanUnits)timeFrame.TimespanUnitType;
            properties.DateTimeProperties.EventDate = eventDate;
            properties.DateTimeProperties.BirthDate = birthDate;
            if (timeFrame.TimeFrameUid == SystemGuid.TimeFrame_Calendar && DateTime.TryParse(inDto.Value, out DateTime date))
            {
                properties.TimeFrameUid = SystemGuid.TimeFrame_Default;
                properties.EditText = date.ToString("M/dd/yyyy");
                properties.Value = date.ToString("M/dd/yyyy");
            }
            else if (timeFrame.TimeFrameUid == SystemGuid.TimeFrame_Birth)
            {
                properties.Value = birthDate?.ToString();
            }
            else if (!string.IsNullOrEmpty(inDto.Value))
            {
                properties.Value = inDto.Value;
            }
            else if (timeFrame.DefaultValue > 0)
            {
                properties.Value = timeFrame.DefaultValue.ToString();
            }
            DateTime? calculated = properties.CalculatedDateTime;
            return new TimeFrameTypeDto
            {
                Id = properties.TimeFrameUid,
                Value = properties.Value,
                Answer = properties.ResultText,
                Date = calculated.HasValue ? calculated.Value.ToString("M/dd/yyyy") : string.Empty
            };
        }
    }
}
