using System;
using System.Collections.Generic;

namespace cyviRix.FrameworkBO.Services.NCPDP
{
    public class ControlePrescribeWarning
    {
        public ControlePrescribeWarning()
        {
        }

        public ControlePrescribeWarning(bool arg1, bool arg2, bool arg3, string patientRxNotificationPhoneNumber)
        {
        }

        public ControlePrescribeWarning(bool arg1)
        {
        }

        public List<Guid> alPrintMedications { get; set; }
        public bool bDialogCanceled { get; set; }
    }
}
