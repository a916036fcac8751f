using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{

	/// <summary>
	/// Calendar record that hands its date-based template lookups to a CalendarUtilities instance
	/// built around this calendar.
	/// </summary>
	public class ListCalendar : ListCalendarBase, ICalendar
    {
        protected CalendarUtilities calendarUtilities;

        protected internal ListCalendar(DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Created once per instance, so the CalendarUtilities property always returns the same
            // helper for this calendar.
            this.calendarUtilities = new CalendarUtilities(this);
        }

        public CalendarUtilities CalendarUtilities 
        {
            get 
            {
                return this.calendarUtilities;
            }
        }

        /// <summary>
        /// Retrieves a list of TemplateDaySlots that ALMOST are in a blocked period.
        /// This basically returns all blocking slots in addition to slots that would
        /// be blocked based on working hours. This can be used to determine the appointment 
        /// creation window for the 2-Step. This will ignore Appointments.
        /// </summary>
        /// <param name="calendarUid"></param>
        /// <returns></returns>
        public static List<TemplateDaySlot> InBlockedTime(ObjectContext context, Guid calendarUid, DateTime startDateTime, DateTime endDateTime)
        {
            // Returns the template slots of the calendar's template day that overlap the given
            // span, after the date exclusions are applied. Appointments are not read here.
            ListCalendarFactory oFactory = new ListCalendarFactory(context);
            ListCalendar oCalendar = oFactory.FindObject(calendarUid);
            // The template relation and day are both chosen by startDateTime alone, so the span is
            // read as lying within that one day.
            RelCalendarCalendarTemplateHead oRel = oCalendar.CalendarUtilities.GetCalendarTemplateRelation(startDateTime);
            // A calendar with no template relation for the date, or one with an empty head, has no
            // slots, so the result is an empty list rather than null.
            if (oRel == null || oRel.CalendarTemplateHeadUid == Guid.Empty)
            {
                return new List<TemplateDaySlot>();
            }

            // A date with no template day also gives an empty list.
            ListCalendarTemplateDay oTemplateDay = oCalendar.CalendarUtilities.GetCalendarTemplateDay(startDateTime);
            if (oTemplateDay == null)
            {
                return new List<TemplateDaySlot>();
            }

            List<TemplateDaySlot> list = oTemplateDay.FindDaySlot(startDateTime, endDateTime, calendarUid, oRel);
            return list;
        }

        /// <summary>
        /// Retrieves a list of TemplateDaySlots that ALMOST are in a blocked period.
        /// This basically returns all blocking slots in addition to slots that would
        /// be blocked based on working hours.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="calendarUid"></param>
        /// <param name="startDateTime"></param>
        /// <param name="endDateTime"></param>
        /// <returns></returns>
        public static List<TemplateDaySlot> InAllocatedBlockedTime(ObjectContext context, Guid calendarUid, DateTime startDateTime, DateTime endDateTime)
        {
            // Same lookup and result as InBlockedTime. Both methods keep the same steps.
            ListCalendarFactory oFactory = new ListCalendarFactory(context);
            ListCalendar oCalendar = oFactory.FindObject(calendarUid);
            RelCalendarCalendarTemplateHead oRel = oCalendar.CalendarUtilities.GetCalendarTemplateRelation(startDateTime);
            if (oRel == null || oRel.CalendarTemplateHeadUid == Guid.Empty)
            {
                return new List<TemplateDaySlot>();
            }                

            ListCalendarTemplateDay oTemplateDay = oCalendar.CalendarUtilities.GetCalendarTemplateDay(startDateTime);
            if (oTemplateDay == null)
            {
                return new List<TemplateDaySlot>();
            }

            List<TemplateDaySlot> list = oTemplateDay.FindDaySlot(startDateTime, endDateTime, calendarUid, oRel);
            return list;

        }

        #region LOCATED DEFAULTS

        public override Provider DefaultProvider
        {
            get
            {
                return base.DefaultProvider;
            }
            set
            {
                base.DefaultProvider = value;
                // Copies the provider's service site only when none is set, so an explicit site is
                // never overwritten. Setting the provider to null leaves the site as it is.
                if (DefaultServiceSite == null && DefaultProvider != null)
                {
                    DefaultServiceSite = DefaultProvider.DefaultServiceSite;
                }
            }
        }

        public override Guid DefaultProviderUid
        {
            get
            {
                return base.DefaultProviderUid;
            }
            set
            {
                base.DefaultProviderUid = value;
                // Same rule as the DefaultProvider setter, so setting the provider by uid fills
                // the site the same way.
                if (DefaultServiceSite == null && DefaultProvider != null)
                {
                    DefaultServiceSite = DefaultProvider.DefaultServiceSite;
                }
            }
        }

        #endregion

        /// <summary>
        /// Sets a property on an object
        /// </summary>
        /// <param name="propName">Property to change (should be a valid property on the object</param>
        /// <param name="propValue">The new value of the property</param>
        public override void SetProperty(string propName, object propValue)
        {
            // A string value is parsed as base 10. A text that is not a number, or is out of short
            // range, throws here instead of reaching the base setter.
            if (propName == "DisplayInterval" && propValue.GetType() == typeof(string))
            {
                this.DisplayInterval = Convert.ToInt16((string)propValue, 10);
                return;
            }

            base.SetProperty(propName, propValue);
        }
	
    }

}
