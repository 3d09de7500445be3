/*
 * Draws a three-by-three pad of round buttons and maps mouse positions to them. Cells lays out the
 * enabled buttons row by row, and HitTest and DrawButton both index into it, so a point and a
 * drawn circle agree on which button sits where. Mouse moves record the hovered button and force a
 * repaint.
 */
namespace PtzProviderControl
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using PtzControlViews;
    using PtzRendering;

    /// <summary>A pan, tilt and zoom pad.</summary>
    public class MicrosoftStylePtzControl : Control, IPtzControl, IPtzRenderer
    {
        private PtzDisplayMode displayMode;
        /// <summary>
        /// Holds the button under the pointer, or default once the pointer leaves; DrawButton
        /// compares against it to pick the fill color.
        /// </summary>
        private ButtonRegion hoveredButton;

        public MicrosoftStylePtzControl()
        {
            // Goes through the setter, so the control starts at 60 by 60.
            DisplayMode = PtzDisplayMode.Compact;
            ResizeRedraw = true;
            MouseMove += (sender, e) => SetHoveredButton(HitTest(e.Location));
            MouseLeave += (sender, e) => SetHoveredButton(default);
        }

        public bool SupportsPan { get; set; } = true;
        public bool SupportsTilt { get; set; } = true;
        public bool SupportsZoomIn { get; set; } = true;
        public bool SupportsZoomOut { get; set; } = true;
        public Color DefaultColor { get; set; } = Color.Gainsboro;
        public Color HoverColor { get; set; } = Color.LightSkyBlue;
        public Color SymbolColor { get; set; } = Color.Black;

        /// <summary>Gets or sets the mode, which sets the size.</summary>
        public PtzDisplayMode DisplayMode
        {
            get => displayMode;
            set
            {
                displayMode = value;
                Size = value == PtzDisplayMode.Compact ? new Size(60, 60) : new Size(120, 120);
            }
        }

        /// <summary>
        /// Built anew on each read, so changing a Supports flag takes effect on the next hit test
        /// or paint; a disabled button leaves a default cell.
        /// </summary>
        private ButtonRegion[] Cells => new[]
        {
            SupportsZoomIn ? ButtonRegion.ZoomIn : default,
            SupportsTilt ? ButtonRegion.TiltUp : default,
            SupportsZoomOut ? ButtonRegion.ZoomOut : default,
            SupportsPan ? ButtonRegion.PanLeft : default,
            ButtonRegion.Reset,
            SupportsPan ? ButtonRegion.PanRight : default,
            default,
            SupportsTilt ? ButtonRegion.TiltDown : default,
            default
        };

        /// <summary>Gets the button at p, else None.</summary>
        public ButtonRegion HitTest(Point p) =>
            ClientRectangle.Contains(p) ? Cells[p.Y * 3 / Height * 3 + p.X * 3 / Width] : default;

        public void DrawButton(Graphics g, ButtonRegion currentButton)
        {
            // IndexOf finds only the first match, so default, which fills several cells, is
            // skipped, and a disabled button yields -1.
            int cell = Array.IndexOf(Cells, currentButton);
            if (currentButton != ButtonRegion.None && cell >= 0)
            {
                // Cell 5 on a 120-pixel pad gives a 40-pixel square at (80, 40).
                var bounds = new Rectangle(cell % 3 * Width / 3, cell / 3 * Height / 3, Width / 3, Height / 3);
                using (var brush = new SolidBrush(currentButton == hoveredButton ? HoverColor : DefaultColor))
                {
                    g.FillEllipse(brush, bounds);
                }
                // Picks the symbol by the button's numeric value minus one.
                TextRenderer.DrawText(g, "●▲▶▼◀+−"[(int)currentButton - 1].ToString(), Font, bounds, SymbolColor);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Default and disabled cells draw nothing.
            Array.ForEach(Cells, button => DrawButton(e.Graphics, button));
        }

        private void SetHoveredButton(ButtonRegion button)
        {
            hoveredButton = button;
            // Repaints on each move so the hover color follows the pointer.
            Invalidate();
        }
    }
}
