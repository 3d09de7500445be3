/*
 * Lists the two display modes a PTZ control can take.
 */
namespace PtzProviderControl
{
    public enum PtzDisplayMode
    {
        Compact,
        Normal
    }
}
