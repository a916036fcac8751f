namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Unit of a time frame answer (ListTimeFrame.TimespanUnitType): the span it counts, or a plain
    /// date.
    /// </summary>
    public enum TimespanUnits
    {
        None,
        Day,
        Week,
        Month,
        Year,
        Hour,
        Minute,
        Date,
        Month_and_Year
    }
}
