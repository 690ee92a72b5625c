using System.Reflection;
using System.Windows.Forms;

namespace QUALAREX
{
    /// <summary>
    /// Shows the program's name and its version, both taken from the assembly.
    /// </summary>
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            var assembly = Assembly.GetExecutingAssembly().GetName();
            Text = "About " + assembly.Name;
            nameLabel.Text = assembly.Name;
            versionLabel.Text = "Version " + assembly.Version;
        }
    }
}
