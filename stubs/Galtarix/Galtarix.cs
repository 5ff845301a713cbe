// Stand-in for the Galtarix control library: loads the window's images from the program folder
// and keeps the settings the e-tax bureau window gives its title control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;

namespace Galtarix.Globalization
{
    [Flags]
    public enum InstalledWindowsVersion { WindowsXP = 1, Windows7 = 2 }
}

namespace Galtarix.Controls.GaltarixControls
{
    public static class LorsaRenImageSaver
    {
        /// <summary> The image at a path relative to the program folder (backslashes allowed). </summary>
        public static Image GetImage(string path)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path.Replace('\\', '/').TrimStart('/'));
            return File.Exists(file) ? Image.FromFile(file) : null;
        }
    }

    public class LorsaRenUserControl : Component
    {
        public LorsaRenUserControl(IContainer container)
        {
            container.Add(this);
        }

        public Galtarix.Globalization.InstalledWindowsVersion GetWindowsVersion { get; set; }

        /// <summary> The control's own title image: the stand-in has none. </summary>
        public Image GetImage_Controls1()
        {
            return null;
        }
    }
}
