using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO.Compression;
using Ionic.Zip;

using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Util.DisclosureReason;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.AsyncProgress;
using FarPoint.Win.Spread;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.CaseMgmt;
