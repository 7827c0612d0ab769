using System;
using System.Windows.Forms;
using System.Reflection;

namespace RoboTenPrp
{
    public partial class F_Splash : Form
    {
        public F_Splash()
        {
            InitializeComponent();
        }

        private void SplashForm_Load(object sender, EventArgs e)
        {
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            AssemblyTitleAttribute aTitle =
                Attribute.GetCustomAttribute(myAssembly,
                    typeof(AssemblyTitleAttribute)) as AssemblyTitleAttribute;
            // The assembly must carry a title attribute, because the as cast yields null when it
            // is absent.
            lblTitle.Text = aTitle.Title;

            Version aVer = myAssembly.GetName().Version;
            lblVersion.Text = "ver." +
                aVer.Major.ToString() + "." +
                aVer.Minor.ToString() + "." +
                aVer.Build.ToString();

            AssemblyCopyrightAttribute aCopyright =
                Attribute.GetCustomAttribute(myAssembly,
                    typeof(AssemblyCopyrightAttribute)) as AssemblyCopyrightAttribute;
            lblCopyright.Text = aCopyright.Copyright.ToString();
        }

        private void lblTitle_Click(object sender, EventArgs e)
        {

        }

    }
}
