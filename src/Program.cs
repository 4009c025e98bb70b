using System;
using System.Windows.Forms;

namespace k2DNn7
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new q4SMe());
        }
    }
}
