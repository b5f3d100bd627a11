/*
 * A window lets the user paint squares of a grid held by one Render object and shows each square's
 * colour code as a tooltip. The depth list's selected index picks an entry in both DepthMarkers
 * and Palettes. Those two arrays must therefore keep the list's order and its five entries.
 * Choosing a depth gives render its marker and refills the colour list. A list pick or the colour
 * dialog sets render.CurrentRGB, which clicks and the paint button then apply. Each grid change is
 * followed by Invalidate, so the panel's Paint handler, render.DrawGridArray, redraws it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Grid;

namespace PictureSimulation
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// A square's left edge is at index × (SquareSize + Spacing), so ten squares span 9 × 22 +
        /// 20 = 218 pixels, inside the 220-pixel panel.
        /// </summary>
        public const int GridSize = 10, SquareSize = 20, Spacing = 2;

        /// <summary>
        /// The marker colour that Render.getToolTipValues reads for each entry of the depth list:
        /// 1 bit, 2 bit, 3 bit, 4 bit and full colour.
        /// </summary>
        public static readonly Color[] DepthMarkers = { Color.Black, Color.Gray, Color.Blue, Color.Green, Color.Red };

        /// <summary>
        /// The named colours that getToolTipValues lists for each depth, in its order. Full colour
        /// has none: its colours come from the colour dialog.
        /// </summary>
        public static readonly Color[][] Palettes =
        {
            new[] { Color.Black, Color.White },
            new[] { Color.Black, Color.LightGray, Color.Gray, Color.White },
            new[] { Color.Black, Color.LightGray, Color.DarkGray, Color.Red, Color.Blue, Color.Gray, Color.Green, Color.White },
            new[] { Color.Black, Color.LightGray, Color.DarkGray, Color.Red, Color.Blue, Color.Green, Color.BurlyWood, Color.Orange,
                    Color.Yellow, Color.HotPink, Color.Purple, Color.Aqua, Color.Gray, Color.Gold, Color.Teal, Color.White },
            new Color[0],
        };

        /// <summary>
        /// This is created in the field initializer, so it exists before the constructor attaches
        /// its paint handler.
        /// </summary>
        private readonly Render render = new Render(GridSize, SquareSize, Spacing);
        /// <summary>
        /// This holds the last text given to the tooltip, so SetToolTip runs only when the text
        /// changes.
        /// </summary>
        private string toolTipText = "";

        public MainForm()
        {
            InitializeComponent();
            // This is attached after InitializeComponent, because gridPanel exists only from then
            // on.
            gridPanel.Paint += render.DrawGridArray;
            // Both boxes are bounded to indices 0 to 9; the minimum stays at NumericUpDown's
            // default of 0.
            columnBox.Maximum = GridSize - 1;
            rowBox.Maximum = GridSize - 1;
            // Moving from no selection to index 0 raises SelectedIndexChanged, so render gets its
            // first marker and colour before any click.
            depthBox.SelectedIndex = 0;
        }

        private void depthBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A depth entry added in the designer without matching entries in both arrays throws
            // IndexOutOfRangeException here.
            render.numberOfColors = DepthMarkers[depthBox.SelectedIndex];
            colourBox.Items.Clear();
            foreach (Color colour in Palettes[depthBox.SelectedIndex])
            {
                colourBox.Items.Add(colour);
            }
            // Only full colour has an empty palette, so it disables the list and enables the
            // dialog button; every other depth does the reverse.
            colourBox.Enabled = colourBox.Items.Count > 0;
            colourButton.Enabled = !colourBox.Enabled;
            if (colourBox.Enabled)
            {
                // This raises colourBox_SelectedIndexChanged, setting CurrentRGB to black, the
                // first entry of every palette. Under full colour, CurrentRGB keeps the last list
                // colour until the dialog is used.
                colourBox.SelectedIndex = 0;
            }
        }

        private void colourBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // After Items.Clear nothing is selected, so CurrentRGB is left as it was.
            if (colourBox.SelectedItem != null)
            {
                render.CurrentRGB = (Color)colourBox.SelectedItem;
            }
        }

        private void colourButton_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current colour; cancelling it keeps that colour.
            colorDialog.Color = render.CurrentRGB;
            if (colorDialog.ShowDialog(this) == DialogResult.OK)
            {
                render.CurrentRGB = colorDialog.Color;
            }
        }

        private void gridPanel_MouseClick(object sender, MouseEventArgs e)
        {
            // The tests show that a point in the spacing between squares changes nothing.
            render.HandleMouseLogic(e.Location);
            gridPanel.Invalidate();
        }

        private void gridPanel_MouseMove(object sender, MouseEventArgs e)
        {
            // The tests show this gives "NULL" over spacing and "" for a colour outside the
            // current depth's palette.
            string text = render.HandleToolTipLogic(e.Location);
            if (text != toolTipText)
            {
                toolTipText = text;
                toolTip.SetToolTip(gridPanel, text);
            }
        }

        private void paintButton_Click(object sender, EventArgs e)
        {
            // Column comes before row; the tests show column 2, row 0 landing at x 44, y 0.
            render.HandleInputLogic(TypedPlace(columnBox), TypedPlace(rowBox), render.CurrentRGB);
            gridPanel.Invalidate();
        }

        /// <summary>
        /// Mono's NumericUpDown can leave a typed number out of Value until Enter is pressed, so the
        /// text is read, bounded as Value would be.
        /// </summary>
        private static int TypedPlace(NumericUpDown box)
        {
            decimal typed;
            // With Maximum 9, typed "15" gives 9, "-3" gives 0 and "2.7" gives 2 through the int
            // cast. Unparsable text falls back to Value.
            return (int)(decimal.TryParse(box.Text, out typed) ? Math.Max(box.Minimum, Math.Min(box.Maximum, typed)) : box.Value);
        }

        private void clearButton_Click(object sender, EventArgs e)
        {
            // The tests expect every square to be white afterwards.
            render.ClearArea();
            gridPanel.Invalidate();
        }
    }
}
