/*
 * Builds a square grid of coloured cells for a Windows Forms surface, paints it, recolours cells
 * from mouse or index input, and turns a cell's colour into tooltip text. The constructor lays out
 * a RowsColumns × RowsColumns array of GridAttribute cells, each holding a fixed rectangle and a
 * SolidBrush. Drawing, hit testing and tooltips all read that one array. Mouse painting uses
 * currentRGB, while numberOfColors acts as a mode that picks how getToolTipValues encodes a cell's
 * colour. A cell's colour is whatever brush it holds, and recolouring swaps in a new brush rather
 * than changing the old one.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows;

namespace Grid
{
    public class Render
    {
        /// <summary>
        /// Indexed [row, column]; row 0 is the top row and column 0 the left column, matching the
        /// positions set in the constructor.
        /// </summary>
        public GridAttribute[,] dynamicRectangle;
        public GridAttribute[,] previewRectangle;
        /// <summary>
        /// currentRGB is the paint colour for HandleMouseLogic. numberOfColors is used only as a
        /// mode key: getToolTipValues compares it with Gray, Black, Blue, Green and Red, and any
        /// other value gives an empty tooltip.
        /// </summary>
        public Color currentRGB, numberOfColors;
        public Render(int RowsColumns, int SquareDimensions, int Spacing)
        {
            // The grid is always square, with RowsColumns used for both dimensions.
            dynamicRectangle = new GridAttribute[RowsColumns, RowsColumns];
            int positionX = 0, positionY = 0;


            // Each step moves by SquareDimensions + Spacing. With 20-pixel squares and Spacing 5,
            // cell [1,2] starts at x = 2·25 = 50 and y = 1·25 = 25.
            for (int rows = 0; rows < RowsColumns; rows++)
            {
                for (int columns = 0; columns < RowsColumns; columns++)
                {
                    Rectangle rect = new Rectangle(positionX, positionY, SquareDimensions, SquareDimensions);
                    // The Color.Black passed here only sets RectangleColor; the visible colour
                    // comes from the brush, which GridAttribute starts as white.
                    dynamicRectangle[rows, columns] = new GridAttribute(Color.Black, rect);
                    positionX += SquareDimensions + Spacing;
                }
                // Resetting x sends each new row back to the left edge; only y carries over
                // between rows.
                positionX = 0;
                positionY += SquareDimensions + Spacing;
            }

        }

        /// <summary>
        /// The signature matches PaintEventHandler, so this can be attached to a control's Paint
        /// event and draws with that event's Graphics.
        /// </summary>
        public void DrawGridArray(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Graphics graph = e.Graphics;
            Pen blackPen = new Pen(Color.Black, 1);
            // Loop through each and every item.
            // Enumerating a 2D array visits the squares row by row.
            foreach (GridAttribute item in dynamicRectangle)
            {
                // Draw outline of the square.
                graph.DrawRectangle(blackPen, item.RectangleSize);

                // Fill the square with selected color.
                graph.FillRectangle(item.RectangleBrush, item.RectangleSize);
            }
            // The pen is created on every paint, so it is released here once all cells are drawn.
            blackPen.Dispose();
        }
        public void HandleMouseLogic(Point CursorPos)
        {
            // One brush is shared by every cell hit in this call.
            SolidBrush brush = new SolidBrush(currentRGB);
            foreach (GridAttribute item in dynamicRectangle)
            {
                // Rectangle.Contains treats the right and bottom edges as outside the rectangle. A
                // point in the spacing between squares therefore matches no cell.
                if (item.RectangleSize.Contains(CursorPos))
                {
                    // Only the brush reference is swapped. Repainting is left to whoever raises
                    // the next Paint event.
                    item.rectangleBrush = brush;//change color
                }
            }
            // Released at once when no square took it, as on a click in the spacing.
            if (!dynamicRectangle.Cast<GridAttribute>().Any(item => item.rectangleBrush == brush)) brush.Dispose();
        }
        /// <summary>
        /// Paints the square in column columnPosition (x) and row rowPosition (y); the array's first
        /// index is the row, as laid out in the constructor. Indices outside 0..RowsColumns-1 throw
        /// IndexOutOfRangeException.
        /// </summary>
        public void HandleInputLogic(int columnPosition, int rowPosition, Color inputColor)
        {
            // Each call makes a new brush that belongs to this one cell.
            SolidBrush brush = new SolidBrush(inputColor);
            dynamicRectangle[rowPosition, columnPosition].rectangleBrush = brush;//change color  
        }
        public string HandleToolTipLogic(Point CursorPos)
        {
            SolidBrush brush = new SolidBrush(currentRGB);
            foreach (GridAttribute item in dynamicRectangle)
            {
                // The first cell that contains the point decides the text, in row-by-row order.
                if (item.RectangleSize.Contains(CursorPos))
                {
                    brush.Dispose();
                    return getToolTipValues(item, numberOfColors);
                }
            }
            brush.Dispose();
            // This literal text is returned when the point lies over no cell, such as in the
            // spacing or outside the grid.
            return "NULL";
        }
        /// <summary>
        /// Sets every square to white, the same colour a square gets when it is created. All
        /// squares share one brush; the brushes they had are released, as no square keeps one.
        /// </summary>
        public void ClearArea()
        {
            // Every cell ends up holding this same brush instance.
            SolidBrush brush = new SolidBrush(Color.White);
            foreach (GridAttribute item in dynamicRectangle)
            {
                // The old brush is disposed before it is replaced, so each cell gives up the brush
                // it held.
                item.rectangleBrush.Dispose();
                item.rectangleBrush = brush;
            }
        }
        /// <summary>
        /// Wraps currentRGB, so setting it changes the colour of later mouse painting but not of
        /// cells already painted.
        /// </summary>
        public Color CurrentRGB
        {
            get { return currentRGB; }
            set { currentRGB = value; }
        }
        /// <summary>
        /// In Gray mode the text is fixed and no channel is shown. In Red mode each channel becomes
        /// two upper-case hex digits: R = 10 gives "a", then "A", then "0A". Any other mode returns
        /// "".
        /// </summary>
        private string returnColorHex(GridAttribute currentItem, Color numberOfColors)
        {
            int R, G, B;
            string result;
            R = currentItem.rectangleBrush.Color.R;
            G = currentItem.rectangleBrush.Color.G;
            B = currentItem.rectangleBrush.Color.B;
            result = "";
            if (numberOfColors == Color.Gray)
            {
                result += "Hex value: gray scale";
            }

            else if (numberOfColors == Color.Red)
            {
                result += "Red: " + R.ToString("x").ToUpper().PadLeft(2, '0');
                result += "\nGreen: " + G.ToString("x").ToUpper().PadLeft(2, '0');
                result += "\nBlue: " + B.ToString("x").ToUpper().PadLeft(2, '0');
            }
            return result;
        }
        /// <summary>
        /// In Red mode each channel is padded to eight digits: R = 5 gives ToBinary "101", then
        /// "00000101". In Gray mode the three channels are padded to three digits each and joined
        /// after a single "Red: " label.
        /// </summary>
        private string returnColorBin(GridAttribute currentItem, Color numberOfColors )
        {
            int R, G, B;
            string result;
            R = currentItem.rectangleBrush.Color.R;
            G = currentItem.rectangleBrush.Color.G;
            B = currentItem.rectangleBrush.Color.B;

            result = "";
            if (numberOfColors == Color.Gray)
            {
                result += "Red: "+ToBinary(R).PadLeft(3,'0');
                result += ToBinary(G).PadLeft(3, '0');
                result += ToBinary(B).PadLeft(3, '0');
            }
            else if (numberOfColors == Color.Red)
            {

                result += "Red: "+ToBinary(R).PadLeft(8, '0');
                result += "\nGreen: "+ToBinary(G).PadLeft(8, '0');
                result += "\nBlue: "+ToBinary(B).PadLeft(8, '0');
            }

            return result;
        }
        /// <summary>
        /// Repeated division by 2 collects bits lowest first, and the result is then reversed. For
        /// 6 the remainders are 0, 1, 1, giving "011", reversed to "110". For 0 or a negative input
        /// the loop never runs and the result is "", which callers' PadLeft turns into all zeros.
        /// </summary>
        private string ToBinary(int Decimal)
        {

            // Declare a few variables we're going to need
            int BinaryHolder;
            char[] BinaryArray;
            string BinaryResult = "";

            while (Decimal > 0)
            {
                BinaryHolder = (Decimal % 2);
                BinaryResult += BinaryHolder;
                Decimal /= 2;
            }
            BinaryArray = BinaryResult.ToCharArray();
            Array.Reverse(BinaryArray);
            BinaryResult = new string(BinaryArray);

            return BinaryResult;
        }
        /// <summary>
        /// Maps the cell's colour to a fixed code for each palette mode. Gray uses 2 bits for 4
        /// shades, Black uses 1 bit, Blue uses 3 bits, and Green uses 4 bits for 16 named colours.
        /// Red mode instead shows the channels in decimal, hex and binary. A colour not in the
        /// chosen mode's list leaves the result empty.
        /// </summary>
        private string getToolTipValues(GridAttribute currentItem, Color numberOfColors)
        {
            string results = "";
            if (numberOfColors == Color.Gray)
            {
                // Black is matched by its RGB channels rather than by ==, so any colour with zero
                // channels counts as black, whatever its name or alpha.
                if (currentItem.rectangleBrush.Color.R == 0 && currentItem.rectangleBrush.Color.B == 0 && currentItem.rectangleBrush.Color.G == 0)
                {
                    results += "Binary\n----------------\n" + "00";
                }

                else if (currentItem.rectangleBrush.Color == Color.LightGray)
                {
                    // Color equality in System.Drawing also compares the known-colour name. A
                    // brush built from Color.FromArgb with the same values as LightGray would not
                    // match here, and only the named colours do.
                    results += "Binary\n----------------\n" + "01";
                }

                else if (currentItem.rectangleBrush.Color == Color.Gray)
                {
                    results += "Binary\n----------------\n" + "10";
                }

                else if (currentItem.rectangleBrush.Color == Color.White)
                {
                    results += "Binary\n----------------\n" + "11";
                }
            }
            else if (numberOfColors == Color.Black)
            {
                if (currentItem.rectangleBrush.Color.R == 0 && currentItem.rectangleBrush.Color.B == 0 && currentItem.rectangleBrush.Color.G == 0)
                {
                    results += "Binary\n----------------\n" + "0";
                }

                else if (currentItem.rectangleBrush.Color == Color.White)
                {
                    results += "Binary\n----------------\n" + "1";
                }
            }
            else if (numberOfColors == Color.Blue)
            {
                if (currentItem.rectangleBrush.Color.R == 0 && currentItem.rectangleBrush.Color.B == 0 && currentItem.rectangleBrush.Color.G == 0)
                {
                    results += "Binary\n----------------\n" + "000";
                }

                else if (currentItem.rectangleBrush.Color == Color.LightGray)
                {
                    results += "Binary\n----------------\n" + "001";
                }

                else if (currentItem.rectangleBrush.Color == Color.DarkGray)
                {
                    results += "Binary\n----------------\n" + "010";
                }

                else if (currentItem.rectangleBrush.Color == Color.Red)
                {
                    results += "Binary\n----------------\n" + "011";
                }

                else if (currentItem.rectangleBrush.Color == Color.Blue)
                {
                    results += "Binary\n----------------\n" + "100";
                }

                else if (currentItem.rectangleBrush.Color == Color.Gray)
                {
                    results += "Binary\n----------------\n" + "101";
                }

                else if (currentItem.rectangleBrush.Color == Color.Green)
                {
                    results += "Binary\n----------------\n" + "110";
                }

                else if (currentItem.rectangleBrush.Color == Color.White)
                {
                    results += "Binary\n----------------\n" + "111";
                }
            }
            else if (numberOfColors == Color.Green)
            {
                if (currentItem.rectangleBrush.Color.R == 0 && currentItem.rectangleBrush.Color.B == 0 && currentItem.rectangleBrush.Color.G == 0)
                {
                    results += "Binary\n----------------\n" + "0000";
                }

                else if (currentItem.rectangleBrush.Color == Color.LightGray)
                {
                    results += "Binary\n----------------\n" + "0001";
                }

                else if (currentItem.rectangleBrush.Color == Color.DarkGray)
                {
                    results += "Binary\n----------------\n" + "0010";
                }

                else if (currentItem.rectangleBrush.Color == Color.Red)
                {
                    results += "Binary\n----------------\n" + "0011";
                }

                else if (currentItem.rectangleBrush.Color == Color.Blue)
                {
                    results += "Binary\n----------------\n" + "0100";
                }

                else if (currentItem.rectangleBrush.Color == Color.Green)
                {
                    results += "Binary\n----------------\n" + "0101";
                }

                else if (currentItem.rectangleBrush.Color == Color.BurlyWood)
                {
                    results += "Binary\n----------------\n" + "0110";
                }

                else if (currentItem.rectangleBrush.Color == Color.Orange)
                {
                    results += "Binary\n----------------\n" + "0111";
                }

                else if (currentItem.rectangleBrush.Color == Color.Yellow)
                {
                    results += "Binary\n----------------\n" + "1000";
                }

                else if (currentItem.rectangleBrush.Color == Color.HotPink)
                {
                    results += "Binary\n----------------\n" + "1001";
                }

                else if (currentItem.rectangleBrush.Color == Color.Purple)
                {
                    results += "Binary\n----------------\n" + "1010";
                }

                else if (currentItem.rectangleBrush.Color == Color.Aqua)
                {
                    results += "Binary\n----------------\n" + "1011";
                }

                else if (currentItem.rectangleBrush.Color == Color.Gray)
                {
                    results += "Binary\n----------------\n" + "1100";
                }

                else if (currentItem.rectangleBrush.Color == Color.Gold)
                {
                    results += "Binary\n----------------\n" + "1101";
                }

                else if (currentItem.rectangleBrush.Color == Color.Teal)
                {
                    results += "Binary\n----------------\n" + "1110";
                }

                else if (currentItem.rectangleBrush.Color == Color.White)
                {
                    results += "Binary\n----------------\n" + "1111";
                }
            }
            else if (numberOfColors == Color.Red)
            {
                // Red mode gives every channel as 0–255 decimal, so a cell at (255, 128, 0) reads
                // Red: 255, Green: 128, Blue: 0.
                results = "Decimal\n----------------\n" + "Red: "
                    + currentItem.rectangleBrush.Color.R.ToString() + "\n" + "Green: " +
                    currentItem.rectangleBrush.Color.G.ToString() + "\n" + "Blue: " +
                    currentItem.rectangleBrush.Color.B.ToString();

                // Red is passed as the mode, so the helpers take their full per-channel branch and
                // not the gray one.
                results += "\n" + "\n" + "Hex" + "\n----------------\n" + returnColorHex(currentItem, numberOfColors);
                results += "\n" + "\n" + "Binary" + "\n----------------\n" + returnColorBin(currentItem, numberOfColors);
            }
            return results;
        }
    }
    /// <summary>
    /// Pairs one square's fixed on-screen bounds with the brush that decides its fill colour.
    /// </summary>
    public class GridAttribute
    {
        private Color rectangleColor;
        private Rectangle rectangleSize;
        public SolidBrush rectangleBrush;
        public GridAttribute(Color RectangleColor, Rectangle RectangleSize)
        {
            rectangleColor = RectangleColor;
            // A new Rectangle is built from the passed one's four values. Later changes through
            // RectangleSize replace the stored bounds as a whole.
            rectangleSize = new Rectangle(RectangleSize.X, RectangleSize.Y, RectangleSize.Width, RectangleSize.Height);
            // Every cell starts white, whatever colour the constructor is given. ClearArea
            // restores this same starting colour.
            rectangleBrush = new SolidBrush(Color.White);
        }

        public Color RectangleColor
        {
            get { return rectangleColor; }
            set { rectangleColor = value; }
        }

        public Rectangle RectangleSize
        {
            get { return rectangleSize; }
            set { rectangleSize = value; }
        }

        /// <summary>
        /// The property and the public field reach the same brush. Render uses both: it reads the
        /// property when drawing and writes the field when painting.
        /// </summary>
        public SolidBrush RectangleBrush
        {
            get { return rectangleBrush; }
            set { rectangleBrush = value; }
        }
    }

}
