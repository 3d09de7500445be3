/*
 * Shows a large pad in a window and prints the button under each click.
 */
using System.Windows.Forms;
using PtzProviderControl;

var pad = new MicrosoftStylePtzControl { DisplayMode = PtzDisplayMode.Normal };
pad.MouseClick += (sender, e) => Console.WriteLine(pad.HitTest(e.Location));
Application.Run(new Form { Controls = { pad } });
