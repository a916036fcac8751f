using System;
using System.Xml.Serialization;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;
using Neo.Framework;
using Newtonsoft.Json;
using cyviRix.Prm.BusinessObject.Interfaces;
using System.Data;
using Newtonsoft.Json.Linq;


namespace cyviRix.Prm.BusinessObject
{
    #region Vital Info
    
    /// <summary>
    /// This class contains overloaded methods for height and weight along with growth chart percentiles for vital signs
    /// </summary>
    [Serializable]
    public class VitalInfo
    {
        /// <summary>
        /// Each reading is kept alongside a Valid flag further down. Callers decide from the flags
        /// which fields hold a real reading.
        /// </summary>
        public int HeartRate;
        public int Diastolic;
        public int Systolic;
        public int Saturation;
        public int Respiration;

        /// <summary>
        /// Metric values are the stored form. The imperial getters and setters convert to and from
        /// these fields.
        /// </summary>
        public double TemperatureC;
        public double HeightCms;
        public double WeightKgs;

        public bool ValidHeartRate;
        public bool ValidBP;
        public bool ValidSaturation;
        public bool ValidRespiration;
        public bool ValidTemperature;
        public bool ValidHeight;
        public bool ValidWeight;

        /// <summary>
        /// Defines the value stored in the Modifier2 field for observation values
        /// </summary>
        public const string PatientRefused = "refused";

        /// <summary>
        /// Chooses the WHO chart names in Percent instead of the age-banded ones. It is exposed
        /// through UseWHO.
        /// </summary>
        private bool useWHO;

        /// <summary>
        /// Creates an empty set of vital signs
        /// </summary>
        public VitalInfo() { }

        #region Height

        /// <summary>
        /// Outputs Height in feet and inches
        /// </summary>
        /// <param name="feet"></param>
        /// <param name="inches"></param>
        public void Height(out int feet, out int inches)
        {
            //Calculate height, converting centimeters to inches
            double inch = HeightCms / 2.54;
            //Remove extra value after decimal
            feet = Convert.ToInt32(Math.Truncate(inch / 12));

            //Get remaining inches
            inches = System.Convert.ToInt32(inch % 12);

        }

        /// <summary>
        /// Returns the stored metric height with no conversion.
        /// </summary>
        public void Height(out double cm)
        {
            cm = HeightCms;
        }

        /// <summary>
        /// Outputs weight in pounds and ounces
        /// </summary>
        /// <param name="pounds"></param>
        /// <param name="ounces"></param>
        public void Weight(out int pounds, out int ounces)
        {
            //Calculate weight, converting kilograms to ounces
            double lbs = WeightKgs / 0.028349525;

            // Truncation keeps the pound count whole, and the modulo below holds the leftover
            // ounces. For example, 3.5 kg is about 123.46 oz, which gives 7 lb and 11 oz after
            // rounding.
            pounds = System.Convert.ToInt32(Math.Truncate(lbs / 16));

            ounces = System.Convert.ToInt32(lbs % 16);
        }

        public void Weight(out double kg)
        {
            kg = WeightKgs;
        }

        #endregion

        #region Temperature

        /// <summary>
        /// This Property Returns Temperature in Fahrenheit
        /// </summary>
        /// <returns></returns>
        public double TemperatureF
        {
            // Celsius to Fahrenheit. For example, 37 C gives 37 * 1.8 + 32 = 98.6 F.
            get { return (TemperatureC * 1.8000) + 32; }
        }


        #endregion

        #region Height & Weight Set methods
        /// <summary>
        /// Pass in Feet to be stored in centimeters
        /// </summary>
        /// <param name="feet"></param>
        public void SetHeight(int feet, int inches)
        {
            // All inches are summed before converting. For example, 5 ft 10 in is 70 in, which is
            // 177.8 cm.
            HeightCms = ((feet * 12) + inches) * 2.54;
        }

        /// <summary>
        /// Pass in Temperature in Fahrenheit to be stored in Celcius
        /// </summary>
        /// <param name="f"></param>
        public void SetTemperature(double f)
        {
            // Inverse of TemperatureF. For example, 98.6 F gives 37 C.
            TemperatureC = (f - 32) * (5.0 / 9.0);
        }


        /// <summary>
        /// Converts pounds and ounces to kilograms through total ounces. For example, 7 lb 11 oz is
        /// 123 oz.
        /// </summary>
        public void SetWeight(int lbs, int ounces)
        {
            double converted = (lbs * 16 + ounces) * 0.028349525;
            WeightKgs = converted;
        }
        #endregion

        /// <summary>
        /// Given a person and an observation date, will return the age in months since birth
        /// Meant for use with milestones, immunizations, and growth chart data
        /// Used for Growth charts
        /// </summary>
        /// <param name="person"></param>
        /// <param name="observationDate"></param>
        /// <returns>0 if data was bad</returns>
        public double AgeInMonthsSinceBirth(Person person, DateTime observationDate)
        {
            
            // With no observation date (DateTime.MinValue), age is measured up to now.
            DateTime toDate = DateTime.Now;

            //Check if we have an observation date, if so calculate AGE using it
            if (observationDate > DateTime.MinValue)
            { toDate = observationDate; }

            //If person is deceased calculate AGE using their death date when it is earlier
            if (person.Deathdate.HasValue && (DateTime)person.Deathdate < toDate)
                toDate = (DateTime)person.Deathdate;

            //Check if person is detached or deleted
            if ((person.RowState == DataRowState.Detached) || (person.RowState == DataRowState.Deleted)) return 0;
            //Handle trivial case of person without birthdate set
            if (!person.Birthdate.HasValue) return 0;
            
            //Need to know if the birthdate is after the observation date
            if (person.Birthdate > toDate) return 0;

            // Calendar months between the dates, with the day difference added as a fraction of a
            // 30-day month. For example, born on 15 Jan 2020 and seen on 10 Mar 2021 gives 12 + 3
            // - 1 - 1 = 13, plus 1 - 5/30, which is about 13.83.
            int yearsOut = toDate.Year - person.Birthdate.Year;
            double MonthsOut = (yearsOut * 12) + toDate.Month - person.Birthdate.Month - 1;
            MonthsOut += 1 - ((person.Birthdate.Day - toDate.Day) / 30.0);
           
            return MonthsOut;

        }



        #region Percent
        /// <summary>
        /// Calculate a patient's percentile given an observation value with birthday info
        /// and height/weight/headcircumference/bmi/wt-to-length
        /// </summary>
        /// <param name="observationValue"></param>
        /// <returns></returns>
        public double Percent(ObservationValue observationValue)
        {
            // -1 is the "no percentile" result. It is returned for unknown vital types, missing
            // chart rows and refused measurements.
            double percentile = -1;
            double value1 = 0;
            ListGrowthChart.VitalTypes type;
            int gender = 0;
            double ageMos;

            Person p = observationValue.ObservationOrder.Patient.Person;

            //Handle Gender
            if ((!p.GenderUid.Equals(Guid.Empty)) && (!p.Gender.IsDBNullValue("ANSICode")))
            {
                // Only the first letter of the ANSI code is used. Any other letter leaves gender
                // at 0, and the chart lookup is then done for Gender = 0.
                string ANSIclean = p.Gender.ANSICode.ToLower().Substring(0, 1);

                if (ANSIclean == "m")
                {
                    gender = 1;
                }
                else if (ANSIclean == "f")
                {
                    gender = 2;
                }
            }

            //Populate MasterGrowthChart records for person
            MasterGrowthChartFactory masterGrowthChart = new MasterGrowthChartFactory(observationValue.Context);
            IEntityObjectList<MasterGrowthChart> listMasterGrowthChart = masterGrowthChart.Find("Gender = {0}", new object[] { gender });

            // No chart rows for this gender means there is nothing to interpolate against.
            if (listMasterGrowthChart == null || listMasterGrowthChart.Count == 0)
                return percentile;


            //Populate weight/height/hc/wte
            if (observationValue.MetricValue1Null != null) value1 = (double)observationValue.MetricValue1;

            if (observationValue.ObservationItem.ControlTypeUid == SystemGuid.Control_Type_Height)
            {
                type = ListGrowthChart.VitalTypes.Height;
                // A measurement the patient refused has no real value to place on a chart.
                if (!observationValue.IsDBNullValue("Modifier2Name") && observationValue.Modifier2Name == PatientRefused) return percentile;
            }
            else if (observationValue.ObservationItem.ControlTypeUid == SystemGuid.Control_Type_Weight)
            {
                type = ListGrowthChart.VitalTypes.Weight;
                if (!observationValue.IsDBNullValue("Modifier2Name") && observationValue.Modifier2Name == PatientRefused) return percentile;
            }
            else if (observationValue.ObservationItem.ControlTypeUid == SystemGuid.Control_Type_Head_Circumference)
            {
                type = ListGrowthChart.VitalTypes.HeadCircumference; //no valueCheck required
            }
            else if (observationValue.ObservationItemUid == SystemGuid.Vital_BMI) //yes hardcoded values for Observation Item due to speed
            {
                type = ListGrowthChart.VitalTypes.BodyMassIndex;
            }
            else if (observationValue.ObservationItemUid == SystemGuid.Vital_Weight_For_Length) //yes hardcoded values for Observation Item due to speed
            {
                type = ListGrowthChart.VitalTypes.WeightToStature; //no valueCheck required
            }
            else return percentile;

            // The visit date is cast straight to DateTime, so the visit must have a date.
            ageMos = this.AgeInMonthsSinceBirth(observationValue.ObservationOrder.Patient.Person,
                (DateTime) observationValue.ObservationOrder.Visit.VisitDate);

            // Single-value vitals pass 0 as value2. Only weight-for-stature uses a second value.
            percentile = Percent(value1, ageMos, type, listMasterGrowthChart);

            return percentile;
        }


        /// <summary>
        /// Calculate Height/Weight/HeadC/BMI givens value and age in months
        /// </summary>
        /// <param name="value"></param>
        /// <param name="vitalType"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public double Percent(double value, double ageMos,
                            ListGrowthChart.VitalTypes vitalType,
                            IEntityObjectList<MasterGrowthChart> list)
        {
            return Percent(value, 0, ageMos, vitalType, list);
        }
        
        /// <summary>
        /// Weight-for-stature percentile: weight is the measured value, and height takes the place
        /// of age on the chart. Unlike Percent, an unknown gender returns -1 here.
        /// </summary>
        public double PercentStature(ObservationValue height, ObservationValue weight)
        {

            int gender = 0;
            Person p = height.ObservationOrder.Patient.Person;

            //Handle Gender
            if ((!p.GenderUid.Equals(Guid.Empty)) && (!p.Gender.IsDBNullValue("ANSICode")))
            {
                string ANSIclean = p.Gender.ANSICode.ToLower().Substring(0, 1);

                if (ANSIclean == "m")
                {
                    gender = 1;
                }
                else if (ANSIclean == "f")
                {
                    gender = 2;
                }
            }
            else
            {
                return -1;
            }

            
            //Populate MasterGrowthChart records for person
            MasterGrowthChartFactory masterGrowthChart = new MasterGrowthChartFactory(height.Context);
            IEntityObjectList<MasterGrowthChart> listMasterGrowthChart = masterGrowthChart.Find("Gender = {0}", new object[] { gender });

            // The chart list is passed on without an empty check, but Percent reads list[0]. There
            // must be at least one row for this gender.
            return Percent((double) weight.MetricValue1, (double) height.MetricValue1,
                            this.AgeInMonthsSinceBirth(height.ObservationOrder.Patient.Person,
                                                       (DateTime) height.ObservationOrder.Visit.VisitDate),
                            ListGrowthChart.VitalTypes.WeightToStature, listMasterGrowthChart);
        }

        /// <summary>
        /// Calculate percentile for Height/Weight/HeadC/BMI/Weight-to-Stature
        /// ageMos should be passed in as total age in months ex: 1.5 years should
        /// be send as 18.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="age"></param>
        /// <param name="vitalType"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public double Percent(double value1, double value2, double ageMos,
                            ListGrowthChart.VitalTypes vitalType,
                            IEntityObjectList<MasterGrowthChart> list)
        {
            // Left empty when no chart applies to the vital type and age. The method then returns
            // -1.
            string dataType = string.Empty;
            double percentile = -1;
            double zScore;
            double ageDb = ageMos;          

            if (useWHO)
            {
                 // The WHO charts are chosen without an age check and have no BMI entry, so BMI
                 // gives -1 here.
                 switch(vitalType)
                {
                    case ListGrowthChart.VitalTypes.Weight:
                        dataType = "WeightForAgeWHO_0_24";
                        break;
                    case ListGrowthChart.VitalTypes.Height:
                        dataType = "LengthForAgeWHO_0_24";
                        break;
                    case ListGrowthChart.VitalTypes.WeightToStature:
                        dataType = "WeightToLengthWHO_0_24";
                        // The weight-for-length charts are indexed by length, so the bound search
                        // runs on value2 instead of age.
                        ageDb = value2;
                        break;
                    case ListGrowthChart.VitalTypes.HeadCircumference:
                        dataType = "HeadCircumferenceWHO_0_24";
                        break;
                }
            }
            else
            {
                // Under 36 months the infant charts are used. BMI only gets a chart from 24
                // months.
                if (ageMos < 36)
                {
                    switch (vitalType)
                    {
                        case ListGrowthChart.VitalTypes.Weight:
                            dataType = "Weight_For_Age_0_36";
                            break;
                        case ListGrowthChart.VitalTypes.Height:
                            dataType = "Length_For_Age_0_36";
                            break;
                        case ListGrowthChart.VitalTypes.WeightToStature:
                            dataType = "Weight_to_Length_0_36";
                            ageDb = value2;
                            break;
                        case ListGrowthChart.VitalTypes.HeadCircumference:
                            dataType = "Head_For_Age_0_36";
                            break;
                    }

                    if (vitalType == ListGrowthChart.VitalTypes.BodyMassIndex)
                    {
                        if (ageMos >= 24)
                        {
                            dataType = "BMI";
                        }
                    }
                }
                else // 36 months +, use CDC stuff
                {
                    switch (vitalType)
                    {
                        case ListGrowthChart.VitalTypes.Weight:
                            dataType = "Weight_for_Age_2_20";
                            break;
                        case ListGrowthChart.VitalTypes.Height:
                            dataType = "Stature_for_Age_2_20";
                            break;
                        case ListGrowthChart.VitalTypes.WeightToStature:
                            dataType = "Weight_for_Stature";
                            ageDb = value2;
                            break;
                        case ListGrowthChart.VitalTypes.BodyMassIndex:
                            dataType = "BMI";
                            break;
                    }
                }
            }

            // list[0] only supplies the object context for the local fetch. Rows are then filtered
            // by chart name, not by the gender of the list.
            if (dataType == string.Empty) return percentile;
            FetchSpecification fetch = new FetchSpecification(typeof(MasterGrowthChart));
            fetch.Qualifier = Qualifier.Format("DataType={0}", dataType);

            IEntityObjectList<MasterGrowthChart> tmpList = list[0].Context.GetLocalObjects(fetch) as IEntityObjectList<MasterGrowthChart>;
            // The bound search below needs rows in ascending Agemos order.
            tmpList.Sort("Agemos", SortDirection.Ascending);

            //Get bounds around current age.
            MasterGrowthChart lowerBound = null;
            MasterGrowthChart upperBound = null;

            // Finds the adjacent pair with lower <= ageDb < upper. A value at or past the last row
            // finds no pair and gives -1.
            for (int i = 0; i < tmpList.Count - 1; i++)
            {
                if (ageDb >= tmpList[i].Agemos && ageDb < tmpList[i + 1].Agemos)
                {
                    upperBound = tmpList[i + 1];
                    lowerBound = tmpList[i];
                    break;
                }
            }

            //Handle Edge case scenario where ageMos is never between lower and upper bound
            if (ageMos > 36.4 && ageMos < 37 && (lowerBound == null && upperBound == null))
            {
                // Ages just past 36.4 months fall beyond the last row of the chart they map to.
                // The last two rows are used so a percentile is still produced.
                upperBound = tmpList[tmpList.Count - 1];
                lowerBound = tmpList[tmpList.Count - 2];
            }
            

            //Now calculate everything
            if (lowerBound != null && upperBound != null)
            {
                //Get z-scores for each lower and upper bound
                zScore = (Math.Pow(value1 / lowerBound.M, lowerBound.L) - 1) / (lowerBound.L * lowerBound.S);
                // LMS z-score: z = ((X/M)^L - 1) / (L*S), worked out at both bounding rows.
                double lowerBoundPercentileValue = this.ZvalueToPercent(zScore);

                zScore = (Math.Pow(value1 / upperBound.M, upperBound.L) - 1) / (upperBound.L * upperBound.S);
                double upperBoundPercentileValue = this.ZvalueToPercent(zScore);

                //Calculate the time frame 
                double TotalDayDifference = (upperBound.Agemos - lowerBound.Agemos) * 30;
                // Fractional parts of the bound age and of the actual age are compared, in 30-day
                // months, to place the value between the bounds.
                double lowerBoundAllocatedDays = lowerBound.Agemos - Math.Floor(lowerBound.Agemos);
                double AllocatedDifferenceDayLowerBound = ageDb - Math.Floor(ageDb);
                
                
                //Determine total number of days before applicable date to determine if we need to add difference of 0.5
                double daysDifferenceApplicableDateAndLowerBound = Math.Abs(lowerBoundAllocatedDays - AllocatedDifferenceDayLowerBound) * 30;

                // A gap of a whole month or more from the lower bound is replaced by a fixed half
                // day.
                if ((ageDb - lowerBound.Agemos) >= 1)
                {
                    
                    daysDifferenceApplicableDateAndLowerBound = 0.5;
                }

                //Handle trivial case to return lower bound percentile if entire age in months is a whole number
                if (daysDifferenceApplicableDateAndLowerBound == 0)
                {
                    // A zero offset means the value falls on the lower row, so its percentile is
                    // used unchanged.
                    percentile = lowerBoundPercentileValue;
                    return percentile;
                }

                double daysRemainingBeforeApplicableAndUpperBound = TotalDayDifference - daysDifferenceApplicableDateAndLowerBound;
                // Clamped so the weighting below never goes negative.
                if (daysRemainingBeforeApplicableAndUpperBound < 0)
                {
                    daysRemainingBeforeApplicableAndUpperBound = 0;
                }
                
                //Calculate weighted averages of both percentiles as data may not fall exactly on a record and need to interpolate
                double lowerBoundPercent = 0;
                double upperBoundPercent = 0;
                bool condition;

                // If UseWHO is set then we want to use a factor of 30 as the differential between the two bounds, regardless of day count.
                // Added to compensate for incorrect 23.x month growthchart associations, 23.99 should return 24 month.
                if (useWHO)
                {
                    condition = true;
                }
                else
                {
                    //Handle edgecase of in-between 0.0 and 1.0 months
                    //need to properly calculate the fractional part between the months for proper percentile calculation
                    condition = (ageDb < 1);

                    double fractionalComponent;
                    fractionalComponent = ageDb - Math.Floor(ageDb); // Get fractional component

                    if (ageDb >= 1)
                    {
                        if (fractionalComponent > 0.49999999 && fractionalComponent < 0.999999)
                        {
                            condition = true;
                        }
                        else
                        {
                            condition = false;
                        }
                    }
                }

                if (condition)
                {
                    lowerBoundPercent = lowerBoundPercentileValue * daysRemainingBeforeApplicableAndUpperBound;
                    upperBoundPercent = upperBoundPercentileValue * daysDifferenceApplicableDateAndLowerBound;
                }
                else
                {
                    lowerBoundPercent = lowerBoundPercentileValue * daysDifferenceApplicableDateAndLowerBound;
                    upperBoundPercent = upperBoundPercentileValue * daysRemainingBeforeApplicableAndUpperBound;
                }

                // Weighted average of the two bound percentiles over the full day span between the
                // rows.
                percentile = (lowerBoundPercent + upperBoundPercent) / TotalDayDifference;
            }
            return percentile;
        }

        /// <summary>
        /// Converts a z-score to a percentile
        /// </summary>
        /// <param name="Zvalue"></param>
        /// <returns></returns>
        private double ZvalueToPercent(double zValue)
        {
            // abs of zValue
            double z = Math.Abs(zValue);

            // Polynomial approximation for the upper tail probability of the normal distribution.
            double c1 = 0.000005383;
            double c2 = 0.0000488906;
            double c3 = 0.0000380036;
            double c4 = 0.0032776263;
            double c5 = 0.0211410061;
            double c6 = 0.049867347;
            // The polynomial is raised to the power -16, giving the tail estimate p/2. For
            // example, z = 0 gives p = 1, so the result is (1 - 0.5) * 100 = 50.
            double p = (((((c1 * z + c2) * z + c3) * z + c4) * z + c5) * z + c6) * z + 1;

            p = Math.Pow(p, -16);
            p = (1 - p / 2) * 100;

            // The tail is worked out for |z|, so negative scores are mirrored about 50.
            if (zValue < 0)
                p = 100 - p;
            return p;
        }

        #region Helper Functions
        /// <summary>
        /// Find correct time for an observation order
        /// Priority: Performed - Extracted - Resulted - Received - Ordered - Last_Modified
        /// </summary>
        /// <param name="observationOrder"></param>
        /// <returns></returns>
        public DateTime GetDateTime(ObservationOrder observationOrder)
        {
            // The first timestamp that is set wins, in the order listed above. LastModifiedDate is
            // the fallback and is always cast.
            if (observationOrder.PerformDateTime.HasValue)
                return (DateTime)observationOrder.PerformDateTime;

            if (observationOrder.ExtractDateTime.HasValue)
                return (DateTime)observationOrder.ExtractDateTime;

            if (observationOrder.ResultDateTime.HasValue)
                return (DateTime)observationOrder.ResultDateTime;

            if (observationOrder.ReceiveDateTime.HasValue)
                return (DateTime)observationOrder.ReceiveDateTime;

            if (observationOrder.OrderDateTime.HasValue)
                return (DateTime)observationOrder.OrderDateTime;

            return (DateTime)observationOrder.LastModifiedDate;
        }
        #endregion

        /// <summary>
        /// Object property variable
        /// </summary>
        public bool UseWHO
        {
            get
            {
                return useWHO;
            }

            set
            {
                useWHO = value;
            }
        }
        #endregion
    }

    #endregion
}
