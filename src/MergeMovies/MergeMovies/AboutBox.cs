/*
 * Fills the about dialog's labels from the running assembly's product and description attributes
 * and from its version.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace MergeMovies
{
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            labelProductName.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            labelVersion.Text = "Version " + assembly.GetName().Version.ToString(3);
            labelDescription.Text = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute))).Description;
        }
    }
}
