using System;
using System.Windows.Forms;

namespace TestProject2008
{
    static class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The constructor does all the work, so no form is ever shown.
            new AFFileAssociations_Example();
        }
    }
}
