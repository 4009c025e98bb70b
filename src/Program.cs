using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("Tests")]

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
