using System.Threading;
using System.Windows.Forms;

namespace ExplicitPass.Tests
{
    /// <summary>
    /// Run as a process of its own by the close test: opens the named window, presses its close
    /// button, then lives on a moment as the program around the window would. The exit code is 0
    /// when the window closed and nothing failed meanwhile.
    /// </summary>
    static class Sonda
    {
        static int Main(string[] args)
        {
            Form form = GuideTests.Apri(args[0]);
            form.Show();
            Aiuti.Campo<Button>(form, "btnClose").PerformClick();
            Thread.Sleep(1000);
            return form.IsDisposed ? 0 : 1;
        }
    }
}
