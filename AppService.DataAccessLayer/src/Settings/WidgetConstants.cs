/*
 * Holds two fixed, ordered lists of V1 widget descriptors, each giving a widget's Name, its
 * Column, a Pallette value and a display Heading. The preventive health list repeats the first
 * seven entries of the full list with the same values, header through medications. It leaves out
 * visits, orders, observation results, vitals and attachments. Each list builds its own descriptor
 * objects, so the two fields share no instances.
 */
using System.Collections.Generic;
using AppService.Core.Models.Widgets.V1;

namespace AppService.DataAccessLayer.Settings
{
    public class WidgetConstants
    {
        /// <summary>
        /// Twelve descriptors in display order: one header, one dblCol, six col1 and four col2
        /// entries. The field is static readonly, so the list and its objects are created once and
        /// shared by every reader, and setting a property on an entry changes it for all callers.
        /// </summary>
        public static readonly IEnumerable<WidgetDescriptorV1Dto> AllWidgetDescriptors = new List<WidgetDescriptorV1Dto>
        {
            new WidgetDescriptorV1Dto
            {
                // Names are unique within this list, so a descriptor can be found by Name. Column
                // values across both lists are limited to header, dblCol, col1 and col2, and
                // Pallette values to earth, sky, wind and fire.
                Name = "header",
                Column = "header",
                Pallette = "earth",
                Heading = "Header"
            },
            new WidgetDescriptorV1Dto
            {
                Name = "remarks",
                Column = "dblCol",
                Pallette = "sky",
                Heading = "Important"
            },
            new WidgetDescriptorV1Dto
            {
                Name = "demographics",
                Column = "col1",
                Pallette = "earth",
                Heading = "Demographics"
            },
            new WidgetDescriptorV1Dto
            {
                Name = "allergies",
                Column = "col2",
                Pallette = "wind",
                Heading = "Allergies"
            },
            new WidgetDescriptorV1Dto
            {
                Name = "appointments",
                Column = "col2",
                Pallette = "wind",
                Heading = "Appointments"
            },
              new WidgetDescriptorV1Dto
            {
                Name = "problems",
                Column = "col1",
                Pallette = "fire",
                Heading ="Problem List"
            },
            new WidgetDescriptorV1Dto
            {
                Name = "medications",
                Column = "col1",
                Pallette = "sky",
                Heading = "Active Medications"
            },
            new WidgetDescriptorV1Dto
            {
                Name = "visits",
                Column = "col2",
                Pallette = "sky",
                Heading = "Recent Visits"
            },
            new WidgetDescriptorV1Dto
            {
                Name = "orders",
                Column = "col1",
                Pallette = "wind",
                Heading = "Outstanding Orders"
            },
            new WidgetDescriptorV1Dto
            {
                Name = "observationResults",
                Column = "col2",
                Pallette = "wind",
                Heading = "Observation Results"
            },
            new WidgetDescriptorV1Dto
            {
                Name = "vitals",
                Column="col1",
                Pallette = "wind",
                Heading = "Vitals"
            },
            new WidgetDescriptorV1Dto
            {
                Name = "attachments",
                Column = "col1",
                Pallette = "wind",
                Heading = "Attachments"
            }
        };

        /// <summary>
        /// Seven descriptors. Editing an entry in AllWidgetDescriptors does not change its
        /// counterpart here, because each list holds its own objects.
        /// </summary>
        public static readonly IEnumerable<WidgetDescriptorV1Dto> PreventiveHealthWidgetDescriptors = new List<WidgetDescriptorV1Dto>
        {
            new WidgetDescriptorV1Dto
            {
                // Same order as the start of AllWidgetDescriptors, so position i here matches
                // position i there for i from 0 to 6.
                Name = "header",
                Column = "header",
                Pallette = "earth",
                Heading = "Header"
            },
            new WidgetDescriptorV1Dto
            {
                Name = "remarks",
                Column = "dblCol",
                Pallette = "sky",
                Heading = "Important"
            },
            new WidgetDescriptorV1Dto
            {
                Name = "demographics",
                Column = "col1",
                Pallette = "earth",
                Heading = "Demographics"
            },
            new WidgetDescriptorV1Dto
            {
                Name = "allergies",
                Column = "col2",
                Pallette = "wind",
                Heading = "Allergies"
            },
            new WidgetDescriptorV1Dto
            {
                Name = "appointments",
                Column = "col2",
                Pallette = "wind",
                Heading = "Appointments"
            },
              new WidgetDescriptorV1Dto
            {
                Name = "problems",
                Column = "col1",
                Pallette = "fire",
                Heading ="Problem List"
            },
            new WidgetDescriptorV1Dto
            {
                Name = "medications",
                Column = "col1",
                Pallette = "sky",
                Heading = "Active Medications"
            },
        };
    }
}
