using System;
using System.Windows.Forms;

namespace ElriVo.Example
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new ControlsForm());
        }
    }
}
