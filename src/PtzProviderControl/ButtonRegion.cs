/*
 * Names each clickable area of the PTZ control, with None for no area.
 */
namespace PtzProviderControl
{
    public enum ButtonRegion
    {
        None,
        Reset,
        TiltUp,
        PanRight,
        TiltDown,
        PanLeft,
        ZoomIn,
        ZoomOut
    }
}
