using System.Windows;
using System.Windows.Media;

namespace JaltaRia.Common.UI
{
    public static class WindowStateSettingsHelper
    {
        /// <summary>
        /// Puts the window's top left corner at the mouse pointer.
        /// </summary>
        public static void SetFormLocationByMouse(Window window)
        {
            var mouse = System.Windows.Forms.Control.MousePosition;
            // The mouse position is in screen pixels; the window is placed in device-independent units.
            Matrix fromDevice = PresentationSource.FromVisual(window)?.CompositionTarget.TransformFromDevice ?? Matrix.Identity;
            Point location = fromDevice.Transform(new Point(mouse.X, mouse.Y));
            window.WindowStartupLocation = WindowStartupLocation.Manual;
            window.Left = location.X;
            window.Top = location.Y;
        }
    }
}
