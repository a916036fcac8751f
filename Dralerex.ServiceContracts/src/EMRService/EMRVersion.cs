/*
 * Three EMR versions valued 0 to 2, with no data-contract attributes.
 */
namespace Dralerex.ServiceContracts.EMRService
{
    public enum EMRVersion
    {
        CloudSolutions,
        SolutionSeries8,
        SolutionSeries7_2_2
    }
}
