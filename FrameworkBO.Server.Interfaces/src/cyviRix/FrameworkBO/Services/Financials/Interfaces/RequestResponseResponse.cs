/*
 * Returns the fetched portal responses as a list, null until set, with a message.
 */
using System.Collections.Generic;
using AppService.Core.Models.Surescripts.PMBC;

namespace cyviRix.FrameworkBO.Services.Financials.Interfaces
{
    public class RequestResponseResponse
    {
        public string Message { get; set; }
        public List<ResponseDto> Responses { get; set; }
    }
}
