using AppService.Core.Models.Patients.Results;
using FrameworkBO.Util.Observation;
using cyviRix.Prm.BusinessObject;
using Neo;
using Neo.Core.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using static AppService.Core.Models.Patients.Results.RecentPatientVitalsDto;

namespace AppService.DataAccessLayer.Patients.Mappers
{
    /// <summary>
    /// A mapper for PatientVitals data transfer objects
    /// </summary>
    public static class PatientVitalsMapper
    {
        /// <summary>
        /// Map the selected entity fields into a Recent Patient Vitals Dto
        /// </summary>
        /// <param name="obsDefaultSetting"></param>
        /// <param name="obsOrders"></param>
        /// <param name="obsItems"></param>
        /// <param name="obsValues"></param>
        /// <param name="index"></param>
        /// <returns>Result Dtos</returns>
        public static AppService.Core.Models.Patients.Results.RecentPatientVitalsDto MapRecentPatientVitalsDto(ListObservationDefaultSetting obsDefaultSetting, IEnumerable<ObservationOrder> obsOrders, IEnumerable<ViewObservationItem> obsItems, IEnumerable<ObservationValue> obsValues, ObjectIndex<VitalMinMax> index)
        {
            // Only orders that are neither deleted nor detached become columns, so a value
            // recorded against a dropped order never appears in any row.
            List<VitalColumn> columns = obsOrders.Where(e => !e.IsDelete && !e.IsDetached).Select(e => MapVitalColumn(e)).ToList();
            // Every observation item yields a row even when it has no value in any column;
            // HasObservationValues lets the caller hide those rows. Rows sort by the derived
            // display order, so the seven core vitals come first.
            List<VitalRow> vitalRows = obsItems.Select(e => MapVitalRow(obsDefaultSetting, columns, obsValues, index, e)).OrderBy(e => e.DisplayOrder).ToList();

            return new AppService.Core.Models.Patients.Results.RecentPatientVitalsDto()
            {
                Columns = columns,
                Rows = vitalRows,
            };
        }

        /// <summary>
        /// Set Vital Column Name
        /// </summary>
        /// <param name="observationOrder"></param>
        /// <returns></returns>
        private static VitalColumn MapVitalColumn(ObservationOrder observationOrder)
        {
            return new VitalColumn
            {
                ObservationOrderId = observationOrder.ObservationOrderUid,
                ObservationDateTime = ObservationFormatter.GetDateTime(observationOrder),
                Name = GetVitalColumnName(observationOrder),
            };
        }
        
        /// <summary>
        /// Take the Selected Entity Fields and Map to a Vital Row
        /// </summary>
        /// <param name="obsDefaultSetting"></param>
        /// <param name="columns"></param>
        /// <param name="observationValues"></param>
        /// <param name="minmaxIndex"></param>
        /// <param name="obsItem"></param>
        /// <returns>Vital Row Dto</returns>
        private static VitalRow MapVitalRow(ListObservationDefaultSetting obsDefaultSetting, IEnumerable<VitalColumn> columns, IEnumerable<ObservationValue> observationValues, ObjectIndex<VitalMinMax> minmaxIndex, ViewObservationItem obsItem)
        {
            // Cells are ordered newest first by observation time, independent of the order of the
            // incoming orders, so each row's cells line up with the same column sequence.
            List<VitalObservation> observations = columns.Select(e => MapVitalCell(obsDefaultSetting, observationValues, obsItem, minmaxIndex, e)).OrderByDescending(e => e.Column.ObservationDateTime).ToList();

            return new VitalRow
            {
                ObservationItemId = obsItem.ObservationItemUid,
                Name = GetVitalRowName(obsItem),
                DisplayOrder = ObservationCustomItemDislayOrder(obsItem),
                Observations = observations,
                HasObservationValues = observations.Any(e => !string.IsNullOrWhiteSpace(e.Value)),
            };
        }
        
        /// <summary>
        /// Take the Selected Entity Fields and Map the Vital Cell 
        /// </summary>
        /// <param name="obsDefaultSetting"></param>
        /// <param name="obsValues"></param>
        /// <param name="obsItem"></param>
        /// <param name="minmaxIndex"></param>
        /// <param name="column"></param>
        /// <returns>VitalObservation Dto</returns>
        private static VitalObservation MapVitalCell(ListObservationDefaultSetting obsDefaultSetting, IEnumerable<ObservationValue> obsValues, ViewObservationItem obsItem, ObjectIndex<VitalMinMax> minmaxIndex,  VitalColumn column)
        {
            ObservationValue obsValue = GetObservationValueForCell(obsValues, obsItem, column);

            // With no default setting the value is formatted as non-metric; the units follow the
            // entry mode.
            string value = obsValue != null ? ObservationFormatter.FormatValue(obsValue, obsDefaultSetting != null ? obsDefaultSetting.IsMetric : false, ReviewUnitOptions.Auto): null;
            return new VitalObservation
            {
                Column = column,
                Value = value,
                ObservationValueId = obsValue?.ObservationValueUid,
                MetricValue1 = (double?)obsValue?.MetricValue1Null,
                IsInRange = obsValue == null || obsValue.TestAgainstRange() == ObservationValue.RangeEnum.InRange,
            };
        } 

        /// <summary>
        /// Match and Return Value For Cell
        /// </summary>
        /// <param name="obsValues"></param>
        /// <param name="obsItem"></param>
        /// <param name="column"></param>
        /// <returns>ObservationValue</returns>
        private static ObservationValue GetObservationValueForCell(IEnumerable<ObservationValue> obsValues, ViewObservationItem obsItem, VitalColumn column)
        {
            // The first match wins if several values share the same item and order; null means the
            // cell is empty.
            return obsValues.FirstOrDefault(ov => ov.ObservationItemUid == obsItem.ObservationItemUid && ov.ObservationOrderUid == column.ObservationOrderId);
        }

        /// <summary>
        /// Sets Observation Order Name for Vital Column if observationOrder has a specified visit, otherwise uses ShortDateString. For vitals, an observationOrder does not have Visit when it a stand alone vital. 
        /// </summary>
        /// <param name="observationOrder"></param>
        /// <returns>ObservationOrderName</returns>
        private static string GetVitalColumnName(ObservationOrder observationOrder)
        {
            // Column names use the same date and time as the column's ObservationDateTime, so
            // label and sort order agree.
            DateTime observationDateTime = ObservationFormatter.GetDateTime(observationOrder);
            string observationOrderName = observationDateTime.ToShortDateString();
            // Only orders tied to a visit show the time as well; standalone vitals show the date
            // alone, so two standalone vitals on one day share the same label.
            if (observationOrder.VisitUid != Guid.Empty)
            {
                observationOrderName = observationOrderName + " " + observationDateTime.ToShortTimeString();
            }
            return observationOrderName;
        }

        /// <summary>
        /// Set Vital Row Name if a default vital i.e Weight, Height, BMI, Temp, RR, HR, BP else if LabelText isn't empty then set vitalRowName to LabelText, if that is empty too, use Name or "unknown"
        /// </summary>
        /// <param name="item"></param>
        /// <returns>VitalRowName</returns>     
        private static string GetVitalRowName(ViewObservationItem item)
        {
            string vitalRowName;
            if (item.ObservationItemUid == SystemGuid.Vital_MetricWeight)
            {
                vitalRowName = "Weight";
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_MetricHeight)
            {
                vitalRowName = "Height";
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_BMI)
            {
                vitalRowName = "BMI";
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_MetricTemp)
            {
                vitalRowName = "Temp";
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_RR)
            {
                vitalRowName = "RR";
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_HR_Value_Sitting)
            {
                vitalRowName = "HR";
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_MetricBloodPressure1)
            {
                vitalRowName = "BP";
            }
            else
            {
                // LabelText takes precedence over Name; when both are null or empty the row reads
                // "unknown".
                vitalRowName = string.IsNullOrEmpty(item.LabelText) ? (!string.IsNullOrEmpty(item.Name) ? item.Name : "unknown") : item.LabelText;
            }
            return vitalRowName;
        }

        /// <summary>
        /// Set a new Display Order if the ViewObservationItem is default vital  i.e Weight, Height, BMI, Temp, RR, HR, BP else if ViewObservationItem item has a display order then return a newDisplayOrder, if none of these conditions are meet then return 100
        /// </summary>
        /// <param name="item"></param>
        /// <returns>Display Order</returns>
        private static int ObservationCustomItemDislayOrder(ViewObservationItem item)
        {
            //setting the display order for the core fields 
            int displayOrder = 0;
            if (item.ObservationItemUid == SystemGuid.Vital_MetricWeight)
            {
                displayOrder = 1;
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_MetricHeight)
            {
                displayOrder = 2;
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_BMI)
            {
                displayOrder = 3;
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_MetricTemp)
            {
                displayOrder = 4;
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_RR)
            {
                displayOrder = 5;
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_HR_Value_Sitting)
            {
                displayOrder = 6;
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_MetricBloodPressure1)
            {
                displayOrder = 7;
            }
            else if (item.DisplayOrderNull.HasValue)
            {
                displayOrder = item.DisplayOrder + 100;
            }
            else
            {
                // Items without a stored order get 100, which ties with a custom item whose stored
                // order is 0, and their relative order follows the input since OrderBy is stable.
                displayOrder = 100;
            }
            return displayOrder;
        }
    }
}
