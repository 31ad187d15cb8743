using System;
using System.Reflection;
using System.Windows.Forms;

namespace BrideNor
{
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            // The name and version are read from the assembly, so they follow the build.
            AssemblyName assembly = typeof(AboutBox).Assembly.GetName();
            Text = "About " + assembly.Name;
            labelProductName.Text = assembly.Name;
            labelVersion.Text = "Version " + assembly.Version;
        }
    }
}
