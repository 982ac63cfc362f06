using System;
using System.Linq;
using System.Windows.Forms;

namespace ExplicitPass
{
    static class Program
    {
        /// <summary>
        /// Opens one window as a dialog. First argument: cifratura, decifratura or email (the
        /// default). Second: the language index, 0 Italian (the default) or 1 English. For email the
        /// remaining arguments are the message body, and the account is the one stored in the
        /// settings by FormExplicitPass.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string finestra = args.Length > 0 ? args[0] : "email";
            int lingua = args.Length > 1 ? Convert.ToInt32(args[1]) : 0;
            Form form;
            if (finestra == "cifratura")
                form = new FormCifratura(lingua);
            else if (finestra == "decifratura")
                form = new FormDecifratura(lingua);
            else
                form = new FormEmail(string.Join(" ", args.Skip(2)), Properties.Settings.Default.EmailSender, Properties.Settings.Default.PasswordSender,
                    Properties.Settings.Default.SmtpServer, Properties.Settings.Default.SmtpPort, lingua);
            form.ShowDialog();
        }
    }
}
