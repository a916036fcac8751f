using System.Collections.Generic;

namespace cyviRix.FrameworkBO.WebServices.RestClients.Telemedicine.Chiron.DTO
{
    /// <summary>The providers of a practice as the Chiron service answers them.</summary>
    public class ChironProvidersDto_In
    {
        public List<ChironProviderDto_In> providers { get; set; } = new List<ChironProviderDto_In>();
    }

    public class ChironProviderDto_In
    {
        public ChironUserDto_In user { get; set; }
    }

    public class ChironUserDto_In
    {
        public string uuid { get; set; }
    }

    /// <summary>The practices the Chiron service answers.</summary>
    public class ChironPracticesDto_In
    {
        public List<object> practices { get; set; } = new List<object>();
    }

    /// <summary>The patients the Chiron service answers.</summary>
    public class ChironPatientsDto_In
    {
        public List<object> patients { get; set; } = new List<object>();
    }
}
