/*
 * Finds open appointment slots by building an XML request from the criteria, passing it to the
 * schedule engine's FindAvailableTimeSlots, and turning the XML reply into slot DTOs.
 * SearchForSlots drives the flow. FindAppointmentSlot builds the request through SearchXml and
 * UidsToXml, XmlSearchResultNode picks the reply root, and one of two parsers walks it.
 * Criteria.IsExactSearch sets the request's ExactMatch flag and also picks the reply shape that is
 * read back, so the two must agree. Criteria.RequestedByPatient decides whether times stay
 * unconverted, whether hyperlinked calendars are included, and whether the result is capped at 50.
 */
#nullable enable

#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using AppService.Core.Models.Calendars;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Schedule;

#endregion

namespace AppService.DataAccessLayer.Calendars
{
	public sealed class AppointmentOpenSlotSearch
	{
		private readonly IAppServerDbContext _dbContextProvider;
		/// <summary>
		/// Set once by the constructor and read by every step of the search.
		/// </summary>
		public AppointmentSlotSearchCriteria Criteria { get; private set; }

		public AppointmentOpenSlotSearch(IAppServerDbContext dbContextProvider, AppointmentSlotSearchCriteria criteria)
		{
			_dbContextProvider = dbContextProvider;
			Criteria = criteria;
		}

		public IEnumerable<AppointmentOpenSlotDto> SearchForSlots()
		{
			IEnumerable<AppointmentOpenSlotDto> slotsFound = Enumerable.Empty<AppointmentOpenSlotDto>();

			var xmlSearchResult = FindAppointmentSlot();

			var xmlDoc = new XmlDocument();

			xmlDoc.LoadXml(xmlSearchResult);

			var xmlSearchResultNode = XmlSearchResultNode(xmlDoc);

			// A missing root, or one with no children, leaves the empty sequence, so finding no
			// slots is a normal result rather than an error.
			if (xmlSearchResultNode != null && xmlSearchResultNode.ChildNodes.Count > 0)
			{
				// Both parsers are lazy iterators, so nothing in the reply is parsed until the
				// ordering below enumerates them, and parse errors surface there.
				slotsFound = Criteria.IsExactSearch ? PopulateResourceAppointmentResult(xmlSearchResultNode) : PopulateAppointmentResult(xmlSearchResultNode);
			}

			// Staff searches keep only the 50 earliest slots. For example, a reply of 120 slots
			// gives staff the first 50 by StartDate, while a patient search returns all 120 in
			// order.
			if (Criteria.RequestedByPatient)
			{
				slotsFound = slotsFound.OrderBy(x => x.StartDate).ToList();
			}
			else
			{
				slotsFound = slotsFound.OrderBy(x => x.StartDate).Take(50).ToList();
			}
			
			return slotsFound;
		}

		/// <summary>
		/// Reads the exact-search reply. Each AppointmentTimes child is a date element whose
		/// AppointmentFreeTimeSlots hold time slots, and each slot lists its Calendars. One DTO is
		/// yielded per calendar per slot, so a slot offered on three calendars gives three DTOs
		/// with the same times.
		/// </summary>
		private IEnumerable<AppointmentOpenSlotDto> PopulateResourceAppointmentResult(XmlNode appointmentTimesNode)
		{
			foreach (XmlNode apptDateNode in appointmentTimesNode)
			{
				// Non-element children such as whitespace or comments are skipped.
				if (XmlNodeType.Element != apptDateNode.NodeType || apptDateNode.Attributes == null) continue;

				var appointmentDate = apptDateNode.Attributes["AppointmentDate"].InnerText.Trim();

				var freeTimeNode = apptDateNode.SelectSingleNode("AppointmentFreeTimeSlots");

				if (freeTimeNode != null)
				{
					foreach (XmlNode timeSlotNode in freeTimeNode)
					{
						if (timeSlotNode.Attributes != null)
						{
							// Exact-search times are always converted to UTC, whatever
							// RequestedByPatient says.
							var beginTime = CombineDateAndTime(appointmentDate, timeSlotNode.Attributes["BeginTime"].InnerText.Trim());
							var endTime = CombineDateAndTime(appointmentDate, timeSlotNode.Attributes["EndTime"].InnerText.Trim());
							var appointmentTypeName = timeSlotNode.Attributes["AppointmentTypeName"].InnerText.Trim();
							// Guid.Parse throws FormatException on a malformed id, which ends the
							// whole enumeration.
							var appointmentTypeUid = Guid.Parse(timeSlotNode.Attributes["AppointmentTypeUid"].InnerText.Trim());
							var calendarTimeNode = timeSlotNode.SelectSingleNode("Calendars");

							// A slot without a Calendars element produces no DTO.
							if (calendarTimeNode == null) continue;

							foreach (XmlNode calendarNode in calendarTimeNode)
							{
								if (calendarNode.Attributes != null)
								{
									var calendarName = calendarNode.Attributes["CalendarName"].InnerText.Trim();
									var calendarUid = Guid.Parse(calendarNode.Attributes["CalendarUid"].InnerText.Trim());

									var freeTimeDto =
										new AppointmentOpenSlotDto
										{
											CalendarId = calendarUid,
											Calendar = calendarName,

											AppointmentType = appointmentTypeName,
											AppointmentTypeId = appointmentTypeUid,

											EndDate = endTime,
											StartDate = beginTime
										};

									yield return freeTimeDto;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Reads the non-exact reply. Each Calendars child is a calendar element that carries the
		/// calendar, appointment type and date as attributes, with its free times under
		/// AppointmentTimes. One DTO is yielded per time.
		/// </summary>
		private IEnumerable<AppointmentOpenSlotDto> PopulateAppointmentResult(XmlNode calendarsNode)
		{
			foreach (XmlNode calendarNode in calendarsNode)
			{
				if (XmlNodeType.Element != calendarNode.NodeType || calendarNode.Attributes == null) continue;

				var calendarName = calendarNode.Attributes["CalendarName"].InnerText.Trim();
				var appointmentType = calendarNode.Attributes["AppointmentTypeName"].InnerText.Trim();
				var appointmentDate = calendarNode.Attributes["AppointmentDate"].InnerText.Trim();

				// HyperLink is true only for the exact text 1, and any other value counts as
				// false.
				var hyperLink = ("1" == calendarNode.Attributes["HyperLink"].InnerText.Trim());

				var calendarUid = Guid.Parse(calendarNode.Attributes["CalendarUid"].InnerText.Trim());
				var appointmentTypeUid = Guid.Parse(calendarNode.Attributes["AppointmentTypeUid"].InnerText.Trim());

				// Calendars flagged HyperLink add slots only to patient searches, and staff
				// searches skip them.
				if (!hyperLink || Criteria.RequestedByPatient)
				{
					var appointmentTimesNode = calendarNode.SelectSingleNode("AppointmentTimes");

					if (appointmentTimesNode != null)
					{
						foreach (XmlNode apptTimeNode in appointmentTimesNode)
						{
							if (apptTimeNode.Attributes != null)
							{
								DateTime oStartDate = default, oEndDate = default;

								// Patient searches keep the parsed times as read, while other
								// searches convert them to UTC.
								if (Criteria.RequestedByPatient)
								{
									oStartDate = CombineDateAndTimeNoConversion(appointmentDate, apptTimeNode.Attributes["BeginTime"].InnerText.Trim());
									oEndDate = CombineDateAndTimeNoConversion(appointmentDate, apptTimeNode.Attributes["EndTime"].InnerText.Trim());
								}
								else
								{
									oStartDate = CombineDateAndTime(appointmentDate, apptTimeNode.Attributes["BeginTime"].InnerText.Trim());
									oEndDate = CombineDateAndTime(appointmentDate, apptTimeNode.Attributes["EndTime"].InnerText.Trim());
								}

								var freeTimeDto =
									new AppointmentOpenSlotDto
									{
										AppointmentType = appointmentType,
										AppointmentTypeId = appointmentTypeUid,

										Calendar = calendarName,
										CalendarId = calendarUid,

										EndDate = oEndDate,
										StartDate = oStartDate,
									};
								yield return freeTimeDto;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Joins the date and time texts with a space and parses them with the current culture.
		/// ToUniversalTime treats an unspecified kind as local time, so the result shifts by the
		/// server's UTC offset.
		/// </summary>
		private DateTime CombineDateAndTime(string date, string time)
		{
			return DateTime.Parse($@"{date} {time}").ToUniversalTime();
		}

		/// <summary>
		/// Same parse as above, but the DateTime is kept as parsed with no UTC shift.
		/// </summary>
		private DateTime CombineDateAndTimeNoConversion(string date, string time)
		{
			return DateTime.Parse($@"{date} {time}");
		}

		/// <summary>
		/// Sends the search XML to FindAvailableTimeSlots on a new Schedule. searchAllCalendars is
		/// always false here, so the calendar list is always written, and free-time mode is used
		/// only when no calendar template is present.
		/// </summary>
		private string? FindAppointmentSlot()
		{
			return new Schedule().FindAvailableTimeSlots(_dbContextProvider.DBContext,
				SearchXml(
					Criteria.StartDate,
					Criteria.EndDate,
					searchAllCalendars: false,
					searchFreeTime: !Criteria.CalendarTemplatePresent,
					findExactMatch: Criteria.IsExactSearch,
					calendarUids: Criteria.CalendarIds,
					appointmentTypeUids: Criteria.AppointmentTypeIds)) as string;
		}

		/// <summary>
		/// Fills a fixed request template. Flags become 1 or 0, the dates use DateTime.ToString
		/// with the current culture, and the UID lists become child elements.
		/// </summary>
		private string SearchXml(DateTime searchStartDateTime,
			DateTime searchEndDateTime,
			bool searchAllCalendars,
			bool searchFreeTime,
			bool findExactMatch,
			IEnumerable<Guid> calendarUids,
			IEnumerable<Guid> appointmentTypeUids)
		{
			var xmlTemplate =
					// language=xml
					@"<?xml version=""1.0"" encoding=""utf-8""?>
					<FindAppointmentSlot>
					    <SearchCriteria StartDateTime="""" EndDateTime="""" AllCalendars="""" FreeTime="""" ExactMatch="""" />
					    <Calendars>
					    </Calendars>
					    <AppointmentTypes>
					    </AppointmentTypes>
					</FindAppointmentSlot>";

			var xmlSearch = new XmlDocument();

			xmlSearch.LoadXml(xmlTemplate);

			var xmlSearchCriteria = xmlSearch.SelectSingleNode("//SearchCriteria");

			xmlSearchCriteria.Attributes["StartDateTime"].Value = searchStartDateTime.ToString();
			xmlSearchCriteria.Attributes["EndDateTime"].Value = searchEndDateTime.ToString();
			xmlSearchCriteria.Attributes["AllCalendars"].Value = searchAllCalendars ? "1" : "0";
			xmlSearchCriteria.Attributes["FreeTime"].Value = searchFreeTime ? "1" : "0";
			xmlSearchCriteria.Attributes["ExactMatch"].Value = findExactMatch ? "1" : "0";

			if (!searchAllCalendars)
			{
				UidsToXml(xmlSearch, xmlSearch.SelectSingleNode("//Calendars"), "CalendarUid", calendarUids.ToArray());
			}

			// In free-time mode the appointment types are left out, so the request carries only
			// the calendars.
			if (!searchFreeTime)
			{
				UidsToXml(xmlSearch, xmlSearch.SelectSingleNode("//AppointmentTypes"), "AppointmentTypeUid", appointmentTypeUids.ToArray());
			}

			return xmlSearch.OuterXml;
		}

		/// <summary>
		/// Appends one child named elementName for each uid, and an empty list leaves the parent
		/// element empty.
		/// </summary>
		private void UidsToXml(XmlDocument searchXml, XmlNode node, string elementName, IEnumerable<Guid> uids)
		{
			foreach (var uid in uids)
			{
				var element = searchXml.CreateElement(elementName);
				element.InnerText = uid.ToString();
				node.AppendChild(element);
			}
		}

		/// <summary>
		/// The reply root must match the parser chosen in SearchForSlots: //Calendars for the
		/// calendar-grouped reply and //AppointmentTimes for the date-grouped exact reply. Each
		/// XPath returns the first matching element anywhere in the document.
		/// </summary>
		private XmlNode? XmlSearchResultNode(XmlDocument xmlSearchResult)
		{
			if (!Criteria.IsExactSearch)
			{
				return xmlSearchResult.SelectSingleNode("//Calendars");
			}
			else
			{
				return xmlSearchResult.SelectSingleNode("//AppointmentTimes");
			}
		}

		/// <summary>
		/// Carries the search inputs, and the constructor defaults to a template being present and
		/// a staff request.
		/// </summary>
		public class AppointmentSlotSearchCriteria
		{
			public AppointmentSlotSearchCriteria()
			{
				CalendarTemplatePresent = true;
				RequestedByPatient = false;
			}

			public bool IsApproximateSearch { get; set; }
			public bool IsExactSearch { get; set; }
			public DateTime StartDate { get; set; }
			public DateTime EndDate { get; set; }

			public IEnumerable<Guid>? CalendarIds { get; set; }
			public IEnumerable<Guid>? AppointmentTypeIds { get; set; }
			public bool CalendarTemplatePresent { get; set; }

			public bool RequestedByPatient { get; set; }
		}
	}
}
