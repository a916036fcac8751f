using System.Windows.Forms;

using Microsoft.SqlServer.Management.Smo;

namespace DatabaseCommon
{
}
