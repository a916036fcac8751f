/*
 * Keeps process-wide settings in static members; the parallelism, partition and timeout values are
 * settable properties, so ToInfoString reports whatever they hold when it is called, not their
 * initial values.
 */
namespace ZalmeVan
{
    public static class Constants
    {
        /// <summary>
        /// Lists only the three parallelism and partition settings, on a single line.
        /// </summary>
        public static string ToInfoString()
        {
            return string.Format("MDOP_DATA: {0} MDOP_SITES: {1} DATA_PARTITION_SIZE: {2}",
                    MDOP_DATA,
                    MDOP_SITES,
                    DATA_PARTITION_SIZE);
        }
        public static string COLLECTOR_VERSION = "20230810@1258";

        
        public static int MDOP_SITES { get; set; } = 3;
        public static int MDOP_DATA { get; set; } = 6;
        public static int DATA_PARTITION_SIZE { get; set; } = 15003;
        /// <summary>
        /// Evaluates to 10800.
        /// </summary>
        public static int COMMAND_TIMEOUT { get; set; } = (60 * 60 * 3);

        // 1 Minute Timeout
        public static int WAREHOUSE_REST_POST_TIMEOUT { get; set; } = 60000;

        public static string DralanoCAThumbprint = "c7faaf43b323f736bd64aef0cec8fc3321d6d3da";
        public static string DralanoDWThumbprint = "\u200E7a12ca62a76649d685112442f08d47fc79d4e150";
    }

    
}
