/*
 * Holds the shared look of the client's controls in static members. These are fixed colors and
 * sizes for grids, text boxes and buttons, fonts and colors for the ribbon menu, and a menu layout
 * option read from a product parameter. ShowMenuStrip and ShowRibbonMenu trigger that read on
 * first access and after that answer from the cached RibbonMenuOption. PaintBorder draws a rounded
 * one-pixel outline onto a window's device context, using a color and size the caller supplies.
 * Colors are built anew on each get, while each font is created on first use and the same instance
 * is returned afterwards.
 */
using System;
using System.Linq;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// Every member is static, so no instance is needed.
    /// </summary>
    public class UIStandard
    {
        public static System.Drawing.Color BackgroundColor
        {
            get
            {
                return
                    System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Each component is written with the "x" format, which gives lowercase hex without
        /// padding, so only components of 16 or more give two digits. White gives "#ffffff".
        /// </summary>
        public static string WebBackgroudColorTag
        {
            get
            {
                return "#" + BackgroundColor.R.ToString("x") + BackgroundColor.G.ToString("x") + BackgroundColor.R.ToString("x");
            }
        }
        #region Base Grids
        /// <summary>
        /// Public mutable fields: an assignment changes the value for every later reader in the
        /// process.
        /// </summary>
        public static int ButtonHeight = 27;
        public static int FindControlMinimumHeight = 22;
        public static int TextControlMinimumHeight = 22;

        /// <summary>
        /// Built from RGB on each read; Color is a struct, so each caller gets its own value.
        /// </summary>
        public static System.Drawing.Color SpreadAlternatingColor
        {
            get
            {
                return
                    System.Drawing.Color.FromArgb(243, 248, 251);
            }
        }
        public static System.Drawing.Color SpreadHeaderBorderColor
        {
            get
            {
                return
                    System.Drawing.Color.LightGray;
            }
        }

        public static int SpreadAlternatingRow
        {
            get
            {
                return
                    0;
            }
        }

        /// <summary>
        /// Text box border states: light gray at rest, light blue when focused and gray on hover.
        /// The button border set below uses the same three colors, plus black when pressed.
        /// </summary>
        public static System.Drawing.Color TextBoxBorderColor
        {
            get
            {
                return
                    System.Drawing.Color.LightGray;
            }
        }
        public static System.Drawing.Color TextBoxBorderFocusedColor
        {
            get
            {
                return
                    System.Drawing.Color.LightBlue;
            }
        }
        public static System.Drawing.Color TextBoxBorderHoverColor
        {
            get
            {
                return
                    System.Drawing.Color.Gray;
            }
        }
        
        #endregion

        #region Button Color
        public static System.Drawing.Color MouseOverBackColor
        {
            get
            {
                return
                    System.Drawing.Color.LightCyan;
            }
        }

        public static System.Drawing.Color MouseDownBackColor
        {
            get
            {
                return
                    System.Drawing.Color.Aqua;
            }
        }

        /// <summary>
        /// Border set for default buttons: sky blue at rest, with pale blue RGB shades for focus
        /// and hover.
        /// </summary>
        public static System.Drawing.Color ButtonDefaultBorderColor
        {
            get
            {
                return
                    System.Drawing.Color.LightSkyBlue;
            }
        }

        public static System.Drawing.Color ButtonDefaultBorderFocusedColor
        {
            get
            {
                return
                    System.Drawing.Color.FromArgb(189, 225, 253);
            }
        }

        public static System.Drawing.Color ButtonDefaultBorderHoverColor
        {
            get
            {
                return
                    System.Drawing.Color.FromArgb(179,215,243);
            }
        }

        public static System.Drawing.Color ButtonBorderColor
        {
            get
            {
                return System.Drawing.Color.LightGray;
            }
        }
        public static System.Drawing.Color ButtonBorderFocusedColor
        {
            get
            {
                return System.Drawing.Color.LightBlue;
            }
        }
        public static System.Drawing.Color ButtonBorderHoverColor
        {
            get
            {
                return System.Drawing.Color.Gray;
            }
        }
        public static System.Drawing.Color ButtonBorderPressedColor
        {
            get
            {
                return System.Drawing.Color.Black;
            }
        }

        public static System.Drawing.Color ButtonDisabledBackgroundColor
        {
            get
            {
                return System.Drawing.Color.WhiteSmoke;
            }
        }
        #endregion

        #region Ribbon Menu
        /// <summary>
        /// NotLoaded marks that the parameter has not been read yet. The setter is public, so
        /// assigning any other value skips the database read, and assigning NotLoaded makes the
        /// next ShowMenuStrip or ShowRibbonMenu read again.
        /// </summary>
        public static RibbonMenuOptionType RibbonMenuOption { get; set; } = RibbonMenuOptionType.NotLoaded;
        /// <summary>
        /// Reads only while RibbonMenuOption is NotLoaded, through a default object context that
        /// the using block disposes. Only an integer value from 1 to 3 on the first matching
        /// parameter is used, and it is cast straight to RibbonMenuOptionType, so the stored
        /// numbers must match the enum's numbering. A missing row, a null integer, 0 or 4 all fall
        /// through to MenuStrip.
        /// </summary>
        private static void LoadRibbonMenuOption()
        {
            if (RibbonMenuOption == RibbonMenuOptionType.NotLoaded)
            {
                using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    var setting = new ListProductParameterFactory(objectContext).FindFirst("ParameterName = 'RibbonMenuOption'");
                    if (setting != null)
                    {
                        if (setting.IntegerValueNull.HasValue)
                        {
                            if (setting.IntegerValueNull.Value > 0 && setting.IntegerValueNull.Value < 4)
                            {
                                RibbonMenuOption = (RibbonMenuOptionType)setting.IntegerValueNull.Value;
                                return;
                            }
                        }
                    }
                    RibbonMenuOption = RibbonMenuOptionType.MenuStrip;
                }
            }
        }
        /// <summary>
        /// Both turns on the menu strip and the ribbon together. Each getter first makes sure the
        /// option is loaded, so the first read may query the database.
        /// </summary>
        public static bool ShowMenuStrip
        {
            get
            {
                LoadRibbonMenuOption();
                return RibbonMenuOption == RibbonMenuOptionType.Both || RibbonMenuOption == RibbonMenuOptionType.MenuStrip;
            }
        }
        public static bool ShowRibbonMenu
        {
            get
            {
                LoadRibbonMenuOption();
                return RibbonMenuOption == RibbonMenuOptionType.Both || RibbonMenuOption == RibbonMenuOptionType.RibbonMenu;
            }
        }

        public static int RibbonMaximumOpenSize = 150;
        public static int RibbonMinimumOpenSize = 70;
        /// <summary>
        /// Backing field for the font; null means the font has not been created yet.
        /// </summary>
        static System.Drawing.Font ribbonTabButtonFont = null;
        /// <summary>
        /// Created on the first get, and then the same Font instance is returned to every caller,
        /// so disposing it in one place affects all the others. The other ribbon fonts below follow
        /// the same pattern with their own sizes and styles.
        /// </summary>
        public static System.Drawing.Font RibbonTabButtonFont
        {
            get
            {
                if (ribbonTabButtonFont == null)
                {
                    ribbonTabButtonFont = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Regular);
                }
                return ribbonTabButtonFont;
            }
        }
        static System.Drawing.Font ribbonButtonFont = null;
        public static System.Drawing.Font RibbonButtonFont
        {
            get
            {
                if (ribbonButtonFont == null)
                {
                    ribbonButtonFont = new System.Drawing.Font("Calibri", 9f, System.Drawing.FontStyle.Regular);
                }
                return ribbonButtonFont;
            }
        }
        static System.Drawing.Font ribbonAlertFont = null;
        public static System.Drawing.Font RibbonAlertFont
        {
            get
            {
                if (ribbonAlertFont == null)
                {
                    ribbonAlertFont = new System.Drawing.Font("Calibri", 10f, System.Drawing.FontStyle.Italic);
                }
                return ribbonAlertFont;
            }
        }
        static System.Drawing.Font ribbonDropDownMenuFont = null;
        public static System.Drawing.Font RibbonDropDownMenuFont
        {
            get
            {
                if (ribbonDropDownMenuFont == null)
                {
                    ribbonDropDownMenuFont = new System.Drawing.Font("Calibri", 10f, System.Drawing.FontStyle.Regular);
                }
                return ribbonDropDownMenuFont;
            }
        }
        static System.Drawing.Font ribbonDisabledButtonFont = null;
        public static System.Drawing.Font RibbonDisabledButtonFont
        {
            get
            {
                if (ribbonDisabledButtonFont == null)
                {
                    ribbonDisabledButtonFont = new System.Drawing.Font("Calibri", 9f, System.Drawing.FontStyle.Italic);
                }
                return ribbonDisabledButtonFont;
            }
        }
        public static System.Drawing.Color RibbonDisabledButtonBackColor
        {
            get
            {
                return
                    System.Drawing.Color.Gray;
            }
        }
        public static System.Drawing.Color RibbonDisabledButtonForeColor
        {
            get
            {
                return
                    System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Ribbon tab colors: selected tabs use a mid blue with near-white text, unselected tabs
        /// use a dark navy, and mouse-over uses a lighter blue.
        /// </summary>
        public static System.Drawing.Color RibbonSelectectBackColor
        {
            get
            {
                return
                    System.Drawing.Color.FromArgb(15,111,166);
            }
        }
        public static System.Drawing.Color RibbonSelectectForeColor
        {
            get
            {
                return
                    System.Drawing.Color.FromArgb(241, 241, 241);
            }
        }
        public static System.Drawing.Color RibbonUnselectectBackColor
        {
            get
            {
                return
                    System.Drawing.Color.FromArgb(1, 43, 68);
            }
        }
        public static System.Drawing.Color RibbonUnselectectForeColor 
        { 
            get
            {
                return
                    System.Drawing.Color.FromArgb(241, 241, 241);
            }
        }
        public static System.Drawing.Color RibbonUnselectectMouseOverBackColor
        {
            get
            {
                return
                    System.Drawing.Color.FromArgb(52, 141, 188);

            }
        }
        /// <summary>
        /// Same RGB as RibbonSelectectBackColor, so unselected button text matches the selected tab
        /// background.
        /// </summary>
        public static System.Drawing.Color RibbonButtonUnselectTextColor
        {
            get
            {
                return
                    System.Drawing.Color.FromArgb(15, 111, 166);
            }
        } 
        public static System.Drawing.Color RibbonUnseletectedDropDownMouseOverBackColor
        {
            get
            {
                return
                    System.Drawing.Color.LightGray;
            }
        }
        /// <summary>
        /// Shares its RGB with RibbonUnselectectMouseOverBackColor. The menu's fore and separator
        /// colors reuse the near-white (241, 241, 241) of the tab text.
        /// </summary>
        public static System.Drawing.Color RibbonMenuBackgroundColor
        {
            get
            {
                return System.Drawing.Color.FromArgb(52, 141, 188);
            }
        }
        public static System.Drawing.Color RibbonMenuForeColor
        {
            get
            {
                return
                    System.Drawing.Color.FromArgb(241, 241, 241);
            }
        }
        public static System.Drawing.Color RibbonMenuItemSelected
        {
            get
            {
                return System.Drawing.Color.LightGray;
            }
        }
        /// <summary>
        /// Returns RibbonMenuItemSelected, so a change to that color also changes the border.
        /// </summary>
        public static System.Drawing.Color RibbonMenuItemBorder
        {
            get 
            { 
                return RibbonMenuItemSelected; 
            }
        }

        /// <summary>
        /// Same blue as the selected tab background.
        /// </summary>
        public static System.Drawing.Color RibbonMenuSelectTextColor
        {
            get
            {
                return 
                    System.Drawing.Color.FromArgb(15, 111, 166);
            }
        }
        public static System.Drawing.Color RibbonMenuSeparatorColor
        {
            get
            {
                return System.Drawing.Color.FromArgb(241, 241, 241);
            }
        }
        public static System.Drawing.Color RibbonButtonContentColor
        {
            get
            {
                return System.Drawing.Color.FromArgb(245, 166, 35);
            }
        }


        #endregion

        /// <summary>
        /// Draws a border around a UI element
        /// </summary>
        public static void PaintBorder(IntPtr hwnd, System.Drawing.Color color, int width, int height)
        {
            // if the window is too small, don't bother
            if (width < 3 || height < 3) return;

            // The device context is wrapped in a Graphics. The using block disposes that Graphics
            // before ReleaseDC hands the context back, so that order must be kept.
            IntPtr hDC = cyviRix.Prm.Client.UtilityLibrary.Uty.GetWindowDC(hwnd);
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromHdc(hDC))
            {
                // Right and bottom are the last pixel indices, so the outline stays inside a width
                // × height area.
                int right = width - 1;
                int bottom = height - 1;
                // The corner radius is 6 pixels, reduced to half the shorter side for small
                // windows. Example: 100×22 gives right 99, bottom 21 and radius min(6, 10) = 6,
                // while 10×5 gives min(6, 2) = 2.
                int ellipseWidth = Math.Min(6, Math.Min(right, bottom) / 2);
                int ellipseHeight = ellipseWidth;
                System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, right, bottom);

                using (System.Drawing.Pen pen = new System.Drawing.Pen(color, 1))
                {
                    // top left
                    System.Drawing.Rectangle r = new System.Drawing.Rectangle(rect.X, rect.Y, 2 * ellipseWidth, 2 * ellipseHeight);
                    // GDI+ measures angles clockwise from the positive x axis, so a 90° sweep from
                    // 180 draws the top-left quarter of an ellipse that fits a square two radii
                    // wide.
                    g.DrawArc(pen, r, 180, 90);
                    System.Drawing.Point p1 = new System.Drawing.Point(rect.X + ellipseWidth, rect.Y);
                    System.Drawing.Point p2 = new System.Drawing.Point(rect.Right - ellipseWidth, rect.Y);
                    // The straight edge joins the arc ends, inset by the radius at each corner.
                    g.DrawLine(pen, p1, p2);

                    // top right
                    r = new System.Drawing.Rectangle(rect.Right - (2 * ellipseWidth), rect.Y, 2 * ellipseWidth, 2 * ellipseHeight);
                    // The start angles 270, 0 and 90 give the top-right, bottom-right and
                    // bottom-left quarters in the same way.
                    g.DrawArc(pen, r, 270, 90);
                    p1 = new System.Drawing.Point(rect.Right, rect.Y + ellipseHeight);
                    p2 = new System.Drawing.Point(rect.Right, rect.Bottom - ellipseHeight);
                    g.DrawLine(pen, p1, p2);

                    // bottom right
                    r = new System.Drawing.Rectangle(rect.Right - (2 * ellipseWidth), rect.Bottom - (2 * ellipseHeight), 2 * ellipseWidth, 2 * ellipseHeight);
                    g.DrawArc(pen, r, 0, 90);
                    p1 = new System.Drawing.Point(rect.Right - ellipseWidth, rect.Bottom);
                    p2 = new System.Drawing.Point(rect.X + ellipseWidth, rect.Bottom);
                    g.DrawLine(pen, p1, p2);

                    // bottom left
                    r = new System.Drawing.Rectangle(rect.X, rect.Bottom - (2 * ellipseWidth), 2 * ellipseWidth, 2 * ellipseHeight);
                    g.DrawArc(pen, r, 90, 90);
                    p1 = new System.Drawing.Point(rect.X, rect.Bottom - ellipseHeight);
                    p2 = new System.Drawing.Point(rect.X, rect.Y + ellipseHeight);
                    g.DrawLine(pen, p1, p2);
                }
            }
            // Released with the same window handle that was used to obtain it.
            cyviRix.Prm.Client.UtilityLibrary.Uty.ReleaseDC(hwnd, hDC);
        }

    }
}
