/*
 * Two unit choices: WeightInKG is 0 and the default, WeightInLB is 1.
 */
namespace ElvoVik
{
    public enum WeightUnits
    {
        WeightInKG,
        WeightInLB
    }
}
