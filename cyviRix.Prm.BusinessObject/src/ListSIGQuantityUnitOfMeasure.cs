/*
 * Neo list entity for SIG quantity units of measure, built from a data row in an object context,
 * that also exposes fixed GUID keys for six units and an array grouping some of them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;
using System.Windows.Forms;

namespace cyviRix.Prm.BusinessObject
{
    public class ListSIGQuantityUnitOfMeasure: ListSIGQuantityUnitOfMeasureBase
    {
        protected internal ListSIGQuantityUnitOfMeasure(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
        }

        public static Guid SIGQtyUOM_Drop = new Guid("0420F9B5-2D4D-42AB-9180-F7306BA69276");
        public static Guid SIGQtyUOM_FluidOz = new Guid("BC5F8D76-313F-4389-9A63-FA790093DC6E");
        public static Guid SIGQtyUOM_MetricDrop = new Guid("DCB25539-C46E-440C-80CA-036E5E3B2BFB");
        public static Guid SIGQtyUOM_Oz = new Guid("C52CBD5C-15A4-49E8-A1FA-7D444121F59C");
        public static Guid SIGQtyUOM_Tablespoon = new Guid("83C4B10C-6933-4438-BCC0-B322DADA5A33");
        public static Guid SIGQtyUOM_Teaspoon = new Guid("CCEC57E0-431F-48EE-A146-4AF1829C4B72");
        /// <summary>
        /// Holds five of the six unit keys above; the metric drop is the one left out, so a
        /// membership test against this array treats it as not imperial.
        /// </summary>
        public static readonly Guid[] ImperialUnits = { SIGQtyUOM_Drop, SIGQtyUOM_FluidOz, 
                                                        SIGQtyUOM_Oz, SIGQtyUOM_Teaspoon, SIGQtyUOM_Tablespoon };
    }
}
