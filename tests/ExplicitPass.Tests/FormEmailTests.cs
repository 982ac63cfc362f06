/*
 * Tests of the email window, driven through its private controls against a local ServerSmtp.
 * Compila builds a window with the given sender, body, port and language, the password segreta and
 * the server 127.0.0.1. It then fills recipient and subject and shows the window. Each send test
 * presses the send button through ClickConAvviso, then checks the message box, what the server
 * received and whether the window is still visible. The last two tests check the saved settings
 * and the two password boxes without a server.
 */
using System;
using System.Net.Mail;
using System.Windows.Forms;
using Xunit;

namespace ExplicitPass.Tests
{
    /// <summary>
    /// The email dialog: sending, its error paths, storing the account and the password boxes.
    /// </summary>
    public class FormEmailTests
    {
        static FormEmail Compila(string mittente, string destinatario, string corpo, string porta, int lingua)
        {
            var form = new FormEmail(corpo, mittente, "segreta", "127.0.0.1", porta, lingua);
            Aiuti.Campo<TextBox>(form, "boxEmailAddress").Text = destinatario;
            Aiuti.Campo<TextBox>(form, "boxEmailSubject").Text = "Oggetto di prova";
            form.Show();
            return form;
        }

        [Fact]
        public void InvioEmailSpedisceIlMessaggioAlServerSmtp()
        {
            using (var server = new ServerSmtp())
            using (FormEmail form = Compila("mittente@example.org", "destinatario@example.org", "Testo cifrato", server.Porta, 0))
            {
                // Null means no message box appeared.
                Assert.Null(Aiuti.ClickConAvviso(Aiuti.Campo<Button>(form, "btnInvioEmail")));

                string messaggio = Assert.Single(server.Messaggi);
                Assert.Contains("MAIL FROM:<mittente@example.org>", messaggio);
                // STARTTLS comes before anything of the message or the account.
                Assert.Matches("^EHLO [^\n]*\nSTARTTLS\nEHLO [^\n]*\nMAIL FROM:", messaggio);
                Assert.Contains("RCPT TO:<destinatario@example.org>", messaggio);
                Assert.Contains("Subject: Oggetto di prova", messaggio);
                // The body follows the blank line that ends the headers and is the last line
                // before the terminating dot.
                Assert.EndsWith("\n\nTesto cifrato\n", messaggio);
                Assert.False(form.Visible);
            }
        }

        /// <summary>
        /// The cases, in order: a sender that is not an address, an empty recipient, an empty body
        /// in English, and an empty port that cannot be parsed as a number. Without the last
        /// argument the server's own port is used.
        /// </summary>
        [Theory]
        [InlineData("non un indirizzo", "destinatario@example.org", "Testo", 0, "")]
        [InlineData("mittente@example.org", "", "Testo", 0, "Errore|Inserire l'indirizzo email")]
        [InlineData("mittente@example.org", "destinatario@example.org", "", 1, "Error|You must enter the message.")]
        [InlineData("mittente@example.org", "destinatario@example.org", "Testo", 0, "|Input string was not in a correct format.", "")]
        public void InvioEmailSenzaDatiValidiAvvisaENonSpedisce(string mittente, string destinatario, string corpo, int lingua, string atteso, string porta = null)
        {
            using (var server = new ServerSmtp())
            using (FormEmail form = Compila(mittente, destinatario, corpo, porta ?? server.Porta, lingua))
            {
                string[] avviso = Aiuti.ClickConAvviso(Aiuti.Campo<Button>(form, "btnInvioEmail"));

                // An empty expectation stands for the invalid sender. The expected text is
                // whatever MailAddress reports for it on this runtime, under an empty caption.
                if (atteso == "")
                    atteso = "|" + Assert.Throws<FormatException>(() => new MailAddress(mittente)).Message;
                // If no box appeared, avviso is null and string.Join throws, so the test fails
                // instead of passing.
                Assert.Equal(atteso, string.Join("|", avviso));
                Assert.Empty(server.Messaggi);
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void InvioEmailDopoLAvvisoDelMessaggioVuotoSpedisceUnaVoltaSola()
        {
            using (var server = new ServerSmtp())
            using (FormEmail form = Compila("mittente@example.org", "destinatario@example.org", "", server.Porta, 0))
            {
                // The first press, with an empty body, must raise a warning and send nothing.
                Assert.NotNull(Aiuti.ClickConAvviso(Aiuti.Campo<Button>(form, "btnInvioEmail")));
                Aiuti.Campo<TextBox>(form, "boxEmailBody").Text = "Testo cifrato";

                Assert.Null(Aiuti.ClickConAvviso(Aiuti.Campo<Button>(form, "btnInvioEmail")));

                string messaggio = Assert.Single(server.Messaggi);
                // The recipient line sits right before DATA, and the To header holds just that
                // address. So the rejected first press left nothing for the second press to
                // repeat.
                Assert.Contains("\nRCPT TO:<destinatario@example.org>\nDATA\n", messaggio);
                Assert.Contains("\nTo: destinatario@example.org\n", messaggio);
            }
        }

        [Fact]
        public void InserisciCredenzialiConservaLAccountNelleImpostazioni()
        {
            // A new address each run, so that a value saved by an earlier run cannot pass for this one.
            string mittente = Guid.NewGuid().ToString("N") + "@example.org";
            using (var form = new FormEmail("", "", "", "", "", 1))
            {
                form.Show();
                Aiuti.Campo<TextBox>(form, "boxEmailSender").Text = mittente;
                Aiuti.Campo<TextBox>(form, "vboxPasswordSender").Text = "segreta";
                Aiuti.Campo<TextBox>(form, "boxServerSmtp").Text = "127.0.0.1";
                Aiuti.Campo<TextBox>(form, "boxPortaSmtp").Text = "2525";

                Aiuti.Campo<Button>(form, "btnInCredenziali").PerformClick();

                // Reload rereads the saved values in place of the in-memory ones, so the checks
                // below see what was written to storage.
                Properties.Settings.Default.Reload();
                Assert.Equal(mittente, Properties.Settings.Default.EmailSender);
                Assert.Equal("segreta", Properties.Settings.Default.PasswordSender);
                Assert.Equal("127.0.0.1", Properties.Settings.Default.SmtpServer);
                Assert.Equal("2525", Properties.Settings.Default.SmtpPort);
            }
        }

        [Fact]
        public void LaPasswordMascherataRiempieQuellaInChiaroMostrataATastoPremuto()
        {
            using (var form = new FormEmail("", "", "", "", "", 0))
            {
                form.Show();
                var mascherata = Aiuti.Campo<TextBox>(form, "vboxPasswordSender");
                var inChiaro = Aiuti.Campo<TextBox>(form, "boxPasswordSender");
                var bottone = Aiuti.Campo<Button>(form, "btnPwdChiaro");
                // OnMouseDown and OnMouseUp are protected, so reflection stands in for a real
                // press and release of the button.
                var premi = typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                var rilascia = typeof(Control).GetMethod("OnMouseUp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                var click = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
                // The masked box is shorter than the plain one: the plain box must not show beneath it.
                Assert.False(inChiaro.Visible);

                mascherata.Text = "segreta";
                // Text typed in the masked box is copied into the plain one at once.
                Assert.Equal("segreta", inChiaro.Text);
                // A multiline box ignores PasswordChar and shows the password as typed.
                Assert.Equal('*', mascherata.PasswordChar);
                Assert.False(mascherata.Multiline);

                // While the button is held, the plain box takes the masked one's place; on release
                // they swap back.
                premi.Invoke(bottone, new object[] { click });
                Assert.True(inChiaro.Visible);
                Assert.False(mascherata.Visible);

                rilascia.Invoke(bottone, new object[] { click });
                Assert.True(mascherata.Visible);
                Assert.False(inChiaro.Visible);
            }
        }
    }
}
