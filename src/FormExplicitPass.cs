using System.Windows.Forms;

namespace ExplicitPass
{
    /// <summary>
    /// Keeps the sender's email account on the device: the values handed to the constructor go
    /// into the user settings, which the start reads back into FormEmail.
    /// </summary>
    public class FormExplicitPass : Form
    {
        /// <summary>
        /// Stores and saves the four account values as typed in FormEmail's credentials group.
        /// </summary>
        public FormExplicitPass(string EmailSender, string PasswordSender, string SmtpServer, string SmtpPort)
        {
            Properties.Settings.Default.EmailSender = EmailSender;
            Properties.Settings.Default.PasswordSender = PasswordSender;
            Properties.Settings.Default.SmtpServer = SmtpServer;
            Properties.Settings.Default.SmtpPort = SmtpPort;
            Properties.Settings.Default.Save();
        }
    }
}
