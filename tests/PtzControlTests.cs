/*
 * Checks hit testing and hover painting, subclassing the pad to reach its protected OnMouseMove.
 */
namespace Tests
{
    using System.Drawing;
    using System.Windows.Forms;

    using PtzProviderControl;
    using Xunit;

    public class PtzControlTests : MicrosoftStylePtzControl
    {
        [Fact]
        public void HitTestFindsOnlyShownButtons()
        {
            DisplayMode = PtzDisplayMode.Normal;
            SupportsPan = false;
            // At 120 pixels, (60, 20) gives row 0 and column 1, cell 1.
            Assert.Equal(ButtonRegion.TiltUp, HitTest(new Point(60, 20)));
            // This lands in cell 5, empty with pan off.
            Assert.Equal(ButtonRegion.None, HitTest(new Point(100, 60)));
            Assert.Equal(ButtonRegion.None, HitTest(new Point(20, 100)));
            Assert.Equal(ButtonRegion.None, HitTest(new Point(-9, 20)));
        }

        [Fact]
        public void MouseMoveShowsHoverColor()
        {
            SupportsZoomIn = false;
            // On the 60-pixel pad, x 30 and y 5 fall in cell 1, tilt up.
            OnMouseMove(new MouseEventArgs(0, 0, 30, 5, 0));
            var bitmap = new Bitmap(60, 60);
            DrawToBitmap(bitmap, ClientRectangle);
            Assert.Equal(HoverColor.ToArgb(), bitmap.GetPixel(30, 2).ToArgb());
            Assert.Equal(DefaultColor.ToArgb(), bitmap.GetPixel(30, 42).ToArgb());
            // The zoom-in cell is not drawn.
            Assert.NotEqual(DefaultColor.ToArgb(), bitmap.GetPixel(10, 2).ToArgb());
        }
    }
}
