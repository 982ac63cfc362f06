/*
 * Builds a WinForms dialog that writes one plain-text email and sends it over SMTP with
 * System.Net.Mail, using the sender address, password, server and port typed into a credentials
 * group box. The constructor places every control at its base coordinates, fills the boxes from
 * its arguments and sets Italian (0) or English (1) captions. The send handler then reads the
 * boxes in a fixed order (sender, port, recipient, body) and stops with a message box at the first
 * failure. The password lives in two stacked text boxes: a masked one that the user edits and a
 * hidden plain one kept in step with it, which the send reads. Resize holds the window at an
 * 800:1050 aspect and rescales every control and font by one shared ratio, while the mouse
 * handlers let the form be dragged by its own surface.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.Net.Mail;

namespace ExplicitPass
{
    public class FormEmail : Form
    {
        /// <summary>
        /// Scale factor from the last Resize, computed as the current height over the 1050 base
        /// height. Every scaled bound and font below is multiplied by it.
        /// </summary>
        private double ratio;
        /// <summary>
        /// Current scaled bounds for each control, recomputed on every Resize from the matching
        /// base values ending in 0 further down. They are stored as fields, but only
        /// FormEmail_Resize reads them, and only right after writing them.
        /// </summary>
        private int semailX;
        private int semailY;
        private int semailW;
        private int semailH;
        private int boxaddX;
        private int boxaddY;
        private int boxaddW;
        private int boxaddH;
        private int soggX;
        private int soggY;
        private int soggW;
        private int soggH;
        private int boxoggX;
        private int boxoggY;
        private int boxoggW;
        private int boxoggH;
        private int smessX;
        private int smessY;
        private int smessW;
        private int smessH;
        private int boxmessX;
        private int boxmessY;
        private int boxmessW;
        private int boxmessH;
        private int binvioX;
        private int binvioY;
        private int binvioW;
        private int binvioH;
        private int groupX;
        private int groupY;
        private int groupW;
        private int groupH;
        private int titoloX;
        private int titoloY;
        private int titoloW;
        private int titoloH;
        private int semailsX;
        private int semailsY;
        private int semailsW;
        private int semailsH;
        private int boxemailsX;
        private int boxemailsY;
        private int boxemailsW;
        private int boxemailsH;
        private int spwdsX;
        private int spwdsY;
        private int spwdsW;
        private int spwdsH;
        private int vboxpwdsX;
        private int vboxpwdsY;
        private int vboxpwdsW;
        private int vboxpwdsH;
        private int boxpwdsX;
        private int boxpwdsY;
        private int boxpwdsW;
        private int boxpwdsH;
        private int bpchiaroX;
        private int bpchiaroY;
        private int bpchiaroW;
        private int bpchiaroH;
        private int sserverX;
        private int sserverY;
        private int sserverW;
        private int sserverH;
        private int boxserverX;
        private int boxserverY;
        private int boxserverW;
        private int boxserverH;
        private int sportaX;
        private int sportaY;
        private int sportaW;
        private int sportaH;
        private int boxportaX;
        private int boxportaY;
        private int boxportaW;
        private int boxportaH;
        private int bcredenzialiX;
        private int bcredenzialiY;
        private int bcredenzialiW;
        private int bcredenzialiH;
        private int bcloseX;
        private int bcloseY;
        private int bcloseW;
        private int bcloseH;
        /// <summary>
        /// Caption language chosen by the constructor argument: 0 gives Italian and 1 gives
        /// English. Any other value shows no localized warnings and keeps the designer captions.
        /// </summary>
        private int linguaSel;
        /// <summary>
        /// Offset of the cursor from the form's top-left desktop corner, captured on MouseDown.
        /// Dragging keeps this offset constant.
        /// </summary>
        private int mouseX;
        private int mouseY;
        /// <summary>
        /// True from a MouseDown on the form surface until the next MouseUp. It gates the dragging
        /// in FormEmail_MouseMove.
        /// </summary>
        private bool mousedown;
        private GroupBox groupCredenziali;
        private Label lblPortaSmtp;
        private TextBox boxPortaSmtp;
        private Label lblServerSmtp;
        private TextBox boxServerSmtp;
        private Button btnPwdChiaro;
        private Button btnInCredenziali;
        /// <summary>
        /// Masked password box that the user types into. It sits at exactly the same bounds as
        /// boxPasswordSender, which is hidden by default.
        /// </summary>
        private TextBox vboxPasswordSender;
        private Label lblTitoloCredenziali;
        /// <summary>
        /// Plain-text copy of the password. It is kept equal to the masked box by
        /// vboxPasswordSender_TextChanged and is the value used for SMTP credentials.
        /// </summary>
        private TextBox boxPasswordSender;
        private Label lblEmailSender;
        private Label lblPasswordSender;
        private TextBox boxEmailSender;
        private Button btnInvioEmail;
        private Label lblScrittaMessaggio;
        private Label lblScrittaOggetto;
        private Label lblScrittaEmail;
        private TextBox boxEmailBody;
        private TextBox boxEmailSubject;
        private TextBox boxEmailAddress;
        private Button btnClose;
        /// <summary>
        /// Message reused across sends. The click handler replaces it with a fresh instance before
        /// filling it.
        /// </summary>
        private MailMessage msg = new MailMessage();
        private string temp_ = string.Empty;
        /// <summary>
        /// Starting window size in pixels. It equals the maximum, so the dialog opens at full scale
        /// with ratio 1.
        /// </summary>
        private int Wform0 = 800;
        private int Hform0 = 1050;
        private int maxWform = 800;
        private int maxHform = 1050;
        /// <summary>
        /// The minimum is exactly 0.6 of the maximum on both axes (480/800 and 630/1050), so the
        /// clamped limits keep the same aspect that Resize enforces.
        /// </summary>
        private int minWform = 480;
        private int minHform = 630;
        /// <summary>
        /// Base dimensions held as doubles so that the aspect and ratio divisions in Resize are
        /// floating point rather than integer divisions.
        /// </summary>
        private double Wform = 800;
        private double Hform = 1050;
        /// <summary>
        /// Base bounds at ratio 1 for every control. They are used unchanged by the constructor and
        /// multiplied by ratio in Resize. Controls inside groupCredenziali use coordinates relative
        /// to the group box, not to the form.
        /// </summary>
        private int semailX0 = 32;
        private int semailY0 = 84;
        private int semailW0 = 280;
        private int semailH0 = 24;
        private int boxaddX0 = 32;
        private int boxaddY0 = 114;
        private int boxaddW0 = 375;
        private int boxaddH0 = 40;
        private int soggX0 = 32;
        private int soggY0 = 184;
        private int soggW0 = 242;
        private int soggH0 = 24;
        private int boxoggX0 = 32;
        private int boxoggY0 = 212;
        private int boxoggW0 = 375;
        private int boxoggH0 = 40;
        private int smessX0 = 32;
        private int smessY0 = 340;
        private int smessW0 = 242;
        private int smessH0 = 24;
        private int boxmessX0 = 32;
        private int boxmessY0 = 372;
        private int boxmessW0 = 375;
        private int boxmessH0 = 340;
        private int binvioX0 = 120;
        private int binvioY0 = 728;
        private int binvioW0 = 212;
        private int binvioH0 = 40;
        private int groupX0 = 454;
        private int groupY0 = 114;
        private int groupW0 = 305;
        private int groupH0 = 598;
        private int titoloX0 = 55;
        private int titoloY0 = 40;
        private int titoloW0 = 186;
        private int titoloH0 = 40;
        private int semailsX0 = 10;
        private int semailsY0 = 105;
        private int semailsW0 = 160;
        private int semailsH0 = 24;
        private int boxemailsX0 = 10;
        private int boxemailsY0 = 132;
        private int boxemailsW0 = 285;
        private int boxemailsH0 = 44;
        private int spwdsX0 = 10;
        private int spwdsY0 = 201;
        private int spwdsW0 = 232;
        private int spwdsH0 = 24;
        private int vboxpwdsX0 = 10;
        private int vboxpwdsY0 = 228;
        private int vboxpwdsW0 = 250;
        private int vboxpwdsH0 = 44;
        private int boxpwdsX0 = 10;
        private int boxpwdsY0 = 228;
        private int boxpwdsW0 = 250;
        private int boxpwdsH0 = 44;
        private int bpchiaroX0 = 259;
        private int bpchiaroY0 = 228;
        private int bpchiaroW0 = 35;
        private int bpchiaroH0 = 44;
        private int sserverX0 = 10;
        private int sserverY0 = 327;
        private int sserverW0 = 277;
        private int sserverH0 = 24;
        private int boxserverX0 = 10;
        private int boxserverY0 = 353;
        private int boxserverW0 = 285;
        private int boxserverH0 = 44;
        private int sportaX0 = 135;
        private int sportaY0 = 412;
        private int sportaW0 = 60;
        private int sportaH0 = 24;
        private int boxportaX0 = 205;
        private int boxportaY0 = 403;
        private int boxportaW0 = 90;
        private int boxportaH0 = 44;
        private int bcredenzialiX0 = 29;
        private int bcredenzialiY0 = 495;
        private int bcredenzialiW0 = 250;
        private int bcredenzialiH0 = 40;
        private int bcloseX0 = 390;
        private int bcloseY0 = 841;
        private int bcloseW0 = 60;
        private int bcloseH0 = 30;
        /// <summary>
        /// Designer container released in Dispose when it is non-null.
        /// </summary>
        private IContainer components = (IContainer)null;

        /// <summary>
        /// Lays out and fills the dialog. The sender, password, server and port strings go straight
        /// into their boxes, and message becomes the email body. Lingua selects caption language as
        /// described for linguaSel.
        /// </summary>
        public FormEmail(string message, string EmailSender, string PasswordSender, string SmtpServer, string SmtpPort, int lingua)
        {
            // Must come first, because every control field is null until InitializeComponent
            // creates it.
            this.InitializeComponent();
            // Setting Size here comes after InitializeComponent has wired Resize, so any size
            // change at this point already runs FormEmail_Resize.
            this.Size = new Size(this.Wform0, this.Hform0);
            this.MaximumSize = new Size(this.maxWform, this.maxHform);
            this.MinimumSize = new Size(this.minWform, this.minHform);
            // Re-applies the base bounds explicitly, matching the designer values, so the starting
            // layout equals what Resize produces at ratio 1.
            this.lblScrittaEmail.Size = new Size(this.semailW0, this.semailH0);
            this.lblScrittaEmail.Location = new Point(this.semailX0, this.semailY0);
            this.boxEmailAddress.Size = new Size(this.boxaddW0, this.boxaddH0);
            this.boxEmailAddress.Location = new Point(this.boxaddX0, this.boxaddY0);
            this.lblScrittaOggetto.Size = new Size(this.soggW0, this.soggH0);
            this.lblScrittaOggetto.Location = new Point(this.soggX0, this.soggY0);
            this.boxEmailSubject.Size = new Size(this.boxoggW0, this.boxoggH0);
            this.boxEmailSubject.Location = new Point(this.boxoggX0, this.boxoggY0);
            this.lblScrittaMessaggio.Size = new Size(this.smessW0, this.smessH0);
            this.lblScrittaMessaggio.Location = new Point(this.smessX0, this.smessY0);
            this.boxEmailBody.Size = new Size(this.boxmessW0, this.boxmessH0);
            this.boxEmailBody.Location = new Point(this.boxmessX0, this.boxmessY0);
            this.btnInvioEmail.Size = new Size(this.binvioW0, this.binvioH0);
            this.btnInvioEmail.Location = new Point(this.binvioX0, this.binvioY0);
            this.groupCredenziali.Size = new Size(this.groupW0, this.groupH0);
            this.groupCredenziali.Location = new Point(this.groupX0, this.groupY0);
            this.lblTitoloCredenziali.Size = new Size(this.titoloW0, this.titoloH0);
            this.lblTitoloCredenziali.Location = new Point(this.titoloX0, this.titoloY0);
            this.lblEmailSender.Size = new Size(this.semailsW0, this.semailsH0);
            this.lblEmailSender.Location = new Point(this.semailsX0, this.semailsY0);
            this.boxEmailSender.Size = new Size(this.boxemailsW0, this.boxemailsH0);
            this.boxEmailSender.Location = new Point(this.boxemailsX0, this.boxemailsY0);
            this.lblPasswordSender.Size = new Size(this.spwdsW0, this.spwdsH0);
            this.lblPasswordSender.Location = new Point(this.spwdsX0, this.spwdsY0);
            this.vboxPasswordSender.Size = new Size(this.vboxpwdsW0, this.vboxpwdsH0);
            this.vboxPasswordSender.Location = new Point(this.vboxpwdsX0, this.vboxpwdsY0);
            this.boxPasswordSender.Size = new Size(this.boxpwdsW0, this.boxpwdsH0);
            this.boxPasswordSender.Location = new Point(this.boxpwdsX0, this.boxpwdsY0);
            this.btnPwdChiaro.Size = new Size(this.bpchiaroW0, this.bpchiaroH0);
            this.btnPwdChiaro.Location = new Point(this.bpchiaroX0, this.bpchiaroY0);
            this.lblServerSmtp.Size = new Size(this.sserverW0, this.sserverH0);
            this.lblServerSmtp.Location = new Point(this.sserverX0, this.sserverY0);
            this.boxServerSmtp.Size = new Size(this.boxserverW0, this.boxserverH0);
            this.boxServerSmtp.Location = new Point(this.boxserverX0, this.boxserverY0);
            this.lblPortaSmtp.Size = new Size(this.sportaW0, this.sportaH0);
            this.lblPortaSmtp.Location = new Point(this.sportaX0, this.sportaY0);
            this.boxPortaSmtp.Size = new Size(this.boxportaW0, this.boxportaH0);
            this.boxPortaSmtp.Location = new Point(this.boxportaX0, this.boxportaY0);
            this.btnInCredenziali.Size = new Size(this.bcredenzialiW0, this.bcredenzialiH0);
            this.btnInCredenziali.Location = new Point(this.bcredenzialiX0, this.bcredenzialiY0);
            this.btnClose.Size = new Size(this.bcloseW0, this.bcloseH0);
            this.btnClose.Location = new Point(this.bcloseX0, this.bcloseY0);
            // Character code 42 is '*', so the visible password box shows an asterisk for each
            // typed character.
            int num = 42;
            this.vboxPasswordSender.PasswordChar = (Char) num;
            this.linguaSel = lingua;
            this.boxEmailBody.Text = message;
            this.boxEmailSender.Text = EmailSender;
            // Moves the caret to the end of the prefilled sender address.
            this.boxEmailSender.SelectionStart = this.boxEmailSender.Text.Length;
            // Both password boxes get the same starting text. Setting the masked one also raises
            // its TextChanged, which copies the value again into the plain box.
            this.boxPasswordSender.Text = PasswordSender;
            this.vboxPasswordSender.Text = PasswordSender;
            this.boxServerSmtp.Text = SmtpServer;
            this.boxPortaSmtp.Text = SmtpPort;
            MailMessage mailMessage = new MailMessage();
            // Values other than 0 and 1 skip both branches and leave the designer's captions in
            // place.
            if (this.linguaSel == 0)
            {
                this.lblScrittaEmail.Text = "Indirizzo Email Destinatario";
                this.lblScrittaOggetto.Text = "Oggetto";
                this.lblScrittaMessaggio.Text = "Messaggio";
                this.btnInvioEmail.Text = "INVIO EMAIL";
                this.lblTitoloCredenziali.Text = "ACCOUNT EMAIL";
                this.lblEmailSender.Text = "Email Mittente";
                this.lblPasswordSender.Text = "Password Mittente";
                this.lblServerSmtp.Text = "Server Posta Uscita (SMTP)";
                this.lblPortaSmtp.Text = "Porta";
                this.btnInCredenziali.Text = "INSERISCI CREDENZIALI";
            }
            else if (this.linguaSel == 1)
            {
                this.lblScrittaEmail.Text = "Recipient Email Address";
                this.lblScrittaOggetto.Text = "Subject";
                this.lblScrittaMessaggio.Text = "Message";
                this.btnInvioEmail.Text = "SEND EMAIL";
                this.lblTitoloCredenziali.Text = "ACCOUNT EMAIL";
                this.lblEmailSender.Text = "Email Sender";
                this.lblPasswordSender.Text = "Password Sender";
                this.lblServerSmtp.Text = "Outgoing Mail Server (SMTP)";
                this.lblPortaSmtp.Text = "Port";
                this.btnInCredenziali.Text = "INSERT CREDENTIALS";
            }
        }

        /// <summary>
        /// Sends the email in four guarded steps: parse the sender address, build the client from
        /// server and port, add the recipient, then check the body and send. Each failure shows a
        /// message box and returns early. The order matters: for example, with both a bad sender
        /// and an empty body, only the sender error is reported.
        /// </summary>
        private void btnInvioEmail_Click(object sender, EventArgs e)
        {
            this.playSound();
            // A new message on each click: an earlier one may be disposed and still hold its recipient.
            this.msg = new MailMessage();
            try
            {
                // MailAddress throws on an empty or malformed address. The exception text is shown
                // as is, and nothing else on the form changes.
                this.msg.From = new MailAddress(this.boxEmailSender.Text);
            }
            catch (Exception ex)
            {
                int num = (int) MessageBox.Show(ex.Message);
                return;
            }
            // The port box text must parse as an integer for the client to be created. Otherwise
            // the exception text is shown as is and the handler returns, as for the sender.
            SmtpClient smtpClient;
            try
            {
                // For example, "587" parses to port 587. Text such as "abc" or an empty box makes
                // Convert.ToInt32 throw, which the catch below reports.
                smtpClient = new SmtpClient(this.boxServerSmtp.Text, Convert.ToInt32(this.boxPortaSmtp.Text));
            }
            catch (Exception ex)
            {
                int num = (int) MessageBox.Show(ex.Message);
                return;
            }
            try
            {
                // Any failure here, whether the box is empty or the address is malformed, gets the
                // same localized "enter the address" warning, not the exception text.
                this.msg.To.Add(this.boxEmailAddress.Text);
            }
            catch (Exception)
            {
                // With linguaSel outside 0 and 1, neither warning appears, yet the handler still
                // returns.
                if (this.linguaSel == 0)
                    MessageBox.Show("Inserire l'indirizzo email", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                if (this.linguaSel == 1)
                    MessageBox.Show("You must enter email address.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The subject is not validated, so an empty subject is sent as is.
            this.msg.Subject = this.boxEmailSubject.Text;
            // An empty body is the only content check before sending. Whitespace-only text counts
            // as non-empty.
            if (this.boxEmailBody.Text != "")
            {
                this.msg.Body = this.boxEmailBody.Text;
                // The sender address doubles as the SMTP login name, paired with the plain copy of
                // the password. STARTTLS comes first, so that neither travels in clear.
                smtpClient.EnableSsl = true;
                smtpClient.Credentials = (ICredentialsByHost) new NetworkCredential(this.boxEmailSender.Text, this.boxPasswordSender.Text);
                try
                {
                    // Send is synchronous, so the UI stays blocked until the server answers or the
                    // call throws.
                    smtpClient.Send(this.msg);
                }
                catch (Exception ex)
                {
                    // On a send failure, the error text is shown and the form is hidden. Returning
                    // here skips the Dispose and caption reset at the end of the handler.
                    int num = (int) MessageBox.Show(ex.Message);
                    this.Hide();
                    return;
                }
                // Hide, not Close, so the form object and its field contents remain for whoever
                // shows it again.
                this.Hide();
            }
            else
            {
                if (this.linguaSel == 0)
                    MessageBox.Show("Inserire il messaggio", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                if (this.linguaSel == 1)
                    MessageBox.Show("You must enter the message.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // Reached after a successful send or after the empty-body warning. The message is
            // disposed either way, and the next click creates a new one.
            this.msg.Dispose();
            // Restores the credentials button caption to its language default. For other linguaSel
            // values the caption is left unchanged.
            if (this.linguaSel == 0)
            {
                this.btnInCredenziali.Text = "INSERISCI CREDENZIALI";
            }
            else if (this.linguaSel == 1)
            {
                this.btnInCredenziali.Text = "INSERT CREDENTIALS";
            }
        }

        /// <summary>
        /// Turns the caption red while the button is held; MouseUp turns it back to black.
        /// </summary>
        private void btnInvioEmail_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnInvioEmail.ForeColor = Color.Red;
        }

        private void btnInvioEmail_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnInvioEmail.ForeColor = Color.Black;
        }

        /// <summary>
        /// Copies the masked password into the plain box first, so the two agree even if they
        /// drifted. It then passes sender, plain password, server and port to a new
        /// FormExplicitPass. This form does not keep a reference to that instance.
        /// </summary>
        private void btnInCredenziali_Click(object sender, EventArgs e)
        {
            this.playSound();
            this.boxPasswordSender.Text = this.vboxPasswordSender.Text;
            FormExplicitPass formExplicitPass = new FormExplicitPass(this.boxEmailSender.Text, this.boxPasswordSender.Text, this.boxServerSmtp.Text, this.boxPortaSmtp.Text);
        }

        /// <summary>
        /// Same red-while-pressed feedback as the send button.
        /// </summary>
        private void btnInCredenziali_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnInCredenziali.ForeColor = Color.Red;
        }

        private void btnInCredenziali_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnInCredenziali.ForeColor = Color.Black;
        }

        /// <summary>
        /// Press-and-hold reveal: because both boxes share identical bounds, swapping their
        /// visibility shows the plain password in the same spot only while the button is held.
        /// </summary>
        private void btnPwdChiaro_MouseDown(object sender, MouseEventArgs e)
        {
            this.vboxPasswordSender.Hide();
            this.boxPasswordSender.Show();
        }

        /// <summary>
        /// Releasing the button restores the masked view. This also runs if the release happens
        /// over the button after the cursor moved.
        /// </summary>
        private void btnPwdChiaro_MouseUp(object sender, MouseEventArgs e)
        {
            this.vboxPasswordSender.Show();
            this.boxPasswordSender.Hide();
        }

        /// <summary>
        /// The mirror is one-way. Edits made in the plain box are not copied back, and the next
        /// change in the masked box overwrites them.
        /// </summary>
        private void vboxPasswordSender_TextChanged(object sender, EventArgs e)
        {
            this.boxPasswordSender.Text = this.vboxPasswordSender.Text;
        }

        /// <summary>
        /// Close, unlike the Hide used after sending, ends the form and triggers Dispose.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.playSound();
            this.Close();
        }

        /// <summary>
        /// Plays the click sound from a fixed file path, or returns quietly when the file is missing.
        /// A new player is created on every call.
        /// </summary>
        private void playSound()
        {
            string fileName = "D:\\Utente\\Documents\\IL MIO WINDOWS WORK\\ExplicitPass\\RISORSE\\SoundTikButton3.wav";
            if (!System.IO.File.Exists(fileName))
                return;
            System.Media.SoundPlayer soundPlayer1 = new System.Media.SoundPlayer();
            System.Media.SoundPlayer soundPlayer2 = new System.Media.SoundPlayer(fileName);
            // SoundPlayer.Play returns immediately and plays in the background, so the click
            // handlers carry on without waiting for the sound.
            soundPlayer2.Play();
        }

        /// <summary>
        /// Forces the window to the 800:1050 aspect based on its new width, then scales each
        /// control's base bounds and font by one ratio. For example, a width of 640 gives height
        /// 840 and ratio 0.8, so the recipient box at base (32,114,375,40) becomes (26,91,300,32).
        /// </summary>
        private void FormEmail_Resize(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            // Width is kept and height is derived from it. At the 480 minimum width, height
            // becomes 480*1050/800 = 630, which matches MinimumSize.
            control.Size = new Size(control.Size.Width, Convert.ToInt32((double)control.Size.Width * this.Hform / this.Wform));
            // The int height divided by the double Hform is a floating division. For example,
            // 840/1050 = 0.8.
            this.ratio = Convert.ToDouble(control.Size.Height / this.Hform);

            // Convert.ToInt32 on a double rounds to the nearest integer, with halves going to the
            // even number. For example, 32*0.8 = 25.6 becomes 26.
            this.semailX = Convert.ToInt32((double)this.semailX0 * this.ratio);
            this.semailY = Convert.ToInt32((double)this.semailY0 * this.ratio);
            this.semailW = Convert.ToInt32((double)this.semailW0 * this.ratio);
            this.semailH = Convert.ToInt32((double)this.semailH0 * this.ratio);
            this.lblScrittaEmail.Size = new Size(this.semailW, this.semailH);
            this.lblScrittaEmail.Location = new Point(this.semailX, this.semailY);
            // The font size uses integer arithmetic after rounding ratio to thousandths. At ratio
            // 0.8 this is 14*800/1000 = 11200/1000 = 11, so the size drops to whole points. The
            // designer sizes (14.25, 12, 15.75) are replaced by this value from the first resize
            // on.
            this.lblScrittaEmail.Font = new Font("Arial", (float)(14 * Convert.ToInt32(1000.0 * this.ratio) / 1000), FontStyle.Bold);

            this.boxaddX = Convert.ToInt32((double)this.boxaddX0 * this.ratio);
            this.boxaddY = Convert.ToInt32((double)this.boxaddY0 * this.ratio);
            this.boxaddW = Convert.ToInt32((double)this.boxaddW0 * this.ratio);
            this.boxaddH = Convert.ToInt32((double)this.boxaddH0 * this.ratio);
            this.boxEmailAddress.Size = new Size(this.boxaddW, this.boxaddH);
            this.boxEmailAddress.Location = new Point(this.boxaddX, this.boxaddY);
            this.boxEmailAddress.Font = new Font("Arial", (float)(14 * Convert.ToInt32(1000.0 * this.ratio) / 1000), FontStyle.Bold);

            this.soggX = Convert.ToInt32((double)this.soggX0 * this.ratio);
            this.soggY = Convert.ToInt32((double)this.soggY0 * this.ratio);
            this.soggW = Convert.ToInt32((double)this.soggW0 * this.ratio);
            this.soggH = Convert.ToInt32((double)this.soggH0 * this.ratio);
            this.lblScrittaOggetto.Size = new Size(this.soggW, this.soggH);
            this.lblScrittaOggetto.Location = new Point(this.soggX, this.soggY);
            this.lblScrittaOggetto.Font = new Font("Arial", (float)(14 * Convert.ToInt32(1000.0 * this.ratio) / 1000), FontStyle.Bold);

            this.boxoggX = Convert.ToInt32((double)this.boxoggX0 * this.ratio);
            this.boxoggY = Convert.ToInt32((double)this.boxoggY0 * this.ratio);
            this.boxoggW = Convert.ToInt32((double)this.boxoggW0 * this.ratio);
            this.boxoggH = Convert.ToInt32((double)this.boxoggH0 * this.ratio);
            this.boxEmailSubject.Size = new Size(this.boxoggW, this.boxoggH);
            this.boxEmailSubject.Location = new Point(this.boxoggX, this.boxoggY);
            this.boxEmailSubject.Font = new Font("Arial", (float)(14 * Convert.ToInt32(1000.0 * this.ratio) / 1000), FontStyle.Bold);

            this.smessX = Convert.ToInt32((double)this.smessX0 * this.ratio);
            this.smessY = Convert.ToInt32((double)this.smessY0 * this.ratio);
            this.smessW = Convert.ToInt32((double)this.smessW0 * this.ratio);
            this.smessH = Convert.ToInt32((double)this.smessH0 * this.ratio);
            this.lblScrittaMessaggio.Size = new Size(this.smessW, this.smessH);
            this.lblScrittaMessaggio.Location = new Point(this.smessX, this.smessY);
            this.lblScrittaMessaggio.Font = new Font("Arial", (float)(14 * Convert.ToInt32(1000.0 * this.ratio) / 1000), FontStyle.Bold);

            this.boxmessX = Convert.ToInt32((double)this.boxmessX0 * this.ratio);
            this.boxmessY = Convert.ToInt32((double)this.boxmessY0 * this.ratio);
            this.boxmessW = Convert.ToInt32((double)this.boxmessW0 * this.ratio);
            this.boxmessH = Convert.ToInt32((double)this.boxmessH0 * this.ratio);
            this.boxEmailBody.Size = new Size(this.boxmessW, this.boxmessH);
            this.boxEmailBody.Location = new Point(this.boxmessX, this.boxmessY);
            this.boxEmailBody.Font = new Font("Arial", (float)(14 * Convert.ToInt32(1000.0 * this.ratio) / 1000), FontStyle.Bold);

            this.binvioX = Convert.ToInt32((double)this.binvioX0 * this.ratio);
            this.binvioY = Convert.ToInt32((double)this.binvioY0 * this.ratio);
            this.binvioW = Convert.ToInt32((double)this.binvioW0 * this.ratio);
            this.binvioH = Convert.ToInt32((double)this.binvioH0 * this.ratio);
            this.btnInvioEmail.Size = new Size(this.binvioW, this.binvioH);
            this.btnInvioEmail.Location = new Point(this.binvioX, this.binvioY);
            this.btnInvioEmail.Font = new Font("Arial", (float)(14 * Convert.ToInt32(1000.0 * this.ratio) / 1000), FontStyle.Bold);

            // Group box children are positioned relative to the group. Scaling the group and its
            // children by the same ratio keeps them proportionally placed inside it.
            this.groupX = Convert.ToInt32((double)this.groupX0 * this.ratio);
            this.groupY = Convert.ToInt32((double)this.groupY0 * this.ratio);
            this.groupW = Convert.ToInt32((double)this.groupW0 * this.ratio);
            this.groupH = Convert.ToInt32((double)this.groupH0 * this.ratio);
            this.groupCredenziali.Size = new Size(this.groupW, this.groupH);
            this.groupCredenziali.Location = new Point(this.groupX, this.groupY);
            this.groupCredenziali.Font = new Font("Arial", (float)(14 * Convert.ToInt32(1000.0 * this.ratio) / 1000), FontStyle.Bold);

            this.titoloX = Convert.ToInt32((double)this.titoloX0 * this.ratio);
            this.titoloY = Convert.ToInt32((double)this.titoloY0 * this.ratio);
            this.titoloW = Convert.ToInt32((double)this.titoloW0 * this.ratio);
            this.titoloH = Convert.ToInt32((double)this.titoloH0 * this.ratio);
            this.lblTitoloCredenziali.Size = new Size(this.titoloW, this.titoloH);
            this.lblTitoloCredenziali.Location = new Point(this.titoloX, this.titoloY);
            this.lblTitoloCredenziali.Font = new Font("Arial", (float)(14 * Convert.ToInt32(1000.0 * this.ratio) / 1000), FontStyle.Bold);

            this.semailsX = Convert.ToInt32((double)this.semailsX0 * this.ratio);
            this.semailsY = Convert.ToInt32((double)this.semailsY0 * this.ratio);
            this.semailsW = Convert.ToInt32((double)this.semailsW0 * this.ratio);
            this.semailsH = Convert.ToInt32((double)this.semailsH0 * this.ratio);
            this.lblEmailSender.Size = new Size(this.semailsW, this.semailsH);
            this.lblEmailSender.Location = new Point(this.semailsX, this.semailsY);
            this.lblEmailSender.Font = new Font("Arial", (float)(14 * Convert.ToInt32(1000.0 * this.ratio) / 1000), FontStyle.Bold);

            this.boxemailsX = Convert.ToInt32((double)this.boxemailsX0 * this.ratio);
            this.boxemailsY = Convert.ToInt32((double)this.boxemailsY0 * this.ratio);
            this.boxemailsW = Convert.ToInt32((double)this.boxemailsW0 * this.ratio);
            this.boxemailsH = Convert.ToInt32((double)this.boxemailsH0 * this.ratio);
            this.boxEmailSender.Size = new Size(this.boxemailsW, this.boxemailsH);
            this.boxEmailSender.Location = new Point(this.boxemailsX, this.boxemailsY);
            this.boxEmailSender.Font = new Font("Arial", (float)(14 * Convert.ToInt32(1000.0 * this.ratio) / 1000), FontStyle.Bold);

            this.spwdsX = Convert.ToInt32((double)this.spwdsX0 * this.ratio);
            this.spwdsY = Convert.ToInt32((double)this.spwdsY0 * this.ratio);
            this.spwdsW = Convert.ToInt32((double)this.spwdsW0 * this.ratio);
            this.spwdsH = Convert.ToInt32((double)this.spwdsH0 * this.ratio);
            this.lblPasswordSender.Size = new Size(this.spwdsW, this.spwdsH);
            this.lblPasswordSender.Location = new Point(this.spwdsX, this.spwdsY);
            this.lblPasswordSender.Font = new Font("Arial", (float)(14 * Convert.ToInt32(1000.0 * this.ratio) / 1000), FontStyle.Bold);

            // The masked and plain password boxes share the same base bounds, so they stay exactly
            // overlaid at every scale. This keeps the reveal swap aligned.
            this.vboxpwdsX = Convert.ToInt32((double)this.vboxpwdsX0 * this.ratio);
            this.vboxpwdsY = Convert.ToInt32((double)this.vboxpwdsY0 * this.ratio);
            this.vboxpwdsW = Convert.ToInt32((double)this.vboxpwdsW0 * this.ratio);
            this.vboxpwdsH = Convert.ToInt32((double)this.vboxpwdsH0 * this.ratio);
            this.vboxPasswordSender.Size = new Size(this.vboxpwdsW, this.vboxpwdsH);
            this.vboxPasswordSender.Location = new Point(this.vboxpwdsX, this.vboxpwdsY);
            this.vboxPasswordSender.Font = new Font("Arial", (float)(14 * Convert.ToInt32(1000.0 * this.ratio) / 1000), FontStyle.Bold);

            this.boxpwdsX = Convert.ToInt32((double)this.boxpwdsX0 * this.ratio);
            this.boxpwdsY = Convert.ToInt32((double)this.boxpwdsY0 * this.ratio);
            this.boxpwdsW = Convert.ToInt32((double)this.boxpwdsW0 * this.ratio);
            this.boxpwdsH = Convert.ToInt32((double)this.boxpwdsH0 * this.ratio);
            this.boxPasswordSender.Size = new Size(this.boxpwdsW, this.boxpwdsH);
            this.boxPasswordSender.Location = new Point(this.boxpwdsX, this.boxpwdsY);
            this.boxPasswordSender.Font = new Font("Arial", (float)(14 * Convert.ToInt32(1000.0 * this.ratio) / 1000), FontStyle.Bold);

            // The reveal button's base X (259) sits one pixel left of the password boxes' right
            // edge (10+250), so after scaling the two may overlap or touch depending on rounding.
            this.bpchiaroX = Convert.ToInt32((double)this.bpchiaroX0 * this.ratio);
            this.bpchiaroY = Convert.ToInt32((double)this.bpchiaroY0 * this.ratio);
            this.bpchiaroW = Convert.ToInt32((double)this.bpchiaroW0 * this.ratio);
            this.bpchiaroH = Convert.ToInt32((double)this.bpchiaroH0 * this.ratio);
            this.btnPwdChiaro.Size = new Size(this.bpchiaroW, this.bpchiaroH);
            this.btnPwdChiaro.Location = new Point(this.bpchiaroX, this.bpchiaroY);
            this.btnPwdChiaro.Font = new Font("Arial", (float)(14 * Convert.ToInt32(1000.0 * this.ratio) / 1000), FontStyle.Bold);

            this.sserverX = Convert.ToInt32((double)this.sserverX0 * this.ratio);
            this.sserverY = Convert.ToInt32((double)this.sserverY0 * this.ratio);
            this.sserverW = Convert.ToInt32((double)this.sserverW0 * this.ratio);
            this.sserverH = Convert.ToInt32((double)this.sserverH0 * this.ratio);
            this.lblServerSmtp.Size = new Size(this.sserverW, this.sserverH);
            this.lblServerSmtp.Location = new Point(this.sserverX, this.sserverY);
            this.lblServerSmtp.Font = new Font("Arial", (float)(14 * Convert.ToInt32(1000.0 * this.ratio) / 1000), FontStyle.Bold);

            this.boxserverX = Convert.ToInt32((double)this.boxserverX0 * this.ratio);
            this.boxserverY = Convert.ToInt32((double)this.boxserverY0 * this.ratio);
            this.boxserverW = Convert.ToInt32((double)this.boxserverW0 * this.ratio);
            this.boxserverH = Convert.ToInt32((double)this.boxserverH0 * this.ratio);
            this.boxServerSmtp.Size = new Size(this.boxserverW, this.boxserverH);
            this.boxServerSmtp.Location = new Point(this.boxserverX, this.boxserverY);
            this.boxServerSmtp.Font = new Font("Arial", (float)(14 * Convert.ToInt32(1000.0 * this.ratio) / 1000), FontStyle.Bold);

            this.sportaX = Convert.ToInt32((double)this.sportaX0 * this.ratio);
            this.sportaY = Convert.ToInt32((double)this.sportaY0 * this.ratio);
            this.sportaW = Convert.ToInt32((double)this.sportaW0 * this.ratio);
            this.sportaH = Convert.ToInt32((double)this.sportaH0 * this.ratio);
            this.lblPortaSmtp.Size = new Size(this.sportaW, this.sportaH);
            this.lblPortaSmtp.Location = new Point(this.sportaX, this.sportaY);
            this.lblPortaSmtp.Font = new Font("Arial", (float)(14 * Convert.ToInt32(1000.0 * this.ratio) / 1000), FontStyle.Bold);

            this.boxportaX = Convert.ToInt32((double)this.boxportaX0 * this.ratio);
            this.boxportaY = Convert.ToInt32((double)this.boxportaY0 * this.ratio);
            this.boxportaW = Convert.ToInt32((double)this.boxportaW0 * this.ratio);
            this.boxportaH = Convert.ToInt32((double)this.boxportaH0 * this.ratio);
            this.boxPortaSmtp.Size = new Size(this.boxportaW, this.boxportaH);
            this.boxPortaSmtp.Location = new Point(this.boxportaX, this.boxportaY);
            this.boxPortaSmtp.Font = new Font("Arial", (float)(14 * Convert.ToInt32(1000.0 * this.ratio) / 1000), FontStyle.Bold);

            this.bcredenzialiX = Convert.ToInt32((double)this.bcredenzialiX0 * this.ratio);
            this.bcredenzialiY = Convert.ToInt32((double)this.bcredenzialiY0 * this.ratio);
            this.bcredenzialiW = Convert.ToInt32((double)this.bcredenzialiW0 * this.ratio);
            this.bcredenzialiH = Convert.ToInt32((double)this.bcredenzialiH0 * this.ratio);
            this.btnInCredenziali.Size = new Size(this.bcredenzialiW, this.bcredenzialiH);
            this.btnInCredenziali.Location = new Point(this.bcredenzialiX, this.bcredenzialiY);
            this.btnInCredenziali.Font = new Font("Arial", (float)(14 * Convert.ToInt32(1000.0 * this.ratio) / 1000), FontStyle.Bold);

            this.bcloseX = Convert.ToInt32((double)this.bcloseX0 * this.ratio);
            this.bcloseY = Convert.ToInt32((double)this.bcloseY0 * this.ratio);
            this.bcloseW = Convert.ToInt32((double)this.bcloseW0 * this.ratio);
            this.bcloseH = Convert.ToInt32((double)this.bcloseH0 * this.ratio);
            this.btnClose.Size = new Size(this.bcloseW, this.bcloseH);
            this.btnClose.Location = new Point(this.bcloseX, this.bcloseY);
            // The close button alone uses base size 16. At ratio 0.6 this gives 16*600/1000 = 9
            // points, against 8 for the other controls.
            this.btnClose.Font = new Font("Arial", (float)(16 * Convert.ToInt32(1000.0 * this.ratio) / 1000), FontStyle.Bold);
        }

        /// <summary>
        /// Stores the cursor's offset from the form corner. For example, with the form at (100,50)
        /// and a click at screen (300,200), the offset is (200,150). These handlers are wired to
        /// the form only, so presses on child controls do not start a drag.
        /// </summary>
        private void FormEmail_MouseDown(object sender, MouseEventArgs e)
        {
            this.mousedown = true;
            this.mouseX = this.PointToScreen(e.Location).X - this.DesktopLocation.X;
            this.mouseY = this.PointToScreen(e.Location).Y - this.DesktopLocation.Y;
        }

        /// <summary>
        /// Moves the form so the stored offset is kept. Continuing the example, with the cursor at
        /// (350,260) the form moves to (150,110).
        /// </summary>
        private void FormEmail_MouseMove(object sender, MouseEventArgs e)
        {
            if (!this.mousedown)
                return;
            this.SetDesktopLocation(Control.MousePosition.X - this.mouseX, Control.MousePosition.Y - this.mouseY);
        }

        /// <summary>
        /// Ends the drag. Without this, every later mouse move would keep moving the form.
        /// </summary>
        private void FormEmail_MouseUp(object sender, MouseEventArgs e)
        {
            this.mousedown = false;
        }

        /// <summary>
        /// Releases the designer container if one exists, then lets the base Form dispose its
        /// controls and window handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates all controls, sets their designer bounds (matching the base fields), fonts and
        /// captions, and nests the credential controls inside groupCredenziali. Layout is suspended
        /// while this happens and resumed at the end. The Resize handler is wired last, so the
        /// designer's ClientSize assignment does not run the scaling code.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormEmail));
            this.groupCredenziali = new GroupBox();
            this.lblPortaSmtp = new Label();
            this.boxPortaSmtp = new TextBox();
            this.lblServerSmtp = new Label();
            this.boxServerSmtp = new TextBox();
            this.btnPwdChiaro = new Button();
            this.btnInCredenziali = new Button();
            this.vboxPasswordSender = new TextBox();
            this.lblTitoloCredenziali = new Label();
            this.boxPasswordSender = new TextBox();
            this.lblEmailSender = new Label();
            this.lblPasswordSender = new Label();
            this.boxEmailSender = new TextBox();
            this.btnInvioEmail = new Button();
            this.lblScrittaMessaggio = new Label();
            this.lblScrittaOggetto = new Label();
            this.lblScrittaEmail = new Label();
            this.boxEmailBody = new TextBox();
            this.boxEmailSubject = new TextBox();
            this.boxEmailAddress = new TextBox();
            this.btnClose = new Button();
            this.groupCredenziali.SuspendLayout();
            this.SuspendLayout();
            this.groupCredenziali.Anchor = AnchorStyles.Top;
            this.groupCredenziali.BackColor = Color.FromArgb(192, 255, 255);
            this.groupCredenziali.BackgroundImageLayout = ImageLayout.Stretch;
            this.groupCredenziali.Controls.Add((Control) this.lblPortaSmtp);
            this.groupCredenziali.Controls.Add((Control) this.boxPortaSmtp);
            this.groupCredenziali.Controls.Add((Control) this.lblServerSmtp);
            this.groupCredenziali.Controls.Add((Control) this.boxServerSmtp);
            this.groupCredenziali.Controls.Add((Control) this.btnPwdChiaro);
            this.groupCredenziali.Controls.Add((Control) this.btnInCredenziali);
            this.groupCredenziali.Controls.Add((Control) this.vboxPasswordSender);
            this.groupCredenziali.Controls.Add((Control) this.lblTitoloCredenziali);
            this.groupCredenziali.Controls.Add((Control) this.boxPasswordSender);
            this.groupCredenziali.Controls.Add((Control) this.lblEmailSender);
            this.groupCredenziali.Controls.Add((Control) this.lblPasswordSender);
            this.groupCredenziali.Controls.Add((Control) this.boxEmailSender);
            this.groupCredenziali.Location = new Point(454, 114);
            this.groupCredenziali.Name = "groupCredenziali";
            this.groupCredenziali.Size = new Size(305, 598);
            this.groupCredenziali.TabIndex = 12;
            this.groupCredenziali.TabStop = false;
            this.lblPortaSmtp.Anchor = AnchorStyles.Right;
            this.lblPortaSmtp.Font = new Font("Arial", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.lblPortaSmtp.ImeMode = ImeMode.NoControl;
            this.lblPortaSmtp.Location = new Point(135, 412);
            this.lblPortaSmtp.Name = "lblPortaSmtp";
            this.lblPortaSmtp.Size = new Size(60, 24);
            this.lblPortaSmtp.TabIndex = 12;
            this.lblPortaSmtp.Text = "Porta";
            this.boxPortaSmtp.Anchor = AnchorStyles.Right;
            this.boxPortaSmtp.Font = new Font("Arial", 12f, FontStyle.Bold);
            this.boxPortaSmtp.Location = new Point(205, 403);
            this.boxPortaSmtp.Multiline = true;
            this.boxPortaSmtp.Name = "boxPortaSmtp";
            this.boxPortaSmtp.Size = new Size(90, 44);
            this.boxPortaSmtp.TabIndex = 17;
            this.lblServerSmtp.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.lblServerSmtp.Font = new Font("Arial", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.lblServerSmtp.ImeMode = ImeMode.NoControl;
            this.lblServerSmtp.Location = new Point(10, 327);
            this.lblServerSmtp.Name = "lblServerSmtp";
            this.lblServerSmtp.Size = new Size(277, 24);
            this.lblServerSmtp.TabIndex = 12;
            this.lblServerSmtp.Text = "Server Posta Uscita (SMTP)";
            this.boxServerSmtp.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.boxServerSmtp.Font = new Font("Arial", 12f, FontStyle.Bold);
            this.boxServerSmtp.Location = new Point(10, 353);
            this.boxServerSmtp.Multiline = true;
            this.boxServerSmtp.Name = "boxServerSmtp";
            this.boxServerSmtp.Size = new Size(285, 44);
            this.boxServerSmtp.TabIndex = 16;
            this.btnPwdChiaro.Anchor = AnchorStyles.Right;
            this.btnPwdChiaro.BackgroundImage = (Image) global::ExplicitPass.Properties.Resources.myButton5;
            this.btnPwdChiaro.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnPwdChiaro.Font = new Font("Arial", 8.25f, FontStyle.Bold);
            this.btnPwdChiaro.ImeMode = ImeMode.NoControl;
            this.btnPwdChiaro.Location = new Point(259, 228);
            this.btnPwdChiaro.Name = "btnPwdChiaro";
            this.btnPwdChiaro.Size = new Size(35, 44);
            this.btnPwdChiaro.TabIndex = 15;
            this.btnPwdChiaro.UseVisualStyleBackColor = true;
            this.btnPwdChiaro.MouseDown += new MouseEventHandler(this.btnPwdChiaro_MouseDown);
            this.btnPwdChiaro.MouseUp += new MouseEventHandler(this.btnPwdChiaro_MouseUp);
            this.btnInCredenziali.Anchor = AnchorStyles.Top;
            this.btnInCredenziali.BackgroundImage = (Image) global::ExplicitPass.Properties.Resources.myButton1;
            this.btnInCredenziali.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnInCredenziali.Font = new Font("Arial", 12f, FontStyle.Bold);
            this.btnInCredenziali.ImeMode = ImeMode.NoControl;
            this.btnInCredenziali.Location = new Point(29, 495);
            this.btnInCredenziali.Name = "btnInCredenziali";
            this.btnInCredenziali.Size = new Size(250, 40);
            this.btnInCredenziali.TabIndex = 14;
            this.btnInCredenziali.Text = "INSERISCI CREDENZIALI";
            this.btnInCredenziali.UseVisualStyleBackColor = true;
            this.btnInCredenziali.Click += new EventHandler(this.btnInCredenziali_Click);
            this.btnInCredenziali.MouseDown += new MouseEventHandler(this.btnInCredenziali_MouseDown);
            this.btnInCredenziali.MouseUp += new MouseEventHandler(this.btnInCredenziali_MouseUp);
            this.vboxPasswordSender.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.vboxPasswordSender.Font = new Font("Arial", 12f, FontStyle.Bold);
            this.vboxPasswordSender.Location = new Point(10, 228);
            this.vboxPasswordSender.Multiline = false;
            this.vboxPasswordSender.Name = "vboxPasswordSender";
            this.vboxPasswordSender.ScrollBars = ScrollBars.Horizontal;
            this.vboxPasswordSender.Size = new Size(250, 44);
            this.vboxPasswordSender.TabIndex = 13;
            this.vboxPasswordSender.WordWrap = false;
            this.vboxPasswordSender.TextChanged += new EventHandler(this.vboxPasswordSender_TextChanged);
            this.lblTitoloCredenziali.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.lblTitoloCredenziali.Font = new Font("Arial", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.lblTitoloCredenziali.ImeMode = ImeMode.NoControl;
            this.lblTitoloCredenziali.Location = new Point(55, 40);
            this.lblTitoloCredenziali.Name = "lblTitoloCredenziali";
            this.lblTitoloCredenziali.Size = new Size(186, 40);
            this.lblTitoloCredenziali.TabIndex = 12;
            this.lblTitoloCredenziali.Text = "ACCOUNT EMAIL";
            this.lblTitoloCredenziali.TextAlign = ContentAlignment.MiddleCenter;
            this.boxPasswordSender.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.boxPasswordSender.Font = new Font("Arial", 12f, FontStyle.Bold);
            this.boxPasswordSender.Location = new Point(10, 228);
            this.boxPasswordSender.Multiline = true;
            this.boxPasswordSender.Name = "boxPasswordSender";
            this.boxPasswordSender.ScrollBars = ScrollBars.Horizontal;
            this.boxPasswordSender.Size = new Size(250, 44);
            this.boxPasswordSender.TabIndex = 8;
            this.boxPasswordSender.WordWrap = false;
            this.boxPasswordSender.Visible = false;
            this.lblEmailSender.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.lblEmailSender.Font = new Font("Arial", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.lblEmailSender.ImeMode = ImeMode.NoControl;
            this.lblEmailSender.Location = new Point(10, 105);
            this.lblEmailSender.Name = "lblEmailSender";
            this.lblEmailSender.Size = new Size(160, 24);
            this.lblEmailSender.TabIndex = 9;
            this.lblEmailSender.Text = "Email Mittente";
            this.lblPasswordSender.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.lblPasswordSender.Font = new Font("Arial", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.lblPasswordSender.ImeMode = ImeMode.NoControl;
            this.lblPasswordSender.Location = new Point(10, 201);
            this.lblPasswordSender.Name = "lblPasswordSender";
            this.lblPasswordSender.Size = new Size(232, 24);
            this.lblPasswordSender.TabIndex = 10;
            this.lblPasswordSender.Text = "Password Mittente";
            this.boxEmailSender.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.boxEmailSender.Font = new Font("Arial", 12f, FontStyle.Bold);
            this.boxEmailSender.Location = new Point(10, 132);
            this.boxEmailSender.Multiline = true;
            this.boxEmailSender.Name = "boxEmailSender";
            this.boxEmailSender.ScrollBars = ScrollBars.Horizontal;
            this.boxEmailSender.Size = new Size(285, 40);
            this.boxEmailSender.TabIndex = 7;
            this.boxEmailSender.WordWrap = false;
            this.btnInvioEmail.BackgroundImage = (Image) global::ExplicitPass.Properties.Resources.myButton1;
            this.btnInvioEmail.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnInvioEmail.Font = new Font("Arial", 15.75f, FontStyle.Bold);
            this.btnInvioEmail.ImeMode = ImeMode.NoControl;
            this.btnInvioEmail.Location = new Point(120, 728);
            this.btnInvioEmail.Name = "btnInvioEmail";
            this.btnInvioEmail.Size = new Size(212, 40);
            this.btnInvioEmail.TabIndex = 19;
            this.btnInvioEmail.Text = "INVIA EMAIL";
            this.btnInvioEmail.UseVisualStyleBackColor = true;
            this.btnInvioEmail.Click += new EventHandler(this.btnInvioEmail_Click);
            this.btnInvioEmail.MouseDown += new MouseEventHandler(this.btnInvioEmail_MouseDown);
            this.btnInvioEmail.MouseUp += new MouseEventHandler(this.btnInvioEmail_MouseUp);
            this.lblScrittaMessaggio.Font = new Font("Arial", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.lblScrittaMessaggio.ImeMode = ImeMode.NoControl;
            this.lblScrittaMessaggio.Location = new Point(32, 340);
            this.lblScrittaMessaggio.Name = "lblScrittaMessaggio";
            this.lblScrittaMessaggio.Size = new Size(242, 24);
            this.lblScrittaMessaggio.TabIndex = 18;
            this.lblScrittaMessaggio.Text = "Messaggio";
            this.lblScrittaOggetto.Font = new Font("Arial", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.lblScrittaOggetto.ImeMode = ImeMode.NoControl;
            this.lblScrittaOggetto.Location = new Point(32, 184);
            this.lblScrittaOggetto.Name = "lblScrittaOggetto";
            this.lblScrittaOggetto.Size = new Size(242, 24);
            this.lblScrittaOggetto.TabIndex = 17;
            this.lblScrittaOggetto.Text = "Oggetto Email";
            this.lblScrittaEmail.Font = new Font("Arial", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.lblScrittaEmail.ImeMode = ImeMode.NoControl;
            this.lblScrittaEmail.Location = new Point(32, 84);
            this.lblScrittaEmail.Name = "lblScrittaEmail";
            this.lblScrittaEmail.Size = new Size(280, 24);
            this.lblScrittaEmail.TabIndex = 16;
            this.lblScrittaEmail.Text = "Indirizzo Email Destinatario";
            this.boxEmailBody.Font = new Font("Arial", 14.25f, FontStyle.Bold);
            this.boxEmailBody.Location = new Point(32, 372);
            this.boxEmailBody.Multiline = true;
            this.boxEmailBody.Name = "boxEmailBody";
            this.boxEmailBody.ScrollBars = ScrollBars.Vertical;
            this.boxEmailBody.Size = new Size(375, 340);
            this.boxEmailBody.TabIndex = 15;
            this.boxEmailSubject.Font = new Font("Arial", 14.25f, FontStyle.Bold);
            this.boxEmailSubject.Location = new Point(32, 212);
            this.boxEmailSubject.Multiline = true;
            this.boxEmailSubject.Name = "boxEmailSubject";
            this.boxEmailSubject.Size = new Size(375, 40);
            this.boxEmailSubject.TabIndex = 14;
            this.boxEmailAddress.Font = new Font("Arial", 14.25f, FontStyle.Bold);
            this.boxEmailAddress.Location = new Point(32, 114);
            this.boxEmailAddress.Multiline = true;
            this.boxEmailAddress.Name = "boxEmailAddress";
            this.boxEmailAddress.Size = new Size(375, 40);
            this.boxEmailAddress.TabIndex = 13;
            this.btnClose.BackColor = Color.Red;
            this.btnClose.Font = new Font("Arial", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.btnClose.ForeColor = Color.White;
            this.btnClose.ImeMode = ImeMode.NoControl;
            this.btnClose.Location = new Point(390, 841);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(60, 30);
            this.btnClose.TabIndex = 20;
            this.btnClose.Text = "X";
            this.btnClose.TextAlign = ContentAlignment.TopCenter;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 1011);
            this.Controls.Add((Control) this.btnClose);
            this.Controls.Add((Control) this.btnInvioEmail);
            this.Controls.Add((Control) this.lblScrittaMessaggio);
            this.Controls.Add((Control) this.lblScrittaOggetto);
            this.Controls.Add((Control) this.lblScrittaEmail);
            this.Controls.Add((Control) this.boxEmailBody);
            this.Controls.Add((Control) this.boxEmailSubject);
            this.Controls.Add((Control) this.boxEmailAddress);
            this.Controls.Add((Control) this.groupCredenziali);
            this.Icon = (Icon) resources.GetObject("$this.Icon");
            this.Name = "FormEmail";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Invio Email";
            this.MouseDown += new MouseEventHandler(this.FormEmail_MouseDown);
            this.MouseMove += new MouseEventHandler(this.FormEmail_MouseMove);
            this.MouseUp += new MouseEventHandler(this.FormEmail_MouseUp);
            this.Resize += new EventHandler(this.FormEmail_Resize);
            this.groupCredenziali.ResumeLayout(false);
            this.groupCredenziali.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
