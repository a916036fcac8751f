using System;

namespace AppService.Frameworks.Core.Extensions
{
    public partial class PatientCollectionStatusByAccount
    {
    }
}
