using System;
using System.Windows.Forms;

namespace Host
{
    /// <summary>
    /// The host's part: a session, the screen's launch, and its window run until it closes.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Ice.Lib.App.Launch launch = new Ice.Lib.App.Launch();
            launch.Session = new Ice.Core.Session(Environment.UserName, "MAIN");
            Application.Run(launch.Start());
        }
    }
}
