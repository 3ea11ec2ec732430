/*
 * Fills the About dialog from the executing assembly's attributes. The constructor first lets the
 * designer build the controls. It then reads each attribute through one generic lookup and writes
 * it into the window title, the labels and the description box, so the dialog shows the assembly
 * metadata instead of the designer's placeholder text.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace _7Customizer
{
    /// <summary>
    /// Help > About: shows the title, version, copyright, company and description that
    /// Properties\AssemblyInfo.cs gives the assembly.
    /// </summary>
    partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            // Must run first, because the labels and the text box written below exist only after
            // the layout creates them.
            InitializeComponent();
            this.Text = String.Format("About {0}", AssemblyTitle);
            this.labelProductName.Text = AssemblyProduct;
            this.labelVersion.Text = String.Format("Version {0}", AssemblyVersion);
            this.labelCopyright.Text = AssemblyCopyright;
            this.labelCompanyName.Text = AssemblyCompany;
            this.textBoxDescription.Text = AssemblyDescription;
        }

        /// <summary>
        /// Reads only attributes declared on this assembly itself (inherit is false) and takes the
        /// first match; returns null when the assembly declares none of type T.
        /// </summary>
        private static T Attribute<T>() where T : Attribute
        {
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(T), false);
            return attributes.Length == 0 ? null : (T)attributes[0];
        }

        public string AssemblyTitle
        {
            get { return Attribute<AssemblyTitleAttribute>().Title; }
        }

        /// <summary>
        /// The version as the log names it, e.g. "0.5.0 Beta 1".
        /// </summary>
        public string AssemblyVersion
        {
            get { return Attribute<AssemblyInformationalVersionAttribute>().InformationalVersion; }
        }

        public string AssemblyDescription
        {
            get { return Attribute<AssemblyDescriptionAttribute>().Description; }
        }

        public string AssemblyProduct
        {
            get { return Attribute<AssemblyProductAttribute>().Product; }
        }

        public string AssemblyCopyright
        {
            get { return Attribute<AssemblyCopyrightAttribute>().Copyright; }
        }

        public string AssemblyCompany
        {
            get { return Attribute<AssemblyCompanyAttribute>().Company; }
        }
    }
}
