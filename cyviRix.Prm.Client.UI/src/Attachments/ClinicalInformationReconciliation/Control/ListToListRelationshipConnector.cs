/*
 * Draws connector lines between matching rows of two list views onto Panel1 of their split
 * container. Connect takes row pairs such as those from ConnectableListRelationship.GetList, where
 * X is the left row and Y the right row. DrawLines refreshes the list geometry, gives each
 * distinct right-end position its own vertical column, clears Panel1 and draws each pair as a
 * straight diagonal or a three-segment square line. Lines go straight onto the panel through
 * CreateGraphics and are not kept by it, so a repaint of Panel1 erases them until Connect runs
 * again. StaggerDictionary and StaggerLines are rebuilt on every draw and shared by the per-line
 * methods.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ConnectableList;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.Control
{
    public class ListToListRelationshipConnector
    {
        #region Constructor

        /// <summary>
        /// Square is the starting connector type, and the stagger map starts empty.
        /// </summary>
        public ListToListRelationshipConnector(ConnectableLists connectableLists)
        {
            if (connectableLists == null)
            {
                throw new ArgumentNullException("immzConnectableLists");
            }
           
            ConnectableLists = connectableLists;
            ConnectorType = ConnectorTypes.Square;
            StaggerDictionary = new Dictionary<int, int>();
        }

        #endregion

        #region Properties

        public ConnectorTypes ConnectorType { get; private set; }

        public ConnectableLists ConnectableLists { get; private set; }

        /// <summary>
        /// Maps a right-end y position, truncated to whole pixels, to the column index of its
        /// vertical segment, so links ending on the same right row share one column.
        /// </summary>
        private Dictionary<int, int> StaggerDictionary { get; set; }

        /// <summary>
        /// Number of vertical columns that share the panel width. It is at least 1 after each
        /// stagger pass because SetupPenForSquareLine divides by it.
        /// </summary>
        private int StaggerLines { get; set; }

        #endregion

        #region Public

        /// <summary>
        /// With null relationships or None, nothing is drawn and the panel is not cleared, so
        /// earlier lines stay. The type is still stored and applies to later calls.
        /// </summary>
        public void Connect(IEnumerable<Point> listToListRelationships, ConnectorTypes connectorType = ConnectorTypes.Square)
        {
            ConnectorType = connectorType;
            if (listToListRelationships != null && ConnectorType != ConnectorTypes.None)
            {
                DrawLines(listToListRelationships);
            }
        }

        public void Clear()
        {
            using (Graphics formGraphics = ConnectableLists.SplitContainer.Panel1.CreateGraphics())
            {
                formGraphics.Clear(ConnectableLists.SplitContainer.Panel1.BackColor);
            }
        }

        #endregion

        #region DrawLines

        /// <summary>
        /// SetupDefaults must run first because the y positions depend on the current scroll
        /// position and row heights. StaggerLines must be set before any square line is drawn. The
        /// sequence is enumerated twice here, so it must yield the same points both times.
        /// </summary>
        private void DrawLines(IEnumerable<Point> listToListRelationships)
        {
            ConnectableLists.SetupDefaults();
            StaggerLines = DetermineStaggerLinesBasedOnLinesVisible(listToListRelationships);
            using (Graphics formGraphics = ConnectableLists.SplitContainer.Panel1.CreateGraphics())
            {
                using (Pen pen = new Pen(System.Drawing.Color.Blue))
                {
                    formGraphics.Clear(ConnectableLists.SplitContainer.Panel1.BackColor);
                    foreach (Point point in listToListRelationships)
                    {
                        DrawLineForPoint(point, formGraphics, pen);
                    }
                }
            }
        }

        /// <summary>
        /// Only square connectors get columns; for diagonals the map stays empty and 1 is returned.
        /// </summary>
        private int DetermineStaggerLinesBasedOnLinesVisible(IEnumerable<Point> listToListRelationships)
        {
            int localStaggerLines = 0;
            StaggerDictionary.Clear();
            foreach (Point point in listToListRelationships)
            {
                // Row index to y: (row - top row) * row height + banner height + half a row, in
                // integer arithmetic. Example: row 5, top row 2, row height 17 and banner 49 give
                // 3 * 17 + 49 + 8 = 108. Rows scrolled above the top give values under the banner
                // height.
                float y0 = ((point.X - ConnectableLists.LeftRowTop) * ConnectableLists.LeftRowHeight)   + ConnectableLists.LeftBannerHeight  + (ConnectableLists.LeftRowHeight / 2);
                float y1 = ((point.Y - ConnectableLists.RightRowTop) * ConnectableLists.RightRowHeight) + ConnectableLists.RightBannerHeight + (ConnectableLists.RightRowHeight / 2);
                if (this.ConnectorType == ConnectorTypes.Square)
                {
                    // A pair counts when either end falls inside its list's band, from the banner
                    // height to 16 pixels past the list height.
                    if (y0 > ConnectableLists.LeftBannerHeight && y0 < (ConnectableLists.LeftList.Height + 16) ||
                        y1 > ConnectableLists.RightBannerHeight && y1 < (ConnectableLists.RightList.Height + 16))
                    {
                        // This is the same test SetupPenForSquareLine uses to pick a colored
                        // column; here the right end is checked against the left list's height.
                        // Each new y1 takes the next index in order of first appearance. Example:
                        // pairs (0,0), (1,3), (2,0) give row 0 index 0 and row 3 index 1, so
                        // StaggerLines is 2.
                        if (y0 > ConnectableLists.LeftBannerHeight && y1 < (ConnectableLists.LeftList.Height + 16))
                        {
                            if (!StaggerDictionary.ContainsKey((int)y1))
                            {
                                StaggerDictionary.Add((int)y1, localStaggerLines++);
                            }
                        }
                    }
                }
            }
            // Keeps the column count at least 1 so the offset division in SetupPenForSquareLine
            // never divides by zero.
            if (localStaggerLines == 0)
            {
                localStaggerLines = 1;
            }
            return localStaggerLines;
        }

        /// <summary>
        /// None never reaches here through Connect, which skips drawing for it.
        /// </summary>
        private void DrawLineForPoint(Point point, Graphics formGraphics, Pen pen)
        {
            float y0 = ((point.X - ConnectableLists.LeftRowTop) * ConnectableLists.LeftRowHeight)   + ConnectableLists.LeftBannerHeight  + (ConnectableLists.LeftRowHeight / 2);
            float y1 = ((point.Y - ConnectableLists.RightRowTop) * ConnectableLists.RightRowHeight) + ConnectableLists.RightBannerHeight + (ConnectableLists.RightRowHeight / 2);

            if (this.ConnectorType == ConnectorTypes.Diagonal)
            {
                this.DrawDiagonalLine(y0, y1, formGraphics, pen);
            }
            else if (this.ConnectorType == ConnectorTypes.Square)
            {
                this.DrawSquareLine(y0, y1, formGraphics, pen);
            }
        }

        private void DrawDiagonalLine(float y0, float y1, Graphics formGraphics, Pen pen)
        {
            SetupPenForDiagonalLine(pen);
            // For diagonals the band reaches 24 pixels past the list height. A line is drawn when
            // either end is inside it. The other end is clamped to the band edge, so a link to a
            // scrolled-off row points toward the top or bottom.
            if (y0 > ConnectableLists.LeftBannerHeight && y0 < (ConnectableLists.LeftList.Height + 24)
                || y1 > ConnectableLists.RightBannerHeight && y1 < (ConnectableLists.RightList.Height + 24))
            {
                if (y0 < ConnectableLists.LeftBannerHeight)
                {
                    y0 = ConnectableLists.LeftBannerHeight;
                }
                if (y1 < ConnectableLists.RightBannerHeight)
                {
                    y1 = ConnectableLists.RightBannerHeight;
                }
                if (y0 > ConnectableLists.LeftList.Height + 24)
                {
                    y0 = ConnectableLists.LeftList.Height + 24;
                }
                if (y1 > ConnectableLists.RightList.Height + 24)
                {
                    y1 = ConnectableLists.RightList.Height + 24;
                }
                // Spans the full panel width, from the left edge at y0 to the right edge at y1.
                formGraphics.DrawLine(pen, 0, y0, ConnectableLists.SplitContainer.Panel1.Width, y1);
            }
            
        }

        private void SetupPenForDiagonalLine(Pen pen)
        {
            pen.Color = System.Drawing.Color.Blue;
            pen.Width = 2;
        }

        /// <summary>
        /// The pen and the column x come first because all three segments share them. The segments
        /// are a horizontal from the left edge to the column at y0, a vertical in the column from
        /// y0 to y1, and a horizontal from the column to the right edge at y1.
        /// </summary>
        private void DrawSquareLine(float y0, float y1, Graphics formGraphics, Pen pen)
        {
            float staggerPosition = SetupPenForSquareLine(y0, y1, pen);
            DrawLineOnLeft(y0, staggerPosition, formGraphics, pen);
            DrawLineDown(y0, y1, staggerPosition, formGraphics, pen);
            DrawLineOnRight(y1, staggerPosition, formGraphics, pen);
        }

        private void DrawLineOnLeft(float y0, float staggerPosition, Graphics formGraphics, Pen pen)
        {
            // The left segment and its 8-pixel tick at x = 0 are drawn only when the left row is
            // inside its band. A link from a hidden row therefore shows just the vertical and
            // right parts.
            if (y0 > ConnectableLists.LeftBannerHeight && y0 < (ConnectableLists.LeftList.Height + 16))
            {
                if (y0 < ConnectableLists.LeftBannerHeight)
                {
                    y0 = ConnectableLists.LeftBannerHeight;
                }
                if (y0 > (ConnectableLists.LeftList.Height + 16))
                {
                    y0 = ConnectableLists.LeftList.Height + 16;
                }
                formGraphics.DrawLine(pen, 0, y0, staggerPosition, y0);
                formGraphics.DrawLine(pen, 0, y0 - 4, 0, y0 + 4);
            }
        }

        private void DrawLineDown(float y0, float y1, float staggerPosition, Graphics formGraphics, Pen pen)
        {
            // The left end is tested against the list height without the 16-pixel margin used
            // elsewhere. Both ends are then clamped into their bands, so for a row out of view the
            // vertical runs to the band edge.
            if ((y0 > ConnectableLists.LeftBannerHeight && y0 < ConnectableLists.LeftList.Height)
                || (y1 > ConnectableLists.RightBannerHeight && y1 < ConnectableLists.RightList.Height + 16))
            {
                if (y0 < ConnectableLists.LeftBannerHeight)
                {
                    y0 = ConnectableLists.LeftBannerHeight;
                }
                if (y0 > (ConnectableLists.LeftList.Height + 16))
                {
                    y0 = ConnectableLists.LeftList.Height + 16;
                }
                if (y1 < ConnectableLists.RightBannerHeight)
                {
                    y1 = ConnectableLists.RightBannerHeight;
                }
                if (y1 > (ConnectableLists.RightList.Height + 16))
                {
                    y1 = ConnectableLists.RightList.Height + 16;
                }
                formGraphics.DrawLine(pen, staggerPosition, y0, staggerPosition, y1);
            }
        }

        private void DrawLineOnRight(float y1, float staggerPosition, Graphics formGraphics, Pen pen)
        {
            // Mirrors the left segment, with its tick at the panel's right edge.
            if (y1 > ConnectableLists.RightBannerHeight && y1 < ConnectableLists.RightList.Height + 16)
            {
                if (y1 < ConnectableLists.RightBannerHeight)
                {
                    y1 = ConnectableLists.RightBannerHeight;
                }
                if (y1 > (ConnectableLists.RightList.Height + 16))
                {
                    y1 = ConnectableLists.RightList.Height + 16;
                }
                formGraphics.DrawLine(pen, staggerPosition, y1, ConnectableLists.SplitContainer.Panel1.Width, y1);
                formGraphics.DrawLine(pen, ConnectableLists.SplitContainer.Panel1.Width, y1 - 4, ConnectableLists.SplitContainer.Panel1.Width, y1 + 4);
            }
        }

        private float SetupPenForSquareLine(float y0, float y1, Pen pen)
        {
            float staggerPosition;
            // Splits 90% of the panel width into equal columns. Example: width 200 and 4 columns
            // give 45 pixels per column.
            float staggerOffset = (ConnectableLists.SplitContainer.Panel1.Width * 0.9f) / this.StaggerLines;
            // Links that fail the visible-row test are drawn thin and dark gray. Their vertical
            // sits at 95% of the width when the left row is at or above the banner, otherwise at
            // 5%.
            if ((y0 > ConnectableLists.LeftBannerHeight && y1 < ConnectableLists.LeftList.Height + 16) == false)
            {
                if (y0 <= ConnectableLists.LeftBannerHeight)
                {
                    staggerPosition = ConnectableLists.SplitContainer.Panel1.Width * 0.95f;
                }
                else
                {
                    staggerPosition = ConnectableLists.SplitContainer.Panel1.Width * 0.05f;
                }
                
                pen.Color = Color.DarkGray;
                pen.Width = 1;
            }
            else
            {
                int intStagger = 0;
                // A y1 missing from the map, for example one the stagger pass skipped, gets column
                // 0.
                if (this.StaggerDictionary.ContainsKey((int)y1))
                {
                    intStagger = this.StaggerDictionary[(int)y1];
                }

                // Columns start at 10% of the width. Example: width 200, offset 45 and column 2
                // give 20 + 90 = 110.
                staggerPosition = (ConnectableLists.SplitContainer.Panel1.Width * 0.1f) + (staggerOffset * intStagger);
                System.Drawing.Color color;
                // Colors repeat every 18 columns, so column 19 gets the same color as column 1.
                switch (intStagger % 18)
                {
                    case 0:
                        color = System.Drawing.Color.Blue;
                        break;
                    case 1:
                        color = System.Drawing.Color.MidnightBlue;
                        break;
                    case 2:
                        color = System.Drawing.Color.DarkBlue;
                        break;
                    case 3:
                        color = System.Drawing.Color.DarkGray;
                        break;
                    case 4:
                        color = System.Drawing.Color.CadetBlue;
                        break;
                    case 5:
                        color = System.Drawing.Color.DarkGreen;
                        break;
                    case 6:
                        color = System.Drawing.Color.DarkOliveGreen;
                        break;
                    case 7:
                        color = System.Drawing.Color.DarkSlateBlue;
                        break;
                    case 8:
                        color = System.Drawing.Color.DodgerBlue;
                        break;
                    case 9:
                        color = System.Drawing.Color.ForestGreen;
                        break;
                    case 10:
                        color = System.Drawing.Color.MediumBlue;
                        break;
                    case 11:
                        color = System.Drawing.Color.MediumSlateBlue;
                        break;
                    case 12:
                        color = System.Drawing.Color.Olive;
                        break;
                    case 13:
                        color = System.Drawing.Color.OliveDrab;
                        break;
                    case 14:
                        color = System.Drawing.Color.SeaGreen;
                        break;
                    case 15:
                        color = System.Drawing.Color.Teal;
                        break;
                    case 16:
                        color = System.Drawing.Color.SteelBlue;
                        break;
                    case 17:
                        color = System.Drawing.Color.CornflowerBlue;
                        break;
                    default:
                        color = System.Drawing.Color.Blue;
                        break;
                }
                pen.Color = color;
                pen.Width = 2;
            }

            return staggerPosition;
        }

        #endregion

        #region ConnectorTypes

        /// <summary>
        /// None makes Connect draw nothing, Diagonal draws one straight line per pair, and Square
        /// draws the three-segment staggered line.
        /// </summary>
        public enum ConnectorTypes
        {
            None = 0,
            Diagonal = 1,
            Square = 2
        }

        #endregion

    }
}
