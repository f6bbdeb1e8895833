using System.Windows.Forms;

namespace MailMergePlugin
{
    /// <summary>
    /// Asks for the user name, password, security token and whether the org is a sandbox.
    /// </summary>
    public partial class LoginForm : Form
    {
        public LoginForm()
        {
            InitializeComponent();
        }

        public string UserName { get { return userNameTextBox.Text; } }
        public string Password { get { return passwordTextBox.Text; } }
        public string Token { get { return tokenTextBox.Text; } }
        public bool IsSandBox { get { return sandBoxCheckBox.Checked; } }
    }
}
