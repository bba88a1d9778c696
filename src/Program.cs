/*
 * Runs the MPIGClust window as the application's main form.
 */
using System;
using System.Windows.Forms;

namespace guigclust
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MPIGClust());
        }
    }
}
