namespace PtzControlViews
{
    using System.ComponentModel;
    using System.Drawing;

    /// <summary>
    /// Settings shared by each control view: which movements it supports, its colours, and its
    /// size.
    /// </summary>
    internal interface IPtzControl
    {
        /// <summary>Gets or sets a value indicating whether or not the control supports the pan actions</summary>
        [Description("Gets or sets a value indicating whether or not the control supports the pan actions")]
        bool SupportsPan { get; set; }
        /// <summary>Gets or sets a value indicating whether or not the control supports the tilt actions</summary>
        [Description("Gets or sets a value indicating whether or not the control supports the tilt actions")]
        bool SupportsTilt { get; set; }        
        /// <summary>
        /// Zoom in and zoom out are switched separately, while pan and tilt each take one flag for
        /// both directions.
        /// </summary>
        bool SupportsZoomIn { get; set; }
        bool SupportsZoomOut { get; set; }
        /// <summary>Gets or sets the default color of the control.</summary>
        [Description("Gets or sets the default color of the control.")]
        Color DefaultColor { get; set; }
        /// <summary>Gets or sets the color of the hovered state of the control.</summary>
        [Description("Gets or sets the color of the hovered state of the control.")]
        Color HoverColor { get; set; }
        /// <summary>Gets or sets the color of the symbol of the control.</summary>
        [Description("Gets or sets the color of the symbol of the control.")]
        Color SymbolColor { get; set; }
        /// <summary>Gets or sets the Size representing the size of the control in the particular mode.</summary>
        [Description("Gets or sets the Size representing the size of the control in the particular mode.")]
        Size Size { get; set; }
    }   
}
