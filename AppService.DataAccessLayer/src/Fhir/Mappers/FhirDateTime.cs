/*
 * Formats a DateTime as local time followed by the local UTC offset; the string is built once in
 * the constructor and returned by ToString.
 */
using System;

namespace AppService.DataAccessLayer.Fhir.Mappers
{
    public class FhirDateTime
    {
       public string DateTime;

        public FhirDateTime(DateTime source)
        {
            var universal = source.ToUniversalTime();

            var offSet = TimeZoneInfo.Local.GetUtcOffset(universal);
            
            // For an offset of -05:00:00 the text already carries "-", and cutting at the last ':'
            // gives "-05:00". Zero becomes "+00:00".
            DateTime = universal.ToLocalTime().ToString("yyyy-MM-ddTHH:mm:ss") + (offSet < TimeSpan.Zero ? string.Empty : "+") + offSet.ToString().Substring(0,offSet.ToString().LastIndexOf(":"));
        }

        public override string ToString()
        {
            return DateTime;
        }
    }
}
