using System;
using System.Windows.Forms;

namespace BrideNor
{
    static class Program
    {
        /// <summary>
        /// The editor is a single main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new EditorForm());
        }
    }
}
