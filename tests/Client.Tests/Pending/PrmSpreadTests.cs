using System;
using System.Collections.Generic;
using System.Xml.Linq;
using cyviRix.Prm.Client.UI.BaseControls;
using Xunit;

namespace Client.Tests
{
    // 053: a single-sheet grid builds its columns from the column definition and fills one row per
    // data object, each cell from the object's value under the column's name.
    public class PrmSpreadTests
    {
        [Fact]
        public void SheetFillsFromRowsAndReadsBack()
        {
            ClientContainer.InitializeApplicationContext();
            using (var grid = new PrmSpreadSingleSheetXDocument())
            {
                grid.ColumnDefinition = XElement.Parse(
                    "<columns><column name='LastName' caption='Last' datatype='general'/>" +
                    "<column name='Visits' caption='Visits' datatype='number'/></columns>");
                grid.EntityList = new List<XElement>
                {
                    XElement.Parse("<row LastName='Smith' Visits='3'/>"),
                    XElement.Parse("<row LastName='Jones' Visits='12'/>")
                };

                Assert.Equal(2, grid.Sheet.RowCount);
                Assert.Equal("Smith", grid.Sheet.Cells[0, 0].Text);
                Assert.Equal(12m, Convert.ToDecimal(grid.Sheet.Cells[1, 1].Value));
                Assert.Equal("Jones", grid.GetDataObjectForRow(1).Attribute("LastName").Value);
            }
        }
    }
}
