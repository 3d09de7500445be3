/*
 * Renderers map a point to its ButtonRegion and draw the buttons, given the current one.
 */
namespace PtzRendering
{
    using System.Drawing;

    using PtzProviderControl;

    interface IPtzRenderer
    {
        ButtonRegion HitTest(Point p);
        void DrawButton(Graphics g, ButtonRegion currentButton);
    }
}
