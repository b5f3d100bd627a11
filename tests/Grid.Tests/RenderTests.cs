/*
 * xUnit tests drive Render directly on a 3 × 3 grid, with no form, through the calls MainForm
 * makes. They set numberOfColors and CurrentRGB, paint by point or by column and row, and read
 * back colours from dynamicRectangle or text from HandleToolTipLogic. Drawing is checked by
 * painting into a bitmap and sampling pixels. One test ties MainForm.Palettes and DepthMarkers to
 * the tooltip codes, so reordering a palette fails it.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Grid;
using PictureSimulation;
using Xunit;

namespace Grid.Tests
{
    public class RenderTests
    {
        // A 3 x 3 grid of 20 px squares 2 px apart: squares start at 0, 22 and 44.
        private static Render NewRender()
        {
            return new Render(3, 20, 2);
        }

        private static Color[] Colours(Render render)
        {
            // Cast flattens the two-dimensional array with the last index varying fastest, giving
            // all nine colours.
            return render.dynamicRectangle.Cast<GridAttribute>().Select(item => item.RectangleBrush.Color).ToArray();
        }

        /// <summary>
        /// Each call uses a fresh grid: it paints square (0, 0) at point (5, 5) under the given
        /// depth marker and returns that square's tooltip.
        /// </summary>
        private static string CodeOf(Color marker, Color colour)
        {
            Render render = NewRender();
            render.numberOfColors = marker;
            render.CurrentRGB = colour;
            render.HandleMouseLogic(new Point(5, 5));
            return render.HandleToolTipLogic(new Point(5, 5));
        }

        [Fact]
        public void DrawGridArrayFillsEachSquareWithItsColourAndLeavesTheSpacing()
        {
            Render render = NewRender();
            render.CurrentRGB = Color.Red;
            // x 25 falls in the second square (22–41), so only that one turns red.
            render.HandleMouseLogic(new Point(25, 5));
            using (Bitmap bitmap = new Bitmap(70, 70))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                render.DrawGridArray(null, new PaintEventArgs(graphics, new Rectangle(0, 0, 70, 70)));
                Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(10, 10).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(30, 10).ToArgb());
                // x 21 lies between squares 0 (0–19) and 1 (22–41). Alpha 0 shows that the new
                // bitmap's transparent pixels there were left unpainted.
                Assert.Equal(0, bitmap.GetPixel(21, 30).A);
            }
        }

        [Fact]
        public void HandleMouseLogicPaintsOnlyTheSquareUnderTheCursor()
        {
            Render render = NewRender();
            render.CurrentRGB = Color.Red;
            // x 25 is column 1 and y 47 is row 2 (44–63). The assertion on [2, 1] shows the array
            // is indexed by row, then column.
            render.HandleMouseLogic(new Point(25, 47));
            // This point is in the spacing, so it must change nothing, leaving 8 of 9 squares
            // white.
            render.HandleMouseLogic(new Point(21, 5));
            Color[] colours = Colours(render);
            Assert.Equal(Color.Red, render.dynamicRectangle[2, 1].RectangleBrush.Color);
            Assert.Equal(8, colours.Count(colour => colour == Color.White));
        }

        [Fact]
        public void HandleInputLogicPaintsTheSquareAtColumnAndRow()
        {
            Render render = NewRender();
            render.HandleInputLogic(2, 0, Color.Red);
            GridAttribute painted = render.dynamicRectangle.Cast<GridAttribute>().Single(item => item.RectangleBrush.Color == Color.Red);
            // Column 2 maps to x = 2 × 22 = 44.
            Assert.Equal(new Point(44, 0), painted.RectangleSize.Location);
        }

        [Fact]
        public void ToolTipReadsTheCodeAtEachDepth()
        {
            // Below full colour, the code is the colour's index in that depth's palette, in binary
            // padded to the bit count. Green is index 6 of the 3-bit palette, giving "110"; Red is
            // index 3 of the 4-bit palette, giving "0011".
            Assert.Equal("Binary\n----------------\n0", CodeOf(Color.Black, Color.Black));
            Assert.Equal("Binary\n----------------\n1", CodeOf(Color.Black, Color.White));
            Assert.Equal("Binary\n----------------\n01", CodeOf(Color.Gray, Color.LightGray));
            Assert.Equal("Binary\n----------------\n110", CodeOf(Color.Blue, Color.Green));
            Assert.Equal("Binary\n----------------\n0011", CodeOf(Color.Green, Color.Red));
            // Full colour prints each channel in decimal, two-digit hex and 8-bit binary: 10
            // becomes 0A and 00001010.
            Assert.Equal("Decimal\n----------------\nRed: 10\nGreen: 255\nBlue: 0"
                + "\n\nHex\n----------------\nRed: 0A\nGreen: FF\nBlue: 00"
                + "\n\nBinary\n----------------\nRed: 00001010\nGreen: 11111111\nBlue: 00000000",
                CodeOf(Color.Red, Color.FromArgb(10, 255, 0)));
            // Red is not in the 1-bit palette, so the text is empty.
            Assert.Equal("", CodeOf(Color.Black, Color.Red));
            // On a fresh grid, a point in the spacing gives "NULL".
            Assert.Equal("NULL", NewRender().HandleToolTipLogic(new Point(21, 5)));
        }

        [Fact]
        public void EachDepthOffersThePaletteItsToolTipReadsInOrder()
        {
            // Only depths 0 to 3 are looped over, because index 4, full colour, has an empty
            // palette. Depth d must list 2^(d+1) colours, and colour i must encode as i in binary.
            for (int depth = 0; depth < 4; depth++)
            {
                string[] codes = MainForm.Palettes[depth].Select(colour => CodeOf(MainForm.DepthMarkers[depth], colour)).ToArray();
                int bits = depth + 1;
                Assert.Equal(1 << bits, codes.Length);
                for (int i = 0; i < codes.Length; i++)
                {
                    Assert.EndsWith("\n" + System.Convert.ToString(i, 2).PadLeft(bits, '0'), codes[i]);
                }
            }
            // Full colour is checked only by its leading section.
            Assert.StartsWith("Decimal", CodeOf(MainForm.DepthMarkers[4], Color.FromArgb(1, 2, 3)));
        }

        [Fact]
        public void ClearAreaWhitensEverySquare()
        {
            Render render = NewRender();
            render.HandleInputLogic(0, 0, Color.Red);
            render.HandleInputLogic(2, 1, Color.Blue);
            // Two squares are painted first, so clearing has something to undo.
            render.ClearArea();
            Assert.All(Colours(render), colour => Assert.Equal(Color.White, colour));
        }
    }
}
